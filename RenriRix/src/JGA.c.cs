/*
 * Shows the control through the explicit IPresetHost.q8b member and matches text
 * case-insensitively by substring, so an empty oKb matches any text.
 */
using System;
using System.Windows.Forms;

internal partial class PresetEditor : UserControl, IPresetHost
{
    private static StatusCodes statusCodes = StatusCodes.Jg;

    void IPresetHost.q8b()
    {
        this.Show();
    }

    private bool EqualsAirframeName(string text)
    {
        return text.ToLower().Contains(oKb.Text.ToLower());
    }
}
