/*
 * Checks case-insensitively whether a string contains the search box text.
 */
#region

using System;

#endregion

internal partial class ConfigPanel : ThemedControl {
    private bool MatchesFilter(string b) {
        // Empty search text matches every string.
        return b.ToLower().Contains(this.searchBox.Text.ToLower());
    }
}
