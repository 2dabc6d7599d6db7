/*
 * Tests, ignoring case, whether a string contains the search box's text.
 */
using System;
using System.Windows.Forms;
using System.Linq;

partial class SearchFilterForm : SearchableControl {

	private bool MatchesSearch (string d)
    {
        // An empty search box matches every string.
        return d.ToLower().Contains(searchBox.Text.ToLower());
    }
}
