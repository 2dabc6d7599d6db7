internal partial class MainForm : ThemedControl
{
    private bool MatchesSearch(string b)
    {
        // Lowercases both sides so the substring match ignores letter case.
        return b.ToLower().Contains(searchBox.Text.ToLower());
    }
}
