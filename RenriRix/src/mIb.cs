internal partial class mIb : c4C
{
    /// <summary>
    /// Assigned once during type initialization, then shared read-only by all instances.
    /// </summary>
    private static readonly int storedValue = Module1.sp<int>(426783454u);
}
