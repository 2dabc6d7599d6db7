/*
 * A flat-style ComboBox whose look is set by theme colors that are fetched again on every paint.
 * After the base control paints, it draws over it: a background fill, a border, the selected text,
 * a drop-down block and an arrow. It answers WM_CTLCOLORSTATIC with a cached native brush. A click
 * opens an h3b list through _colors.hVA instead of the native drop-down. The _formClosed callback
 * then applies the chosen index and re-enables the control. _doFire keeps SelectedIndexChanged2
 * from firing while the popup is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NLog;

// ReSharper disable ObsoleteMembersUsageInFile
class Reb: ComboBox {

    /// <summary>
    /// Read on each click in OpenCb, so a change to the setting takes effect without recreating the
    /// control.
    /// </summary>
    readonly ov _appSettings;
    /// <summary>
    /// Forwarded from the base SelectedIndexChanged only while _doFire is true, and raised once
    /// directly by _formClosed with the popup as sender.
    /// </summary>
    public event EventHandler SelectedIndexChanged2;
    /// <summary>
    /// Hides the settable base property with a read-only one, so colors come only from SetTheme.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete, Browsable(false)]
    public new Color ForeColor => base.ForeColor;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete, Browsable(false)]
    public new Color BackColor => base.BackColor;
    private readonly GvB _colors;
    private readonly Logger _logger;
    private readonly bool _isDesignMode;
    /// <summary>
    /// False while the popup is open, so the SelectedIndex assignment in _formClosed is not
    /// forwarded twice.
    /// </summary>
    bool _doFire;
    bool _isFocused;
    IContainer _components;
    /// <summary>
    /// Native GDI brush handed back for WM_CTLCOLORSTATIC. It is recreated when the background
    /// changes and deleted in Dispose.
    /// </summary>
    IntPtr _bgBrush;
    /// <summary>
    /// Color the current _bgBrush was created with, compared against base.BackColor to decide
    /// whether to recreate it.
    /// </summary>
    Color _bgBrushColor;

    public Reb() {
        _appSettings = ov.qF;
        _colors = GvB.qF;
        _logger = LogManager.GetCurrentClassLogger();
        _doFire = true;
        InitializeComponent();

        // Fixed once at construction and passed to every kVA color lookup.
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            _isDesignMode = true;

        SelectedIndexChanged += _selectedIndexChanged;
        
        DoubleBuffered = true;
    }

    protected override void WndProc(ref Message m) {
        try {
            // The base paint runs first so the custom drawing below lands on top of it.
            base.WndProc(ref m);

            if (m.Msg == PaintingInterop.WM_PAINT) {
                // dynamisch prüfen, da Settings live geändert werden
                SetTheme();

                using (var gr = CreateGraphics()) {
                    var fg = kVA.Hdc(_isDesignMode);
                    var border = _isFocused ? fg : kVA.aMA(_isDesignMode, Enabled);

                    gr.FillRectangle(new SolidBrush(BackColor), ClientRectangle);
                    // DrawRectangle covers one pixel past width and height. With a 120x24 client
                    // area the outline spans x 0..118 and y 0..23, which stays inside the control.
                    gr.DrawRectangle(new Pen(border), new Rectangle(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width - 2, ClientRectangle.Height - 1));
                    if (SelectedItem != null) {
                        var sf = new StringFormat() { LineAlignment = StringAlignment.Center };
                        var fore = kVA.aMA(_isDesignMode, Enabled);
                        gr.DrawString(SelectedItem.ToString(), Font, new SolidBrush(fore), ClientRectangle, sf);
                    }

                    // Drop-down block, 21 pixels wide, starting 30 pixels from the right edge. At
                    // Width 120 it covers x 90..111.
                    var dd = new Rectangle(Width - 30, 4, 21, Height);
                    var fore2 = kVA.aMA(_isDesignMode, Enabled);
                    gr.FillRectangle(new SolidBrush(fore2), dd);

                    var tr = new GraphicsPath();

                    // At 120x24 the arrow points are (96, 7.5), (107, 9) and (101, 17.5). FillPath
                    // closes the two open lines into a triangle.
                    var pt1 = new PointF(Width - 24, (Height - 9) / 2.0f);
                    var pt2 = new PointF(Width - 13, (Height - 6) / 2.0f);
                    var pt3 = new PointF(Width - 19, (Height + 11) / 2.0f);
                    tr.AddLine(pt1, pt2);
                    tr.AddLine(pt2, pt3);

                    gr.SmoothingMode = SmoothingMode.AntiAlias;
                    
                    Color bg;
                    // The arrow uses fg only while dropped down and when fg differs from the block
                    // color. Otherwise it uses the background color, which contrasts with the
                    // block.
                    if (DroppedDown && fg != fore2)
                        bg = fg;
                    else
                        bg = BackColor;
                    gr.FillPath(new SolidBrush(bg), tr);
                }
            }
            else if (m.Msg == PaintingInterop.WM_CTLCOLORSTATIC) {
                SetTheme();
                // WParam is the device context being drawn, and the returned brush paints its
                // background.
                PaintingInterop.SetBkColor(m.WParam, ColorTranslator.ToWin32(base.BackColor));
                // The brush is reused until the theme background changes, so a new native brush is
                // not created on every message.
                if (_bgBrush == IntPtr.Zero || _bgBrushColor != base.BackColor) {
                    if (_bgBrush != IntPtr.Zero)
                        Win32Methods.DeleteObject(_bgBrush);
                    _bgBrush = PaintingInterop.CreateSolidBrush(ColorTranslator.ToWin32(base.BackColor));
                    _bgBrushColor = base.BackColor;
                }
                m.Result = _bgBrush;
            }
        }
        catch (Exception ex) {
            // Exceptions are logged and swallowed, so painting errors never leave WndProc.
            _logger.Error(ex, "_wndProc");
        }
    }

    /// <summary>
    /// Assigns only when the value differs, because setting a color invalidates the control and
    /// this runs during WM_PAINT.
    /// </summary>
    void SetTheme() {
        var back = kVA.xJA(_isDesignMode);
        if (!BackColor.Equals(back))
            base.BackColor = back;
        var fore = kVA.aMA(_isDesignMode, Enabled);
        if (!base.ForeColor.Equals(fore))
            base.ForeColor = fore;
    }

    void _selectedIndexChanged(object sender, EventArgs e) {
        if (!_doFire)
            return;
        SelectedIndexChanged2?.Invoke(sender, e);
    }

    void OpenCb(object sender, EventArgs e) {
        // dynamisch prüfen, da Settings live geändert werden
        if (!_appSettings.eky.fOb.dAb || Items.Count == 0)
            return;
        // With a single item, selecting it directly raises the normal event because _doFire is
        // still true.
        if(Items.Count == 1) {
            SelectedIndex = 0;
            return;
        }

        _doFire = false;
        // Blocks further clicks while the popup is open. Both this and _doFire are restored in
        // _formClosed.
        Enabled = false;
        var lb = new h3b();
        foreach (var item in Items)
            lb.Gf.Add(item.ToString());
        _colors.hVA(this, lb, _formClosed);
        lb.Kd();
    }

    void _formClosed(bWB fc) {
        // When the owner is closing, the control is re-enabled without changing the selection or
        // raising an event.
        if (fc.TQ == CloseReason.FormOwnerClosing) {
            Enabled = true;
            _doFire = true;
            return;
        }

        var lb = (h3b)fc;
        // The first entry of ety is taken as the chosen index.
        SelectedIndex = lb.ety[0];
        Enabled = true;
        _doFire = true;
        SelectedIndexChanged2?.Invoke(fc, EventArgs.Empty);
    }

    protected override void OnLostFocus(EventArgs e) {
        _isFocused = false;
        base.OnLostFocus(e);
        // Repaints so the border switches between the focus and normal colors.
        Invalidate();
    }
    protected override void OnGotFocus(EventArgs e) {
        _isFocused = true;
        base.OnGotFocus(e);
        Invalidate();
    }
    protected override void OnResize(EventArgs eventargs) {
        base.OnResize(eventargs);
        Invalidate();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && _components != null)
            _components.Dispose();
        // The native brush is deleted whether or not disposing is true.
        if (_bgBrush != IntPtr.Zero) {
            Win32Methods.DeleteObject(_bgBrush);
            _bgBrush = IntPtr.Zero;
        }
        base.Dispose(disposing);
    }

    void InitializeComponent() {

        SuspendLayout();

        FlatStyle = FlatStyle.Flat;
        Click += OpenCb;

        ResumeLayout(false);
    }
}
