/*
 * Shows and edits the constraints of one fix: an arrival time, minimum and maximum altitude,
 * minimum and maximum speed, a heading, a time allowed and two flags. The caller sets Fq, oac and
 * optionally hBC before showing the form. FixForm_Load copies hBC into the input boxes through OBc
 * formatters, then enables, disables or hides rows by the fix kind Fq.z and by flags on Fq and
 * hBC. It then stacks the buttons under the last visible row and sizes the form. okButton_Click
 * reads the checked boxes back into a new YSB.oT, replaces hBC with it, sets pkA and closes
 * through Bnc.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

class gpA : JFd
{
    private IContainer components;
    private QgA tableLayoutPanel;
    private jNA headingInput;
    private cec labelHeadingUnits;
    private cec labelTimeAtFix;
    private jNA minutesUntilFix;
    private VQb closeButton;
    private cec labelMinutesUnits;
    private VQb cancelButton;
    private VQb okButton;
    private jNA minAltitude;
    private cec labelMaxSpeedUnits;
    private cec labelMinAltitudeUnits;
    private jNA maxSpeed;
    private jNA minSpeed;
    private cec labelMaxAltitudeUnits;
    private cec labelMinSpeedUnits;
    private jNA maxAltitude;
    private BLb checkBoxTime;
    private cec labelHeading;
    private BLb checkBoxMinAltitude;
    private BLb checkBoxMinSpeed;
    private BLb checkBoxMaxSpeed;
    private BLb checkBoxMaxAltitude;
    private BLb checkBoxTarget;
    private jNA timeAllowed;
    private cec labelTimeAllowed;
    private cec labelModeInfo;
    private cec labelModeDetail;
    private cec labelIdent;
    private cec labelFix;
    private BLb checkBoxUseRestriction;

    /// <summary>
    ///     Gets or sets the magnetic variation used to convert headings.
    /// </summary>
    public double oac { get; set; }

    /// <summary>
    ///     A reference to details of the fix.
    ///     Set this property prior to showing the form.
    /// </summary>
    public YSB.A4 Fq { get; set; }

    /// <summary>
    ///     The constraints of the fix. Set by the caller before showing the form
    ///     and replaced with the edited constraints when the OK button is clicked.
    /// </summary>
    public YSB.oT hBC { get; set; }

    /// <summary>
    ///     Indicates whether the dialog's OK button was clicked.
    /// </summary>
    public bool pkA { get; set; }

    /// <summary>
    /// Only builds the controls. Everything that depends on Fq or hBC waits for the Load event,
    /// because those properties are assigned after construction.
    /// </summary>
    public gpA()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills and lays out the form from Fq and hBC. Fq is read without a null check, so it must be
    /// set before the form loads.
    /// </summary>
    private void FixForm_Load(object sender, EventArgs e)
    {
        // The designer raises Load without Fq or hBC set, so all data-dependent work is skipped
        // there.
        if (DesignMode)
        {
            return;
        }

        // Validation handlers come from uRB. The four altitude and speed boxes share uRB.AJd, so
        // changing it affects all four.
        minutesUntilFix.Validating += uRB.h9d;
        minSpeed.Validating += uRB.AJd;
        maxSpeed.Validating += uRB.AJd;
        minAltitude.Validating += uRB.AJd;
        maxAltitude.Validating += uRB.AJd;
        headingInput.Validating += uRB.Chb;
        timeAllowed.Validating += uRB.TM;

        // Newlines are stripped so a multi-line identifier fits the single-line label.
        labelIdent.Text = Fq.ij.Replace(
            System.Environment.NewLine, string.Empty);

        labelMinutesUnits.Text = OBc.z0B() + Module1.sz<string>(1283498707u);

        labelMinAltitudeUnits.Text = OBc.U8A() + Module1.sq<string>(1189862000u);

        // The maximum fields reuse the unit text built for the minimum fields, so each pair always
        // shows the same units.
        labelMaxAltitudeUnits.Text = labelMinAltitudeUnits.Text;

        labelMinSpeedUnits.Text = OBc.DAB() + Module1.sz<string>(3481507730u);

        labelMaxSpeedUnits.Text = labelMinSpeedUnits.Text;

        labelHeadingUnits.Text = OBc.e3d();

        bool disableAll = Module1.ta<int>(3120760996u) != 0;

        // A null hBC means the fix has no constraints yet. The else branch sets the OK button
        // state and passes closeButton to TXA.mId instead of TXA.lZD.
        if (hBC != null)
        {
            // DateTime.MinValue means no time constraint. okButton_Click stores exactly that when
            // the time box is unchecked.
            if (hBC.Ji > DateTime.MinValue)
            {
                // Fix has a time constraint.

                checkBoxTime.Checked = Module1.st<int>(3485521776u) != 0;

                // Math.Max puts a floor under the remaining minutes. For example, if Ji is 12.5
                // minutes ahead and the floor is lower, minutesToFix is 12.5.
                double minutesToFix = Math.Max((hBC.Ji - DateTime.Now).TotalMinutes, Module1.ta<double>(2085141569u));

                minutesUntilFix.Text = OBc.HbA(minutesToFix, Module1.sq<int>(2924164925u), Module1.ta<int>(3120760996u) != 0);

                // The arrival label is derived from the same, possibly clamped, minutesToFix, so
                // it agrees with the minutes box.
                labelTimeAtFix.Text = OBc.qlA(DateTime.Now.AddMinutes(minutesToFix), Module1.sq<int>(2924164925u) != 0);
            }

            // Each limit counts as set only when it lies beyond a sentinel value. The unchecked
            // branches in okButton_Click write a Module1 value back into the same field.
            if (hBC.emk > Module1.sn<double>(990906904u))
            {
                // Fix has a minimum altitude.

                checkBoxMinAltitude.Checked = Module1.sz<int>(2802498358u) != 0;

                minAltitude.Text = OBc.hu(hBC.emk, Module1.sq<int>(2924164925u), Module1.ta<int>(3120760996u) != 0, Module1.sq<int>(1438797747u));
            }

            if (hBC.vcb < Module1.sn<double>(132004922u))
            {
                // Fix has a maximum altitude.

                checkBoxMaxAltitude.Checked = Module1.sn<int>(3332199978u) != 0;

                maxAltitude.Text = OBc.hu(
                    hBC.vcb, Module1.ta<int>(3120760996u), Module1.sz<int>(756522280u) != 0, Module1.st<int>(3485521776u));
            }

            if (hBC.e0C > Module1.st<double>(22066298u))
            {
                // Fix has a minimum speed.

                checkBoxMinSpeed.Checked = Module1.ta<int>(1989718502u) != 0;

                minSpeed.Text = OBc.hu(
                    hBC.e0C, Module1.st<int>(495602226u), Module1.sq<int>(2924164925u) != 0, Module1.sz<int>(2802498358u));
            }

            if (hBC.qOb < Module1.sq<double>(560486435u))
            {
                // Fix has a maximum speed.

                checkBoxMaxSpeed.Checked = Module1.sz<int>(2802498358u) != 0;

                maxSpeed.Text = OBc.hu(hBC.qOb, Module1.sz<int>(756522280u), Module1.st<int>(495602226u) != 0, Module1.sn<int>(3332199978u));
            }

            // The heading row applies only to one fix kind. OBc.TDb converts with the magnetic
            // variation oac, and okButton_Click reverses this with OBc.chw and the same oac.
            if ((int)Fq.z == Module1.st<int>(3164484702u))
            {
                headingInput.Text = OBc.TDb(
                    hBC.Q7, oac, Module1.st<int>(495602226u), Module1.sn<int>(3385001984u) != 0);
            }

            if ((int)Fq.z == Module1.ta<int>(1532249738u))
            {
                // Bz is shown only when Fq.Olb holds and Bz exceeds a threshold. Otherwise the box
                // keeps its designer text.
                if (Fq.Olb && hBC.Bz > Module1.sn<int>(2807236380u))
                {
                    timeAllowed.Text = hBC.Bz.ToString(Module1.st<string>(2929486575u));
                }

                checkBoxTarget.Checked = hBC.ABB;
            }
            else if ((int)Fq.z == Module1.st<int>(2274857210u))
            {
                checkBoxUseRestriction.Checked = hBC.Fjd;
            }

            // hBC.ft decides between switching the whole form to read-only through disableAll and
            // setting the OK button state.
            if (hBC.ft)
            {
                disableAll = Module1.ta<int>(1989718502u) != 0;
            }
            else
            {
                okButton.Enabled = Module1.st<int>(3485521776u) != 0;
            }

            if (Fq.MKB || !hBC.ft)
            {
                TXA.lZD(closeButton);
            }
        }
        else
        {
            okButton.Enabled = Module1.sz<int>(2802498358u) != 0;
            TXA.mId(closeButton);
        }

        // The single | joins the flag comparison with disableAll. Because == binds tighter, the
        // line reads (emj-compare) | disableAll, and both sides are always evaluated.
        if ((Fq.emj ? 1 : 0) == Module1.sn<int>(3385001984u) | disableAll)
        {
            checkBoxTime.Enabled = Module1.st<int>(495602226u) != 0;
            minutesUntilFix.Enabled = Module1.sq<int>(2924164925u) != 0;
            labelMinutesUnits.Enabled = Module1.ta<int>(3120760996u) != 0;
            labelTimeAtFix.Enabled = Module1.st<int>(495602226u) != 0;
            checkBoxMinAltitude.Enabled = Module1.sn<int>(3385001984u) != 0;
            minAltitude.Enabled = Module1.ta<int>(3120760996u) != 0;
            labelMinAltitudeUnits.Enabled = Module1.ta<int>(3120760996u) != 0;
            checkBoxMaxAltitude.Enabled = Module1.st<int>(495602226u) != 0;
            maxAltitude.Enabled = Module1.sz<int>(756522280u) != 0;
            labelMaxAltitudeUnits.Enabled = Module1.sn<int>(3385001984u) != 0;
            checkBoxMinSpeed.Enabled = Module1.sq<int>(2924164925u) != 0;
            minSpeed.Enabled = Module1.st<int>(495602226u) != 0;
            labelMinSpeedUnits.Enabled = Module1.ta<int>(3120760996u) != 0;
            checkBoxMaxSpeed.Enabled = Module1.st<int>(495602226u) != 0;
            maxSpeed.Enabled = Module1.sz<int>(756522280u) != 0;
            labelMaxSpeedUnits.Enabled = Module1.sz<int>(756522280u) != 0;
            labelTimeAllowed.Enabled = Module1.sq<int>(2924164925u) != 0;
            timeAllowed.Enabled = Module1.sn<int>(3385001984u) != 0;
            checkBoxTarget.Enabled = Module1.sq<int>(2924164925u) != 0;
            checkBoxUseRestriction.Enabled = Module1.sn<int>(3385001984u) != 0;
            okButton.Enabled = Module1.sn<int>(3385001984u) != 0;
        }

        // This mode block and the one below both may write labelModeDetail and labelModeInfo. When
        // they do not apply, they hide different controls, so their order matters only for the
        // shared labels.
        if ((int)Fq.z == Module1.sq<int>(3177508559u))
        {
            if (Fq.Olb)
            {
                labelModeDetail.Text = Fq.Y3;
                labelModeInfo.Text = Fq.Z9A;
            }
            else
            {
                // Without Fq.Olb, the time-allowed row is disabled and labelModeInfo shows fixed
                // text instead of the fix's own mode strings.
                labelTimeAllowed.Enabled = Module1.sq<int>(2924164925u) != 0;
                timeAllowed.Enabled = Module1.ta<int>(3120760996u) != 0;
                labelModeInfo.Text = Module1.sz<string>(1820255414u);
                labelModeInfo.Enabled = Module1.st<int>(495602226u) != 0;
            }

            if (!Fq.ABB)
            {
                checkBoxTarget.Enabled = Module1.sq<int>(2924164925u) != 0;
            }
        }
        else
        {
            TXA.mId(labelTimeAllowed);
            TXA.mId(timeAllowed);
            TXA.mId(labelModeDetail);
            TXA.mId(labelModeInfo);
            TXA.mId(checkBoxTarget);
        }

        if ((int)Fq.z == Module1.sn<int>(3693523096u))
        {
            if (Fq.Olb)
            {
                labelModeDetail.Text = Fq.Y3;
                labelModeInfo.Text = Fq.Z9A;
            }
            else
            {
                labelTimeAllowed.Enabled = Module1.sn<int>(3385001984u) != 0;
                timeAllowed.Enabled = Module1.sn<int>(3385001984u) != 0;
                labelModeInfo.Text = Module1.st<string>(2853420272u);
                labelModeInfo.Enabled = Module1.sn<int>(3385001984u) != 0;
            }

            if (!Fq.ABB)
            {
                checkBoxTarget.Enabled = Module1.sn<int>(3385001984u) != 0;
            }
        }
        else
        {
            TXA.mId(checkBoxUseRestriction);
        }

        // The heading row is hidden for every fix kind except the one compared here.
        if ((int)Fq.z != Module1.ta<int>(3578229760u))
        {
            TXA.mId(labelHeading);
            TXA.mId(headingInput);
            TXA.mId(labelHeadingUnits);
        }

        // The OK button is placed a fixed offset below the last row visible for this kind. Every
        // kind not listed separately, including default, anchors it under checkBoxMaxSpeed.
        switch (Fq.z)
        {
            case YSB.OGB.e6d:
            case YSB.OGB.pUA:
            case YSB.OGB.Etc:
            case YSB.OGB.YWA:
            case YSB.OGB.Jbd:
            case YSB.OGB.PQ:
            case YSB.OGB.jEb:
            case YSB.OGB.R1B:
            case YSB.OGB.X9B:
            case YSB.OGB.nLA:
            case YSB.OGB.KOB:
            default:

                okButton.Top = checkBoxMaxSpeed.Top + Module1.sn<int>(1019819869u);

                break;

            case YSB.OGB.Timed:

                okButton.Top = checkBoxTarget.Top + Module1.st<int>(936168951u);

                break;

            case YSB.OGB.N2:

                okButton.Top = checkBoxUseRestriction.Top + Module1.st<int>(936168951u);

                break;

            case YSB.OGB.m1c:

                okButton.Top = labelHeading.Top + Module1.sq<int>(3671624730u);

                break;
        }

        // Close and Cancel share the OK button's top so the three buttons form one row.
        closeButton.Top = okButton.Top;
        cancelButton.Top = okButton.Top;

        // The panel ends at the OK button's bottom, and the form adds its own offset. For example,
        // a Top of 200 and a Height of 30 give a panel height of 230.
        tableLayoutPanel.Height = okButton.Top + okButton.Height;

        this.Height = tableLayoutPanel.Top + tableLayoutPanel.Height + Module1.st<int>(2818301157u);

        // The OK caption is set after the check boxes were filled above, so it reflects the loaded
        // constraints.
        UpdateOkButtonText();
    }

    /// <summary>
    /// Builds a new YSB.oT rather than editing the one passed in. A caller still holding the old
    /// reference keeps the old values.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
        hBC = new YSB.oT()
        {
            Fq = Fq, EKB = Module1.ta<int>(1989718502u) != 0
        };

        // int.Parse accepts only whole-number text and throws FormatException otherwise. The time
        // is stored as whole minutes counted from the click.
        hBC.Ji = checkBoxTime.Checked ?
            DateTime.Now.AddMinutes(
                int.Parse(minutesUntilFix.Text)) :
            DateTime.MinValue;

        hBC.emk = checkBoxMinAltitude.Checked ?
            OBc.WvB(minAltitude.Text) :
            Module1.sn<double>(990906904u);

        hBC.vcb = checkBoxMaxAltitude.Checked ?
            OBc.WvB(maxAltitude.Text) :
            Module1.ta<double>(1423750902u);

        hBC.e0C = checkBoxMinSpeed.Checked ?
            OBc.fAb(minSpeed.Text) :
            Module1.sz<double>(1089203808u);

        if (checkBoxMaxSpeed.Checked)
        {
            hBC.qOb = OBc.fAb(maxSpeed.Text);
        }
        else
        {
            hBC.qOb = Module1.sz<double>(2507276070u);
        }

        // The heading is converted back with oac for one fix kind only, and otherwise set to a
        // Module1 value.
        hBC.Q7 = (
            (int)Fq.z == Module1.sz<int>(2417774596u) ?
        OBc.chw(headingInput.Text,
            oac) :
            Module1.ta<double>(76588812u));

        if ((int)Fq.z == Module1.sn<int>(2869418310u))
        {
            // The NumberStyles value comes from Module1, so the text forms that parse depend on
            // it.
            hBC.Bz = int.Parse(timeAllowed.Text, (System.Globalization.NumberStyles)Module1.ta<int>(1639833923u));
            hBC.ABB = checkBoxTarget.Checked;
        }
        else
        {
            hBC.Bz = Module1.sn<int>(2807236380u);
        }

        // For other kinds, Fjd keeps the default value of the new object.
        if ((int)Fq.z == Module1.sq<int>(3741710597u))
        {
            hBC.Fjd = checkBoxUseRestriction.Checked;
        }

        // pkA is set before Bnc closes the form, so the caller can read it after the dialog
        // returns.
        pkA = Module1.sn<int>(3332199978u) != 0;

        Bnc((DialogResult)Module1.st<int>(3485521776u));
    }

    /// <summary>
    /// Closes with the same DialogResult value as OK, but leaves hBC and pkA untouched, so the
    /// caller must use pkA to tell the two apart.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e)
    {
        Bnc((DialogResult)Module1.st<int>(3485521776u));
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        kR();
    }

    /// <summary>
    /// Each check-box handler enables its input and unit label to match the box and refreshes the
    /// OK caption.
    /// </summary>
    private void checkBoxTime_CheckedChanged(object sender, EventArgs e)
    {
        minutesUntilFix.Enabled = checkBoxTime.Checked;
        labelMinutesUnits.Enabled = checkBoxTime.Checked;
        labelTimeAtFix.Enabled = checkBoxTime.Checked;

        UpdateOkButtonText();
    }

    private void checkBoxMinAltitude_CheckedChanged(object sender, EventArgs e)
    {
        minAltitude.Enabled = checkBoxMinAltitude.Checked;
        labelMinAltitudeUnits.Enabled = checkBoxMinAltitude.Checked;

        UpdateOkButtonText();
    }

    private void checkBoxMaxAltitude_CheckedChanged(object sender, EventArgs e)
    {
        maxAltitude.Enabled = checkBoxMaxAltitude.Checked;
        labelMaxAltitudeUnits.Enabled = checkBoxMaxAltitude.Checked;

        UpdateOkButtonText();
    }

    private void checkBoxMinSpeed_CheckedChanged(object sender, EventArgs e)
    {
        minSpeed.Enabled = checkBoxMinSpeed.Checked;
        labelMinSpeedUnits.Enabled = checkBoxMinSpeed.Checked;

        UpdateOkButtonText();
    }

    private void checkBoxMaxSpeed_CheckedChanged(object sender, EventArgs e)
    {
        maxSpeed.Enabled = checkBoxMaxSpeed.Checked;
        labelMaxSpeedUnits.Enabled = checkBoxMaxSpeed.Checked;

        UpdateOkButtonText();
    }

    /// <summary>
    /// Picks one of two captions, depending on whether any of the five time, altitude or speed
    /// boxes is checked. Heading, target and restriction do not affect it.
    /// </summary>
    private void UpdateOkButtonText()
    {
        if (checkBoxTime.Checked ||
            checkBoxMinAltitude.Checked ||
            checkBoxMaxAltitude.Checked ||
            checkBoxMinSpeed.Checked ||
            checkBoxMaxSpeed.Checked)
        {
            okButton.Text = Module1.sn<string>(1493776488u);
        }
        else
        {
            okButton.Text = Module1.sq<string>(2571609710u);
        }
    }

    /// <summary>
    /// Reacts to a single key code only. It calls kR as the Cancel button does and marks the key
    /// handled.
    /// </summary>
    private void FixForm_KeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode != Module1.sz<int>(1959848481u))
        {
            return;
        }

        kR();

        e.Handled = Module1.st<int>(3485521776u) != 0;
    }

    /// <summary>
    /// Releases the components container if present, then lets the base form dispose its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, adds it to the table panel and wires the Click, CheckedChanged, Load
    /// and KeyDown handlers. Layout is suspended during this and resumed at the end. All positions,
    /// sizes, tab indexes and texts are read from Module1.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new QgA();
        checkBoxUseRestriction = new BLb();
        labelIdent = new cec();
        labelFix = new cec();
        labelModeInfo = new cec();
        labelModeDetail = new cec();
        checkBoxTarget = new BLb();
        timeAllowed = new jNA();
        labelTimeAllowed = new cec();
        headingInput = new jNA();
        labelHeadingUnits = new cec();
        labelTimeAtFix = new cec();
        minutesUntilFix = new jNA();
        closeButton = new VQb();
        labelMinutesUnits = new cec();
        cancelButton = new VQb();
        okButton = new VQb();
        minAltitude = new jNA();
        labelMaxSpeedUnits = new cec();
        labelMinAltitudeUnits = new cec();
        maxSpeed = new jNA();
        minSpeed = new jNA();
        labelMaxAltitudeUnits = new cec();
        labelMinSpeedUnits = new cec();
        maxAltitude = new jNA();
        checkBoxTime = new BLb();
        labelHeading = new cec();
        checkBoxMinAltitude = new BLb();
        checkBoxMinSpeed = new BLb();
        checkBoxMaxSpeed = new BLb();
        checkBoxMaxAltitude = new BLb();
        tableLayoutPanel.SuspendLayout();
        SuspendLayout();
        tableLayoutPanel.AutoSize = Module1.ta<int>(1989718502u) != 0;
        tableLayoutPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sz<int>(756522280u);
        tableLayoutPanel.Controls.Add(checkBoxUseRestriction);
        tableLayoutPanel.Controls.Add(labelIdent);
        tableLayoutPanel.Controls.Add(labelFix);
        tableLayoutPanel.Controls.Add(labelModeInfo);
        tableLayoutPanel.Controls.Add(labelModeDetail);
        tableLayoutPanel.Controls.Add(checkBoxTarget);
        tableLayoutPanel.Controls.Add(timeAllowed);
        tableLayoutPanel.Controls.Add(labelTimeAllowed);
        tableLayoutPanel.Controls.Add(headingInput);
        tableLayoutPanel.Controls.Add(labelHeadingUnits);
        tableLayoutPanel.Controls.Add(labelTimeAtFix);
        tableLayoutPanel.Controls.Add(minutesUntilFix);
        tableLayoutPanel.Controls.Add(closeButton);
        tableLayoutPanel.Controls.Add(labelMinutesUnits);
        tableLayoutPanel.Controls.Add(cancelButton);
        tableLayoutPanel.Controls.Add(okButton);
        tableLayoutPanel.Controls.Add(minAltitude);
        tableLayoutPanel.Controls.Add(labelMaxSpeedUnits);
        tableLayoutPanel.Controls.Add(labelMinAltitudeUnits);
        tableLayoutPanel.Controls.Add(maxSpeed);
        tableLayoutPanel.Controls.Add(minSpeed);
        tableLayoutPanel.Controls.Add(labelMaxAltitudeUnits);
        tableLayoutPanel.Controls.Add(labelMinSpeedUnits);
        tableLayoutPanel.Controls.Add(maxAltitude);
        tableLayoutPanel.Controls.Add(checkBoxTime);
        tableLayoutPanel.Controls.Add(labelHeading);
        tableLayoutPanel.Controls.Add(checkBoxMinAltitude);
        tableLayoutPanel.Controls.Add(checkBoxMinSpeed);
        tableLayoutPanel.Controls.Add(checkBoxMaxSpeed);
        tableLayoutPanel.Controls.Add(checkBoxMaxAltitude);
        tableLayoutPanel.Location = new System.Drawing.Point(
            Module1.sz<int>(3217811437u), Module1.sq<int>(2348088405u));
        tableLayoutPanel.Margin = new Padding(
            Module1.sn<int>(1556130853u),
                Module1.st<int>(3080551247u),
                Module1.sq<int>(1669089032u),
                Module1.sz<int>(3217811437u));
        tableLayoutPanel.Name = Module1.sz<string>(3765180742u);
        tableLayoutPanel.Size = new System.Drawing.Size(Module1.sq<int>(477797444u), Module1.sz<int>(791715043u));
        tableLayoutPanel.TabIndex = Module1.sq<int>(206541998u);
        checkBoxUseRestriction.Location = new System.Drawing.Point(Module1.sn<int>(3385001984u), Module1.sn<int>(3618886625u));
        checkBoxUseRestriction.Margin = new Padding(Module1.sz<int>(756522280u), Module1.sz<int>(685147207u), Module1.sn<int>(3385001984u), Module1.st<int>(3080551247u));
        checkBoxUseRestriction.Name = Module1.ta<string>(2211604043u);
        checkBoxUseRestriction.Size = new System.Drawing.Size(Module1.sq<int>(477797444u), Module1.sq<int>(1622055514u));
        checkBoxUseRestriction.TabIndex = Module1.st<int>(1988131959u);
        checkBoxUseRestriction.Text = Module1.st<string>(1370055891u);
        checkBoxUseRestriction.UseVisualStyleBackColor = Module1.sz<int>(2802498358u) != 0;
        labelIdent.AutoSize = Module1.st<int>(3485521776u) != 0;
        labelIdent.Font = new System.Drawing.Font(Module1.sn<string>(1001573665u), Module1.sz<float>(260551329u), (System.Drawing.FontStyle)Module1.sq<int>(1438797747u), (System.Drawing.GraphicsUnit)Module1.sz<int>(685147207u), (byte)Module1.sn<int>(3385001984u));
        labelIdent.Location = new System.Drawing.Point(Module1.sq<int>(1622055514u), Module1.sq<int>(2924164925u));
        labelIdent.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sz<int>(685147207u), Module1.sn<int>(3385001984u), Module1.ta<int>(2135659233u));
        labelIdent.Name = Module1.sq<string>(3112527194u);
        labelIdent.Size = new System.Drawing.Size(Module1.st<int>(495602226u), Module1.st<int>(2597849967u));
        labelIdent.TabIndex = Module1.sn<int>(2060367141u);
        labelFix.Location = new System.Drawing.Point(Module1.sq<int>(3019625191u), Module1.ta<int>(3120760996u));
        labelFix.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sz<int>(685147207u), Module1.sq<int>(2325500466u), Module1.sn<int>(1556130853u));
        labelFix.Name = Module1.sn<string>(4065476665u);
        labelFix.Size = new System.Drawing.Size(Module1.st<int>(988753231u), Module1.sq<int>(1196167570u));
        labelFix.TabIndex = Module1.st<int>(2906145978u);
        labelFix.Text = Module1.sn<string>(4219737221u);
        labelModeInfo.Location = new System.Drawing.Point(Module1.sz<int>(3217811437u), Module1.sn<int>(1781847994u));
        labelModeInfo.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.sq<int>(2325500466u), Module1.sz<int>(756522280u), Module1.sz<int>(685147207u));
        labelModeInfo.Name = Module1.sz<string>(1951895481u);
        labelModeInfo.Size = new System.Drawing.Size(Module1.ta<int>(1575333154u), Module1.sq<int>(1196167570u));
        labelModeInfo.TabIndex = Module1.sn<int>(4250016890u);
        labelModeInfo.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1669089032u);
        labelModeDetail.Location = new System.Drawing.Point(Module1.sq<int>(3102514360u), Module1.sq<int>(2884994350u));
        labelModeDetail.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.sn<int>(1556130853u), Module1.ta<int>(3120760996u), Module1.sq<int>(2325500466u));
        labelModeDetail.Name = Module1.sn<string>(2959251770u);
        labelModeDetail.Size = new System.Drawing.Size(Module1.sq<int>(4247004635u), Module1.sz<int>(3279903711u));
        labelModeDetail.TabIndex = Module1.ta<int>(311403753u);
        labelModeDetail.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(2818301157u);
        checkBoxTarget.Location = new System.Drawing.Point(Module1.sz<int>(756522280u), Module1.st<int>(1035922611u));
        checkBoxTarget.Margin = new Padding(Module1.sz<int>(756522280u), Module1.sz<int>(685147207u), Module1.sn<int>(3385001984u), Module1.sz<int>(685147207u));
        checkBoxTarget.Name = Module1.st<string>(3149310875u);
        checkBoxTarget.Size = new System.Drawing.Size(Module1.sn<int>(1912974547u), Module1.st<int>(1183722295u));
        checkBoxTarget.TabIndex = Module1.sz<int>(3994568081u);
        checkBoxTarget.Text = Module1.sz<string>(827399872u);
        checkBoxTarget.UseVisualStyleBackColor = Module1.sn<int>(3332199978u) != 0;
        timeAllowed.EPA = (jNA.jtC)Module1.sq<int>(955162828u);
        timeAllowed.h1B = Module1.ta<int>(1989718502u) != 0;
        timeAllowed.Location = new System.Drawing.Point(Module1.sz<int>(2239866933u), Module1.sn<int>(3618886625u));
        timeAllowed.Margin = new Padding(Module1.st<int>(495602226u), Module1.ta<int>(2135659233u), Module1.sz<int>(685147207u), Module1.sz<int>(685147207u));
        timeAllowed.jab = Module1.ta<int>(3578229760u);
        timeAllowed.Name = Module1.ta<string>(3488587268u);
        timeAllowed.Padding = new Padding(Module1.ta<int>(1989718502u));
        timeAllowed.Size = new System.Drawing.Size(Module1.sn<int>(4204961308u), Module1.ta<int>(433951529u));
        timeAllowed.TabIndex = Module1.sz<int>(2649551773u);
        timeAllowed.Text = Module1.sq<string>(211086009u);
        labelTimeAllowed.Location = new System.Drawing.Point(Module1.ta<int>(1517322722u), Module1.ta<int>(3455733189u));
        labelTimeAllowed.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.sn<int>(1556130853u), Module1.sq<int>(2325500466u), Module1.sq<int>(2325500466u));
        labelTimeAllowed.Name = Module1.sz<string>(138610220u);
        labelTimeAllowed.Size = new System.Drawing.Size(Module1.st<int>(1702574587u), Module1.sz<int>(3279903711u));
        labelTimeAllowed.TabIndex = Module1.ta<int>(2754039634u);
        labelTimeAllowed.Text = Module1.st<string>(3233244330u);
        labelTimeAllowed.TextAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(954099075u);
        headingInput.EPA = (jNA.jtC)Module1.ta<int>(166392303u);
        headingInput.Location = new System.Drawing.Point(Module1.sq<int>(1229933376u), Module1.sn<int>(3618886625u));
        headingInput.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.st<int>(3080551247u), Module1.ta<int>(2135659233u), Module1.ta<int>(2135659233u));
        headingInput.jab = Module1.ta<int>(3578229760u);
        headingInput.Name = Module1.st<string>(3900464949u);
        headingInput.Padding = new Padding(Module1.sz<int>(2802498358u));
        headingInput.Size = new System.Drawing.Size(Module1.sz<int>(3876011772u), Module1.sz<int>(3279903711u));
        headingInput.TabIndex = Module1.ta<int>(4163865876u);
        headingInput.Text = Module1.sq<string>(4044309710u);
        headingInput.ZtA = Module1.sq<int>(2382086416u);
        headingInput.eyd = Module1.st<int>(2902234612u);
        headingInput.Gw = Module1.sn<double>(2657226555u);
        labelHeadingUnits.Location = new System.Drawing.Point(Module1.sq<int>(3102514360u), Module1.sz<int>(3305813675u));
        labelHeadingUnits.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.sz<int>(685147207u), Module1.sn<int>(3385001984u), Module1.st<int>(3080551247u));
        labelHeadingUnits.Name = Module1.ta<string>(3914248343u);
        labelHeadingUnits.Size = new System.Drawing.Size(Module1.ta<int>(3745690254u), Module1.ta<int>(433951529u));
        labelHeadingUnits.TabIndex = Module1.ta<int>(1475183217u);
        labelHeadingUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.sz<int>(3217811437u);
        labelTimeAtFix.Enabled = Module1.sn<int>(3385001984u) != 0;
        labelTimeAtFix.Location = new System.Drawing.Point(Module1.st<int>(1014687506u), Module1.sz<int>(3958496924u));
        labelTimeAtFix.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.ta<int>(2135659233u), Module1.sz<int>(756522280u), Module1.ta<int>(2135659233u));
        labelTimeAtFix.Name = Module1.sn<string>(3884815106u);
        labelTimeAtFix.Size = new System.Drawing.Size(Module1.sn<int>(3512861537u), Module1.sq<int>(1622055514u));
        labelTimeAtFix.TabIndex = Module1.ta<int>(3824276538u);
        labelTimeAtFix.Text = Module1.st<string>(229371418u);
        labelTimeAtFix.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1146151191u);
        minutesUntilFix.EPA = (jNA.jtC)Module1.ta<int>(166392303u);
        minutesUntilFix.Enabled = Module1.sq<int>(2924164925u) != 0;
        minutesUntilFix.Location = new System.Drawing.Point(Module1.st<int>(3019472925u), Module1.sn<int>(1436017724u));
        minutesUntilFix.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.sz<int>(685147207u), Module1.st<int>(3080551247u), Module1.sn<int>(1556130853u));
        minutesUntilFix.jab = Module1.sn<int>(3847783652u);
        minutesUntilFix.Name = Module1.sn<string>(361150590u);
        minutesUntilFix.Padding = new Padding(Module1.st<int>(3485521776u));
        minutesUntilFix.Size = new System.Drawing.Size(Module1.sq<int>(1174044041u), Module1.sn<int>(922506781u));
        minutesUntilFix.TabIndex = Module1.ta<int>(2072043855u);
        minutesUntilFix.Text = Module1.sn<string>(2251256230u);
        minutesUntilFix.ZtA = Module1.st<int>(120973907u);
        closeButton.Anchor = (AnchorStyles)Module1.sz<int>(2802498358u);
        closeButton.FlatStyle = (FlatStyle)Module1.sn<int>(3385001984u);
        closeButton.Font = new System.Drawing.Font(Module1.sq<string>(2249477358u), Module1.sq<float>(3504124876u));
        closeButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(1532249738u);
        closeButton.Location = new System.Drawing.Point(Module1.st<int>(3569119576u), Module1.sq<int>(306382132u));
        closeButton.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.sq<int>(3741710597u), Module1.st<int>(495602226u), Module1.sq<int>(2924164925u));
        closeButton.Name = Module1.sn<string>(1319333122u);
        closeButton.Size = new System.Drawing.Size(Module1.sz<int>(2791241880u), Module1.st<int>(342432062u));
        closeButton.ffB = Module1.st<float>(174229497u);
        closeButton.TabIndex = Module1.st<int>(3166440385u);
        closeButton.Text = Module1.sn<string>(2090635902u);
        closeButton.UseVisualStyleBackColor = Module1.sz<int>(756522280u) != 0;
        closeButton.Visible = Module1.ta<int>(3120760996u) != 0;
        closeButton.Click += closeButton_Click;
        labelMinutesUnits.Enabled = Module1.sq<int>(2924164925u) != 0;
        labelMinutesUnits.Location = new System.Drawing.Point(Module1.st<int>(2094804053u), Module1.ta<int>(2562256904u));
        labelMinutesUnits.Margin = new Padding(Module1.sz<int>(756522280u), Module1.sq<int>(2325500466u), Module1.sn<int>(1556130853u), Module1.ta<int>(2135659233u));
        labelMinutesUnits.Name = Module1.ta<string>(3761758755u);
        labelMinutesUnits.Size = new System.Drawing.Size(Module1.sn<int>(2839416345u), Module1.sz<int>(3279903711u));
        labelMinutesUnits.TabIndex = Module1.sn<int>(4204961308u);
        labelMinutesUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(2818301157u);
        cancelButton.Anchor = (AnchorStyles)Module1.st<int>(801942554u);
        cancelButton.FlatStyle = (FlatStyle)Module1.sq<int>(2924164925u);
        cancelButton.Font = new System.Drawing.Font(Module1.sq<string>(2249477358u), Module1.sz<float>(2095980841u));
        cancelButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.sz<int>(1141246042u);
        cancelButton.Location = new System.Drawing.Point(Module1.sq<int>(520883477u), Module1.sq<int>(306382132u));
        cancelButton.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sn<int>(3693523096u), Module1.sz<int>(756522280u), Module1.ta<int>(3120760996u));
        cancelButton.Name = Module1.sn<string>(4095725478u);
        cancelButton.Size = new System.Drawing.Size(Module1.sz<int>(2791241880u), Module1.sq<int>(356498369u));
        cancelButton.ffB = Module1.st<float>(174229497u);
        cancelButton.TabIndex = Module1.st<int>(243801861u);
        cancelButton.Text = Module1.sn<string>(2063937247u);
        cancelButton.UseVisualStyleBackColor = Module1.sn<int>(3385001984u) != 0;
        cancelButton.Click += cancelButton_Click;
        okButton.FlatStyle = (FlatStyle)Module1.st<int>(495602226u);
        okButton.Font = new System.Drawing.Font(Module1.sn<string>(1001573665u), Module1.st<float>(84151585u));
        okButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(1532249738u);
        okButton.Location = new System.Drawing.Point(Module1.sz<int>(756522280u), Module1.st<int>(1157407945u));
        okButton.Margin = new Padding(Module1.sz<int>(756522280u), Module1.ta<int>(3425740172u), Module1.sq<int>(2924164925u), Module1.sz<int>(756522280u));
        okButton.Name = Module1.sz<string>(1264019469u);
        okButton.Size = new System.Drawing.Size(Module1.sn<int>(1892141968u), Module1.sq<int>(356498369u));
        okButton.ffB = Module1.sz<float>(2524453585u);
        okButton.TabIndex = Module1.st<int>(1477657215u);
        okButton.UseVisualStyleBackColor = Module1.sn<int>(3385001984u) != 0;
        okButton.Click += okButton_Click;
        minAltitude.EPA = (jNA.jtC)Module1.sz<int>(3663713833u);
        minAltitude.Enabled = Module1.sz<int>(756522280u) != 0;
        minAltitude.Location = new System.Drawing.Point(Module1.sq<int>(1229933376u), Module1.sn<int>(3392748408u));
        minAltitude.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.sq<int>(2325500466u), Module1.sz<int>(685147207u), Module1.ta<int>(2135659233u));
        minAltitude.jab = Module1.sz<int>(2417774596u);
        minAltitude.Name = Module1.sz<string>(1061917969u);
        minAltitude.Padding = new Padding(Module1.sz<int>(2802498358u));
        minAltitude.Size = new System.Drawing.Size(Module1.sz<int>(3876011772u), Module1.sq<int>(1622055514u));
        minAltitude.TabIndex = Module1.sz<int>(1568582840u);
        minAltitude.Text = Module1.sq<string>(211086009u);
        minAltitude.ZtA = Module1.st<int>(482744669u);
        minAltitude.Gw = Module1.sn<double>(139856615u);
        labelMaxSpeedUnits.Enabled = Module1.sz<int>(756522280u) != 0;
        labelMaxSpeedUnits.Location = new System.Drawing.Point(Module1.st<int>(2094804053u), Module1.sq<int>(2405603175u));
        labelMaxSpeedUnits.Margin = new Padding(Module1.st<int>(495602226u), Module1.sz<int>(685147207u), Module1.st<int>(495602226u), Module1.st<int>(3080551247u));
        labelMaxSpeedUnits.Name = Module1.sz<string>(3280319870u);
        labelMaxSpeedUnits.Size = new System.Drawing.Size(Module1.sz<int>(933662702u), Module1.ta<int>(433951529u));
        labelMaxSpeedUnits.TabIndex = Module1.sz<int>(512721384u);
        labelMaxSpeedUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(2818301157u);
        labelMinAltitudeUnits.Enabled = Module1.sn<int>(3385001984u) != 0;
        labelMinAltitudeUnits.Location = new System.Drawing.Point(Module1.ta<int>(3666218579u), Module1.st<int>(3388847258u));
        labelMinAltitudeUnits.Margin = new Padding(Module1.sz<int>(756522280u), Module1.st<int>(3080551247u), Module1.sz<int>(756522280u), Module1.ta<int>(2135659233u));
        labelMinAltitudeUnits.Name = Module1.ta<string>(109494096u);
        labelMinAltitudeUnits.Size = new System.Drawing.Size(Module1.sz<int>(933662702u), Module1.st<int>(1183722295u));
        labelMinAltitudeUnits.TabIndex = Module1.sz<int>(3452329534u);
        labelMinAltitudeUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1146151191u);
        maxSpeed.EPA = (jNA.jtC)Module1.sn<int>(1584604587u);
        maxSpeed.Enabled = Module1.sz<int>(756522280u) != 0;
        maxSpeed.Location = new System.Drawing.Point(Module1.sn<int>(1731118719u), Module1.st<int>(1116776924u));
        maxSpeed.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.ta<int>(2135659233u), Module1.sz<int>(685147207u), Module1.st<int>(3080551247u));
        maxSpeed.jab = Module1.sn<int>(3847783652u);
        maxSpeed.Name = Module1.sz<string>(2591530218u);
        maxSpeed.Padding = new Padding(Module1.ta<int>(1989718502u));
        maxSpeed.Size = new System.Drawing.Size(Module1.ta<int>(2713809896u), Module1.ta<int>(433951529u));
        maxSpeed.TabIndex = Module1.sz<int>(676778048u);
        maxSpeed.Text = Module1.sz<string>(2371963820u);
        maxSpeed.ZtA = Module1.st<int>(3485186121u);
        maxSpeed.Gw = Module1.sn<double>(1513587233u);
        minSpeed.EPA = (jNA.jtC)Module1.st<int>(2052450337u);
        minSpeed.Enabled = Module1.st<int>(495602226u) != 0;
        minSpeed.Location = new System.Drawing.Point(Module1.sz<int>(2239866933u), Module1.sz<int>(3407742819u));
        minSpeed.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.st<int>(3080551247u), Module1.sq<int>(2325500466u), Module1.sn<int>(1556130853u));
        minSpeed.jab = Module1.ta<int>(3578229760u);
        minSpeed.Name = Module1.sz<string>(514964823u);
        minSpeed.Padding = new Padding(Module1.sn<int>(3332199978u));
        minSpeed.Size = new System.Drawing.Size(Module1.sq<int>(1174044041u), Module1.sn<int>(922506781u));
        minSpeed.TabIndex = Module1.st<int>(342432062u);
        minSpeed.Text = Module1.sq<string>(211086009u);
        minSpeed.ZtA = Module1.ta<int>(651929687u);
        minSpeed.Gw = Module1.sq<double>(2007211502u);
        labelMaxAltitudeUnits.Enabled = Module1.st<int>(495602226u) != 0;
        labelMaxAltitudeUnits.Location = new System.Drawing.Point(Module1.st<int>(2094804053u), Module1.sn<int>(1489908730u));
        labelMaxAltitudeUnits.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.ta<int>(2135659233u), Module1.st<int>(495602226u), Module1.sq<int>(2325500466u));
        labelMaxAltitudeUnits.Name = Module1.sz<string>(3543600004u);
        labelMaxAltitudeUnits.Size = new System.Drawing.Size(Module1.sq<int>(4247004635u), Module1.sq<int>(1622055514u));
        labelMaxAltitudeUnits.TabIndex = Module1.sq<int>(2062372195u);
        labelMaxAltitudeUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1146151191u);
        labelMinSpeedUnits.Enabled = Module1.sn<int>(3385001984u) != 0;
        labelMinSpeedUnits.Location = new System.Drawing.Point(Module1.sz<int>(1575159965u), Module1.sz<int>(3407742819u));
        labelMinSpeedUnits.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.st<int>(3080551247u), Module1.sz<int>(756522280u), Module1.sq<int>(2325500466u));
        labelMinSpeedUnits.Name = Module1.sn<string>(2967542694u);
        labelMinSpeedUnits.Size = new System.Drawing.Size(Module1.sz<int>(933662702u), Module1.sz<int>(3279903711u));
        labelMinSpeedUnits.TabIndex = Module1.st<int>(449556305u);
        labelMinSpeedUnits.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(2818301157u);
        maxAltitude.EPA = (jNA.jtC)Module1.sz<int>(3663713833u);
        maxAltitude.Enabled = Module1.sq<int>(2924164925u) != 0;
        maxAltitude.Location = new System.Drawing.Point(Module1.sz<int>(2239866933u), Module1.ta<int>(3343422134u));
        maxAltitude.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sq<int>(2325500466u), Module1.sn<int>(1556130853u), Module1.st<int>(3080551247u));
        maxAltitude.jab = Module1.sn<int>(3847783652u);
        maxAltitude.Name = Module1.sn<string>(3815975752u);
        maxAltitude.Padding = new Padding(Module1.sq<int>(1438797747u));
        maxAltitude.Size = new System.Drawing.Size(Module1.st<int>(2121687046u), Module1.ta<int>(433951529u));
        maxAltitude.TabIndex = Module1.ta<int>(3311607130u);
        maxAltitude.Text = Module1.ta<string>(4285718520u);
        maxAltitude.ZtA = Module1.st<int>(482744669u);
        maxAltitude.Gw = Module1.ta<double>(1159916115u);
        checkBoxTime.Location = new System.Drawing.Point(Module1.sq<int>(2924164925u), Module1.sq<int>(1898451497u));
        checkBoxTime.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sz<int>(685147207u), Module1.st<int>(495602226u), Module1.sq<int>(2325500466u));
        checkBoxTime.Name = Module1.sq<string>(1523540548u);
        checkBoxTime.Size = new System.Drawing.Size(Module1.sq<int>(1229933376u), Module1.ta<int>(433951529u));
        checkBoxTime.TabIndex = Module1.sq<int>(2348552815u);
        checkBoxTime.Text = Module1.st<string>(2051973256u);
        checkBoxTime.UseVisualStyleBackColor = Module1.ta<int>(1989718502u) != 0;
        checkBoxTime.CheckedChanged += checkBoxTime_CheckedChanged;
        labelHeading.Location = new System.Drawing.Point(Module1.sq<int>(3019625191u), Module1.sq<int>(2884994350u));
        labelHeading.Margin = new Padding(Module1.sq<int>(2924164925u), Module1.sq<int>(2325500466u), Module1.st<int>(3080551247u), Module1.ta<int>(2135659233u));
        labelHeading.Name = Module1.sz<string>(2145627822u);
        labelHeading.Size = new System.Drawing.Size(Module1.sz<int>(621262899u), Module1.sq<int>(1622055514u));
        labelHeading.TabIndex = Module1.st<int>(1821549422u);
        labelHeading.Text = Module1.st<string>(1982736547u);
        labelHeading.TextAlign = (System.Drawing.ContentAlignment)Module1.sz<int>(3217811437u);
        checkBoxMinAltitude.Location = new System.Drawing.Point(Module1.sn<int>(3385001984u), Module1.sq<int>(3004035429u));
        checkBoxMinAltitude.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.st<int>(3080551247u), Module1.sz<int>(756522280u), Module1.sq<int>(2325500466u));
        checkBoxMinAltitude.Name = Module1.sq<string>(545325048u);
        checkBoxMinAltitude.Size = new System.Drawing.Size(Module1.sz<int>(2239866933u), Module1.st<int>(1183722295u));
        checkBoxMinAltitude.TabIndex = Module1.ta<int>(1901780888u);
        checkBoxMinAltitude.Text = Module1.st<string>(2108468902u);
        checkBoxMinAltitude.UseVisualStyleBackColor = Module1.sz<int>(2802498358u) != 0;
        checkBoxMinAltitude.CheckedChanged += checkBoxMinAltitude_CheckedChanged;
        checkBoxMinSpeed.Location = new System.Drawing.Point(Module1.sn<int>(3385001984u), Module1.ta<int>(3614720429u));
        checkBoxMinSpeed.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sq<int>(2325500466u), Module1.ta<int>(3120760996u), Module1.sq<int>(2325500466u));
        checkBoxMinSpeed.Name = Module1.ta<string>(198368306u);
        checkBoxMinSpeed.Size = new System.Drawing.Size(Module1.sn<int>(1731118719u), Module1.sn<int>(922506781u));
        checkBoxMinSpeed.TabIndex = Module1.sz<int>(4129095467u);
        checkBoxMinSpeed.Text = Module1.sq<string>(165309597u);
        checkBoxMinSpeed.UseVisualStyleBackColor = Module1.sn<int>(3332199978u) != 0;
        checkBoxMinSpeed.CheckedChanged += checkBoxMinSpeed_CheckedChanged;
        checkBoxMaxSpeed.Location = new System.Drawing.Point(Module1.st<int>(495602226u), Module1.sn<int>(1521438926u));
        checkBoxMaxSpeed.Margin = new Padding(Module1.sn<int>(3385001984u), Module1.sz<int>(685147207u), Module1.st<int>(495602226u), Module1.sz<int>(685147207u));
        checkBoxMaxSpeed.Name = Module1.sz<string>(3675240071u);
        checkBoxMaxSpeed.Size = new System.Drawing.Size(Module1.sn<int>(1731118719u), Module1.ta<int>(433951529u));
        checkBoxMaxSpeed.TabIndex = Module1.sz<int>(997582256u);
        checkBoxMaxSpeed.Text = Module1.sz<string>(1183361597u);
        checkBoxMaxSpeed.UseVisualStyleBackColor = Module1.st<int>(3485521776u) != 0;
        checkBoxMaxSpeed.CheckedChanged += checkBoxMaxSpeed_CheckedChanged;
        checkBoxMaxAltitude.Location = new System.Drawing.Point(Module1.sn<int>(3385001984u), Module1.sn<int>(1489908730u));
        checkBoxMaxAltitude.Margin = new Padding(Module1.ta<int>(3120760996u), Module1.sz<int>(685147207u), Module1.st<int>(495602226u), Module1.sn<int>(1556130853u));
        checkBoxMaxAltitude.Name = Module1.ta<string>(1659648808u);
        checkBoxMaxAltitude.Size = new System.Drawing.Size(Module1.ta<int>(3370546843u), Module1.sn<int>(922506781u));
        checkBoxMaxAltitude.TabIndex = Module1.sn<int>(818975500u);
        checkBoxMaxAltitude.Text = Module1.sq<string>(695049214u);
        checkBoxMaxAltitude.UseVisualStyleBackColor = Module1.st<int>(3485521776u) != 0;
        checkBoxMaxAltitude.CheckedChanged += checkBoxMaxAltitude_CheckedChanged;
        AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.sq<int>(2924164925u);
        AutoSize = Module1.st<int>(3485521776u) != 0;
        AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.ta<int>(3120760996u);
        Controls.Add(tableLayoutPanel);
        C3D = Module1.ta<int>(1989718502u) != 0;
        NK = Module1.sq<string>(2928340607u);
        Name = Module1.sq<string>(3596162113u);
        Size = new System.Drawing.Size(Module1.ta<int>(4129299604u), Module1.sq<int>(170550223u));
        Text = Module1.sq<string>(3826453398u);
        Load += FixForm_Load;
        KeyDown += FixForm_KeyDown;
        tableLayoutPanel.ResumeLayout(Module1.st<int>(495602226u) != 0);
        tableLayoutPanel.PerformLayout();
        ResumeLayout(Module1.ta<int>(3120760996u) != 0);
        PerformLayout();
    }
}
