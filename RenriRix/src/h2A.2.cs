/*
 * Tests whether a string contains biu's Text, ignoring case.
 */
using System;
using System.Linq;
using System.Windows.Forms;

internal partial class h2A : iFb
{
    private bool MatchesSearchText(string text)
    {
        // An empty biu.Text matches every string; a null text throws.
        return text.ToLower().Contains(biu.Text.ToLower());
    }
}
