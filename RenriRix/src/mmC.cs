/*
 * A dialog that edits a GOB settings object. It keeps five string choices on it (AJB, ejn, AZb,
 * J0b, ejo), each picked with a group of oa buttons, plus a lower and an upper numeric limit typed
 * into two INb boxes. Every click handler writes to limits and then calls UpdateControls.
 * UpdateControls re-derives every button's Tg state and every group's Enabled flag from limits, so
 * the object, not the controls, holds the state. Which controls are laid out and which limits
 * apply depends on whether the simulator is an HkD, on its pz.Major version and on appState's idc
 * value. The caller sets J0D before the form loads, and should set ve and DMB before J0D.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal class mmC : vHB {
    /// <summary>
    /// The object being edited; the handlers write the chosen values into its members, and it must
    /// be non-null before any refresh or click runs.
    /// </summary>
    private GOB limits;
    /// <summary>
    /// Exposed as DMB; read only by ResetLimitsIfLow as the lower limit to fall back to.
    /// </summary>
    private int defaultLowerLimit;
    /// <summary>
    /// Exposed as ve; UpdateLimitTexts subtracts it before display, and both Validated handlers add
    /// it back, so the boxes show limits relative to this offset.
    /// </summary>
    private double displayOffset;
    private bool changed;
    private System.ComponentModel.IContainer components;
    private lbA mainPanel;
    private oa okButton;
    private oa cancelButton;
    private lqb modeGroupBox;
    private oa modeThirdButton;
    private oa modeFifthButton;
    private oa modeFourthButton;
    private lqb conditionGroupBox;
    private oa conditionThirdButton;
    private oa conditionSecondButton;
    private oa conditionFirstButton;
    private oa conditionFourthButton;
    private oa modeFirstButton;
    private lqb targetGroupBox;
    private oa targetSecondButton;
    private oa targetFirstButton;
    private oa cueFourthButton;
    private oa cueThirdButton;
    private oa cueSecondButton;
    private oa cueFirstButton;
    private lqb stepGroupBox;
    private oa stepFourthButton;
    private oa stepThirdButton;
    private oa stepSecondButton;
    private oa stepFirstButton;
    private oa targetThirdButton;
    private oa modeSecondButton;
    private lqb rangeGroupBox;
    private INb upperLimitBox;
    private GcB upperOffsetLabel;
    private GcB upperCaptionLabel;
    private INb lowerLimitBox;
    private GcB lowerOffsetLabel;
    private GcB lowerCaptionLabel;

    /// <summary>
    /// The setter immediately calls UpdateControls, which dereferences limits and formats the limit
    /// texts with ve, so ve should already hold its final value when this is assigned.
    /// </summary>
    public GOB J0D {
        get {
            return limits;
        }
        set {
            limits = value;
            UpdateControls();
        }
    }
    /// <summary>
    /// Has a private getter, so outside code can only write the fallback lower limit.
    /// </summary>
    public int DMB {
        private get {
            return defaultLowerLimit;
        }
        set {
            defaultLowerLimit = value;
        }
    }
    public double ve {
        get {
            return displayOffset;
        }
        set {
            displayOffset = value;
        }
    }
    /// <summary>
    /// Write-only. It is ignored unless the simulator is an HkD and idc differs from the compared
    /// value; otherwise targetGroupBox is enabled or disabled by comparing value's 0 or 1 against
    /// the looked-up integer.
    /// </summary>
    public bool ghA {
        set {
            if ((int)appState.IIc.eia.WmA.idc == Module1.rt<int>(3679826571u) || !(simulator is HkD)) {
                return;
            }
            targetGroupBox.Enabled = (value ? 1 : 0) == Module1.ri<int>(2467789392u);
        }
    }
    /// <summary>
    /// Every handler that actually changes limits assigns this, and the setter is private, so only
    /// the dialog itself writes it.
    /// </summary>
    public bool eqm {
        get {
            return changed;
        }
        private set {
            changed = value;
        }
    }

    /// <summary>
    /// Both references are read once, when the dialog instance is constructed, and are then used by
    /// DialogLoad, ghA and the restriction methods.
    /// </summary>
    private readonly ai appState = ai.zP;
    private readonly gMC simulator = gMC.IR();
    /// <summary>
    /// Only builds the controls; limits stays unset until J0D is assigned, and DialogLoad may read
    /// it.
    /// </summary>
    public mmC() {
        InitializeComponent();
    }
    /// <summary>
    /// The Validating handlers are attached here, while the Validated handlers that store the typed
    /// values are attached in InitializeComponent.
    /// </summary>
    private void DialogLoad(object sender, System.EventArgs e) {
        lowerLimitBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ZPB);
        upperLimitBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ZPB);
        lowerOffsetLabel.Text = cHA.BqA();
        upperOffsetLabel.Text = cHA.BqA();
        // When idc equals the looked-up value, none of the layout below changes. Otherwise an HkD
        // simulator gets its layout reworked, and any other simulator has its three upper-limit
        // controls passed to gi.bEe.
        if ((int)appState.IIc.eia.WmA.idc != Module1.rd<int>(480699629u)) {
            if (simulator is HkD) {
                // Older HkD versions shrink the condition group and pass its fourth button to
                // gi.bEe.
                if (simulator.pz.Major < Module1.rd<int>(1370999058u)) {
                    conditionGroupBox.Height = Module1.rd<int>(2936390879u);
                    gi.bEe(conditionFourthButton);
                }
                targetSecondButton.Text = Module1.ra<string>(1127844272u) + System.Environment.NewLine + Module1.rt<string>(3948922954u);
                gi.bEe(targetThirdButton);
                gi.bEe(stepGroupBox);
                // Stretches the range group out to the target group's right edge and aligns the
                // cancel button to that same edge, less a margin. This fills the room left after
                // stepGroupBox is passed to gi.bEe.
                rangeGroupBox.Width = targetGroupBox.Right - rangeGroupBox.Left;
                cancelButton.Left = targetGroupBox.Right - cancelButton.Width - Module1.ra<int>(1559221772u);
                // Returns early here, so the upper-limit controls of an HkD are left to
                // ApplyVersionRestrictions, which decides them per mode. Because this reads
                // limits.AJB, J0D must be set before the form loads.
                ApplyVersionRestrictions();
                return;
            }
            gi.bEe(upperCaptionLabel);
            gi.bEe(upperLimitBox);
            gi.bEe(upperOffsetLabel);
        }
    }
    /// <summary>
    /// Rebuilds the whole view from limits. UpdateTargetAvailability runs first because it may
    /// overwrite AZb, J0b and Cge.DwA, and the button states below must reflect those values.
    /// </summary>
    private void UpdateControls() {
        UpdateTargetAvailability();
        // Puts every button back to a baseline Tg before the selected one is marked. Without this
        // reset, a button chosen earlier would keep its selected state after the value changes.
        modeFirstButton.Tg = (oa.z8B)Module1.ri<int>(2467789392u);
        modeSecondButton.Tg = (oa.z8B)Module1.ra<int>(244960740u);
        modeThirdButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        modeFourthButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        modeFifthButton.Tg = (oa.z8B)Module1.ri<int>(2467789392u);
        conditionFirstButton.Tg = (oa.z8B)Module1.ri<int>(2467789392u);
        conditionSecondButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        conditionThirdButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        conditionFourthButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        targetFirstButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        targetSecondButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        targetThirdButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        cueFirstButton.Tg = (oa.z8B)Module1.rb<int>(3271727323u);
        cueSecondButton.Tg = (oa.z8B)Module1.rt<int>(2045663077u);
        cueThirdButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        cueFourthButton.Tg = (oa.z8B)Module1.ra<int>(244960740u);
        stepFirstButton.Tg = (oa.z8B)Module1.ri<int>(2467789392u);
        stepSecondButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        stepThirdButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        stepFourthButton.Tg = (oa.z8B)Module1.rd<int>(1255378243u);
        string mode = limits.AJB;
        // Only the first matching branch marks a button; an AJB that matches none leaves all mode
        // buttons at their baseline.
        if (mode == Module1.rt<string>(1253502928u)) {
            modeFirstButton.Tg = (oa.z8B)Module1.ri<int>(2054293602u);
        } else if (mode == Module1.rb<string>(3933595794u)) {
            modeSecondButton.Tg = (oa.z8B)Module1.rd<int>(480699629u);
        } else if (mode == Module1.ri<string>(1653855561u)) {
            modeThirdButton.Tg = (oa.z8B)Module1.ra<int>(3043145186u);
        } else if (mode == Module1.rd<string>(2707865036u)) {
            modeFourthButton.Tg = (oa.z8B)Module1.rb<int>(2768750741u);
        } else if (mode == Module1.rt<string>(4251158498u)) {
            modeFifthButton.Tg = (oa.z8B)Module1.rd<int>(480699629u);
        }
        // In this mode the method returns after setting the group flags, skipping the condition,
        // target, cue and step marking, UpdateLimitTexts and ApplyVersionRestrictions, so the
        // limit boxes keep their earlier text.
        if (limits.AJB == Module1.ri<string>(3245082157u)) {
            conditionGroupBox.Enabled = Module1.rd<int>(1255378243u) != 0;
            targetGroupBox.Enabled = Module1.ri<int>(2467789392u) != 0;
            stepGroupBox.Enabled = Module1.rd<int>(1255378243u) != 0;
            rangeGroupBox.Enabled = Module1.rt<int>(2045663077u) != 0;
            return;
        }
        string condition = limits.ejn;
        if (condition == Module1.rt<string>(1855706471u)) {
            conditionFirstButton.Tg = (oa.z8B)Module1.rd<int>(480699629u);
        } else if (condition == Module1.ra<string>(355045514u)) {
            conditionSecondButton.Tg = (oa.z8B)Module1.rt<int>(3679826571u);
        } else if (condition == Module1.ri<string>(133022824u)) {
            conditionThirdButton.Tg = (oa.z8B)Module1.rt<int>(3679826571u);
        } else if (condition == Module1.rb<string>(1388695825u)) {
            conditionFourthButton.Tg = (oa.z8B)Module1.rd<int>(480699629u);
        }
        string target = limits.AZb;
        if (target == Module1.ra<string>(3543992468u)) {
            targetFirstButton.Tg = (oa.z8B)Module1.ri<int>(2054293602u);
        } else if (target == Module1.ri<string>(461994607u)) {
            targetSecondButton.Tg = (oa.z8B)Module1.rb<int>(2768750741u);
        } else if (target == Module1.rt<string>(3757818524u)) {
            targetThirdButton.Tg = (oa.z8B)Module1.rt<int>(3679826571u);
        }
        // When AZb equals this value, the cue buttons get fixed Enabled flags and no cue button is
        // marked. Otherwise the button that matches J0b is marked and a different set of Enabled
        // flags is applied.
        if (limits.AZb == Module1.ri<string>(1192963424u)) {
            cueFirstButton.Enabled = Module1.ra<int>(244960740u) != 0;
            cueSecondButton.Enabled = Module1.rt<int>(2045663077u) != 0;
            cueThirdButton.Enabled = Module1.rb<int>(3271727323u) != 0;
            cueFourthButton.Enabled = Module1.rd<int>(1255378243u) != 0;
        } else {
            string cue = limits.J0b;
            if (cue == Module1.rt<string>(3733943168u)) {
                cueFirstButton.Tg = (oa.z8B)Module1.ri<int>(2054293602u);
            } else if (cue == Module1.rd<string>(765358730u)) {
                cueSecondButton.Tg = (oa.z8B)Module1.ra<int>(3043145186u);
            } else if (cue == Module1.rb<string>(1950671454u)) {
                cueThirdButton.Tg = (oa.z8B)Module1.rb<int>(2768750741u);
            } else if (cue == Module1.ra<string>(849928367u)) {
                cueFourthButton.Tg = (oa.z8B)Module1.rb<int>(2768750741u);
            }
            cueFirstButton.Enabled = Module1.rt<int>(3679826571u) != 0;
            cueSecondButton.Enabled = Module1.rt<int>(3679826571u) != 0;
            cueThirdButton.Enabled = Module1.rb<int>(2768750741u) != 0;
            cueFourthButton.Enabled = Module1.rb<int>(2768750741u) != 0;
        }
        string step = limits.ejo;
        if (step == Module1.ri<string>(1192963424u)) {
            stepFirstButton.Tg = (oa.z8B)Module1.rt<int>(3679826571u);
        } else if (step == Module1.rb<string>(1193101368u)) {
            stepSecondButton.Tg = (oa.z8B)Module1.ra<int>(3043145186u);
        } else if (step == Module1.rd<string>(765358730u)) {
            stepThirdButton.Tg = (oa.z8B)Module1.rd<int>(480699629u);
        } else if (step == Module1.rt<string>(3757818524u)) {
            stepFourthButton.Tg = (oa.z8B)Module1.rb<int>(2768750741u);
        }
        // Runs after ejn has been marked on the condition buttons, so if ApplyVersionRestrictions
        // remaps ejn, the condition buttons show the new value only on the next UpdateControls
        // call.
        UpdateLimitTexts();
        ApplyVersionRestrictions();
        conditionGroupBox.Enabled = Module1.rb<int>(2768750741u) != 0;
        targetGroupBox.Enabled = Module1.rd<int>(480699629u) != 0;
        stepGroupBox.Enabled = Module1.ri<int>(2054293602u) != 0;
        rangeGroupBox.Enabled = Module1.ra<int>(3043145186u) != 0;
    }
    private void UpdateLimitTexts() {
        // Shows each stored limit minus ve through cHA.DjA. For example, a stored lower limit of
        // 100 with ve at 10 is formatted from 90. The upper box passes different second and third
        // arguments than the lower box.
        lowerLimitBox.Text = cHA.DjA(limits.eXB.DwA - ve, Module1.rt<int>(2045663077u), Module1.ra<int>(244960740u) != 0, Module1.ri<int>(3723636979u));
        upperLimitBox.Text = cHA.DjA(limits.kB.DwA - ve, Module1.ra<int>(244960740u), Module1.rb<int>(3271727323u) != 0, Module1.ri<int>(3723636979u));
    }
    private void ModeFirstClick(object sender, System.EventArgs e) {
        if (limits.AJB == Module1.rt<string>(1253502928u)) {
            return;
        }
        // Unlike the other mode handlers, this one hands the change to QeA.SdA rather than setting
        // AJB itself, and it calls neither ResetLimitsIfLow nor ApplyVersionRestrictions directly;
        // UpdateControls still runs the latter.
        QeA.SdA(limits);
        UpdateControls();
        eqm = Module1.rt<int>(3679826571u) != 0;
    }
    private void ModeSecondClick(object sender, System.EventArgs e) {
        if (limits.AJB == Module1.rt<string>(4227283142u)) {
            return;
        }
        // AJB and O2b are written together before QeA.bVd receives the object.
        limits.AJB = Module1.ra<string>(1470710433u);
        limits.O2b = Module1.ra<int>(244960740u);
        QeA.bVd(limits);
        // The limit reset and the ejn remapping run before UpdateControls, so the refreshed
        // buttons and limit texts show the corrected values. ApplyVersionRestrictions then runs a
        // second time inside UpdateControls.
        ResetLimitsIfLow();
        ApplyVersionRestrictions();
        UpdateControls();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    private void ModeThirdClick(object sender, System.EventArgs e) {
        if (limits.AJB == Module1.rt<string>(2139487884u)) {
            return;
        }
        limits.AJB = Module1.ra<string>(1382664383u);
        limits.O2b = Module1.rb<int>(3271727323u);
        QeA.bVd(limits);
        ResetLimitsIfLow();
        ApplyVersionRestrictions();
        UpdateControls();
        eqm = Module1.ra<int>(3043145186u) != 0;
    }
    private void ModeFourthClick(object sender, System.EventArgs e) {
        if (limits.AJB == Module1.rt<string>(2067861816u)) {
            return;
        }
        limits.AJB = Module1.rb<string>(3681072432u);
        limits.O2b = Module1.rb<int>(3271727323u);
        QeA.bVd(limits);
        ResetLimitsIfLow();
        ApplyVersionRestrictions();
        UpdateControls();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    private void ModeFifthClick(object sender, System.EventArgs e) {
        if (limits.AJB == Module1.rt<string>(4251158498u)) {
            return;
        }
        limits.AJB = Module1.ra<string>(2961063565u);
        limits.O2b = Module1.ri<int>(2467789392u);
        QeA.bVd(limits);
        ResetLimitsIfLow();
        ApplyVersionRestrictions();
        UpdateControls();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    private void UpdateTargetAvailability() {
        // Only acts for an HkD at or above the version read here, and when idc differs from the
        // compared value; otherwise targetSecondButton keeps whatever Enabled state it has.
        if (!(simulator is HkD) || simulator.pz.Major < Module1.rb<int>(1002122278u) || (int)appState.IIc.eia.WmA.idc == Module1.rt<int>(3679826571u)) {
            return;
        }
        // For this ejn value, targetSecondButton's Enabled flag is set from a lookup, and AZb, J0b
        // and Cge.DwA are overwritten, so a condition click can change the target and cue that
        // UpdateControls then shows.
        if (limits.ejn == Module1.ri<string>(4223130142u)) {
            targetSecondButton.Enabled = Module1.rd<int>(1255378243u) != 0;
            limits.AZb = Module1.rd<string>(1084660371u);
            limits.J0b = Module1.ra<string>(2177048835u);
            limits.Cge.DwA = Module1.rt<double>(3125373740u);
            return;
        }
        targetSecondButton.Enabled = Module1.ri<int>(2054293602u) != 0;
    }
    private void ApplyVersionRestrictions() {
        // Applies only to an HkD below the version read here, and only when idc differs from the
        // compared value; this is the opposite version range from UpdateTargetAvailability's
        // guard.
        if (!(simulator is HkD) || simulator.pz.Major >= Module1.ri<int>(2242477667u) || (int)appState.IIc.eia.WmA.idc == Module1.ri<int>(2054293602u)) {
            return;
        }
        string mode = limits.AJB;
        if (mode == Module1.rd<string>(4068618356u)) {
            conditionFirstButton.Enabled = Module1.ri<int>(2054293602u) != 0;
            conditionSecondButton.Enabled = Module1.ra<int>(3043145186u) != 0;
            gi.bEe(upperCaptionLabel);
            gi.bEe(upperLimitBox);
            gi.bEe(upperOffsetLabel);
        } else if (mode == Module1.rt<string>(4227283142u)) {
            conditionFirstButton.Enabled = Module1.rb<int>(2768750741u) != 0;
            conditionSecondButton.Enabled = Module1.rb<int>(3271727323u) != 0;
            // In this mode one ejn value is replaced by another, so the stored condition always
            // matches the enabling applied just above.
            if (limits.ejn == Module1.ri<string>(2434766490u)) {
                limits.ejn = Module1.rt<string>(4256478141u);
            }
            gi.bEe(upperCaptionLabel);
            gi.bEe(upperLimitBox);
            gi.bEe(upperOffsetLabel);
        } else if (mode == Module1.ra<string>(1382664383u) || mode == Module1.rd<string>(2707865036u)) {
            conditionFirstButton.Enabled = Module1.ri<int>(2467789392u) != 0;
            conditionSecondButton.Enabled = Module1.ra<int>(244960740u) != 0;
            if (limits.ejn == Module1.ri<string>(4223130142u) || limits.ejn == Module1.ra<string>(355045514u)) {
                limits.ejn = Module1.ri<string>(133022824u);
            }
            gi.QmA(upperCaptionLabel);
            gi.QmA(upperLimitBox);
            gi.QmA(upperOffsetLabel);
        } else if (mode == Module1.rt<string>(4251158498u)) {
            conditionFirstButton.Enabled = Module1.ri<int>(2467789392u) != 0;
            conditionSecondButton.Enabled = Module1.ra<int>(3043145186u) != 0;
            if (limits.ejn == Module1.rb<string>(1972407945u)) {
                limits.ejn = Module1.ra<string>(2367245228u);
            }
            gi.QmA(upperCaptionLabel);
            gi.QmA(upperLimitBox);
            gi.QmA(upperOffsetLabel);
        }
    }
    /// <summary>
    /// Each condition, target, cue and step handler below follows the same pattern: it returns when
    /// the member already equals the compared value, otherwise it writes the new value, refreshes
    /// everything and sets eqm. The refresh may then rewrite ejn, AZb or J0b again.
    /// </summary>
    private void ConditionFirstClick(object sender, System.EventArgs e) {
        if (limits.ejn == Module1.rd<string>(3381999753u)) {
            return;
        }
        limits.ejn = Module1.rt<string>(1855706471u);
        UpdateControls();
        eqm = Module1.ra<int>(3043145186u) != 0;
    }
    private void ConditionSecondClick(object sender, System.EventArgs e) {
        if (limits.ejn == Module1.ra<string>(355045514u)) {
            return;
        }
        limits.ejn = Module1.rb<string>(883649101u);
        UpdateControls();
        eqm = Module1.rd<int>(480699629u) != 0;
    }
    private void ConditionThirdClick(object sender, System.EventArgs e) {
        if (limits.ejn == Module1.rd<string>(1029538763u)) {
            return;
        }
        limits.ejn = Module1.rb<string>(1641219187u);
        UpdateControls();
        eqm = Module1.rt<int>(3679826571u) != 0;
    }
    private void ConditionFourthClick(object sender, System.EventArgs e) {
        if (limits.ejn == Module1.rt<string>(2097056815u)) {
            return;
        }
        limits.ejn = Module1.rt<string>(2097056815u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void TargetFirstClick(object sender, System.EventArgs e) {
        if (limits.AZb == Module1.ra<string>(3543992468u)) {
            return;
        }
        // Choosing this target also resets J0b and Cge.DwA, not only AZb.
        limits.AZb = Module1.rt<string>(1248183285u);
        limits.J0b = Module1.rd<string>(3905846564u);
        limits.Cge.DwA = Module1.rd<double>(25322656u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void TargetSecondClick(object sender, System.EventArgs e) {
        if (limits.AZb == Module1.ri<string>(461994607u)) {
            return;
        }
        limits.AZb = Module1.ra<string>(1547867049u);
        UpdateControls();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    private void TargetThirdClick(object sender, System.EventArgs e) {
        if (limits.AZb == Module1.rt<string>(3757818524u)) {
            return;
        }
        limits.AZb = Module1.rd<string>(1975824144u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void CueFirstClick(object sender, System.EventArgs e) {
        if (limits.J0b == Module1.rt<string>(3733943168u)) {
            return;
        }
        limits.J0b = Module1.rt<string>(3733943168u);
        UpdateControls();
        eqm = Module1.rd<int>(480699629u) != 0;
    }
    private void CueSecondClick(object sender, System.EventArgs e) {
        if (limits.J0b == Module1.rt<string>(860857946u)) {
            return;
        }
        limits.J0b = Module1.rb<string>(3937736078u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void CueThirdClick(object sender, System.EventArgs e) {
        if (limits.J0b == Module1.ri<string>(3905657115u)) {
            return;
        }
        limits.J0b = Module1.rd<string>(2940835354u);
        UpdateControls();
        eqm = Module1.ra<int>(3043145186u) != 0;
    }
    private void CueFourthClick(object sender, System.EventArgs e) {
        if (limits.J0b == Module1.ra<string>(849928367u)) {
            return;
        }
        limits.J0b = Module1.rb<string>(3225709116u);
        UpdateControls();
        eqm = Module1.rt<int>(3679826571u) != 0;
    }
    private void StepFirstClick(object sender, System.EventArgs e) {
        if (limits.ejo == Module1.ra<string>(3543992468u)) {
            return;
        }
        limits.ejo = Module1.ri<string>(1192963424u);
        UpdateControls();
        eqm = Module1.ra<int>(3043145186u) != 0;
    }
    private void StepSecondClick(object sender, System.EventArgs e) {
        if (limits.ejo == Module1.ra<string>(2177048835u)) {
            return;
        }
        limits.ejo = Module1.ri<string>(1122569565u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void StepThirdClick(object sender, System.EventArgs e) {
        if (limits.ejo == Module1.rd<string>(765358730u)) {
            return;
        }
        limits.ejo = Module1.ri<string>(1041907019u);
        UpdateControls();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    private void StepFourthClick(object sender, System.EventArgs e) {
        if (limits.ejo == Module1.ri<string>(2393777369u)) {
            return;
        }
        limits.ejo = Module1.rd<string>(1975824144u);
        UpdateControls();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    /// <summary>
    /// Keeps the limits when the lower one is above the threshold. Otherwise the lower limit
    /// becomes DMB and the upper one DMB + DefaultGap; with DMB at 40 and a DefaultGap of 20, for
    /// example, the limits become 40 and 60.
    /// </summary>
    private void ResetLimitsIfLow() {
        if (limits.eXB.DwA > Module1.rb<double>(1250505356u)) {
            return;
        }
        limits.eXB.DwA = DMB;
        limits.kB.DwA = DMB + DefaultGap;
    }
    /// <summary>
    /// Parses the box with cHA.oHB and adds ve back to undo the display offset. It then snaps the
    /// value to a grid: it divides by one lookup, applies Math.Round (which rounds midpoints to
    /// even by default) and multiplies by another. The comparison is exact, so only a value that
    /// differs after rounding is stored.
    /// </summary>
    private void LowerLimitValidated(object sender, System.EventArgs e) {
        double value = System.Math.Round((cHA.oHB(lowerLimitBox.Text) + ve) / Module1.rd<double>(4072051181u)) * Module1.rb<double>(1617887637u);
        if (limits.eXB.DwA == value) {
            return;
        }
        limits.eXB.DwA = value;
        // Pushes the upper limit up when the gap falls below MinimumGap. For example, with upper
        // at 100, MinimumGap 5 and DefaultGap 10, a new lower limit of 98 gives 103 > 100, so
        // upper becomes 108.
        if (limits.kB.DwA < limits.eXB.DwA + MinimumGap) {
            limits.kB.DwA = limits.eXB.DwA + DefaultGap;
        }
        UpdateLimitTexts();
        eqm = Module1.rb<int>(2768750741u) != 0;
    }
    private void UpperLimitValidated(object sender, System.EventArgs e) {
        double value = System.Math.Round((cHA.oHB(upperLimitBox.Text) + ve) / Module1.rd<double>(4072051181u)) * Module1.rb<double>(1617887637u);
        if (limits.kB.DwA == value) {
            return;
        }
        limits.kB.DwA = value;
        // Mirrors the lower-limit rule by moving the lower limit down by DefaultGap. If that falls
        // below the floor read here, the lower limit is set to upper - MinimumGap instead, and
        // this second value is not checked against the floor. For example, with upper at 12,
        // DefaultGap 10, MinimumGap 5 and a floor of 5, the lower limit becomes 2, then 7.
        if (limits.eXB.DwA > limits.kB.DwA - MinimumGap) {
            limits.eXB.DwA = limits.kB.DwA - DefaultGap;
            if (limits.eXB.DwA < Module1.ra<double>(3838774495u)) {
                limits.eXB.DwA = limits.kB.DwA - MinimumGap;
            }
        }
        UpdateLimitTexts();
        eqm = Module1.ri<int>(2054293602u) != 0;
    }
    /// <summary>
    /// Closes through the base class's c8B with a DialogResult taken from a lookup. Cancel uses Rx
    /// instead, even though cancelButton also has its DialogResult property set in
    /// InitializeComponent.
    /// </summary>
    private void OkClick(object sender, System.EventArgs e) {
        c8B((System.Windows.Forms.DialogResult)Module1.rt<int>(3679826571u));
    }
    private void CancelClick(object sender, System.EventArgs e) {
        Rx();
    }
    /// <summary>
    /// One looked-up key clicks the OK button, a second looked-up key runs the same Rx as Cancel,
    /// and both mark the event handled; any other key passes through unchanged.
    /// </summary>
    private void DialogKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        System.Windows.Forms.Keys key = e.KeyCode;
        if ((int)key == Module1.ri<int>(181405943u)) {
            okButton.PerformClick();
            e.Handled = Module1.ra<int>(3043145186u) != 0;
            return;
        }
        if ((int)key != Module1.rb<int>(3462146425u)) {
            return;
        }
        Rx();
        e.Handled = Module1.rd<int>(480699629u) != 0;
    }
    /// <summary>
    /// Disposes the designer container only when disposing explicitly, then lets the base class
    /// release the form.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the control tree: five group boxes and the two dialog buttons inside mainPanel, which
    /// sits on the form. Layout is suspended on every container while properties are set and then
    /// resumed. Each button's Click and each limit box's Validated event is wired to the handlers
    /// above, and Load and KeyDown are wired for the form. All sizes, positions, texts and flags
    /// come from Module1 lookups.
    /// </summary>
    private void InitializeComponent() {
        mainPanel = new lbA();
        conditionGroupBox = new lqb();
        conditionFourthButton = new oa();
        conditionThirdButton = new oa();
        conditionSecondButton = new oa();
        conditionFirstButton = new oa();
        rangeGroupBox = new lqb();
        upperLimitBox = new INb();
        upperOffsetLabel = new GcB();
        upperCaptionLabel = new GcB();
        lowerLimitBox = new INb();
        lowerOffsetLabel = new GcB();
        lowerCaptionLabel = new GcB();
        stepGroupBox = new lqb();
        stepFourthButton = new oa();
        stepThirdButton = new oa();
        stepSecondButton = new oa();
        stepFirstButton = new oa();
        targetGroupBox = new lqb();
        cueFourthButton = new oa();
        cueThirdButton = new oa();
        cueSecondButton = new oa();
        cueFirstButton = new oa();
        targetThirdButton = new oa();
        targetSecondButton = new oa();
        targetFirstButton = new oa();
        modeGroupBox = new lqb();
        modeSecondButton = new oa();
        modeFirstButton = new oa();
        modeFifthButton = new oa();
        modeFourthButton = new oa();
        modeThirdButton = new oa();
        okButton = new oa();
        cancelButton = new oa();
        mainPanel.SuspendLayout();
        conditionGroupBox.SuspendLayout();
        rangeGroupBox.SuspendLayout();
        stepGroupBox.SuspendLayout();
        targetGroupBox.SuspendLayout();
        modeGroupBox.SuspendLayout();
        this.SuspendLayout();
        mainPanel.AutoSize = Module1.ra<int>(3043145186u) != 0;
        mainPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.rb<int>(3271727323u);
        mainPanel.Controls.Add(conditionGroupBox);
        mainPanel.Controls.Add(rangeGroupBox);
        mainPanel.Controls.Add(stepGroupBox);
        mainPanel.Controls.Add(targetGroupBox);
        mainPanel.Controls.Add(modeGroupBox);
        mainPanel.Controls.Add(okButton);
        mainPanel.Controls.Add(cancelButton);
        mainPanel.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rd<int>(3532263108u));
        mainPanel.Name = Module1.ra<string>(3231304895u);
        mainPanel.Padding = new System.Windows.Forms.Padding(Module1.rd<int>(3110688882u), Module1.ra<int>(2341991645u), Module1.rt<int>(1013703126u), Module1.rb<int>(2517262450u));
        mainPanel.Size = new System.Drawing.Size(Module1.ra<int>(1961066888u), Module1.rb<int>(3469120226u));
        mainPanel.TabIndex = Module1.ra<int>(124766100u);
        conditionGroupBox.Controls.Add(conditionFourthButton);
        conditionGroupBox.Controls.Add(conditionThirdButton);
        conditionGroupBox.Controls.Add(conditionSecondButton);
        conditionGroupBox.Controls.Add(conditionFirstButton);
        conditionGroupBox.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        conditionGroupBox.Location = new System.Drawing.Point(Module1.rt<int>(2222472046u), Module1.ra<int>(244960740u));
        conditionGroupBox.yx = Module1.rt<string>(2432295906u);
        conditionGroupBox.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(2261633875u), Module1.rb<int>(3271727323u), Module1.rt<int>(2045663077u), Module1.ri<int>(715237704u));
        conditionGroupBox.Name = Module1.rt<string>(3464255857u);
        conditionGroupBox.Size = new System.Drawing.Size(Module1.ra<int>(3952442830u), Module1.rb<int>(65416985u));
        conditionGroupBox.TabIndex = Module1.rt<int>(3679826571u);
        conditionGroupBox.TabStop = Module1.rb<int>(3271727323u) != 0;
        conditionGroupBox.Text = Module1.rt<string>(1360021863u);
        conditionFourthButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        conditionFourthButton.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.rd<int>(557041894u));
        conditionFourthButton.Name = Module1.rb<string>(1557785980u);
        conditionFourthButton.Size = new System.Drawing.Size(Module1.rb<int>(4030366442u), Module1.rt<int>(3756772282u));
        conditionFourthButton.TabIndex = Module1.ra<int>(2452541708u);
        conditionFourthButton.Text = Module1.ri<string>(1336873251u);
        conditionFourthButton.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        conditionFourthButton.Click += new System.EventHandler(ConditionFourthClick);
        conditionThirdButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ri<int>(2467789392u);
        conditionThirdButton.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.ra<int>(1447330265u));
        conditionThirdButton.Name = Module1.rb<string>(33330169u);
        conditionThirdButton.Size = new System.Drawing.Size(Module1.ra<int>(1462050857u), Module1.rb<int>(3761247982u));
        conditionThirdButton.TabIndex = Module1.ra<int>(238531022u);
        conditionThirdButton.Text = Module1.rt<string>(638164897u);
        conditionThirdButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        conditionThirdButton.Click += new System.EventHandler(ConditionThirdClick);
        conditionSecondButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ri<int>(2467789392u);
        conditionSecondButton.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rd<int>(1250673453u));
        conditionSecondButton.Name = Module1.ra<string>(791734367u);
        conditionSecondButton.Size = new System.Drawing.Size(Module1.rt<int>(3557474782u), Module1.rd<int>(4252684458u));
        conditionSecondButton.TabIndex = Module1.rb<int>(2768750741u);
        conditionSecondButton.Text = Module1.rb<string>(1164628810u);
        conditionSecondButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        conditionSecondButton.Click += new System.EventHandler(ConditionSecondClick);
        conditionFirstButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ri<int>(2467789392u);
        conditionFirstButton.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.rd<int>(1520422620u));
        conditionFirstButton.Name = Module1.rd<string>(3248330791u);
        conditionFirstButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.ra<int>(3329787349u));
        conditionFirstButton.TabIndex = Module1.rt<int>(2045663077u);
        conditionFirstButton.Text = Module1.ri<string>(3782464162u);
        conditionFirstButton.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        conditionFirstButton.Click += new System.EventHandler(ConditionFirstClick);
        rangeGroupBox.Controls.Add(upperLimitBox);
        rangeGroupBox.Controls.Add(upperOffsetLabel);
        rangeGroupBox.Controls.Add(upperCaptionLabel);
        rangeGroupBox.Controls.Add(lowerLimitBox);
        rangeGroupBox.Controls.Add(lowerOffsetLabel);
        rangeGroupBox.Controls.Add(lowerCaptionLabel);
        rangeGroupBox.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        rangeGroupBox.Location = new System.Drawing.Point(Module1.ra<int>(1447330265u), Module1.ra<int>(158788105u));
        rangeGroupBox.yx = Module1.rd<string>(1318308371u);
        rangeGroupBox.Margin = new System.Windows.Forms.Padding(Module1.rt<int>(2093413789u), Module1.rd<int>(1255378243u), Module1.rt<int>(2045663077u), Module1.ra<int>(1559221772u));
        rangeGroupBox.Name = Module1.rb<string>(3227473600u);
        rangeGroupBox.Size = new System.Drawing.Size(Module1.rt<int>(639412498u), Module1.rb<int>(3761247982u));
        rangeGroupBox.TabIndex = Module1.rt<int>(1013703126u);
        rangeGroupBox.TabStop = Module1.ra<int>(244960740u) != 0;
        rangeGroupBox.Text = Module1.ri<string>(1389361128u);
        upperLimitBox.Khb = (INb.ok)Module1.ra<int>(2260375313u);
        upperLimitBox.ITb = Module1.ri<int>(2054293602u) != 0;
        upperLimitBox.Location = new System.Drawing.Point(Module1.rb<int>(2606210632u), Module1.rt<int>(3149249096u));
        upperLimitBox.Margin = new System.Windows.Forms.Padding(Module1.ra<int>(244960740u), Module1.rt<int>(565391005u), Module1.rt<int>(565391005u), Module1.ra<int>(2452541708u));
        upperLimitBox.aId = Module1.ri<int>(3159084784u);
        upperLimitBox.Name = Module1.ri<string>(2660568932u);
        upperLimitBox.Padding = new System.Windows.Forms.Padding(Module1.rt<int>(3679826571u));
        upperLimitBox.Size = new System.Drawing.Size(Module1.rd<int>(4252684458u), Module1.ra<int>(124766100u));
        upperLimitBox.TabIndex = Module1.rt<int>(3679826571u);
        upperLimitBox.Ivd = Module1.rd<int>(3871056718u);
        upperLimitBox.WvA = Module1.ri<double>(4278006114u);
        upperLimitBox.Validated += new System.EventHandler(UpperLimitValidated);
        upperOffsetLabel.Location = new System.Drawing.Point(Module1.ri<int>(1897803159u), Module1.ri<int>(594901733u));
        upperOffsetLabel.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(962316872u), Module1.rt<int>(565391005u), Module1.rb<int>(3271727323u), Module1.ri<int>(962316872u));
        upperOffsetLabel.Name = Module1.ri<string>(238489295u);
        upperOffsetLabel.Size = new System.Drawing.Size(Module1.ra<int>(3662682395u), Module1.rd<int>(2450766739u));
        upperOffsetLabel.TabIndex = Module1.rt<int>(2570794834u);
        upperOffsetLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.rt<int>(464569938u);
        upperCaptionLabel.Location = new System.Drawing.Point(Module1.ri<int>(4046287163u), Module1.rd<int>(1520422620u));
        upperCaptionLabel.Margin = new System.Windows.Forms.Padding(Module1.rt<int>(565391005u), Module1.ri<int>(962316872u), Module1.ra<int>(244960740u), Module1.rb<int>(224885843u));
        upperCaptionLabel.Name = Module1.rd<string>(2697787520u);
        upperCaptionLabel.Size = new System.Drawing.Size(Module1.ra<int>(2270745035u), Module1.ri<int>(3160400480u));
        upperCaptionLabel.TabIndex = Module1.rd<int>(114247011u);
        upperCaptionLabel.Text = Module1.ri<string>(1870705012u);
        upperCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.rd<int>(3110688882u);
        lowerLimitBox.Khb = (INb.ok)Module1.ri<int>(2106781479u);
        lowerLimitBox.ITb = Module1.rd<int>(480699629u) != 0;
        lowerLimitBox.Location = new System.Drawing.Point(Module1.ri<int>(3065522159u), Module1.rd<int>(1520422620u));
        lowerLimitBox.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(2467789392u), Module1.rt<int>(565391005u), Module1.ri<int>(962316872u), Module1.rt<int>(565391005u));
        lowerLimitBox.aId = Module1.ri<int>(3159084784u);
        lowerLimitBox.Name = Module1.rb<string>(2051446923u);
        lowerLimitBox.Padding = new System.Windows.Forms.Padding(Module1.ri<int>(2054293602u));
        lowerLimitBox.Size = new System.Drawing.Size(Module1.ra<int>(3329787349u), Module1.rd<int>(2450766739u));
        lowerLimitBox.TabIndex = Module1.rt<int>(2045663077u);
        lowerLimitBox.Ivd = Module1.rb<int>(1004158458u);
        lowerLimitBox.WvA = Module1.ri<double>(4278006114u);
        lowerLimitBox.Validated += new System.EventHandler(LowerLimitValidated);
        lowerOffsetLabel.Location = new System.Drawing.Point(Module1.ra<int>(3738594154u), Module1.rt<int>(3149249096u));
        lowerOffsetLabel.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(962316872u), Module1.ri<int>(962316872u), Module1.ri<int>(2467789392u), Module1.ra<int>(2452541708u));
        lowerOffsetLabel.Name = Module1.ri<string>(719833179u);
        lowerOffsetLabel.Size = new System.Drawing.Size(Module1.ri<int>(594901733u), Module1.rb<int>(1218418155u));
        lowerOffsetLabel.TabIndex = Module1.rt<int>(358303153u);
        lowerOffsetLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.rd<int>(3110688882u);
        lowerCaptionLabel.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rt<int>(3149249096u));
        lowerCaptionLabel.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(962316872u), Module1.ra<int>(2452541708u), Module1.rt<int>(2045663077u), Module1.rb<int>(224885843u));
        lowerCaptionLabel.Name = Module1.ri<string>(1713241381u);
        lowerCaptionLabel.Size = new System.Drawing.Size(Module1.rt<int>(2947354812u), Module1.rd<int>(2450766739u));
        lowerCaptionLabel.TabIndex = Module1.ri<int>(906053161u);
        lowerCaptionLabel.Text = Module1.ra<string>(3417041572u);
        lowerCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ri<int>(662749827u);
        stepGroupBox.Controls.Add(stepFourthButton);
        stepGroupBox.Controls.Add(stepThirdButton);
        stepGroupBox.Controls.Add(stepSecondButton);
        stepGroupBox.Controls.Add(stepFirstButton);
        stepGroupBox.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        stepGroupBox.Location = new System.Drawing.Point(Module1.rt<int>(2992559531u), Module1.ri<int>(2467789392u));
        stepGroupBox.yx = Module1.ra<string>(612427408u);
        stepGroupBox.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(2261633875u), Module1.ra<int>(244960740u), Module1.rt<int>(2045663077u), Module1.ra<int>(1559221772u));
        stepGroupBox.Name = Module1.rb<string>(2310180711u);
        stepGroupBox.Size = new System.Drawing.Size(Module1.rd<int>(3357100761u), Module1.ra<int>(859941646u));
        stepGroupBox.TabIndex = Module1.rd<int>(4082806379u);
        stepGroupBox.TabStop = Module1.ri<int>(2467789392u) != 0;
        stepGroupBox.Text = Module1.rd<string>(3333311623u);
        stepFourthButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        stepFourthButton.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.ra<int>(2951062545u));
        stepFourthButton.Name = Module1.ri<string>(2194585265u);
        stepFourthButton.Size = new System.Drawing.Size(Module1.rd<int>(98978558u), Module1.rt<int>(3756772282u));
        stepFourthButton.TabIndex = Module1.ra<int>(2452541708u);
        stepFourthButton.Text = Module1.rt<string>(2754927497u);
        stepFourthButton.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        stepFourthButton.Click += new System.EventHandler(StepFourthClick);
        stepThirdButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        stepThirdButton.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.ra<int>(1447330265u));
        stepThirdButton.Name = Module1.rd<string>(203873599u);
        stepThirdButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.rt<int>(3756772282u));
        stepThirdButton.TabIndex = Module1.rd<int>(2845644505u);
        stepThirdButton.Text = Module1.rb<string>(3889087741u);
        stepThirdButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        stepThirdButton.Click += new System.EventHandler(StepThirdClick);
        stepSecondButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ri<int>(2467789392u);
        stepSecondButton.Location = new System.Drawing.Point(Module1.rd<int>(3110688882u), Module1.rb<int>(2613524053u));
        stepSecondButton.Name = Module1.rd<string>(1678519046u);
        stepSecondButton.Size = new System.Drawing.Size(Module1.rt<int>(3557474782u), Module1.rd<int>(4252684458u));
        stepSecondButton.TabIndex = Module1.rt<int>(3679826571u);
        stepSecondButton.Text = Module1.ri<string>(684760567u);
        stepSecondButton.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        stepSecondButton.Click += new System.EventHandler(StepSecondClick);
        stepFirstButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        stepFirstButton.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.rd<int>(1520422620u));
        stepFirstButton.Name = Module1.rt<string>(3291808722u);
        stepFirstButton.Size = new System.Drawing.Size(Module1.rt<int>(3557474782u), Module1.ra<int>(3329787349u));
        stepFirstButton.TabIndex = Module1.rb<int>(3271727323u);
        stepFirstButton.Text = Module1.rt<string>(3725321082u);
        stepFirstButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        stepFirstButton.Click += new System.EventHandler(StepFirstClick);
        targetGroupBox.Controls.Add(cueFourthButton);
        targetGroupBox.Controls.Add(cueThirdButton);
        targetGroupBox.Controls.Add(cueSecondButton);
        targetGroupBox.Controls.Add(cueFirstButton);
        targetGroupBox.Controls.Add(targetThirdButton);
        targetGroupBox.Controls.Add(targetSecondButton);
        targetGroupBox.Controls.Add(targetFirstButton);
        targetGroupBox.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        targetGroupBox.Location = new System.Drawing.Point(Module1.rt<int>(28283928u), Module1.ra<int>(244960740u));
        targetGroupBox.yx = Module1.rd<string>(2113441502u);
        targetGroupBox.Margin = new System.Windows.Forms.Padding(Module1.ri<int>(715237704u), Module1.ra<int>(244960740u), Module1.rd<int>(1255378243u), Module1.rd<int>(820455787u));
        targetGroupBox.Name = Module1.rb<string>(3319239088u);
        targetGroupBox.Size = new System.Drawing.Size(Module1.rd<int>(1972150682u), Module1.rt<int>(665254263u));
        targetGroupBox.TabIndex = Module1.rt<int>(3608200503u);
        targetGroupBox.TabStop = Module1.rt<int>(2045663077u) != 0;
        targetGroupBox.Text = Module1.ri<string>(1216537280u);
        cueFourthButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        cueFourthButton.Location = new System.Drawing.Point(Module1.ra<int>(3058288903u), Module1.ra<int>(2951062545u));
        cueFourthButton.Name = Module1.rb<string>(791935326u);
        cueFourthButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.ra<int>(3329787349u));
        cueFourthButton.TabIndex = Module1.ri<int>(3159084784u);
        cueFourthButton.Text = Module1.rb<string>(4196979296u);
        cueFourthButton.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        cueFourthButton.Click += new System.EventHandler(CueFourthClick);
        cueThirdButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        cueThirdButton.Location = new System.Drawing.Point(Module1.rd<int>(2404863176u), Module1.ra<int>(1447330265u));
        cueThirdButton.Name = Module1.rb<string>(26084672u);
        cueThirdButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.rb<int>(3761247982u));
        cueThirdButton.TabIndex = Module1.ri<int>(1986445508u);
        cueThirdButton.Text = Module1.ra<string>(3833414106u);
        cueThirdButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        cueThirdButton.Click += new System.EventHandler(CueThirdClick);
        cueSecondButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ra<int>(244960740u);
        cueSecondButton.Location = new System.Drawing.Point(Module1.rt<int>(3338159460u), Module1.rt<int>(1315662027u));
        cueSecondButton.Name = Module1.rt<string>(1501157022u);
        cueSecondButton.Size = new System.Drawing.Size(Module1.rb<int>(4030366442u), Module1.rb<int>(3761247982u));
        cueSecondButton.TabIndex = Module1.rb<int>(4282855842u);
        cueSecondButton.Text = Module1.rt<string>(643256883u);
        cueSecondButton.UseVisualStyleBackColor = Module1.rt<int>(3679826571u) != 0;
        cueSecondButton.Click += new System.EventHandler(CueSecondClick);
        cueFirstButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        cueFirstButton.Location = new System.Drawing.Point(Module1.ri<int>(2171024993u), Module1.ra<int>(3662682395u));
        cueFirstButton.Name = Module1.rd<string>(2514561211u);
        cueFirstButton.Size = new System.Drawing.Size(Module1.rt<int>(3557474782u), Module1.ra<int>(3329787349u));
        cueFirstButton.TabIndex = Module1.rd<int>(4082806379u);
        cueFirstButton.Text = Module1.rb<string>(2372912498u);
        cueFirstButton.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        cueFirstButton.Click += new System.EventHandler(CueFirstClick);
        targetThirdButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        targetThirdButton.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.ri<int>(1781499903u));
        targetThirdButton.Name = Module1.rt<string>(397571003u);
        targetThirdButton.Size = new System.Drawing.Size(Module1.rt<int>(3557474782u), Module1.rt<int>(3756772282u));
        targetThirdButton.TabIndex = Module1.ra<int>(238531022u);
        targetThirdButton.Text = Module1.ra<string>(503738501u);
        targetThirdButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        targetThirdButton.Click += new System.EventHandler(TargetThirdClick);
        targetSecondButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        targetSecondButton.Location = new System.Drawing.Point(Module1.ra<int>(2341991645u), Module1.rb<int>(2613524053u));
        targetSecondButton.Name = Module1.ra<string>(801378944u);
        targetSecondButton.Size = new System.Drawing.Size(Module1.rb<int>(4030366442u), Module1.rd<int>(4252684458u));
        targetSecondButton.TabIndex = Module1.ri<int>(2054293602u);
        targetSecondButton.Text = Module1.rt<string>(781417033u);
        targetSecondButton.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        targetSecondButton.Click += new System.EventHandler(TargetSecondClick);
        targetFirstButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ra<int>(244960740u);
        targetFirstButton.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.rt<int>(3149249096u));
        targetFirstButton.Name = Module1.ra<string>(1323225526u);
        targetFirstButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.rb<int>(3761247982u));
        targetFirstButton.TabIndex = Module1.rt<int>(2045663077u);
        targetFirstButton.Text = Module1.rd<string>(1924444778u);
        targetFirstButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        targetFirstButton.Click += new System.EventHandler(TargetFirstClick);
        modeGroupBox.Controls.Add(modeSecondButton);
        modeGroupBox.Controls.Add(modeFirstButton);
        modeGroupBox.Controls.Add(modeFifthButton);
        modeGroupBox.Controls.Add(modeFourthButton);
        modeGroupBox.Controls.Add(modeThirdButton);
        modeGroupBox.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        modeGroupBox.Location = new System.Drawing.Point(Module1.ra<int>(244960740u), Module1.rb<int>(3271727323u));
        modeGroupBox.yx = Module1.ri<string>(1117968752u);
        modeGroupBox.Margin = new System.Windows.Forms.Padding(Module1.rd<int>(820455787u), Module1.rb<int>(3271727323u), Module1.ri<int>(2467789392u), Module1.rt<int>(2093413789u));
        modeGroupBox.Name = Module1.rt<string>(2342114125u);
        modeGroupBox.Size = new System.Drawing.Size(Module1.rt<int>(4103305527u), Module1.rt<int>(4166889093u));
        modeGroupBox.TabIndex = Module1.ra<int>(244960740u);
        modeGroupBox.TabStop = Module1.ri<int>(2467789392u) != 0;
        modeGroupBox.Text = Module1.rb<string>(2322261943u);
        modeSecondButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        modeSecondButton.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rt<int>(1315662027u));
        modeSecondButton.Name = Module1.rt<string>(2365989481u);
        modeSecondButton.Size = new System.Drawing.Size(Module1.ra<int>(1462050857u), Module1.rt<int>(3756772282u));
        modeSecondButton.TabIndex = Module1.rd<int>(480699629u);
        modeSecondButton.Text = Module1.ra<string>(485694204u);
        modeSecondButton.UseVisualStyleBackColor = Module1.rt<int>(3679826571u) != 0;
        modeSecondButton.Click += new System.EventHandler(ModeSecondClick);
        modeFirstButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        modeFirstButton.Location = new System.Drawing.Point(Module1.rd<int>(3110688882u), Module1.ra<int>(3662682395u));
        modeFirstButton.Name = Module1.ra<string>(974256185u);
        modeFirstButton.Size = new System.Drawing.Size(Module1.ra<int>(1462050857u), Module1.rd<int>(4252684458u));
        modeFirstButton.TabIndex = Module1.rd<int>(1255378243u);
        modeFirstButton.Text = Module1.rb<string>(2851878675u);
        modeFirstButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        modeFirstButton.Click += new System.EventHandler(ModeFirstClick);
        modeFifthButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        modeFifthButton.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.rt<int>(4278097296u));
        modeFifthButton.Name = Module1.ra<string>(3165762858u);
        modeFifthButton.Size = new System.Drawing.Size(Module1.rd<int>(98978558u), Module1.rt<int>(3756772282u));
        modeFifthButton.TabIndex = Module1.rb<int>(4282855842u);
        modeFifthButton.Text = Module1.ri<string>(3729976285u);
        modeFifthButton.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        modeFifthButton.Click += new System.EventHandler(ModeFifthClick);
        modeFourthButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rt<int>(2045663077u);
        modeFourthButton.Location = new System.Drawing.Point(Module1.rd<int>(3110688882u), Module1.ri<int>(2543103527u));
        modeFourthButton.Name = Module1.rd<string>(2269971351u);
        modeFourthButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.rb<int>(3761247982u));
        modeFourthButton.TabIndex = Module1.rb<int>(224885843u);
        modeFourthButton.Text = Module1.ra<string>(3378354418u);
        modeFourthButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        modeFourthButton.Click += new System.EventHandler(ModeFourthClick);
        modeThirdButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rb<int>(3271727323u);
        modeThirdButton.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.rd<int>(1312321870u));
        modeThirdButton.Name = Module1.rb<string>(1797888490u);
        modeThirdButton.Size = new System.Drawing.Size(Module1.ri<int>(3065522159u), Module1.rt<int>(3756772282u));
        modeThirdButton.TabIndex = Module1.rd<int>(2845644505u);
        modeThirdButton.Text = Module1.rb<string>(1329171137u);
        modeThirdButton.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        modeThirdButton.Click += new System.EventHandler(ModeThirdClick);
        okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        okButton.Font = new System.Drawing.Font(Module1.ri<string>(618313796u), Module1.ra<float>(105476946u), (System.Drawing.FontStyle)Module1.ri<int>(2054293602u), (System.Drawing.GraphicsUnit)Module1.rd<int>(4082806379u), (byte)Module1.rb<int>(3271727323u));
        okButton.Location = new System.Drawing.Point(Module1.rd<int>(1255378243u), Module1.rt<int>(1370749582u));
        okButton.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(3271727323u));
        okButton.Name = Module1.rt<string>(3278572652u);
        okButton.Size = new System.Drawing.Size(Module1.ra<int>(2144120677u), Module1.ri<int>(1569173884u));
        okButton.TabIndex = Module1.ra<int>(3049574904u);
        okButton.Text = Module1.rt<string>(3206946584u);
        okButton.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        okButton.Click += new System.EventHandler(OkClick);
        cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module1.ra<int>(238531022u);
        cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.rd<int>(1255378243u);
        cancelButton.Font = new System.Drawing.Font(Module1.rt<string>(2261839673u), Module1.rt<float>(4255431899u), (System.Drawing.FontStyle)Module1.rb<int>(3271727323u), (System.Drawing.GraphicsUnit)Module1.rb<int>(224885843u), (byte)Module1.rb<int>(3271727323u));
        cancelButton.Location = new System.Drawing.Point(Module1.rt<int>(2992559531u), Module1.ra<int>(2444565113u));
        cancelButton.Margin = new System.Windows.Forms.Padding(Module1.rb<int>(3271727323u));
        cancelButton.Name = Module1.ra<string>(1843537490u);
        cancelButton.Size = new System.Drawing.Size(Module1.rt<int>(4174805520u), Module1.ra<int>(4260440736u));
        cancelButton.TabIndex = Module1.ri<int>(3159084784u);
        cancelButton.Text = Module1.rt<string>(2103360565u);
        cancelButton.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        cancelButton.Click += new System.EventHandler(CancelClick);
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.ri<int>(2467789392u);
        AutoSize = Module1.rt<int>(3679826571u) != 0;
        AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.rb<int>(3271727323u);
        this.Controls.Add(mainPanel);
        VXA = Module1.rb<int>(2768750741u) != 0;
        yx = Module1.ra<string>(3338640099u);
        this.Name = Module1.ri<string>(892657027u);
        this.Size = new System.Drawing.Size(Module1.rt<int>(3075632126u), Module1.rb<int>(343291481u));
        Text = Module1.rb<string>(2999571959u);
        Load += new System.EventHandler(DialogLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(DialogKeyDown);
        mainPanel.ResumeLayout(Module1.rt<int>(2045663077u) != 0);
        conditionGroupBox.ResumeLayout(Module1.rt<int>(2045663077u) != 0);
        rangeGroupBox.ResumeLayout(Module1.rb<int>(3271727323u) != 0);
        stepGroupBox.ResumeLayout(Module1.ra<int>(244960740u) != 0);
        targetGroupBox.ResumeLayout(Module1.ra<int>(244960740u) != 0);
        modeGroupBox.ResumeLayout(Module1.ri<int>(2467789392u) != 0);
        this.ResumeLayout(Module1.rd<int>(1255378243u) != 0);
        this.PerformLayout();
    }
    /// <summary>
    /// Static readonly fields are initialized before the first instance is created, so both gaps
    /// are ready for the Validated handlers and ResetLimitsIfLow even though they are declared
    /// last. MinimumGap is the smallest spacing allowed between the limits, and DefaultGap is the
    /// spacing restored when that minimum is broken.
    /// </summary>
    private static readonly int MinimumGap = Module1.ra<int>(650552686u);
    private static readonly int DefaultGap = Module1.ra<int>(1800855909u);
}
