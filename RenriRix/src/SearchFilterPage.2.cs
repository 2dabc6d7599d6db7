internal partial class SearchFilterPage : BaseForm
{
    /// <summary>
    /// Case-insensitive substring test against the search box; an empty box matches every name.
    /// </summary>
    private bool MatchesSearch(string name) {
        return name.ToLower().Contains(searchBox.Text.ToLower());
    }
}
