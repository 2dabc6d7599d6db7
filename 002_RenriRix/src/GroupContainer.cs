/// <summary>
/// ThemedGroupBox under the name its callers use; they call its help link HelpKey.
/// </summary>
class GroupContainer : ThemedGroupBox
{
    public string HelpKey
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }
}
