/*
 * Three black-and-white WinForms controls, two of which gather user input by sending a request
 * object to a dispatcher, plus a delegate and several small enums. ColorListBox and TextInputBox
 * both take AppContext.ox and TaskDispatcher.ox when they are built. On a click, each packs its
 * state into a request, passes it to dispatcher.Kac with a callback, and in that callback casts
 * the returned DialogResultArgs back to its own request type to apply the result. ColorListBox
 * holds back its SelectionChanged event while a request is out, so applying the result raises it
 * once. TextInputBox frames an inner TextBox with a coloured padding border and filters
 * keystrokes, while TextPanel paints through a PanelPainter and raises Revealed whenever Reveal
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// On a click, this ListBox asks dispatcher.Kac for a selection and then overwrites its own
/// selection with the answer. After each base handling of message 15 it draws a BorderColor frame
/// with a window-coloured ring inside it.
/// </summary>
public class ColorListBox : ListBox
{
    private AppContext appContext;

    private TaskDispatcher dispatcher;

    /// <summary>
    /// While false, SelectedIndexChanged is not forwarded as SelectionChanged. HandleClick clears
    /// it before sending a request and HandleSelectionResult sets it again, so the many index
    /// changes made while applying a result collapse into one event.
    /// </summary>
    private bool raiseSelectionEvents;

    /// <summary>
    /// Read only when the frame is drawn in WndProc; changing it does not invalidate, so a new
    /// colour appears on the next paint.
    /// </summary>
    private Color borderColor;

    private IContainer components;

    [Browsable(true), DefaultValue(typeof(Color), "White")]
    public Color BorderColor
    {
        get
        {
            return borderColor;
        }
        set
        {
            borderColor = value;
        }
    }

    public event EventHandler SelectionChanged;

    public ColorListBox() {
        appContext = AppContext.ox;
        dispatcher = TaskDispatcher.ox;
        // 0 != 1 is true, so forwarding is on from the start.
        raiseSelectionEvents = 0 != 1;
        borderColor = Color.White;
        InitializeComponent();
        SelectedIndexChanged += new EventHandler(HandleSelectedIndexChanged);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        // Runs after base.OnResize, so BJA is called with the control already at its new size.
        Win32Methods.BJA(Handle, IntPtr.Zero, IntPtr.Zero, Win32Methods.SetWindowPosFlags._);
    }

    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        // The frame is drawn after the base has handled the message, so it lies on top of whatever
        // the base painted; every other message goes only to the base.
        if (m.Msg == 15)
        {
            // The Graphics built on this hdc is disposed before the same hdc is handed back to DoB
            // with the window handle.
            IntPtr hdc = Win32Methods.X1(m.HWnd);
            Pen pen = new Pen(BorderColor);
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                // A one-pixel pen covers width+1 pixels, hence the -1: a 120x80 box gets its outer
                // ring on pixels 0..119 by 0..79, and the -3 rectangle at offset 1 paints the next
                // ring inward.
                graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
                graphics.DrawRectangle(SystemPens.Window, new Rectangle(1, 1, Width - 3, Height - 3));
            }

            Win32Methods.DoB(m.HWnd, hdc);
            pen.Dispose();
        }
    }

    private void HandleSelectedIndexChanged(object sender, EventArgs e)
    {
        if (!raiseSelectionEvents)
        {
            return;
        }

        if (SelectionChanged != null)
        {
            SelectionChanged(sender, e);
        }
    }

    private void HandleClick(object sender, EventArgs e) {
        // Nothing happens when appContext.s9.TvB.sAc is false or the list is empty, so the
        // ListBox's own click selection stays.
        if (appContext.s9.TvB.sAc == false || Items.Count == 0) {
            return;
        }
        // With single selection and one item there is nothing to choose, so that item is selected
        // directly; forwarding is still on, so this raises SelectionChanged.
        if (SelectionMode == SelectionMode.One && Items.Count == 1) {
            SelectedIndex = 0;
            return;
        }

        // Forwarding is switched off before the request is sent and stays off until
        // HandleSelectionResult runs.
        raiseSelectionEvents = 0 != 0;
        SelectionRequest request = new SelectionRequest();
        // Any mode other than One, None included, is sent as multi-select.
        request.exy = SelectionMode == SelectionMode.One ? false : true;
        foreach (object item in Items) {
            // Every item must be a string, since the cast throws InvalidCastException otherwise.
            request.iOb.Add((string)item);
        }
        // HandleSelectionResult casts what it receives to SelectionRequest, so the result
        // delivered must be of that type; yqA is called only after the request has been handed to
        // Kac.
        dispatcher.Kac(this, request, HandleSelectionResult);
        request.yqA();
    }

    private void HandleSelectionResult(DialogResultArgs result)
    {
        // For the eM outcome, forwarding is restored before the selection is cleared, so clearing
        // a selected item raises SelectionChanged through HandleSelectedIndexChanged.
        if (result.abB == DialogResultArgs.brB.eM)
        {
            raiseSelectionEvents = 0 != 1;
            SelectedIndex = -1;
            return;
        }
        SelectionRequest request = (SelectionRequest)result;
        // exy still holds the mode chosen in HandleClick; the indices in FSb are added one by one,
        // and none of them raises SelectionChanged while forwarding is off.
        if (request.exy)
        {
            SelectedIndices.Clear();
            foreach (int index in request.FSb)
            {
                SelectedIndices.Add(index);
            }
        }
        else
        {
            // Single mode reads only the first entry, so FSb must hold at least one index.
            SelectedIndex = request.FSb[0];
        }
        // Forwarding resumes, then one SelectionChanged is raised with the result object, not the
        // list, as sender.
        raiseSelectionEvents = 0 != 1;
        if (SelectionChanged != null)
        {
            SelectionChanged(result, EventArgs.Empty);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        SuspendLayout();
        BackColor = Color.Black;
        BorderStyle = BorderStyle.Fixed3D;
        ForeColor = Color.White;
        Click += new EventHandler(HandleClick);
        ResumeLayout(false);
    }
}
/// <summary>
/// This UserControl holds a TextBox inside a bottom-docked Panel, and its 1-pixel Padding lets its
/// BackColor show as a frame that changes with focus and enabled state. Most properties forward to
/// the inner TextBox, and a click on it opens an input dialog whose result replaces the text.
/// </summary>
[DefaultEvent("InputTextChanged")]
internal class TextInputBox : UserControl
{
    /// <summary>
    /// Chooses which characters HandleKeyPress lets through; None lets everything through.
    /// </summary>
    internal enum InputFilter2
    {
        None = 0,
        Letters = 1,
        Alphanumeric = 2,
        Digits = 3,
        Decimal = 4,
        Custom = 5
    }

    private AppContext appContext;

    private TaskDispatcher dispatcher;

    private bool hasFocus;

    private Color unfocusedBackColor;

    private Color focusedBackColor;

    /// <summary>
    /// OpenInputDialog runs only when this and appContext.s9.TvB.swb are both true.
    /// </summary>
    private bool enableDialog;

    /// <summary>
    /// True from the moment the dialog is opened until HandleDialogResult runs.
    /// </summary>
    private bool dialogOpen;

    private InputFilter2 inputFilter;

    private bool allowNegativeSign;

    /// <summary>
    /// Handed to the dialog as K0; nothing else in this control reads it.
    /// </summary>
    private List<string> options;

    private IContainer components;

    private Panel container;

    private TextBox textBox;

    [DefaultValue(typeof(Color), "Black"), Browsable(true)]
    public Color InputBackColor
    {
        get
        {
            return textBox.BackColor;
        }
        set
        {
            textBox.BackColor = value;
        }
    }

    /// <summary>
    /// Reads and writes the inner TextBox, so setting it raises that box's TextChanged, and thus
    /// InputTextChanged, but not this control's own TextChanged.
    /// </summary>
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable(true)]
    [Bindable(true)]
    [EditorBrowsable(EditorBrowsableState.Always), DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return textBox.Text;
        }
        set
        {
            textBox.Text = value;
        }
    }

    [DefaultValue(CharacterCasing.Normal), Browsable(true)]
    public CharacterCasing TextCasing
    {
        get
        {
            return textBox.CharacterCasing;
        }
        set
        {
            textBox.CharacterCasing = value;
        }
    }

    [DefaultValue(32767), Browsable(true)]
    public int MaxLength
    {
        get
        {
            return textBox.MaxLength;
        }
        set
        {
            textBox.MaxLength = value;
        }
    }

    [DefaultValue(false), Browsable(true)]
    public bool Multiline
    {
        get
        {
            return textBox.Multiline;
        }
        set
        {
            textBox.Multiline = value;
        }
    }

    [DefaultValue(""), Browsable(true)]
    public char PasswordChar
    {
        get
        {
            return textBox.PasswordChar;
        }
        set
        {
            textBox.PasswordChar = value;
        }
    }

    [DefaultValue(false), Browsable(true)]
    public bool ReadOnly
    {
        get
        {
            return textBox.ReadOnly;
        }
        set
        {
            textBox.ReadOnly = value;
        }
    }

    [DefaultValue(HorizontalAlignment.Left), Browsable(true)]
    public HorizontalAlignment TextAlignment
    {
        get
        {
            return textBox.TextAlign;
        }
        set
        {
            textBox.TextAlign = value;
        }
    }

    [Browsable(false), DefaultValue(0)]
    public int SelectionStart
    {
        get
        {
            return textBox.SelectionStart;
        }
        set
        {
            textBox.SelectionStart = value;
        }
    }

    [Browsable(false), DefaultValue(0)]
    public int SelectionLength
    {
        get
        {
            return textBox.SelectionLength;
        }
        set
        {
            textBox.SelectionLength = value;
        }
    }

    /// <summary>
    /// Reports whether the inner TextBox has focus, not the UserControl.
    /// </summary>
    public override bool Focused
    {
        get
        {
            return textBox.Focused;
        }
    }

    [DefaultValue(typeof(Color), "LightGreen"), Browsable(true)]
    public Color FocusedBackColor
    {
        get
        {
            return focusedBackColor;
        }
        set
        {
            focusedBackColor = value;
            // The frame is recoloured at once only while focused; otherwise the colour is stored
            // for the next OnEnter.
            if (hasFocus)
            {
                BackColor = focusedBackColor;
            }
        }
    }

    [Browsable(true), DefaultValue(typeof(Color), "White")]
    public Color UnfocusedBackColor
    {
        get
        {
            return unfocusedBackColor;
        }
        set
        {
            unfocusedBackColor = value;
            if (!hasFocus)
            {
                BackColor = unfocusedBackColor;
            }
        }
    }

    [Browsable(true), DefaultValue(true)]
    public bool EnableDialog
    {
        get
        {
            return enableDialog;
        }
        set
        {
            enableDialog = value;
        }
    }

    public bool DialogOpen
    {
        get
        {
            return dialogOpen;
        }
    }

    [DefaultValue(InputFilter2.None), Browsable(true)]
    public InputFilter2 InputFilter
    {
        get
        {
            return inputFilter;
        }
        set
        {
            inputFilter = value;
        }
    }

    [Browsable(true), DefaultValue(false)]
    public bool AllowNegativeSign
    {
        get
        {
            return allowNegativeSign;
        }
        set
        {
            allowNegativeSign = value;
        }
    }

    [DefaultValue(null), Browsable(true)]
    public List<string> Options
    {
        get
        {
            return options;
        }
        set
        {
            options = value;
        }
    }

    public event EventHandler InputTextChanged;

    public TextInputBox()
    {
        appContext = AppContext.ox;
        dispatcher = TaskDispatcher.ox;
        unfocusedBackColor = Color.White;
        focusedBackColor = Color.LightGreen;
        enableDialog = 1 != 0;
        InitializeComponent();
    }

    public void ShowDialog()
    {
        OpenInputDialog();
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        if (Enabled)
        {
            BackColor = unfocusedBackColor;
            return;
        }
        BackColor = SystemColors.GrayText;
    }

    private void HandleEnabledChanged(object sender, EventArgs e)
    {
        if (Enabled)
        {
            BackColor = unfocusedBackColor;
            return;
        }
        BackColor = SystemColors.GrayText;
    }

    protected override void OnEnter(EventArgs e)
    {
        // hasFocus is set before recolouring so that the colour setters know which colour is on
        // screen.
        hasFocus = 0 != 1;
        BackColor = focusedBackColor;
        base.OnEnter(e);
    }

    protected override void OnLeave(EventArgs e)
    {
        hasFocus = 0 != 0;
        BackColor = unfocusedBackColor;
        base.OnLeave(e);
    }

    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
        // A single-line box ignores the requested height and takes the TextBox's PreferredHeight,
        // so the 36 set in InitializeComponent still gives a control one text line tall.
        if (textBox.Multiline)
        {
            base.SetBoundsCore(x, y, width, height, specified);
            return;
        }
        base.SetBoundsCore(x, y, width, textBox.PreferredHeight, specified);
    }

    public void SetTextSilently(string text)
    {
        // The dialog is off while the text changes; afterwards EnableDialog equals
        // appContext.s9.TvB.swb, whatever it held before the call.
        EnableDialog = 0 != 0;
        Text = text;
        EnableDialog = appContext.s9.TvB.swb;
    }

    private void HandleTextBoxClick(object sender, EventArgs e)
    {
        // OnClick runs first, so Click subscribers run before the dialog opens.
        OnClick(e); 
        OpenInputDialog();
    }

    private void OpenInputDialog()
    {
        if (appContext.s9.TvB.swb == false || !enableDialog)
        {
            return;
        }
        dialogOpen = 0 != 1;

        // The current settings and text go into the request, and on acceptance hU is read back as
        // the new text.
        InputDialogData data = new InputDialogData();
        data.K0 = options;
        data.wYA = inputFilter;
        data.eyi = allowNegativeSign;
        data.QP = MaxLength;
        data.ks = TextCasing;
        data.hU = textBox.Text;

        // Validation is off while the dialog is up; HandleDialogResult sets it to Inherit, not to
        // the earlier value.
        AutoValidate = AutoValidate.Disable;
        // When appContext.FH.hbc is null, a modal InputDialogForm is shown and its result handled
        // synchronously once ShowDialog returns; otherwise the data goes to dispatcher.Kac with
        // HandleDialogResult as the callback.
        if (appContext.FH.hbc == null) {
            InputDialogForm form = new InputDialogForm();
            form.bZB = data;
            form.ShowDialog();
            HandleDialogResult(data);
            return;
        }
        dispatcher.Kac(this, data, HandleDialogResult);
    }

    private void HandleDialogResult(DialogResultArgs result)
    {
        dialogOpen = 0 != 0;
        AutoValidate = AutoValidate.Inherit;
        // Only the ago outcome changes the text; any other outcome leaves it but still validates
        // and refocuses.
        if (result.abB == DialogResultArgs.brB.ago)
        {
            InputDialogData data = (InputDialogData)result;
            Text = data.hU;
            // Raised by hand because writing Text reaches only the inner TextBox.
            OnTextChanged(EventArgs.Empty);
        }

        Validate();
        Focus();
    }

    private void HandleKeyPress(object sender, KeyPressEventArgs e) {
        // Forwarded before filtering, so outer KeyPress handlers also see keys that are then
        // rejected.
        OnKeyPress(e);
        // Control characters such as Backspace always pass.
        if ((int) inputFilter == 0 || char.IsControl(e.KeyChar))
        {
            return;
        }
        // A second decimal separator is refused under every filter: with separator "," and text
        // "3,5", the next "," is swallowed.
        if (e.KeyChar.ToString() == System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator && (sender as TextBox).Text.IndexOf(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator) > -1)
        {
            e.Handled = 0 != 1;
            return;
        }
        if (inputFilter == InputFilter2.Alphanumeric)
        {
            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar.ToString() == System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator)
            {
                return;
            }
        }
        // Digits and Custom accept only digits in these checks.
        if (inputFilter == InputFilter2.Digits && char.IsDigit(e.KeyChar))
        {
            return;
        }
        if (inputFilter == InputFilter2.Decimal)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar.ToString() == System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator)
            {
                return;
            }
        }
        if (inputFilter == InputFilter2.Custom && char.IsDigit(e.KeyChar))
        {
            return;
        }
        // When allowed, a minus sign passes under any filter, with no check on its position or
        // count.
        if (AllowNegativeSign)
        {
            if (e.KeyChar.ToString() == "-")
            {
                return;
            }
        }
        // Anything not accepted above is marked handled, so the TextBox never shows it.
        e.Handled = 0 != 1;
    }

    private void HandleTextChanged(object sender, EventArgs e)
    {
        if (InputTextChanged != null)
        {
            InputTextChanged(this, e);
        }
    }

    /// <summary>
    /// This handler and the others below re-raise the inner TextBox's events as this control's own,
    /// so subscribers on the TextInputBox receive them.
    /// </summary>
    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
        OnKeyDown(e);
    }

    private void HandleKeyUp(object sender, KeyEventArgs e)
    {
        OnKeyUp(e);
    }

    private void HandleMouseClick(object sender, MouseEventArgs e)
    {
        OnMouseClick(e);
    }

    private void HandleMouseDoubleClick(object sender, MouseEventArgs e)
    {
        OnMouseDoubleClick(e);
    }

    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
        OnMouseDown(e);
    }

    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
        OnMouseUp(e);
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
        container = new Panel();
        textBox = new TextBox();
        container.SuspendLayout();
        SuspendLayout();

        container.Controls.Add(textBox);
        container.Dock = DockStyle.Bottom;
        container.Location = new Point(0, 0);
        container.Name = "cnt";
        container.Size = new Size(152, 19);
        container.TabIndex = 0;

        textBox.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        textBox.BackColor = Color.Black;
        textBox.BorderStyle = BorderStyle.FixedSingle;
        textBox.ForeColor = Color.White;
        textBox.Location = new Point(1, 2);
        textBox.Name = "txt";
        textBox.Size = new Size(126, 13);
        textBox.TabIndex = 0;
        textBox.Click += new EventHandler(HandleTextBoxClick);
        textBox.MouseClick += new MouseEventHandler(HandleMouseClick);
        textBox.TextChanged += new EventHandler(HandleTextChanged);
        textBox.KeyDown += new KeyEventHandler(HandleKeyDown);
        textBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
        textBox.KeyUp += new KeyEventHandler(HandleKeyUp);
        textBox.MouseDoubleClick += new MouseEventHandler(HandleMouseDoubleClick);
        textBox.MouseDown += new MouseEventHandler(HandleMouseDown);
        textBox.MouseUp += new MouseEventHandler(HandleMouseUp);

        BackColor = Color.White;
        Controls.Add(container);
        ForeColor = Color.White;
        Name = "DrwTextBox";
        Padding = new Padding(1);
        Size = new Size(208, 36);

        Load += new EventHandler(HandleLoad);
        EnabledChanged += new EventHandler(HandleEnabledChanged);

        container.ResumeLayout(false);
        container.PerformLayout();
        ResumeLayout(false);
    }
}
/// <summary>
/// This Panel paints its Text, prefixed with "Master Arm ", and its Caption through a PanelPainter,
/// and lets the painter take window messages when bordered. The callback given to painter.akc, the
/// Escape key and Reveal all end in Reveal, which makes the panel visible and raises Revealed.
/// </summary>
public class TextPanel : Panel
{
    public delegate void RevealHandler();

    private PanelPainter painter;

    private string text;

    private bool hasBorder;

    private string caption;

    private IContainer components;

    [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DefaultValue(""), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
            // Repaints so the new text shows.
            Invalidate();
        }
    }

    [DefaultValue(null), Browsable(true)]
    public string Caption
    {
        get
        {
            return caption;
        }
        set
        {
            caption = value;
            // Forwarded to the painter, which was built while the caption was still null.
            painter.av = caption;
        }
    }

    [Browsable(true), DefaultValue(false)]
    public bool HasBorder
    {
        get
        {
            return hasBorder;
        }
        set
        {
            // Read at paint time and in WndProc; changing it does not repaint.
            hasBorder = value;
        }
    }

    public event RevealHandler Revealed;

    public TextPanel() {
        text = string.Empty;
        InitializeComponent();
        // Built after InitializeComponent, when caption is still null; the Caption setter updates
        // av later.
        painter = new PanelPainter(caption, 1 != 0);
        MouseDown += new MouseEventHandler(HandleMouseDown);
        MouseMove += new MouseEventHandler(painter.fn);
        MouseLeave += new EventHandler(painter.EEb);
    }

    public void Reveal()
    {
        Visible = 1 != 0;
        if (Revealed != null)
        {
            Revealed();
        }
    }

    private void HandlePaint(object sender, PaintEventArgs e) {
        painter.BdD(sender, e);
        // Text and caption are drawn after BdD, and the border last of all, only when HasBorder is
        // set.
        painter.Dk(sender, e, "Master Arm " + text, caption, null, 1 != 0);
        if (hasBorder)
        {
            painter.Czb(sender, e);
        }
    }

    private void HandleResize(object sender, EventArgs e)
    {
        // Each dimension is clamped only when its limit is above zero, and setting Size raises
        // Resize again with the clamped size. For example, MinimumSize 100x0 with a resize to
        // 80x50 gives 100x50, and the height check is skipped because that minimum is 0.
        if (MinimumSize.Width > 0)
        {
            if (Size.Width < MinimumSize.Width)
            {
                Size = new Size(MinimumSize.Width, Height);
            }
        }
        if (MinimumSize.Height > 0)
        {
            if (Size.Height < MinimumSize.Height)
            {
                Size = new Size(Width, MinimumSize.Height);
            }
        }
        if (MaximumSize.Width > 0)
        {
            if (Size.Width > MaximumSize.Width)
            {
                Size = new Size(MaximumSize.Width, Height);
            }
        }
        if (MaximumSize.Height > 0)
        {
            if (Size.Height > MaximumSize.Height)
            {
                Size = new Size(Width, MaximumSize.Height);
            }
        }
        Invalidate();
    }

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m)
    {
        // With a border, cbj sees each message first, and a true return skips the base; without a
        // border, cbj is not called.
        if (hasBorder && painter.cbj(this, ref m))
        {
            return;
        }
        base.WndProc(ref m);
    }

    private void HandleCloseClick(object sender, EventArgs e)
    {
        Reveal();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Escape reveals the panel but is still passed to the base, so it is not consumed here.
        if (keyData == Keys.Escape)
        {
            Reveal();
        }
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

    private void InitializeComponent()
    {
        SuspendLayout();
        BackColor = Color.Black;
        Font = new System.Drawing.Font("Leelawadee", 10.25F);
        ForeColor = Color.White;
        Paint += new PaintEventHandler(HandlePaint);
        Resize += new EventHandler(HandleResize);
        ResumeLayout(false);
    }

    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
        // HandleCloseClick is passed to akc as a callback and leads to Reveal.
        painter.akc(sender, e, HandleCloseClick, null);
    }
}
public delegate void FailureHandler(FailureInfo armedFailure);
/// <summary>
/// Values run from 0 to 6 in order.
/// </summary>
internal enum RequestState
{
    None = 0,
    Pending = 1,
    Active = 2,
    Complete = 3,
    Failed = 4,
    Cancelled = 5,
    TimedOut = 6
}

internal enum ItemKind
{
    None = 0,
    First = 1,
    Second = 2,
    Third = 3,
    Fourth = 4,
    Fifth = 5,
    Sixth = 6,
    Seventh = 7,
    Eighth = 8,
    Ninth = 9,
    Tenth = 10,
    /// <summary>
    /// Other is 99, so casting any int from 11 to 98 to ItemKind gives an unnamed value.
    /// </summary>
    Other = 99
}

internal enum Stage
{
    Initial = 0,
    Loading = 1,
    Ready = 2,
    Active = 3,
    Paused = 4,
    Closed = 5
}

internal enum ToggleState
{
    Disabled = 0,
    Enabled = 1
}

/// <summary>
/// Each numeric value equals the count it names.
/// </summary>
internal enum ClickCount
{
    None = 0,
    Single = 1,
    Double = 2,
    Triple = 3,
    Quad = 4
}

/// <summary>
/// Numbered clockwise from TopLeft.
/// </summary>
internal enum Corner
{
    TopLeft = 0,
    TopRight = 1,
    BottomRight = 2,
    BottomLeft = 3
}

internal enum Visibility
{
    Hidden = 0,
    Visible = 1
}
