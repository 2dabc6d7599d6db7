/*
 * Shows an attached content control in a borderless PopupForm below a themed, button-like control.
 * AttachContent must be called once before the first press; OnMouseDown calls OpenPopup, which
 * sizes the content to the screen space below, wraps it in a new PopupForm and keeps it placed
 * while the parent form moves. PopupForm registers itself as an application message filter and
 * closes itself when visible, not held by KeepOpen and no longer the active form. OnPopupClosed
 * then unhooks events, disposes the form and records whether the cursor was over this control,
 * which CanOpen consults on the next press. Changes reported by the popup are copied into State
 * and raised as StateChanged, and OnPaint draws the frame and arrow from State.
 */
#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion

public class DropDownBox : UserControl
{
    public static readonly int DefaultHeight;
    private readonly AppContext appContext;
    private PopupForm popup;
    private Control content;
    /// <summary>
    /// Set in OnPopupClosed from the cursor position and consumed once by CanOpen.
    /// </summary>
    private bool closedUnderCursor;
    private readonly bool isDesignMode;
    protected bool isPressed;
    private PopupState state;
    private PopupAlignment alignment;
    private System.ComponentModel.IContainer components;

    public event PopupStateHandler StateChanged;

    public PopupState State
    {
        get
        {
            return state;
        }
        private set
        {
            state = value;
        }
    }

    public DropDownBox()
    {
        this.appContext = AppContext.Instance;
        this.InitializeComponent();
        // LicenseManager.UsageMode is used because the DesignMode property is not yet reliable
        // inside a constructor; isDesignMode is passed to every painter color lookup.
        if ((int)LicenseManager.UsageMode == Module1.xf<int>(2291145673u))
        {
            this.isDesignMode = Module1.xf<int>(2291145673u) != 0;
        }
    }

    /// <summary>
    /// Content can be attached only once; a second call throws.
    /// </summary>
    public void AttachContent(Control b)
    {
        if (this.content != null)
        {
            throw new Exception(Module1.wr<string>(3215749319u));
        }
        this.State = (PopupState)Module1.wr<int>(4136959822u);
        // The control is removed from this control's children because the popup form will host it,
        // and a control can have only one parent.
        if (this.Controls.Contains(b))
        {
            this.Controls.Remove(b);
        }
        this.content = b;
    }

