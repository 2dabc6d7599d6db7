/*
 * Tests whether a string contains the search box text, ignoring case.
 */
using System;
using System.Linq;
using System.Windows.Forms;

internal partial class ItemFilter : FormBase
{
    private ValueBox searchBox;

    private bool MatchesSearch(String c)
    {
        // An empty search box matches every string, since Contains("") returns true.
        return c.ToLower().Contains(this.searchBox.Text.ToLower());
    }
}
