/*
 * Edits a CloudLayerEntry in place: themed button groups pick its Memo, Code, Description,
 * Reference and Tag strings, and two text boxes edit the lower and upper bounds held in
 * BaseHeight.Primary and TopHeight.Primary. Each button handler returns early when its value is
 * already chosen, otherwise writes the new value, calls RefreshView to redraw button states and
 * group enablement from the entry, and sets Modified. RefreshView first runs
 * ApplyVersionRestrictions, which can overwrite Description, Reference and Discount before they
 * are drawn. Which controls show, and where, depends on whether the shared ServiceClient is a
 * TelemetryBridge, on its product major version and on the simulation control mode. Settings must
 * be assigned a non-null entry before the form loads, because both the setter and the Load handler
 * read its members.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class OptionsForm : DialogBase {
    /// <summary>
    /// Smallest gap the two validation handlers accept between the lower and upper bound; a smaller
    /// gap makes them move the other bound.
    /// </summary>
    private static readonly int MinimumSpacing = Module1.wp<int>(635000804u);
    /// <summary>
    /// Gap used when ApplyDefaultRange seeds a range and when a validated bound pushes the other
    /// bound away.
    /// </summary>
    private static readonly int DefaultSpacing = Module1.wp<int>(30551937u);

    /// <summary>
    /// The entry under edit; handlers write into its members directly, and RefreshView reads them
    /// back to set every button state.
    /// </summary>
    private CloudLayerEntry settings;
    /// <summary>
    /// Lower bound that ApplyDefaultRange seeds into a range that is not yet set; the upper bound
    /// becomes this plus DefaultSpacing.
    /// </summary>
    private int baseValue;
    /// <summary>
    /// Subtracted from the stored bounds for display and added back when parsing, so with an Offset
    /// of 200 a stored 1500 is shown as 1300, and typing 1300 stores 1500 before snapping.
    /// </summary>
    private double offset;
    /// <summary>
    /// Set by the handlers after they change the entry and read by the caller through Modified;
    /// nothing in this form clears it again.
    /// </summary>
    private bool modified;

    /// <summary>
    /// Both singletons are captured once at construction; the TelemetryBridge type test and the
    /// simulation control mode steer layout and restrictions throughout.
    /// </summary>
    private readonly AppContext appContext = AppContext.Instance;
    private readonly ServiceClient client = ServiceClient.GetInstance();

    public OptionsForm() {
        InitializeComponent();
    }

    /// <summary>
    /// Assigning redraws the whole view at once, so a null entry fails at the first member read in
    /// RefreshView.
    /// </summary>
    public CloudLayerEntry Settings {
        get {
            return settings;
        }
        set {
            settings = value;
            RefreshView();
        }
    }

    /// <summary>
    /// Callers can only write this; ApplyDefaultRange is its only reader, through the private
    /// getter.
    /// </summary>
    public int BaseValue {
        private get {
            return baseValue;
        }
        set {
            baseValue = value;
        }
    }

    public double Offset {
        get {
            return offset;
        }
        set {
            offset = value;
        }
    }

    /// <summary>
    /// Ignored unless the client is a TelemetryBridge and the control mode differs from the
    /// compared value. Although the name speaks of the range, it sets descriptionGroup.Enabled by
    /// comparing the flag's 0 or 1 form with a looked-up number, and the next RefreshView
    /// overwrites that setting.
    /// </summary>
    public bool RangeEnabled {
        set {
            if ((int)appContext.Simulation.Settings.Control.Mode == Module1.wp<int>(2385525470u) || !(client is TelemetryBridge)) {
                return;
            }
            descriptionGroup.Enabled = (value ? 1 : 0) == Module1.wr<int>(4136959822u);
        }
    }

    /// <summary>
    /// The setter is private, so only this form's handlers mark the entry as changed.
    /// </summary>
    public bool Modified {
        get {
            return modified;
        }
        private set {
            modified = value;
        }
    }

    /// <summary>
    /// Hooking ValidateInt first means the Validated handlers below run only when it did not cancel
    /// the Validating event, so they always parse text it accepted.
    /// </summary>
    private void OptionsForm_Load(object sender, EventArgs e) {
        lowerTextBox.Validating += new CancelEventHandler(InputValidators.ValidateInt);
        upperTextBox.Validating += new CancelEventHandler(InputValidators.ValidateInt);
        lowerUnitLabel.Text = Formatter.RatioUnitSuffix();
        upperUnitLabel.Text = Formatter.RatioUnitSuffix();
        // In this control mode the default layout stays, with both bounds editable and all groups
        // shown.
        if ((int)appContext.Simulation.Settings.Control.Mode == Module1.ws<int>(3943356771u)) {
            return;
        }
        if (client is TelemetryBridge) {
            // Bridges with an older major version lose the fourth code choice, and codeGroup is
            // shrunk to close the gap it leaves.
            if (client.ProductVersion.Major < Module1.xa<int>(95693747u)) {
                codeGroup.Height = Module1.ws<int>(4196723942u);
                WindowButtonPainter.HideControl(codeButton4);
            }
            descriptionButton2.Text = Module1.wr<string>(15768883u) + Environment.NewLine + Module1.wp<string>(2194327110u);
            WindowButtonPainter.HideControl(descriptionButton3);
            WindowButtonPainter.HideControl(tagGroup);
            // With tagGroup hidden, rangeGroup is widened until its right edge meets
            // descriptionGroup's, and the close button is aligned to that same edge less a margin.
            rangeGroup.Width = descriptionGroup.Right - rangeGroup.Left;
            closeButton.Left = descriptionGroup.Right - closeButton.Width - Module1.xf<int>(1570778478u);
            // Run here as well as from the handlers so the code buttons and upper-bound controls
            // match the Memo the entry already holds when the dialog opens.
            ApplyModeRestrictions();
            return;
        }
        // Clients that are not a TelemetryBridge edit only the lower bound; ApplyModeRestrictions
        // returns early for them, so these controls are never revealed again.
        WindowButtonPainter.HideControl(upperLabel);
        WindowButtonPainter.HideControl(upperTextBox);
        WindowButtonPainter.HideControl(upperUnitLabel);
    }

    /// <summary>
    /// Resets every button to a baseline state, then highlights the one whose string matches the
    /// entry, group by group. ApplyVersionRestrictions runs first because it may rewrite
    /// Description and Reference, and the highlighting must show the corrected values.
    /// </summary>
    private void RefreshView() {
        ApplyVersionRestrictions();
        memoButton1.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        memoButton2.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
        memoButton3.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
        memoButton4.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        memoButton5.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
        codeButton1.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        codeButton2.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        codeButton3.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
        codeButton4.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        descriptionButton1.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        descriptionButton2.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        descriptionButton3.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
        referenceButton1.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        referenceButton2.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        referenceButton3.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        referenceButton4.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
        tagButton1.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
        tagButton2.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        tagButton3.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
        tagButton4.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);

        // At most one memo button is highlighted; a Memo matching none of the compared strings
        // leaves all five at their baseline.
        string memo = settings.Memo;
        if (memo == Module1.wr<string>(2525053118u)) {
            memoButton1.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        } else if (memo == Module1.xf<string>(2179704116u)) {
            memoButton2.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        } else if (memo == Module1.ws<string>(1830522486u)) {
            memoButton3.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        } else if (memo == Module1.ws<string>(3412951082u)) {
            memoButton4.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        } else if (memo == Module1.xf<string>(373783488u)) {
            memoButton5.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
        }

        // For this Memo value the other groups get fixed Enabled values and the method stops, so
        // Code, Description, Reference and Tag keep baseline states and the range boxes are not
        // refreshed.
        if (settings.Memo == Module1.xf<string>(3159094022u)) {
            codeGroup.Enabled = Module1.wp<int>(3761960705u) != 0;
            descriptionGroup.Enabled = Module1.wr<int>(4136959822u) != 0;
            tagGroup.Enabled = Module1.ws<int>(458507554u) != 0;
            rangeGroup.Enabled = Module1.xf<int>(887652438u) != 0;
            return;
        }

        string code = settings.Code;
        if (code == Module1.wr<string>(2753459057u)) {
            codeButton1.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        } else if (code == Module1.ws<string>(754379221u)) {
            codeButton2.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        } else if (code == Module1.xa<string>(475665835u)) {
            codeButton3.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        } else if (code == Module1.wr<string>(2726719625u)) {
            codeButton4.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        }

        string description = settings.Description;
        if (description == Module1.ws<string>(3194031475u)) {
            descriptionButton1.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(2385525470u);
        } else if (description == Module1.ws<string>(129182196u)) {
            descriptionButton2.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
        } else if (description == Module1.ws<string>(1148614118u)) {
            descriptionButton3.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        }

        // For this Description the reference buttons are only enabled or disabled and none is
        // highlighted; any other Description highlights the matching reference and applies a
        // different set of Enabled values.
        if (settings.Description == Module1.xf<string>(260394649u)) {
            referenceButton1.Enabled = Module1.ws<int>(458507554u) != 0;
            referenceButton2.Enabled = Module1.wr<int>(4136959822u) != 0;
            referenceButton3.Enabled = Module1.wr<int>(4136959822u) != 0;
            referenceButton4.Enabled = Module1.ws<int>(458507554u) != 0;
        } else {
            string reference = settings.Reference;
            if (reference == Module1.wp<string>(3508507393u)) {
                referenceButton1.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
            } else if (reference == Module1.xf<string>(1420430392u)) {
                referenceButton2.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(2291145673u);
            } else if (reference == Module1.wp<string>(3417795815u)) {
                referenceButton3.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(2385525470u);
            } else if (reference == Module1.wr<string>(3445652378u)) {
                referenceButton4.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
            }
            referenceButton1.Enabled = Module1.xa<int>(2025745891u) != 0;
            referenceButton2.Enabled = Module1.xa<int>(2025745891u) != 0;
            referenceButton3.Enabled = Module1.ws<int>(3943356771u) != 0;
            referenceButton4.Enabled = Module1.wr<int>(3293658459u) != 0;
        }

        string tag = settings.Tag;
        if (tag == Module1.xa<string>(1593663251u)) {
            tagButton1.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        } else if (tag == Module1.xa<string>(4132255378u)) {
            tagButton2.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        } else if (tag == Module1.ws<string>(2761989016u)) {
            tagButton3.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
        } else if (tag == Module1.wr<string>(2206560858u)) {
            tagButton4.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        }

        // The range boxes are refreshed, then ApplyModeRestrictions sets the code buttons' Enabled
        // flags and upper-bound visibility, and last the four group Enabled values are fixed.
        UpdateRangeTexts();
        ApplyModeRestrictions();
        codeGroup.Enabled = Module1.xa<int>(2025745891u) != 0;
        descriptionGroup.Enabled = Module1.wp<int>(2385525470u) != 0;
        tagGroup.Enabled = Module1.wr<int>(3293658459u) != 0;
        rangeGroup.Enabled = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Both boxes show the stored bound minus Offset, formatted by Formatter.FormatRatioRounded
    /// with the same looked-up rounding arguments, so the display is the inverse of the parse in
    /// the Validated handlers.
    /// </summary>
    private void UpdateRangeTexts() {
        lowerTextBox.Text = Formatter.FormatRatioRounded(settings.BaseHeight.Primary - Offset, Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0, Module1.ws<int>(2248877741u));
        upperTextBox.Text = Formatter.FormatRatioRounded(settings.TopHeight.Primary - Offset, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0, Module1.ws<int>(2248877741u));
    }

    /// <summary>
    /// Leaves the change to ParameterHelpers.ResetDisplayOptions rather than assigning Memo itself,
    /// and unlike the other memo buttons it does not call ApplyDefaultRange or
    /// ApplyModeRestrictions before redrawing.
    /// </summary>
    private void MemoButton1_Click(object sender, EventArgs e) {
        if (settings.Memo == Module1.xf<string>(3159094022u)) {
            return;
        }
        ParameterHelpers.ResetDisplayOptions(settings);
        RefreshView();
        Modified = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Order matters: Memo and Precision are set, FillMissingDefaults completes the entry,
    /// ApplyDefaultRange seeds bounds only if none are set, ApplyModeRestrictions may swap an
    /// unsupported Code, and only then does RefreshView draw, so the highlighted code is the
    /// corrected one.
    /// </summary>
    private void MemoButton2_Click(object sender, EventArgs e) {
        if (settings.Memo == Module1.ws<string>(285901452u)) {
            return;
        }
        settings.Memo = Module1.ws<string>(285901452u);
        settings.Precision = Module1.wp<int>(3761960705u);
        ParameterHelpers.FillMissingDefaults(settings);
        ApplyDefaultRange();
        ApplyModeRestrictions();
        RefreshView();
        Modified = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Same sequence as MemoButton2_Click with this button's Memo and Precision.
    /// </summary>
    private void MemoButton3_Click(object sender, EventArgs e) {
        if (settings.Memo == Module1.xa<string>(1910290310u)) {
            return;
        }
        settings.Memo = Module1.ws<string>(1830522486u);
        settings.Precision = Module1.xa<int>(3702629010u);
        ParameterHelpers.FillMissingDefaults(settings);
        ApplyDefaultRange();
        ApplyModeRestrictions();
        RefreshView();
        Modified = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Same sequence as MemoButton2_Click with this button's Memo and Precision.
    /// </summary>
    private void MemoButton4_Click(object sender, EventArgs e) {
        if (settings.Memo == Module1.ws<string>(3412951082u)) {
            return;
        }
        settings.Memo = Module1.xa<string>(1282822938u);
        settings.Precision = Module1.ws<int>(458507554u);
        ParameterHelpers.FillMissingDefaults(settings);
        ApplyDefaultRange();
        ApplyModeRestrictions();
        RefreshView();
        Modified = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Same sequence as MemoButton2_Click with this button's Memo and Precision.
    /// </summary>
    private void MemoButton5_Click(object sender, EventArgs e) {
        if (settings.Memo == Module1.xf<string>(373783488u)) {
            return;
        }
        settings.Memo = Module1.xa<string>(3671563104u);
        settings.Precision = Module1.xa<int>(3702629010u);
        ParameterHelpers.FillMissingDefaults(settings);
        ApplyDefaultRange();
        ApplyModeRestrictions();
        RefreshView();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    /// <summary>
    /// Acts only for a TelemetryBridge whose major version reaches the threshold, and outside the
    /// compared control mode. For the matched Code it sets descriptionButton2.Enabled and forces
    /// Description, Reference and Discount; any other Code gives descriptionButton2 a different
    /// Enabled value. Since RefreshView calls this first, picking that Code with CodeButton1
    /// immediately resets those three values.
    /// </summary>
    private void ApplyVersionRestrictions() {
        if (!(client is TelemetryBridge) || client.ProductVersion.Major < Module1.wp<int>(3052029646u) || (int)appContext.Simulation.Settings.Control.Mode == Module1.xf<int>(2291145673u)) {
            return;
        }
        if (settings.Code == Module1.wr<string>(2753459057u)) {
            descriptionButton2.Enabled = Module1.xf<int>(887652438u) != 0;
            settings.Description = Module1.ws<string>(3194031475u);
            settings.Reference = Module1.xf<string>(3362530390u);
            settings.Discount.Primary = Module1.wr<double>(1299026729u);
            return;
        }
        descriptionButton2.Enabled = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Acts only for a TelemetryBridge below the major-version threshold, and outside the compared
    /// control mode. For each recognised Memo it sets the first two code buttons' Enabled flags,
    /// replaces a Code listed as unsupported with a substitute, and hides or reveals the
    /// upper-bound controls; an unrecognised Memo changes nothing.
    /// </summary>
    private void ApplyModeRestrictions() {
        if (!(client is TelemetryBridge) || client.ProductVersion.Major >= Module1.xf<int>(532471481u) || (int)appContext.Simulation.Settings.Control.Mode == Module1.wr<int>(3293658459u)) {
            return;
        }
        string memo = settings.Memo;
        if (memo == Module1.wp<string>(3019568561u)) {
            codeButton1.Enabled = Module1.wp<int>(2385525470u) != 0;
            codeButton2.Enabled = Module1.wp<int>(2385525470u) != 0;
            WindowButtonPainter.HideControl(upperLabel);
            WindowButtonPainter.HideControl(upperTextBox);
            WindowButtonPainter.HideControl(upperUnitLabel);
        } else if (memo == Module1.wp<string>(704164099u)) {
            codeButton1.Enabled = Module1.wr<int>(3293658459u) != 0;
            codeButton2.Enabled = Module1.wp<int>(3761960705u) != 0;
            if (settings.Code == Module1.wp<string>(3859449952u)) {
                settings.Code = Module1.xa<string>(475665835u);
            }
            WindowButtonPainter.HideControl(upperLabel);
            WindowButtonPainter.HideControl(upperTextBox);
            WindowButtonPainter.HideControl(upperUnitLabel);
        } else if (memo == Module1.ws<string>(1830522486u) || memo == Module1.xa<string>(1282822938u)) {
            codeButton1.Enabled = Module1.xa<int>(3702629010u) != 0;
            codeButton2.Enabled = Module1.xf<int>(887652438u) != 0;
            if (settings.Code == Module1.ws<string>(222328849u) || settings.Code == Module1.xa<string>(4022036437u)) {
                settings.Code = Module1.xa<string>(475665835u);
            }
            WindowButtonPainter.RevealControl(upperLabel);
            WindowButtonPainter.RevealControl(upperTextBox);
            WindowButtonPainter.RevealControl(upperUnitLabel);
        } else if (memo == Module1.wp<string>(522740943u)) {
            codeButton1.Enabled = Module1.ws<int>(458507554u) != 0;
            codeButton2.Enabled = Module1.xf<int>(2291145673u) != 0;
            if (settings.Code == Module1.wp<string>(219413396u)) {
                settings.Code = Module1.ws<string>(491098539u);
            }
            WindowButtonPainter.RevealControl(upperLabel);
            WindowButtonPainter.RevealControl(upperTextBox);
            WindowButtonPainter.RevealControl(upperUnitLabel);
        }
    }

    /// <summary>
    /// Like every code, description, reference and tag button below: a click on the current value
    /// does nothing, otherwise the value is stored, the view redrawn and Modified set.
    /// </summary>
    private void CodeButton1_Click(object sender, EventArgs e) {
        if (settings.Code == Module1.xa<string>(1613479761u)) {
            return;
        }
        settings.Code = Module1.xf<string>(2925641811u);
        RefreshView();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    /// <summary>
    /// Same pattern as CodeButton1_Click for the second code.
    /// </summary>
    private void CodeButton2_Click(object sender, EventArgs e) {
        if (settings.Code == Module1.xa<string>(4022036437u)) {
            return;
        }
        settings.Code = Module1.wp<string>(3859449952u);
        RefreshView();
        Modified = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Same pattern as CodeButton1_Click for the third code.
    /// </summary>
    private void CodeButton3_Click(object sender, EventArgs e) {
        if (settings.Code == Module1.wr<string>(2880152835u)) {
            return;
        }
        settings.Code = Module1.wr<string>(2880152835u);
        RefreshView();
        Modified = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Same pattern as CodeButton1_Click for the fourth code, which the Load handler hides on older
    /// bridges.
    /// </summary>
    private void CodeButton4_Click(object sender, EventArgs e) {
        if (settings.Code == Module1.xf<string>(4219076955u)) {
            return;
        }
        settings.Code = Module1.wr<string>(2726719625u);
        RefreshView();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    /// <summary>
    /// Besides Description, this choice also resets Reference and the primary Discount, so an
    /// earlier reference pick is replaced.
    /// </summary>
    private void DescriptionButton1_Click(object sender, EventArgs e) {
        if (settings.Description == Module1.wr<string>(1071506667u)) {
            return;
        }
        settings.Description = Module1.wp<string>(783632558u);
        settings.Reference = Module1.ws<string>(3107746082u);
        settings.Discount.Primary = Module1.ws<double>(363988649u);
        RefreshView();
        Modified = Module1.ws<int>(3943356771u) != 0;
    }

    /// <summary>
    /// Only Description changes; Reference and Discount keep their values.
    /// </summary>
    private void DescriptionButton2_Click(object sender, EventArgs e) {
        if (settings.Description == Module1.xa<string>(1602569380u)) {
            return;
        }
        settings.Description = Module1.xf<string>(108650060u);
        RefreshView();
        Modified = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Only Description changes; Reference and Discount keep their values.
    /// </summary>
    private void DescriptionButton3_Click(object sender, EventArgs e) {
        if (settings.Description == Module1.ws<string>(1148614118u)) {
            return;
        }
        settings.Description = Module1.xf<string>(1556609762u);
        RefreshView();
        Modified = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Reference buttons can be disabled by RefreshView depending on Description, so these handlers
    /// run only while that allows them.
    /// </summary>
    private void ReferenceButton1_Click(object sender, EventArgs e) {
        if (settings.Reference == Module1.wp<string>(3508507393u)) {
            return;
        }
        settings.Reference = Module1.wp<string>(3508507393u);
        RefreshView();
        Modified = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Same pattern as ReferenceButton1_Click for the second reference.
    /// </summary>
    private void ReferenceButton2_Click(object sender, EventArgs e) {
        if (settings.Reference == Module1.xa<string>(2523953928u)) {
            return;
        }
        settings.Reference = Module1.xa<string>(2523953928u);
        RefreshView();
        Modified = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Same pattern as ReferenceButton1_Click for the third reference.
    /// </summary>
    private void ReferenceButton3_Click(object sender, EventArgs e) {
        if (settings.Reference == Module1.wp<string>(3417795815u)) {
            return;
        }
        settings.Reference = Module1.xa<string>(2226028248u);
        RefreshView();
        Modified = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Same pattern as ReferenceButton1_Click for the fourth reference.
    /// </summary>
    private void ReferenceButton4_Click(object sender, EventArgs e) {
        if (settings.Reference == Module1.wr<string>(3445652378u)) {
            return;
        }
        settings.Reference = Module1.xf<string>(1156962338u);
        RefreshView();
        Modified = Module1.xf<int>(2291145673u) != 0;
    }

    /// <summary>
    /// Tag buttons exist in the layout only for clients other than a TelemetryBridge, since the
    /// Load handler hides tagGroup for a bridge.
    /// </summary>
    private void TagButton1_Click(object sender, EventArgs e) {
        if (settings.Tag == Module1.xa<string>(1593663251u)) {
            return;
        }
        settings.Tag = Module1.xa<string>(1593663251u);
        RefreshView();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    /// <summary>
    /// Same pattern as TagButton1_Click for the second tag.
    /// </summary>
    private void TagButton2_Click(object sender, EventArgs e) {
        if (settings.Tag == Module1.ws<string>(3107746082u)) {
            return;
        }
        settings.Tag = Module1.ws<string>(3107746082u);
        RefreshView();
        Modified = Module1.ws<int>(3943356771u) != 0;
    }

    /// <summary>
    /// Same pattern as TagButton1_Click for the third tag.
    /// </summary>
    private void TagButton3_Click(object sender, EventArgs e) {
        if (settings.Tag == Module1.wp<string>(1950979319u)) {
            return;
        }
        settings.Tag = Module1.wp<string>(1950979319u);
        RefreshView();
        Modified = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Same pattern as TagButton1_Click for the fourth tag.
    /// </summary>
    private void TagButton4_Click(object sender, EventArgs e) {
        if (settings.Tag == Module1.ws<string>(1148614118u)) {
            return;
        }
        settings.Tag = Module1.wr<string>(2206560858u);
        RefreshView();
        Modified = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// A lower bound already above the threshold is kept, so switching Memo does not discard a
    /// range the user set; otherwise the bounds become BaseValue and BaseValue plus DefaultSpacing.
    /// </summary>
    private void ApplyDefaultRange() {
        if (settings.BaseHeight.Primary > Module1.wp<double>(4109045452u)) {
            return;
        }
        settings.BaseHeight.Primary = BaseValue;
        settings.TopHeight.Primary = BaseValue + DefaultSpacing;
    }

    /// <summary>
    /// The typed value has Offset added back and is snapped to a multiple of a looked-up step:
    /// divided, rounded and multiplied again. Math.Round rounds halves to even, so a quotient of
    /// 12.5 becomes 12 and 13.5 becomes 14. An unchanged result returns before Modified is set.
    /// </summary>
    private void LowerTextBox_Validated(object sender, EventArgs e) {
        double value = Math.Round((Formatter.ParseRatioBase(lowerTextBox.Text) + Offset) / Module1.xf<double>(280123303u)) * Module1.xf<double>(280123303u);
        if (settings.BaseHeight.Primary == value) {
            return;
        }
        settings.BaseHeight.Primary = value;
        // When the new lower bound comes within MinimumSpacing of the upper one, the upper bound
        // is moved to lower plus DefaultSpacing rather than rejecting the input.
        if (settings.TopHeight.Primary < settings.BaseHeight.Primary + MinimumSpacing) {
            settings.TopHeight.Primary = settings.BaseHeight.Primary + DefaultSpacing;
        }
        // Redraws both boxes because snapping and the push may have changed either of them from
        // what was typed.
        UpdateRangeTexts();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    private void UpperTextBox_Validated(object sender, EventArgs e) {
        // Mirrors the lower handler: Offset is added back, and the quotient is rounded to a whole
        // number and scaled back to a stored bound.
        double value = Math.Round((Formatter.ParseRatioBase(upperTextBox.Text) + Offset) / Module1.ws<double>(978515405u)) * Module1.wr<double>(419117909u);
        if (settings.TopHeight.Primary == value) {
            return;
        }
        settings.TopHeight.Primary = value;
        // A lower bound within MinimumSpacing below the new top is pushed down to top minus
        // DefaultSpacing; if that falls under the looked-up floor, the smaller MinimumSpacing gap
        // is used instead.
        if (settings.BaseHeight.Primary > settings.TopHeight.Primary - MinimumSpacing) {
            settings.BaseHeight.Primary = settings.TopHeight.Primary - DefaultSpacing;
            if (settings.BaseHeight.Primary < Module1.ws<double>(363988649u)) {
                settings.BaseHeight.Primary = settings.TopHeight.Primary - MinimumSpacing;
            }
        }
        UpdateRangeTexts();
        Modified = Module1.xa<int>(2025745891u) != 0;
    }

    /// <summary>
    /// Returns a dialog result through DialogBase.CloseWithResult; the caller then reads Settings
    /// and Modified.
    /// </summary>
    private void AcceptButton_Click(object sender, EventArgs e) {
        CloseWithResult((DialogResult)Module1.wr<int>(3293658459u));
    }

    /// <summary>
    /// Calls BOB, the same call the key handler makes for its second key.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e) {
        BOB();
    }

    /// <summary>
    /// One key code goes through acceptButton.PerformClick, so it behaves exactly like clicking
    /// accept; another calls BOB like the close button. Both mark the key handled, and other keys
    /// pass through untouched.
    /// </summary>
    private void OptionsForm_KeyDown(object sender, KeyEventArgs e) {
        Keys key = e.KeyCode;
        if ((int)key == Module1.xf<int>(1168351085u)) {
            acceptButton.PerformClick();
            e.Handled = Module1.wr<int>(3293658459u) != 0;
            return;
        }
        if ((int)key != Module1.wr<int>(664367377u)) {
            return;
        }
        BOB();
        e.Handled = Module1.wr<int>(3293658459u) != 0;
    }
}
