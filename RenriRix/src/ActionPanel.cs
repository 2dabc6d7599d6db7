/*
 * A panel that hands its border, caption and grip drawing, and its mouse handling, to a
 * WindowButtonPainter made in the constructor. Paint and Resize are hooked in Initialize_Component
 * before the painter exists; they are only raised later, once theme is set. Mouse events are wired
 * straight to the painter's methods. A press that the painter routes to CloseClicked, or the
 * Escape key, goes through RaiseClick, which hides the panel and then fires Clicked. While
 * ShowOverlay is on, WndProc lets the painter take window messages first, and painting adds a
 * resize grip.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;

public class ActionPanel : Panel
{
    #region Variables

    public delegate void ClickHandler();
    private WindowButtonPainter theme;
    /// <summary>
    /// Set once in the constructor from LicenseManager.UsageMode and handed to the painter; later
    /// changes are not tracked.
    /// </summary>
    private bool designMode;
    /// <summary>
    /// Backs Text instead of the base control's storage, so setting Text only stores the string and
    /// repaints.
    /// </summary>
    private string text;
    private bool showOverlay;
    private string caption;
    private IContainer components;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue("")]
    [Bindable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    public override string Text
    {
        get { return text; }
        set
        {
            text = value;
            Invalidate();
        }
    }

    [DefaultValue(null)]
    [Browsable(true)]
    public string Caption
    {
        get { return caption; }
        set
        {
            caption = value;
            // Pushes the new caption into the painter. When the painter is built, caption is still
            // null, so it starts with null until Caption is set.
            theme.PanelHelpUrl = caption;
        }
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool ShowOverlay
    {
        get { return showOverlay; }
        // No Invalidate here, so toggling the overlay takes effect on the next repaint, and on the
        // next message in WndProc.
        set { showOverlay = value; }
    }
    #endregion

    public ActionPanel()
    {
        text = string.Empty;
        // Runs first so the Paint and Resize handlers are attached before anything else happens in
        // the constructor.
        Initialize_Component();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            designMode = true;
        else
            designMode = false;

        // The painter must exist before the mouse handlers below, because they are bound to its
        // methods.
        theme = new WindowButtonPainter(designMode, caption, false);

        MouseDown += new MouseEventHandler(PanelMouseDown);
        MouseMove += new MouseEventHandler(theme.HandlePanelMouseMove);
        MouseLeave += new EventHandler(theme.HandlePanelMouseLeave);
    }
    public void RaiseClick()
    {
        // The panel is hidden before subscribers run, so handlers already see it as not visible.
        // With no subscribers, hiding is the only effect.
        Visible = false;
        if (Clicked != null)
        {
            Clicked();
        }
    }
    #region Events

    public event ClickHandler Clicked;

    private void PanelPaint(object sender, PaintEventArgs e)
    {
        theme.PaintPanelBorder(sender, e);
        // The leading space offsets the text from the border. A null Text therefore draws as a
        // single space.
        theme.PaintPanelCaption(sender, e, " " + this.Text, null, false);
        if (showOverlay)
        {
            theme.PaintPanelResizeGrip(sender, e);
        }
    }
    private void PanelResize(object sender, EventArgs e)
    {
        // Each limit is applied only when it is positive, since zero means no limit. For example,
        // with MinimumSize 100x50, a resize to 80x60 sets the size to 100x60.
        if (this.MinimumSize.Width > 0)
        {
            if (this.Size.Width < this.MinimumSize.Width)
            {
                this.Size = new Size(this.MinimumSize.Width, this.Height); 
            }
        }

        if (this.MinimumSize.Height > 0)
        {
            if (this.Size.Height < this.MinimumSize.Height)
            {
                this.Size = new Size(this.Width, this.MinimumSize.Height); 
            }
        }

        if (this.MaximumSize.Width > 0)
        {
            if (this.Size.Width > this.MaximumSize.Width)
            {
                this.Size = new Size(this.MaximumSize.Width, this.Height); 
            }
        }

        if (this.MaximumSize.Height > 0)
        {
            if (this.Size.Height > this.MaximumSize.Height)
            {
                this.Size = new Size(this.Width, this.MaximumSize.Height);
            }
        }

        // Repaints after clamping so the border and caption follow the final size.
        Invalidate();
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m)
    {
        if (showOverlay)
        {
            // When the painter reports the message handled, base processing is skipped for it.
            if (theme.HandlePanelGripHitTest(this, ref m))
            {
                return;
            }
        }
        base.WndProc(ref  m);
    }

    private void CloseClicked(object sender, EventArgs e)
    {
        RaiseClick();
    }
    #endregion

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Escape raises the click but is still passed to the base, so the key is not treated as
        // consumed here.
        if (keyData == Keys.Escape) { RaiseClick(); }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Protected and private

    private void Initialize_Component()
    {
        SuspendLayout();

        Paint += new PaintEventHandler(PanelPaint);

        Resize += new EventHandler(PanelResize);

        ResumeLayout(false);
    }

    private void PanelMouseDown(object sender, MouseEventArgs e)
    {
        // Passes CloseClicked as the callback, so a press the painter treats as its button ends in
        // RaiseClick.
        theme.HandlePanelButtonClick(sender, e, new EventHandler(CloseClicked), null);
    }

    #endregion
}
