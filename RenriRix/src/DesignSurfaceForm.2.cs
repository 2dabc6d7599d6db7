/*
 * Tests whether a value contains the search box text, ignoring case.
 */
using System;
using System.Windows.Forms;

internal partial class DesignSurfaceForm : ThemedControl
{
    private bool MatchesSearch(string value)
    {
        // An empty search box matches every value.
        return value.ToLower().Contains(searchBox.Text.ToLower());
    }
}
