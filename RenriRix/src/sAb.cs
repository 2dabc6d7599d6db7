/*
 * A dialog collects a set of values, lets the user edit them, and passes them to the sim. The
 * caller sets the public properties before showing it. HandleLoad copies them into the input boxes
 * and builds the step selector, and the edit group stays disabled until the custom-values box is
 * checked. On OK, HandleOkClick parses the boxes back into the same properties, applies the AGL
 * correction and calls sim.ZWA. Afterwards the caller can read the edited values from the same
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Each public property is both an input read on load and an output overwritten on OK, so after an
/// OK the caller sees the parsed values rather than what it set.
/// </summary>
class sAb : kzB
{
    private bool optionFlag;
    private bool keepHeading;
    /// <summary>
    /// Set only when hxc is true at load; otherwise it keeps its previous value and is not used,
    /// since the OK check also requires hxc.
    /// </summary>
    private int initialHeading;
    /// <summary>
    /// For UU this holds the value typed in the pressure box; for other sims it holds the selected
    /// index of the altitude list.
    /// </summary>
    private int altitudeIndex;
    private double pitch;
    private double bank;
    private double speed;
    private double heading;
    private double altitude;
    private OxB customValuesCheckBox;
    private Dyd valuesGroup;
    private Cbd distanceUnitLabel;
    private Cbd altitudeUnitLabel;
    private Cbd secondaryUnitLabel;
    private dnb headingBox;
    private Cbd minutesLabel;
    private dnb speedBox;
    private Cbd knotsLabel;
    private dnb altitudeBox;
    private Cbd altitudeEqualsLabel;
    private Cbd thirdAltitudeUnitLabel;
    private Cbd secondAltitudeUnitLabel;
    private dnb bankBox;
    private Cbd bankFeetLabel;
    private dnb pitchBox;
    private Cbd pitchFeetLabel;
    private Jpc altitudeList;
    private OxB optionCheckBox;
    private Cbd feetLabel;
    private Cbd noteLabel;
    private Cbd pressureUnitLabel;
    private dnb pressureBox;
    private OxB aglCheckBox;
    private TAc locationSelector;
    private vjB.iu location;
    public vjB.iu rAA
    {
        get => location;
        set => location = value;
    }

    public double ZL
    {
        get => altitude;
        set => altitude = value;
    }

    public double exq
    {
        get => speed;
        set => speed = value;
    }

    public double Ig
    {
        get => heading;
        set => heading = value;
    }

    public double gv
    {
        get => pitch;
        set => pitch = value;
    }

    public double V8b
    {
        get => bank;
        set => bank = value;
    }

    public bool exr
    {
        get => optionFlag;
        set => optionFlag = value;
    }

    public int sC
    {
        get => altitudeIndex;
        set => altitudeIndex = value;
    }

    public bool hxc
    {
        get => keepHeading;
        set => keepHeading = value;
    }

    public sn hJD { get; set; }

    public ir.aGd nCB { get; set; }

    /// <summary>
    /// Checking the box raises HandleCustomValuesCheckedChanged, which enables the value group so
    /// the fields can be edited.
    /// </summary>
    public void dih()
    {
        customValuesCheckBox.Checked = true;
    }

    private readonly bb app = bb.nY;
    /// <summary>
    /// Both references are taken once, when the dialog is constructed, so a dialog keeps the sim it
    /// was created with.
    /// </summary>
    private readonly qG sim = qG.fXC();

    public sAb()
    {
        InitializeComponent();
    }

    private void HandleLoad(object c, EventArgs d)
    {
        if (DesignMode)
        {
            return;
        }

        // The heading is captured here, before any edits, as the reference for deciding on OK
        // whether it was changed.
        if (hxc)
        {
            initialHeading = ((int)Math.Round(Ig));
        }
        
        // The validators are attached in Load rather than in InitializeComponent; pitch and bank
        // share the same validator.
        altitudeBox.Validating += new CancelEventHandler(bEc.cM);
        speedBox.Validating += new CancelEventHandler(bEc.X7b);
        headingBox.Validating += new CancelEventHandler(bEc.eSb);
        pitchBox.Validating += new CancelEventHandler(bEc.AOA);
        bankBox.Validating += new CancelEventHandler(bEc.AOA);
        pressureBox.Validating += new CancelEventHandler(bEc.kTc);

        // The selector gets the caller's location here, and OK reads it back, so a location
        // changed in the selector replaces rAA.
        locationSelector.rAA = rAA;
        
        FillFields();
        
        if (sim is UU)
        {
            // For UU the step is entered as a pressure value, shown as baroCount times 500, and
            // the altitude list is hidden.
            pressureBox.Text = Ggd.hbb(sim.K9C("baroCount") * 500, 0, false);
            oVb.eJC(altitudeList);
            oVb.yLA(pressureBox);
            oVb.yLA(pressureUnitLabel);
            pressureUnitLabel.Text = Ggd.qn();
        }
        else
        {
            int altitudeCount = sim.K9C("altitudeCount");

            string altitudeUnit = sim.nUA("altitudeCountUnit");
            Dictionary<int, float> dictionary = null;
            // The mapped labels are used only when the JYB setting is on and Fkb has an entry for
            // this sim's unit name; otherwise every entry is the plain number.
            if (this.app.g1B.wlA.u8B.JYB && this.app.f1c.Fkb != null && this.app.f1c.Fkb.ContainsKey(altitudeUnit))
            {
                dictionary = this.app.f1c.Fkb[altitudeUnit].a1;
            }
            // The list steps by two, from 0 through altitudeCount inclusive; a mapped value
            // replaces the plain number where the dictionary has that key.
            for (int i = 0; i <= altitudeCount; i += 2)
            {
                if (dictionary != null && dictionary.ContainsKey(i))
                {
                    altitudeList.D4B(Ggd.X9A(dictionary[i], 0, true));
                }
                else
                {
                    altitudeList.D4B(i.ToString());
                }
            }
            // sC is applied as the selection only when it falls inside the list; otherwise the
            // list keeps its default selection.
            if (sC < altitudeList.bKC)
            {
                altitudeList.r6b = sC;
            }
            oVb.yLA(altitudeList);
            oVb.eJC(pressureBox);
            oVb.eJC(pressureUnitLabel);
        }
        // The unit labels are filled after either branch, so they are the same for UU and other
        // sims.
        altitudeUnitLabel.Text = Ggd.Alb();
        secondaryUnitLabel.Text = Ggd.KvD();
        distanceUnitLabel.Text = Ggd.XbB() + " NM";
        secondAltitudeUnitLabel.Text = Ggd.Alb();
        thirdAltitudeUnitLabel.Text = Ggd.Alb();
    }

    private void HandleCustomValuesCheckedChanged(object c, EventArgs d)
    {
        if (customValuesCheckBox.Checked)
        {
            valuesGroup.Enabled = true;

            return;
        }
        
        // Unchecking custom values refills every field from the stored properties, discarding
        // edits before the group is disabled.
        FillFields();

        // FillFields does not touch the list, so the selection from sC is restored here
        // separately.
        if (sC < altitudeList.bKC)
        {
            altitudeList.r6b = sC;
        }
        
        valuesGroup.Enabled = false;
    }

    /// <summary>
    /// Fills only the text boxes and the option check box; the location selector, the AGL box and
    /// the step controls are left as they are.
    /// </summary>
    private void FillFields()
    {
        altitudeBox.Text = Ggd.X9A(ZL, 0, true);
        // Speed shown is never below 20; e.g. a stored 0 appears as 20 and is sent as 20 if OK is
        // pressed without editing.
        speedBox.Text = Ggd.Zz(Math.Max(exq, 20.0), 0, false);
        headingBox.Text = Ggd.AKc(Ig, 0, false, 1);
        // Pitch and bank are shown with their sign flipped, and on OK the typed text is flipped
        // back before it is stored.
        pitchBox.Text = Ggd.X9A(-gv, 0, false);
        bankBox.Text = Ggd.X9A(-V8b, 0, false);
        optionCheckBox.Checked = exr;
    }

    private void HandleOkClick(object c, EventArgs d)
    {
        // The location is read back from the selector first, because the AGL correction below uses
        // it.
        rAA = locationSelector.rAA;

        // Every field is overwritten from the box text, whether or not the custom-values box was
        // checked.
        ZL = Ggd.zNb(altitudeBox.Text);
        exq = Ggd.cjs(speedBox.Text);
        // The heading is truncated to a whole number before it is stored, which the comparison
        // with initialHeading depends on.
        Ig = (int)Ggd.DAd(headingBox.Text);
        gv = -Ggd.zNb(pitchBox.Text);
        V8b = -Ggd.zNb(bankBox.Text);
        exr = optionCheckBox.Checked;

        // The altitude box holds height above ground unless AGL is unchecked; then IQb.heD at the
        // chosen location is added, so with an entry of 3000 and a result of 500 the sim receives
        // 3500.
        if (aglCheckBox.Checked == false)
        {
            ZL += IQb.heD(rAA);
        }

        if (sim is UU)
        {
            // The cast to int drops any fraction of the parsed pressure value.
            sC = (int)Ggd.cjz(pressureBox.Text);
        }
        else
        {
            sC = altitudeList.r6b;
        }

        // The sim call's QNH flag is set only when the heading was flagged to keep and the entered
        // heading, truncated to an int, equals the rounded heading captured at load; e.g. 269.6
        // loads as 270, so typing 270 keeps it set while 271 clears it.
        bool paramWPAltIsQNH = hxc && Ig == initialHeading;
        
        // After the sim call the dialog closes with OK; hJD is passed on only when it is set.
        sim.ZWA(this, rAA, Ig, ZL, paramWPAltIsQNH, gv, V8b, exq, exr, sC, 45.0);
        
        // This call runs on every OK, before the optional hJD call.
        app.g1B.mdd();

        if (hJD != null)
        {
            app.g1B.I5d(hJD, nCB);
        }

        // The dialog closes with OK only after the sim call and the app calls have returned.
        k5D(DialogResult.OK);
    }

    private void HandleCancelClick(object c, EventArgs d)
    {
        // Cancel writes nothing back, so the properties keep the values the caller set.
        TvB();
    }

    private void HandleKeyDown(object c, KeyEventArgs d)
    {
        switch (d.KeyCode)
        {
            case Keys.O:
                // Pressing O acts as OK and Escape as Cancel; Handled stops the key going on to
                // other handlers.
                okButton.PerformClick();
                d.Handled = true;
                break;
            case Keys.Escape:
                TvB();
                d.Handled = true;
                break;
        }
    }

#region Windows Form Designer generated code
    #pragma warning disable CS8618
    /// <summary>
    /// The components container is disposed only on an explicit dispose, before the base class
    /// releases the form.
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
    /// The value group starts disabled, and the pressure box, its unit label and the altitude list
    /// start hidden, so HandleLoad decides which step control appears.
    /// </summary>
    private void InitializeComponent()
    {
        mainPanel = new ub();
        locationSelector = new TAc();
        valuesGroup = new Dyd();
        aglCheckBox = new OxB();
        pressureUnitLabel = new Cbd();
        pressureBox = new dnb();
        thirdAltitudeUnitLabel = new Cbd();
        optionCheckBox = new OxB();
        secondAltitudeUnitLabel = new Cbd();
        feetLabel = new Cbd();
        noteLabel = new Cbd();
        bankBox = new dnb();
        bankFeetLabel = new Cbd();
        pitchBox = new dnb();
        pitchFeetLabel = new Cbd();
        distanceUnitLabel = new Cbd();
        altitudeUnitLabel = new Cbd();
        secondaryUnitLabel = new Cbd();
        headingBox = new dnb();
        minutesLabel = new Cbd();
        speedBox = new dnb();
        knotsLabel = new Cbd();
        altitudeBox = new dnb();
        altitudeEqualsLabel = new Cbd();
        altitudeList = new Jpc();
        customValuesCheckBox = new OxB();
        equalsLabel = new Cbd();
        captionLabel = new Cbd();
        titleLabel = new Cbd();
        cancelButton = new un();
        okButton = new un();
        mainPanel.SuspendLayout();
        valuesGroup.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        mainPanel.AutoSize = true;
        mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        mainPanel.Controls.Add(locationSelector);
        mainPanel.Controls.Add(valuesGroup);
        mainPanel.Controls.Add(customValuesCheckBox);
        mainPanel.Controls.Add(equalsLabel);
        mainPanel.Controls.Add(captionLabel);
        mainPanel.Controls.Add(titleLabel);
        mainPanel.Controls.Add(cancelButton);
        mainPanel.Controls.Add(okButton);
        mainPanel.Location = new Point(64, 13);
        mainPanel.Margin = new Padding(3, 6, 5, 7);
        mainPanel.Name = "panel1";
        mainPanel.Size = new Size(556, 371);
        mainPanel.TabIndex = 27;
        // 
        // ieA
        //
        locationSelector.AutoSize = true;
        locationSelector.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        locationSelector.BackColor = Color.Black;
        locationSelector.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        locationSelector.ForeColor = Color.White;
        locationSelector.Location = new Point(68, 260);
        locationSelector.Name = "ieA";
        locationSelector.Size = new Size(391, 66);
        locationSelector.TabIndex = 5;
        // 
        // fn
        // 
        valuesGroup.Controls.Add(aglCheckBox);
        valuesGroup.Controls.Add(pressureUnitLabel);
        valuesGroup.Controls.Add(pressureBox);
        valuesGroup.Controls.Add(thirdAltitudeUnitLabel);
        valuesGroup.Controls.Add(optionCheckBox);
        valuesGroup.Controls.Add(secondAltitudeUnitLabel);
        valuesGroup.Controls.Add(feetLabel);
        valuesGroup.Controls.Add(noteLabel);
        valuesGroup.Controls.Add(bankBox);
        valuesGroup.Controls.Add(bankFeetLabel);
        valuesGroup.Controls.Add(pitchBox);
        valuesGroup.Controls.Add(pitchFeetLabel);
        valuesGroup.Controls.Add(distanceUnitLabel);
        valuesGroup.Controls.Add(altitudeUnitLabel);
        valuesGroup.Controls.Add(secondaryUnitLabel);
        valuesGroup.Controls.Add(headingBox);
        valuesGroup.Controls.Add(minutesLabel);
        valuesGroup.Controls.Add(speedBox);
        valuesGroup.Controls.Add(knotsLabel);
        valuesGroup.Controls.Add(altitudeBox);
        valuesGroup.Controls.Add(altitudeEqualsLabel);
        valuesGroup.Controls.Add(altitudeList);
        valuesGroup.Enabled = false;
        valuesGroup.FlatStyle = FlatStyle.Flat;
        valuesGroup.Location = new Point(64, 283);
        valuesGroup.Nt = "n_";
        valuesGroup.Name = "fn";
        valuesGroup.Size = new Size(290, 240);
        valuesGroup.TabIndex = 3;
        valuesGroup.TabStop = false;
        valuesGroup.Text = "";
        // 
        // d47
        // 
        aglCheckBox.Location = new Point(120, 352);
        aglCheckBox.Margin = new Padding(0, 3, 1, 3);
        aglCheckBox.Name = "d47";
        aglCheckBox.Size = new Size(202, 305);
        aglCheckBox.TabIndex = 2;
        aglCheckBox.Text = "AGL";
        aglCheckBox.UseVisualStyleBackColor = true;
        // 
        // dEb
        // 
        pressureUnitLabel.Location = new Point(133, 173);
        pressureUnitLabel.Name = "dEb";
        pressureUnitLabel.Size = new Size(379, 27);
        pressureUnitLabel.TabIndex = 7;
        pressureUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
        pressureUnitLabel.Visible = false;
        // 
        // IC
        // 
        pressureBox.Cbb = dnb.UqA.Cbb;
        pressureBox.feh = true;
        pressureBox.Location = new Point(639, 305);
        pressureBox.Or = 4;
        pressureBox.Name = "IC";
        pressureBox.Padding = new Padding(2);
        pressureBox.Size = new Size(92, 27);
        pressureBox.TabIndex = 4;
        pressureBox.BMd = 0;
        pressureBox.Visible = false;
        // 
        // C3
        // 
        thirdAltitudeUnitLabel.Location = new Point(364, 137);
        thirdAltitudeUnitLabel.Name = "C3";
        thirdAltitudeUnitLabel.Size = new Size(379, 378);
        thirdAltitudeUnitLabel.TabIndex = 23;
        thirdAltitudeUnitLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // wB
        // 
        optionCheckBox.Location = new Point(426, 81);
        optionCheckBox.Margin = new Padding(0, 3, 1, 4);
        optionCheckBox.Name = "wB";
        optionCheckBox.Size = new Size(74, 347);
        optionCheckBox.TabIndex = 6;
        optionCheckBox.Text = "";
        optionCheckBox.UseVisualStyleBackColor = true;
        // 
        // ZB
        // 
        secondAltitudeUnitLabel.Location = new Point(26, 118);
        secondAltitudeUnitLabel.Name = "ZB";
        secondAltitudeUnitLabel.Size = new Size(150, 378);
        secondAltitudeUnitLabel.TabIndex = 28;
        secondAltitudeUnitLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // RA
        // 
        feetLabel.Location = new Point(295, 305);
        feetLabel.Margin = new Padding(3, 6, 1, 2);
        feetLabel.Name = "RA";
        feetLabel.Size = new Size(31, 378);
        feetLabel.TabIndex = 29;
        feetLabel.Text = "ft";
        feetLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // Zcb
        // 
        noteLabel.Location = new Point(52, 426);
        noteLabel.Margin = new Padding(3, 6, 0, 3);
        noteLabel.Name = "Zcb";
        noteLabel.Size = new Size(74, 27);
        noteLabel.TabIndex = 31;
        noteLabel.Text = "";
        noteLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // d4a
        //
        bankBox.Cbb = dnb.UqA.E6c;
        bankBox.feh = true;
        bankBox.Location = new Point(51, 137);
        bankBox.Or = 3;
        bankBox.Name = "d4a";
        bankBox.Padding = new Padding(1);
        bankBox.Size = new Size(192, 90);
        bankBox.TabIndex = 4;
        bankBox.BMd = 0;
        bankBox.JCB = 1;
        // 
        // CA
        // 
        bankFeetLabel.Location = new Point(153, 372);
        bankFeetLabel.Name = "CA";
        bankFeetLabel.Size = new Size(588, 27);
        bankFeetLabel.TabIndex = 34;
        bankFeetLabel.Text = "ft";
        bankFeetLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // uC
        // 
        pitchBox.Cbb = dnb.UqA.CPd;
        pitchBox.feh = true;
        pitchBox.Location = new Point(233, 81);
        pitchBox.Or = 2;
        pitchBox.Name = "uC";
        pitchBox.Padding = new Padding(2);
        pitchBox.Size = new Size(540, 378);
        pitchBox.TabIndex = 3;
        pitchBox.BMd = 0;
        pitchBox.JCB = 10;
        // 
        // Nsb
        // 
        pitchFeetLabel.Location = new Point(64, 236);
        pitchFeetLabel.Name = "Nsb";
        pitchFeetLabel.Size = new Size(74, 90);
        pitchFeetLabel.TabIndex = 38;
        pitchFeetLabel.Text = "ft";
        pitchFeetLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tcb
        // 
        distanceUnitLabel.Location = new Point(120, 101);
        distanceUnitLabel.Name = "tcb";
        distanceUnitLabel.Size = new Size(429, 90);
        distanceUnitLabel.TabIndex = 40;
        distanceUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // u1
        // 
        altitudeUnitLabel.Location = new Point(410, 347);
        altitudeUnitLabel.Name = "u1";
        altitudeUnitLabel.Size = new Size(192, 27);
        altitudeUnitLabel.TabIndex = 39;
        altitudeUnitLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Vdb
        // 
        secondaryUnitLabel.Location = new Point(26, 224);
        secondaryUnitLabel.Name = "Vdb";
        secondaryUnitLabel.Size = new Size(150, 27);
        secondaryUnitLabel.TabIndex = 37;
        secondaryUnitLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // c1
        // 
        headingBox.Cbb = dnb.UqA.s5D;
        headingBox.feh = true;
        headingBox.Location = new Point(116, 347);
        headingBox.Or = 1;
        headingBox.Name = "c1";
        headingBox.Padding = new Padding(1);
        headingBox.Size = new Size(182, 27);
        headingBox.TabIndex = 1;
        headingBox.BMd = 0;
        headingBox.oLB = 20.0;
        // 
        // Ocb
        // 
        minutesLabel.Location = new Point(52, 445);
        minutesLabel.Name = "Ocb";
        minutesLabel.Size = new Size(588, 90);
        minutesLabel.TabIndex = 32;
        minutesLabel.Text = "min";
        minutesLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Rx
        // 
        speedBox.Cbb = dnb.UqA.E6c;
        speedBox.Location = new Point(672, 224);
        speedBox.Or = 4;
        speedBox.Name = "Rx";
        speedBox.Padding = new Padding(2);
        speedBox.Size = new Size(540, 378);
        speedBox.TabIndex = 30;
        speedBox.BMd = 0;
        speedBox.oLB = 80.0;
        // 
        // gcb
        // 
        knotsLabel.Location = new Point(16, 305);
        knotsLabel.Name = "gcb";
        knotsLabel.Size = new Size(476, 90);
        knotsLabel.TabIndex = 28;
        knotsLabel.Text = "kt";
        knotsLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // D5
        // 
        altitudeBox.Cbb = dnb.UqA.UNc;
        altitudeBox.Location = new Point(120, 305);
        altitudeBox.Or = 3;
        altitudeBox.Name = "D5";
        altitudeBox.Padding = new Padding(1);
        altitudeBox.Size = new Size(192, 27);
        altitudeBox.TabIndex = 0;
        altitudeBox.BMd = 3000;
        // 
        // PB
        // 
        altitudeEqualsLabel.Location = new Point(32, 305);
        altitudeEqualsLabel.Name = "PB";
        altitudeEqualsLabel.Size = new Size(50, 27);
        altitudeEqualsLabel.TabIndex = 6;
        altitudeEqualsLabel.Text = "ft  =";
        altitudeEqualsLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tG
        // 
        altitudeList.ajA = true;
        altitudeList.Location = new Point(51, 224);
        altitudeList.Name = "tG";
        altitudeList.Size = new Size(375, 305);
        altitudeList.TabIndex = 5;
        altitudeList.Visible = false;
        // 
        // d4e
        // 
        customValuesCheckBox.Location = new Point(0, 51);
        customValuesCheckBox.Name = "d4e";
        customValuesCheckBox.Size = new Size(481, 379);
        customValuesCheckBox.TabIndex = 30;
        customValuesCheckBox.UseVisualStyleBackColor = true;
        customValuesCheckBox.CheckedChanged += new System.EventHandler(HandleCustomValuesCheckedChanged);
        // 
        // label1
        // 
        equalsLabel.Location = new Point(0, 352);
        equalsLabel.Name = "label1";
        equalsLabel.Size = new Size(274, 27);
        equalsLabel.TabIndex = 2;
        equalsLabel.Text = "=";
        equalsLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // label5
        // 
        captionLabel.Location = new Point(0, 101);
        captionLabel.Name = "label5";
        captionLabel.Size = new Size(274, 90);
        captionLabel.TabIndex = 3;
        captionLabel.Text = "tcb5";
        captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // label4
        // 
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = "label4";
        titleLabel.Size = new Size(13, 379);
        titleLabel.TabIndex = 0;
        titleLabel.Text = "5";
        // 
        // LEa
        // 
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font("Bookman Old Style", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cancelButton.Location = new Point(224, 196);
        cancelButton.Name = "LEa";
        cancelButton.Size = new Size(37, 221);
        cancelButton.TabIndex = 4;
        cancelButton.Text = "fNc";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(HandleCancelClick);
        // 
        // d4a
        // 
        okButton.FlatStyle = FlatStyle.Popup;
        okButton.Font = new Font("Microsoft Sans Serif", 8.1F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        okButton.Location = new Point(0, 120);
        okButton.Name = "d4a";
        okButton.Size = new Size(131, 352);
        okButton.TabIndex = 3;
        okButton.Text = "b_";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new System.EventHandler(HandleOkClick);
        // 
        // nDA
        // 
        AutoScaleMode = AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(mainPanel);
        exm = true;
        Nt = "p11";
        Name = "nDA";
        Size = new Size(628, 153);
        Text = "CAm";
        Load += new System.EventHandler(HandleLoad);
        KeyDown += new KeyEventHandler(HandleKeyDown);
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        valuesGroup.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// These controls are created in InitializeComponent; okButton is also used by HandleKeyDown to
    /// trigger OK from the keyboard.
    /// </summary>
    private ub mainPanel;
    private Cbd titleLabel;
    private un cancelButton;
    private un okButton;
    private Cbd equalsLabel;
    private Cbd captionLabel;
    private IContainer components;
    #pragma warning restore CS8618
#endregion
}
