using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (the notice link), ItemBrowserForm (the
/// help link). Opens a web address in the user's browser.
/// </summary>
static class LinkOpener
{
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger("LinkOpener");

    /// <summary>
    /// arguments, when not null, are passed to the program the shell picks for the address. When
    /// nothing can open it, the address is put on the clipboard and the user is told so.
    /// </summary>
    public static void Open(Control owner, string address, string arguments)
    {
        try
        {
            if (arguments == null)
            {
                Process.Start(address);
            }
            else
            {
                Process.Start(address, arguments);
            }
        }
        catch (Exception ex)
        {
            Log.Info(ex, address);
            try
            {
                Clipboard.SetText(address);
            }
            catch (Exception clipboardError)
            {
                Log.Info(clipboardError, address);
            }
            MessageBox.Show(owner, address, owner == null ? string.Empty : owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
