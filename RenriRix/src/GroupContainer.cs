/// <summary>
/// ThemedGroupBox under the name its callers use; they call its help link HelpKey (BudgetControl's
/// layout: HeaderText) and its after-frame paint ContentPaint.
/// </summary>
class GroupContainer : ThemedGroupBox
{
    public string HelpKey
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }

    public string HeaderText
    {
        get { return LinkUrl; }
        set { LinkUrl = value; }
    }

    public event System.Windows.Forms.PaintEventHandler ContentPaint
    {
        add { PostPaint += value; }
        remove { PostPaint -= value; }
    }
}
