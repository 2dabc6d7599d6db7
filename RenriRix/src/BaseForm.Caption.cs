using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Common window base adding a Caption shown in the designer.
/// </summary>
internal abstract partial class BaseForm : Form
{
    private string caption;

    [Browsable(true)]
    [DefaultValue(null)]
    public string Caption { get { return caption; } set { caption = value; } }

    protected BaseForm()
    {
    }

    /// <summary>
    /// Called with the form when a form shown through DialogService.Show closes.
    /// </summary>
    public delegate void MenuCallback(BaseForm form);
}
