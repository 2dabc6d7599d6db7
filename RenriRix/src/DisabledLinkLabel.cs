/*
 * Link label that, when disabled, skips the normal link rendering and draws its whole text in one
 * configurable color, gray by default. The constructor sets a black background, white text and
 * light blue links, and ActivateFirstLink fires the first link's click from code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class DisabledLinkLabel : LinkLabel
{
    private IContainer components;

    [Browsable(true)]
    [DefaultValue(typeof(Color), "Gray")]
    public Color DisabledLinkColor
    {
        get { return disabledLinkColor; }
        set { disabledLinkColor = value; }
    }

    private Color disabledLinkColor = Color.Gray;

    public DisabledLinkLabel()
    {
        InitializeComponent();
    }

    public void ActivateFirstLink()
    {
        // With no links this does nothing.
        if (Links.Count > 0)
        {
            base.OnLinkClicked(new LinkLabelLinkClickedEventArgs(Links[0]));
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (this.Enabled)
        {
            base.OnPaint(e);
            return;
        }
        // Base painting is skipped here, so the background must be cleared or old pixels stay
        // visible under the text.
        e.Graphics.Clear(this.BackColor);
        TextFormatFlags flags = LabelFormatter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, disabledLinkColor, flags);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.BackColor = Color.Black;
        this.ForeColor = Color.White;
        LinkColor = Color.LightBlue;
        this.ResumeLayout(false);
    }
}
