// ReSharper disable CheckNamespace
// ReSharper disable once InconsistentNaming
internal partial class YSB : amC
{
    /// <summary>
    /// Members get implicit int values in order, e6d being 0 up to KOB at 14, so inserting or
    /// reordering shifts them.
    /// </summary>
    public enum OGB
    {
        e6d,
        pUA,
        bhw,
        Etc,
        YWA,
        m1c,
        Jbd,
        PQ,
        N2,
        jEb,
        R1B,
        bhx,
        X9B,
        nLA,
        KOB
    }

    /// <summary>
    /// Values run Mb 0, ARB 1, EEC 2 by declaration order.
    /// </summary>
    public enum IxB
    {
        Mb,
        ARB,
        EEC,
    }
}
