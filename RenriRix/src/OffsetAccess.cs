using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (the offset failures of two of its modes).
/// Byte access to the simulator's offset area: the page writes a failure's on/off value to its
/// offset (whole byte, or one bit by read-modify-write) and reads a state offset back. Bits are
/// numbered from 1; bit 0 means "the whole byte".
/// </summary>
class OffsetAccess
{
    private static readonly OffsetAccess instance = new OffsetAccess();

    private readonly Dictionary<int, byte> bytes = new Dictionary<int, byte>();

    public static OffsetAccess Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Starts from a clean area for a newly loaded offset list: nothing read or written before is
    /// kept.
    /// </summary>
    public void Load()
    {
        lock (bytes)
        {
            bytes.Clear();
        }
    }

    /// <summary>
    /// An offset never written reads as 0.
    /// </summary>
    public byte ReadByte(int offset)
    {
        lock (bytes)
        {
            byte value;
            return bytes.TryGetValue(offset, out value) ? value : (byte)0;
        }
    }

    public void WriteByte(int offset, byte value)
    {
        lock (bytes)
        {
            bytes[offset] = value;
        }
    }

    public static bool IsBitSet(byte value, byte bit)
    {
        return (value & Mask(bit)) != 0;
    }

    public static byte SetBit(byte value, byte bit, bool on)
    {
        return on ? (byte)(value | Mask(bit)) : (byte)(value & ~Mask(bit));
    }

    private static int Mask(byte bit)
    {
        if (bit < 1 || bit > 8)
        {
            throw new ArgumentOutOfRangeException("bit");
        }
        return 1 << (bit - 1);
    }
}
