using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

/// <summary>
/// Provides a special <see cref="System.Windows.Forms.GroupBox"/> with help link support.
/// </summary>
class ThemedGroupBox : GroupBox
{
    readonly AppContext appContext;
    readonly bool inDesigner;

    static readonly int TitleOffset = 17;


    bool showBorder;
    string linkUrl;
    bool pointerOverIcon;

    /// <summary>
    /// Occurs after the frame has been painted and before the help icon is painted.
    /// </summary>
    public event PaintEventHandler PostPaint;

    /// <summary>
    /// Gets or sets whether the title is painted in the disabled color when the control is disabled.
    /// Defaults to <value>true</value>.
    /// </summary>
    [DefaultValue(true), Browsable(true)]
    public bool ShowBorder
    {
        get { return showBorder; }
        set
        {
            showBorder = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Gets or sets the link opened by the help icon.
    /// <value>Defaults to <value>null</value>.</value>
    /// </summary>
    [DefaultValue(null), Browsable(true)]
    public string LinkUrl
    {
        get { return linkUrl; }
        set
        {
            linkUrl = value;
            Invalidate();
        }
    }

    #region Hiding Properties
    /// <summary>
    /// Hides the fore color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyForeColor => base.ForeColor;

    /// <summary>
    /// Hides the back color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyBackColor => base.BackColor;

    #endregion

    /// <summary>
    /// Initializes a new instance of <see cref="ThemedGroupBox"/>.
    /// </summary>
    public ThemedGroupBox()
    {
        appContext = AppContext.Instance;

        showBorder = true;

        InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            inDesigner = true;
        }

        this.MouseMove += new MouseEventHandler(OnMouseMove);
        this.MouseLeave += new EventHandler(OnMouseLeave);
        this.MouseClick += new MouseEventHandler(OnMouseClick);
    }

    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e"><see cref="PaintEventArgs"/>.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        if (!inDesigner)
        {
            var newColor = WindowButtonPainter.GetBorderColor(inDesigner);
            if (!BackColor.Equals(newColor))
            {
                BackColor = newColor;
            }
            var buttonColor = WindowButtonPainter.GetButtonColor(inDesigner, this.Enabled);
            if (!ForeColor.Equals(buttonColor))
            {
                ForeColor = buttonColor;
            }
        }
        Size measureText = TextRenderer.MeasureText(Text, this.Font);
        // The frame starts half a text height down, so the top line runs through the middle of the
        // title. For example, a text height of 14 puts the line at y = 7.
        Rectangle clientRectangle = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y + (measureText.Height / 2), this.ClientRectangle.Width - 1, this.ClientRectangle.Height - (measureText.Height / 2) - 1);
        e.Graphics.Clear(BackColor);
        TextFormatFlags textFormatFlags = WindowButtonPainter.GetTextFormatFlags(ContentAlignment.TopLeft, this.ShowKeyboardCues, this.RightToLeft);
        
        // use the disabled color if the control is disabled.
        Color foreColor;
        // The title switches to the disabled colour only when the control is disabled and
        // ShowBorder is true.
        if (this.Enabled || !ShowBorder)
        {
            foreColor = ForeColor;
        }
        else
        {
            foreColor = WindowButtonPainter.GetDisabledColor(inDesigner);
        }
        TextRenderer.DrawText(e.Graphics, Text, this.Font, new Point(TitleOffset, 2), foreColor, textFormatFlags);

        Bitmap bitmap = LocalizedResources.Image037;
        bitmap = ImageTools.TintImage(bitmap, ForeColor);
        int halfIconWidth = bitmap.Width / 2;
        var pen = FontFactory.GetCachedPen(ForeColor, 3f, DashStyle.Dot);

