internal partial class SettingsPage : ThemedUserControl
{
    private bool MatchesFilter(string text)
    {
        // Lowercases both sides for a case-insensitive match; an empty search box matches all
        // text.
        return text.ToLower().Contains(searchBox.Text.ToLower());
    }
}
