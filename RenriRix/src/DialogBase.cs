using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

internal class DialogBase : UserControl
{
    private readonly AppContext appContext;

    protected readonly WindowButtonPainter renderer;

    protected bool designMode;

    private string text;

    private string headerText;

    private bool showBackground;

    private bool showCaption;

    protected bool highlighted;

    protected bool closeOnBlur;

    private Control host;

    private bool isLocked;

    private bool isClosed;

    private DialogResult dialogResult;

    private bool hasOverlay;

    private bool handlesKeys;

    private bool validationEnabled;

    private IContainer components;

    public Control Host
    {
        get
        {
            return this.host;
        }

        set
        {
            this.host = value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsLocked
    {
        get
        {
            return this.isLocked;
        }

        set
        {
            this.isLocked = value;
        }
    }

    public bool IsClosed
    {
        get
        {
            return this.isClosed;
        }

        private set
        {
            this.isClosed = value;
        }
    }

    public event ClosedHandler Closed;

    public DialogResult DialogResult
    {
        get
        {
            return this.dialogResult;
        }

        set
        {
            this.dialogResult = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValue("")]
    [Bindable(true)]
    public override string Text
    {
        get
        {
            return this.text;
        }

        set
        {
            this.text = value;

            this.Invalidate();
        }
    }

    [DefaultValue(null)]
    [Browsable(true)]
    public string HeaderText
    {
        get
        {
            return this.headerText;
        }

        set
        {
            this.headerText = value;

            // The renderer is given the same value as HelpUrl.
            this.renderer.HelpUrl = value;

            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HasOverlay
    {
        get
        {
            return this.hasOverlay;
        }

        set
        {
            this.hasOverlay = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HandlesKeys
    {
        get
        {
            return this.handlesKeys;
        }

        set
        {
            this.handlesKeys = value;
        }
    }

    [DefaultValue(true)]
    [Browsable(true)]
    public bool ShowBackground
    {
        get
        {
            return this.showBackground;
        }

        set
        {
            this.showBackground = value;

            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ShowCaption
    {
        get
        {
            return this.showCaption;
        }

        set
        {
            this.showCaption = value;

            this.Invalidate();
        }
    }

    /// <summary>
    /// The layout flags HelpForm's designer sets (IgnoreListForm sets the same): whether the view
    /// keeps its size and place, under which key, and whether it may be maximized. Kept for the
    /// dialog; nothing reads them yet.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public bool RememberLayout { get; set; }

    [Browsable(true)]
    [DefaultValue(null)]
    public string ViewKey { get; set; }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool IsMaximizable { get; set; }

    public bool ValidationEnabled
    {
        get
        {
            return this.validationEnabled;
        }

        set
        {
            this.validationEnabled = value;
        }
    }

    public DialogBase()
    {
        this.appContext = AppContext.Instance;

        this.text = string.Empty;

        this.showBackground = true;

        this.showCaption = true;

        this.validationEnabled = true;

        this.InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            this.designMode = true;
        }

        this.ForeColor = WindowButtonPainter.GetButtonColor(this.designMode, true);

        this.BackColor = WindowButtonPainter.GetBorderColor(this.designMode);

        this.Font = this.designMode
            ? new Font(Module1.wr<string>(1417873065u), Module1.ws<float>(3574886915u), FontStyle.Regular, (GraphicsUnit)Module1.xf<int>(3096000459u), 0)
            : FontFactory.GetCachedFont(Module1.wp<float>(105501950u), FontStyle.Regular);

        // headerText is still null here. The HeaderText setter passes later values on to the
        // renderer.
        this.renderer = new WindowButtonPainter(this.designMode, this.headerText, false);

        this.Paint += new PaintEventHandler(this.OnFramePaint);

        this.Resize += new EventHandler(this.OnResized);

        this.Validating += new CancelEventHandler(this.OnValidatingDialog);
    }

    private void OnLoaded(object sender, EventArgs e)
    {
        if (!this.designMode)
        {
            this.appContext.Simulation.RaiseDialogLoaded();
        }

        // Caption mouse handlers are attached only if the caption is shown at load time. Changing
        // ShowCaption later does not attach or detach them.
        if (!this.showCaption)
        {
            return;
        }

        this.MouseDown += new MouseEventHandler(this.OnCaptionMouseDown);

        this.MouseMove += new MouseEventHandler(this.OnCaptionMouseMove);

        this.MouseLeave += new EventHandler(this.OnCaptionMouseLeave);
    }

    public void ShowIn(Control parent)
    {
        this.ShowIn(parent, Point.Empty);
    }

    /// <summary>
    /// A location of Point.Empty means "centre in the parent", so a caller cannot ask for an
    /// explicit (0,0) placement. The dialog is centred once before being added and again
    /// afterwards, using the size it has once it sits in the parent.
    /// </summary>
    public void ShowIn(Control parent, Point location)
    {
        this.IsClosed = false;

        this.Host = parent;

        this.Location = location == Point.Empty ? this.CenterPoint() : location;

        parent.Controls.Add(this);

        if (location == Point.Empty)
        {
            this.Location = this.CenterPoint();
        }

        this.Visible = true;

        this.BringToFront();

        this.Focus();
    }

    /// <summary>
    /// Host must be set before this runs. Integer halves are used: a 800x600 host and a 300x200
    /// dialog give (250,200). A dialog larger than its host gets negative coordinates.
    /// </summary>
    protected Point CenterPoint()
    {
        return new Point(this.Host.Width / 2 - this.Width / 2, this.Host.Height / 2 - this.Height / 2);
    }

    public void CloseWithResult(DialogResult result = DialogResult.OK)
    {
        this.DialogResult = result;

        this.CloseDialog();
    }

    public void Cancel()
    {
        this.DialogResult = DialogResult.Cancel;

        this.CloseDialog();
    }

    /// <summary>
    /// The name the dialogs' cancel buttons and Escape handlers call.
    /// </summary>
    public void BOB()
    {
        this.Cancel();
    }

    public virtual void OnActivated()
    {
    }

    public virtual void OnDeactivated()
    {
    }

    /// <summary>
    /// Closing runs at most once per ShowIn, and Closed is raised at most once. IsClosed is set
    /// before the control is hidden and removed, so the validation handler, which checks IsClosed,
    /// cannot close it a second time while it is being taken down.
    /// </summary>
    private void CloseDialog()
    {
        if (this.IsClosed)
        {
            return;
        }

        this.IsClosed = true;

        this.Visible = false;

        if (this.Parent != null && this.Parent.Controls.Contains(this))
        {
            this.Parent.Controls.Remove(this);
        }

        this.Closed?.Invoke(this);
    }

    private void OnFramePaint(object sender, PaintEventArgs e)
    {
        if (this.showBackground)
        {
            this.renderer.PaintDialogBorder(sender, e);
        }

        if (this.showCaption)
        {
            this.renderer.PaintTitleBar(sender, e, string.Concat(Module1.wr<string>(343840595u), this.text), !this.highlighted);
        }

        if (this.HasOverlay)
        {
            this.renderer.PaintResizeGrip(sender, e);
        }
    }

    /// <summary>
    /// A limit of zero means no limit on that axis. Setting Size here raises Resize again, and that
    /// second pass finds the size in range. For example, with MinimumSize width 200, a resize to
    /// 150 wide is pushed back to 200.
    /// </summary>
    private void OnResized(object sender, EventArgs e)
    {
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

        this.Invalidate();
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m)
    {
        // With the overlay on, the renderer may consume grip hit-test messages before the base
        // sees them.
        if (this.HasOverlay && this.renderer.HandleGripHitTest(this, ref m))
        {
            return;
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// Keys are routed to OnKeyDown and OnKeyUp only when HandlesKeys is set. The three message
    /// kinds passed straight to the base are the same ones cleared from the queue when a handler
    /// sets SuppressKeyPress.
    /// </summary>
    protected override bool ProcessKeyPreview(ref Message m)
    {
        if (!this.HandlesKeys || m.Msg == Win32Methods.WmChar || m.Msg == Win32Methods.WmSysChar || m.Msg == Win32Methods.WmImeChar)
        {
            return base.ProcessKeyPreview(ref m);
        }

        // The key code comes from WParam and is combined with the modifiers held at this moment.
        KeyEventArgs args = new KeyEventArgs((Keys)((int)(long)m.WParam | (int)Control.ModifierKeys));

        if (m.Msg == Win32Methods.WmKeyDown || m.Msg == Win32Methods.WmSysKeyDown)
        {
            this.OnKeyDown(args);
        }
        else if (m.Msg == Win32Methods.WmKeyUp || m.Msg == Win32Methods.WmSysKeyUp)
        {
            this.OnKeyUp(args);
        }

        if (args.SuppressKeyPress)
        {
            this.RemovePendingMessages(Win32Methods.WmChar, Win32Methods.WmChar);

            this.RemovePendingMessages(Win32Methods.WmSysChar, Win32Methods.WmSysChar);

            this.RemovePendingMessages(Win32Methods.WmImeChar, Win32Methods.WmImeChar);
        }

        // Returns true only when a handler marked the key as handled. Otherwise the base handler
        // still sees the message.
        if (!args.Handled)
        {
            return base.ProcessKeyPreview(ref m);
        }

        return args.Handled;
    }

    /// <summary>
    /// Removes every queued message in the range (remove flag 1) until none is left. It is skipped
    /// on a disposed control, because reading Handle there throws.
    /// </summary>
    private void RemovePendingMessages(int first, int last)
    {
        if (this.IsDisposed)
        {
            return;
        }

        Win32Methods.NativeMessage message = default(Win32Methods.NativeMessage);

        IntPtr handle = this.Handle;

        while (Win32Methods.PeekMessage(ref message, new HandleRef(this, handle), first, last, 1))
        {
        }
    }

    private void OnCancel(object sender, EventArgs e)
    {
        this.Cancel();
    }

    /// <summary>
    /// While the dialog is open and visible, focus cannot leave it. Setting closeOnBlur makes
    /// losing focus cancel the dialog instead.
    /// </summary>
    private void OnValidatingDialog(object sender, CancelEventArgs e)
    {
        if (!this.ValidationEnabled || this.IsClosed)
        {
            return;
        }

        if (!this.Visible)
        {
            return;
        }

        if (this.closeOnBlur)
        {
            this.Cancel();

            return;
        }

        e.Cancel = true;
    }

    /// <summary>
    /// Any change of Location raises this, including the placement done in ShowIn.
    /// </summary>
    private void OnMoved(object sender, EventArgs e)
    {
        this.IsLocked = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleMode = AutoScaleMode.None;
        this.Name = Module1.xf<string>(3958480129u);
        this.Load += new EventHandler(this.OnLoaded);
        this.Move += new EventHandler(this.OnMoved);
        this.ResumeLayout(false);
    }

    private void OnCaptionMouseDown(object sender, MouseEventArgs e)
    {
        this.renderer.HandleButtonClick(sender, e, new EventHandler(this.OnCancel), !this.highlighted, true, null);
    }

    private void OnCaptionMouseMove(object sender, MouseEventArgs e)
    {
        this.renderer.UpdateTitleHover(sender, e, !this.highlighted);
    }

    private void OnCaptionMouseLeave(object sender, EventArgs e)
    {
        this.renderer.ResetTitleHover(sender, e, !this.highlighted);
    }

    public delegate void ClosedHandler(DialogBase sender);
}
