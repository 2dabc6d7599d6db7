using System.Windows.Forms;

partial class DefaultThemedControl : ThemedUserControl {
    /// <summary>
    /// Resolved once per type load, shared by every instance of this control.
    /// </summary>
    static readonly int themeKeyId = Module1.wy<int>(3316883367u);
}
