/// <summary>
/// ThemedGroupBox under the name its callers use; Title, HelpKey and HelpTopic are their names for its help link, ShowHeader for its border.
/// </summary>
class GroupPanel : ThemedGroupBox
{
    public string Title
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }

    public string HelpKey
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }

    public string HelpTopic
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }

    public bool ShowHeader
    {
        get { return ShowBorder; }
        set { ShowBorder = value; }
    }
}
