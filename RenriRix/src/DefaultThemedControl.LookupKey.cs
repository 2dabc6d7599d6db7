internal partial class DefaultThemedControl : ThemedUserControl {
    /// <summary>
    /// Resolved once on first use of the type and shared by all instances.
    /// </summary>
    private static readonly int LookupKey = Module1.wq<int>(4032967426u);
}
