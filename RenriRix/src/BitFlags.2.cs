/*
 * Tests and sets single bits of a byte or ushort by looking up a mask for the bit number in one
 * shared table. Each method first checks the bit number against a lower and an upper bound
 * returned by Module1 calls, and throws ArgumentOutOfRangeException when it falls outside them.
 */
using System;

internal static class BitFlags
{
    /// <summary>
    /// Holds one mask per bit number. TestBit and SetBit index this table directly with the checked
    /// bit number, so its length must cover the highest bit number any overload accepts.
    /// </summary>
    private static readonly int[] Masks = Module1.vb<int[]>(2313714949u);

    public static bool TestBit(byte value, int bit)
    {
        if (bit < Module1.vc<int>(1588269992u) || bit > Module1.uy<int>(2673762822u))
        {
            throw new ArgumentOutOfRangeException(Module1.vb<string>(671811729u));
        }
        // The result is true when the masked value is greater than the same value used as the
        // lower bound in the check above.
        return (value & BitFlags.Masks[bit]) > Module1.vc<int>(1588269992u);
    }

    public static bool TestBit(ushort value, int bit)
    {
        if (bit < Module1.uz<int>(3581266006u) || bit > Module1.vb<int>(4025826849u))
        {
            throw new ArgumentOutOfRangeException(Module1.uz<string>(491616242u));
        }
        return (value & BitFlags.Masks[bit]) > Module1.uz<int>(3581266006u);
    }

    public static void SetBit(ref byte value, int bit, bool state)
    {
        if (bit < Module1.uy<int>(3453102184u) || bit > Module1.vc<int>(4083080858u))
        {
            throw new ArgumentOutOfRangeException(Module1.vc<string>(2163600692u));
        }
        if (state)
        {
            value = (byte)(value | (byte)BitFlags.Masks[bit]);
            return;
        }
        // Clears the bit by ANDing with a value minus the mask. Every other bit survives only if
        // that value has all eight bits of the byte set.
        value = (byte)(value & (byte)(Module1.uy<int>(1525188267u) - BitFlags.Masks[bit]));
    }

    public static void SetBit(ref ushort value, int bit, bool state)
    {
        if (bit < Module1.uz<int>(3581266006u) || bit > Module1.uy<int>(3120405260u))
        {
            throw new ArgumentOutOfRangeException(Module1.uy<string>(3381923260u));
        }
        if (state)
        {
            value = (ushort)(value | (ushort)BitFlags.Masks[bit]);
            return;
        }
        // Clears the bit the same way as the byte overload, but the value the mask is subtracted
        // from must cover all sixteen bits of the ushort.
        value = (ushort)(value & (ushort)(Module1.vc<int>(3343298833u) - BitFlags.Masks[bit]));
    }
}
