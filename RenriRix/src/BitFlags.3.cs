/*
 * Reads and writes single bits in byte and ushort values. Each method checks the bit index against
 * bounds fetched at run time and throws ArgumentOutOfRangeException outside them, then uses the
 * mask stored at that index in masks.
 */
using System;

internal class BitFlags
{
    /// <summary>
    /// Mask table indexed by bit position and shared by all four methods. An index that passes a
    /// bounds check but has no entry here throws IndexOutOfRangeException instead.
    /// </summary>
    private int[] masks = Module.aas<int[]>(2853933545u);

    public bool GetBit(byte value, int index)
    {
        if (index < Module.aau<int>(413003333u) || index > Module.aaq<int>(2397652351u))
        {
            throw new ArgumentOutOfRangeException(Module.aaq<string>(3859247023u));
        }
        // The bit counts as set when the masked value is greater than the comparison constant.
        return (value & masks[index]) > Module.aas<int>(645260377u);
    }

    public bool GetBit(ushort value, int index)
    {
        if (index < Module.aaq<int>(44615010u) || index > Module.aat<int>(2814320572u))
        {
            throw new ArgumentOutOfRangeException(Module.aas<string>(629295880u));
        }
        return (value & masks[index]) > Module.aas<int>(645260377u);
    }

    public void SetBit(ref byte value, int index, bool state)
    {
        if (index < Module.aau<int>(413003333u) || index > Module.aat<int>(2530771478u))
        {
            throw new ArgumentOutOfRangeException(Module.aat<string>(2381026054u));
        }
        if (state)
        {
            value = (byte)((int)value | masks[index]);
        }
        else
        {
            // Clearing subtracts the mask from a constant to form the AND operand, then casts back
            // to byte, which drops any bits above the low eight.
            value = (byte)((int)value & (Module.aau<int>(3846694143u) - masks[index]));
        }
    }

    public void SetBit(ref ushort value, int index, bool state)
    {
        if (index < Module.aat<int>(2391753541u) || index > Module.aar<int>(2560819576u))
        {
            throw new ArgumentOutOfRangeException(Module.aau<string>(3572719720u));
        }
        if (state)
        {
            value = (ushort)(value | masks[index]);
        }
        else
        {
            value = (ushort)(value & (Module.aar<int>(315784927u) - masks[index]));
        }
    }
}
