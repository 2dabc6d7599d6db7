using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// A <see cref="System.Windows.Forms.Label"/> providing colors per <see cref="LabelVisualState"/>.
/// </summary>
class ThemedLabel : System.Windows.Forms.Label
{
    private readonly AppContext appContext;

    readonly bool isInDesigner;

    LabelVisualState _colorState;
    Color _customForeColor;
    bool _useTransparentBackColor;
    bool _showBorder;

    /// <summary>
    /// Used to determine the color used. 
    /// Defaults to <see cref="LabelVisualState.Normal"/>
    /// </summary>
    [DefaultValue(typeof(LabelVisualState), "Normal"), Browsable(true)]
    public LabelVisualState State
    {
        get { return _colorState; }
        set
        {
            _colorState = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Gets or sets whether the background is transparent instead of using the themed back color.
    /// Defaults to <value>false</value>.
    /// </summary>
    [DefaultValue(false), Browsable(true)]
    public bool UseTransparentBackColor
    {
        get { return _useTransparentBackColor; }
        set
        {
            // The setter does not invalidate; the new value takes effect at the next paint.
            _useTransparentBackColor = value;
        }
    }
    /// <summary>
    /// Gets or sets whether to show a rectangle around the label.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public bool ShowBorder
    {
        get { return _showBorder; }
        set
        {
            // Like UseTransparentBackColor, this takes effect only at the next paint.
            _showBorder = value;
        }
    }
    /// <summary>
    /// Gets or sets overriden <see cref="Color"/> instead of using <see cref="State"/>.
    /// Leave/Set <see cref="Color.Empty"/> to revert to normal behavior using <see cref="State"/>.
    /// </summary>
    [Browsable(true)]
    public Color CustomForeColor
    {
        get { return _customForeColor; }
        set
        {
            _customForeColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Hides the fore color in the designer.
    /// </summary>
    [Obsolete("use ColorState instead"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyForeColor => base.ForeColor;

    /// <summary>
    /// Hides the back color in the designer.
    /// </summary>
    [Obsolete("use ColorState and UseTransparentBackColor instead"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyBackColor => base.BackColor;

    /// <summary>
    /// Initializes a new instance of <see cref="ThemedLabel"/>.
    /// </summary>
    public ThemedLabel()
    {
        this.appContext = AppContext.Instance;

        this._colorState = LabelVisualState.Normal;
        this._customForeColor = Color.Empty;
        InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isInDesigner = true;
        }
    }

    /// <summary>
    /// Fires the <see cref="Control.Click"/> event.
    /// </summary>
    public void PerformClick()
    {
        // This raises Click directly, without any mouse input or focus change.
        base.OnClick(EventArgs.Empty);
    }

    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e"><see cref="PaintEventArgs"/>.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        if (!isInDesigner)
        {
            // The background is either transparent or the themed colour. Either value is assigned
            // only when it differs, to avoid another invalidation.
            var bgColor = Color.Transparent;
            if (!_useTransparentBackColor)
            {
                bgColor = WindowButtonPainter.GetBorderColor(isInDesigner);
            }

            if (!base.BackColor.Equals(bgColor))
            {
                base.BackColor = bgColor;
            }
            var fgColor = GetStateForeColor();

            if (!base.ForeColor.Equals(fgColor))
            {
                base.ForeColor = fgColor;
            }
        }
        // The base label painting is not called. Text is drawn here over the background painted
        // with the BackColor set above.
        TextFormatFlags textFormatFlags = WindowButtonPainter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, textFormatFlags);

        if (!_showBorder) return;
        var pen = FontFactory.GetCachedPen(ForeColor, 1.5f, DashStyle.Solid);
        // Width - 1 and Height - 1 keep the right and bottom edges of the border inside the client
        // area.
        e.Graphics.DrawRectangle(pen, this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);

    }

    /// <summary>
    /// Returns the fore color for the disabled state, <see cref="CustomForeColor"/> if set, or the color of the current <see cref="State"/>.
    /// </summary>
    private Color GetStateForeColor()
    {
        // If the colour lookup fails for any reason, white is used so painting still completes.
        try
        {
            // Enabled is checked first, so a disabled label ignores CustomForeColor and State.
            if (!this.Enabled)
            {
                return this.appContext.Storage.ExportSettings.ColorPalette["ColorBlackTrans"];
            }

            if (!_customForeColor.Equals(System.Drawing.Color.Empty))
            {
                return _customForeColor;
            }

            switch (_colorState)
            {
                case LabelVisualState.Normal:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorWhite"];
                case LabelVisualState.Hover:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorYellow"];
                case LabelVisualState.Pressed:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorRed2"];
                // LabelVisualState.Disabled is only a colour choice and is separate from Enabled.
                // It applies while the label is enabled.
                case LabelVisualState.Disabled:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorGreen"];
                case LabelVisualState.Focused:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorGreenDim"];
                default:
                    return Color.White;
            }
        }
        catch (Exception)
        {
            return Color.White;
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
    }
    #endregion


    #region Nested Types

    public enum LabelVisualState
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
        Focused,
        Alert = Pressed,
        Invalid = Pressed,
        Warning = Hover,
        Highlighted = Hover,
        Success = Disabled,
        Active = Disabled,
        Info = Focused
    }
    #endregion
}
