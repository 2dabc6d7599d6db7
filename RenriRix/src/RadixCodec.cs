/// <summary>
/// Converts a uint by reading its digits in one base and rebuilding them in another. EncodeLong and
/// EncodeShort each fix a base pair for the recursive Recode.
/// </summary>
static class RadixCodec {
    public static uint EncodeLong(uint value) {
        return Recode(value, (uint)Module1.ws<int>(1683136563u), (uint)Module1.ws<int>(3697607618u));
    }

    public static uint EncodeShort(uint value) {
        return Recode(value, (uint)Module1.wp<int>(2428952353u), (uint)Module1.wp<int>(208447598u));
    }

    /// <summary>
    /// Recurses on the quotient, multiplies that result by targetBase and adds the low remainder
    /// digit. It stops once quotient and remainder are both zero.
    /// </summary>
    private static uint Recode(uint value, uint sourceBase, uint targetBase) {
        uint remainder = value % sourceBase;
        uint quotient = value / sourceBase;
        if (quotient != 0u || remainder != 0u)
            return Recode(quotient, sourceBase, targetBase) * targetBase + remainder;
        return (uint)Module1.xa<int>(3702629010u);
    }
}
