/*
 * A Windows Forms panel that keeps a stored mode, option settings and a preset list under
 * ark.mfB.NEB in step with a set of radios, buttons and a preset combo. The constructor fetches
 * shared services and registers the panel with the eFC controller. HandleLoad then subscribes to
 * source events on ark.q7B and to the controller's m2A, and copies the stored settings into the
 * controls. Mode radios write KdA and call QwA. Source events re-run UpdateModeAvailability, or
 * ApplyMode when the mode changes. Preset buttons change Z3B or the controller state, then refill
 * the combo through FillPresets and select the same preset again. The modeEventsEnabled flag is
 * shared between ApplyMode and ManualModeCheckedChanged so that radio writes made by code are not
 * treated as user choices.
 */
using aA;
using Js;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HSB = LocalizedResources;

/// <summary>
/// Overrides the LMb members elk, ell, cR, PW and kI. Its other behavior comes from handlers wired
/// in InitializeComponent and HandleLoad.
/// </summary>
internal class nPB : LMb {
    /// <summary>
    /// Assigned only outside design mode, so in the designer this stays null. The constructor also
    /// hands the panel to it through Ced.
    /// </summary>
    private eFC controller;
    private clb actionService;
    private H1B dialogService;
    /// <summary>
    /// Read only by ManualModeCheckedChanged. ApplyMode writes it before and after it changes the
    /// radios. The starting value comes from a stored constant.
    /// </summary>
    private bool modeEventsEnabled;
    private System.ComponentModel.IContainer components;
    private aau messageLog;
    private AHc fourthModeRadio;
    private AHc fifthModeRadio;
    private aar startPointButton;
    private aar endPointButton;
    private fJb manualGroup;
    private AHc manualModeRadio;
    private Cf presetCombo;
    private fjB presetLabel;
    private fJb presetGroup;
    private fjB endValueLabel;
    private fjB captionLabel1;
    private fjB startValueLabel;
    private fjB captionLabel2;
    private fjB captionLabel3;
    private fjB captionLabel4;
    private fjB endDetailLabel;
    private fjB startDetailLabel;
    private Wgb presetNameBox;
    private fjB nameCaptionLabel;
    private aar deletePresetButton;
    private aar loadPresetButton;
    private aar addPresetButton;
    private aar savePresetButton;
    private aar firstToolButton;
    private aar secondToolButton;
    private aar resetButton;
    private fjB infoLabel;
    private fJb outputGroup;
    private AHc secondOptionRadio;
    private AHc offOptionRadio;
    private fjB optionCaptionLabel;
    private aar optionActionButton;
    private AHc thirdOptionRadio;
    private AHc firstOptionRadio;
    private ckA optionCheckBox;
    private AHc secondModeRadio;
    private aar composeButton;
    private e3b toolTip;
    private AHc sixthModeRadio;
    private Wgb presetValueBox;
    private fjB valueCaptionLabel;
    private fjB unitLabel;
    private AHc firstModeRadio;
    private aar modeActionButton;
    private AHc thirdModeRadio;

