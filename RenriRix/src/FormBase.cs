using System.ComponentModel;
using System.Windows.Forms;

internal abstract class FormBase : Form
{
    string tagText = null;

    /// <summary>
    /// Hides Control.Tag with a string so the designer edits it as text; code seeing the object as
    /// a Control still uses the base Tag.
    /// </summary>
    [DefaultValue(null)]
    [Browsable(true)]
    public string Tag
    {
        get { return tagText; }
        set { tagText = value; }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            // Window styles are adjusted when the handle is created, so every derived form gets
            // the styled frame.
            CreateParams createParams = base.CreateParams;
            return WindowButtonPainter.AddFormStyles(createParams);
        }
    }

    protected FormBase()
    { }

    /// <summary>
    /// The page flags PageSearchDialog's designer sets (in PageManagerForm's page base the same three
    /// lines set KeepAlive, ShowHeader and HelpKey): kept for the form, nothing else reads them yet.
    /// </summary>
    public bool KeepAlive { get; set; }

    public bool ShowHeader { get; set; }

    public string HelpKey { get; set; }

    /// <summary>
    /// Closes the form as cancelled (PageSearchDialog on Escape).
    /// </summary>
    public void Cancel()
    {
        CloseWithResult(DialogResult.Cancel);
    }

    /// <summary>
    /// Closes the form with result as its DialogResult.
    /// </summary>
    public void CloseWithResult(DialogResult result)
    {
        DialogResult = result;
        Close();
    }
}
