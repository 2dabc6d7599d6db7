using System.Windows.Forms;

internal partial class MainForm : ThemedControl
    {
        /// <summary>
        /// Never assigned here, so it stays at the int default of zero.
        /// </summary>
        private static readonly int StartupCode;
    }
