/*
 * Scrolls hosted controls vertically. It places them on a ContentPanel and sets that panel's Top
 * to minus the scroll offset, with a VerticalScrollBar added to the same container.
 * UpdateScrollBar takes the lowest child Bottom as the content height. If nothing overflows, it
 * hides the bar and sizes the panel to the container. Otherwise it shows the bar, narrows the
 * panel by the bar's width and sets the bar's range to the overflow. ContentSizeChanged reports
 * each outcome. The bar, the ScrollOffset setter and the mouse wheel all end in ScrollTo. The
 * layoutEnabled flag gates every update and is reassigned around each resize.
 */
#nullable disable
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

class ScrollingContainer : ContainerControl
{
    /// <summary>
    /// Used as the bar's width and as the amount by which controls added while the bar is visible
    /// are shrunk or shifted.
    /// </summary>
    public static readonly int ScrollBarWidth = Module1.xf<int>(2550719163u);
    private readonly VerticalScrollBar verticalScrollBar;
    private readonly ContentPanel contentPanel;
    /// <summary>
    /// Panel Top at the last update; unforced updates return when it is unchanged.
    /// </summary>
    private int lastContentTop;
    /// <summary>
    /// Collects partial wheel deltas across events, so small increments still scroll once a full
    /// WHEEL_DELTA has built up.
    /// </summary>
    private int wheelDelta;
    private bool scrollBarVisible;
    /// <summary>
    /// Stays false until the constructor finishes; ResumeHostLayout checks it because
    /// InitializeComponent calls it before contentPanel exists.
    /// </summary>
    private bool initialized;
    private bool layoutEnabled;
    private IContainer components;