    /// <summary>
    /// The services are fetched first, and ck.BtA runs only at runtime, before any control is
    /// built. The controller is looked up only after InitializeComponent and only outside the
    /// designer.
    /// </summary>
    public nPB() {
        actionService = clb.Ak;
        dialogService = H1B.Ak;
        modeEventsEnabled = Module.abk<int>(3764852598u) != 0;
        if (!this.DesignMode) {
            ck.BtA(Module.abk<string>(3020352628u));
        }
        InitializeComponent();
        if (this.DesignMode) {
            return;
        }
        // This runs after InitializeComponent, so every control already exists by the time the
        // controller holds a reference to this panel.
        controller = eFC.Ak;
        controller.Ced = this;
    }
    /// <summary>
    /// Event wiring happens in Load rather than in the constructor, and is skipped in the designer.
    /// Any failure here is logged instead of being thrown out of the form's Load.
    /// </summary>
    private void HandleLoad(object sender, System.EventArgs e) {
        if (this.DesignMode) {
            return;
        }
        try {
            presetValueBox.Validating += new System.ComponentModel.CancelEventHandler(lo.SUb);
            // These subscriptions are made once per Load. The handlers only re-sync the controls,
            // apart from OnUnitsChanged, which also refreshes the log.
            ark.q7B.eku += new Js.cn(OnSourceChanged);
            ark.q7B.mF += new Js.dr(OnModeChanged);
            ark.q7B.mEB += new Js.Z2b(OnSourceDataChanged);
            ark.q7B.yV += new Js.e6B(OnSourceStatusChanged);
            ark.q7B.rGb += new Js.iyB(OnUnitsChanged);
            controller.m2A += new eFC.gNB(OnControllerStateChanged);
            // Availability is applied before ApplyMode, so a radio that the source cannot support
            // is already disabled before the stored mode is written into the radios.
            RefreshAvailability();
            ApplyMode();
            // Only the four listed option values select a radio. Any other stored value leaves all
            // of them as the designer set them.
            switch (ark.mfB.NEB.eza) {
            case aA.aVA.xX:
                offOptionRadio.Checked = Module.abm<int>(393359749u) != 0;
                break;
            case aA.aVA.wwB:
                firstOptionRadio.Checked = Module.abm<int>(393359749u) != 0;
                break;
            case (aA.aVA)2:
                secondOptionRadio.Checked = Module.abj<int>(708741108u) != 0;
                break;
            case aA.aVA.IZ:
                thirdOptionRadio.Checked = Module.abl<int>(3065690826u) != 0;
                break;
            }
            // If this differs from the designer value, it raises OptionCheckBoxChanged, which
            // stores the value again and forwards it through BcB.
            optionCheckBox.Checked = ark.mfB.NEB.BHA;
            UpdateUnitLabel();
            // The preset list is filled last, after the mode and option writes that may have
            // cleared the combo selection.
            FillPresets();
        } catch (System.Exception ex) {
            Cd.Error(ex, Module.abi<string>(3631269336u));
        }
    }
    private void OnSourceChanged() {
        RefreshAvailability();
    }
    /// <summary>
    /// Also refreshes the log, presumably to show its messages in the new units.
    /// </summary>
    private void OnUnitsChanged() {
        UpdateUnitLabel();
        messageLog.lvb();
    }
    private void UpdateUnitLabel() {
        unitLabel.Text = KC.MIB();
    }
    private void OnModeChanged() {
        ApplyMode();
    }
    private void OnSourceDataChanged() {
        UpdateModeAvailability();
    }
    private void OnSourceStatusChanged() {
        UpdateModeAvailability();
    }
    /// <summary>
    /// Reset is offered while a start point, an end point or entries in gH beyond the stored
    /// threshold exist.
    /// </summary>
    private void OnControllerStateChanged() {
        // Worked case: if xxB and qKB are both null and gH.Count equals the threshold, the strict
        // > test fails and the second assignment runs.
        if (controller.cNC.xxB != null || controller.cNC.qKB != null || controller.cNC.gH.Count > Module.abl<int>(1255586988u)) {
            resetButton.Enabled = Module.abk<int>(3764852598u) != 0;
            return;
        }
        resetButton.Enabled = Module.abj<int>(3660039906u) != 0;
    }
    private void RefreshAvailability() {
        UpdateModeAvailability();
    }
    /// <summary>
    /// Pushes the stored mode (KdA) into the radios, then re-syncs the controller, the preset list
    /// and which groups are enabled. modeEventsEnabled is set before and after the radio switch so
    /// that ManualModeCheckedChanged can ignore the radio changes made here.
    /// </summary>
    private void ApplyMode() {
        modeEventsEnabled = Module.abl<int>(1255586988u) != 0;
        // A stored value with no case here leaves every mode radio as it already was.
        switch (ark.mfB.NEB.KdA) {
        case Uub.T2.PcB:
            manualModeRadio.Checked = Module.abi<int>(3981150965u) != 0;
            break;
        case Uub.T2.nIA:
            firstModeRadio.Checked = Module.abk<int>(3764852598u) != 0;
            break;
        case Uub.T2.sMA:
            secondModeRadio.Checked = Module.abi<int>(3981150965u) != 0;
            break;
        case Uub.T2.PzA:
            thirdModeRadio.Checked = Module.abj<int>(708741108u) != 0;
            break;
        case Uub.T2.JCA:
            fourthModeRadio.Checked = Module.abl<int>(3065690826u) != 0;
            break;
        case (Uub.T2)2:
            fifthModeRadio.Checked = Module.abm<int>(393359749u) != 0;
            break;
        case Uub.T2.t9A:
            sixthModeRadio.Checked = Module.abi<int>(3981150965u) != 0;
            break;
        }
        // Any mode other than 0 drops the preset selection, so a preset shown in manual mode does
        // not stay selected under another mode.
        if ((int)ark.mfB.NEB.KdA != 0) {
            presetCombo.SelectedItem = (object)null;
        }
        modeEventsEnabled = Module.abk<int>(3764852598u) != 0;
        // The controller is refreshed only after the radios and the flag are settled, so its
        // callbacks see the final state.
        controller.eB();
        // This is the same oac call, with the same argument, that ResetClick makes. A mode change
        // therefore resets the controller state the way the reset button does.
        controller.oac(this, Module.abj<int>(708741108u) != 0);
        FillPresets();
        // Mode 0 is the only mode that uses the manual group. Other modes also reset the preset
        // index and the option radio, then hand the mode to the controller through pD.
        if ((int)ark.mfB.NEB.KdA == 0) {
            manualGroup.Enabled = Module.abi<int>(3981150965u) != 0;
            presetGroup.Enabled = Module.abl<int>(1255586988u) != 0;
        } else {
            manualGroup.Enabled = Module.abk<int>(503016416u) != 0;
            presetCombo.SelectedIndex = Module.abj<int>(469894989u);
            secondOptionRadio.Checked = Module.abk<int>(3764852598u) != 0;
            // pD receives the stored mode only for modes other than 0.
            controller.pD(ark.mfB.NEB.KdA);
        }
        // modeActionButton is shown only for the one mode compared here. The early return keeps
        // the later assignment from overriding it.
        if ((int)ark.mfB.NEB.KdA == Module.abk<int>(2224901606u)) {
            modeActionButton.Visible = Module.abm<int>(393359749u) != 0;
            return;
        }
        modeActionButton.Visible = Module.abm<int>(2212859663u) != 0;
    }
    /// <summary>
    /// Enables each automatic mode radio according to what the current source supports. A disabled
    /// radio gets an explanatory tooltip. If it was checked, the selection falls back to the manual
    /// radio, which in turn writes the mode back through ManualModeCheckedChanged.
    /// </summary>
    private void UpdateModeAvailability() {
        // The first mode needs the source to be a gxb with a non-empty jhB. Any other source type,
        // or a null or empty jhB, disables it.
        if (!((object)ark.q7B.yBB is gxb) || string.IsNullOrEmpty(((gxb)(object)ark.q7B.yBB).jhB)) {
            firstModeRadio.Enabled = Module.abi<int>(281366319u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)firstModeRadio, Module.abm<string>(2195563361u));
            // Checking the manual radio raises ManualModeCheckedChanged. While modeEventsEnabled
            // holds, that handler stores the manual mode and calls QwA.
            if (firstModeRadio.Checked) {
                manualModeRadio.Checked = Module.abl<int>(3065690826u) != 0;
            }
        } else {
            firstModeRadio.Enabled = Module.abk<int>(3764852598u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)firstModeRadio, string.Empty);
        }
        // The next five checks each ask a different predicate on yBB.eyo and follow the same
        // pattern as the first: disable, set a tooltip, fall back to manual.
        if (!ark.q7B.yBB.eyo.PAB()) {
            secondModeRadio.Enabled = Module.abk<int>(503016416u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)secondModeRadio, Module.abk<string>(1250816944u));
            if (secondModeRadio.Checked) {
                manualModeRadio.Checked = Module.abm<int>(393359749u) != 0;
            }
        } else {
            secondModeRadio.Enabled = Module.abm<int>(393359749u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)secondModeRadio, string.Empty);
        }
        if (!ark.q7B.yBB.eyo.VRb()) {
            thirdModeRadio.Enabled = Module.abk<int>(503016416u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)thirdModeRadio, Module.abk<string>(322732497u));
            if (thirdModeRadio.Checked) {
                manualModeRadio.Checked = Module.abj<int>(708741108u) != 0;
            }
        } else {
            thirdModeRadio.Enabled = Module.abm<int>(393359749u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)thirdModeRadio, string.Empty);
        }
        if (!ark.q7B.yBB.eyo.tMB()) {
            fourthModeRadio.Enabled = Module.abk<int>(503016416u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)fourthModeRadio, Module.abj<string>(3449197349u));
            if (fourthModeRadio.Checked) {
                manualModeRadio.Checked = Module.abm<int>(393359749u) != 0;
            }
        } else {
            fourthModeRadio.Enabled = Module.abi<int>(3981150965u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)fourthModeRadio, string.Empty);
        }
        if (!ark.q7B.yBB.eyo.VFA()) {
            fifthModeRadio.Enabled = Module.abm<int>(2212859663u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)fifthModeRadio, Module.abl<string>(2483585047u));
            if (fifthModeRadio.Checked) {
                manualModeRadio.Checked = Module.abj<int>(708741108u) != 0;
            }
        } else {
            fifthModeRadio.Enabled = Module.abm<int>(393359749u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)fifthModeRadio, string.Empty);
        }
        if (!ark.q7B.yBB.eyo.wEb()) {
            sixthModeRadio.Enabled = Module.abj<int>(3660039906u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)sixthModeRadio, Module.abj<string>(3449197349u));
            if (sixthModeRadio.Checked) {
                manualModeRadio.Checked = Module.abj<int>(708741108u) != 0;
                return;
            }
        } else {
            sixthModeRadio.Enabled = Module.abj<int>(708741108u) != 0;
            toolTip.SetToolTip((System.Windows.Forms.Control)sixthModeRadio, string.Empty);
        }
    }
    /// <summary>
    /// Ignored while ApplyMode is writing the radios. Otherwise selecting manual stores its mode,
    /// notifies the source through QwA and sets the fourth to sixth radios explicitly.
    /// </summary>
    private void ManualModeCheckedChanged(object sender, System.EventArgs e) {
        if (!modeEventsEnabled) {
            return;
        }
        if (manualModeRadio.Checked) {
            // KdA is written before QwA runs, so the source is notified after the new value is
            // stored.
            ark.mfB.NEB.KdA = (Uub.T2)Module.abk<int>(503016416u);
            ark.q7B.QwA();
            fourthModeRadio.Checked = Module.abm<int>(2212859663u) != 0;
            fifthModeRadio.Checked = Module.abk<int>(503016416u) != 0;
            sixthModeRadio.Checked = Module.abl<int>(1255586988u) != 0;
        }
    }
    /// <summary>
    /// Every mode radio raises CheckedChanged for both uncheck and check, so this can run twice per
    /// switch. The final call sees the newly checked radio. If none of the six is checked, the
    /// manual value is stored.
    /// </summary>
    private void ModeCheckedChanged(object sender, System.EventArgs e) {
        // This handler does not check modeEventsEnabled. Radio writes made by ApplyMode and
        // UpdateModeAvailability therefore reach it too, and each one rewrites KdA and calls QwA.
        if (firstModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abj<int>(1692507374u);
        } else if (secondModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abj<int>(4283903940u);
        } else if (thirdModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abl<int>(3826970459u);
        } else if (fourthModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abm<int>(393359749u);
        } else if (fifthModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abl<int>(1095697425u);
        } else if (sixthModeRadio.Checked) {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abi<int>(2966582684u);
        } else {
            ark.mfB.NEB.KdA = (Uub.T2)Module.abk<int>(503016416u);
        }
        // QwA runs on every call, including the intermediate call made when the old radio is
        // unchecked.
        ark.q7B.QwA();
    }
    /// <summary>
    /// Rebuilds the combo from the stored preset list, sorting that list in place. A null list
    /// leaves the combo empty.
    /// </summary>
    private void FillPresets() {
        // Clearing the items also drops the current selection. That is why the add, load and save
        // handlers set SelectedItem again after calling this.
        presetCombo.Items.Clear();
        if (ark.mfB.NEB.Z3B == null) {
            return;
        }
        ark.mfB.NEB.Z3B.Sort();
        foreach (hXb preset in ark.mfB.NEB.Z3B) {
            presetCombo.Items.Add((object)preset);
        }
    }
    private void OptionActionClick(object sender, System.EventArgs e) {
        controller.Ajc(this);
    }
    /// <summary>
    /// The handler is attached before the dialog is shown so that no composed message is missed.
    /// Composed messages are appended to the log.
    /// </summary>
    private void ComposeClick(object sender, System.EventArgs e) {
        feB dialog = new feB();
        // Jac is set and the u1 handler attached before agc and dSD run. dSD gets a null callback,
        // so nothing happens here when the dialog closes.
        dialog.Jac = Module.abk<int>(3764852598u) != 0;
        dialog.u1 += new feB.DBD(OnMessageComposed);
        dialog.agc();
        dialogService.dSD(this, dialog, null);
    }
    private void OnMessageComposed(meB message) {
        messageLog.N8(message);
    }
    /// <summary>
    /// Resets the controller state, then refreshes the list and detail fields so they do not show
    /// stale preset data.
    /// </summary>
    private void ResetClick(object sender, System.EventArgs e) {
        controller.oac(this, Module.abj<int>(708741108u) != 0);
        FillPresets();
        ShowSelectedPreset();
    }
    /// <summary>
    /// Starts the dialog at the current start point, or empty if none is set. The button state is
    /// changed while the dialog is open and restored in the close callback.
    /// </summary>
    private void StartPointClick(object sender, System.EventArgs e) {
        IgA dialog = new IgA();
        if (controller.cNC.xxB != null) {
            dialog.AMd(controller.cNC.xxB.PE);
        } else {
            dialog.AMd(null);
        }
        startPointButton.rO = (aar.aas)Module.abm<int>(393359749u);
        dialogService.dSD(this, dialog, new SZb.LBc(StartPointDialogClosed));
    }
    /// <summary>
    /// The start point is replaced only when the dialog result matches and a point was chosen. The
    /// button state is restored on every close.
    /// </summary>
    private void StartPointDialogClosed(SZb result) {
        // The callback receives the dialog as SZb, and the cast expects it to be the IgA created
        // in StartPointClick.
        IgA dialog = (IgA)(object)result;
        if ((int)dialog.wn == Module.abi<int>(3981150965u) && dialog.AdA != null) {
            controller.cNC.xxB = dialog.AdA;
            // bxr is called only when a point was accepted. A cancelled dialog leaves xxB
            // unchanged.
            controller.bxr(this);
        }
        startPointButton.rO = (aar.aas)Module.abi<int>(281366319u);
    }
    private void EndPointClick(object sender, System.EventArgs e) {
        IgA dialog = new IgA();
        if (controller.cNC.qKB != null) {
            dialog.AMd(controller.cNC.qKB.PE);
        } else {
            dialog.AMd(null);
        }
        endPointButton.rO = (aar.aas)Module.abk<int>(3764852598u);
        dialogService.dSD(this, dialog, new SZb.LBc(EndPointDialogClosed));
    }
    /// <summary>
    /// Same rule as the start point, but for qKB, with PgB notifying the controller.
    /// </summary>
    private void EndPointDialogClosed(SZb result) {
        // The accepting result is checked against a different stored constant than the one used
        // for the start point.
        IgA dialog = (IgA)(object)result;
        if ((int)dialog.wn == Module.abl<int>(3065690826u) && dialog.AdA != null) {
            controller.cNC.qKB = dialog.AdA;
            controller.PgB(this);
        }
        endPointButton.rO = (aar.aas)Module.abj<int>(3660039906u);
    }
    /// <summary>
    /// This also runs twice per switch, once for each radio involved. The else-if chain keeps eza
    /// unchanged when no option radio is checked.
    /// </summary>
    private void OptionCheckedChanged(object sender, System.EventArgs e) {
        if (offOptionRadio.Checked) {
            ark.mfB.NEB.eza = (aA.aVA)Module.abj<int>(3660039906u);
        } else if (secondOptionRadio.Checked) {
            // Example: if the user moves from the off radio to the second radio, the first call
            // can still see off checked. The final call sees the second radio and stores its
            // value.
            ark.mfB.NEB.eza = (aA.aVA)Module.abm<int>(2057240920u);
        } else if (firstOptionRadio.Checked) {
            ark.mfB.NEB.eza = (aA.aVA)Module.abi<int>(3981150965u);
        } else if (thirdOptionRadio.Checked) {
            ark.mfB.NEB.eza = (aA.aVA)Module.abl<int>(225846874u);
        }
        // Option 0 clears and disables the check box and disables the action button. The result is
        // copied to the controller last, so the controller always receives the stored value.
        if ((int)ark.mfB.NEB.eza == 0) {
            optionCheckBox.Checked = Module.abl<int>(1255586988u) != 0;
            optionCheckBox.Enabled = Module.abi<int>(281366319u) != 0;
            optionActionButton.Enabled = Module.abj<int>(3660039906u) != 0;
        } else {
            optionCheckBox.Enabled = Module.abi<int>(3981150965u) != 0;
            optionActionButton.Enabled = Module.abl<int>(3065690826u) != 0;
        }
        controller.xLb = ark.mfB.NEB.eza;
    }
    private void OptionCheckBoxChanged(object sender, System.EventArgs e) {
        // The value is stored first, and the controller receives the stored value rather than the
        // control's value.
        ark.mfB.NEB.BHA = optionCheckBox.Checked;
        controller.BcB(this, ark.mfB.NEB.BHA);
    }
    /// <summary>
    /// One specific index is redirected to another when the list is not empty. The method returns
    /// early because ShowSelectedPreset is left to the selection that follows.
    /// </summary>
    private void PresetSelectionChanged(object sender, System.EventArgs e) {
        if (presetCombo.SelectedIndex == Module.abj<int>(469894989u) && presetCombo.Items.Count > Module.abl<int>(1255586988u)) {
            presetCombo.SelectedIndex = Module.abm<int>(2212859663u);
            return;
        }
        ShowSelectedPreset();
    }
    /// <summary>
    /// With no matching selection, every field shows its placeholder and the preset group is
    /// disabled.
    /// </summary>
    private void ShowSelectedPreset() {
        if (presetCombo.SelectedIndex == Module.abm<int>(2679165838u)) {
            presetNameBox.Text = string.Empty;
            presetValueBox.Text = Module.abi<string>(1656135487u);
            startValueLabel.Text = Module.abj<string>(3616465004u);
            startDetailLabel.Text = Module.abi<string>(2055990605u);
            endValueLabel.Text = Module.abl<string>(2126920946u);
            endDetailLabel.Text = Module.abk<string>(3715574110u);
            presetGroup.Enabled = Module.abk<int>(503016416u) != 0;
            return;
        }
        // The cast relies on the combo holding only hXb items, which is all FillPresets adds.
        hXb preset = (hXb)presetCombo.SelectedItem;
        presetNameBox.Text = preset.TLA;
        // E2 is shown as text by KC.cfl. SavePresetClick parses that text back with KC.Cjb.
        presetValueBox.Text = KC.cfl(preset.E2, Module.abk<int>(503016416u), Module.abj<int>(3660039906u) != 0);
        // Start and end keys are looked up in HbB to get a display name. A key missing from it is
        // shown raw. An empty key shows the placeholder.
        if (string.IsNullOrEmpty(preset.Scc)) {
            startValueLabel.Text = Module.abl<string>(2126920946u);
        } else if (ark.KUA.fxA.HbB.ContainsKey(preset.Scc)) {
            // Example: if Scc is a key present in HbB, the label shows the mapped value's
            // ToString(). If the key is absent, the label shows Scc itself.
            startValueLabel.Text = ark.KUA.fxA.HbB[preset.Scc].ToString();
        } else {
            startValueLabel.Text = preset.Scc;
        }
        if (string.IsNullOrEmpty(preset.eyx)) {
            startDetailLabel.Text = Module.abk<string>(3715574110u);
        } else {
            startDetailLabel.Text = preset.eyx;
        }
        if (string.IsNullOrEmpty(preset.DDc)) {
            endValueLabel.Text = Module.abj<string>(3616465004u);
        } else if (ark.KUA.fxA.HbB.ContainsKey(preset.DDc)) {
            endValueLabel.Text = ark.KUA.fxA.HbB[preset.DDc].ToString();
        } else {
            endValueLabel.Text = preset.DDc;
        }
        if (string.IsNullOrEmpty(preset.eyy)) {
            endDetailLabel.Text = Module.abm<string>(8196045u);
        } else {
            endDetailLabel.Text = preset.eyy;
        }
        // The preset counts as loaded only when it is the same object as controller.cNC.eos,
        // compared by reference, not by name. This choice switches the load and save captions.
        if ((object)controller.cNC.eos == (object)preset) {
            loadPresetButton.Text = Module.abj<string>(3137265332u);
            savePresetButton.Text = Module.abj<string>(2257476405u);
        } else {
            loadPresetButton.Text = Module.abi<string>(3982863374u);
            savePresetButton.Text = Module.abl<string>(3228747403u);
        }
        presetGroup.Enabled = Module.abk<int>(3764852598u) != 0;
    }
    /// <summary>
    /// Asks the controller to fill a new preset from the current state. If its name equals an
    /// existing one, the suffix is appended once and the result is not checked again. The list is
    /// then refilled and the new preset selected.
    /// </summary>
    private void AddPresetClick(object sender, System.EventArgs e) {
        hXb preset = new hXb();
        controller.bxp(this, preset);
        // A null or empty name skips the duplicate check, so unnamed presets can repeat.
        if (!string.IsNullOrEmpty(preset.TLA)) {
            foreach (hXb existing in ark.mfB.NEB.Z3B) {
                if (existing.TLA == preset.TLA) {
                    // Example: with presets named A and A plus the suffix, a new preset named A
                    // gets the suffix once and then shares the second preset's name.
                    preset.TLA += Module.abk<string>(2044617687u);
                    break;
                }
            }
        }
        // The preset is appended unsorted. FillPresets sorts the list in place before it rebuilds
        // the combo.
        ark.mfB.NEB.Z3B.Add(preset);
        FillPresets();
        presetCombo.SelectedItem = (object)preset;
    }
    private void LoadPresetClick(object sender, System.EventArgs e) {
        hXb preset = (hXb)presetCombo.SelectedItem;
        // The same object is selected again after the refill, because FillPresets clears the combo
        // and its selection.
        controller.Yl(this, preset);
        FillPresets();
        presetCombo.SelectedItem = (object)preset;
    }
    /// <summary>
    /// An empty name shows a message and saves nothing. The name is trimmed before storing, and the
    /// value text is parsed by KC.Cjb and cast to int, which drops any fraction.
    /// </summary>
    private void SavePresetClick(object sender, System.EventArgs e) {
        if (string.IsNullOrEmpty(presetNameBox.Text)) {
            // An empty name stops here, before anything in the controller state is changed.
            dialogService.gCb((System.Windows.Forms.Control)this, Module.abl<string>(3778818828u), Module.abi<string>(878261378u), (YF)Module.abi<int>(281366319u), (VDb)Module.abl<int>(1095697425u), (H1B.BRb)null);
            return;
        }
        // The name and value are written into the controller state before bxp copies that state
        // into the selected preset.
        controller.cNC.TLA = presetNameBox.Text.Trim();
        // Example: if KC.Cjb returns 12.7, E2 becomes 12. The cast truncates toward zero.
        controller.cNC.E2 = (int)KC.Cjb(presetValueBox.Text);
        hXb preset = (hXb)presetCombo.SelectedItem;
        controller.bxp(this, preset);
        FillPresets();
        presetCombo.SelectedItem = (object)preset;
    }
    /// <summary>
    /// The combo text is cleared before the refill so the deleted preset's name is not left in the
    /// edit field.
    /// </summary>
    private void DeletePresetClick(object sender, System.EventArgs e) {
        hXb preset = (hXb)presetCombo.SelectedItem;
        // The preset is removed from the stored list itself, so the deletion is kept together with
        // the other settings under NEB.
        ark.mfB.NEB.Z3B.Remove(preset);
        presetCombo.Text = string.Empty;
        FillPresets();
        // This is called directly so the detail fields are refreshed after the refill, whatever
        // events the combo raises.
        ShowSelectedPreset();
    }
    private void FirstToolClick(object sender, System.EventArgs e) {
        // As with the start and end point buttons, the button state is changed before the dialog
        // is shown and restored in the close callback.
        firstToolButton.rO = (aar.aas)Module.abm<int>(393359749u);
        dialogService.dSD(this, new P6(), new SZb.LBc(FirstToolDialogClosed));
    }
    private void FirstToolDialogClosed(SZb dialog) {
        firstToolButton.rO = (aar.aas)Module.abk<int>(503016416u);
    }
    private void SecondToolClick(object sender, System.EventArgs e) {
        secondToolButton.rO = (aar.aas)Module.abk<int>(3764852598u);
        dialogService.dSD(this, new l3b(), new SZb.LBc(SecondToolDialogClosed));
    }
    private void SecondToolDialogClosed(SZb dialog) {
        secondToolButton.rO = (aar.aas)Module.abk<int>(503016416u);
    }
    /// <summary>
    /// Windows Forms does not raise mouse events or show tooltips over disabled controls. The panel
    /// therefore hit-tests its own children and shows the mode radio's tooltip by hand. Only the
    /// six mode radios are handled.
    /// </summary>
    private void HandleMouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
        // GetChildAtPoint without skip flags also returns disabled children. The six mode radios
        // are direct children of this panel, so they can be found here.
        System.Windows.Forms.Control control = this.GetChildAtPoint(e.Location);
        if ((object)control == (object)firstModeRadio || (object)control == (object)secondModeRadio || (object)control == (object)thirdModeRadio || (object)control == (object)fourthModeRadio || (object)control == (object)fifthModeRadio || (object)control == (object)sixthModeRadio) {
            string text = toolTip.GetToolTip(control);
            // This runs on every MouseMove over a mode radio, so the tip is shown again as the
            // pointer moves. An empty tooltip string is passed through unchanged.
            toolTip.YjA(text, (System.Windows.Forms.IWin32Window)control, Module.abk<int>(1526401851u), Module.abi<int>(3622662487u), Module.abl<int>(616028736u));
        }
    }
    private void ModeActionClick(object sender, System.EventArgs e) {
        actionService.csd();
    }

    /// <summary>
    /// Read-only override of the base panel; the value comes from a stored constant, not from panel
    /// state.
    /// </summary>
    public override bool elk {
        get {
            return Module.abm<int>(393359749u) != 0;
        }
    }
    /// <summary>
    /// The returned text comes from a stored constant, like elk.
    /// </summary>
    public override string ell {
        get {
            return Module.abm<string>(2499584594u);
        }
    }
    /// <summary>
    /// Changes the z-order of only the manual radio and the mode action button; PW reverses it.
    /// </summary>
    public override void cR() {
        manualModeRadio.BringToFront();
        modeActionButton.BringToFront();
    }
    public override void PW() {
        manualModeRadio.SendToBack();
        modeActionButton.SendToBack();
    }
    /// <summary>
    /// Key input passed to this panel is ignored.
    /// </summary>
    public override void kI(System.Windows.Forms.KeyEventArgs b) {
    }
    /// <summary>
    /// components is disposed only on an explicit dispose and only when it was set, then the base
    /// class disposes the rest.
    /// </summary>
    protected override void Dispose(bool b) {
        if (b && components != null) {
            components.Dispose();
        }
        base.Dispose(b);
    }
    
    /// <summary>
    /// Creates every control, sets its layout and text from Module lookups, and wires all control
    /// event handlers. The handlers for ark.q7B and the controller are left to HandleLoad. Layout
    /// is suspended on the three groups and the panel while properties are set, and resumed in the
    /// same order at the end.
    /// </summary>
    private void InitializeComponent() {
        modeActionButton = new aar();
        sixthModeRadio = new AHc();
        secondModeRadio = new AHc();
        fourthModeRadio = new AHc();
        fifthModeRadio = new AHc();
        manualGroup = new fJb();
        composeButton = new aar();
        optionCheckBox = new ckA();
        thirdOptionRadio = new AHc();
        firstOptionRadio = new AHc();
        secondOptionRadio = new AHc();
        offOptionRadio = new AHc();
        optionCaptionLabel = new fjB();
        optionActionButton = new aar();
        resetButton = new aar();
        infoLabel = new fjB();
        firstToolButton = new aar();
        secondToolButton = new aar();
        addPresetButton = new aar();
        startPointButton = new aar();
        presetGroup = new fJb();
        unitLabel = new fjB();
        presetValueBox = new Wgb();
        valueCaptionLabel = new fjB();
        savePresetButton = new aar();
        presetNameBox = new Wgb();
        nameCaptionLabel = new fjB();
        deletePresetButton = new aar();
        loadPresetButton = new aar();
        endValueLabel = new fjB();
        captionLabel1 = new fjB();
        startValueLabel = new fjB();
        captionLabel2 = new fjB();
        captionLabel3 = new fjB();
        captionLabel4 = new fjB();
        endDetailLabel = new fjB();
        startDetailLabel = new fjB();
        presetLabel = new fjB();
        presetCombo = new Cf();
        endPointButton = new aar();
        manualModeRadio = new AHc();
        outputGroup = new fJb();
        messageLog = new aau();
        toolTip = new e3b();
        firstModeRadio = new AHc();
        thirdModeRadio = new AHc();
        manualGroup.SuspendLayout();
        presetGroup.SuspendLayout();
        outputGroup.SuspendLayout();
        this.SuspendLayout();
        modeActionButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        modeActionButton.Location = new System.Drawing.Point(Module.abm<int>(745305984u), Module.abi<int>(4278742290u));
        modeActionButton.Name = Module.abk<string>(1470655957u);
        modeActionButton.Size = new System.Drawing.Size(Module.abl<int>(1252620174u), Module.abi<int>(4221281156u));
        modeActionButton.fdp = Module.abm<float>(2212859663u);
        modeActionButton.TabIndex = Module.abk<int>(179208637u);
        modeActionButton.Text = Module.abk<string>(2695466948u);
        modeActionButton.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        modeActionButton.Visible = Module.abl<int>(1255586988u) != 0;
        modeActionButton.Click += new System.EventHandler(ModeActionClick);
        sixthModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abi<int>(652490870u);
        sixthModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abj<int>(708741108u);
        sixthModeRadio.Location = new System.Drawing.Point(Module.abj<int>(118029666u), Module.abl<int>(2571588467u));
        sixthModeRadio.Margin = new System.Windows.Forms.Padding(Module.abk<int>(503016416u), Module.abj<int>(1796484713u), Module.abm<int>(2212859663u), Module.abl<int>(1255586988u));
        sixthModeRadio.Name = Module.abl<string>(2749078714u);
        sixthModeRadio.Size = new System.Drawing.Size(Module.abi<int>(3855898238u), Module.abm<int>(3335683360u));
        sixthModeRadio.TabIndex = Module.abi<int>(2952793804u);
        sixthModeRadio.TabStop = Module.abl<int>(3065690826u) != 0;
        sixthModeRadio.Text = Module.abi<string>(4036866087u);
        sixthModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abi<int>(3981150965u);
        sixthModeRadio.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        sixthModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        secondModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abm<int>(2914163364u);
        secondModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abk<int>(3764852598u);
        secondModeRadio.Location = new System.Drawing.Point(Module.abi<int>(1529170351u), Module.abi<int>(1948555982u));
        secondModeRadio.Margin = new System.Windows.Forms.Padding(Module.abj<int>(3660039906u));
        secondModeRadio.Name = Module.abl<string>(2429299588u);
        secondModeRadio.Size = new System.Drawing.Size(Module.abk<int>(4056189637u), Module.abm<int>(3335683360u));
        secondModeRadio.TabIndex = Module.abj<int>(4283903940u);
        secondModeRadio.TabStop = Module.abj<int>(708741108u) != 0;
        secondModeRadio.Text = Module.abm<string>(153459712u);
        secondModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(393359749u);
        secondModeRadio.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        secondModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        fourthModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abk<int>(3696632845u);
        fourthModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abi<int>(3981150965u);
        fourthModeRadio.Location = new System.Drawing.Point(Module.abm<int>(3768497039u), Module.abk<int>(1827484569u));
        fourthModeRadio.Margin = new System.Windows.Forms.Padding(Module.abm<int>(2212859663u));
        fourthModeRadio.Name = Module.abl<string>(299416624u);
        fourthModeRadio.Size = new System.Drawing.Size(Module.abm<int>(2104615868u), Module.abk<int>(4166625809u));
        fourthModeRadio.TabIndex = Module.abm<int>(7921018u);
        fourthModeRadio.TabStop = Module.abm<int>(393359749u) != 0;
        fourthModeRadio.Text = Module.abl<string>(1914429531u);
        fourthModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abl<int>(3065690826u);
        fourthModeRadio.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        fourthModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        fifthModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abi<int>(652490870u);
        fifthModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abk<int>(3764852598u);
        fifthModeRadio.Location = new System.Drawing.Point(Module.abk<int>(162995552u), Module.abi<int>(4092592410u));
        fifthModeRadio.Margin = new System.Windows.Forms.Padding(Module.abl<int>(1255586988u), Module.abm<int>(7921018u), Module.abj<int>(3660039906u), Module.abk<int>(503016416u));
        fifthModeRadio.Name = Module.abj<string>(4233045846u);
        fifthModeRadio.Size = new System.Drawing.Size(Module.abm<int>(2104615868u), Module.abm<int>(3335683360u));
        fifthModeRadio.TabIndex = Module.abl<int>(1965547976u);
        fifthModeRadio.TabStop = Module.abi<int>(3981150965u) != 0;
        fifthModeRadio.Text = Module.abl<string>(3369552875u);
        fifthModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abi<int>(3981150965u);
        fifthModeRadio.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        fifthModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        manualGroup.Anchor = (System.Windows.Forms.AnchorStyles)Module.abl<int>(1124965165u);
        manualGroup.Controls.Add((System.Windows.Forms.Control)composeButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)optionCheckBox);
        manualGroup.Controls.Add((System.Windows.Forms.Control)thirdOptionRadio);
        manualGroup.Controls.Add((System.Windows.Forms.Control)firstOptionRadio);
        manualGroup.Controls.Add((System.Windows.Forms.Control)secondOptionRadio);
        manualGroup.Controls.Add((System.Windows.Forms.Control)offOptionRadio);
        manualGroup.Controls.Add((System.Windows.Forms.Control)optionCaptionLabel);
        manualGroup.Controls.Add((System.Windows.Forms.Control)optionActionButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)resetButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)infoLabel);
        manualGroup.Controls.Add((System.Windows.Forms.Control)firstToolButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)secondToolButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)addPresetButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)startPointButton);
        manualGroup.Controls.Add((System.Windows.Forms.Control)presetGroup);
        manualGroup.Controls.Add((System.Windows.Forms.Control)presetLabel);
        manualGroup.Controls.Add((System.Windows.Forms.Control)presetCombo);
        manualGroup.Controls.Add((System.Windows.Forms.Control)endPointButton);
        manualGroup.Enabled = Module.abm<int>(2212859663u) != 0;
        manualGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        manualGroup.Location = new System.Drawing.Point(Module.abk<int>(555023084u), Module.abj<int>(916695786u));
        manualGroup.fdt = Module.abk<string>(3718852383u);
        manualGroup.Name = Module.abl<string>(3404754243u);
        manualGroup.Size = new System.Drawing.Size(Module.abm<int>(3105313318u), Module.abi<int>(1644070217u));
        manualGroup.TabIndex = Module.abi<int>(3325071162u);
        manualGroup.TabStop = Module.abl<int>(1255586988u) != 0;
        manualGroup.Text = Module.abi<string>(2061732238u);
        manualGroup.diA = Module.abl<int>(1255586988u) != 0;
        composeButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        composeButton.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abl<int>(1452361526u));
        composeButton.Name = Module.abl<string>(1629851773u);
        composeButton.Size = new System.Drawing.Size(Module.abj<int>(334021253u), Module.abi<int>(700751950u));
        composeButton.fdp = Module.abj<float>(3660039906u);
        composeButton.TabIndex = Module.abl<int>(3117009471u);
        composeButton.Text = Module.abj<string>(4137105416u);
        composeButton.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        composeButton.Click += new System.EventHandler(ComposeClick);
        optionCheckBox.AutoSize = Module.abi<int>(3981150965u) != 0;
        optionCheckBox.Location = new System.Drawing.Point(Module.abl<int>(3617445858u), Module.abj<int>(2453501339u));
        optionCheckBox.Name = Module.abm<string>(1424685899u);
        optionCheckBox.Size = new System.Drawing.Size(Module.abk<int>(1172279134u), Module.abk<int>(225781230u));
        optionCheckBox.TabIndex = Module.abm<int>(1746003434u);
        optionCheckBox.Text = Module.abi<string>(925369651u);
        optionCheckBox.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        optionCheckBox.CheckedChanged += new System.EventHandler(OptionCheckBoxChanged);
        thirdOptionRadio.AutoSize = Module.abl<int>(3065690826u) != 0;
        thirdOptionRadio.Location = new System.Drawing.Point(Module.abl<int>(1647452457u), Module.abm<int>(1079680890u));
        thirdOptionRadio.Name = Module.abj<string>(4040662508u);
        thirdOptionRadio.Size = new System.Drawing.Size(Module.abk<int>(3892668896u), Module.abj<int>(1764588316u));
        thirdOptionRadio.TabIndex = Module.abl<int>(3826970459u);
        thirdOptionRadio.Text = Module.abj<string>(833438817u);
        thirdOptionRadio.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        thirdOptionRadio.CheckedChanged += new System.EventHandler(OptionCheckedChanged);
        firstOptionRadio.AutoSize = Module.abm<int>(393359749u) != 0;
        firstOptionRadio.Location = new System.Drawing.Point(Module.abj<int>(1573712412u), Module.abk<int>(3376103339u));
        firstOptionRadio.Name = Module.abi<string>(2243270890u);
        firstOptionRadio.Size = new System.Drawing.Size(Module.abj<int>(4027979047u), Module.abl<int>(3382503138u));
        firstOptionRadio.TabIndex = Module.abj<int>(1692507374u);
        firstOptionRadio.Text = Module.abi<string>(2365065196u);
        firstOptionRadio.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        firstOptionRadio.CheckedChanged += new System.EventHandler(OptionCheckedChanged);
        secondOptionRadio.AutoSize = Module.abm<int>(393359749u) != 0;
        secondOptionRadio.Location = new System.Drawing.Point(Module.abi<int>(2961971456u), Module.abk<int>(3376103339u));
        secondOptionRadio.Name = Module.abk<string>(1097041882u);
        secondOptionRadio.Size = new System.Drawing.Size(Module.abk<int>(2228179879u), Module.abj<int>(1764588316u));
        secondOptionRadio.TabIndex = Module.abj<int>(1796484713u);
        secondOptionRadio.Text = Module.abm<string>(2219250835u);
        secondOptionRadio.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        secondOptionRadio.CheckedChanged += new System.EventHandler(OptionCheckedChanged);
        offOptionRadio.AutoSize = Module.abj<int>(708741108u) != 0;
        offOptionRadio.Location = new System.Drawing.Point(Module.abj<int>(36906859u), Module.abk<int>(3376103339u));
        offOptionRadio.Name = Module.abm<string>(3267873287u);
        offOptionRadio.Size = new System.Drawing.Size(Module.abj<int>(1413225471u), Module.abi<int>(3960467645u));
        offOptionRadio.TabIndex = Module.abm<int>(2950244629u);
        offOptionRadio.Text = Module.abj<string>(2904948688u);
        offOptionRadio.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        offOptionRadio.CheckedChanged += new System.EventHandler(OptionCheckedChanged);
        optionCaptionLabel.Location = new System.Drawing.Point(Module.abj<int>(3348107889u), Module.abk<int>(1071588641u));
        optionCaptionLabel.Name = Module.abj<string>(2337091778u);
        optionCaptionLabel.Size = new System.Drawing.Size(Module.abk<int>(1147398271u), Module.abk<int>(225781230u));
        optionCaptionLabel.TabIndex = Module.abi<int>(3015974169u);
        optionCaptionLabel.Text = Module.abj<string>(2233114439u);
        optionCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        optionActionButton.Enabled = Module.abj<int>(3660039906u) != 0;
        optionActionButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abk<int>(503016416u);
        optionActionButton.Location = new System.Drawing.Point(Module.abm<int>(670554685u), Module.abk<int>(1817738890u));
        optionActionButton.Name = Module.abi<string>(4211510299u);
        optionActionButton.Size = new System.Drawing.Size(Module.abj<int>(334021253u), Module.abm<int>(3991650828u));
        optionActionButton.fdp = Module.abm<float>(2212859663u);
        optionActionButton.TabIndex = Module.abk<int>(3486539511u);
        optionActionButton.Text = Module.abi<string>(870214131u);
        optionActionButton.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        optionActionButton.Click += new System.EventHandler(OptionActionClick);
        resetButton.Enabled = Module.abl<int>(1255586988u) != 0;
        resetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abm<int>(2212859663u);
        resetButton.Location = new System.Drawing.Point(Module.abk<int>(1128984814u), Module.abk<int>(3882923217u));
        resetButton.Name = Module.abk<string>(2751785220u);
        resetButton.Size = new System.Drawing.Size(Module.abj<int>(334021253u), Module.abk<int>(3477871733u));
        resetButton.fdp = Module.abm<float>(2212859663u);
        resetButton.TabIndex = Module.abk<int>(43847032u);
        resetButton.Text = Module.abk<string>(3268350777u);
        resetButton.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        resetButton.Click += new System.EventHandler(ResetClick);
        infoLabel.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abj<int>(3244884267u));
        infoLabel.Name = Module.abl<string>(3580761083u);
        infoLabel.Size = new System.Drawing.Size(Module.abm<int>(1367230902u), Module.abk<int>(3477871733u));
        infoLabel.TabIndex = Module.abi<int>(1284428932u);
        infoLabel.Text = Module.abj<string>(1769234868u);
        infoLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abl<int>(740716931u);
        firstToolButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abl<int>(1255586988u);
        firstToolButton.Location = new System.Drawing.Point(Module.abm<int>(3024445874u), Module.abk<int>(1482029630u));
        firstToolButton.Name = Module.abk<string>(350891633u);
        firstToolButton.Size = new System.Drawing.Size(Module.abi<int>(1102890280u), Module.abi<int>(700751950u));
        firstToolButton.fdp = Module.abk<float>(503016416u);
        firstToolButton.TabIndex = Module.abk<int>(4214276303u);
        firstToolButton.Text = Module.abl<string>(1645969050u);
        firstToolButton.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        firstToolButton.Click += new System.EventHandler(FirstToolClick);
        secondToolButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abi<int>(281366319u);
        secondToolButton.Location = new System.Drawing.Point(Module.abi<int>(2834435517u), Module.abm<int>(1038972141u));
        secondToolButton.Name = Module.abi<string>(1580296647u);
        secondToolButton.Size = new System.Drawing.Size(Module.abl<int>(2002432951u), Module.abl<int>(385736437u));
        secondToolButton.fdp = Module.abi<float>(281366319u);
        secondToolButton.TabIndex = Module.abl<int>(312366887u);
        secondToolButton.Text = Module.abj<string>(3064933151u);
        secondToolButton.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        secondToolButton.Click += new System.EventHandler(SecondToolClick);
        addPresetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abm<int>(2212859663u);
        addPresetButton.Image = (System.Drawing.Image)HSB.IpA;
        addPresetButton.Location = new System.Drawing.Point(Module.abm<int>(1079680890u), Module.abj<int>(3629148465u));
        addPresetButton.fdq = Module.abl<int>(3826970459u);
        addPresetButton.Name = Module.abi<string>(3548536056u);
        addPresetButton.Size = new System.Drawing.Size(Module.abj<int>(2364341623u), Module.abi<int>(4278742290u));
        addPresetButton.fdp = Module.abl<float>(1255586988u);
        addPresetButton.TabIndex = Module.abm<int>(393359749u);
        addPresetButton.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        addPresetButton.Click += new System.EventHandler(AddPresetClick);
        startPointButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abl<int>(1255586988u);
        startPointButton.Location = new System.Drawing.Point(Module.abm<int>(3024445874u), Module.abi<int>(3855898238u));
        startPointButton.Name = Module.abl<string>(616228936u);
        startPointButton.Size = new System.Drawing.Size(Module.abi<int>(1102890280u), Module.abm<int>(3991650828u));
        startPointButton.fdp = Module.abk<float>(503016416u);
        startPointButton.TabIndex = Module.abj<int>(140632959u);
        startPointButton.Text = Module.abm<string>(62237192u);
        startPointButton.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        startPointButton.Click += new System.EventHandler(StartPointClick);
        presetGroup.Controls.Add((System.Windows.Forms.Control)unitLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)presetValueBox);
        presetGroup.Controls.Add((System.Windows.Forms.Control)valueCaptionLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)savePresetButton);
        presetGroup.Controls.Add((System.Windows.Forms.Control)presetNameBox);
        presetGroup.Controls.Add((System.Windows.Forms.Control)nameCaptionLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)deletePresetButton);
        presetGroup.Controls.Add((System.Windows.Forms.Control)loadPresetButton);
        presetGroup.Controls.Add((System.Windows.Forms.Control)endValueLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)captionLabel1);
        presetGroup.Controls.Add((System.Windows.Forms.Control)startValueLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)captionLabel2);
        presetGroup.Controls.Add((System.Windows.Forms.Control)captionLabel3);
        presetGroup.Controls.Add((System.Windows.Forms.Control)captionLabel4);
        presetGroup.Controls.Add((System.Windows.Forms.Control)endDetailLabel);
        presetGroup.Controls.Add((System.Windows.Forms.Control)startDetailLabel);
        presetGroup.Enabled = Module.abl<int>(1255586988u) != 0;
        presetGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abm<int>(2212859663u);
        presetGroup.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abm<int>(864843462u));
        presetGroup.fdt = Module.abl<string>(3136293762u);
        presetGroup.Name = Module.abi<string>(3068253272u);
        presetGroup.Size = new System.Drawing.Size(Module.abj<int>(1805275339u), Module.abm<int>(1283224635u));
        presetGroup.TabIndex = Module.abk<int>(3707456425u);
        presetGroup.TabStop = Module.abm<int>(2212859663u) != 0;
        presetGroup.Text = Module.abl<string>(1556482223u);
        unitLabel.Location = new System.Drawing.Point(Module.abj<int>(253652163u), Module.abk<int>(4166625809u));
        unitLabel.Name = Module.abi<string>(856425251u);
        unitLabel.Size = new System.Drawing.Size(Module.abk<int>(4166625809u), Module.abl<int>(3426604948u));
        unitLabel.TabIndex = Module.abm<int>(1127605892u);
        unitLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abk<int>(3822248771u);
        presetValueBox.FJA = (Wgb.vWA)Module.abj<int>(1796484713u);
        presetValueBox.Location = new System.Drawing.Point(Module.abi<int>(499660383u), Module.abi<int>(4278742290u));
        presetValueBox.DBA = Module.abk<int>(3956532475u);
        presetValueBox.Name = Module.abj<string>(2968992721u);
        presetValueBox.Padding = new System.Windows.Forms.Padding(Module.abl<int>(3065690826u));
        presetValueBox.nGA = (char)Module.abj<int>(3660039906u);
        presetValueBox.Size = new System.Drawing.Size(Module.abj<int>(172780595u), Module.abk<int>(284255304u));
        presetValueBox.TabIndex = Module.abj<int>(4188717227u);
        valueCaptionLabel.Location = new System.Drawing.Point(Module.abj<int>(1549350446u), Module.abl<int>(1060496057u));
        valueCaptionLabel.Name = Module.abj<string>(281655725u);
        valueCaptionLabel.Size = new System.Drawing.Size(Module.abk<int>(1543737407u), Module.abm<int>(699969751u));
        valueCaptionLabel.TabIndex = Module.abj<int>(3084648565u);
        valueCaptionLabel.Text = Module.abi<string>(1032222270u);
        valueCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abj<int>(3348107889u);
        savePresetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abl<int>(1255586988u);
        savePresetButton.Location = new System.Drawing.Point(Module.abi<int>(4016753570u), Module.abk<int>(1663963828u));
        savePresetButton.Name = Module.abj<string>(3384902077u);
        savePresetButton.Size = new System.Drawing.Size(Module.abm<int>(3671158374u), Module.abm<int>(3991650828u));
        savePresetButton.fdp = Module.abj<float>(3660039906u);
        savePresetButton.TabIndex = Module.abl<int>(1095697425u);
        savePresetButton.Text = Module.abi<string>(2670703768u);
        savePresetButton.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        savePresetButton.Click += new System.EventHandler(SavePresetClick);
        presetNameBox.Location = new System.Drawing.Point(Module.abi<int>(2289819561u), Module.abl<int>(1060496057u));
        presetNameBox.Name = Module.abl<string>(2176956384u);
        presetNameBox.Padding = new System.Windows.Forms.Padding(Module.abl<int>(3065690826u));
        presetNameBox.nGA = (char)Module.abk<int>(503016416u);
        presetNameBox.Size = new System.Drawing.Size(Module.abm<int>(931278400u), Module.abk<int>(284255304u));
        presetNameBox.TabIndex = Module.abi<int>(281366319u);
        nameCaptionLabel.Location = new System.Drawing.Point(Module.abi<int>(2012911556u), Module.abl<int>(1060496057u));
        nameCaptionLabel.Name = Module.abj<string>(1785308686u);
        nameCaptionLabel.Size = new System.Drawing.Size(Module.abj<int>(316942479u), Module.abj<int>(1588781274u));
        nameCaptionLabel.TabIndex = Module.abl<int>(5738224u);
        nameCaptionLabel.Text = Module.abl<string>(2727027809u);
        nameCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        deletePresetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abi<int>(281366319u);
        deletePresetButton.Location = new System.Drawing.Point(Module.abk<int>(468389874u), Module.abj<int>(357629502u));
        deletePresetButton.Name = Module.abm<string>(292057180u);
        deletePresetButton.Size = new System.Drawing.Size(Module.abi<int>(1199412440u), Module.abj<int>(2364341623u));
        deletePresetButton.fdp = Module.abk<float>(503016416u);
        deletePresetButton.TabIndex = Module.abm<int>(2950244629u);
        deletePresetButton.Text = Module.abm<string>(2496995825u);
        deletePresetButton.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        deletePresetButton.Click += new System.EventHandler(DeletePresetClick);
        loadPresetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        loadPresetButton.Location = new System.Drawing.Point(Module.abi<int>(2012911556u), Module.abm<int>(3907094507u));
        loadPresetButton.Name = Module.abi<string>(4251724132u);
        loadPresetButton.Size = new System.Drawing.Size(Module.abl<int>(1392142439u), Module.abj<int>(2364341623u));
        loadPresetButton.fdp = Module.abl<float>(1255586988u);
        loadPresetButton.TabIndex = Module.abk<int>(3764852598u);
        loadPresetButton.Text = Module.abm<string>(1762199628u);
        loadPresetButton.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        loadPresetButton.Click += new System.EventHandler(LoadPresetClick);
        endValueLabel.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(569757590u), (System.Drawing.FontStyle)Module.abk<int>(3764852598u), (System.Drawing.GraphicsUnit)Module.abl<int>(225846874u), (byte)Module.abm<int>(2212859663u));
        endValueLabel.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abm<int>(1712510938u));
        endValueLabel.Name = Module.abl<string>(82274788u);
        endValueLabel.Size = new System.Drawing.Size(Module.abi<int>(3063082442u), Module.abm<int>(699969751u));
        endValueLabel.TabIndex = Module.abi<int>(1316617920u);
        endValueLabel.Text = Module.abk<string>(3715574110u);
        endValueLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        captionLabel1.Location = new System.Drawing.Point(Module.abm<int>(3024445874u), Module.abk<int>(455365922u));
        captionLabel1.Name = Module.abj<string>(2721104737u);
        captionLabel1.Size = new System.Drawing.Size(Module.abj<int>(4179926601u), Module.abm<int>(699969751u));
        captionLabel1.TabIndex = Module.abj<int>(4005124515u);
        captionLabel1.Text = Module.abk<string>(3813075470u);
        captionLabel1.TextAlign = (System.Drawing.ContentAlignment)Module.abk<int>(3822248771u);
        startValueLabel.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abk<float>(2990543213u), (System.Drawing.FontStyle)Module.abi<int>(3981150965u), (System.Drawing.GraphicsUnit)Module.abj<int>(4283903940u), (byte)Module.abi<int>(281366319u));
        startValueLabel.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abj<int>(3588461442u));
        startValueLabel.Name = Module.abj<string>(649594866u);
        startValueLabel.Size = new System.Drawing.Size(Module.abk<int>(18966169u), Module.abk<int>(284255304u));
        startValueLabel.TabIndex = Module.abj<int>(2261118001u);
        startValueLabel.Text = Module.abj<string>(3616465004u);
        startValueLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abj<int>(3348107889u);
        captionLabel2.Location = new System.Drawing.Point(Module.abm<int>(464422171u), Module.abk<int>(455365922u));
        captionLabel2.Name = Module.abl<string>(1022528075u);
        captionLabel2.Size = new System.Drawing.Size(Module.abi<int>(307791272u), Module.abm<int>(699969751u));
        captionLabel2.TabIndex = Module.abj<int>(317696196u);
        captionLabel2.Text = Module.abi<string>(1310283082u);
        captionLabel2.TextAlign = (System.Drawing.ContentAlignment)Module.abi<int>(2012911556u);
        captionLabel3.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abk<int>(1147398271u));
        captionLabel3.Name = Module.abm<string>(265780937u);
        captionLabel3.Size = new System.Drawing.Size(Module.abm<int>(1712510938u), Module.abl<int>(3426604948u));
        captionLabel3.TabIndex = Module.abk<int>(2141546669u);
        captionLabel3.Text = Module.abk<string>(1928747440u);
        captionLabel3.TextAlign = (System.Drawing.ContentAlignment)Module.abl<int>(740716931u);
        captionLabel4.Location = new System.Drawing.Point(Module.abm<int>(464422171u), Module.abl<int>(3527959031u));
        captionLabel4.Name = Module.abm<string>(2044572102u);
        captionLabel4.Size = new System.Drawing.Size(Module.abj<int>(1988365573u), Module.abk<int>(284255304u));
        captionLabel4.TabIndex = Module.abi<int>(3456043120u);
        captionLabel4.Text = Module.abj<string>(3344968771u);
        captionLabel4.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        endDetailLabel.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abj<float>(3844386335u), (System.Drawing.FontStyle)Module.abm<int>(393359749u), (System.Drawing.GraphicsUnit)Module.abm<int>(2950244629u), (byte)Module.abm<int>(2212859663u));
        endDetailLabel.Location = new System.Drawing.Point(Module.abj<int>(4236687442u), Module.abm<int>(4292533238u));
        endDetailLabel.Name = Module.abi<string>(2203057057u);
        endDetailLabel.Size = new System.Drawing.Size(Module.abm<int>(2110343460u), Module.abi<int>(3951267591u));
        endDetailLabel.TabIndex = Module.abk<int>(2361385682u);
        endDetailLabel.Text = Module.abj<string>(3616465004u);
        endDetailLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        startDetailLabel.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(569757590u), (System.Drawing.FontStyle)Module.abi<int>(3981150965u), (System.Drawing.GraphicsUnit)Module.abl<int>(225846874u), (byte)Module.abl<int>(1255586988u));
        startDetailLabel.Location = new System.Drawing.Point(Module.abi<int>(499660383u), Module.abi<int>(2289819561u));
        startDetailLabel.Name = Module.abm<string>(1110859644u);
        startDetailLabel.Size = new System.Drawing.Size(Module.abl<int>(3730266797u), Module.abk<int>(284255304u));
        startDetailLabel.TabIndex = Module.abm<int>(2161795838u);
        startDetailLabel.Text = Module.abl<string>(2126920946u);
        startDetailLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abj<int>(3348107889u);
        presetLabel.Location = new System.Drawing.Point(Module.abi<int>(2012911556u), Module.abj<int>(36906859u));
        presetLabel.Name = Module.abk<string>(713682128u);
        presetLabel.Size = new System.Drawing.Size(Module.abl<int>(3435505390u), Module.abl<int>(3382503138u));
        presetLabel.TabIndex = Module.abm<int>(1758397225u);
        presetLabel.Text = Module.abm<string>(258564684u);
        presetLabel.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(3024445874u);
        presetCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)Module.abi<int>(3325071162u);
        presetCombo.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        presetCombo.Location = new System.Drawing.Point(Module.abi<int>(2012911556u), Module.abl<int>(2501185731u));
        presetCombo.Name = Module.abk<string>(2607755837u);
        presetCombo.Size = new System.Drawing.Size(Module.abl<int>(1647452457u), Module.abj<int>(36906859u));
        presetCombo.TabIndex = Module.abj<int>(3660039906u);
        presetCombo.rMA += new System.EventHandler(PresetSelectionChanged);
        endPointButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abj<int>(3660039906u);
        endPointButton.Location = new System.Drawing.Point(Module.abl<int>(3617445858u), Module.abj<int>(14052327u));
        endPointButton.Name = Module.abl<string>(418171191u);
        endPointButton.Size = new System.Drawing.Size(Module.abi<int>(1102890280u), Module.abm<int>(3991650828u));
        endPointButton.fdp = Module.abm<float>(2212859663u);
        endPointButton.TabIndex = Module.abl<int>(417970991u);
        endPointButton.Text = Module.abm<string>(1692625867u);
        endPointButton.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        endPointButton.Click += new System.EventHandler(EndPointClick);
        manualModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abk<int>(3696632845u);
        manualModeRadio.Location = new System.Drawing.Point(Module.abi<int>(1529170351u), Module.abj<int>(916695786u));
        manualModeRadio.Name = Module.abk<string>(2435567318u);
        manualModeRadio.Size = new System.Drawing.Size(Module.abl<int>(4020778183u), Module.abi<int>(266424632u));
        manualModeRadio.TabIndex = Module.abl<int>(3065690826u);
        manualModeRadio.Text = Module.abm<string>(2377458347u);
        manualModeRadio.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        manualModeRadio.CheckedChanged += new System.EventHandler(ManualModeCheckedChanged);
        outputGroup.Anchor = (System.Windows.Forms.AnchorStyles)Module.abi<int>(3913359372u);
        outputGroup.Controls.Add((System.Windows.Forms.Control)modeActionButton);
        outputGroup.Controls.Add((System.Windows.Forms.Control)messageLog);
        outputGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module.abl<int>(1255586988u);
        outputGroup.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abk<int>(43847032u));
        outputGroup.fdt = Module.abj<string>(2521186968u);
        outputGroup.Name = Module.abk<string>(4004755347u);
        outputGroup.Size = new System.Drawing.Size(Module.abm<int>(1568185878u), Module.abj<int>(3948866152u));
        outputGroup.TabIndex = Module.abm<int>(2212859663u);
        outputGroup.TabStop = Module.abk<int>(503016416u) != 0;
        outputGroup.Text = Module.abi<string>(1540082814u);
        messageLog.Anchor = (System.Windows.Forms.AnchorStyles)Module.abk<int>(3831994450u);
        messageLog.BackColor = System.Drawing.Color.Black;
        messageLog.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abl<float>(139326861u), (System.Drawing.FontStyle)Module.abj<int>(3660039906u), (System.Drawing.GraphicsUnit)Module.abl<int>(225846874u), (byte)Module.abj<int>(3660039906u));
        messageLog.ForeColor = System.Drawing.Color.White;
        messageLog.Location = new System.Drawing.Point(Module.abj<int>(3348107889u), Module.abi<int>(4278742290u));
        messageLog.Margin = new System.Windows.Forms.Padding(Module.abk<int>(4281418155u));
        messageLog.MinimumSize = new System.Drawing.Size(Module.abl<int>(4055979551u), Module.abk<int>(1090002098u));
        messageLog.Name = Module.abm<string>(658435921u);
        messageLog.Size = new System.Drawing.Size(Module.abk<int>(4045366057u), Module.abj<int>(221755766u));
        messageLog.TabIndex = Module.abi<int>(281366319u);
        toolTip.OwnerDraw = Module.abm<int>(393359749u) != 0;
        toolTip.ShowAlways = Module.abm<int>(393359749u) != 0;
        firstModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abi<int>(652490870u);
        firstModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abl<int>(3065690826u);
        firstModeRadio.Location = new System.Drawing.Point(Module.abl<int>(246614572u), Module.abj<int>(2420348747u));
        firstModeRadio.Margin = new System.Windows.Forms.Padding(Module.abi<int>(281366319u));
        firstModeRadio.Name = Module.abl<string>(488573927u);
        firstModeRadio.Size = new System.Drawing.Size(Module.abm<int>(2104615868u), Module.abj<int>(36906859u));
        firstModeRadio.TabIndex = Module.abj<int>(3460122137u);
        firstModeRadio.TabStop = Module.abi<int>(3981150965u) != 0;
        firstModeRadio.Text = Module.abi<string>(2730448114u);
        firstModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abm<int>(393359749u);
        firstModeRadio.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        firstModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        thirdModeRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module.abm<int>(2914163364u);
        thirdModeRadio.CheckAlign = (System.Drawing.ContentAlignment)Module.abm<int>(393359749u);
        thirdModeRadio.Location = new System.Drawing.Point(Module.abl<int>(246614572u), Module.abi<int>(3388251527u));
        thirdModeRadio.Margin = new System.Windows.Forms.Padding(Module.abj<int>(3660039906u), Module.abm<int>(7921018u), Module.abi<int>(281366319u), Module.abk<int>(503016416u));
        thirdModeRadio.Name = Module.abm<string>(3059702058u);
        thirdModeRadio.Size = new System.Drawing.Size(Module.abk<int>(4056189637u), Module.abj<int>(36906859u));
        thirdModeRadio.TabIndex = Module.abl<int>(2675508964u);
        thirdModeRadio.TabStop = Module.abl<int>(3065690826u) != 0;
        thirdModeRadio.Text = Module.abk<string>(4291736212u);
        thirdModeRadio.TextAlign = (System.Drawing.ContentAlignment)Module.abk<int>(3764852598u);
        thirdModeRadio.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        thirdModeRadio.CheckedChanged += new System.EventHandler(ModeCheckedChanged);
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.abl<float>(3994477257u), Module.abi<float>(703035162u));
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module.abj<int>(708741108u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add((System.Windows.Forms.Control)thirdModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)firstModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)sixthModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)secondModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)fourthModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)fifthModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)manualGroup);
        this.Controls.Add((System.Windows.Forms.Control)manualModeRadio);
        this.Controls.Add((System.Windows.Forms.Control)outputGroup);
        this.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abk<float>(2990543213u), (System.Drawing.FontStyle)Module.abm<int>(2212859663u), (System.Drawing.GraphicsUnit)Module.abl<int>(225846874u), (byte)Module.abi<int>(281366319u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module.abk<string>(455938300u);
        this.Size = new System.Drawing.Size(Module.abi<int>(3789259452u), Module.abm<int>(1614622219u));
        Load += new System.EventHandler(HandleLoad);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(HandleMouseMove);
        manualGroup.ResumeLayout(Module.abj<int>(3660039906u) != 0);
        manualGroup.PerformLayout();
        presetGroup.ResumeLayout(Module.abi<int>(281366319u) != 0);
        outputGroup.ResumeLayout(Module.abj<int>(3660039906u) != 0);
        this.ResumeLayout(Module.abm<int>(2212859663u) != 0);
    }

}
