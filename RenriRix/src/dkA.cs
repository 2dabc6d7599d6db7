internal partial class dkA : Bsc
{
    /// <summary>
    /// True when b contains dwc's text, ignoring case through current-culture lowercasing.
    /// </summary>
    private bool GfC(string b)
    {
        return b.ToLower().Contains((dwc.Text).ToLower());
    }
}
