/*
 * Tests whether a string contains icC.Text, ignoring letter case.
 */
using System;

internal partial class AsA : TOb
{
    private bool MatchesSearchText(string d) {
        // An empty icC.Text matches any d.
        return d.ToLower().Contains(icC.Text.ToLower());
    }
}
