/*
 * A WinForms user control that shows and edits the panel settings held in Abb, an instance of the
 * nested mBc. jjc copies Abb into the check boxes and edit fields, and each control handler writes
 * one property back to Abb and raises W4. On Load it subscribes to events on app.JAB and then
 * refreshes colors, connection, options and unit labels. Each sim data update rebuilds the radio
 * selector on the UI thread: a free edit field when the connection is an hed, otherwise a combo
 * list sized by the sim's radio count. jjc and UpdateRadios read Abb, so Abb has to be assigned
 * before either runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NLog;
using RenriRix.Sim_Connect;
using RenriRix.Util;

internal class j8A : UserControl
{
    /// <summary>
    /// Replaced by UpdateConnection whenever app.JAB raises eft. Whether it is an hed decides which
    /// radio input UpdateRadios shows and whether jjc fills editRadio.
    /// </summary>
    private cs connection;
    /// <summary>
    /// Snapshot of app.JAB.O8b.ers, refreshed on BFd. Its gLA flag decides whether combo entries
    /// can show stored frequencies.
    /// </summary>
    private AjA options;

    private IContainer components;
    private pt groupBoxFcu;
    private oRB checkEnabler;
    private oRB checkBoxManual;
    private yob editAltitude;
    private ODc labelBaroPressure;
    private oRB checkBaroStd;
    private ODc labelRadio;
    private yob editRadio;
    private TSA comboRadios;
    private oRB checkCoupleAltMcduFcu;
    private oRB checkBoxVsAvail;
    private oRB checkBoxAppr;
    private yob textVs;
    private oRB checkBoxStrg;
    private ODc labelClock;
    private ODc labelSquawk;
    private ODc labelLight;
    private yob textAp;
    private ODc labelAltitude;
    private ODc labelLights;

    private readonly Mhb app = Mhb.egg;
    private readonly Logger logger = LogManager.GetLogger("ConnectionParameters");

    /// <summary>
    /// -1 means no list has been built yet, so the next UpdateRadios always rebuilds. For example,
    /// a first count of 3 differs from -1 and adds three entries.
    /// </summary>
    private int radioCount = -1;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool KS
    {
        // Setter only. It applies to checkBoxStrg the same hk.lAD / hk.R2B pair that UpdateRadios
        // uses to switch between comboRadios and editRadio.
        set
        {
            if (value)
                hk.lAD(checkBoxStrg);
            else
                hk.R2B(checkBoxStrg);
        }
    }

    /// <summary>
    /// Raised with no arguments after every write to Abb from a control handler, so listeners have
    /// to read Abb themselves.
    /// </summary>
    public event Action W4;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public mBc Abb { get; set; }

    public j8A()
    {
        InitializeComponent();
    }

    private void ControlLoaded(object sender, EventArgs e)
    {
        // At design time it returns before any subscription, so the designer never touches
        // app.JAB.
        if (DesignMode)
        {
            return;
        }

        // Any exception is logged and swallowed, which can leave only some of the handlers
        // attached.
        try
        {
            textAp.Validating += MQb.xwB;
            textVs.Validating += MQb.cci;
            editRadio.Validating += MQb.ccf;
            app.JAB.ke += OnSimDataUpdated;
            app.JAB.eft += OnConnectionChanged;
            app.JAB.LWb += ResetRadioCount;
            app.JAB.BFd += OnOptionsChanged;
            app.JAB.IUd += OnUnitsChanged;
            app.JAB.l6 += ApplyColors;

            // jjc is not called here, so the fields keep their designer values until a caller
            // invokes it.
            ApplyColors();
            UpdateConnection();
            UpdateOptions();
            UpdateUnitLabels();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error loaded form.");
        }
    }

    private void OnConnectionChanged()
    {
        UpdateConnection();
    }

    private void ResetRadioCount()
    {
        radioCount = -1;
    }

    private void OnOptionsChanged()
    {
        UpdateOptions();
    }

    private void OnUnitsChanged()
    {
        UpdateUnitLabels();
        // A unit change reloads the fields from Abb because text formatted in the old units would
        // be parsed in the new ones.
        jjc();
    }

    private void ApplyColors()
    {
        // The fore color depends on Enabled as well as DesignMode. The back color depends on
        // DesignMode alone.
        ForeColor = hk.bze(DesignMode, Enabled);
        BackColor = hk.bza(DesignMode);
    }

    private void OnSimDataUpdated()
    {
        // Updates that arrive while the control is hidden or disposed are dropped, and the next
        // update while visible catches up.
        if (IsDisposed || !Visible)
        {
            return;
        }

        if (InvokeRequired)
        {
            // The call re-enters this method on the UI thread, where the disposed and visible
            // checks run again.
            BeginInvoke(new Action(OnSimDataUpdated));
        }
        else
        {
            UpdateRadios();
        }
    }

    private void UpdateConnection()
    {
        connection = cs.fqd();
    }

    private void UpdateOptions()
    {
        options = app.JAB.O8b.ers;
    }

    /// <summary>
    /// With b true the controls are put into a fixed state without reading Abb. That path leaves
    /// checkBoxVsAvail, checkBoxAppr and checkBoxStrg untouched. With b false every field is loaded
    /// from Abb. In both cases editRadio is filled only for an hed connection.
    /// </summary>
    public void jjc(bool b = false)
    {
        if (b)
        {
            labelLight.Enabled = false;
            textAp.Text = "";
            textAp.Enabled = true;
            labelClock.Enabled = false;
            labelAltitude.Enabled = true;
            textVs.Text = @"";
            textVs.Enabled = false;
            labelSquawk.Enabled = false;
            checkBoxManual.Checked = true;
            checkBoxManual.Enabled = false;
            checkCoupleAltMcduFcu.Checked = true;
            checkCoupleAltMcduFcu.Enabled = false;
            checkBaroStd.Checked = true;
            checkBaroStd.Enabled = false;
            editAltitude.Text = @"100 ft";
        }
        else
        {
            labelLight.Enabled = true;
            textAp.Text = HU.VlA(Abb.uj, 5, false);
            textAp.Enabled = false;
            labelClock.Enabled = true;
            labelAltitude.Enabled = true;
            textVs.Text = Abb.nZ.ToString(CultureInfo.CurrentCulture);
            textVs.Enabled = false;
            labelSquawk.Enabled = true;
            checkBoxManual.Checked = Abb.gAe;
            checkBoxManual.Enabled = true;
            checkCoupleAltMcduFcu.Enabled = Abb.gAe;
            checkCoupleAltMcduFcu.Checked = Abb.dhB;
            checkBaroStd.Checked = Abb.BgD;
            checkBaroStd.Enabled = true;
            // Same rule as checkBaroStd_CheckedChanged: altitude entry is possible only while BgD
            // is false.
            editAltitude.Enabled = !Abb.BgD;
            labelBaroPressure.Enabled = !Abb.BgD;
            editAltitude.Text = HU.AlC(Abb.A0b, 100, false, true);
            checkBoxVsAvail.Checked = Abb.TEb;
            checkBoxAppr.Checked = Abb.CqA;
            checkBoxStrg.Checked = Abb.EuA;
        }

        if (connection is hed)
        {
            editRadio.Text = HU.Dhb(Abb.evi, 0, false);
        }
    }

    private void UpdateUnitLabels()
    {
        labelClock.Text = HU.dMD();
        labelSquawk.Text = HU.WEb();
        labelRadio.Text = HU.cbu();
        // The pressure label is gjD's text with "00 hPa" appended.
        labelBaroPressure.Text = HU.gjD() + "00 hPa";
    }

    private void UpdateRadios()
    {
        // Rewritten from Abb.G5d on every sim update, so the check box follows the stored value.
        checkEnabler.Checked = Abb.G5d;
        if (connection is hed)
        {
            hk.R2B(comboRadios);
            hk.lAD(editRadio);
            hk.lAD(labelRadio);
            editRadio.Enabled = Abb.G5d;
            labelRadio.Enabled = Abb.G5d;
        }
        else
        {
            // The key appends the count, so 2 radios give "COM_STANDBY_FREQUENCY:2". The result of
            // connection.hKc on that key is what is looked up in app.OqA.djD.
            int numRadios = connection.Hk("NUM_OF_RADIOS");
            if (radioCount != numRadios)
            {
                string frequencyKey = connection.hKc("COM_STANDBY_FREQUENCY:" + numRadios);
                // Read before jjB runs, so the previous selection can be restored after the
                // rebuild.
                int index = comboRadios.euu;
                Dictionary<int, float> radioFrequencies = null;

                // Stored frequencies are used only when gLA is set, djD exists and it holds the
                // key. Otherwise radioFrequencies stays null and the entries are plain numbers.
                if (options.gLA && app.OqA.djD != null &&
                    app.OqA.djD.ContainsKey(frequencyKey))
                {
                    radioFrequencies = app.OqA.djD[frequencyKey].KkD;
                }

                comboRadios.jjB();
                radioCount = numRadios;
                // Entries are numbered from 1, matching the keys of the frequency dictionary.
                for (var i = 1; i <= radioCount; i += 1)
                {
                    if (radioFrequencies != null && radioFrequencies.ContainsKey(i))
                    {
                        comboRadios.A8D(HU.FjB(radioFrequencies[i], 0, true));
                    }
                    else
                    {
                        comboRadios.A8D(i.ToString());
                    }
                }
                // A previous index is kept only when it is still within the new count;
                // any other value falls back to the first entry.
                if (index > 0 && index < radioCount)
                {
                    comboRadios.euu = index;
                }
                else
                {
                    // For example, a saved index of 2 with radioCount now 2 lands here, because
                    // the last valid index is 1.
                    comboRadios.euu = 0;
                }
            }
            // These lines run on every update, even when the list was not rebuilt, so the enabled
            // state keeps following G5d.
            hk.lAD(comboRadios);
            hk.R2B(editRadio);
            hk.R2B(labelRadio);
            comboRadios.Enabled = Abb.G5d;
        }
    }

    private void textAp_Validated(object sender, EventArgs e)
    {
        // The cast to int truncates whatever HU.rT returns.
        Abb.uj = (int)HU.rT(textAp.Text);
        W4?.Invoke();
    }

    private void textVs_Validated(object sender, EventArgs e)
    {
        Abb.nZ = HU.ARB(textVs.Text);
        W4?.Invoke();
    }

    private void checkBoxManual_CheckedChanged(object sender, EventArgs e)
    {
        Abb.gAe = checkBoxManual.Checked;
        W4?.Invoke();
        // Same rule as jjc: the couple box is usable only while Manual is checked.
        checkCoupleAltMcduFcu.Enabled = checkBoxManual.Checked;
    }

    private void checkCoupleAltMcduFcu_CheckedChanged(object sender, EventArgs e)
    {
        Abb.dhB = checkCoupleAltMcduFcu.Checked;
        W4?.Invoke();
    }

    private void checkEnabler_CheckedChanged(object sender, EventArgs e)
    {
        Abb.G5d = checkEnabler.Checked;
        W4?.Invoke();
        // The combo's enabled state follows Manual, not the Enabler's own value, and editRadio is
        // disabled either way. The next UpdateRadios resets both from G5d.
        if (checkBoxManual.Checked)
        {
            comboRadios.Enabled = true;
            editRadio.Enabled = false;
        }
        else
        {
            comboRadios.Enabled = false;
            editRadio.Enabled = false;
        }
    }

    private void comboRadios_SelectedIndexChanged(object sender, EventArgs e)
    {
        // -1 means no selection and is stored as 0. In combo mode evi is a zero-based index.
        Abb.evi = comboRadios.euu == -1 ? 0 : comboRadios.euu;
        W4?.Invoke();
    }

    private void editRadio_Validated(object sender, EventArgs e)
    {
        // Shares Abb.evi with the combo. In edit mode it holds the parsed text, truncated to int.
        Abb.evi = (int)HU.cbv(editRadio.Text);
        W4?.Invoke();
    }

    private void checkBaroStd_CheckedChanged(object sender, EventArgs e)
    {
        Abb.BgD = checkBaroStd.Checked;
        W4?.Invoke();
        if (checkBaroStd.Checked)
        {
            editAltitude.Enabled = false;
            labelBaroPressure.Enabled = false;
        }
        else
        {
            editAltitude.Enabled = true;
            labelBaroPressure.Enabled = true;
        }
    }

    private void editAltitude_Validated(object sender, EventArgs e)
    {
        // The HU.nNb result is truncated to int before it is stored.
        Abb.A0b = (int)HU.nNb(editAltitude.Text);
        W4?.Invoke();
    }


    private void checkBoxVsAvail_CheckedChanged(object sender, EventArgs e)
    {
        Abb.TEb = checkBoxVsAvail.Checked;
        W4?.Invoke();
    }

    private void checkBoxAppr_CheckedChanged(object sender, EventArgs e)
    {
        Abb.CqA = checkBoxAppr.Checked;
        W4?.Invoke();
    }

    private void checkBoxStrg_CheckedChanged(object sender, EventArgs e)
    {
        Abb.EuA = checkBoxStrg.Checked;
        W4?.Invoke();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every child inside groupBoxFcu and wires each change handler and ControlLoaded.
    /// editRadio and labelRadio start invisible and disabled until UpdateRadios decides which radio
    /// input to show.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBoxFcu = new pt();
        this.labelLights = new ODc();
        this.checkEnabler = new oRB();
        this.checkBoxManual = new oRB();
        this.editAltitude = new yob();
        this.labelBaroPressure = new ODc();
        this.checkBaroStd = new oRB();
        this.labelRadio = new ODc();
        this.editRadio = new yob();
        this.comboRadios = new TSA();
        this.checkCoupleAltMcduFcu = new oRB();
        this.checkBoxVsAvail = new oRB();
        this.checkBoxAppr = new oRB();
        this.textVs = new yob();
        this.checkBoxStrg = new oRB();
        this.labelClock = new ODc();
        this.labelSquawk = new ODc();
        this.labelLight = new ODc();
        this.textAp = new yob();
        this.labelAltitude = new ODc();
        this.groupBoxFcu.SuspendLayout();
        this.SuspendLayout();
        this.groupBoxFcu.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.groupBoxFcu.Controls.Add(this.labelLights);
        this.groupBoxFcu.Controls.Add(this.checkEnabler);
        this.groupBoxFcu.Controls.Add(this.checkBoxManual);
        this.groupBoxFcu.Controls.Add(this.editAltitude);
        this.groupBoxFcu.Controls.Add(this.labelBaroPressure);
        this.groupBoxFcu.Controls.Add(this.checkBaroStd);
        this.groupBoxFcu.Controls.Add(this.labelRadio);
        this.groupBoxFcu.Controls.Add(this.editRadio);
        this.groupBoxFcu.Controls.Add(this.comboRadios);
        this.groupBoxFcu.Controls.Add(this.checkCoupleAltMcduFcu);
        this.groupBoxFcu.Controls.Add(this.checkBoxVsAvail);
        this.groupBoxFcu.Controls.Add(this.checkBoxAppr);
        this.groupBoxFcu.Controls.Add(this.textVs);
        this.groupBoxFcu.Controls.Add(this.checkBoxStrg);
        this.groupBoxFcu.Controls.Add(this.labelClock);
        this.groupBoxFcu.Controls.Add(this.labelSquawk);
        this.groupBoxFcu.Controls.Add(this.labelLight);
        this.groupBoxFcu.Controls.Add(this.textAp);
        this.groupBoxFcu.Controls.Add(this.labelAltitude);
        this.groupBoxFcu.FlatStyle = FlatStyle.Flat;
        this.groupBoxFcu.Location = new Point(0, 0);
        this.groupBoxFcu.sA = "FCU PANEL";
        this.groupBoxFcu.Margin = new Padding(10, 10, 8, 12);
        this.groupBoxFcu.Name = "groupBoxFcu";
        this.groupBoxFcu.Padding = new Padding(4);
        this.groupBoxFcu.Size = new Size(560, 350);
        this.groupBoxFcu.TabIndex = 10;
        this.groupBoxFcu.TabStop = false;
        this.groupBoxFcu.Text = "FCU panel ";
        this.labelLights.Location = new Point(554, 315);
        this.labelLights.Margin = new Padding(4, 4, 5, 4);
        this.labelLights.Name = "label3";
        this.labelLights.Size = new Size(125, 0);
        this.labelLights.TabIndex = 37;
        this.labelLights.Text = "Lights";
        this.labelLights.TextAlign = ContentAlignment.MiddleCenter;
        this.checkEnabler.Location = new Point(11, 213);
        this.checkEnabler.Margin = new Padding(0, 0, 0, 4);
        this.checkEnabler.Name = "checkEnabler";
        this.checkEnabler.Size = new Size(285, 22);
        this.checkEnabler.TabIndex = 0;
        this.checkEnabler.Text = "Enabler";
        this.checkEnabler.UseVisualStyleBackColor = true;
        this.checkEnabler.CheckedChanged += this.checkEnabler_CheckedChanged;
        this.checkBoxManual.Location = new Point(20, 59);
        this.checkBoxManual.Margin = new Padding(4, 3, 4, 4);
        this.checkBoxManual.Name = "checkBoxManual";
        this.checkBoxManual.Size = new Size(159, 22);
        this.checkBoxManual.TabIndex = 10;
        this.checkBoxManual.Text = "Manual";
        this.checkBoxManual.UseVisualStyleBackColor = true;
        this.checkBoxManual.CheckedChanged += this.checkBoxManual_CheckedChanged;
        this.editAltitude.Gjb = yob.lZD.bPe;
        this.editAltitude.hRd = true;
        this.editAltitude.Enabled = false;
        this.editAltitude.Location = new Point(174, 352);
        this.editAltitude.Margin = new Padding(0, 0, 11, 25);
        this.editAltitude.LZA = 198;
        this.editAltitude.Name = "editAltitude";
        this.editAltitude.Padding = new Padding(4, 4, 4, 4);
        this.editAltitude.Size = new Size(601, 56);
        this.editAltitude.TabIndex = 34;
        this.editAltitude.gAB = 200;
        this.editAltitude.gyb = 200.0;
        this.editAltitude.Validated += this.editAltitude_Validated;
        this.labelBaroPressure.Enabled = false;
        this.labelBaroPressure.Location = new Point(751, 58);
        this.labelBaroPressure.Margin = new Padding(0, 4, 8, 0);
        this.labelBaroPressure.Name = "labelBaroPressure";
        this.labelBaroPressure.Size = new Size(649, 35);
        this.labelBaroPressure.TabIndex = 33;
        this.labelBaroPressure.TextAlign = ContentAlignment.MiddleRight;
        this.checkBaroStd.Location = new Point(648, 58);
        this.checkBaroStd.Margin = new Padding(4, 25, 0, 0);
        this.checkBaroStd.Name = "checkBaroStd";
        this.checkBaroStd.Size = new Size(97, 22);
        this.checkBaroStd.TabIndex = 23;
        this.checkBaroStd.Text = "STD";
        this.checkBaroStd.UseVisualStyleBackColor = true;
        this.checkBaroStd.CheckedChanged += this.checkBaroStd_CheckedChanged;
        this.labelRadio.Enabled = false;
        this.labelRadio.Location = new Point(380, 90);
        this.labelRadio.Margin = new Padding(0, 0, 0, 0);
        this.labelRadio.Name = "labelRadio";
        this.labelRadio.Size = new Size(1020, 49);
        this.labelRadio.TabIndex = 30;
        this.labelRadio.TextAlign = ContentAlignment.MiddleRight;
        this.labelRadio.Visible = false;
        this.editRadio.Gjb = yob.lZD.bA;
        this.editRadio.Enabled = false;
        this.editRadio.Location = new Point(330, 314);
        this.editRadio.LZA = 5;
        this.editRadio.Name = "editRadio";
        this.editRadio.Padding = new Padding(3);
        this.editRadio.Size = new Size(459, 35);
        this.editRadio.TabIndex = 29;
        this.editRadio.gAB = 8;
        this.editRadio.Visible = false;
        this.editRadio.Validated += this.editRadio_Validated;
        this.comboRadios.Enabled = false;
        this.comboRadios.cW = true;
        this.comboRadios.Location = new Point(104, 315);
        this.comboRadios.Name = "comboRadios";
        this.comboRadios.Size = new Size(448, 60);
        this.comboRadios.TabIndex = 28;
        this.comboRadios.Uf += this.comboRadios_SelectedIndexChanged;
        this.checkCoupleAltMcduFcu.Enabled = false;
        this.checkCoupleAltMcduFcu.Location = new Point(786, 213);
        this.checkCoupleAltMcduFcu.Margin = new Padding(5, 4, 4, 0);
        this.checkCoupleAltMcduFcu.Name = "checkCoupleAltMcduFcu";
        this.checkCoupleAltMcduFcu.Size = new Size(448, 50);
        this.checkCoupleAltMcduFcu.TabIndex = 27;
        this.checkCoupleAltMcduFcu.Text = "AP-ALT Switch (P-T-G)";
        this.checkCoupleAltMcduFcu.UseVisualStyleBackColor = false;
        this.checkCoupleAltMcduFcu.CheckedChanged += this.checkCoupleAltMcduFcu_CheckedChanged;
        this.checkBoxVsAvail.Location = new Point(350, 60);
        this.checkBoxVsAvail.Margin = new Padding(5, 0, 4, 0);
        this.checkBoxVsAvail.Name = "checkBoxVSAVAIL";
        this.checkBoxVsAvail.Size = new Size(255, 50);
        this.checkBoxVsAvail.TabIndex = 10000;
        this.checkBoxVsAvail.Text = "VS AVAIL";
        this.checkBoxVsAvail.UseVisualStyleBackColor = true;
        this.checkBoxVsAvail.CheckedChanged += this.checkBoxVsAvail_CheckedChanged;
        this.checkBoxAppr.Location = new Point(787, 50);
        this.checkBoxAppr.Margin = new Padding(4, 0, 85, 75);
        this.checkBoxAppr.Name = "checkBoxAppr";
        this.checkBoxAppr.Size = new Size(614, 35);
        this.checkBoxAppr.TabIndex = 23;
        this.checkBoxAppr.Text = "Appr Light";
        this.checkBoxAppr.UseVisualStyleBackColor = false;
        this.checkBoxAppr.CheckedChanged += this.checkBoxAppr_CheckedChanged;
        this.textVs.Gjb = yob.lZD.arw;
        this.textVs.hRd = false;
        this.textVs.Location = new Point(561, 90);
        this.textVs.Margin = new Padding(85, 0, 78, 0);
        this.textVs.LZA = 198;
        this.textVs.Name = "textVS";
        this.textVs.Padding = new Padding(4);
        this.textVs.Size = new Size(858, 45);
        this.textVs.TabIndex = 16;
        this.textVs.gAB = 274;
        this.textVs.JVA = 48939;
        this.textVs.Validated += this.textVs_Validated;
        this.checkBoxStrg.Location = new Point(1078, 60);
        this.checkBoxStrg.Margin = new Padding(0, 0, 198, 198);
        this.checkBoxStrg.Name = "checkBoxSTRG";
        this.checkBoxStrg.Size = new Size(423, 35);
        this.checkBoxStrg.TabIndex = 195;
        this.checkBoxStrg.Text = "STRG";
        this.checkBoxStrg.UseVisualStyleBackColor = true;
        this.checkBoxStrg.CheckedChanged += this.checkBoxStrg_CheckedChanged;
        this.labelClock.Location = new Point(1060, 142);
        this.labelClock.Margin = new Padding(296, 0, 308, 60);
        this.labelClock.Name = "labelClock";
        this.labelClock.Size = new Size(350, 35);
        this.labelClock.TabIndex = 27;
        this.labelClock.TextAlign = ContentAlignment.MiddleRight;
        this.labelSquawk.Location = new Point(380, 60);
        this.labelSquawk.Margin = new Padding(0, 0, 85, 198);
        this.labelSquawk.Name = "labelSqawk";
        this.labelSquawk.Size = new Size(1020, 370);
        this.labelSquawk.TabIndex = 28;
        this.labelSquawk.TextAlign = ContentAlignment.MiddleRight;
        this.labelLight.Location = new Point(9, 148);
        this.labelLight.Margin = new Padding(85, 0, 296, 308);
        this.labelLight.Name = "groupBoxLights";
        this.labelLight.Size = new Size(800, 0);
        this.labelLight.TabIndex = 37;
        this.labelLight.Text = "Light";
        this.labelLight.TextAlign = ContentAlignment.MiddleCenter;
        this.textAp.Gjb = yob.lZD.BFe;
        this.textAp.Location = new Point(380, 172);
        this.textAp.Margin = new Padding(0, 60, 85, 0);
        this.textAp.LZA = 198;
        this.textAp.Name = "textAP";
        this.textAp.Padding = new Padding(0);
        this.textAp.Size = new Size(159, 35);
        this.textAp.TabIndex = 8;
        this.textAp.gAB = 4500;
        this.textAp.JVA = 500;
        this.textAp.gyb = 37200.0;
        this.textAp.Validated += this.textAp_Validated;
        this.labelAltitude.Location = new Point(0, 0);
        this.labelAltitude.Margin = new Padding(0, 4, 0, 0);
        this.labelAltitude.Name = "labelAltitude";
        this.labelAltitude.Size = new Size(220, 35);
        this.labelAltitude.TabIndex = 26;
        this.labelAltitude.Text = "HDG";
        this.labelAltitude.TextAlign = ContentAlignment.TopCenter;
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.Controls.Add(this.groupBoxFcu);
        this.Font = new Font("Consolas", 16, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0);
        this.ForeColor = Color.White;
        this.Margin = new Padding(10);
        this.Name = "UcFcu";
        this.Size = new Size(1200, 650);
        Load += ControlLoaded;
        this.groupBoxFcu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Plain property bag with no validation or change notification. jjc reads it, the control
    /// handlers write it, and W4 is the only signal that it changed.
    /// </summary>
    public class mBc
    {
        public int uj { get; set; }

        public double nZ { get; set; }

        public bool gAe { get; set; }

        public bool dhB { get; set; }

        public bool G5d { get; set; }

        public int evi { get; set; }

        public bool TEb { get; set; }

        public bool CqA { get; set; }

        public bool EuA { get; set; }

        public bool BgD { get; set; }
        public int A0b { get; set; }
    }
}
