/*
 * Tests a string for the search box text, ignoring case.
 */
using System;
using System.Windows.Forms;

internal partial class TextSearchFilter : ThemedControl
{
    private bool ContainsSearchText(string s)
    {
        // An empty search box matches every string.
        return s.ToLower().Contains(searchBox.Text.ToLower());
    }
}
