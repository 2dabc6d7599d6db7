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
}
