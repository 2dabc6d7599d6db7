internal partial class bzB : WYb
{
    /// <summary>
    /// True when b contains kUc.Text, ignoring case by lowercasing both strings.
    /// </summary>
    private bool iNA(string b)
    {
        if (!b.ToLower().Contains(this.kUc.Text.ToLower()))
            return false;
        return true;
    }
}
