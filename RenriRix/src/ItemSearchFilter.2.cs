internal partial class ItemSearchFilter : ThemedUserControl
{
    private bool MatchesSearch(string b)
    {
        // Lowercasing both sides makes the match case-insensitive; an empty search box matches
        // every string.
        return b.ToLower().Contains(searchBox.Text.ToLower());
    }
}
