/*
 * Declares AqlaSerializer data types and WinForms controls that draw themselves, plus a
 * NativeWindow subclass that can intercept messages for an existing handle. The serializable types
 * write only members marked with SerializableMember, each under its numeric tag. CaptionGroupBox,
 * SelectionListBox and ImageRadioButton set their colors from ColorPalette while painting, unless
 * the designer hosts them. CaptionGroupBox adds a clickable icon in its top-right corner.
 * SelectionListBox can pass its items to EventDispatcher on click and apply the returned selection
 * from a callback. MessageHookWindow sends messages through Qzb before default processing and
 * offers 16-bit word packing helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AqlaSerializer;

/// <summary>
/// ImplicitFields is None, so only the six tagged properties are written; the tag numbers, not the
/// property names, identify each value in stored data.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MeasuredItem : NodeReference {
    [SerializableMember(1)]
    public int Index { get; set; }
    [SerializableMember(2)]
    public string Label { get; set; }
    [SerializableMember(3)]
    public double Weight { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Rank { get; set; }
    [SerializableMember(6)]
    public double Scale { get; set; }
}

/// <summary>
/// Entries has no initializer, so it stays null unless it is assigned or filled in by
/// deserialization.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PageList {
    [SerializableMember(1)]
    public List<Page> Entries { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SerializerOptions {
    /// <summary>
    /// With useDefaults false the constructor returns at once, leaving every property at 0 or
    /// false; only the true path fills in the preset values.
    /// </summary>
    public SerializerOptions(bool useDefaults = false) {
        if (!useDefaults) {
            return;
        }
        Priority = 19542;
        Retries = 708567;
        UseCache = true;
        Verbose = true;
        Compress = false;
    }
    
    [SerializableMember(1)]
    public int Priority { get; set; }
    [SerializableMember(2)]
    public int Retries { get; set; }
    /// <summary>
    /// Tags need only be unique, so the jump from 2 to 101 is allowed; renumbering any of them
    /// would change how existing data maps back.
    /// </summary>
    [SerializableMember(101)]
    public bool UseCache { get; set; }
    [SerializableMember(102)]
    public bool Verbose { get; set; }
    [SerializableMember(103)]
    public bool Compress { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal partial class LayoutEntry : IComparable, HeaderData {
    /// <summary>
    /// The offsets carry no SerializableMember attribute, so they are not part of the serialized
    /// data and come back as 0 after a round trip.
    /// </summary>
    private double offsetX;
    private double offsetY;

    [SerializableMember(1)]
    public string Symbol { get; set; }
    [SerializableMember(2)]
    public string Name { get; set; }

    [SpecialName]
    public double GetOffsetX() {
        return offsetX;
    }

    [SpecialName]
    public void SetOffsetX(double value) {
        offsetX = value;
    }

    [SpecialName]
    public double GetOffsetY() {
        return offsetY;
    }

    [SpecialName]
    public void SetOffsetY(double value) {
        offsetY = value;
    }
    
    /// <summary>
    /// CompareTo sorts on this text, so entries order by Name first and by Symbol only when names
    /// tie.
    /// </summary>
    public override string ToString() {
        return this.Name + @".A1P preset ID " + this.Symbol;
    }

    /// <summary>
    /// The position comes from Kb and DH, narrowed to float; the size is always 135 by 20.
    /// </summary>
    [SpecialName]
    public RectangleF GetBounds() {
        return new RectangleF((float) Kb, (float) DH, 135f, 20f);
    }
    /// <summary>
    /// Culture-sensitive comparison of the two ToString results; obj must be non-null, because its
    /// ToString is called.
    /// </summary>
    public int CompareTo(object obj) {
        return string.Compare(ToString(), obj.ToString(), StringComparison.CurrentCulture);
    }
}

/// <summary>
/// A horizontal scroll bar that owns a components container and disposes it along with itself.
/// </summary>
public class ContainerScrollBar : HScrollBar {
    private IContainer components;

    public ContainerScrollBar() {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
    }
}

/// <summary>
/// GroupBox with specific colors.
/// </summary>
internal class CaptionGroupBox : GroupBox {
    /// <summary>
    /// X position of the caption text, and also the length of the short top-line segment drawn
    /// before the caption gap.
    /// </summary>
    private static readonly int TextIndent = 4;

    private readonly AppContext context;
    /// <summary>
    /// Fixed in the constructor from LicenseManager.UsageMode; when true, palette colors are not
    /// applied and the icon always shows.
    /// </summary>
    private readonly bool designMode;
    /// <summary>
    /// The caption is drawn either way; this flag only decides whether a disabled box uses the
    /// dimmed heB color or keeps ForeColor.
    /// </summary>
    private bool showText = true;
    /// <summary>
    /// Passed to HelpLauncher on an icon click, and it must be non-empty for the icon to appear
    /// outside the designer.
    /// </summary>
    private string groupText;
    /// <summary>
    /// Last hover state, kept so the icon is redrawn only when the pointer crosses into or out of
    /// the icon area.
    /// </summary>
    private bool iconHighlighted;
    private IContainer components;

    /// <summary>
    /// Raised after the frame and caption are drawn but before the icon, so handlers draw beneath
    /// the icon.
    /// </summary>
    public event PaintEventHandler Painted;

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ShowText {
        get {
            return showText;
        }
        set {
            showText = value;
            Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(null)]
    public string GroupText {
        get {
            return groupText;
        }
        set {
            groupText = value;
            Invalidate();
        }
    }

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyForeColor {
        get {
            return ForeColor;
        }
    }

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyBackColor {
        get {
            return BackColor;
        }
    }

    public CaptionGroupBox() {
        context = AppContext.Initial;
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
            designMode = true;
        }
        MouseMove += HandleMouseMove;
        MouseLeave += HandleMouseLeave;
        MouseClick += HandleMouseClick;
    }

    /// <summary>
    /// Colors are recomputed on every paint; they are assigned only when they differ, so change
    /// events and extra invalidations are not raised on each repaint.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e) {
        if (!designMode) {
            Color backColor = ColorPalette.bzr(designMode);
            if (!base.BackColor.Equals(backColor)) {
                base.BackColor = backColor;
            }
            Color foreColor = ColorPalette.Ug(designMode, Enabled);
            if (!base.ForeColor.Equals(foreColor)) {
                base.ForeColor = foreColor;
            }
        }
        SolidBrush brush = new SolidBrush(base.ForeColor);
        Pen pen = new Pen(brush);

        SizeF titleSz = TextRenderer.MeasureText(Text, Font);

        // The frame starts half a title height down, so its top line runs through the middle of
        // the caption. For example, a title 18 px high puts the top at y=9 and shortens the height
        // by 9+1.
        Rectangle gbRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y + (int) (titleSz.Height/2.0), ClientRectangle.Width - 1, ClientRectangle.Height - (int) (titleSz.Height/2.0) - 1);

        e.Graphics.Clear(base.BackColor);
        var flags = ColorPalette.aVC(ContentAlignment.TopLeft, ShowKeyboardCues, RightToLeft);
        // A disabled box with ShowText on draws its caption in the heB color; every other case
        // uses ForeColor.
        var textColor = Enabled || !showText ? base.ForeColor : ColorPalette.heB(designMode);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Point(TextIndent, 0), textColor, flags);

        Bitmap baseIcon = IconSet.k;
        // B1 may return a new bitmap; it is disposed further down only when it is not the shared
        // IconSet.k instance.
        Bitmap scopeIcon = BitmapScaler.B1(baseIcon, base.ForeColor);

        e.Graphics.DrawLine(pen, gbRect.X, gbRect.Y, gbRect.X, gbRect.Y + gbRect.Height);
        // The right edge sits half an icon width inside the frame, so it runs under the icon's
        // middle: client width 200 and icon 16 give x = 199 - 8 = 191.
        e.Graphics.DrawLine(pen, gbRect.X + gbRect.Width - scopeIcon.Width/2, gbRect.Y, gbRect.X + gbRect.Width - scopeIcon.Width/2, gbRect.Y + gbRect.Height);
        e.Graphics.DrawLine(pen, gbRect.X, gbRect.Y + gbRect.Height, gbRect.X + gbRect.Width - scopeIcon.Width/2, gbRect.Y + gbRect.Height);

        // The top edge is drawn in two pieces, leaving a gap for the caption; a 60 px wide title
        // leaves x from 4 to 62 open.
        e.Graphics.DrawLine(pen, gbRect.X, gbRect.Y, gbRect.X + TextIndent, gbRect.Y);
        e.Graphics.DrawLine(pen, gbRect.X + TextIndent + (int) titleSz.Width - 2, gbRect.Y, gbRect.X + gbRect.Width - scopeIcon.Width/2, gbRect.Y);

        Painted?.Invoke(this, e);
        pen.Dispose();
        brush.Dispose();

        // Pen and brush are already disposed at this point, so both exit paths only need to
        // release the scaled icon.
        if (!IsIconVisible()) {
            if (scopeIcon != baseIcon) {
                scopeIcon.Dispose();
            }
            return;
        }

        // Filling with the back color first covers the frame lines that pass under the icon area.
        using (SolidBrush backBrush = new SolidBrush(base.BackColor)) {
            e.Graphics.FillRectangle(backBrush, ClientRectangle.Width - scopeIcon.Width, 0, scopeIcon.Width, scopeIcon.Height);
        }
        e.Graphics.DrawImage(scopeIcon, ClientRectangle.Width - scopeIcon.Width, 0, scopeIcon.Width, scopeIcon.Height);
        if (scopeIcon != baseIcon) {
            scopeIcon.Dispose();
        }
    }

    private void HandleMouseMove(object sender, MouseEventArgs e) {
        if (!IsIconVisible()) {
            return;
        }
        // The hit area is the top-right corner, sized from the unscaled IconSet.k bitmap.
        Rectangle rect = new Rectangle(ClientRectangle.Width - IconSet.k.Width, 0, IconSet.k.Width, IconSet.k.Height);
        bool state = rect.Contains(e.Location);
        if (state == iconHighlighted) {
            return;
        }
        iconHighlighted = state;
        Color col;
        if (iconHighlighted) {
            // While hovered, the icon background uses the "ColorCompleteLine" color from the
            // context's table, and the cursor becomes a hand.
            col = context.eei.g2A.IBA["ColorCompleteLine"];
            Cursor = Cursors.Hand;
        } else {
            col = base.BackColor;
            Cursor = Cursors.Default;
        }

        // Draws at once through CreateGraphics instead of invalidating, so the hover state changes
        // without a full repaint.
        DrawIcon(col);
    }

    private void HandleMouseLeave(object sender, EventArgs e) {
        if (!IsIconVisible()) {
            return;
        }
        DrawIcon(base.BackColor);
    }

    private void HandleMouseClick(object sender, MouseEventArgs e) {
        if (!IsIconVisible()) {
            return;
        }
        Rectangle rect = new Rectangle(ClientRectangle.Width - IconSet.k.Width, 0, IconSet.k.Width, IconSet.k.Height);
        if (rect.Contains(e.Location)) {
            // Only clicks inside the corner area launch help, passing "ShowInScope" and groupText.
            HelpLauncher.RAA(this, @"ShowInScope", groupText);
        }
    }

    /// <summary>
    /// Outside the designer, the icon needs both the context flag efd and a non-empty groupText.
    /// </summary>
    private bool IsIconVisible() {
        if (designMode) {
            return true;
        }
        if (context.eei.g2A.efd) {
            return !string.IsNullOrEmpty(groupText);
        }
        return false;
    }

    private void DrawIcon(Color col) {
        Bitmap bmp = IconSet.k;
        bmp = BitmapScaler.B1(bmp, base.ForeColor);
        Rectangle rect = new Rectangle(this.ClientRectangle.Width - bmp.Width, 0, bmp.Width, bmp.Height);
        Graphics g = this.CreateGraphics();
        g.FillRectangle(new SolidBrush(col), rect);
        g.DrawImage(bmp, rect);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        SuspendLayout();
        FlatStyle = FlatStyle.Flat;
        ResumeLayout(false);
    }
}

/// <summary>
/// ListBox with custom draw
/// </summary>
public class SelectionListBox : ListBox {
    private readonly AppContext context;
    private readonly EventDispatcher dispatcher;
    private readonly bool designMode;
    /// <summary>
    /// Set to false while a dispatcher selection is pending, so selection changes made from code do
    /// not raise SelectionDone early; HandleSelectionResult sets it back to true.
    /// </summary>
    private bool notifySelection = true;
    private IContainer components;

    /// <summary>
    /// The sender is the list box after a direct selection change, but the AsyncResult when the
    /// change comes from the dispatcher.
    /// </summary>
    public event EventHandler SelectionDone;

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyForeColor {
        get {
            return ForeColor;
        }
    }

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyBackColor {
        get {
            return BackColor;
        }
    }

    public SelectionListBox() {
        context = AppContext.Initial;
        dispatcher = EventDispatcher.Default2;
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
            designMode = true;
        }
        SelectedIndexChanged += HandleSelectedIndexChanged;
    }

    protected override void OnResize(EventArgs e) {
        base.OnResize(e);
        Win32Methods.h3A(this.Handle, IntPtr.Zero, IntPtr.Zero, Win32Methods.CXb.FrameChanged);
    }

    /// <summary>
    /// 0x000F is WM_PAINT; the border is drawn after the base paint so that it lies on top of the
    /// standard painting.
    /// </summary>
    protected override void WndProc(ref Message m) {
        base.WndProc(ref m);
        if (m.Msg != 0x000F) {
            return;
        }

        if (!designMode) {
            Color backColor = ColorPalette.bzr(designMode);
            if (!base.BackColor.Equals(backColor)) {
                base.BackColor = backColor;
            }
            Color foreColor = ColorPalette.Ug(designMode, Enabled);
            if (!base.ForeColor.Equals(foreColor)) {
                base.ForeColor = foreColor;
            }
        } else {
            // In the designer the list is forced to white on black instead of palette colors.
            base.ForeColor = Color.White;
            base.BackColor = Color.Black;
        }
        var hdc = Win32Methods.eci(m.HWnd);
        Pen pen = new Pen(base.ForeColor);

        // The Graphics is disposed before ab receives the device context from eci, so drawing is
        // finished before the context is handed back.
        using (Graphics graphics = Graphics.FromHdc(hdc)) {
            graphics.DrawRectangle(pen, new Rectangle(0, 1, this.Width - 1, this.Height - 2));
            graphics.DrawRectangle(SystemPens.Window, new Rectangle(1, 1, this.Width - 2, this.Height - 4));
        }
        Win32Methods.ab(m.HWnd, hdc);
        pen.Dispose();
    }

    private void HandleSelectedIndexChanged(object sender, EventArgs e) {
        if (!notifySelection) {
            return;
        }
        SelectionDone?.Invoke(sender, e);
    }

    /// <summary>
    /// Acts only when the context flag T0B is set and the list has items; a single-select list with
    /// one item simply selects it.
    /// </summary>
    private void HandleClick(object sender, EventArgs e) {
        if (!context.eei.g2A.T0B || Items.Count == 0) {
            return;
        }

        if (SelectionMode == SelectionMode.One && Items.Count == 1) {
            SelectedIndex = 0;
            return;
        }

        notifySelection = false;

        // kB is true for every mode except One, including None, and tells the result handler
        // whether to apply several indices or one.
        SelectionResult contBlock = new SelectionResult {
            kB = this.SelectionMode != SelectionMode.One
        };
        foreach (object item in Items) {
            contBlock.PtB.Add(item.ToString());
        }
        dispatcher.cOc(this, contBlock, HandleSelectionResult);
        contBlock.def();
    }

    private void HandleSelectionResult(AsyncResult result) {
        // On timeout notification is turned back on before SelectedIndex is cleared, so clearing
        // an existing selection is reported through HandleSelectedIndexChanged.
        if (result.YhA == AsyncResult.hwB.Timeout) {
            notifySelection = true;
            this.SelectedIndex = -1;
            return;
        }

        SelectionResult block = (SelectionResult)result;
        if (block.kB) {
            // Multi-select results replace the whole selection with the indices in emn.
            this.SelectedIndices.Clear();
            foreach (int idx in block.emn) {
                this.SelectedIndices.Add(idx);
            }
        } else {
            try {
                this.SelectedIndex = block.emn[0];
            } catch (ArgumentOutOfRangeException) {
                notifySelection = true;
                return;
            }
        }
        notifySelection = true;
        SelectionDone?.Invoke(result, EventArgs.Empty);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        SuspendLayout();
        BorderStyle = BorderStyle.FixedSingle;
        Click += HandleClick;
        ResumeLayout(false);
    }
}

internal class ImageRadioButton : RadioButton {
    private readonly bool designMode;
    private IContainer components;
    private RadioButton episodeRadioButton;

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyForeColor {
        get {
            return ForeColor;
        }
    }

    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyBackColor {
        get {
            return BackColor;
        }
    }

    public ImageRadioButton() {
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
            designMode = true;
        }
    }

    /// <summary>
    /// The text starts 16 px right of the left edge to leave room for the circle drawn at x = Left.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e) {
        if (!designMode) {
            Color backColor = ColorPalette.bzr(designMode);
            if (!base.BackColor.Equals(backColor)) {
                base.BackColor = backColor;
            }
            Color foreColor = ColorPalette.Ug(designMode, Enabled);
            if (!base.ForeColor.Equals(foreColor)) {
                base.ForeColor = foreColor;
            }
        }
        e.Graphics.Clear(base.BackColor);
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        var flags = ColorPalette.aVC(TextAlign, ShowKeyboardCues, RightToLeft);

        Rectangle textRect = new Rectangle(ClientRectangle.Left + 16, ClientRectangle.Top, ClientRectangle.Width - 16, ClientRectangle.Height);
        TextRenderer.DrawText(e.Graphics, Text, Font, textRect, base.ForeColor, flags);

        // A focused button outlines its circle in the bxB color; otherwise the outline uses
        // ForeColor.
        Color pencol = Focused ? ColorPalette.bxB(designMode) : base.ForeColor;

        int x = ClientRectangle.Left;
        int y;
        // Middle alignments center a 12 px span: a height of 24 gives y = 6; Top alignments use
        // Top; the rest use Height - 16, so 24 gives 8.
        switch (CheckAlign) {
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.MiddleRight:
                y = (int) (ClientRectangle.Height/2.0 - 6.0);
                break;
            case ContentAlignment.TopCenter:
            case ContentAlignment.TopLeft:
            case ContentAlignment.TopRight:
                y = ClientRectangle.Top;
                break;
            default:
                y = ClientRectangle.Height - 16;
                break;
        }

        e.Graphics.DrawEllipse(new Pen(pencol), x, y, 15, 15);
        if (Checked) {
            // The check mark is a 7 by 9 ellipse inset 4 and 3 px inside the 15 px circle.
            e.Graphics.FillEllipse(new SolidBrush(base.ForeColor), x + 4, y + 3, 7, 9);
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        episodeRadioButton = new RadioButton();
        SuspendLayout();
        // 
        // _EpisodeRadioButton
        // 
        episodeRadioButton.AutoSize = true;
        episodeRadioButton.Location = new Point(0, 0);
        episodeRadioButton.Name = "_EpisodeRadioButton";
        episodeRadioButton.Size = new Size(88, 27);
        episodeRadioButton.TabIndex = 7;
        episodeRadioButton.TabStop = true;
        episodeRadioButton.Text = "Episodes";
        episodeRadioButton.UseVisualStyleBackColor = true;
        ResumeLayout(true);
    }
}

internal partial class MessageHookWindow : NativeWindow {
    /// <summary>
    /// Handlers return an int and receive the message by reference, so they can change it before it
    /// is processed.
    /// </summary>
    public delegate int MessageHandler(ref Message m);
    public event MessageHandler MessageReceived;

    /// <summary>
    /// AssignHandle subclasses an existing window, so messages to that handle pass through WndProc
    /// here.
    /// </summary>
    public MessageHookWindow(IntPtr handle, bool forward) {
        AssignHandle(handle);
        ForwardMessages = forward;
    }

    public bool ForwardMessages {
        get {
            return forwardMessages;
        }
        set {
            forwardMessages = value;
        }
    }
    /// <summary>
    /// When ForwardMessages is set and Qzb returns nonzero, the message is consumed and default
    /// processing is skipped; otherwise it goes to base.WndProc.
    /// </summary>
    protected override void WndProc(ref Message m) {
        if (ForwardMessages && Qzb(ref m) != 0) {
            return;
        }
        base.WndProc(ref m);
    }

    /// <summary>
    /// Lets callers run default processing directly, without going through Qzb.
    /// </summary>
    public void BaseWndProc(ref Message m) {
        base.WndProc(ref m);
    }

    /// <summary>
    /// The mask after the shift removes sign extension: 0x00030002 gives 3, and -1 gives 65535, not
    /// -1.
    /// </summary>
    public int ExtractHighWord(int value) {
        return value >> 16 & 65535;
    }

    public int ExtractLowWord(int value) {
        return value & 65535;
    }

    /// <summary>
    /// Only the low argument is masked to 16 bits; low 2 and high 3 give 0x30002 = 196610, and a
    /// high word above 0x7FFF makes the result negative.
    /// </summary>
    public int MakeDWord(int low, int high) {
        return high << 16 | low & 65535;
    }

    /// <summary>
    /// Builds the same packed value as MakeDWord; the IntPtr(int) constructor sign-extends it on
    /// 64-bit processes.
    /// </summary>
    public IntPtr MakeIntPtr(int low, int high) {
        return new IntPtr(high << 16 | low & 65535);
    }

    private bool forwardMessages;
}