    public string Caption
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
            // Repaints so the new caption shows at once.
            this.Invalidate();
        }
    }

    public PopupAlignment Alignment
    {
        get
        {
            return alignment;
        }
        set
        {
            alignment = value;
        }
    }

    protected override void OnMouseDown(MouseEventArgs b)
    {
        base.OnMouseDown(b);
        // The popup opens on press rather than click.
        this.isPressed = Module1.wp<int>(2385525470u) != 0;
        this.OpenPopup();
    }

    protected override void OnMouseUp(MouseEventArgs b)
    {
        base.OnMouseUp(b);
        this.isPressed = Module1.xf<int>(887652438u) != 0;
        this.Invalidate();
    }

    protected override void OnEnter(EventArgs b)
    {
        base.OnEnter(b);
        // Focus changes the frame color in OnPaint, hence the repaint on enter and leave.
        this.Invalidate();
    }

    protected override void OnLeave(EventArgs b)
    {
        base.OnLeave(b);
        this.Invalidate();
    }

    /// <summary>
    /// Checks run in order: an open popup first, then the close-under-cursor flag, which is cleared
    /// before returning so it affects only one press, then the ShowListPicker setting.
    /// </summary>
    protected virtual bool CanOpen
    {
        get
        {
            if (this.popup != null)
            {
                return Module1.wr<int>(4136959822u) != 0;
            }
            if (this.popup == null && this.closedUnderCursor)
            {
                this.closedUnderCursor = Module1.wr<int>(4136959822u) != 0;
                return Module1.xf<int>(887652438u) != 0;
            }
            if (this.appContext.Storage.ExportSettings.ShowListPicker)
            {
                return Module1.xa<int>(3702629010u) != 0;
            }
            return (this.closedUnderCursor ? 1 : 0) == Module1.xf<int>(887652438u);
        }
    }

    /// <summary>
    /// Throws when no content is attached. The preferred height is used when it fits above the
    /// working area's bottom; otherwise it is capped, so preferred 500 with 340 available becomes
    /// Math.Min(500, cap).
    /// </summary>
    protected void OpenPopup()
    {
        if (this.content == null)
        {
            throw new NotImplementedException(Module1.ws<string>(905392548u));
        }
        if (!this.CanOpen)
        {
            return;
        }
        int height = this.GetContentHeight();
        int availableHeight = this.GetAvailableHeight();
        if (height < availableHeight)
        {
            this.content.Height = height;
        }
        else
        {
            this.content.Height = Math.Min(height, Module1.xa<int>(1443320860u));
        }
        // The popup is always as wide as this control.
        this.content.Width = this.Width;
        this.popup = new PopupForm(this.content);
        this.popup.Bounds = this.GetPopupBounds();
        this.popup.StateChanged += new PopupStateHandler(this.OnPopupStateChanged);
        this.popup.FormClosed += new FormClosedEventHandler(this.OnPopupClosed);
        // Requires a parent form; the handler is removed again in OnPopupClosed.
        this.ParentForm.Move += new EventHandler(this.OnParentMove);
        // State passes through one value while Show runs and another once the popup is shown.
        this.State = (PopupState)Module1.ws<int>(420699992u);
        this.popup.Show(this);
        this.State = (PopupState)Module1.wr<int>(2526492409u);
        this.Invalidate();
    }

    private void OnParentMove(object b, EventArgs i)
    {
        this.popup.Bounds = this.GetPopupBounds();
    }

    /// <summary>
    /// Does nothing without a popup; State and KeepOpen are set before Close so the close path sees
    /// them.
    /// </summary>
    public void ClosePopup()
    {
        if (this.popup != null)
        {
            this.State = (PopupState)Module1.xa<int>(2025745891u);
            this.popup.KeepOpen = Module1.ws<int>(458507554u) != 0;
            this.popup.Close();
        }
    }

    private void OnPopupStateChanged(PopupState b)
    {
        this.State = b;
        StateChanged?.Invoke(b);
    }

    /// <summary>
    /// Unhooks and disposes only when the form is not already disposed; popup is cleared either way
    /// so CanOpen and OpenPopup can create a new one.
    /// </summary>
    private void OnPopupClosed(object b, FormClosedEventArgs i)
    {
        if (!this.popup.IsDisposed)
        {
            this.popup.StateChanged -= new PopupStateHandler(this.OnPopupStateChanged);
            this.popup.FormClosed -= new FormClosedEventHandler(this.OnPopupClosed);
            this.ParentForm.Move -= new EventHandler(this.OnParentMove);
            this.popup.Dispose();
        }
        this.popup = null;
        this.closedUnderCursor = this.RectangleToScreen(this.ClientRectangle).Contains(Cursor.Position);
        this.State = (PopupState)Module1.ws<int>(458507554u);
        this.Invalidate();
    }

    /// <summary>
    /// Bounds is in parent coordinates, hence Parent.PointToScreen. Left aligns left edges; any
    /// other value aligns right edges, so Right 300 with content width 200 anchors at X 100.
    /// </summary>
    private Rectangle GetAnchorBounds()
    {
        return this.Alignment == PopupAlignment.Left
            ? new Rectangle(this.Parent.PointToScreen(new Point(this.Bounds.X, this.Bounds.Bottom)), this.content.Size)
            : new Rectangle(this.Parent.PointToScreen(new Point(this.Bounds.Right - this.content.Width, this.Bounds.Bottom)), this.content.Size);
    }

    private int GetAvailableHeight()
    {
        Rectangle bounds = this.GetAnchorBounds();
        Rectangle workingArea = Screen.GetWorkingArea(bounds);
        // Example: working-area bottom 1040 and anchor top 700 gives 340.
        return workingArea.Bottom - bounds.Top;
    }

    /// <summary>
    /// Subclasses override this to give the preferred content height.
    /// </summary>
    protected virtual int GetContentHeight()
    {
        return DefaultHeight;
    }

    /// <summary>
    /// Clamps the popup into the working area of its screen. Right and bottom are shifted only when
    /// the popup is smaller than the area; X 1800, width 200 in a 1920-wide area gives Right 2000,
    /// so X becomes 1720.
    /// </summary>
    protected virtual Rectangle GetPopupBounds()
    {
        Rectangle bounds = this.GetAnchorBounds();
        Rectangle workingArea = Screen.GetWorkingArea(bounds);
        if (bounds.X < workingArea.X)
        {
            bounds.X = workingArea.X;
        }
        if (bounds.Y < workingArea.Y)
        {
            bounds.Y = workingArea.Y;
        }
        if (bounds.Right > workingArea.Right && workingArea.Width > bounds.Width)
        {
            bounds.X = workingArea.Right - bounds.Width;
        }
        if (bounds.Bottom > workingArea.Bottom && workingArea.Height > bounds.Height)
        {
            bounds.Y = workingArea.Bottom - bounds.Height;
        }
        return bounds;
    }

    protected override void OnPaint(PaintEventArgs b)
    {
        Color backgroundColor = WindowButtonPainter.GetBorderColor(this.isDesignMode);
        Color highlightColor = WindowButtonPainter.GetSuccessColor(this.isDesignMode);
        // The frame is highlighted when focused or in one State value; otherwise it follows the
        // enabled button color.
        Color frameColor = this.Focused || (int)this.State == Module1.ws<int>(2398735737u) ? highlightColor : WindowButtonPainter.GetButtonColor(this.isDesignMode, this.Enabled);
        b.Graphics.FillRectangle(FontFactory.GetBrush(backgroundColor), this.ClientRectangle);
        b.Graphics.DrawRectangle(FontFactory.GetPen(frameColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.wp<int>(3761960705u)), new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width - Module1.ws<int>(2783672617u), this.ClientRectangle.Height - Module1.ws<int>(3943356771u)));
        if (!string.IsNullOrEmpty(this.Caption))
        {
            Color textColor = WindowButtonPainter.GetButtonColor(this.isDesignMode, this.Enabled);
            TextFormatFlags flags = WindowButtonPainter.GetTextFormatFlags((ContentAlignment)Module1.ws<int>(1683136563u), this.ShowKeyboardCues, this.RightToLeft);
            TextRenderer.DrawText(b.Graphics, this.Caption, this.Font, this.ClientRectangle, textColor, flags);
        }
        Rectangle arrowArea = new Rectangle(this.Width - Module1.xf<int>(740353192u), Module1.xa<int>(3702629010u), Module1.ws<int>(1256583112u), this.Height);
        Color arrowAreaColor = WindowButtonPainter.GetButtonColor(this.isDesignMode, this.Enabled);
        b.Graphics.FillRectangle(FontFactory.GetBrush(arrowAreaColor), arrowArea);
        GraphicsPath arrow = new GraphicsPath();
        // The three arrow points are placed relative to the control's current width and height, so
        // the arrow follows resizing.
        PointF left = new PointF(this.Width - Module1.ws<int>(1495471005u), (this.Height - Module1.wr<int>(1836624256u)) / Module1.wp<float>(2949083998u));
        PointF tip = new PointF(this.Width - Module1.wr<int>(1220566248u), (this.Height - Module1.ws<int>(2756535324u)) / Module1.xf<float>(1549653321u));
        PointF right = new PointF(this.Width - Module1.xf<int>(1496296168u), (this.Height + Module1.ws<int>(420699992u)) / Module1.wr<float>(191279323u));
        arrow.AddLine(left, tip);
        arrow.AddLine(tip, right);
        Color arrowColor;
        // The arrow uses the highlight only in one state and only when it differs from the arrow
        // area's fill; otherwise the background color keeps it visible.
        if ((int)this.State == Module1.xf<int>(3096000459u) && highlightColor != arrowAreaColor)
        {
            arrowColor = highlightColor;
        }
        else
        {
            arrowColor = backgroundColor;
        }
        b.Graphics.FillPath(FontFactory.GetBrush(arrowColor), arrow);
    }

    /// <summary>
    /// KeepOpen is checked by PreFilterMessage before closing; when b is false the popup is also
    /// hidden.
    /// </summary>
    public void SuspendAutoClose(bool b)
    {
        if (this.popup != null)
        {
            this.popup.KeepOpen = Module1.wp<int>(2385525470u) != 0;
            if (!b)
            {
                this.popup.Visible = Module1.wp<int>(3761960705u) != 0;
            }
        }
    }

    /// <summary>
    /// Restores KeepOpen and re-shows a popup that SuspendAutoClose hid.
    /// </summary>
    public void ResumeAutoClose()
    {
        if (this.popup != null)
        {
            this.popup.KeepOpen = Module1.wr<int>(4136959822u) != 0;
            if (!this.popup.Visible)
            {
                this.popup.Visible = Module1.ws<int>(3943356771u) != 0;
            }
        }
    }

    protected override void Dispose(bool b)
    {
        if (b && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(b);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.AutoScaleMode = (AutoScaleMode)Module1.xf<int>(887652438u);
    }

    /// <summary>
    /// Hosts the content and watches application messages to close itself when it loses activation.
    /// </summary>
    internal sealed class PopupForm : Form, IMessageFilter
    {
        private Control content;
        private bool keepOpen;

        public bool KeepOpen
        {
            get
            {
                return keepOpen;
            }
            set
            {
                keepOpen = value;
            }
        }

        /// <summary>
        /// The content becomes a child of this form, and the form registers as a message filter
        /// until OnClosing removes it.
        /// </summary>
        public PopupForm(Control b)
        {
            this.FormBorderStyle = (FormBorderStyle)Module1.xf<int>(887652438u);
            this.StartPosition = (FormStartPosition)Module1.xa<int>(3702629010u);
            this.ShowInTaskbar = Module1.wr<int>(4136959822u) != 0;
            this.content = b;
            this.Controls.Add(b);
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Runs for every message in the application's queue; closes when visible, not kept open,
        /// and not the active form. The return value is the same for every message.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (!this.KeepOpen && this.Visible)
            {
                if (Form.ActiveForm == null || !Form.ActiveForm.Equals(this))
                {
                    this.RaiseStateChanged((PopupState)Module1.xf<int>(2291145673u));
                    this.Close();
                }
            }
            return Module1.wp<int>(3761960705u) != 0;
        }

        public event PopupStateHandler StateChanged;

        private void RaiseStateChanged(PopupState b)
        {
            StateChanged?.Invoke(b);
        }

        protected override void OnLoad(EventArgs b)
        {
            base.OnLoad(b);
            // The form takes the size OpenPopup gave the content.
            this.Size = this.content.Size;
        }

        /// <summary>
        /// Empty override, so the base painting and Paint event are skipped and only the content
        /// draws.
        /// </summary>
        protected override void OnPaint(PaintEventArgs b)
        {
        }

        protected override void OnClosing(CancelEventArgs b)
        {
            // The filter is removed before closing so no further messages reach a closing form.
            Application.RemoveMessageFilter(this);
            this.Controls.RemoveAt(Module1.xf<int>(887652438u));
            base.OnClosing(b);
        }
    }

    public delegate void PopupStateHandler(PopupState state);

    public enum PopupState
    {
        Closed = 0,
        Opening = 1,
        Open = 2,
        Closing = 3,
    }

    public enum PopupAlignment
    {
        /// <summary>
        /// Read by GetAnchorBounds: Left aligns the popup's left edge with this control's.
        /// </summary>
        Left = 0,
        Right = 1,
    }
}
