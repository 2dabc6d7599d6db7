using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

[DefaultEvent("InputTextChanged")]
internal partial class FilteredTextBox : System.Windows.Forms.UserControl
{
    private readonly AppContext appContext = AppContext.Instance;
    private readonly ControlDialogRegistry dialogRegistry = ControlDialogRegistry.Instance;

    /// <summary>
    /// True once the numeric pad widget has taken over the input; validation events are then suppressed.
    /// </summary>
    private bool validationSuppressed;

    /// <summary>
    /// Keeps track of invalid values.
    /// </summary>
    private bool validationCancelled;

    private readonly bool designMode = false;
    private readonly Font defaultFont;
    private bool hasFocus;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel;
    private System.Windows.Forms.TextBox textBox;
    /// <summary>
    /// Occurs when the input text changes.
    /// </summary>
    public event EventHandler InputTextChanged;
    public event EventHandler SelectionChanged;

    /// <summary>
    /// Gets or sets the text associated with this control.
    /// </summary>
    /// <returns>
    /// The text associated with this control.
    /// </returns>
    [DefaultValue("")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Bindable(true)]
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public override string Text
    {
        get => textBox.Text;
        set => textBox.Text = value;
    }

    [Browsable(true)]
    [DefaultValue(CharacterCasing.Normal)]
    public CharacterCasing Casing
    {
        get => textBox.CharacterCasing;
        set => textBox.CharacterCasing = value;
    }

    [DefaultValue(short.MaxValue)]
    [Browsable(true)]
    public int MaxLength
    {
        get => textBox.MaxLength;
        set => textBox.MaxLength = value;
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool Multiline
    {
        get => textBox.Multiline;
        set => textBox.Multiline = value;
    }

    [Browsable(true)]
    [DefaultValue('\0')]
    public char PasswordChar
    {
        get => textBox.PasswordChar;
        set => textBox.PasswordChar = value;
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool IsReadOnly
    {
        get => textBox.ReadOnly;
        set => textBox.ReadOnly = value;
    }

    [Browsable(true)]
    [DefaultValue(HorizontalAlignment.Left)]
    public HorizontalAlignment TextAlignment
    {
        get => textBox.TextAlign;
        set => textBox.TextAlign = value;
    }

    [DefaultValue(0)]
    [Browsable(false)]
    public int SelectionStart
    {
        get => textBox.SelectionStart;
        set => textBox.SelectionStart = value;
    }

    [DefaultValue(0)]
    [Browsable(false)]
    public int SelectionLength
    {
        get => textBox.SelectionLength;
        set => textBox.SelectionLength = value;
    }

    /// <summary>
    /// Gets a value indicating whether the control has input focus.
    /// </summary>
    /// <returns>
    /// true if the control has focus; otherwise, false.
    /// </returns>
    public override bool Focused => textBox.Focused;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete("Use Control.ForeColor")]
    public Color LegacyForeColor => textBox.ForeColor;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete("Use Control.BackColor")]
    public Color LegacyBackColor => textBox.BackColor;

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ValidationEnabled { get; set; } = true;

    [Browsable(true)]
    [DefaultValue(0)]
    public int MinLength { get; set; }

    [Browsable(true)]
    [DefaultValue(0)]
    public int DecimalPlaces { get; set; }

    [Browsable(true)]
    [DefaultValue(1.0)]
    public double Multiplier { get; set; } = 1.0;

    [Browsable(true)]
    [DefaultValue(InputFilter.None)]
    public InputFilter Filter { get; set; }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool AllowNegative { get; set; }

    [Browsable(true)]
    [DefaultValue(null)]
    public List<string> AllowedValues { get; set; }

    /// <summary>
    /// Gets the font for the text in this control.
    /// </summary>
    public override Font Font
    {
        get => base.Font;
        set => base.Font = value == null ? defaultFont : Equals(value, DefaultFont) ? defaultFont : value;
    }

    public FilteredTextBox()
    {
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            designMode = true;
        }

        defaultFont = designMode
            ? new Font("Sitka Text", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0)
            : FontFactory.GetFont(9f, FontStyle.Regular);
        Font = defaultFont;