        e.Graphics.DrawLine(pen, clientRectangle.X, clientRectangle.Y, clientRectangle.X, clientRectangle.Y + clientRectangle.Height);
        // The right edge is pulled in by half the help icon's width, so the icon sits centred over
        // the right line.
        e.Graphics.DrawLine(pen, (clientRectangle.X + clientRectangle.Width) - halfIconWidth, clientRectangle.Y, (clientRectangle.X + clientRectangle.Width) - halfIconWidth, clientRectangle.Y + clientRectangle.Height);
        e.Graphics.DrawLine(pen, clientRectangle.X, clientRectangle.Y + clientRectangle.Height, (clientRectangle.X + clientRectangle.Width) - halfIconWidth, clientRectangle.Y + clientRectangle.Height);
        // The top line stops at TitleOffset and resumes just after the measured title width,
        // leaving a gap where the title is drawn.
        e.Graphics.DrawLine(pen, clientRectangle.X, clientRectangle.Y, clientRectangle.X + TitleOffset, clientRectangle.Y);
        e.Graphics.DrawLine(pen, clientRectangle.X + TitleOffset + measureText.Width - 2, clientRectangle.Y, (clientRectangle.X + clientRectangle.Width) - halfIconWidth, clientRectangle.Y);

        // PostPaint is raised before the help icon is drawn, so anything a handler paints cannot
        // cover the icon.
        PostPaint?.Invoke(this, e);

        if (ShowsHelpIcon())
        {
            ReDrawHelpIcon(base.BackColor, e.Graphics);
        }
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        if (!ShowsHelpIcon()) return;

        var iconRect = GetHelpIconRect();

        var inside = iconRect.Contains(e.Location);
        // pointerOverIcon holds whether the pointer was over the icon at the last move. The icon is redrawn
        // only when that changes, not on every move.
        if (inside == pointerOverIcon)
        {
            return; // no change
        }
        pointerOverIcon = inside;

        Color color;
        if (pointerOverIcon)
        {
            color = WindowButtonPainter.GetDisabledColor(inDesigner);
            this.Cursor = Cursors.Hand;
        }
        else
        {
            color = BackColor;
            this.Cursor = Cursors.Default;
        }
        ReDrawHelpIcon(color);
    }

    private void OnMouseLeave(object sender, EventArgs e)
    {
        if (!ShowsHelpIcon()) return;

        ReDrawHelpIcon(BackColor);
    }

    private void OnMouseClick(object sender, MouseEventArgs e)
    {
        // The link opens only on a left click that lands inside the icon area.
        if (e.Button != System.Windows.Forms.MouseButtons.Left) return; // only react to left clicks
        if (!ShowsHelpIcon()) return;

        var iconRect = GetHelpIconRect();

        if (iconRect.Contains(e.Location))
        {
            SupportHelper.OpenLink(this, "Help", linkUrl);
        }
    }

    private Rectangle GetHelpIconRect()
    {
        var img = LocalizedResources.Image037;
        // The icon area is the image's own size, anchored at the top-right corner of the client
        // area.
        return new Rectangle(ClientRectangle.Width - img.Width, 0, img.Width, img.Height);
    }

    private bool ShowsHelpIcon()
    {
        // The icon is always shown in the designer. At run time it appears only if help links are
        // enabled in the settings and linkUrl is non-empty.
        if (inDesigner) return true;

        if (appContext.Storage.ExportSettings.ShowHelpLinks) return !string.IsNullOrEmpty(linkUrl);
        return false;
    }

    private void ReDrawHelpIcon(Color bkColor, Graphics gr = null)
    {
        // Outside a paint call a Graphics object is created here and disposed below. One passed in
        // belongs to the caller and is left open.
        var grToUse = gr ?? this.CreateGraphics();
        var rcHelp = GetHelpIconRect();
        // The rectangle is filled first so the previous highlight is cleared before the tinted
        // icon is drawn again.
        grToUse.FillRectangle(FontFactory.GetCachedBrush(bkColor), rcHelp);

        Bitmap help = LocalizedResources.Image037;
        help = ImageTools.TintImage(help, this.ForeColor);
        grToUse.DrawImage(help, rcHelp);

        if (grToUse != gr)
        {
            grToUse.Dispose();
        }
    }
    

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="Control"/> and its child controls and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">
    /// <value>>true</value> to release both managed and unmanaged resources; otherwise, <value>>false</value>.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // ThemedGroupBox
        // 
        this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.ResumeLayout(false);

    }
    #endregion
}
