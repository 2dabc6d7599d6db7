/*
 * Case-insensitively tests whether a string contains the search box text.
 */
using System;
using System.Linq;
using System.Windows.Forms;

internal partial class MainForm: BaseStore {
    private bool MatchesText(string c) {
      // Empty search text matches every string.
      return c.ToLower().Contains(searchBox.Text.ToLower());
    }
}
