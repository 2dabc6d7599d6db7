internal partial class Csb : Lnd
{
    /// <summary>
    /// Read once from Module1 when the type initializes, and shared by every Csb instance.
    /// </summary>
    private static readonly int L8D = Module1.xa<int>(1577725653u);
}
