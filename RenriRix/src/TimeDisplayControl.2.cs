/*
 * A WinForms user control shows a pair of values in one of two layouts: degree, minute and second
 * boxes with selector combos, or one decimal box per value. The layout is chosen by the setting
 * appContext.pdb.jTA.Lpb["Lcductrl"]. At Load time it wires validators, fills the combos, applies
 * the current setting and subscribes to appContext.OW.VEA, so later setting changes re-run
 * ApplyDisplayMode. Each layout switch reads the values in the old layout and writes them back in
 * the new one, so the pair carries over. The Values property goes through the same
 * ReadValues/WriteValues pair, using whichever layout is current.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using NLog;

class TimeDisplayControl : UserControl
{
    /// <summary>
    /// Shared context that supplies both the display-mode setting and the change event subscribed
    /// to in Load.
    /// </summary>
    readonly AppContext appContext = AppContext.Ub;
    readonly Logger logger = LogManager.GetLogger("UC.OutputPos");

    private int secondsPrecision = 2;
    [Browsable(true)]
    [Description("Definies amount of decimal places for seconds output.")]
    [DefaultValue(2)]
    [Category("Appearance")]
    public int SecondsPrecision
    {
        get
        {
            return secondsPrecision;
        }
        set
        {
            // The setter only resizes and moves controls and does not reformat existing text, so
            // the new precision shows after the next WriteValues. For example, precision 2 gives
            // nSB 3 and width 130, and the unit label then starts at the box's left plus 130.
            secondsPrecision = value;
            firstSecondsBox.nSB = 1 + secondsPrecision;
            firstSecondsBox.Width = 60 + 35 * secondsPrecision;
            firstUnitLabel.Left = firstSecondsBox.Left + firstSecondsBox.Width;

            // The second row copies the first row's nSB, width and label position, so both rows
            // stay aligned.
            secondSecondsBox.nSB = firstSecondsBox.nSB;
            secondSecondsBox.Width = firstSecondsBox.Width;
            secondUnitLabel.Left = firstUnitLabel.Left;
        }
    }

    private int decimalPrecision = 13;
    [Browsable(true)]
    [Description("Definies amount of decimal places for decimal output.")]
    [DefaultValue(13)]
    [Category("Appearance")]
    public int DecimalPrecision // for decimal.
    {
        get
        {
            return decimalPrecision;
        }
        set
        {
            // For example, precision 13 gives the first box nSB 21 and width 271, and the second
            // box nSB 29 (first plus 8). The width is shared by both boxes.
            decimalPrecision = value;
            firstDecimalBox.nSB = 8 + decimalPrecision;
            firstDecimalBox.Width = 37 + 18 * decimalPrecision;
            firstDecimalUnitLabel.Left = firstDecimalBox.Left + firstDecimalBox.Width;

            secondDecimalBox.nSB = firstDecimalBox.nSB + 8;
            secondDecimalBox.Width = firstDecimalBox.Width;
            secondDecimalUnitLabel.Left = firstDecimalUnitLabel.Left;
        }
    }

    /// <summary>
    /// Reading parses the boxes of the current layout and writing formats into them. The property
    /// is hidden from the designer, so it is never serialized.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Conversions.ValuePair Values
    {
        get { return ReadValues(); }
        set { WriteValues(value); }
    }

    #region Fields

    /// <summary>
    /// Tracks the layout currently on screen. If the setting already equals this initial value, the
    /// first ApplyDisplayMode returns at once and the designer's visibility and label texts stay as
    /// they are.
    /// </summary>
    od.DisplayMode displayMode = od.DisplayMode.kwB;

    private DisplayLabel secondUnitLabel;
    private SearchTextBox secondSecondsBox;
    private DisplayLabel secondSeparatorLabel;
    private SearchTextBox secondMinutesBox;
    private FormatComboBox secondHemisphereBox;
    private SearchTextBox secondDegreesBox;
    private DisplayLabel firstUnitLabel;
    private SearchTextBox firstSecondsBox;
    private DisplayLabel firstSeparatorLabel;
    private SearchTextBox firstMinutesBox;
    private FormatComboBox firstHemisphereBox;
    private SearchTextBox firstDegreesBox;
    private DisplayLabel secondDecimalUnitLabel;
    private SearchTextBox secondDecimalBox;
    private DisplayLabel firstDecimalUnitLabel;
    private SearchTextBox firstDecimalBox;

    #region UserFields

    /// <summary>
    /// Stays null unless assigned elsewhere. Dispose skips it when null.
    /// </summary>
    IContainer components = null;

    #endregion

    #endregion

    #region Constructor, Listener

    /// <summary>
    /// InitializeComponent must run before anything touches the child-control fields, including the
    /// precision setters.
    /// </summary>
    public TimeDisplayControl()
    {
        InitializeComponent();
    }

    void TimeDisplayControl_Load(object sender, EventArgs e)
    {
        // In the designer no validators or subscription are attached, and the setting is not read.
        if (DesignMode) return;
        // Any failure is only logged, so the control can be left with part of this setup done.
        try
        {
            // Both minute boxes share b2B and both seconds boxes share aUb. The degree and decimal
            // boxes of each row get their own handler.
            firstDegreesBox.Validating += new CancelEventHandler(InputValidators.abc);
            firstMinutesBox.Validating += new CancelEventHandler(InputValidators.b2B);
            firstSecondsBox.Validating += new CancelEventHandler(InputValidators.aUb);
            secondDegreesBox.Validating += new CancelEventHandler(InputValidators.j5A);
            secondMinutesBox.Validating += new CancelEventHandler(InputValidators.b2B);
            secondSecondsBox.Validating += new CancelEventHandler(InputValidators.aUb);
            firstDecimalBox.Validating += new CancelEventHandler(InputValidators.D7C);
            secondDecimalBox.Validating += new CancelEventHandler(InputValidators.dpb);

            secondHemisphereBox.jlA(new string[] { "0", "1" });
            firstHemisphereBox.jlA(new string[] { "E", "W" });

            // Runs after the combo lists are filled, since WriteValues assigns the combos' Oob.
            ApplyDisplayMode();

            firstHemisphereBox.Bac = 0;
            secondHemisphereBox.Bac = 0;

            appContext.OW.VEA += OnDisplaySettingsChanged;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "On Load");
        }
    }

    /// <summary>
    /// Refresh display layout.
    /// </summary>
    private void OnDisplaySettingsChanged()
    {
        ApplyDisplayMode();
    }

    #endregion

    #region Functions

    private void ApplyDisplayMode()
    {
        // Leaves the boxes untouched when the mode is unchanged, so repeated change events do not
        // reparse or reformat the text.
        if (displayMode == appContext.pdb.jTA.Lpb["Lcductrl"]) return;
        // Must read before displayMode changes; otherwise ReadValues would parse the boxes of the
        // new, still unfilled layout.
        Conversions.ValuePair values = ReadValues();
        displayMode = appContext.pdb.jTA.Lpb["Lcductrl"];
        WriteValues(values);
        // Mode 0 passes the twelve degree/minute/second controls to dpC and the four decimal
        // controls to JmD. Any other mode value swaps the two calls.
        if ((int)displayMode == 0)
        {
            ControlToggler.dpC(firstDegreesBox);
            ControlToggler.dpC(firstHemisphereBox);
            ControlToggler.dpC(firstMinutesBox);
            ControlToggler.dpC(firstSeparatorLabel);
            ControlToggler.dpC(firstSecondsBox);
            ControlToggler.dpC(firstUnitLabel);
            ControlToggler.dpC(secondDegreesBox);
            ControlToggler.dpC(secondHemisphereBox);
            ControlToggler.dpC(secondMinutesBox);
            ControlToggler.dpC(secondSeparatorLabel);
            ControlToggler.dpC(secondSecondsBox);
            ControlToggler.dpC(secondUnitLabel);
            ControlToggler.JmD(firstDecimalBox);
            ControlToggler.JmD(firstDecimalUnitLabel);
            ControlToggler.JmD(secondDecimalBox);
            ControlToggler.JmD(secondDecimalUnitLabel);
        }
        else
        {
            ControlToggler.JmD(firstDegreesBox);
            ControlToggler.JmD(firstHemisphereBox);
            ControlToggler.JmD(firstMinutesBox);
            ControlToggler.JmD(firstSeparatorLabel);
            ControlToggler.JmD(firstSecondsBox);
            ControlToggler.JmD(firstUnitLabel);
            ControlToggler.JmD(secondDegreesBox);
            ControlToggler.JmD(secondHemisphereBox);
            ControlToggler.JmD(secondMinutesBox);
            ControlToggler.JmD(secondSeparatorLabel);
            ControlToggler.JmD(secondSecondsBox);
            ControlToggler.JmD(secondUnitLabel);
            ControlToggler.dpC(firstDecimalBox);
            ControlToggler.dpC(firstDecimalUnitLabel);
            ControlToggler.dpC(secondDecimalBox);
            ControlToggler.dpC(secondDecimalUnitLabel);
        }
        // The unit labels are refreshed only when the mode actually changes, because of the early
        // return above.
        firstDecimalUnitLabel.Text = ValueFormatter.ePB();
        secondDecimalUnitLabel.Text = ValueFormatter.ePB();
    }

    /// <summary>
    /// Read user input.
    /// </summary>
    private Conversions.ValuePair ReadValues()
    {
        double first, second;
        // In mode 0 each value is built from four parts by S9A. The (int) casts truncate the
        // parsed degrees and minutes toward zero, so a parsed 12.7 becomes 12. Seconds keep their
        // fraction.
        if ((int)displayMode == 0)
        {
            first = Conversions.S9A((int)ValueFormatter.HWA(firstDegreesBox.Text), (string)firstHemisphereBox.Oob, (int)ValueFormatter.HWA(firstMinutesBox.Text), ValueFormatter.HWA(firstSecondsBox.Text));
            second = Conversions.S9A((int)ValueFormatter.HWA(secondDegreesBox.Text), (string)secondHemisphereBox.Oob, (int)ValueFormatter.HWA(secondMinutesBox.Text), ValueFormatter.HWA(secondSecondsBox.Text));
        }
        else
        {
            // In the other mode, each decimal box is parsed directly into one value.
            first = ValueFormatter.HWA(firstDecimalBox.Text);
            second = ValueFormatter.HWA(secondDecimalBox.Text);
        }
        return new Conversions.ValuePair(first, second);
    }

    /// <summary>
    /// Updates Display.
    /// </summary>
    /// <param name="values"></param>
    private void WriteValues(Conversions.ValuePair values)
    {
        // The degree box gets the magnitude of Hdb via Math.Abs, so no minus sign appears there.
        // kVB writes the selector from the full value instead. Seconds are formatted with
        // secondsPrecision places.
        if ((int)displayMode == 0)
        {
            firstDegreesBox.Text = ValueFormatter.Uj(Math.Abs(Conversions.Hdb(values.jS)), 0, false);
            firstHemisphereBox.Oob = Conversions.kVB(Conversions.AngleFormat.jS, values.jS);
            firstMinutesBox.Text = ValueFormatter.zE(Conversions.Rob(values.jS), 0, false);
            firstSecondsBox.Text = ValueFormatter.dzA(Conversions.cga(values.jS), secondsPrecision, false); // output sec instead of decimals.
            secondDegreesBox.Text = ValueFormatter.Uj(Math.Abs(Conversions.Hdb(values.v)), 0, false);
            secondHemisphereBox.Oob = Conversions.kVB(Conversions.AngleFormat.v, values.v);
            secondMinutesBox.Text = ValueFormatter.zE(Conversions.Rob(values.v), 0, false);
            secondSecondsBox.Text = ValueFormatter.dzA(Conversions.cga(values.v), secondsPrecision, false); // output sec instead of decimals.
        }
        else
        {
            // Decimal output uses decimalPrecision and passes a different AngleFormat member for
            // each of the two values.
            firstDecimalBox.Text = ValueFormatter.IsD(Conversions.AngleFormat.jS, values.jS, decimalPrecision);
            secondDecimalBox.Text = ValueFormatter.IsD(Conversions.AngleFormat.v, values.v, decimalPrecision);
        }
    }
    #endregion

    #region Disposing

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // base.Dispose takes care of the child controls in Controls. Only the components container
        // is handled here.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.secondUnitLabel = new DisplayLabel();
        this.secondSecondsBox = new SearchTextBox();
        this.secondSeparatorLabel = new DisplayLabel();
        this.secondMinutesBox = new SearchTextBox();
        this.secondHemisphereBox = new FormatComboBox();
        this.secondDegreesBox = new SearchTextBox();
        this.firstUnitLabel = new DisplayLabel();
        this.firstSecondsBox = new SearchTextBox();
        this.firstSeparatorLabel = new DisplayLabel();
        this.firstMinutesBox = new SearchTextBox();
        this.firstHemisphereBox = new FormatComboBox();
        this.firstDegreesBox = new SearchTextBox();
        this.secondDecimalUnitLabel = new DisplayLabel();
        this.secondDecimalBox = new SearchTextBox();
        this.firstDecimalUnitLabel = new DisplayLabel();
        this.firstDecimalBox = new SearchTextBox();
        this.SuspendLayout();
        //
        // secondUnitLabel
        //
        this.secondUnitLabel.Location = new System.Drawing.Point(399, 60);
        this.secondUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        this.secondUnitLabel.Name = "secondUnitLabel";
        this.secondUnitLabel.Size = new System.Drawing.Size(188, 49);
        this.secondUnitLabel.TabIndex = 66;
        this.secondUnitLabel.Text = "°";
        this.secondUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // secondSecondsBox
        //
        this.secondSecondsBox.aLB = SearchTextBox.TextBoxStyle.mLC;
        this.secondSecondsBox.Location = new System.Drawing.Point(323, 60);
        this.secondSecondsBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondSecondsBox.nSB = 3;
        this.secondSecondsBox.Name = "secondSecondsBox";
        this.secondSecondsBox.Padding = new System.Windows.Forms.Padding(0);
        this.secondSecondsBox.Size = new System.Drawing.Size(76, 49);
        this.secondSecondsBox.TabIndex = 65;
        this.secondSecondsBox.Text = "00";
        //
        // secondSeparatorLabel
        //
        this.secondSeparatorLabel.Location = new System.Drawing.Point(137, 60);
        this.secondSeparatorLabel.Margin = new System.Windows.Forms.Padding(0);
        this.secondSeparatorLabel.Name = "secondSeparatorLabel";
        this.secondSeparatorLabel.Size = new System.Drawing.Size(188, 49);
        this.secondSeparatorLabel.TabIndex = 52;
        this.secondSeparatorLabel.Text = "°";
        this.secondSeparatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // secondMinutesBox
        //
        this.secondMinutesBox.aLB = SearchTextBox.TextBoxStyle.BLC;
        this.secondMinutesBox.dFC = 22;
        this.secondMinutesBox.Location = new System.Drawing.Point(67, 60);
        this.secondMinutesBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondMinutesBox.nSB = 2;
        this.secondMinutesBox.Name = "secondMinutesBox";
        this.secondMinutesBox.Padding = new System.Windows.Forms.Padding(1);
        this.secondMinutesBox.Size = new System.Drawing.Size(134, 49);
        this.secondMinutesBox.TabIndex = 51;
        this.secondMinutesBox.Text = "00";
        //
        // secondHemisphereBox
        //
        this.secondHemisphereBox.ISb = true;
        this.secondHemisphereBox.Location = new System.Drawing.Point(76, 60);
        this.secondHemisphereBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondHemisphereBox.Name = "secondHemisphereBox";
        this.secondHemisphereBox.Size = new System.Drawing.Size(76, 30);
        this.secondHemisphereBox.TabIndex = 50;
        //
        // secondDegreesBox
        //
        this.secondDegreesBox.aLB = SearchTextBox.TextBoxStyle.BLC;
        this.secondDegreesBox.dFC = 25;
        this.secondDegreesBox.Location = new System.Drawing.Point(0, 60);
        this.secondDegreesBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondDegreesBox.nSB = 2;
        this.secondDegreesBox.Name = "secondDegreesBox";
        this.secondDegreesBox.Padding = new System.Windows.Forms.Padding(1);
        this.secondDegreesBox.Size = new System.Drawing.Size(75, 49);
        this.secondDegreesBox.TabIndex = 49;
        this.secondDegreesBox.Text = "00";
        //
        // firstUnitLabel
        //
        this.firstUnitLabel.Location = new System.Drawing.Point(172, 0);
        this.firstUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        this.firstUnitLabel.Name = "firstUnitLabel";
        this.firstUnitLabel.Size = new System.Drawing.Size(125, 49);
        this.firstUnitLabel.TabIndex = 48;
        this.firstUnitLabel.Text = "°";
        this.firstUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // firstSecondsBox
        //
        this.firstSecondsBox.aLB = SearchTextBox.TextBoxStyle.mLC;
        this.firstSecondsBox.Location = new System.Drawing.Point(35, 0);
        this.firstSecondsBox.Margin = new System.Windows.Forms.Padding(0);
        this.firstSecondsBox.nSB = 3;
        this.firstSecondsBox.Name = "firstSecondsBox";
        this.firstSecondsBox.Padding = new System.Windows.Forms.Padding(1);
        this.firstSecondsBox.Size = new System.Drawing.Size(131, 30);
        this.firstSecondsBox.TabIndex = 47;
        this.firstSecondsBox.Text = "00.0";
        //
        // firstSeparatorLabel
        //
        this.firstSeparatorLabel.Location = new System.Drawing.Point(272, 0);
        this.firstSeparatorLabel.Margin = new System.Windows.Forms.Padding(0);
        this.firstSeparatorLabel.Name = "firstSeparatorLabel";
        this.firstSeparatorLabel.Size = new System.Drawing.Size(41, 30);
        this.firstSeparatorLabel.TabIndex = 46;
        this.firstSeparatorLabel.Text = ".";
        this.firstSeparatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // firstMinutesBox
        //
        this.firstMinutesBox.aLB = SearchTextBox.TextBoxStyle.BLC;
        this.firstMinutesBox.dFC = 35;
        this.firstMinutesBox.Location = new System.Drawing.Point(5, 0);
        this.firstMinutesBox.Margin = new System.Windows.Forms.Padding(0);
        this.firstMinutesBox.nSB = 2;
        this.firstMinutesBox.Name = "firstMinutesBox";
        this.firstMinutesBox.Padding = new System.Windows.Forms.Padding(8);
        this.firstMinutesBox.Size = new System.Drawing.Size(75, 49);
        this.firstMinutesBox.TabIndex = 45;
        this.firstMinutesBox.Text = "00";
        //
        // firstHemisphereBox
        //
        this.firstHemisphereBox.ISb = true;
        this.firstHemisphereBox.Location = new System.Drawing.Point(116, 0);
        this.firstHemisphereBox.Margin = new System.Windows.Forms.Padding(0);
        this.firstHemisphereBox.Name = "firstHemisphereBox";
        this.firstHemisphereBox.Size = new System.Drawing.Size(116, 60);
        this.firstHemisphereBox.TabIndex = 38;
        //
        // firstDegreesBox
        //
        this.firstDegreesBox.aLB = SearchTextBox.TextBoxStyle.BLC;
        this.firstDegreesBox.dFC = 25;
        this.firstDegreesBox.Location = new System.Drawing.Point(0, 0);
        this.firstDegreesBox.Margin = new System.Windows.Forms.Padding(0);
        this.firstDegreesBox.nSB = 3;
        this.firstDegreesBox.Name = "firstDegreesBox";
        this.firstDegreesBox.Padding = new System.Windows.Forms.Padding(1);
        this.firstDegreesBox.Size = new System.Drawing.Size(116, 30);
        this.firstDegreesBox.TabIndex = 35;
        this.firstDegreesBox.Text = "00";
        //
        // secondDecimalUnitLabel
        //
        this.secondDecimalUnitLabel.Location = new System.Drawing.Point(472, 37);
        this.secondDecimalUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        this.secondDecimalUnitLabel.Name = "secondDecimalUnitLabel";
        this.secondDecimalUnitLabel.Size = new System.Drawing.Size(32, 49);
        this.secondDecimalUnitLabel.TabIndex = 55;
        this.secondDecimalUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.secondDecimalUnitLabel.Visible = false;
        //
        // secondDecimalBox
        //
        this.secondDecimalBox.aLB = SearchTextBox.TextBoxStyle.iAD;
        this.secondDecimalBox.Location = new System.Drawing.Point(0, 60);
        this.secondDecimalBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondDecimalBox.nSB = 22;
        this.secondDecimalBox.Name = "secondDecimalBox";
        this.secondDecimalBox.Padding = new System.Windows.Forms.Padding(0);
        this.secondDecimalBox.Size = new System.Drawing.Size(163, 49);
        this.secondDecimalBox.TabIndex = 56;
        this.secondDecimalBox.Visible = false;
        //
        // firstDecimalUnitLabel
        //
        this.firstDecimalUnitLabel.Location = new System.Drawing.Point(437, 0);
        this.firstDecimalUnitLabel.Margin = new System.Windows.Forms.Padding(0);
        this.firstDecimalUnitLabel.Name = "firstDecimalUnitLabel";
        this.firstDecimalUnitLabel.Size = new System.Drawing.Size(32, 30);
        this.firstDecimalUnitLabel.TabIndex = 57;
        this.firstDecimalUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.firstDecimalUnitLabel.Visible = false;
        //
        // firstDecimalBox
        //
        this.firstDecimalBox.aLB = SearchTextBox.TextBoxStyle.iAD;
        this.firstDecimalBox.Location = new System.Drawing.Point(0, 0);
        this.firstDecimalBox.Margin = new System.Windows.Forms.Padding(0);
        this.firstDecimalBox.nSB = 32;
        this.firstDecimalBox.Name = "firstDecimalBox";
        this.firstDecimalBox.Padding = new System.Windows.Forms.Padding(8);
        this.firstDecimalBox.Size = new System.Drawing.Size(163, 30);
        this.firstDecimalBox.TabIndex = 58;
        this.firstDecimalBox.Visible = false;
        //
        // TimeDisplayControl
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.secondUnitLabel);
        this.Controls.Add(this.secondSecondsBox);
        this.Controls.Add(this.secondSeparatorLabel);
        this.Controls.Add(this.secondMinutesBox);
        this.Controls.Add(this.secondHemisphereBox);
        this.Controls.Add(this.secondDegreesBox);
        this.Controls.Add(this.firstUnitLabel);
        this.Controls.Add(this.firstSecondsBox);
        this.Controls.Add(this.firstSeparatorLabel);
        this.Controls.Add(this.firstMinutesBox);
        this.Controls.Add(this.firstHemisphereBox);
        this.Controls.Add(this.firstDegreesBox);
        this.Controls.Add(this.secondDecimalUnitLabel);
        this.Controls.Add(this.secondDecimalBox);
        this.Controls.Add(this.firstDecimalUnitLabel);
        this.Controls.Add(this.firstDecimalBox);
        this.Font = new System.Drawing.Font("Consolas", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = "UC.OutputPos";
        this.Size = new System.Drawing.Size(497, 221);
        this.Load += new System.EventHandler(this.TimeDisplayControl_Load);
        this.ResumeLayout(false);

    }

    #endregion
}