    public event ScrollingContainer.ContentSizeChangedHandler ContentSizeChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public Color LegacyForeColor
    {
        get
        {
            return this.ForeColor;
        }
    }

    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color LegacyBackColor
    {
        get
        {
            return this.BackColor;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ScrollOffset
    {
        get
        {
            return this.verticalScrollBar.Value;
        }
        set
        {
            // Clamps the value into range; for example, with ScrollMaximum 300 a request of 500
            // becomes 300. An unchanged result returns without moving the panel.
            int position = value;
            if (position < Module1.xf<int>(887652438u))
                position = Module1.xa<int>(3702629010u);
            else if (position > this.ScrollMaximum)
                position = this.ScrollMaximum;
            if (position == this.verticalScrollBar.Value)
                return;
            this.verticalScrollBar.Value = position;
            this.ScrollTo(this.verticalScrollBar.Value);
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ScrollMaximum
    {
        get
        {
            return this.verticalScrollBar.Maximum;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(false)]
    public Control.ControlCollection HostedControls
    {
        get
        {
            return this.contentPanel.Controls;
        }
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
        this.wheelDelta += e.Delta;
        // Each full WHEEL_DELTA in the total gives one step of WheelSmallChange, and the leftover
        // carries to the next event: deltas of 0.5 and 1.7 times WHEEL_DELTA give two steps and
        // leave 0.2. Steps taken while the bar is hidden, or while it is at that end, are consumed
        // without scrolling.
        while (Math.Abs(this.wheelDelta) >= Win32Methods.WHEEL_DELTA)
        {
            if (this.wheelDelta > Module1.ws<int>(458507554u))
            {
                this.wheelDelta -= Win32Methods.WHEEL_DELTA;
                if (this.verticalScrollBar.Visible && this.verticalScrollBar.Value > this.verticalScrollBar.Minimum)
                {
                    this.verticalScrollBar.Value -= this.verticalScrollBar.WheelSmallChange;
                    this.ScrollTo(this.verticalScrollBar.Value);
                }
            }
            else
            {
                this.wheelDelta += Win32Methods.WHEEL_DELTA;
                if (this.verticalScrollBar.Visible && this.verticalScrollBar.Value < this.verticalScrollBar.Maximum)
                {
                    this.verticalScrollBar.Value += this.verticalScrollBar.WheelSmallChange;
                    this.ScrollTo(this.verticalScrollBar.Value);
                }
            }
        }
        if (e is HandledMouseEventArgs)
            ((HandledMouseEventArgs)e).Handled = Module1.wp<int>(2385525470u) != 0;
        base.OnMouseWheel(e);
    }

    public ScrollingContainer()
    {
        this.lastContentTop = Module1.wp<int>(955080867u);
        this.InitializeComponent();
        // The panel is created after InitializeComponent and starts at the container's width; its
        // ControlAdded and ControlRemoved handlers keep child subscriptions and the bar current.
        this.contentPanel = new ContentPanel();
        this.contentPanel.Width = this.Width;
        this.contentPanel.ControlAdded += new ControlEventHandler(this.ContentControlAdded);
        this.contentPanel.ControlRemoved += new ControlEventHandler(this.ContentControlRemoved);
        this.Controls.Add(this.contentPanel);
        this.verticalScrollBar = new VerticalScrollBar();
        this.verticalScrollBar.Width = ScrollingContainer.ScrollBarWidth;
        this.verticalScrollBar.Dock = (DockStyle)Module1.ws<int>(1607521439u);
        this.verticalScrollBar.SmallChange = Module1.xf<int>(1449049732u);
        this.verticalScrollBar.WheelSmallChange = Module1.wr<int>(502823957u);
        this.verticalScrollBar.Scroll += new ScrollEventHandler(this.ScrollBarScrolled);
        this.Controls.Add(this.verticalScrollBar);
        // Set last, once both children exist, so ResumeHostLayout may use contentPanel from then
        // on.
        this.initialized = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Once initialized, copies a container width change to the panel and adjusts children that
    /// carry the looked-up anchor flags: they are either widened or moved by the change. For
    /// example, growing from 300 to 340 gives widthChange -40, so such a child gains 40 pixels of
    /// width or moves 40 to the right.
    /// </summary>
    public void ResumeHostLayout(bool performLayout)
    {
        this.ResumeLayout(performLayout);
        if (!this.initialized)
            return;
        if (this.Width != this.contentPanel.Width)
        {
            int widthChange = this.Width - this.contentPanel.Width;
            this.contentPanel.Width = this.Width;
            foreach (Control control in this.contentPanel.Controls)
            {
                if (control.Anchor.HasFlag((Enum)(AnchorStyles)Module1.xa<int>(2592648602u)))
                {
                    if (control.Anchor.HasFlag((Enum)(AnchorStyles)Module1.ws<int>(1607521439u)))
                        control.Width -= widthChange;
                    else
                        control.Left -= widthChange;
                }
            }
        }
        // Sets layoutEnabled and then calls UpdateScrollBar, so the content measured after the
        // width change decides whether the bar shows.
        this.layoutEnabled = Module1.xa<int>(2025745891u) != 0;
        this.UpdateScrollBar(Module1.xf<int>(887652438u) != 0);
    }

    private void ContentControlAdded(object sender, ControlEventArgs e)
    {
        // A control added while the bar is visible is narrowed or shifted by ScrollBarWidth to fit
        // the narrowed panel. Its move and resize events are then hooked so that any later change
        // re-measures the content.
        if (this.scrollBarVisible && e.Control.Anchor.HasFlag((Enum)(AnchorStyles)Module1.ws<int>(835210922u)))
        {
            if (e.Control.Anchor.HasFlag((Enum)(AnchorStyles)Module1.wp<int>(1841256002u)))
                e.Control.Width -= ScrollingContainer.ScrollBarWidth;
            else
                e.Control.Left -= ScrollingContainer.ScrollBarWidth;
        }
        e.Control.LocationChanged += new EventHandler(this.HostedControlLocationChanged);
        e.Control.SizeChanged += new EventHandler(this.HostedControlSizeChanged);
        this.UpdateScrollBar(Module1.wp<int>(2385525470u) != 0);
    }

    private void ContentControlRemoved(object sender, ControlEventArgs e)
    {
        // Unhooks the same handlers so a removed control no longer triggers updates.
        e.Control.LocationChanged -= new EventHandler(this.HostedControlLocationChanged);
        e.Control.SizeChanged -= new EventHandler(this.HostedControlSizeChanged);
        this.UpdateScrollBar(Module1.xf<int>(2291145673u) != 0);
    }

    private void HostedControlLocationChanged(object sender, EventArgs e)
    {
        this.UpdateScrollBar(Module1.xa<int>(2025745891u) != 0);
    }

    private void HostedControlSizeChanged(object sender, EventArgs e)
    {
        this.UpdateScrollBar(Module1.xa<int>(2025745891u) != 0);
    }

    private void HostLayout(object sender, LayoutEventArgs e)
    {
        this.UpdateScrollBar(Module1.wr<int>(3293658459u) != 0);
    }

    private void UpdateScrollBar(bool force = false)
    {
        // Nothing happens while layoutEnabled is false. Otherwise an unforced call proceeds only
        // if the panel's Top has moved.
        if (!this.layoutEnabled || !force && this.contentPanel.Top == this.lastContentTop)
            return;
        this.lastContentTop = this.contentPanel.Top;
        int contentHeight = Module1.xa<int>(3702629010u);
        // Content height is the greatest child Bottom, starting from a looked-up value. For
        // example, children ending at 120 and 480 in a 300-high container give an overflow of 180.
        foreach (Control control in this.contentPanel.Controls)
        {
            if (control.Bottom > contentHeight)
                contentHeight = control.Bottom;
        }
        int overflow = contentHeight - this.Height;
        if (overflow <= Module1.xf<int>(887652438u))
        {
            // layoutEnabled is reassigned before the resizes and again at the end. Resizing the
            // panel raises events that call back into this method, and those calls return at the
            // guard whenever the flag is false.
            this.layoutEnabled = Module1.xf<int>(887652438u) != 0;
            this.contentPanel.Top = Module1.xa<int>(3702629010u);
            this.contentPanel.Width = this.Width;
            this.contentPanel.Height = this.Height;
            WindowButtonPainter.HideControl(this.verticalScrollBar);
            this.scrollBarVisible = Module1.xa<int>(3702629010u) != 0;
            if (this.ContentSizeChanged != null)
                this.ContentSizeChanged(this.contentPanel.Size, this.scrollBarVisible);
            this.layoutEnabled = Module1.ws<int>(3943356771u) != 0;
        }
        else
        {
            this.layoutEnabled = Module1.xa<int>(3702629010u) != 0;
            this.contentPanel.Width = this.Width - this.verticalScrollBar.Width;
            this.contentPanel.Height = contentHeight;
            WindowButtonPainter.RevealControl(this.verticalScrollBar);
            this.scrollBarVisible = Module1.xa<int>(2025745891u) != 0;
            if (this.ContentSizeChanged != null)
                this.ContentSizeChanged(this.contentPanel.Size, this.scrollBarVisible);
            // LargeChange is one container height and Maximum is the overflow, so the bar's range
            // is measured in pixels. In the example above, Maximum is 180 and LargeChange is 300.
            this.verticalScrollBar.LargeChange = this.Height;
            this.verticalScrollBar.Maximum = overflow;
            // Syncs the bar to where the panel already is: a Top of -150 gives a Value of 150.
            this.verticalScrollBar.Value = -this.contentPanel.Top;
            this.layoutEnabled = Module1.wp<int>(2385525470u) != 0;
        }
    }

    private void ScrollBarScrolled(object sender, ScrollEventArgs e)
    {
        this.ScrollTo(e.NewValue);
    }

    private void ScrollTo(int offset)
    {
        // A larger offset moves the panel further up, which brings lower content into view.
        this.contentPanel.Top = -offset;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Ends with ResumeHostLayout, which stops at the initialized check here because the panel is
    /// created only after this method returns.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.Size = new Size(Module1.wp<int>(2902011287u), Module1.ws<int>(3462836481u));
        this.Layout += new LayoutEventHandler(this.HostLayout);
        this.ResumeHostLayout(Module1.xa<int>(3702629010u) != 0);
    }

    /// <summary>
    /// Receives the panel's new size and whether the bar is now visible.
    /// </summary>
    public delegate void ContentSizeChangedHandler(Size newSize, bool scrollBarVisible);
}