        if (designMode) return;
        appContext.Simulation.AppearanceChanged += OnAppearanceChanged;
        appContext.Simulation.StyleChanged += OnStyleChanged;
    }

    public void RequestInput() { ShowNumericPad(); }

    private void HandleLoad(object sender, EventArgs e)
    {
        ApplyTextBoxColors();
        ApplyFrameColor();
    }

    private void OnAppearanceChanged() { RefreshColors(); }

    private void OnStyleChanged() { RefreshColors(); }

    private void RefreshColors()
    {
        ApplyTextBoxColors();
        ApplyFrameColor();
    }

    private void HandleEnabledChanged(object sender, EventArgs e)
    {
        ApplyFrameColor();
        ApplyTextBoxColors();
    }

    private void ApplyTextBoxColors()
    {
        textBox.ForeColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
        textBox.BackColor = WindowButtonPainter.GetBorderColor(designMode);
    }

    private void ApplyFrameColor() { base.BackColor = hasFocus ? WindowButtonPainter.GetSuccessColor(designMode) : WindowButtonPainter.GetButtonColor(designMode, Enabled); }

    protected override void OnEnter(EventArgs e)
    {
        hasFocus = true;
        ApplyFrameColor();
        base.OnEnter(e);
    }

    protected override void OnLeave(EventArgs e)
    {
        hasFocus = false;
        ApplyFrameColor();
        base.OnLeave(e);
    }

    /// <summary> Keep track whether the last Validating event canceled validation or not.
    /// If so, we must prevent the Validated event from being executed in the future (if not disabled).
    /// </summary>
    protected override void OnValidating(CancelEventArgs e)
    {
        if (!validationSuppressed)
        {
            base.OnValidating(e);
            validationCancelled = e.Cancel;
        }
    }

    protected override void OnValidated(EventArgs e)
    {
        if (!validationSuppressed) base.OnValidated(e);
    }

    /// <summary>
    /// Keeps the height at the text box's preferred height unless the text box is multiline.
    /// </summary>
    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
        base.SetBoundsCore(x, y, width, textBox.Multiline ? height : textBox.PreferredHeight, specified);
    }

    /// <summary>
    /// Sets the text while the numeric pad widget is disabled.
    /// </summary>
    public void SetTextNoValidation(string text)
    {
        ValidationEnabled = false;
        Text = text;
        ValidationEnabled = appContext.Storage.ExportSettings.TouchInputEnabled;
    }
    /// <summary>
    /// Opens the numeric pad widget when the textbox is clicked.
    /// </summary>
    private void OnTextBoxClick(object sender, EventArgs e)
    {
        OnClick(e);
        ShowNumericPad();
    }
    /// <summary>
    /// Checks whether desired to open the numeric pad widget.
    /// </summary>
    private void ShowNumericPad()
    {
        if (!appContext.Storage.ExportSettings.TouchInputEnabled || !ValidationEnabled) return;
        validationSuppressed = true;

        var inputParms = new NumericEntryDialog
        {
            Suggestions = AllowedValues,
            InputMode = Filter,
            AllowDecimal = AllowNegative,
            MaxLength = MaxLength,
            MinimumValue = MinLength,
            MaximumValue = DecimalPlaces,
            Scale = Multiplier,
            CharacterCasing = Casing,
            EntryText = textBox.Text
        };
        AutoValidate = AutoValidate.Disable;

        if (appContext.Simulation.MainForm == null)
        {
            var keypad = new PanelHostForm
            {
                HostedPanel = inputParms,
            };
            keypad.ShowDialog(); // synchronous 
            OnNumericEntryClosed(inputParms);
            return;
        }
        this.dialogRegistry.AttachDialog(this, inputParms, OnNumericEntryClosed);
    }
    /// <summary>
    /// Takes the pad's text on OK, then runs the validation that was held back while it was open.
    /// </summary>
    private void OnNumericEntryClosed(DialogBase result)
    {
        validationSuppressed = false;
        AutoValidate = AutoValidate.Disable;
        if (result.DialogResult == DialogResult.OK)
        {
            Text = ((NumericEntryDialog)result).EntryText;
            InputTextChanged?.Invoke(this, EventArgs.Empty);
        }
        var args = new CancelEventArgs();
        OnValidating(args);
        if (!args.Cancel) OnValidated(EventArgs.Empty);
        Focus();
    }

    private string savedText;

    private void OnTextBoxEnter(object sender, EventArgs e)
    {
        if (validationCancelled) return;
        // Remember the text so that Escape can restore it.
        savedText = textBox.Text;
    }

    private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
    {
        OnKeyPress(e);
        if (e.KeyChar == (char)27)
        {
            textBox.Text = savedText;
            return;
        }
        if (sender == null || Filter == InputFilter.None) return;
        if (char.IsControl(e.KeyChar)) return;

        // Do not allow multiple decimal points.
        if (e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator && textBox.Text.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal) > -1)
        {
            e.Handled = true;
            return;
        }

        if (Filter == InputFilter.AlphaNumeric
                && (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) return;
        if (Filter == InputFilter.Letters && char.IsLetterOrDigit(e.KeyChar)) return;
        if (Filter == InputFilter.Decimal
            && (char.IsDigit(e.KeyChar) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) return;
        if (Filter == InputFilter.Digits && char.IsDigit(e.KeyChar)) return;
        if (AllowNegative) if (e.KeyChar.ToString() == "-") return;
        e.Handled = true;
    }


    private int lastSelectionStart;
    private int lastSelectionLength;
    /// <summary>
    /// Handle both mouse clicks and shift+arrows
    /// </summary>
    private void RaiseSelectionChanged(EventArgs e)
    {
        if (SelectionStart == lastSelectionStart && SelectionLength == lastSelectionLength) return;
        lastSelectionStart = SelectionStart;
        lastSelectionLength = SelectionLength;
        SelectionChanged?.Invoke(this, e);
    }

    private void OnTextBoxTextChanged(object sender, EventArgs e)
    {
        InputTextChanged?.Invoke(this, e);
        RaiseSelectionChanged(e);
    }

    private void OnTextBoxKeyDown(object sender, KeyEventArgs e) { OnKeyDown(e); }
    private void OnTextBoxKeyUp(object sender, KeyEventArgs e)
    {
        OnKeyUp(e);
        RaiseSelectionChanged(e);
    }
    private void OnTextBoxMouseClick(object sender, MouseEventArgs e)
    {
        OnMouseClick(e);
        RaiseSelectionChanged(e);
    }

    private void OnTextBoxMouseDoubleClick(object sender, MouseEventArgs e) { OnMouseDoubleClick(e); }

    private void OnTextBoxMouseDown(object sender, MouseEventArgs e) { OnMouseDown(e); }

    private void OnTextBoxMouseEnter(object sender, EventArgs e) { OnMouseEnter(e); }

    private void OnTextBoxMouseHover(object sender, EventArgs e) { OnMouseHover(e); }

    private void OnTextBoxMouseLeave(object sender, EventArgs e) { OnMouseLeave(e); }

    private void OnTextBoxMouseMove(object sender, MouseEventArgs e) { OnMouseMove(e); }

    private void OnTextBoxMouseUp(object sender, MouseEventArgs e) { OnMouseUp(e); }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel = new System.Windows.Forms.Panel();
        this.textBox = new System.Windows.Forms.TextBox();
        this.panel.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel.Controls.Add(this.textBox);
        this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel.Location = new System.Drawing.Point(0, 0);
        this.panel.Name = "panel1";
        this.panel.Size = new System.Drawing.Size(200, 23);
        this.panel.TabIndex = 2;
        // 
        // textBox1
        // 
        this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox.Location = new System.Drawing.Point(20, 3);
        this.textBox.Name = "textBox1";
        this.textBox.Size = new System.Drawing.Size(153, 13);
        this.textBox.TabIndex = 0;
        this.textBox.Click += new System.EventHandler(this.OnTextBoxClick);
        this.textBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxMouseClick);
        this.textBox.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
        this.textBox.Enter += new System.EventHandler(this.OnTextBoxEnter);
        this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyDown);
        this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
        this.textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
        this.textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxMouseDoubleClick);
        this.textBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxMouseDown);
        this.textBox.MouseEnter += new System.EventHandler(this.OnTextBoxMouseEnter);
        this.textBox.MouseLeave += new System.EventHandler(this.OnTextBoxMouseLeave);
        this.textBox.MouseHover += new System.EventHandler(this.OnTextBoxMouseHover);
        this.textBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxMouseMove);
        this.textBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTextBoxMouseUp);
        // 
        // NumericUpDown1
        // 
        this.Controls.Add(this.panel);
        this.Name = "NumericUpDown1";
        this.Padding = new System.Windows.Forms.Padding(0);
        this.Size = new System.Drawing.Size(196, 19);
        this.Load += new System.EventHandler(this.HandleLoad);
        this.EnabledChanged += new System.EventHandler(this.HandleEnabledChanged);
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
    internal enum InputFilter
    {
        None = 0,
        AlphaNumeric = 1,
        Letters = 2,
        Decimal = 3,
        Digits = 4,
        Custom = 5,
        Integer = Digits,
        UnsignedInteger = Digits,
        SignedDecimal = Decimal,
        UnsignedDecimal = Decimal,
        UpDown = Decimal,
        DownUp = Decimal,
        Normal = None,
        Plain = None,
        Simple = None,
        Image = None
    }
}
