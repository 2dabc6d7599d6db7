/*
 * A dialog for editing a set of numeric values that are laid out around a drawn symbol, or for
 * showing only a title and caption, depending on Kind. The caller sets the properties and Kind
 * before showing it. Load hides every optional field, reveals and fills the ones that Kind needs,
 * and hooks up validators and the application's Simulation events. It then calls ArrangeOrPaint in
 * arrange mode to position the fields and the button panel, and only then centres and shows the
 * form. Each later paint of contentPanel calls ArrangeOrPaint again in draw mode, so that pass
 * must follow the same geometry. Text that passes validation is parsed back into the properties by
 * the Validated handlers, and Dispose removes the event subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NLog;

/// <summary>
/// 値入力ダイアログ
/// </summary>
internal class ValueEditorForm : DialogBase
{
    #region 独自定義

    /// <summary>
    /// Values are explicit and compared by range and as ints elsewhere in this form, so reordering
    /// or renumbering changes which layout a kind gets.
    /// </summary>
    public enum ValueKind
    {
        /// <summary>
        /// Bare through Lower (0 to 7) are the symbol kinds, which get a symbol image, lines and
        /// value fields. Load and ArrangeOrPaint select them with a range test.
        /// </summary>
        Bare = 0,
        Labeled = 1,
        Ruled = 2,
        Spread = 3,
        Dashed = 4,
        Offset = 5,
        Upper = 6,
        Lower = 7,
        /// <summary>
        /// TextOnly through Custom (8 to 14) set only the title and caption. ArrangeOrPaint treats
        /// every value above Lower, up to Custom, as caption-only.
        /// </summary>
        TextOnly = 8,
        Caption = 9,
        Legend = 10,
        WideText = 11,
        WideCaption = 12,
        Wide = 13,
        Custom = 14,
    }

    /// <summary>
    /// Load reads this once to choose the fields, and every paint reads it again to choose what to
    /// draw, so it must be set before the form is shown and left unchanged afterwards.
    /// </summary>
    public ValueKind Kind { get; set; }

    /// <summary>
    /// Copied into captionLabel during Load for every kind, including the symbol kinds.
    /// </summary>
    public string Caption { get; set; }

    /// <summary>
    /// Passed with Rank, Tier and Code to IconRenderer, both for the symbol image and for each
    /// arrow image.
    /// </summary>
    public string Symbol { get; set; }

    /// <summary>
    /// For the Dashed and Offset layouts, Rank and Tier also choose the arrow offsets, unless Code
    /// has an icon override.
    /// </summary>
    public int Rank { get; set; }

    public int Tier { get; set; }

    public string Code { get; set; }

    /// <summary>
    /// Formatted into premiumTextBox on Load and replaced by PremiumTextBox_Validated. The caller
    /// reads the edited value here after OK. Price, Rate, Volume, Strike and Yield follow the same
    /// round trip through their own boxes.
    /// </summary>
    public double Premium { get; set; }

    public double Price { get; set; }

    public double Rate { get; set; }

    public double Volume { get; set; }

    public double Strike { get; set; }

    public double Yield { get; set; }

    public SphericalGeoMath.GeoPoint NumberFormat { get; set; }

    public double Notional { get; set; }

    public NamedItem ValueRange { get; set; }

    /// <summary>
    /// Write-only. It forwards the value to the settings panel's ShowReset.
    /// </summary>
    public bool ReadOnly
    {
        set
        {
            settingsPanel.ShowReset = value;
        }
    }

    /// <summary>
    /// Holds no state of its own. It reads and writes settingsPanel.Options directly.
    /// </summary>
    public SettingsPanel.OptionsModel EntryMode
    {
        get
        {
            return settingsPanel.Options;
        }
        set
        {
            settingsPanel.Options = value;
        }
    }

    #endregion

    #region private

    /// <summary>
    /// Layout constants are loaded once per type and shared by the arrange and paint passes, so
    /// changing one moves fields and lines together.
    /// </summary>
    private static readonly int CenterX = Module1.xa<int>(1988313295u);
    /// <summary>
    /// Spacing in pixels between the symbol, the lines and the fields. Every layout uses it both as
    /// a margin and, doubled, as line length.
    /// </summary>
    private static readonly int Gap = Module1.wr<int>(3831255986u);
    /// <summary>
    /// Passed with SymbolScale to IconRenderer.DrawStatusImage when building the symbol image.
    /// </summary>
    private static readonly int SymbolSize = Module1.wr<int>(2415991173u);
    private static readonly float SymbolScale = Module1.wr<float>(2869631750u);
    /// <summary>
    /// Multiplies the symbol width to give the vertical drop of the sloped line in the Dashed and
    /// Offset layouts.
    /// </summary>
    private static readonly double Slope = Module1.wp<double>(3406581010u);

    /// <summary>
    /// Its Simulation object supplies the events that Load subscribes to and Dispose removes.
    /// </summary>
    private readonly AppContext _appContext = AppContext.Instance;

    /// <summary>
    /// Nlog.Logger
    /// </summary>
    private readonly Logger _logger = LogManager.GetLogger(Module1.wr<string>(3751923567u));

    /// <summary>
    /// Dispose disposes this only when it is non-null.
    /// </summary>
    private IContainer components;
    private ContentPanel contentPanel;
    private ThemedButton cancelButton;
    private ThemedButton okButton;
    private SettingsPanel settingsPanel;
    private ThemedLabel titleLabel;
    private ThemedLabel rateUnitLabel;
    private ThemedLabel priceUnitLabel;
    private ThemedLabel premiumUnitLabel;
    private FilteredTextBox rateTextBox;
    private FilteredTextBox priceTextBox;
    private FilteredTextBox premiumTextBox;
    private ThemedLabel yieldUnitLabel;
    private ThemedLabel strikeUnitLabel;
    private FilteredTextBox yieldTextBox;
    private ThemedLabel yieldLabel;
    private FilteredTextBox strikeTextBox;
    private ThemedLabel strikeLabel;
    private ThemedLabel volumeUnitLabel;
    private FilteredTextBox volumeTextBox;
    private ThemedLabel volumeLabel;
    private ContentPanel buttonPanel;
    private ThemedLabel captionLabel;

    #endregion

    #region 初期化

    public ValueEditorForm()
    {
        // Builds the controls and wires the Load, KeyDown, Painted and Validated handlers. Nothing
        // that depends on Kind happens until Load.
        InitializeComponent();
    }

    #endregion

    #region イベントハンドラ

    /// <summary>
    /// Runs once before first display, so every property it reads must already be set by the
    /// caller.
    /// </summary>
    private void ValueEditorForm_Load(object sender, EventArgs e)
    {
        // In the designer, nothing is formatted, subscribed or moved.
        if (this.DesignMode)
        {
            return;
        }

        // Kept hidden while fields are revealed and moved, and made visible only after layout and
        // centring.
        this.Visible = false;
        // Visible = true is the last statement in the try block, so if any earlier step throws,
        // the exception is logged and the form stays hidden.
        try
        {
            // Hides every optional field first so each kind reveals only its own set. The paint
            // pass also places only those fields.
            WindowButtonPainter.HideControl(premiumTextBox);
            WindowButtonPainter.HideControl(premiumUnitLabel);
            WindowButtonPainter.HideControl(priceTextBox);
            WindowButtonPainter.HideControl(priceUnitLabel);
            WindowButtonPainter.HideControl(rateTextBox);
            WindowButtonPainter.HideControl(rateUnitLabel);
            WindowButtonPainter.HideControl(volumeLabel);
            WindowButtonPainter.HideControl(volumeTextBox);
            WindowButtonPainter.HideControl(volumeUnitLabel);
            WindowButtonPainter.HideControl(strikeLabel);
            WindowButtonPainter.HideControl(strikeTextBox);
            WindowButtonPainter.HideControl(strikeUnitLabel);
            WindowButtonPainter.HideControl(yieldLabel);
            WindowButtonPainter.HideControl(yieldTextBox);
            WindowButtonPainter.HideControl(yieldUnitLabel);
            WindowButtonPainter.HideControl(rateTextBox);
            WindowButtonPainter.HideControl(rateUnitLabel);

            // A Kind value outside the enum matches no case and leaves the title text unchanged.
            switch (Kind)
            {
                case ValueKind.Bare:
                case ValueKind.Labeled:
                case ValueKind.Ruled:
                case ValueKind.Spread:
                case ValueKind.Dashed:
                case ValueKind.Offset:
                case ValueKind.Upper:
                case ValueKind.Lower:
                    titleLabel.Text = Module1.xf<string>(21473759u);
                    WindowButtonPainter.RevealControl(premiumTextBox);
                    WindowButtonPainter.RevealControl(premiumUnitLabel);
                    // The same Formatter pairing appears in each field: the text is written here
                    // with a Format method, and the matching Validated handler reads it back with
                    // a Parse method.
                    premiumTextBox.Text = Formatter.FormatOffsetUnit(Premium, 0, false);

                    // Bare and Labeled show strike and yield under the premium field, and the
                    // other symbol kinds show price instead.
                    if (Kind == ValueKind.Bare || Kind == ValueKind.Labeled)
                    {
                        WindowButtonPainter.RevealControl(strikeLabel);
                        WindowButtonPainter.RevealControl(strikeTextBox);
                        WindowButtonPainter.RevealControl(strikeUnitLabel);
                        strikeTextBox.Text = Formatter.FormatRatioRounded(Strike, 0, false, 1);
                        WindowButtonPainter.RevealControl(yieldLabel);
                        WindowButtonPainter.RevealControl(yieldTextBox);
                        WindowButtonPainter.RevealControl(yieldUnitLabel);
                        yieldTextBox.Text = Formatter.FormatScaleUnit(Yield, 0, false);
                    }
                    else
                    {
                        WindowButtonPainter.RevealControl(priceTextBox);
                        WindowButtonPainter.RevealControl(priceUnitLabel);
                        priceTextBox.Text = Formatter.FormatOffsetUnit(Price, 0, false);
                    }

                    // The sloped layouts also need the rate field beside the dotted extension.
                    if (Kind == ValueKind.Dashed || Kind == ValueKind.Offset)
                    {
                        WindowButtonPainter.RevealControl(rateTextBox);
                        WindowButtonPainter.RevealControl(rateUnitLabel);
                        rateTextBox.Text = Formatter.FormatArea(Rate, 0, false);
                    }

                    // Volume is revealed only for the two kinds whose int values equal the numbers
                    // returned from Module1. This is why the enum's numbering matters.
                    if ((int)Kind == Module1.xa<int>(638771444u) || (int)Kind == Module1.xf<int>(569712636u))
                    {
                        WindowButtonPainter.RevealControl(volumeLabel);
                        WindowButtonPainter.RevealControl(volumeTextBox);
                        WindowButtonPainter.RevealControl(volumeUnitLabel);
                        volumeTextBox.Text = Formatter.FormatRatioRounded(Volume, 0, false, 1);
                    }
                    break;
                case ValueKind.TextOnly:
                    titleLabel.Text = Module1.ws<string>(3102796911u);
                    break;
                case ValueKind.Caption:
                    titleLabel.Text = Module1.xa<string>(1497322659u);
                    break;
                case ValueKind.Legend:
                    titleLabel.Text = Module1.wp<string>(750539153u);
                    break;
                case ValueKind.WideText:
                    titleLabel.Text = Module1.xf<string>(1032544882u);
                    // Wide kinds stretch the caption to the settings panel's width.
                    captionLabel.Width = settingsPanel.Width;
                    break;
                case ValueKind.WideCaption:
                    titleLabel.Text = Module1.xf<string>(592876334u);
                    captionLabel.Width = settingsPanel.Width;
                    break;
                case ValueKind.Wide:
                    titleLabel.Text = Module1.ws<string>(3931818771u);
                    captionLabel.Width = settingsPanel.Width;
                    break;
                case ValueKind.Custom:
                    titleLabel.Text = Module1.wr<string>(1645944468u);
                    captionLabel.Width = settingsPanel.Width;
                    break;
            }

            // The caption text is set for every kind, but captionLabel is moved beside the title
            // only in the caption-only branch of ArrangeOrPaint.
            captionLabel.Text = Caption;

            // The validators run before the Validated handlers below. WinForms raises Validated
            // only when Validating is not cancelled, so only accepted text is parsed back into the
            // properties.
            premiumTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            priceTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            // The rate field uses an integer validator, while the other five fields use double
            // validators. Two of those double validators also check against a limit.
            rateTextBox.Validating += new CancelEventHandler(InputValidators.ValidateIntMinimum);
            volumeTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            yieldTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDouble);
            strikeTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDouble);

            // Keeps unit labels and colours in step with application-wide changes while the dialog
            // is open.
            _appContext.Simulation.UnitsChanged += new Action(OnUnitsChanged);
            // A display-mode change recolours the form by calling ApplyColors directly, with no
            // relayout.
            _appContext.Simulation.DisplayModeChanged += new Action(ApplyColors);

            // Colours and unit texts are set before the first layout and paint.
            ApplyColors();
            UpdateUnitLabels();

            // The result decides how the settings panel applies its options on first show. A later
            // unit change always passes false.
            bool applyOptions = (int)Kind == Module1.xf<int>(1570778478u)
                || (int)Kind == Module1.ws<int>(25092843u)
                || (int)Kind == Module1.xa<int>(95693747u);
            settingsPanel.ApplyOptions(applyOptions);

            // Positions every field and the button panel without drawing. The Painted handler
            // later repeats the same geometry with drawing on, so lines and arrows meet the fields
            // placed here.
            ArrangeOrPaint(true, null);

            // Centred only after arranging, because the auto-sized form's size follows the
            // positions set above.
            this.Location = CenterPoint();
            this.Visible = true;
        }
        catch (Exception ex)
        {
            // Logging here swallows the exception, so the caller's ShowDialog does not see the
            // failure.
            _logger.Error(ex, Module1.wr<string>(3102978671u));
        }
    }

    /// <summary>
    /// Repaints the symbol, lines and arrows over the fields placed during Load.
    /// </summary>
    private void ContentPanel_Painted(object sender, PaintEventArgs e)
    {
        // Draws with the same constants and properties that the arrange pass used. In the Upper
        // and Lower layouts it also reads priceTextBox's current position, so the lines line up
        // with the fields only while Kind and the control sizes match what Load arranged.
        ArrangeOrPaint(false, e.Graphics);
    }

    private void PremiumTextBox_Validated(object sender, EventArgs e)
    {
        // Parses the accepted text back into the property read by the caller after OK.
        Premium = Formatter.ParseOffsetUnit(premiumTextBox.Text);
    }

    private void PriceTextBox_Validated(object sender, EventArgs e)
    {
        // Uses the same parse as premium, because both fields are written with FormatOffsetUnit.
        Price = Formatter.ParseOffsetUnit(priceTextBox.Text);
    }

    private void RateTextBox_Validated(object sender, EventArgs e)
    {
        // Paired with the FormatArea call that filled the box on Load.
        Rate = Formatter.ParseArea(rateTextBox.Text);
    }

    private void VolumeTextBox_Validated(object sender, EventArgs e)
    {
        // Volume and Strike are written with FormatRatioRounded but read back with ParseRatioBase.
        Volume = Formatter.ParseRatioBase(volumeTextBox.Text);
    }

    private void StrikeTextBox_Validated(object sender, EventArgs e)
    {
        Strike = Formatter.ParseRatioBase(strikeTextBox.Text);
    }

    private void YieldTextBox_Validated(object sender, EventArgs e)
    {
        // Paired with FormatScaleUnit from Load.
        Yield = Formatter.ParseScaledValue(yieldTextBox.Text);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // The properties hold whatever the Validated handlers last stored, so a value the user
        // never accepted keeps its original value.
        CloseWithResult(DialogResult.OK);
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        // The cancel button also has DialogResult.Cancel set in InitializeComponent, and the
        // cancel key path calls BOB as well.
        BOB();
    }

    private void ValueEditorForm_KeyDown(object sender, KeyEventArgs e)
    {
        // This handler receives keys because HandlesKeys is set to true in InitializeComponent.
        Keys key = e.KeyCode;
        // One key goes through the OK button's click, so it takes the same path as a mouse click.
        // The other key cancels.
        if (key == (Keys)Module1.xa<int>(2508258927u))
        {
            okButton.PerformClick();
            e.Handled = true;
            return;
        }

        if (key == (Keys)Module1.wr<int>(664367377u))
        {
            BOB();
            e.Handled = true;
        }
    }

    #endregion

    #region 描画・配置

    /// <summary>
    /// 記号・線・入力欄を配置(arrangeOnly)または描画する
    /// </summary>
    private void ArrangeOrPaint(bool arrangeOnly, Graphics graphics = null)
    {
        // Enabled is passed as a fixed true, so the lines keep the enabled colour whatever the
        // form's own Enabled state is.
        Color lineColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        Pen linePen = FontFactory.GetSharedPen(lineColor, Module1.wp<float>(620560507u), DashStyle.Solid);
        // Width of a field together with its unit label, which is the space reserved beside the
        // symbol.
        int editWidth = premiumTextBox.Width + premiumUnitLabel.Width;
        // The premium box's height stands in for every field, so each layout assumes all boxes are
        // the same height.
        int editHeight = premiumTextBox.Height;
        int arrowShiftX = 0;
        int arrowShiftY = 0;

        // Arrow offsets apply only to the two sloped layouts. An icon override takes precedence
        // over the Rank/Tier rule.
        if (Kind == ValueKind.Dashed || Kind == ValueKind.Offset)
        {
            // Only the Dashed and Offset branches below read arrowShiftX and arrowShiftY. In every
            // other kind they stay 0 and are unused.
            if (IconRenderer.HasIconOverride(Code))
            {
                arrowShiftX = 5;
                arrowShiftY = Module1.wr<int>(1220566248u);
            }
            else if ((Rank == 0 || Rank == Module1.xf<int>(1449049732u)) && Tier <= 2)
            {
                arrowShiftX = Module1.wp<int>(1687167847u);
                arrowShiftY = Module1.ws<int>(835210922u);
            }
            else
            {
                arrowShiftX = Module1.ws<int>(25092843u);
                arrowShiftY = 2;
            }
        }

        // Default bottom, used when no symbol image is drawn.
        int bottom = Module1.xa<int>(4245706707u);

        // Relies on the enum order: Bare through Lower are the kinds that draw a symbol, and the
        // kinds after Lower only carry a caption.
        if (Kind >= ValueKind.Bare && Kind <= ValueKind.Lower)
        {
            // Rebuilt on every call, in both the arrange and the paint pass. The flag argument is
            // true only for the kind whose int value matches the number returned from Module1.
            Bitmap symbolImage = IconRenderer.DrawStatusImage(Symbol, Rank, Tier, Code, SymbolSize, SymbolScale,
                (int)Kind == Module1.xa<int>(2592648602u), null);
            // Without an image, no line is drawn and no field is placed, so the fields keep their
            // designer positions and bottom keeps its default.
            if (symbolImage != null)
            {
                if (!arrangeOnly)
                {
                    // Centred horizontally on CenterX at the panel's top edge.
                    graphics.DrawImage(symbolImage, CenterX - symbolImage.Width / 2, 0);
                }

                // The default from Module1 is replaced by the image height. Each case below then
                // moves bottom further down to the lowest element it places.
                bottom = symbolImage.Height;
                int symbolBottom = symbolImage.Height;
                int lineEnd;
                int branchX;
                int slopeY;
                Bitmap arrowImage;

                switch (Kind)
                {
                    case ValueKind.Bare:
                    case ValueKind.Labeled:
                        // Leaves room for the premium field beside the stem. It sits Gap below the
                        // symbol, with Gap below it too. For example, symbolBottom 40, editHeight
                        // 20 and Gap 4 give lineEnd 68, with the field spanning 44 to 64.
                        lineEnd = symbolBottom + editHeight + Gap * 2;
                        ArrangeStem(arrangeOnly, graphics, linePen, symbolBottom, lineEnd);
                        // The angle passed here sets the arrow's direction for this layout. Each
                        // case passes its own angle.
                        arrowImage = CreateArrowImage(Module1.xf<float>(887652438u));
                        // Starts the arrow 2 px above the stem's end so the two overlap with no
                        // visible gap.
                        bottom = lineEnd - 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawImage(arrowImage, CenterX - arrowImage.Width / 2, bottom);
                        }
                        // Bare and Labeled end with the arrow's lower edge, and the button panel
                        // goes below it.
                        bottom += arrowImage.Height;
                        break;

                    case ValueKind.Ruled:
                        lineEnd = symbolBottom + editHeight + Gap * 2;
                        ArrangeStem(arrangeOnly, graphics, linePen, symbolBottom, lineEnd);
                        // Sits left of the symbol by one field width plus two gaps, so the price
                        // field fits on the horizontal line with Gap on each side. The extra 2 px
                        // lets the arrow cover the line's end.
                        branchX = CenterX - symbolImage.Width / 2 - editWidth - Gap * 2 - 2;
                        if (!arrangeOnly)
                        {
                            // Starts 2 px right of CenterX so the horizontal line overlaps the
                            // stem and leaves no gap at the corner.
                            graphics.DrawLine(linePen, CenterX + 2, lineEnd, branchX, lineEnd);
                        }
                        else
                        {
                            // Centred vertically on the horizontal line.
                            PlaceField(priceTextBox, priceUnitLabel, lineEnd - editHeight / 2, branchX + Gap);
                        }
                        arrowImage = CreateArrowImage(Module1.wp<float>(1029912547u));
                        // Centres the arrow on the line's end. bottom then becomes the arrow's
                        // lower edge.
                        bottom = lineEnd - arrowImage.Height / 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawImage(arrowImage, branchX - arrowImage.Width + Module1.wr<int>(2526492409u), bottom);
                        }
                        bottom += arrowImage.Height;
                        break;

                    case ValueKind.Spread:
                        lineEnd = symbolBottom + editHeight + Gap * 2;
                        ArrangeStem(arrangeOnly, graphics, linePen, symbolBottom, lineEnd);
                        // Mirrors Ruled to the right. For example, CenterX 100, a symbol width of
                        // 32, editWidth 60 and Gap 4 give branchX = 100 + 16 + 60 + 8 + 2 = 186.
                        // The field and its unit then start at 120 and end at 180.
                        branchX = CenterX + symbolImage.Width / 2 + editWidth + Gap * 2 + 2;
                        if (!arrangeOnly)
                        {
                            // Starts 1 px left of CenterX so the line overlaps the stem.
                            graphics.DrawLine(linePen, CenterX - 1, lineEnd, branchX, lineEnd);
                        }
                        else
                        {
                            PlaceField(priceTextBox, priceUnitLabel, lineEnd - editHeight / 2, CenterX + symbolImage.Width / 2 + Gap);
                        }
                        arrowImage = CreateArrowImage(Module1.wr<float>(2367869388u));
                        bottom = lineEnd - arrowImage.Height / 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawImage(arrowImage, branchX - Module1.wr<int>(2526492409u), bottom);
                        }
                        bottom += arrowImage.Height;
                        break;

                    case ValueKind.Dashed:
                        lineEnd = symbolBottom + editHeight + Gap * 2;
                        ArrangeStem(arrangeOnly, graphics, linePen, symbolBottom, lineEnd);
                        // The sloped line reaches one full symbol width to the left of centre.
                        branchX = CenterX - symbolImage.Width;
                        // The sloped line falls in proportion to one symbol width. For a 32 px
                        // image and a Slope of 0.5, it ends 16 px below lineEnd - 1. The cast
                        // drops any fraction.
                        slopeY = (int)(lineEnd - 1 + symbolImage.Width * Slope);
                        if (!arrangeOnly)
                        {
                            graphics.DrawLine(linePen, CenterX, lineEnd - 1, branchX, slopeY);
                        }
                        else
                        {
                            // Placed just above the sloped line's far end, Gap clear of it.
                            PlaceField(priceTextBox, priceUnitLabel, slopeY - editHeight - Gap, branchX);
                        }
                        if (!arrangeOnly)
                        {
                            Pen dotPen = FontFactory.GetSharedPen(lineColor, Module1.xf<float>(839304444u), DashStyle.Dot);
                            // The dotted extension continues the stem downward by two gaps, and
                            // the rate field sits beside it.
                            graphics.DrawLine(dotPen, CenterX, lineEnd, CenterX, lineEnd + Gap * 2);
                        }
                        else
                        {
                            // The rate field's top is lineEnd, to the right of the dotted
                            // extension, with Gap between them.
                            PlaceField(rateTextBox, rateUnitLabel, lineEnd, CenterX + Gap);
                        }
                        arrowImage = CreateArrowImage(Module1.wr<float>(1338787402u));
                        // arrowShiftY and arrowShiftX, chosen above from the icon, Rank and Tier,
                        // nudge the arrow onto the sloped line's end.
                        bottom = slopeY - arrowShiftY;
                        if (!arrangeOnly)
                        {
                            graphics.DrawImage(arrowImage, branchX - arrowImage.Width + arrowShiftX, bottom);
                        }
                        bottom += arrowImage.Height;
                        break;

                    case ValueKind.Offset:
                        lineEnd = symbolBottom + editHeight + Gap * 2;
                        ArrangeStem(arrangeOnly, graphics, linePen, symbolBottom, lineEnd);
                        // Mirrors Dashed to the right.
                        branchX = CenterX + symbolImage.Width;
                        slopeY = (int)(lineEnd - 1 + symbolImage.Width * Slope);
                        if (!arrangeOnly)
                        {
                            graphics.DrawLine(linePen, CenterX, lineEnd - 1, branchX, slopeY);
                        }
                        else
                        {
                            // Centres the field and its unit label horizontally on the sloped
                            // line's far end, since left is branchX minus half of editWidth.
                            PlaceField(priceTextBox, priceUnitLabel, slopeY - editHeight - Gap, branchX - editWidth / 2);
                        }
                        if (!arrangeOnly)
                        {
                            Pen dotPen = FontFactory.GetSharedPen(lineColor, Module1.ws<float>(2038807140u), DashStyle.Dot);
                            graphics.DrawLine(dotPen, CenterX, lineEnd, CenterX, lineEnd + Gap * 2);
                        }
                        else
                        {
                            // Places the rate field to the left of the dotted extension, offset by
                            // a number returned from Module1.
                            PlaceField(rateTextBox, rateUnitLabel, lineEnd, CenterX - editWidth + Module1.wr<int>(1451297355u));
                        }
                        arrowImage = CreateArrowImage(Module1.wp<float>(1884433878u));
                        bottom = slopeY - arrowShiftY;
                        if (!arrangeOnly)
                        {
                            // Mirrors the Dashed arrow: the shift is subtracted from branchX here,
                            // where Dashed adds it to branchX minus the arrow's width.
                            graphics.DrawImage(arrowImage, branchX - arrowShiftX, bottom);
                        }
                        bottom += arrowImage.Height;
                        break;

                    case ValueKind.Upper:
                        // No stem here. The horizontal line runs 2 px above the symbol's bottom,
                        // and the vertical line rises from its far end.
                        symbolBottom -= 2;
                        // With CenterX 100, a symbol width of 32, editWidth 60 and Gap 4, branchX
                        // = 100 - 16 - 60 - 8 = 16. The price field then starts at 20.
                        branchX = CenterX - symbolImage.Width / 2 - editWidth - Gap * 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawLine(linePen, CenterX, symbolBottom, branchX, symbolBottom);
                        }
                        else
                        {
                            PlaceField(priceTextBox, priceUnitLabel, symbolBottom - editHeight / 2, branchX + Gap);
                        }
                        // Read after PlaceField so that, in arrange mode, bottom reflects the
                        // position just set. In paint mode it reads the position left by the
                        // arrange pass.
                        bottom = priceTextBox.Top + priceTextBox.Height;
                        // lineEnd lies above symbolBottom here, so the vertical line and arrow
                        // point upward.
                        lineEnd = symbolBottom - editHeight - Gap * 2;
                        if (!arrangeOnly)
                        {
                            // Starts 2 px below the horizontal line so the two lines join at the
                            // corner.
                            graphics.DrawLine(linePen, branchX, symbolBottom + 2, branchX, lineEnd);
                        }
                        else
                        {
                            // Puts premium above the price field, centred on the vertical line by
                            // the box width only. Its unit label hangs to the right.
                            PlaceField(premiumTextBox, premiumUnitLabel, symbolBottom - editHeight - Gap, branchX - premiumTextBox.Width / 2);
                        }
                        arrowImage = CreateArrowImage(Module1.ws<float>(1865313113u));
                        if (!arrangeOnly)
                        {
                            // Sets the arrow's top so that its lower 2 px overlap the top of the
                            // vertical line. The arrow sits above everything else, so bottom is
                            // not moved past it.
                            graphics.DrawImage(arrowImage, branchX - arrowImage.Width / 2, lineEnd - arrowImage.Height + 2);
                        }
                        // In Upper and Lower, bottom stays at the price field's lower edge, so the
                        // buttons are placed just below that field.
                        break;

                    case ValueKind.Lower:
                        symbolBottom -= 2;
                        // Mirrors Upper to the right.
                        branchX = CenterX + symbolImage.Width / 2 + editWidth + Gap * 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawLine(linePen, CenterX, symbolBottom, branchX, symbolBottom);
                        }
                        else
                        {
                            // The field and its unit label end Gap short of branchX, so they stay
                            // clear of the vertical line.
                            PlaceField(priceTextBox, priceUnitLabel, symbolBottom - editHeight / 2, branchX - editWidth - Gap);
                        }
                        bottom = priceTextBox.Top + priceTextBox.Height;
                        lineEnd = symbolBottom - editHeight - Gap * 2;
                        if (!arrangeOnly)
                        {
                            graphics.DrawLine(linePen, branchX, symbolBottom + 2, branchX, lineEnd);
                        }
                        else
                        {
                            PlaceField(premiumTextBox, premiumUnitLabel, symbolBottom - editHeight - Gap, branchX - premiumTextBox.Width / 2);
                        }
                        arrowImage = CreateArrowImage(Module1.ws<float>(1865313113u));
                        if (!arrangeOnly)
                        {
                            graphics.DrawImage(arrowImage, branchX - arrowImage.Width / 2, lineEnd - arrowImage.Height + 2);
                        }
                        break;
                }
            }
        }
        else if (Kind > ValueKind.Lower && Kind <= ValueKind.Custom && arrangeOnly)
        {
            // Places the caption on the title's line, directly after it.
            captionLabel.Top = titleLabel.Top;
            captionLabel.Left = titleLabel.Right;
            // For the one kind whose int value matches the number returned from Module1, the
            // settings panel is hidden and the buttons are given fixed tops and a right margin
            // instead.
            if ((int)Kind == Module1.ws<int>(1495471005u))
            {
                WindowButtonPainter.HideControl(settingsPanel);
                buttonPanel.Margin = new Padding(0, 0, Module1.xa<int>(915765483u), 0);
                okButton.Top = 7;
                cancelButton.Top = Module1.xa<int>(2592648602u);
            }
        }

        if (arrangeOnly)
        {
            // Puts the buttons below the lowest element placed, with a fixed margin.
            buttonPanel.Top = bottom + Module1.xf<int>(1570778478u);
        }
    }

    /// <summary>
    /// 記号下の縦線と上段入力欄
    /// </summary>
    private void ArrangeStem(bool arrangeOnly, Graphics graphics, Pen linePen, int top, int lineEnd)
    {
        // The top of the stem is always the symbol's lower edge, and lineEnd is where the branch
        // or arrow begins.
        if (!arrangeOnly)
        {
            graphics.DrawLine(linePen, CenterX, top, CenterX, lineEnd);
        }
        else
        {
            // The premium field sits Gap below the symbol and is centred on the stem by the box
            // width only, so its unit label extends to the right.
            PlaceField(premiumTextBox, premiumUnitLabel, top + Gap, CenterX - premiumTextBox.Width / 2);
        }
    }

    /// <summary>
    /// 入力欄と単位ラベルを並べて配置
    /// </summary>
    private static void PlaceField(Control box, Control unitLabel, int top, int left)
    {
        // Callers pass the left edge of the box alone. The unit label is then attached to the
        // right of it on the same top, so together they take up editWidth.
        box.Top = top;
        box.Left = left;
        unitLabel.Top = box.Top;
        unitLabel.Left = box.Left + box.Width;
    }

    /// <summary>
    /// Builds the arrow from the same symbol data as the status image, rotated by angle.
    /// </summary>
    private Bitmap CreateArrowImage(float angle)
    {
        // The two fixed ints come from Module1. Only the angle differs between the layouts.
        return IconRenderer.BuildTrayIcon(Symbol, Rank, Tier, Code,
            Module1.wp<int>(4011609201u), Module1.xa<int>(2711110561u), angle);
    }

    /// <summary>
    /// Relabels units, then reapplies the settings panel's options with false.
    /// </summary>
    private void OnUnitsChanged()
    {
        // The suffixes change, but the text already in the boxes is not reformatted.
        UpdateUnitLabels();
        settingsPanel.ApplyOptions(false);
    }

    private void ApplyColors()
    {
        // Foreground follows the Enabled state, and the background follows the border colour.
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
    }

    private void UpdateUnitLabels()
    {
        // Premium and price share one suffix, and volume and strike share another, which matches
        // the Format and Parse pairs used for those fields.
        premiumUnitLabel.Text = Formatter.OffsetUnitSuffix();
        priceUnitLabel.Text = Formatter.OffsetUnitSuffix();
        rateUnitLabel.Text = Formatter.AreaSuffix();
        volumeUnitLabel.Text = Formatter.RatioUnitSuffix();
        strikeUnitLabel.Text = Formatter.RatioUnitSuffix();
        yieldUnitLabel.Text = Formatter.ScaleUnitSuffix();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Removal works even with new delegate instances, because .NET delegates compare equal
            // when they have the same target and method.
            _appContext.Simulation.UnitsChanged -= new Action(OnUnitsChanged);
            _appContext.Simulation.DisplayModeChanged -= new Action(ApplyColors);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // Runs in every case so the base dialog releases its own resources.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Puts titleLabel, captionLabel, every field and label, and buttonPanel (which holds
    /// settingsPanel, OK and Cancel) into the auto-sizing contentPanel. All value fields and their
    /// labels start invisible. It also sets the input filters, lengths and decimal places, and
    /// wires the Load, KeyDown, Painted, Click and Validated handlers. The form and both panels
    /// auto-size, which is why Load centres the form only after arranging.
    /// </summary>
    private void InitializeComponent()
    {
        this.contentPanel = new ContentPanel();
        this.captionLabel = new ThemedLabel();
        this.buttonPanel = new ContentPanel();
        this.settingsPanel = new SettingsPanel();
        this.okButton = new ThemedButton();
        this.cancelButton = new ThemedButton();
        this.volumeUnitLabel = new ThemedLabel();
        this.volumeTextBox = new FilteredTextBox();
        this.volumeLabel = new ThemedLabel();
        this.yieldUnitLabel = new ThemedLabel();
        this.strikeUnitLabel = new ThemedLabel();
        this.yieldTextBox = new FilteredTextBox();
        this.yieldLabel = new ThemedLabel();
        this.strikeTextBox = new FilteredTextBox();
        this.strikeLabel = new ThemedLabel();
        this.rateUnitLabel = new ThemedLabel();
        this.priceUnitLabel = new ThemedLabel();
        this.premiumUnitLabel = new ThemedLabel();
        this.rateTextBox = new FilteredTextBox();
        this.priceTextBox = new FilteredTextBox();
        this.premiumTextBox = new FilteredTextBox();
        this.titleLabel = new ThemedLabel();
        this.contentPanel.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // contentPanel
        // 
        this.contentPanel.AutoSize = true;
        this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.contentPanel.Controls.Add(this.captionLabel);
        this.contentPanel.Controls.Add(this.buttonPanel);
        this.contentPanel.Controls.Add(this.volumeUnitLabel);
        this.contentPanel.Controls.Add(this.volumeTextBox);
        this.contentPanel.Controls.Add(this.volumeLabel);
        this.contentPanel.Controls.Add(this.yieldUnitLabel);
        this.contentPanel.Controls.Add(this.strikeUnitLabel);
        this.contentPanel.Controls.Add(this.yieldTextBox);
        this.contentPanel.Controls.Add(this.yieldLabel);
        this.contentPanel.Controls.Add(this.strikeTextBox);
        this.contentPanel.Controls.Add(this.strikeLabel);
        this.contentPanel.Controls.Add(this.rateUnitLabel);
        this.contentPanel.Controls.Add(this.priceUnitLabel);
        this.contentPanel.Controls.Add(this.premiumUnitLabel);
        this.contentPanel.Controls.Add(this.rateTextBox);
        this.contentPanel.Controls.Add(this.priceTextBox);
        this.contentPanel.Controls.Add(this.premiumTextBox);
        this.contentPanel.Controls.Add(this.titleLabel);
        this.contentPanel.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(3889389932u));
        this.contentPanel.Name = Module1.wp<string>(1929789667u);
        this.contentPanel.Padding = new Padding(Module1.xf<int>(2094934617u), Module1.ws<int>(1683136563u), 4, Module1.wp<int>(2566948626u));
        this.contentPanel.Size = new Size(Module1.wr<int>(2635207952u), Module1.xf<int>(3330567265u));
        this.contentPanel.TabIndex = Module1.wr<int>(3261106107u);
        this.contentPanel.Painted += new PaintEventHandler(this.ContentPanel_Painted);
        // 
        // captionLabel
        // 
        this.captionLabel.AutoSize = true;
        this.captionLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.xf<float>(3112116457u), FontStyle.Bold, (GraphicsUnit)Module1.wr<int>(2526492409u), 0);
        this.captionLabel.Location = new Point(0, Module1.wp<int>(377636684u));
        this.captionLabel.Margin = new Padding(0);
        this.captionLabel.Name = Module1.wp<string>(1657654933u);
        this.captionLabel.Size = new Size(0, Module1.xa<int>(3661880859u));
        this.captionLabel.TabIndex = Module1.xf<int>(1796454598u);
        // 
        // buttonPanel
        // 
        this.buttonPanel.AutoSize = true;
        this.buttonPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.buttonPanel.Controls.Add(this.settingsPanel);
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Location = new Point(0, Module1.wr<int>(2319552457u));
        this.buttonPanel.Margin = new Padding(0, 0, 1, 0);
        this.buttonPanel.Name = Module1.ws<string>(3479500279u);
        this.buttonPanel.Size = new Size(Module1.wp<int>(2178842866u), Module1.xa<int>(3366200360u));
        this.buttonPanel.TabIndex = Module1.xf<int>(3293876889u);
        // 
        // settingsPanel
        // 
        this.settingsPanel.BackColor = Color.Black;
        this.settingsPanel.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3574886915u), FontStyle.Regular, (GraphicsUnit)Module1.wp<int>(1931967580u), 0);
        this.settingsPanel.ForeColor = Color.White;
        this.settingsPanel.Location = new Point(0, 0);
        this.settingsPanel.Margin = new Padding(0);
        this.settingsPanel.Name = Module1.xa<string>(663809675u);
        this.settingsPanel.Size = new Size(Module1.wp<int>(2178842866u), Module1.wp<int>(577133624u));
        this.settingsPanel.TabIndex = Module1.xa<int>(2592648602u);
        // 
        // okButton
        // 
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font(Module1.xa<string>(1198659273u), Module1.wp<float>(3394926264u), FontStyle.Bold, (GraphicsUnit)Module1.xf<int>(3096000459u), 0);
        this.okButton.Location = new Point(0, Module1.wr<int>(292991484u));
        this.okButton.Margin = new Padding(0);
        this.okButton.Name = Module1.wp<string>(403454406u);
        this.okButton.Size = new Size(Module1.ws<int>(3747765448u), Module1.wp<int>(2780555546u));
        this.okButton.TabIndex = 0;
        this.okButton.Text = Module1.ws<string>(3216219597u);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(670565901u), FontStyle.Regular, (GraphicsUnit)Module1.ws<int>(2398735737u), 0);
        this.cancelButton.Location = new Point(Module1.wp<int>(3460814703u), Module1.wr<int>(292991484u));
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = Module1.ws<string>(1955064452u);
        this.cancelButton.Size = new Size(Module1.wr<int>(4064228627u), Module1.xa<int>(2740496311u));
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = Module1.ws<string>(4001944887u);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        // 
        // volumeUnitLabel
        // 
        this.volumeUnitLabel.Location = new Point(Module1.xa<int>(1739393703u), Module1.wr<int>(2411424471u));
        this.volumeUnitLabel.Name = Module1.ws<string>(4007433895u);
        this.volumeUnitLabel.Size = new Size(Module1.wr<int>(342387365u), Module1.wr<int>(3261106107u));
        this.volumeUnitLabel.TabIndex = Module1.ws<int>(2586401295u);
        this.volumeUnitLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        this.volumeUnitLabel.Visible = false;
        // 
        // volumeTextBox
        // 
        this.volumeTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(1607521439u);
        this.volumeTextBox.AllowNegative = true;
        this.volumeTextBox.Location = new Point(Module1.wp<int>(2895180622u), Module1.xa<int>(2740496311u));
        this.volumeTextBox.MaxLength = 5;
        this.volumeTextBox.Name = Module1.wp<string>(1870601219u);
        this.volumeTextBox.Padding = new Padding(1);
        this.volumeTextBox.Size = new Size(Module1.wr<int>(1523944916u), Module1.wp<int>(2889895550u));
        this.volumeTextBox.TabIndex = Module1.xf<int>(1449049732u);
        this.volumeTextBox.Visible = false;
        this.volumeTextBox.Validated += new EventHandler(this.VolumeTextBox_Validated);
        // 
        // volumeLabel
        // 
        this.volumeLabel.Location = new Point(0, Module1.xf<int>(3377813701u));
        this.volumeLabel.Name = Module1.wp<string>(1689178063u);
        this.volumeLabel.Size = new Size(Module1.wp<int>(824139584u), Module1.wp<int>(2889895550u));
        this.volumeLabel.TabIndex = Module1.xf<int>(1072743618u);
        this.volumeLabel.Text = Module1.xf<string>(1024035494u);
        this.volumeLabel.Visible = false;
        // 
        // yieldUnitLabel
        // 
        this.yieldUnitLabel.Location = new Point(Module1.wr<int>(703923111u), Module1.ws<int>(1274422388u));
        this.yieldUnitLabel.Name = Module1.wp<string>(1507754907u);
        this.yieldUnitLabel.Size = new Size(Module1.xa<int>(3008584221u), Module1.wp<int>(2889895550u));
        this.yieldUnitLabel.TabIndex = Module1.ws<int>(2474350861u);
        this.yieldUnitLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.yieldUnitLabel.Visible = false;
        // 
        // strikeUnitLabel
        // 
        this.strikeUnitLabel.Location = new Point(Module1.xa<int>(1739393703u), Module1.wr<int>(2411424471u));
        this.strikeUnitLabel.Name = Module1.wp<string>(1764128076u);
        this.strikeUnitLabel.Size = new Size(Module1.wp<int>(862717704u), Module1.xf<int>(1542428009u));
        this.strikeUnitLabel.TabIndex = Module1.xf<int>(4287717419u);
        this.strikeUnitLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
        this.strikeUnitLabel.Visible = false;
        // 
        // yieldTextBox
        // 
        this.yieldTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
        this.yieldTextBox.AllowNegative = true;
        this.yieldTextBox.Location = new Point(Module1.wp<int>(2895180622u), Module1.xf<int>(1071642060u));
        this.yieldTextBox.MaxLength = 5;
        this.yieldTextBox.Name = Module1.wp<string>(3594121201u);
        this.yieldTextBox.Padding = new Padding(1);
        this.yieldTextBox.Size = new Size(Module1.xa<int>(2956036568u), Module1.wp<int>(2889895550u));
        this.yieldTextBox.TabIndex = Module1.wr<int>(1220566248u);
        this.yieldTextBox.DecimalPlaces = Module1.xf<int>(2486216060u);
        this.yieldTextBox.MinLength = Module1.ws<int>(679581390u);
        this.yieldTextBox.Multiplier = Module1.wp<double>(2386186104u);
        this.yieldTextBox.Visible = false;
        this.yieldTextBox.Validated += new EventHandler(this.YieldTextBox_Validated);
        // 
        // yieldLabel
        // 
        this.yieldLabel.Location = new Point(0, Module1.wr<int>(3146633400u));
        this.yieldLabel.Name = Module1.ws<string>(70266186u);
        this.yieldLabel.Size = new Size(Module1.xf<int>(2448974905u), Module1.xf<int>(3833598247u));
        this.yieldLabel.TabIndex = Module1.xa<int>(2131730318u);
        this.yieldLabel.Text = Module1.wr<string>(4184404815u);
        this.yieldLabel.Visible = false;
        // 
        // strikeTextBox
        // 
        this.strikeTextBox.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(288298111u);
        this.strikeTextBox.AllowNegative = true;
        this.strikeTextBox.Location = new Point(Module1.xa<int>(718052403u), Module1.wp<int>(2780555546u));
        this.strikeTextBox.MaxLength = 5;
        this.strikeTextBox.Name = Module1.xf<string>(2257057654u);
        this.strikeTextBox.Padding = new Padding(1);
        this.strikeTextBox.Size = new Size(Module1.xa<int>(2956036568u), Module1.xa<int>(3512918019u));
        this.strikeTextBox.TabIndex = Module1.wp<int>(3793483835u);
        this.strikeTextBox.DecimalPlaces = Module1.ws<int>(1907070948u);
        this.strikeTextBox.MinLength = Module1.xf<int>(1852513498u);
        this.strikeTextBox.Multiplier = Module1.wp<double>(2386186104u);
        this.strikeTextBox.Visible = false;
        this.strikeTextBox.Validated += new EventHandler(this.StrikeTextBox_Validated);
        // 
        // strikeLabel
        // 
        this.strikeLabel.Location = new Point(0, Module1.wr<int>(2411424471u));
        this.strikeLabel.Name = Module1.xa<string>(569036234u);
        this.strikeLabel.Size = new Size(Module1.ws<int>(1963782291u), Module1.ws<int>(3131866440u));
        this.strikeLabel.TabIndex = Module1.wp<int>(4041480746u);
        this.strikeLabel.Text = Module1.wr<string>(3800240498u);
        this.strikeLabel.Visible = false;
        // 
        // rateUnitLabel
        // 
        this.rateUnitLabel.Location = new Point(Module1.xa<int>(4069347450u), Module1.xa<int>(4031055571u));
        this.rateUnitLabel.Name = Module1.xf<string>(498383462u);
        this.rateUnitLabel.Size = new Size(Module1.wr<int>(3291333291u), Module1.wr<int>(3261106107u));
        this.rateUnitLabel.TabIndex = Module1.xa<int>(3157321051u);
        this.rateUnitLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
        this.rateUnitLabel.Visible = false;
        // 
        // priceUnitLabel
        // 
        this.priceUnitLabel.Location = new Point(Module1.xf<int>(4284321486u), Module1.wr<int>(987509973u));
        this.priceUnitLabel.Name = Module1.wp<string>(3353509597u);
        this.priceUnitLabel.Size = new Size(Module1.xf<int>(3281091639u), Module1.ws<int>(1842600323u));
        this.priceUnitLabel.TabIndex = Module1.xf<int>(947133345u);
        this.priceUnitLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        this.priceUnitLabel.Visible = false;
        // 
        // premiumUnitLabel
        // 
        this.premiumUnitLabel.Location = new Point(Module1.xa<int>(4069347450u), 0);
        this.premiumUnitLabel.Name = Module1.wp<string>(3081374863u);
        this.premiumUnitLabel.Size = new Size(Module1.wp<int>(862717704u), Module1.ws<int>(1842600323u));
        this.premiumUnitLabel.TabIndex = Module1.wp<int>(3714345693u);
        this.premiumUnitLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        this.premiumUnitLabel.Visible = false;
        // 
        // rateTextBox
        // 
        this.rateTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
        this.rateTextBox.Location = new Point(Module1.xf<int>(862632717u), Module1.wr<int>(1530353067u));
        this.rateTextBox.MaxLength = Module1.xa<int>(2194525241u);
        this.rateTextBox.Name = Module1.xf<string>(2828460229u);
        this.rateTextBox.Padding = new Padding(1);
        this.rateTextBox.Size = new Size(Module1.ws<int>(1352474269u), Module1.wr<int>(3261106107u));
        this.rateTextBox.TabIndex = 4;
        this.rateTextBox.DecimalPlaces = Module1.wr<int>(2448627159u);
        this.rateTextBox.Visible = false;
        this.rateTextBox.Validated += new EventHandler(this.RateTextBox_Validated);
        // 
        // priceTextBox
        // 
        this.priceTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(2756535324u);
        this.priceTextBox.Location = new Point(Module1.xf<int>(862632717u), Module1.ws<int>(362616397u));
        this.priceTextBox.MaxLength = Module1.xf<int>(1449049732u);
        this.priceTextBox.Name = Module1.wp<string>(2627816973u);
        this.priceTextBox.Padding = new Padding(1);
        this.priceTextBox.Size = new Size(Module1.wr<int>(342387365u), Module1.xf<int>(1542428009u));
        this.priceTextBox.TabIndex = Module1.xf<int>(3096000459u);
        this.priceTextBox.DecimalPlaces = Module1.xa<int>(3346142921u);
        this.priceTextBox.MinLength = 1;
        this.priceTextBox.Visible = false;
        this.priceTextBox.Validated += new EventHandler(this.PriceTextBox_Validated);
        // 
        // premiumTextBox
        // 
        this.premiumTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(2756535324u);
        this.premiumTextBox.Location = new Point(Module1.ws<int>(3466337743u), 0);
        this.premiumTextBox.MaxLength = 5;
        this.premiumTextBox.Name = Module1.xa<string>(2414698703u);
        this.premiumTextBox.Padding = new Padding(1);
        this.premiumTextBox.Size = new Size(Module1.wr<int>(342387365u), Module1.xa<int>(3512918019u));
        this.premiumTextBox.TabIndex = 2;
        this.premiumTextBox.DecimalPlaces = Module1.xa<int>(3346142921u);
        this.premiumTextBox.MinLength = 1;
        this.premiumTextBox.Visible = false;
        this.premiumTextBox.Validated += new EventHandler(this.PremiumTextBox_Validated);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = Module1.ws<string>(3291834721u);
        this.titleLabel.Size = new Size(0, Module1.wp<int>(3000556822u));
        this.titleLabel.TabIndex = Module1.wr<int>(2220221220u);
        // 
        // ValueEditorForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.contentPanel);
        this.HandlesKeys = true;
        this.HeaderText = Module1.wr<string>(1494836426u);
        this.Name = Module1.ws<string>(3687441870u);
        this.Size = new Size(Module1.xa<int>(3452201943u), Module1.wr<int>(3433652258u));
        this.Text = Module1.xf<string>(2865701384u);
        this.Load += new EventHandler(this.ValueEditorForm_Load);
        this.KeyDown += new KeyEventHandler(this.ValueEditorForm_KeyDown);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
