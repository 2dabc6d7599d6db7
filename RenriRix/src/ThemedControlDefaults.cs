/*
 * Subclass of ThemedControl that holds one static integer, read once through Module1.pn.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NLog;

internal partial class ThemedControlDefaults : ThemedControl
{
    private static readonly int DefaultValue = Module1.pn<int>(1317259374u);
}
