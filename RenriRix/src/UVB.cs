/*
 * Edits one flight-settings object through a dialog. The object's string-coded task, flight-plan,
 * IFR, approach and radio choices are shown as checked radio buttons, and a click writes the
 * matching code back into the object. Callers assign the object through Eib, which repaints at
 * once through UpdateView. A click handler returns early when its value is already selected;
 * otherwise it changes the object, calls UpdateView and sets YbB. Two altitude boxes hold a
 * minimum and a maximum, rounded to hundreds and pushed apart when they come too close. Load-time
 * and click logic hide or disable controls depending on settings.FEd.Fhe.end.VN and on whether the
 * license object is an FUD.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

internal class UVB : sX
{
    /// <summary>
    /// The settings object under edit; every handler below writes its changes straight into it.
    /// </summary>
    private saB flightSettings;

    public saB Eib
    {
        get { return flightSettings; }
        set
        {
            // The field is stored before UpdateView runs because UpdateView reads every choice
            // from it; a null value would throw when UpdateView reads J7B.
            flightSettings = value;
            UpdateView();
        }
    }

    /// <summary>
    /// Minimum altitude that InitAltitudes applies when the settings have none; it must be set
    /// through lEB before a task is clicked.
    /// </summary>
    private int defaultAltitude;

    public int lEB
    {
        private get { return defaultAltitude; }
        set { defaultAltitude = value; }
    }

    /// <summary>
    /// Write-only switch: true disables the IFR group and false enables it, but only when VN is not
    /// 1 and the license is an FUD; otherwise the assignment does nothing.
    /// </summary>
    public bool UgB
    {
        set
        {
            if ((int)settings.FEd.Fhe.end.VN == 1 || !(license is FUD))
                return;
            groupIfr.Enabled = !value;
        }
    }

    private bool hasChanged;

    /// <summary>
    /// Becomes true once any handler has changed the settings; nothing in this class sets it back
    /// to false.
    /// </summary>
    public bool YbB
    {
        get { return hasChanged; }
        private set { hasChanged = value; }
    }

    protected override void Dispose(bool b)
    {
        if (b && components != null)
            components.Dispose();
        base.Dispose(b);
    }

    /// <summary>
    /// Both fields are captured once when the dialog is constructed, and field initializers run
    /// before the constructor body.
    /// </summary>
    private readonly HPb license = HPb.cce();
    private readonly Vdc settings = Vdc.WC;

    public UVB()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Adds fz.HAB as the Validating handler of both altitude boxes; Validating fires before the
    /// Validated handlers that InitializeComponent attaches.
    /// </summary>
    private void OnFormLoad(object b, EventArgs i)
    {
        textMinAltitude.Validating += fz.HAB;
        textMaxAltitude.Validating += fz.HAB;
        labelMinCaption.Text = abA.ccm();
        labelMaxCaption.Text = abA.ccm();
        // When VN is not 1, the whole maximum-altitude row goes to IBd.bJB and the method returns,
        // so the license branch below runs only when VN is 1.
        if ((int)settings.FEd.Fhe.end.VN != 1)
        {
            IBd.bJB(labelMaxUnit);
            IBd.bJB(textMaxAltitude);
            IBd.bJB(labelMaxCaption);
            return;
        }
        // With an FUD license, the current-position choice is disabled, the IFR departure radio is
        // relabelled, and the arrival radio and the radio group go to IBd.bJB.
        if (!(license is FUD))
            return;
        radioCurrentPosition.Enabled = false;
        radioIfrDeparture.Text = "Flight Plan" + Environment.NewLine + "can be edited";
        IBd.bJB(radioIfrArrival);
        IBd.bJB(groupRadio);
        // Right-aligns the button 4 pixels inside the IFR group's edge; for example, Right 233 and
        // Width 158 give Left = 233 - 158 - 4 = 71.
        buttonLetsGo.Left = groupIfr.Right - buttonLetsGo.Width - 4;
    }

    /// <summary>
    /// Every radio's nd is cleared to 0 first, then the one matching each code is set to 1. An
    /// unrecognized code therefore leaves its group with nothing checked.
    /// </summary>
    private void UpdateView()
    {
        radioIrt36.nd = (na.ne)0;
        radioAerobatics.nd = (na.ne)0;
        radioMultiEngineLowAlt.nd = (na.ne)0;
        radioMultiEngineHighAlt.nd = (na.ne)0;
        radioMountain.nd = (na.ne)0;
        radioFromStart.nd = (na.ne)0;
        radioCurrentPosition.nd = (na.ne)0;
        radioBackToAirport.nd = (na.ne)0;
        radioOneWay.nd = (na.ne)0;
        radioNoIfr.nd = (na.ne)0;
        radioIfrDeparture.nd = (na.ne)0;
        radioIfrArrival.nd = (na.ne)0;
        radioNoApproach.nd = (na.ne)0;
        radioDirectLanding.nd = (na.ne)0;
        radioCircuit.nd = (na.ne)0;
        radioVectoring.nd = (na.ne)0;
        radioAtc.nd = (na.ne)0;
        radioGround.nd = (na.ne)0;
        radioTower.nd = (na.ne)0;
        radioDeparture.nd = (na.ne)0;

        switch (flightSettings.J7B)
        {
            case "PZ_FW_IRT36_DS39_MIA":
                radioIrt36.nd = (na.ne)1;
                break;
            case "PZ_Tut_Aerobatics":
                radioAerobatics.nd = (na.ne)1;
                break;
            case "PZ_Multi_Engine_Low_Alt":
                radioMultiEngineLowAlt.nd = (na.ne)1;
                break;
            case "PZ_Multi_Engine_High_Alt":
                radioMultiEngineHighAlt.nd = (na.ne)1;
                break;
            case "Motorflugzeug_Gebirgsueberflug":
                radioMountain.nd = (na.ne)1;
                break;
        }
        // The training-flight code has no task radio of its own, so no task is shown as checked.
        // It disables four groups and skips the other switches, which leaves their radios cleared
        // and the altitude texts unrefreshed.
        if (flightSettings.J7B == "Motorflugzeug_Trainingsflug")
        {
            groupFlightPlan.Enabled = false;
            groupIfr.Enabled = false;
            groupRadio.Enabled = false;
            groupFlightLevel.Enabled = false;
        }
        else
        {
            switch (flightSettings.aPC)
            {
                case "FlightPlanFromStart":
                    radioFromStart.nd = (na.ne)1;
                    break;
                case "FlightPlanFromCurrentPosition":
                    radioCurrentPosition.nd = (na.ne)1;
                    break;
                case "FlightPlanBackToAirport":
                    radioBackToAirport.nd = (na.ne)1;
                    break;
                case "FlightPlanFromCurrentPositionEx":
                    radioOneWay.nd = (na.ne)1;
                    break;
            }
            switch (flightSettings.kAC)
            {
                case "NoIFR":
                    radioNoIfr.nd = (na.ne)1;
                    break;
                case "IFRDeparture":
                    radioIfrDeparture.nd = (na.ne)1;
                    break;
                case "IFRArrival":
                    radioIfrArrival.nd = (na.ne)1;
                    break;
            }
            // With NoIFR the approach radios are disabled. In the else branch they are enabled
            // again, because an earlier NoIFR pass may have disabled them.
            if (flightSettings.kAC == "NoIFR")
            {
                radioNoApproach.Enabled = false;
                radioDirectLanding.Enabled = false;
                radioCircuit.Enabled = false;
                radioVectoring.Enabled = false;
            }
            else
            {
                switch (flightSettings.Yl)
                {
                    case "Nothing":
                        radioNoApproach.nd = (na.ne)1;
                        break;
                    case "Tower":
                        radioDirectLanding.nd = (na.ne)1;
                        break;
                    case "RoundAroundTheAirport":
                        radioCircuit.nd = (na.ne)1;
                        break;
                    case "VectoringOperation":
                        radioVectoring.nd = (na.ne)1;
                        break;
                }
                radioNoApproach.Enabled = true;
                radioDirectLanding.Enabled = true;
                radioCircuit.Enabled = true;
                radioVectoring.Enabled = true;
            }
            // The code "NoIFR" checks the ATC radio and "Nothing" checks the ground radio.
            switch (flightSettings.epi)
            {
                case "NoIFR":
                    radioAtc.nd = (na.ne)1;
                    break;
                case "Nothing":
                    radioGround.nd = (na.ne)1;
                    break;
                case "Tower":
                    radioTower.nd = (na.ne)1;
                    break;
                case "Departure":
                    radioDeparture.nd = (na.ne)1;
                    break;
            }
            UpdateAltitudeTexts();
            groupFlightPlan.Enabled = true;
            groupIfr.Enabled = true;
            groupRadio.Enabled = true;
            groupFlightLevel.Enabled = true;
        }
    }

    /// <summary>
    /// Formats the minimum from SIA and the maximum from j1 through abA.k7D, passing the same extra
    /// arguments for both.
    /// </summary>
    private void UpdateAltitudeTexts()
    {
        textMinAltitude.Text = abA.k7D(flightSettings.SIA.epk, 0, false, 1);
        textMaxAltitude.Text = abA.k7D(flightSettings.j1.epk, 0, false, 1);
    }

    /// <summary>
    /// Unlike the other task handlers, this one does not write J7B itself; it passes the settings
    /// to ew.a3d and skips InitAltitudes and ResetFlightPlanStart.
    /// </summary>
    private void OnIrt36Click(object b, EventArgs i)
    {
        if (flightSettings.J7B == "PZ_FW_IRT36_DS39_MIA")
            return;
        ew.a3d(flightSettings);
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Sets the code, zeroes gvD, passes the settings to ew.SvB and fills the altitudes if they are
    /// unset. It does not call ResetFlightPlanStart, so the flight-plan start is kept.
    /// </summary>
    private void OnAerobaticsClick(object b, EventArgs i)
    {
        if (flightSettings.J7B == "PZ_Tut_Aerobatics")
            return;
        flightSettings.J7B = "PZ_Tut_Aerobatics";
        flightSettings.gvD = 0;
        ew.SvB(flightSettings);
        InitAltitudes();
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Same sequence as aerobatics, plus ResetFlightPlanStart before UpdateView so the repaint
    /// already shows the replaced plan start.
    /// </summary>
    private void OnMultiEngineLowAltClick(object b, EventArgs i)
    {
        if (flightSettings.J7B == "PZ_Multi_Engine_Low_Alt")
            return;
        flightSettings.J7B = "PZ_Multi_Engine_Low_Alt";
        flightSettings.gvD = 0;
        ew.SvB(flightSettings);
        InitAltitudes();
        ResetFlightPlanStart();
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Same sequence as the low-altitude task, with its own code.
    /// </summary>
    private void OnMultiEngineHighAltClick(object b, EventArgs i)
    {
        if (flightSettings.J7B == "PZ_Multi_Engine_High_Alt")
            return;
        flightSettings.J7B = "PZ_Multi_Engine_High_Alt";
        flightSettings.gvD = 0;
        ew.SvB(flightSettings);
        InitAltitudes();
        ResetFlightPlanStart();
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Same sequence as the low-altitude task, with its own code.
    /// </summary>
    private void OnMountainClick(object b, EventArgs i)
    {
        if (flightSettings.J7B == "Motorflugzeug_Gebirgsueberflug")
            return;
        flightSettings.J7B = "Motorflugzeug_Gebirgsueberflug";
        flightSettings.gvD = 0;
        ew.SvB(flightSettings);
        InitAltitudes();
        ResetFlightPlanStart();
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Moves a "FlightPlanFromStart" plan to current position only when VN is not 1 and the license
    /// is an FUD. This undoes the forced training task that OnFromStartClick sets under the same
    /// conditions.
    /// </summary>
    private void ResetFlightPlanStart()
    {
        if ((int)settings.FEd.Fhe.end.VN == 1 || !(license is FUD) || !(flightSettings.aPC == "FlightPlanFromStart"))
            return;
        flightSettings.aPC = "FlightPlanFromCurrentPosition";
    }

    private void OnFromStartClick(object b, EventArgs i)
    {
        if (flightSettings.aPC == "FlightPlanFromStart")
            return;
        flightSettings.aPC = "FlightPlanFromStart";
        // Under the same conditions, choosing from-start switches the task to training flight, and
        // UpdateView then disables the flight-plan, IFR, radio and level groups.
        if ((int)settings.FEd.Fhe.end.VN != 1 && license is FUD)
            flightSettings.J7B = "Motorflugzeug_Trainingsflug";
        UpdateView();
        YbB = true;
    }

    private void OnCurrentPositionClick(object b, EventArgs i)
    {
        if (flightSettings.aPC == "FlightPlanFromCurrentPosition")
            return;
        flightSettings.aPC = "FlightPlanFromCurrentPosition";
        UpdateView();
        YbB = true;
    }

    private void OnBackToAirportClick(object b, EventArgs i)
    {
        if (flightSettings.aPC == "FlightPlanBackToAirport")
            return;
        flightSettings.aPC = "FlightPlanBackToAirport";
        UpdateView();
        YbB = true;
    }

    private void OnOneWayClick(object b, EventArgs i)
    {
        if (flightSettings.aPC == "FlightPlanFromCurrentPositionEx")
            return;
        flightSettings.aPC = "FlightPlanFromCurrentPositionEx";
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Also resets the approach to "Nothing" and zeroes eph.epk, so the no-approach radio is the
    /// one checked when IFR is turned back on.
    /// </summary>
    private void OnNoIfrClick(object b, EventArgs i)
    {
        if (flightSettings.kAC == "NoIFR")
            return;
        flightSettings.kAC = "NoIFR";
        flightSettings.Yl = "Nothing";
        flightSettings.eph.epk = 0.0;
        UpdateView();
        YbB = true;
    }

    private void OnIfrDepartureClick(object b, EventArgs i)
    {
        if (flightSettings.kAC == "IFRDeparture")
            return;
        flightSettings.kAC = "IFRDeparture";
        UpdateView();
        YbB = true;
    }

    private void OnIfrArrivalClick(object b, EventArgs i)
    {
        if (flightSettings.kAC == "Departure")
            return;
        flightSettings.kAC = "IFRArrival";
        UpdateView();
        YbB = true;
    }

    private void OnNoApproachClick(object b, EventArgs i)
    {
        if (flightSettings.Yl == "Nothing")
            return;
        flightSettings.Yl = "Nothing";
        UpdateView();
        YbB = true;
    }

    private void OnDirectLandingClick(object b, EventArgs i)
    {
        if (flightSettings.Yl == "Tower")
            return;
        flightSettings.Yl = "Tower";
        UpdateView();
        YbB = true;
    }

    private void OnCircuitClick(object b, EventArgs i)
    {
        if (flightSettings.Yl == "RoundAroundTheAirport")
            return;
        flightSettings.Yl = "RoundAroundTheAirport";
        UpdateView();
        YbB = true;
    }

    private void OnVectoringClick(object b, EventArgs i)
    {
        if (flightSettings.Yl == "VectoringOperation")
            return;
        flightSettings.Yl = "VectoringOperation";
        UpdateView();
        YbB = true;
    }

    private void OnAtcClick(object b, EventArgs i)
    {
        if (flightSettings.epi == "NoIFR")
            return;
        flightSettings.epi = "NoIFR";
        UpdateView();
        YbB = true;
    }

    private void OnGroundClick(object b, EventArgs i)
    {
        if (flightSettings.epi == "Nothing")
            return;
        flightSettings.epi = "Nothing";
        UpdateView();
        YbB = true;
    }

    private void OnTowerClick(object b, EventArgs i)
    {
        if (flightSettings.epi == "Tower")
            return;
        flightSettings.epi = "Tower";
        UpdateView();
        YbB = true;
    }

    private void OnDepartureClick(object b, EventArgs i)
    {
        if (flightSettings.epi == "Departure")
            return;
        flightSettings.epi = "Departure";
        UpdateView();
        YbB = true;
    }

    /// <summary>
    /// Fills the altitudes only when the minimum is zero or below; for example, lEB 3000 gives a
    /// minimum of 3000 and a maximum of 3500.
    /// </summary>
    private void InitAltitudes()
    {
        if (flightSettings.SIA.epk > 0.0)
            return;
        flightSettings.SIA.epk = lEB;
        flightSettings.j1.epk = lEB + DefaultAltitudeSpacing;
    }

    private void OnMinAltitudeValidated(object b, EventArgs i)
    {
        // Rounds the entry to the nearest hundred using Math.Round's default to-even rule: 1250
        // becomes 12.5, then 12, then 1200, while 1351 becomes 1400.
        double num = Math.Round(abA.uLb(textMinAltitude.Text) / 100.0) * 100.0;
        if (flightSettings.SIA.epk == num)
            return;
        flightSettings.SIA.epk = num;
        // Example: a new minimum of 3000 with a maximum of 3800 gives 3800 < 4000, so the maximum
        // becomes 3500.
        if (flightSettings.j1.epk < flightSettings.SIA.epk + MinAltitudeSpacing)
            flightSettings.j1.epk = flightSettings.SIA.epk + DefaultAltitudeSpacing;
        UpdateAltitudeTexts();
        YbB = true;
    }

    private void OnMaxAltitudeValidated(object b, EventArgs i)
    {
        // Rounded to hundreds in the same way as the minimum.
        double num = Math.Round(abA.uLb(textMaxAltitude.Text) / 100.0) * 100.0;
        if (flightSettings.j1.epk == num)
            return;
        flightSettings.j1.epk = num;
        // Example: a new maximum of 2000 with a minimum of 1800 gives 1800 > 1000, so the minimum
        // becomes 1500.
        if (flightSettings.SIA.epk > flightSettings.j1.epk - MinAltitudeSpacing)
        {
            flightSettings.SIA.epk = flightSettings.j1.epk - DefaultAltitudeSpacing;
            if (flightSettings.SIA.epk < 0.0)
                flightSettings.SIA.epk = flightSettings.j1.epk - MinAltitudeSpacing;
        }
        UpdateAltitudeTexts();
        YbB = true;
    }

    private void OnCommandOverviewClick(object b, EventArgs i)
    {
        B7(DialogResult.OK);
    }

    private void OnLetsGoClick(object b, EventArgs i)
    {
        s4();
    }

    /// <summary>
    /// Tab and Return are marked handled so the form does not process them further. Return calls
    /// the Let's-go handler directly and passes the KeyEventArgs as its EventArgs.
    /// </summary>
    private void OnFormKeyDown(object b, KeyEventArgs i)
    {
        switch (i.KeyCode)
        {
            case Keys.Tab:
                buttonCommandOverview.PerformClick();
                i.Handled = true;
                break;
            case Keys.Return:
                OnLetsGoClick(b, i);
                i.Handled = true;
                break;
        }
    }

    private IContainer components;
    private mm layoutPanel;
    private na buttonCommandOverview;
    private na buttonLetsGo;
    private KT groupTasks;
    private na radioMultiEngineLowAlt;
    private na radioMountain;
    private na radioMultiEngineHighAlt;
    private KT groupFlightPlan;
    private na radioBackToAirport;
    private na radioCurrentPosition;
    private na radioFromStart;
    private na radioOneWay;
    private na radioIrt36;
    private KT groupIfr;
    private na radioIfrDeparture;
    private na radioNoIfr;
    private na radioVectoring;
    private na radioCircuit;
    private na radioDirectLanding;
    private na radioNoApproach;
    private KT groupRadio;
    private na radioDeparture;
    private na radioTower;
    private na radioGround;
    private na radioAtc;
    private na radioIfrArrival;
    private na radioAerobatics;
    private KT groupFlightLevel;
    private unb textMaxAltitude;
    private N7b labelMaxCaption;
    private N7b labelMaxUnit;
    private unb textMinAltitude;
    private N7b labelMinCaption;
    private N7b labelMinUnit;
    /// <summary>
    /// Gap, in the same units as the altitude boxes, that the Validated handlers treat as too
    /// close.
    /// </summary>
    private static readonly int MinAltitudeSpacing = 1000;
    /// <summary>
    /// Offset applied when the Validated handlers move the other altitude, and when InitAltitudes
    /// sets the maximum.
    /// </summary>
    private static readonly int DefaultAltitudeSpacing = 500;

    /// <summary>
    /// Creates the controls and wires each radio's Click, both altitude boxes' Validated, and the
    /// form's Load and KeyDown. Layout is suspended so that all sizes apply in one pass.
    /// </summary>
    private void InitializeComponent()
    {
        layoutPanel = new mm();
        groupFlightPlan = new KT();
        radioOneWay = new na();
        radioBackToAirport = new na();
        radioCurrentPosition = new na();
        radioFromStart = new na();
        groupFlightLevel = new KT();
        textMaxAltitude = new unb();
        labelMaxCaption = new N7b();
        labelMaxUnit = new N7b();
        textMinAltitude = new unb();
        labelMinCaption = new N7b();
        labelMinUnit = new N7b();
        groupRadio = new KT();
        radioDeparture = new na();
        radioTower = new na();
        radioGround = new na();
        radioAtc = new na();
        groupIfr = new KT();
        radioVectoring = new na();
        radioCircuit = new na();
        radioDirectLanding = new na();
        radioNoApproach = new na();
        radioIfrArrival = new na();
        radioIfrDeparture = new na();
        radioNoIfr = new na();
        groupTasks = new KT();
        radioAerobatics = new na();
        radioIrt36 = new na();
        radioMountain = new na();
        radioMultiEngineHighAlt = new na();
        radioMultiEngineLowAlt = new na();
        buttonCommandOverview = new na();
        buttonLetsGo = new na();
        layoutPanel.SuspendLayout();
        groupFlightPlan.SuspendLayout();
        groupFlightLevel.SuspendLayout();
        groupRadio.SuspendLayout();
        groupIfr.SuspendLayout();
        groupTasks.SuspendLayout();
        SuspendLayout();
        layoutPanel.AutoSize = true;
        layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutPanel.Controls.Add(groupFlightPlan);
        layoutPanel.Controls.Add(groupFlightLevel);
        layoutPanel.Controls.Add(groupRadio);
        layoutPanel.Controls.Add(groupIfr);
        layoutPanel.Controls.Add(groupTasks);
        layoutPanel.Controls.Add(buttonCommandOverview);
        layoutPanel.Controls.Add(buttonLetsGo);
        layoutPanel.Location = new Point(16, 44);
        layoutPanel.Name = "layoutControl";
        layoutPanel.Padding = new Padding(16, 16, 11, 26);
        layoutPanel.Size = new Size(281, 539);
        layoutPanel.TabIndex = 26;
        groupFlightPlan.Controls.Add(radioOneWay);
        groupFlightPlan.Controls.Add(radioBackToAirport);
        groupFlightPlan.Controls.Add(radioCurrentPosition);
        groupFlightPlan.Controls.Add(radioFromStart);
        groupFlightPlan.FlatStyle = FlatStyle.Flat;
        groupFlightPlan.Location = new Point(72, 0);
        groupFlightPlan.sG = "groupControlFlightStart";
        groupFlightPlan.Margin = new Padding(4, 0, 0, 4);
        groupFlightPlan.Name = "czh";
        groupFlightPlan.Size = new Size(292, 321);
        groupFlightPlan.TabIndex = 1;
        groupFlightPlan.TabStop = false;
        groupFlightPlan.Text = "Flight Plan";
        radioOneWay.FlatStyle = FlatStyle.Flat;
        radioOneWay.Location = new Point(16, 31);
        radioOneWay.Name = "rbOneWay";
        radioOneWay.Size = new Size(264, 42);
        radioOneWay.TabIndex = 6;
        radioOneWay.Text = "One  Flight";
        radioOneWay.UseVisualStyleBackColor = true;
        radioOneWay.Click += OnOneWayClick;
        radioBackToAirport.FlatStyle = FlatStyle.Flat;
        radioBackToAirport.Location = new Point(16, 101);
        radioBackToAirport.Name = "radio150Km";
        radioBackToAirport.Size = new Size(265, 58);
        radioBackToAirport.TabIndex = 2;
        radioBackToAirport.Text = "150 km  Back";
        radioBackToAirport.UseVisualStyleBackColor = true;
        radioBackToAirport.Click += OnBackToAirportClick;
        radioCurrentPosition.FlatStyle = FlatStyle.Flat;
        radioCurrentPosition.Location = new Point(16, 72);
        radioCurrentPosition.Name = "radioCurrentPosition";
        radioCurrentPosition.Size = new Size(265, 97);
        radioCurrentPosition.TabIndex = 1;
        radioCurrentPosition.Text = "Start To Current \r\nPosition";
        radioCurrentPosition.UseVisualStyleBackColor = true;
        radioCurrentPosition.Click += OnCurrentPositionClick;
        radioFromStart.FlatStyle = FlatStyle.Flat;
        radioFromStart.Location = new Point(16, 169);
        radioFromStart.Name = "radioStart";
        radioFromStart.Size = new Size(146, 42);
        radioFromStart.TabIndex = 0;
        radioFromStart.Text = "From\r\nStart";
        radioFromStart.UseVisualStyleBackColor = true;
        radioFromStart.Click += OnFromStartClick;
        groupFlightLevel.Controls.Add(textMaxAltitude);
        groupFlightLevel.Controls.Add(labelMaxCaption);
        groupFlightLevel.Controls.Add(labelMaxUnit);
        groupFlightLevel.Controls.Add(textMinAltitude);
        groupFlightLevel.Controls.Add(labelMinCaption);
        groupFlightLevel.Controls.Add(labelMinUnit);
        groupFlightLevel.FlatStyle = FlatStyle.Flat;
        groupFlightLevel.Location = new Point(101, 112);
        groupFlightLevel.sG = "groupControlStartingPosition";
        groupFlightLevel.Margin = new Padding(18, 0, 0, 11);
        groupFlightLevel.Name = "czi";
        groupFlightLevel.Size = new Size(245, 58);
        groupFlightLevel.TabIndex = 16777227;
        groupFlightLevel.TabStop = false;
        groupFlightLevel.Text = "Flying Level";
        textMaxAltitude.fem = (unb.ni)3;
        textMaxAltitude.G7b = true;
        textMaxAltitude.Location = new Point(15, 49);
        textMaxAltitude.Margin = new Padding(0, 3, 3, 15);
        textMaxAltitude.U9B = 11;
        textMaxAltitude.Name = "ciA";
        textMaxAltitude.Padding = new Padding(1);
        textMaxAltitude.Size = new Size(42, 42);
        textMaxAltitude.TabIndex = 1;
        textMaxAltitude.fel = 6;
        textMaxAltitude.mpA = 9;
        textMaxAltitude.Validated += OnMaxAltitudeValidated;
        labelMaxCaption.Location = new Point(15, 14);
        labelMaxCaption.Margin = new Padding(3, 9, 0, 3);
        labelMaxCaption.Name = "DCj";
        labelMaxCaption.Size = new Size(31, 26);
        labelMaxCaption.TabIndex = 2;
        labelMaxCaption.TextAlign = ContentAlignment.MiddleLeft;
        labelMaxUnit.Location = new Point(101, 14);
        labelMaxUnit.Margin = new Padding(9, 3, 0, 9);
        labelMaxUnit.Name = "DCd";
        labelMaxUnit.Size = new Size(60, 42);
        labelMaxUnit.TabIndex = 6;
        labelMaxUnit.Text = "ft";
        labelMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
        textMinAltitude.fem = (unb.ni)4;
        textMinAltitude.G7b = true;
        textMinAltitude.Location = new Point(146, 49);
        textMinAltitude.Margin = new Padding(0, 3, 9, 9);
        textMinAltitude.U9B = 10;
        textMinAltitude.Name = "cuC";
        textMinAltitude.Padding = new Padding(1);
        textMinAltitude.Size = new Size(97, 45);
        textMinAltitude.TabIndex = 0;
        textMinAltitude.fel = 2;
        textMinAltitude.mpA = 2;
        textMinAltitude.Validated += OnMinAltitudeValidated;
        labelMinCaption.Location = new Point(186, 169);
        labelMinCaption.Margin = new Padding(6, 6, 0, 15);
        labelMinCaption.Name = "DCR";
        labelMinCaption.Size = new Size(49, 42);
        labelMinCaption.TabIndex = 4;
        labelMinCaption.TextAlign = ContentAlignment.MiddleRight;
        labelMinUnit.Location = new Point(64, 49);
        labelMinUnit.Margin = new Padding(15, 6, 0, 3);
        labelMinUnit.Name = "DCZ";
        labelMinUnit.Size = new Size(742, 26);
        labelMinUnit.TabIndex = 7;
        labelMinUnit.Text = "ft";
        labelMinUnit.TextAlign = ContentAlignment.MiddleLeft;
        groupRadio.Controls.Add(radioDeparture);
        groupRadio.Controls.Add(radioTower);
        groupRadio.Controls.Add(radioGround);
        groupRadio.Controls.Add(radioAtc);
        groupRadio.FlatStyle = FlatStyle.Flat;
        groupRadio.Location = new Point(251, 0);
        groupRadio.sG = "groupControlRadio";
        groupRadio.Margin = new Padding(4, 0, 0, 4);
        groupRadio.Name = "rcX";
        groupRadio.Size = new Size(184, 150);
        groupRadio.TabIndex = 15;
        groupRadio.TabStop = false;
        groupRadio.Text = "Radio";
        radioDeparture.FlatStyle = FlatStyle.Flat;
        radioDeparture.Location = new Point(16, 117);
        radioDeparture.Name = "radioDeparture";
        radioDeparture.Size = new Size(149, 58);
        radioDeparture.TabIndex = 3;
        radioDeparture.Text = "Departure";
        radioDeparture.UseVisualStyleBackColor = true;
        radioDeparture.Click += OnDepartureClick;
        radioTower.FlatStyle = FlatStyle.Flat;
        radioTower.Location = new Point(16, 75);
        radioTower.Name = "radioTower";
        radioTower.Size = new Size(149, 58);
        radioTower.TabIndex = 2;
        radioTower.Text = "Tower";
        radioTower.UseVisualStyleBackColor = true;
        radioTower.Click += OnTowerClick;
        radioGround.FlatStyle = FlatStyle.Flat;
        radioGround.Location = new Point(16, 99);
        radioGround.Name = "radioGround";
        radioGround.Size = new Size(149, 42);
        radioGround.TabIndex = 1;
        radioGround.Text = "Ground";
        radioGround.UseVisualStyleBackColor = true;
        radioGround.Click += OnGroundClick;
        radioAtc.FlatStyle = FlatStyle.Flat;
        radioAtc.Location = new Point(16, 31);
        radioAtc.Name = "radioAtc";
        radioAtc.Size = new Size(264, 42);
        radioAtc.TabIndex = 0;
        radioAtc.Text = "ATC";
        radioAtc.UseVisualStyleBackColor = true;
        radioAtc.Click += OnAtcClick;
        groupIfr.Controls.Add(radioVectoring);
        groupIfr.Controls.Add(radioCircuit);
        groupIfr.Controls.Add(radioDirectLanding);
        groupIfr.Controls.Add(radioNoApproach);
        groupIfr.Controls.Add(radioIfrArrival);
        groupIfr.Controls.Add(radioIfrDeparture);
        groupIfr.Controls.Add(radioNoIfr);
        groupIfr.FlatStyle = FlatStyle.Flat;
        groupIfr.Location = new Point(15, 0);
        groupIfr.sG = "groupControlIfr";
        groupIfr.Margin = new Padding(4, 0, 0, 4);
        groupIfr.Name = "czv";
        groupIfr.Size = new Size(218, 277);
        groupIfr.TabIndex = 1000;
        groupIfr.TabStop = false;
        groupIfr.Text = "IFR";
        radioVectoring.FlatStyle = FlatStyle.Flat;
        radioVectoring.Location = new Point(12, 214);
        radioVectoring.Name = "radioVectoring";
        radioVectoring.Size = new Size(146, 58);
        radioVectoring.TabIndex = 1000;
        radioVectoring.Text = "Vectoring";
        radioVectoring.UseVisualStyleBackColor = true;
        radioVectoring.Click += OnVectoringClick;
        radioCircuit.FlatStyle = FlatStyle.Flat;
        radioCircuit.Location = new Point(12, 157);
        radioCircuit.Name = "radioCircuit";
        radioCircuit.Size = new Size(265, 42);
        radioCircuit.TabIndex = 6;
        radioCircuit.Text = "Circuit";
        radioCircuit.UseVisualStyleBackColor = true;
        radioCircuit.Click += OnCircuitClick;
        radioDirectLanding.FlatStyle = FlatStyle.Flat;
        radioDirectLanding.Location = new Point(18, 57);
        radioDirectLanding.Name = "radioStraight";
        radioDirectLanding.Size = new Size(264, 97);
        radioDirectLanding.TabIndex = 5;
        radioDirectLanding.Text = "Direct To\r\nLanding";
        radioDirectLanding.UseVisualStyleBackColor = true;
        radioDirectLanding.Click += OnDirectLandingClick;
        radioNoApproach.FlatStyle = FlatStyle.Flat;
        radioNoApproach.Location = new Point(107, 169);
        radioNoApproach.Name = "kzx";
        radioNoApproach.Size = new Size(149, 42);
        radioNoApproach.TabIndex = 3;
        radioNoApproach.Text = "Nothing";
        radioNoApproach.UseVisualStyleBackColor = true;
        radioNoApproach.Click += OnNoApproachClick;
        radioIfrArrival.FlatStyle = FlatStyle.Flat;
        radioIfrArrival.Location = new Point(16, 72);
        radioIfrArrival.Name = "radioArrival";
        radioIfrArrival.Size = new Size(185, 68);
        radioIfrArrival.TabIndex = 4;
        radioIfrArrival.Text = "Arrival";
        radioIfrArrival.UseVisualStyleBackColor = true;
        radioIfrArrival.Click += OnIfrArrivalClick;
        radioIfrDeparture.FlatStyle = FlatStyle.Flat;
        radioIfrDeparture.Location = new Point(64, 57);
        radioIfrDeparture.Name = "radioDeparture";
        radioIfrDeparture.Size = new Size(265, 97);
        radioIfrDeparture.TabIndex = 1;
        radioIfrDeparture.Text = "Departure";
        radioIfrDeparture.UseVisualStyleBackColor = true;
        radioIfrDeparture.Click += OnIfrDepartureClick;
        radioNoIfr.FlatStyle = FlatStyle.Flat;
        radioNoIfr.Location = new Point(16, 169);
        radioNoIfr.Name = "radioIfr";
        radioNoIfr.Size = new Size(149, 42);
        radioNoIfr.TabIndex = 0;
        radioNoIfr.Text = "IFR";
        radioNoIfr.UseVisualStyleBackColor = true;
        radioNoIfr.Click += OnNoIfrClick;
        groupTasks.Controls.Add(radioAerobatics);
        groupTasks.Controls.Add(radioIrt36);
        groupTasks.Controls.Add(radioMountain);
        groupTasks.Controls.Add(radioMultiEngineHighAlt);
        groupTasks.Controls.Add(radioMultiEngineLowAlt);
        groupTasks.FlatStyle = FlatStyle.Flat;
        groupTasks.Location = new Point(0, 0);
        groupTasks.sG = "kzO";
        groupTasks.Margin = new Padding(11, 0, 0, 11);
        groupTasks.Name = "kzM";
        groupTasks.Size = new Size(417, 144);
        groupTasks.TabIndex = 0;
        groupTasks.TabStop = false;
        groupTasks.Text = "Flight Tasks";
        radioAerobatics.FlatStyle = FlatStyle.Flat;
        radioAerobatics.Location = new Point(16, 101);
        radioAerobatics.Name = "radioTut_Aerobatics";
        radioAerobatics.Size = new Size(265, 97);
        radioAerobatics.TabIndex = 1;
        radioAerobatics.Text = "+ Training +\r\nAerobics";
        radioAerobatics.UseVisualStyleBackColor = true;
        radioAerobatics.Click += OnAerobaticsClick;
        radioIrt36.FlatStyle = FlatStyle.Flat;
        radioIrt36.Location = new Point(16, 31);
        radioIrt36.Name = "keF";
        radioIrt36.Size = new Size(264, 58);
        radioIrt36.TabIndex = 0;
        radioIrt36.Text = "IRT36 Low-Alt";
        radioIrt36.UseVisualStyleBackColor = true;
        radioIrt36.Click += OnIrt36Click;
        radioMountain.FlatStyle = FlatStyle.Flat;
        radioMountain.Location = new Point(64, 171);
        radioMountain.Name = "radioMountainRound";
        radioMountain.Size = new Size(185, 68);
        radioMountain.TabIndex = 3;
        radioMountain.Text = "Mountain\r\nRun over";
        radioMountain.UseVisualStyleBackColor = true;
        radioMountain.Click += OnMountainClick;
        radioMultiEngineHighAlt.FlatStyle = FlatStyle.Flat;
        radioMultiEngineHighAlt.Location = new Point(64, 59);
        radioMultiEngineHighAlt.Name = "kAl";
        radioMultiEngineHighAlt.Size = new Size(264, 58);
        radioMultiEngineHighAlt.TabIndex = 6;
        radioMultiEngineHighAlt.Text = "IRT36 High-Alt Alaska";
        radioMultiEngineHighAlt.UseVisualStyleBackColor = true;
        radioMultiEngineHighAlt.Click += OnMultiEngineHighAltClick;
        radioMultiEngineLowAlt.FlatStyle = FlatStyle.Flat;
        radioMultiEngineLowAlt.Location = new Point(64, 157);
        radioMultiEngineLowAlt.Name = "radioPz_Multi_Engine_Low_Alt";
        radioMultiEngineLowAlt.Size = new Size(146, 42);
        radioMultiEngineLowAlt.TabIndex = 0;
        radioMultiEngineLowAlt.Text = "Multi Engine Low-Alt";
        radioMultiEngineLowAlt.UseVisualStyleBackColor = true;
        radioMultiEngineLowAlt.Click += OnMultiEngineLowAltClick;
        buttonCommandOverview.FlatStyle = FlatStyle.Flat;
        buttonCommandOverview.Font = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
        buttonCommandOverview.Location = new Point(0, 1005);
        buttonCommandOverview.Margin = new Padding(0);
        buttonCommandOverview.Name = "sbL";
        buttonCommandOverview.Size = new Size(158, 60);
        buttonCommandOverview.TabIndex = 5000;
        buttonCommandOverview.Text = "extended command overview";
        buttonCommandOverview.UseVisualStyleBackColor = true;
        buttonCommandOverview.Click += OnCommandOverviewClick;
        buttonLetsGo.DialogResult = DialogResult.None;
        buttonLetsGo.FlatStyle = FlatStyle.Flat;
        buttonLetsGo.Font = new Font("Microsoft Sans Serif", 17f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonLetsGo.Location = new Point(251, 1063);
        buttonLetsGo.Margin = new Padding(0);
        buttonLetsGo.Name = "btnLetsGo";
        buttonLetsGo.Size = new Size(158, 60);
        buttonLetsGo.TabIndex = 11;
        buttonLetsGo.Text = "Let's go!";
        buttonLetsGo.UseVisualStyleBackColor = true;
        buttonLetsGo.Click += OnLetsGoClick;
        AutoScaleMode = AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(layoutPanel);
        exb = true;
        sG = "WindowFlightConfiguration";
        Name = "WindowFlightConfiguration";
        Size = new Size(250, 598);
        Text = "Start Command";
        Load += OnFormLoad;
        KeyDown += OnFormKeyDown;
        layoutPanel.ResumeLayout(false);
        groupFlightPlan.ResumeLayout(false);
        groupFlightLevel.ResumeLayout(false);
        groupRadio.ResumeLayout(false);
        groupIfr.ResumeLayout(false);
        groupTasks.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
