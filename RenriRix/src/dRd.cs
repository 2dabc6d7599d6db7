/*
 * A Windows Forms user control that lays out two button groups and several pictures, wires their
 * click handlers, and keeps the pictures in step with simulator state. On Load it selects the
 * current simulator object, applies a per-simulator layout, sets the button images and subscribes
 * to three events on eB.g1B. Later simulator or settings events rerun the layout step or the
 * custom-button step. Each sim-data event reads four values into ul, cej, LJ and yF, and only a
 * change rebuilds the pictures and repaints the ground box. Request and custom buttons call the
 * simulator directly, while the ramp, reject and arrest buttons go through the coPilot field.
 */
using NLog;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using bn = LocalizedResources;

/// <summary>
/// Airport services panel. Base buttons send ground-service requests to the simulator, and ramp
/// buttons send commands to the co-pilot object from simulator.Af(). The aircraft pictures are
/// rebuilt from ul, cej, LJ and yF.
/// </summary>
class dRd : Lnd
{
    // Runtime state
    private qG simulator;
    /// <summary>
    /// Built once in the constructor. Every handler that highlights a button passes that button and
    /// false to its ti method.
    /// </summary>
    private readonly oVb buttonHighlighter;
    /// <summary>
    /// Null until a take-pilot click or a reported AI flag fills it, and set back to null after a
    /// release. While it is null, ramp and arrest clicks return early.
    /// </summary>
    private ff coPilot;
    /// <summary>
    /// ul, cej, LJ and yF hold the last values read in OnSimDataReceived. They are compared with
    /// fresh reads to decide whether to redraw, and are passed as they are to every k3D.npb call.
    /// </summary>
    public string ul;
    public int cej;
    public int LJ;
    public string yF;
    /// <summary>
    /// Starts false, which matches the designer state: ramp buttons disabled and the text "Take
    /// Co-Pilot". After that it changes only in SetCoPilotMode.
    /// </summary>
    private bool coPilotActive;
    private System.ComponentModel.IContainer components;
    private un buttonDpb;
    private un buttonDoonBgFl;
    private un buttonDoonBgL;
    private un buttonDpbR;
    private un buttonDoorFl;
    private un buttonDoonF;
    private un buttonDoonBgRFr;
    private un buttonDoonFl;
    private un buttonCancelRequests;
    private un buttonGround2;
    private un buttonDoonTr;
    private Dyd groupBase;
    private un buttonDoOffR;
    private un buttonDoon;
    private un buttonCrewAtFr;
    private un buttonDoaFl;
    private un buttonDoonBgR;
    private un buttonRefuel;
    private v3 imageRto;
    private un buttonDirPl;
    private un buttonDirMl;
    private un buttonDirMr;
    private un buttonDirMf;
    private Dyd groupRamp;
    private un buttonCancelRtoArrest;
    private un buttonStartEngineAll;
    private un buttonRampFfFl;
    private un buttonRampDepartBrake;
    private un buttonStartBackFl;
    private un buttonRampCsFl;
    private un buttonPushbackStatusFl;
    private un buttonParkBrakeFl;
    private un buttonReadyToTaxi;
    private un buttonTaxiingFl;
    private un buttonRejectTakeoff;
    private un buttonStartingAl;
    private un buttonTakePilot;
    private un buttonEnginesStopFl;
    private un buttonRampRto;
    private un buttonReady;
    private v3 imageTaxi;
    private Dyd groupDir;
    private Cbd labelSetAutobrake;
    private Cbd labelClimbOut;
    private Cbd labelClimbIn;
    private Cbd labelCockpitView;
    private v3 imageTaxi2;
    private v3 imageRto2;
    private Cbd labelBs;
    private Cbd labelGpu;
    private Cbd labelFf;
    private Cbd labelParkBrake;
    private Cbd labelStartEngines;
    private Cbd labelSendCrew;
    private Cbd labelCameraRefresh;
    private Cbd labelChocks;
    private PictureBox pictureGround;
    private TableLayoutPanel tableCanvas;
    private un buttonHeading;
    private un buttonGroundAlt;
    private un buttonGround;

    public dRd()
    {
        // These starting values are what UpdateAircraftImages uses before any sim data arrives.
        // Once data arrives, OnSimDataReceived overwrites all four fields.
        cej = 1;
        LJ = 2;
        if (!this.DesignMode)
        {
            CiA.sqb("Bring in the coords");
        }
        InitializeComponent();
        // Nt resolves to the override below, so the highlighter is given "Airport Services". The
        // highlighter is built after InitializeComponent.
        buttonHighlighter = new oVb(this.DesignMode, Nt, false);
    }

    /// <summary>
    /// Runs once, through the Load handler wired at the end of InitializeComponent. If
    /// ApplySimulatorLayout or LoadBaseImages throws, none of the three handlers is attached, and
    /// the error is only logged.
    /// </summary>
    private void OnControlLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            ApplySimulatorLayout();
            LoadBaseImages();
            // Handlers are attached only after ApplySimulatorLayout has assigned simulator,
            // because OnSimDataReceived calls simulator without a null check.
            eB.g1B.os += OnSimDataReceived;
            eB.g1B.n0A += OnSimulatorChanged;
            eB.g1B.epo += OnSettingsChanged;
        }
        catch (Exception ex)
        {
            MC.Error(ex, "Failed to initialize dRd with simvar");
        }
    }

    private void OnSimulatorChanged()
    {
        ApplySimulatorLayout();
    }

    private void OnSettingsChanged()
    {
        UpdateCustomButtons();
    }

    private void ApplySimulatorLayout()
    {
        // Re-read on every simulator change, so layout and later calls follow the current
        // simulator.
        simulator = qG.fXC();
        // For UU, oVb.eJC is applied to the ground picture and five buttons, and the DIR group is
        // placed at x 256. Otherwise oVb.yLA is applied to the same six controls and x is 257.
        // Both branches touch the same set, so a simulator switch flips all six.
        if (simulator is UU)
        {
            oVb.eJC(pictureGround);
            oVb.eJC(buttonRefuel);
            oVb.eJC(buttonDoaFl);
            oVb.eJC(buttonDoonBgR);
            oVb.eJC(buttonDoon);
            oVb.eJC(buttonCancelRtoArrest);
            groupDir.Left = 256;
        }
        else
        {
            oVb.yLA(pictureGround);
            oVb.yLA(buttonRefuel);
            oVb.yLA(buttonDoaFl);
            oVb.yLA(buttonDoonBgR);
            oVb.yLA(buttonDoon);
            oVb.yLA(buttonCancelRtoArrest);
            groupDir.Left = 257;
        }
    }

    /// <summary>
    /// Four buttons take baseImage or altImage as they are, the DIR buttons take their own
    /// resources, and the rest get bitmaps derived through Gab.De. The last three calls run in this
    /// order, and at that point ul and yF are still null, so the first aircraft pictures are built
    /// from the constructor defaults.
    /// </summary>
    private void LoadBaseImages()
    {
        Bitmap baseImage = bn.Q9A;
        Bitmap altImage = bn.Q0B;
        buttonDoonBgFl.Image = baseImage;
        buttonDoonBgL.Image = altImage;
        buttonDpbR.Image = Gab.De(baseImage, -5.0f, -5, 5, false);
        buttonDoorFl.Image = Gab.De(altImage, -5.0f, 2, 0, false);
        buttonDoonF.Image = Gab.De(baseImage, -0.4f, 0, -1, false);
        buttonDoonBgRFr.Image = Gab.De(altImage, 0.5f, 2, -1, false);
        buttonDoonFl.Image = Gab.De(baseImage, 0.3f, -1, 0, false);
        buttonDpb.Image = Gab.De(altImage, 5.0f, 2, -1, false);
        buttonDoonTr.Image = baseImage;
        buttonDoOffR.Image = Gab.De(baseImage, -0.4f, 2, 2, false);
        buttonRefuel.Image = Gab.De(baseImage, 5.0f, 0, 0, false);
        buttonDoaFl.Image = Gab.De(baseImage, -5.0f, -1, -1, false);
        buttonDoonBgR.Image = baseImage;
        buttonDoon.Image = Gab.De(baseImage, 5.0f / 2, 2, 5, false);
        buttonDirMr.Image = bn.n6A;
        buttonDirMf.Image = bn.nQB;
        buttonDirPl.Image = bn.equ;
        buttonDirMl.Image = bn.dNB;
        UpdateCustomButtons();
        LoadRampImages();
        UpdateAircraftImages();
    }

    private void UpdateCustomButtons()
    {
        // The fnD flag alone chooses between eJC and yLA for the cancel button and buttonGround2.
        // This runs before the state check below, so it applies even when that check returns
        // early.
        if (eB.gR.d0C.fnD)
        {
            oVb.eJC(buttonCancelRequests);
            oVb.eJC(buttonGround2);
        }
        else
        {
            oVb.yLA(buttonCancelRequests);
            oVb.yLA(buttonGround2);
        }
        // If none of these state values match, the three custom buttons keep whatever visibility
        // and text they already had.
        if ((int)eB.g1B.VTA.KvC != 3 && (int)eB.g1B.VTA.Jc != 4 && (int)eB.g1B.VTA.Jc != 2)
        {
            return;
        }
        // rmB index 0 drives buttonGround, 1 drives buttonGroundAlt and 2 drives buttonHeading.
        // CustomButton_Click uses the same mapping. rmB needs at least three entries here.
        if (eB.gR.d0C.rmB[0].c2)
        {
            oVb.yLA(buttonGround);
            buttonGround.Text = eB.gR.d0C.rmB[0].Ad;
        }
        else
        {
            oVb.eJC(buttonGround);
        }
        if (eB.gR.d0C.rmB[1].c2)
        {
            oVb.yLA(buttonGroundAlt);
            buttonGroundAlt.Text = eB.gR.d0C.rmB[1].Ad;
        }
        else
        {
            oVb.eJC(buttonGroundAlt);
        }
        if (eB.gR.d0C.rmB[2].c2)
        {
            oVb.yLA(buttonHeading);
            buttonHeading.Text = eB.gR.d0C.rmB[2].Ad;
        }
        else
        {
            oVb.eJC(buttonHeading);
        }
    }

    /// <summary>
    /// rampImage goes straight onto buttonStartBackFl. Three other buttons get rotated or flipped
    /// copies from Gab.dwB, and the rest are Gab.De derivations of either bitmap. SetCoPilotMode
    /// calls this again on every mode switch.
    /// </summary>
    private void LoadRampImages()
    {
        Bitmap baseImage = bn.Q9A;
        Bitmap rampImage = bn.epr;
        buttonRampRto.Image = baseImage;
        buttonStartingAl.Image = Gab.De(baseImage, 5.0f / 2, 2, 0, false);
        buttonReadyToTaxi.Image = Gab.De(baseImage, 1.5f, 0, 0, false);
        buttonEnginesStopFl.Image = Gab.De(baseImage, 4.0f, 0, 0, true);
        buttonPushbackStatusFl.Image = Gab.dwB(rampImage, RotateFlipType.Rotate90FlipX);
        buttonStartBackFl.Image = rampImage;
        buttonTaxiingFl.Image = baseImage;
        buttonParkBrakeFl.Image = Gab.De(baseImage, -0.4f, -5, -5, true);
        buttonRampDepartBrake.Image = Gab.De(rampImage, 1.5f, 0, -5, false);
        buttonStartEngineAll.Image = Gab.dwB(rampImage, RotateFlipType.Rotate90FlipY);
        buttonRampFfFl.Image = Gab.De(rampImage, -4.0f, -5, -5, false);
        buttonRampCsFl.Image = Gab.dwB(rampImage, RotateFlipType.Rotate270FlipNone);
    }

    private void UpdateAircraftImages()
    {
        // All three pictures use the same four state fields, so they always show one consistent
        // state.
        Bitmap rtoImage = k3D.npb(k3D.cj.Fwd, ul, cej, LJ, yF);
        Bitmap taxiImage = k3D.npb(k3D.cj.Bwd, ul, cej, LJ, yF);
        Bitmap taxiArrowImage = k3D.npb(k3D.cj.TaxiArrow, ul, cej, LJ, yF);
        // The rotated bitmap is shared by imageRto and imageRto2 rather than being built twice.
        rtoImage = Gab.kbc(rtoImage, -90, 1);
        imageRto.Image = rtoImage;
        imageRto2.Image = rtoImage;
        imageTaxi.Image = taxiImage;
        imageTaxi2.Image = taxiArrowImage;
    }

    private void OnSimDataReceived()
    {
        // Skipped while hidden or disposed. The next event after the control becomes visible again
        // will pick up the state.
        if (IsDisposed || !Visible)
        {
            return;
        }
        if (InvokeRequired)
        {
            // Sim events can arrive off the UI thread. The call re-queues itself on the UI thread,
            // and the checks above run again there.
            BeginInvoke(new Action(OnSimDataReceived));
            return;
        }
        try
        {
            // The flag is read before the change check below. Co-pilot mode can therefore switch
            // even when the four display values are unchanged.
            bool aiControlled = simulator.B8B("AI AIRLINE");
            // Co-pilot mode follows the simulator's own AI flag, not the button. A coPilot object
            // is fetched only if none is held yet.
            if (coPilotActive != aiControlled)
            {
                // When AI control ends, the held coPilot is kept, and only SetCoPilotMode(false)
                // runs.
                if (aiControlled && coPilot == null)
                {
                    coPilot = simulator.Af();
                }
                SetCoPilotMode(aiControlled);
            }
            // All four values are read before any field is written. If any read throws, the catch
            // below logs it, and ul, cej, LJ and yF keep their previous values.
            string crewModel = simulator.nUA("CATERING CREW MODEL");
            int pushbackState = simulator.K9C("PUSHBACK STATE");
            int boardingState = simulator.K9C("BOARDING STATE");
            string airline = simulator.nUA("ATC AIRLINE");
            // Nothing is redrawn unless at least one of the four values changed. This keeps image
            // rebuilding off the per-update path.
            if (ul == crewModel && cej == pushbackState && LJ == boardingState && yF == airline)
            {
                return;
            }
            // For example, if only the pushback state goes from 1 to 3, cej becomes 3, all three
            // pictures are rebuilt and the ground box repaints.
            ul = crewModel;
            cej = pushbackState;
            LJ = boardingState;
            yF = airline;
            UpdateAircraftImages();
            // The ground picture is drawn in PictureGround_Paint from the fields just stored, so
            // invalidating it is enough.
            pictureGround.Invalidate();
        }
        catch (Exception ex)
        {
            MC.Error(ex, "Failed to read display text on AI ground crew page");
        }
    }

    private void CustomButton_Click(object sender, EventArgs e)
    {
        un button = (un)sender;
        // The button is chosen by reference, not by Tag; buttonHeading and buttonGround share the
        // tag "CC_BASE_Ground". Any sender other than the first two maps to index 2.
        int index = button == buttonGround ? 0 : button == buttonGroundAlt ? 1 : 2;
        // All six fields of the chosen rmB entry are passed through, so an entry with c2 false can
        // still be sent if its button is clicked.
        simulator.hBA(eB.gR.d0C.rmB[index].Uh, eB.gR.d0C.rmB[index].FF, eB.gR.d0C.rmB[index].Bid, eB.gR.d0C.rmB[index].gv, eB.gR.d0C.rmB[index].vCA, eB.gR.d0C.rmB[index].eyh);
        buttonHighlighter.ti(button, false);
    }

    private void PictureGround_Paint(object sender, PaintEventArgs e)
    {
        Color color = oVb.GnA(DesignMode, true);
        // The airport image is rebuilt from the four state fields and tinted with the current
        // colour on every paint. It is not cached.
        Bitmap image = k3D.npb(k3D.cj.Airport, ul, cej, LJ, yF);
        image = Gab.qSb(image, color);
        // When ul is "N/A", the airport image is drawn 550 px to the right; otherwise it is drawn
        // at x 0. Both positions use y -10.
        e.Graphics.DrawImage(Gab.kbc(image, -90, 2), ul == "N/A" ? 550 : 0, -10);
        SolidBrush brush = Khd.HFD(color);
        Font font = Khd.QUB(9.75f, FontStyle.Regular);
        // "Parked" is drawn before the transforms below, so it stays upright at the top-left of
        // the box.
        e.Graphics.DrawString("Parked", font, brush, 10f, 10f);
        // Moving the origin to the box centre and turning 180° draws "Taxiing" upside down. Its x
        // of 153 is measured from the centre, in the rotated direction.
        e.Graphics.TranslateTransform(pictureGround.Width / 2f, pictureGround.Height / 2f);
        e.Graphics.RotateTransform(180f);
        e.Graphics.DrawString("Taxiing", font, brush, 153, 0);
    }

    /// <summary>
    /// The ramp and RTO buttons are enabled only while co-pilot mode is on. The ramp images are
    /// reloaded after each switch.
    /// </summary>
    private void SetCoPilotMode(bool active)
    {
        coPilotActive = active;
        // Both branches set the same fourteen buttons, so the enabled set depends only on active.
        // buttonCancelRtoArrest is also one of the controls passed through eJC or yLA in
        // ApplySimulatorLayout.
        if (coPilotActive)
        {
            buttonTakePilot.Text = "Return to User";
            buttonTakePilot.Ur = un.uu.Highlighted;
            buttonRejectTakeoff.Enabled = true;
            buttonCancelRtoArrest.Enabled = true;
            buttonEnginesStopFl.Enabled = true;
            buttonTaxiingFl.Enabled = true;
            buttonStartingAl.Enabled = true;
            buttonRampDepartBrake.Enabled = true;
            buttonRampRto.Enabled = true;
            buttonStartEngineAll.Enabled = true;
            buttonStartBackFl.Enabled = true;
            buttonPushbackStatusFl.Enabled = true;
            buttonRampFfFl.Enabled = true;
            buttonParkBrakeFl.Enabled = true;
            buttonRampCsFl.Enabled = true;
            buttonReadyToTaxi.Enabled = true;
        }
        else
        {
            buttonTakePilot.Text = "Take Co-Pilot";
            buttonTakePilot.Ur = un.uu.Normal;
            buttonRejectTakeoff.Enabled = false;
            buttonCancelRtoArrest.Enabled = false;
            buttonEnginesStopFl.Enabled = false;
            buttonTaxiingFl.Enabled = false;
            buttonStartingAl.Enabled = false;
            buttonRampDepartBrake.Enabled = false;
            buttonRampRto.Enabled = false;
            buttonStartEngineAll.Enabled = false;
            buttonStartBackFl.Enabled = false;
            buttonPushbackStatusFl.Enabled = false;
            buttonRampFfFl.Enabled = false;
            buttonParkBrakeFl.Enabled = false;
            buttonRampCsFl.Enabled = false;
            buttonReadyToTaxi.Enabled = false;
        }
        LoadRampImages();
    }

    private void HighlightButton(string tag)
    {
        // The button is found by tag rather than taken from the sender. For example, a
        // buttonParkBrakeFl click sends "CC_RMPPBFL", and buttonPushbackStatusFl gets the
        // highlight, because it was added to groupRamp first.
        un button = FindButton(tag);
        buttonHighlighter.ti(button, false);
    }

    /// <summary>
    /// Searches the base, DIR and ramp groups in that order and returns the first button whose Tag
    /// matches. Tags that are shared, such as "CC_RMPPBFL", always resolve to the first one found.
    /// If no button has the tag, this throws ArgumentException.
    /// </summary>
    private un FindButton(string tag)
    {
        foreach (object control in groupBase.Controls)
        {
            // A button with a null Tag, such as buttonTakePilot, casts to null and just fails the
            // comparison.
            if (control is un t && (string)t.Tag == tag)
            {
                return t;
            }
        }

        // groupDir sits inside groupBase, but the first loop checks only direct children that are
        // un, so the DIR buttons are reached here.
        foreach (object control in groupDir.Controls)
        {
            if (control is un t && (string)t.Tag == tag)
            {
                return t;
            }
        }

        foreach (object control in groupRamp.Controls)
        {
            if (control is un t && (string)t.Tag == tag)
            {
                return t;
            }
        }

        throw new ArgumentException();
    }

    private void RequestButton_Click(object sender, EventArgs e)
    {
        un button = (un)sender;
        string text = (string)button.Tag;
        MC.Debug("AirportNPCFormControl::Request", text);
        // The request goes out before the highlight. If the tag is not found, the request has
        // still been sent when FindButton throws.
        simulator.BxA(text, null);
        HighlightButton(text);
    }

    private void TakePilotButton_Click(object sender, EventArgs e)
    {
        // This only releases or takes the co-pilot. The button text and the enabled states change
        // later, when sim data reports the new AI flag.
        if (coPilotActive)
        {
            if (coPilot == null)
            {
                return;
            }
            coPilot.__n078ddac16a76a09d48eb58cd();
            // Clearing coPilot lets OnSimDataReceived fetch a fresh one the next time AI control
            // is reported.
            coPilot = null;
            return;
        }
        // This branch replaces any coPilot already held before calling Ah on the new one.
        coPilot = simulator.Af();
        coPilot.Ah();
    }

    private void RejectTakeoffButton_Click(object sender, EventArgs e)
    {
        if (coPilot != null)
        {
            coPilot.__n1be8726add148553ff187d18();
        }
        // The highlight runs whether or not a co-pilot is held.
        buttonHighlighter.ti(buttonRejectTakeoff, false);
    }

    private void CancelRtoArrestButton_Click(object sender, EventArgs e)
    {
        // Without a co-pilot the click does nothing, not even the highlight.
        if (coPilot == null)
        {
            return;
        }
        coPilot.pkA();
        buttonHighlighter.ti(buttonCancelRtoArrest, false);
    }

    private void RampButton_Click(object sender, EventArgs e)
    {
        if (coPilot == null)
        {
            return;
        }
        un button = (un)sender;
        string text = (string)button.Tag;
        // The tag's last character is sent as a separate suffix. For example, "CC_RMPCSFL" becomes
        // command "CC_RMPCSF" and suffix "L". An empty tag makes Substring throw.
        string command = text.Substring(0, text.Length - 1);
        string suffix = text.Substring(text.Length - 1, 1);
        coPilot.__ne7256bb14f611c63e8782bf6(command, suffix);
        HighlightButton(text);
    }

    public override bool AH
    {
        get
        {
            return false;
        }
    }

    public override string Nt
    {
        get
        {
            return "Airport Services";
        }
    }

    /// <summary>
    /// Each call places its control on top, so the last one here (imageTaxi2) ends up topmost among
    /// these pictures.
    /// </summary>
    public override void qm()
    {
        imageRto.BringToFront();
        pictureGround.BringToFront();
        imageRto2.BringToFront();
        imageTaxi.BringToFront();
        imageTaxi2.BringToFront();
    }

    /// <summary>
    /// Each call sends its control to the back, so imageTaxi2, called last, ends up lowest among
    /// these pictures.
    /// </summary>
    public override void __n6654408b7c8a9c82eb7c1acb()
    {
        imageRto.SendToBack();
        pictureGround.SendToBack();
        imageRto2.SendToBack();
        imageTaxi.SendToBack();
        imageTaxi2.SendToBack();
    }

    public override void E7(KeyEventArgs e)
    {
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
    /// tableCanvas places groupBase in column 0, at about two thirds of the width, and groupRamp in
    /// column 1, with groupDir nested inside groupBase. The Tag strings set here are what
    /// RequestButton_Click sends and RampButton_Click splits, so changing a tag changes the
    /// command. The three custom buttons start hidden and the ramp buttons start disabled, until
    /// UpdateCustomButtons and SetCoPilotMode change them. Layout is suspended for the whole setup
    /// and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableCanvas = new TableLayoutPanel();
        this.groupBase = new Dyd();
        this.buttonHeading = new un();
        this.buttonGroundAlt = new un();
        this.buttonGround = new un();
        this.groupDir = new Dyd();
        this.buttonDirPl = new un();
        this.buttonDirMl = new un();
        this.buttonDirMr = new un();
        this.buttonDirMf = new un();
        this.buttonReady = new un();
        this.buttonDoOffR = new un();
        this.buttonDoonFl = new un();
        this.buttonDoonTr = new un();
        this.buttonDoon = new un();
        this.buttonDoonBgRFr = new un();
        this.buttonCrewAtFr = new un();
        this.buttonGround2 = new un();
        this.buttonDoaFl = new un();
        this.buttonDoonF = new un();
        this.buttonDoonBgR = new un();
        this.buttonCancelRequests = new un();
        this.buttonRefuel = new un();
        this.pictureGround = new PictureBox();
        this.buttonDoorFl = new un();
        this.buttonDpbR = new un();
        this.buttonDoonBgL = new un();
        this.buttonDoonBgFl = new un();
        this.buttonDpb = new un();
        this.imageRto = new v3();
        this.groupRamp = new Dyd();
        this.labelStartEngines = new Cbd();
        this.labelSendCrew = new Cbd();
        this.labelCameraRefresh = new Cbd();
        this.labelChocks = new Cbd();
        this.labelFf = new Cbd();
        this.labelParkBrake = new Cbd();
        this.labelBs = new Cbd();
        this.labelGpu = new Cbd();
        this.labelSetAutobrake = new Cbd();
        this.labelClimbOut = new Cbd();
        this.labelClimbIn = new Cbd();
        this.labelCockpitView = new Cbd();
        this.buttonRampCsFl = new un();
        this.buttonRampFfFl = new un();
        this.imageTaxi2 = new v3();
        this.buttonCancelRtoArrest = new un();
        this.buttonTakePilot = new un();
        this.buttonRejectTakeoff = new un();
        this.buttonStartingAl = new un();
        this.buttonPushbackStatusFl = new un();
        this.buttonEnginesStopFl = new un();
        this.buttonStartBackFl = new un();
        this.buttonRampRto = new un();
        this.buttonStartEngineAll = new un();
        this.buttonReadyToTaxi = new un();
        this.buttonTaxiingFl = new un();
        this.buttonParkBrakeFl = new un();
        this.buttonRampDepartBrake = new un();
        this.imageTaxi = new v3();
        this.imageRto2 = new v3();
        this.tableCanvas.SuspendLayout();
        this.groupBase.SuspendLayout();
        this.groupDir.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureGround).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.imageRto).BeginInit();
        this.groupRamp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.imageTaxi2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.imageTaxi).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.imageRto2).BeginInit();
        SuspendLayout();
        this.tableCanvas.Anchor = AnchorStyles.None;
        this.tableCanvas.ColumnCount = 2;
        this.tableCanvas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 66.73f));
        this.tableCanvas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.27f));
        this.tableCanvas.Controls.Add(this.groupBase, 0, 0);
        this.tableCanvas.Controls.Add(this.groupRamp, 1, 0);
        this.tableCanvas.Location = new Point(0, 0);
        this.tableCanvas.Margin = new Padding(0);
        this.tableCanvas.Name = "_canvas";
        this.tableCanvas.Padding = new Padding(3, 16, 2, 3);
        this.tableCanvas.RowCount = 1;
        this.tableCanvas.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.tableCanvas.Size = new Size(955, 255);
        this.tableCanvas.TabIndex = 0;
        this.groupBase.Controls.Add(this.buttonHeading);
        this.groupBase.Controls.Add(this.buttonGroundAlt);
        this.groupBase.Controls.Add(this.buttonGround);
        this.groupBase.Controls.Add(this.groupDir);
        this.groupBase.Controls.Add(this.buttonReady);
        this.groupBase.Controls.Add(this.buttonDoOffR);
        this.groupBase.Controls.Add(this.buttonDoonFl);
        this.groupBase.Controls.Add(this.buttonDoonTr);
        this.groupBase.Controls.Add(this.buttonDoon);
        this.groupBase.Controls.Add(this.buttonDoonBgRFr);
        this.groupBase.Controls.Add(this.buttonCrewAtFr);
        this.groupBase.Controls.Add(this.buttonGround2);
        this.groupBase.Controls.Add(this.buttonDoaFl);
        this.groupBase.Controls.Add(this.buttonDoonF);
        this.groupBase.Controls.Add(this.buttonDoonBgR);
        this.groupBase.Controls.Add(this.buttonCancelRequests);
        this.groupBase.Controls.Add(this.buttonRefuel);
        this.groupBase.Controls.Add(this.pictureGround);
        this.groupBase.Controls.Add(this.buttonDoorFl);
        this.groupBase.Controls.Add(this.buttonDpbR);
        this.groupBase.Controls.Add(this.buttonDoonBgL);
        this.groupBase.Controls.Add(this.buttonDoonBgFl);
        this.groupBase.Controls.Add(this.buttonDpb);
        this.groupBase.Controls.Add(this.imageRto);
        this.groupBase.Dock = DockStyle.Fill;
        this.groupBase.FlatStyle = FlatStyle.Flat;
        this.groupBase.Location = new Point(18, 19);
        this.groupBase.Nt = "Parking Action";
        this.groupBase.Margin = new Padding(0, 0, 3, 0);
        this.groupBase.Name = "container_base";
        this.groupBase.Size = new Size(622, 233);
        this.groupBase.TabIndex = 0;
        this.groupBase.TabStop = false;
        this.groupBase.Text = "BASE";
        this.buttonHeading.Anchor = AnchorStyles.Bottom;
        this.buttonHeading.FlatStyle = FlatStyle.Flat;
        this.buttonHeading.Location = new Point(215, 115);
        this.buttonHeading.Name = "button_heading";
        this.buttonHeading.Size = new Size(187, 26);
        this.buttonHeading.TabIndex = 3;
        this.buttonHeading.Tag = "CC_BASE_Ground";
        this.buttonHeading.UseVisualStyleBackColor = true;
        this.buttonHeading.Visible = false;
        this.buttonHeading.Click += CustomButton_Click;
        this.buttonGroundAlt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonGroundAlt.FlatStyle = FlatStyle.Flat;
        this.buttonGroundAlt.Location = new Point(29, 166);
        this.buttonGroundAlt.Name = "button_groundalt";
        this.buttonGroundAlt.Size = new Size(149, 27);
        this.buttonGroundAlt.TabIndex = 2;
        this.buttonGroundAlt.Tag = "GROUND";
        this.buttonGroundAlt.UseVisualStyleBackColor = true;
        this.buttonGroundAlt.Visible = false;
        this.buttonGroundAlt.Click += CustomButton_Click;
        this.buttonGround.Anchor = AnchorStyles.Bottom;
        this.buttonGround.FlatStyle = FlatStyle.Flat;
        this.buttonGround.Location = new Point(140, 161);
        this.buttonGround.Name = "button_ground";
        this.buttonGround.Size = new Size(232, 26);
        this.buttonGround.TabIndex = 1;
        this.buttonGround.Tag = "CC_BASE_Ground";
        this.buttonGround.UseVisualStyleBackColor = true;
        this.buttonGround.Visible = false;
        this.buttonGround.Click += CustomButton_Click;
        this.groupDir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.groupDir.Controls.Add(this.buttonDirPl);
        this.groupDir.Controls.Add(this.buttonDirMl);
        this.groupDir.Controls.Add(this.buttonDirMr);
        this.groupDir.Controls.Add(this.buttonDirMf);
        this.groupDir.FlatStyle = FlatStyle.Flat;
        this.groupDir.Location = new Point(435, 196);
        this.groupDir.Nt = "DIR";
        this.groupDir.Name = "container_dir";
        this.groupDir.Size = new Size(119, 107);
        this.groupDir.TabIndex = 10;
        this.groupDir.TabStop = false;
        this.groupDir.Text = "DIR";
        this.buttonDirPl.FlatStyle = FlatStyle.Flat;
        this.buttonDirPl.Location = new Point(29, 155);
        this.buttonDirPl.Name = "button_dirpl";
        this.buttonDirPl.Size = new Size(29, 26);
        this.buttonDirPl.TabIndex = 3;
        this.buttonDirPl.Tag = "CC_DIRPL";
        this.buttonDirPl.UseVisualStyleBackColor = true;
        this.buttonDirPl.Click += RequestButton_Click;
        this.buttonDirMl.FlatStyle = FlatStyle.Flat;
        this.buttonDirMl.Location = new Point(72, 155);
        this.buttonDirMl.Name = "button_dirml";
        this.buttonDirMl.Size = new Size(188, 188);
        this.buttonDirMl.TabIndex = 4;
        this.buttonDirMl.Tag = "CC_DIRML";
        this.buttonDirMl.UseVisualStyleBackColor = true;
        this.buttonDirMl.Click += RequestButton_Click;
        this.buttonDirMr.FlatStyle = FlatStyle.Flat;
        this.buttonDirMr.Location = new Point(270, 161);
        this.buttonDirMr.Name = "button_dirmr";
        this.buttonDirMr.Size = new Size(148, 29);
        this.buttonDirMr.TabIndex = 5;
        this.buttonDirMr.Tag = "CC_DIRMR";
        this.buttonDirMr.UseVisualStyleBackColor = true;
        this.buttonDirMr.Click += RequestButton_Click;
        this.buttonDirMf.FlatStyle = FlatStyle.Flat;
        this.buttonDirMf.Location = new Point(242, 82);
        this.buttonDirMf.Name = "button_dirmf";
        this.buttonDirMf.Size = new Size(188, 148);
        this.buttonDirMf.TabIndex = 8;
        this.buttonDirMf.Tag = "CC_DIRMF";
        this.buttonDirMf.UseVisualStyleBackColor = true;
        this.buttonDirMf.Click += RequestButton_Click;
        this.buttonReady.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonReady.FlatStyle = FlatStyle.Flat;
        this.buttonReady.Location = new Point(38, 245);
        this.buttonReady.Name = "button_ready";
        this.buttonReady.Size = new Size(185, 29);
        this.buttonReady.TabIndex = 11;
        this.buttonReady.Tag = "CC_READY";
        this.buttonReady.Text = "READY";
        this.buttonReady.UseVisualStyleBackColor = true;
        this.buttonReady.Click += RequestButton_Click;
        this.buttonDoOffR.Anchor = AnchorStyles.None;
        this.buttonDoOffR.FlatStyle = FlatStyle.Flat;
        this.buttonDoOffR.Location = new Point(165, 256);
        this.buttonDoOffR.Name = "button_dooffr";
        this.buttonDoOffR.Size = new Size(188, 233);
        this.buttonDoOffR.TabIndex = 14;
        this.buttonDoOffR.Tag = "CC_DOOFFR";
        this.buttonDoOffR.UseVisualStyleBackColor = true;
        this.buttonDoOffR.Click += RequestButton_Click;
        this.buttonDoonFl.Anchor = AnchorStyles.None;
        this.buttonDoonFl.FlatStyle = FlatStyle.Flat;
        this.buttonDoonFl.Location = new Point(358, 256);
        this.buttonDoonFl.Name = "button_doonfl";
        this.buttonDoonFl.Size = new Size(188, 188);
        this.buttonDoonFl.TabIndex = 13;
        this.buttonDoonFl.Tag = "CC_DOONFL";
        this.buttonDoonFl.UseVisualStyleBackColor = true;
        this.buttonDoonFl.Click += RequestButton_Click;
        this.buttonDoonTr.Anchor = AnchorStyles.None;
        this.buttonDoonTr.FlatStyle = FlatStyle.Flat;
        this.buttonDoonTr.Location = new Point(241, 182);
        this.buttonDoonTr.Name = "button_doontr";
        this.buttonDoonTr.Size = new Size(149, 233);
        this.buttonDoonTr.TabIndex = 7;
        this.buttonDoonTr.Tag = "CC_DOONTR";
        this.buttonDoonTr.UseVisualStyleBackColor = true;
        this.buttonDoonTr.Click += RequestButton_Click;
        this.buttonDoon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonDoon.FlatStyle = FlatStyle.Flat;
        this.buttonDoon.Location = new Point(152, 121);
        this.buttonDoon.Name = "button_doon";
        this.buttonDoon.Size = new Size(29, 149);
        this.buttonDoon.TabIndex = 21;
        this.buttonDoon.Tag = "CC_DOON";
        this.buttonDoon.UseVisualStyleBackColor = true;
        this.buttonDoon.Click += RequestButton_Click;
        this.buttonDoonBgRFr.Anchor = AnchorStyles.None;
        this.buttonDoonBgRFr.FlatStyle = FlatStyle.Flat;
        this.buttonDoonBgRFr.Location = new Point(67, 23);
        this.buttonDoonBgRFr.Name = "button_doonbgrfr";
        this.buttonDoonBgRFr.Size = new Size(148, 233);
        this.buttonDoonBgRFr.TabIndex = 17;
        this.buttonDoonBgRFr.Tag = "CC_DOONBGRFR";
        this.buttonDoonBgRFr.UseVisualStyleBackColor = true;
        this.buttonDoonBgRFr.Click += RequestButton_Click;
        this.buttonCrewAtFr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.buttonCrewAtFr.FlatStyle = FlatStyle.Flat;
        this.buttonCrewAtFr.Location = new Point(141, 139);
        this.buttonCrewAtFr.Name = "button_crewatfr";
        this.buttonCrewAtFr.Size = new Size(188, 188);
        this.buttonCrewAtFr.TabIndex = 24;
        this.buttonCrewAtFr.Tag = "CC_CREWATFR";
        this.buttonCrewAtFr.Text = "X";
        this.buttonCrewAtFr.UseVisualStyleBackColor = true;
        this.buttonCrewAtFr.Click += RequestButton_Click;
        this.buttonGround2.Anchor = AnchorStyles.Left;
        this.buttonGround2.FlatStyle = FlatStyle.Flat;
        this.buttonGround2.Location = new Point(76, 161);
        this.buttonGround2.Name = "button_ground2";
        this.buttonGround2.Size = new Size(122, 233);
        this.buttonGround2.TabIndex = 42;
        this.buttonGround2.Tag = "CC_REQUEST";
        this.buttonGround2.Text = "REFUEL";
        this.buttonGround2.UseVisualStyleBackColor = true;
        this.buttonGround2.Click += RequestButton_Click;
        this.buttonDoaFl.Anchor = AnchorStyles.Bottom;
        this.buttonDoaFl.FlatStyle = FlatStyle.Flat;
        this.buttonDoaFl.Location = new Point(186, 87);
        this.buttonDoaFl.Name = "button_doafl";
        this.buttonDoaFl.Size = new Size(149, 149);
        this.buttonDoaFl.TabIndex = 12;
        this.buttonDoaFl.Tag = "CC_DOAFL";
        this.buttonDoaFl.UseVisualStyleBackColor = true;
        this.buttonDoaFl.Click += RequestButton_Click;
        this.buttonDoonF.Anchor = AnchorStyles.None;
        this.buttonDoonF.FlatStyle = FlatStyle.Flat;
        this.buttonDoonF.Location = new Point(29, 98);
        this.buttonDoonF.Name = "button_doonf";
        this.buttonDoonF.Size = new Size(148, 29);
        this.buttonDoonF.TabIndex = 16;
        this.buttonDoonF.Tag = "CC_DOONF";
        this.buttonDoonF.UseVisualStyleBackColor = true;
        this.buttonDoonF.Click += RequestButton_Click;
        this.buttonDoonBgR.Anchor = AnchorStyles.Bottom;
        this.buttonDoonBgR.FlatStyle = FlatStyle.Flat;
        this.buttonDoonBgR.Location = new Point(181, 82);
        this.buttonDoonBgR.Name = "button_doonbgr";
        this.buttonDoonBgR.Size = new Size(29, 148);
        this.buttonDoonBgR.TabIndex = 20;
        this.buttonDoonBgR.Tag = "CC_DOONBGR";
        this.buttonDoonBgR.UseVisualStyleBackColor = true;
        this.buttonDoonBgR.Click += RequestButton_Click;
        this.buttonCancelRequests.FlatStyle = FlatStyle.Flat;
        this.buttonCancelRequests.Location = new Point(29, 115);
        this.buttonCancelRequests.Name = "button_cr";
        this.buttonCancelRequests.Size = new Size(209, 87);
        this.buttonCancelRequests.TabIndex = 6;
        this.buttonCancelRequests.Tag = "CC_CANCELREQUEST";
        this.buttonCancelRequests.Text = "CANCEL REQUESTS";
        this.buttonCancelRequests.UseVisualStyleBackColor = true;
        this.buttonCancelRequests.Click += RequestButton_Click;
        this.buttonRefuel.Anchor = AnchorStyles.Right;
        this.buttonRefuel.FlatStyle = FlatStyle.Flat;
        this.buttonRefuel.Location = new Point(29, 39);
        this.buttonRefuel.Name = "button_refuel";
        this.buttonRefuel.Size = new Size(188, 188);
        this.buttonRefuel.TabIndex = 15;
        this.buttonRefuel.Tag = "CC_REFUEL";
        this.buttonRefuel.UseVisualStyleBackColor = true;
        this.buttonRefuel.Click += RequestButton_Click;
        this.pictureGround.Anchor = AnchorStyles.Bottom;
        this.pictureGround.Location = new Point(215, 228);
        this.pictureGround.Name = "img_ground";
        this.pictureGround.Size = new Size(183, 188);
        this.pictureGround.TabIndex = 3;
        this.pictureGround.TabStop = false;
        this.pictureGround.Paint += PictureGround_Paint;
        this.buttonDoorFl.Anchor = AnchorStyles.None;
        this.buttonDoorFl.FlatStyle = FlatStyle.Flat;
        this.buttonDoorFl.Location = new Point(84, 88);
        this.buttonDoorFl.Name = "button_drfl";
        this.buttonDoorFl.Size = new Size(148, 188);
        this.buttonDoorFl.TabIndex = 9;
        this.buttonDoorFl.Tag = "CC_DOORFL";
        this.buttonDoorFl.UseVisualStyleBackColor = true;
        this.buttonDoorFl.Click += RequestButton_Click;
        this.buttonDpbR.Anchor = AnchorStyles.None;
        this.buttonDpbR.FlatStyle = FlatStyle.Flat;
        this.buttonDpbR.Location = new Point(123, 223);
        this.buttonDpbR.Name = "button_dpbr";
        this.buttonDpbR.Size = new Size(148, 149);
        this.buttonDpbR.TabIndex = 23;
        this.buttonDpbR.Tag = "CC_DPBR";
        this.buttonDpbR.UseVisualStyleBackColor = true;
        this.buttonDpbR.Click += RequestButton_Click;
        this.buttonDoonBgL.Anchor = AnchorStyles.None;
        this.buttonDoonBgL.FlatStyle = FlatStyle.Flat;
        this.buttonDoonBgL.Location = new Point(14, 256);
        this.buttonDoonBgL.Name = "button_doonbgl";
        this.buttonDoonBgL.Size = new Size(29, 149);
        this.buttonDoonBgL.TabIndex = 18;
        this.buttonDoonBgL.Tag = "CC_DOONBGL";
        this.buttonDoonBgL.UseVisualStyleBackColor = true;
        this.buttonDoonBgL.Click += RequestButton_Click;
        this.buttonDoonBgFl.Anchor = AnchorStyles.None;
        this.buttonDoonBgFl.FlatStyle = FlatStyle.Flat;
        this.buttonDoonBgFl.Location = new Point(193, 256);
        this.buttonDoonBgFl.Name = "button_doonbgfl";
        this.buttonDoonBgFl.Size = new Size(148, 188);
        this.buttonDoonBgFl.TabIndex = 19;
        this.buttonDoonBgFl.Tag = "CC_DOONBGFL";
        this.buttonDoonBgFl.UseVisualStyleBackColor = true;
        this.buttonDoonBgFl.Click += RequestButton_Click;
        this.buttonDpb.Anchor = AnchorStyles.None;
        this.buttonDpb.FlatStyle = FlatStyle.Flat;
        this.buttonDpb.Location = new Point(37, 270);
        this.buttonDpb.Name = "button_dpb";
        this.buttonDpb.Size = new Size(149, 188);
        this.buttonDpb.TabIndex = 22;
        this.buttonDpb.Tag = "CC_DPB";
        this.buttonDpb.UseVisualStyleBackColor = true;
        this.buttonDpb.Click += RequestButton_Click;
        this.imageRto.Anchor = AnchorStyles.None;
        this.imageRto.Location = new Point(104, 143);
        this.imageRto.Name = "img_rto";
        this.imageRto.Size = new Size(89, 45);
        this.imageRto.SizeMode = PictureBoxSizeMode.CenterImage;
        this.imageRto.TabIndex = 25;
        this.imageRto.TabStop = false;
        this.groupRamp.Controls.Add(this.labelStartEngines);
        this.groupRamp.Controls.Add(this.labelSendCrew);
        this.groupRamp.Controls.Add(this.labelCameraRefresh);
        this.groupRamp.Controls.Add(this.labelChocks);
        this.groupRamp.Controls.Add(this.labelFf);
        this.groupRamp.Controls.Add(this.labelParkBrake);
        this.groupRamp.Controls.Add(this.labelBs);
        this.groupRamp.Controls.Add(this.labelGpu);
        this.groupRamp.Controls.Add(this.labelSetAutobrake);
        this.groupRamp.Controls.Add(this.labelClimbOut);
        this.groupRamp.Controls.Add(this.labelClimbIn);
        this.groupRamp.Controls.Add(this.labelCockpitView);
        this.groupRamp.Controls.Add(this.buttonRampCsFl);
        this.groupRamp.Controls.Add(this.buttonRampFfFl);
        this.groupRamp.Controls.Add(this.imageTaxi2);
        this.groupRamp.Controls.Add(this.buttonCancelRtoArrest);
        this.groupRamp.Controls.Add(this.buttonTakePilot);
        this.groupRamp.Controls.Add(this.buttonRejectTakeoff);
        this.groupRamp.Controls.Add(this.buttonStartingAl);
        this.groupRamp.Controls.Add(this.buttonPushbackStatusFl);
        this.groupRamp.Controls.Add(this.buttonEnginesStopFl);
        this.groupRamp.Controls.Add(this.buttonStartBackFl);
        this.groupRamp.Controls.Add(this.buttonRampRto);
        this.groupRamp.Controls.Add(this.buttonStartEngineAll);
        this.groupRamp.Controls.Add(this.buttonReadyToTaxi);
        this.groupRamp.Controls.Add(this.buttonTaxiingFl);
        this.groupRamp.Controls.Add(this.buttonParkBrakeFl);
        this.groupRamp.Controls.Add(this.buttonRampDepartBrake);
        this.groupRamp.Controls.Add(this.imageTaxi);
        this.groupRamp.Controls.Add(this.imageRto2);
        this.groupRamp.Dock = DockStyle.Fill;
        this.groupRamp.FlatStyle = FlatStyle.Flat;
        this.groupRamp.Location = new Point(637, 19);
        this.groupRamp.Nt = "Ramp Manager";
        this.groupRamp.Margin = new Padding(12, 0, 0, 0);
        this.groupRamp.Name = "container_rmp";
        this.groupRamp.Size = new Size(1902, 236);
        this.groupRamp.TabIndex = 1;
        this.groupRamp.TabStop = false;
        this.groupRamp.Text = "RMP";
        this.labelStartEngines.Anchor = AnchorStyles.None;
        this.labelStartEngines.Location = new Point(109, 98);
        this.labelStartEngines.Name = "button_rmpstartengines";
        this.labelStartEngines.Size = new Size(169, 29);
        this.labelStartEngines.TabIndex = 4;
        this.labelStartEngines.Text = "START ENGINES";
        this.labelStartEngines.TextAlign = ContentAlignment.TopCenter;
        this.labelSendCrew.Anchor = AnchorStyles.None;
        this.labelSendCrew.Location = new Point(88, 166);
        this.labelSendCrew.Name = "button_rmpsendcrew";
        this.labelSendCrew.Size = new Size(211, 26);
        this.labelSendCrew.TabIndex = 3;
        this.labelSendCrew.Text = "SEND CREW";
        this.labelCameraRefresh.Anchor = AnchorStyles.None;
        this.labelCameraRefresh.Location = new Point(42, 131);
        this.labelCameraRefresh.Name = "button_rmpcamrefresh";
        this.labelCameraRefresh.Size = new Size(271, 29);
        this.labelCameraRefresh.TabIndex = 21;
        this.labelCameraRefresh.Text = "CAMERA REFRESH";
        this.labelChocks.Anchor = AnchorStyles.None;
        this.labelChocks.Location = new Point(145, 121);
        this.labelChocks.Name = "button_rmpchocks";
        this.labelChocks.Size = new Size(187, 149);
        this.labelChocks.TabIndex = 19;
        this.labelChocks.Text = "CHOCKS";
        this.labelFf.Anchor = AnchorStyles.None;
        this.labelFf.Location = new Point(93, 247);
        this.labelFf.Name = "button_rmpff";
        this.labelFf.Size = new Size(149, 203);
        this.labelFf.TabIndex = 12;
        this.labelFf.Text = "FF";
        this.labelParkBrake.Anchor = AnchorStyles.None;
        this.labelParkBrake.Location = new Point(243, 128);
        this.labelParkBrake.Name = "button_rmpparkbrake";
        this.labelParkBrake.Size = new Size(219, 208);
        this.labelParkBrake.TabIndex = 22;
        this.labelParkBrake.Text = "PARK BRAKE";
        this.labelParkBrake.TextAlign = ContentAlignment.BottomLeft;
        this.labelBs.Anchor = AnchorStyles.Bottom;
        this.labelBs.Location = new Point(227, 186);
        this.labelBs.Name = "button_rmpbs";
        this.labelBs.Size = new Size(21, 26);
        this.labelBs.TabIndex = 25;
        this.labelBs.Text = "BS";
        this.labelBs.TextAlign = ContentAlignment.MiddleRight;
        this.labelGpu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.labelGpu.Location = new Point(34, 177);
        this.labelGpu.Name = "button_rmpgpu";
        this.labelGpu.Size = new Size(204, 26);
        this.labelGpu.TabIndex = 2;
        this.labelGpu.Text = "GROUND ELECTRICITY";
        this.labelSetAutobrake.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.labelSetAutobrake.Location = new Point(202, 86);
        this.labelSetAutobrake.Name = "button_rmpsetautobrake";
        this.labelSetAutobrake.Size = new Size(25, 58);
        this.labelSetAutobrake.TabIndex = 20;
        this.labelSetAutobrake.Text = "LAST";
        this.labelSetAutobrake.TextAlign = ContentAlignment.BottomLeft;
        this.labelClimbOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.labelClimbOut.Location = new Point(73, 80);
        this.labelClimbOut.Name = "button_rmpclimbout";
        this.labelClimbOut.Size = new Size(25, 58);
        this.labelClimbOut.TabIndex = 15;
        this.labelClimbOut.Text = "U";
        this.labelClimbIn.Anchor = AnchorStyles.Right;
        this.labelClimbIn.Location = new Point(37, 187);
        this.labelClimbIn.Name = "button_rmpclimbin";
        this.labelClimbIn.Size = new Size(204, 149);
        this.labelClimbIn.TabIndex = 14;
        this.labelClimbIn.Text = "CLIMB INTO SEAT";
        this.labelClimbIn.TextAlign = ContentAlignment.TopCenter;
        this.labelCockpitView.Anchor = AnchorStyles.Right;
        this.labelCockpitView.Location = new Point(109, 73);
        this.labelCockpitView.Name = "button_rmpcockpitview";
        this.labelCockpitView.Size = new Size(204, 149);
        this.labelCockpitView.TabIndex = 1;
        this.labelCockpitView.Text = "COCKPIT VIEW";
        this.labelCockpitView.TextAlign = ContentAlignment.TopCenter;
        this.buttonRampCsFl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.buttonRampCsFl.Enabled = false;
        this.buttonRampCsFl.FlatStyle = FlatStyle.Flat;
        this.buttonRampCsFl.Location = new Point(146, 216);
        this.buttonRampCsFl.Name = "button_rmpcsfl";
        this.buttonRampCsFl.Size = new Size(21, 233);
        this.buttonRampCsFl.TabIndex = 16;
        this.buttonRampCsFl.Tag = "CC_RMPCSFL";
        this.buttonRampCsFl.UseVisualStyleBackColor = true;
        this.buttonRampCsFl.Click += RampButton_Click;
        this.buttonRampFfFl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonRampFfFl.Enabled = false;
        this.buttonRampFfFl.FlatStyle = FlatStyle.Flat;
        this.buttonRampFfFl.Location = new Point(15, 147);
        this.buttonRampFfFl.Name = "button_rmpfffl";
        this.buttonRampFfFl.Size = new Size(149, 188);
        this.buttonRampFfFl.TabIndex = 13;
        this.buttonRampFfFl.Tag = "CC_RMPFFFL";
        this.buttonRampFfFl.UseVisualStyleBackColor = true;
        this.buttonRampFfFl.Click += RampButton_Click;
        this.imageTaxi2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.imageTaxi2.Location = new Point(89, 125);
        this.imageTaxi2.Name = "img_taxi2";
        this.imageTaxi2.Size = new Size(98, 108);
        this.imageTaxi2.SizeMode = PictureBoxSizeMode.Zoom;
        this.imageTaxi2.TabIndex = 23;
        this.imageTaxi2.TabStop = false;
        this.buttonCancelRtoArrest.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.buttonCancelRtoArrest.Enabled = false;
        this.buttonCancelRtoArrest.FlatStyle = FlatStyle.Flat;
        this.buttonCancelRtoArrest.Location = new Point(228, 86);
        this.buttonCancelRtoArrest.Name = "button_cancelrtoarrest";
        this.buttonCancelRtoArrest.Size = new Size(82, 58);
        this.buttonCancelRtoArrest.TabIndex = 21;
        this.buttonCancelRtoArrest.Tag = "basefunction_CancelRTOArrest";
        this.buttonCancelRtoArrest.Text = "ARRESTED";
        this.buttonCancelRtoArrest.UseVisualStyleBackColor = true;
        this.buttonCancelRtoArrest.Click += CancelRtoArrestButton_Click;
        this.buttonTakePilot.FlatStyle = FlatStyle.Flat;
        this.buttonTakePilot.Location = new Point(121, 98);
        this.buttonTakePilot.Name = "button_takepilot";
        this.buttonTakePilot.Size = new Size(82, 63);
        this.buttonTakePilot.TabIndex = 22;
        this.buttonTakePilot.Text = "Take Co-Pilot";
        this.buttonTakePilot.UseVisualStyleBackColor = true;
        this.buttonTakePilot.Click += TakePilotButton_Click;
        this.buttonRejectTakeoff.Enabled = false;
        this.buttonRejectTakeoff.FlatStyle = FlatStyle.Flat;
        this.buttonRejectTakeoff.Location = new Point(97, 98);
        this.buttonRejectTakeoff.Name = "button_rejecttakeoff";
        this.buttonRejectTakeoff.Size = new Size(112, 58);
        this.buttonRejectTakeoff.TabIndex = 24;
        this.buttonRejectTakeoff.Tag = "basefunction_CancelRTOArrest";
        this.buttonRejectTakeoff.Text = "REJECT";
        this.buttonRejectTakeoff.UseVisualStyleBackColor = true;
        this.buttonRejectTakeoff.Click += RejectTakeoffButton_Click;
        this.buttonStartingAl.Anchor = AnchorStyles.None;
        this.buttonStartingAl.Enabled = false;
        this.buttonStartingAl.FlatStyle = FlatStyle.Flat;
        this.buttonStartingAl.Location = new Point(38, 137);
        this.buttonStartingAl.Name = "button_startingal";
        this.buttonStartingAl.Size = new Size(213, 29);
        this.buttonStartingAl.TabIndex = 25;
        this.buttonStartingAl.Tag = "CC_RMPSTARTINGAL";
        this.buttonStartingAl.UseVisualStyleBackColor = true;
        this.buttonStartingAl.Click += RampButton_Click;
        this.buttonPushbackStatusFl.Anchor = AnchorStyles.None;
        this.buttonPushbackStatusFl.Enabled = false;
        this.buttonPushbackStatusFl.FlatStyle = FlatStyle.Flat;
        this.buttonPushbackStatusFl.Location = new Point(357, 68);
        this.buttonPushbackStatusFl.Name = "button_pushbackstatusfl";
        this.buttonPushbackStatusFl.Size = new Size(29, 148);
        this.buttonPushbackStatusFl.TabIndex = 15;
        this.buttonPushbackStatusFl.Tag = "CC_RMPPBFL";
        this.buttonPushbackStatusFl.UseVisualStyleBackColor = true;
        this.buttonPushbackStatusFl.Click += RampButton_Click;
        this.buttonEnginesStopFl.Anchor = AnchorStyles.None;
        this.buttonEnginesStopFl.Enabled = false;
        this.buttonEnginesStopFl.FlatStyle = FlatStyle.Flat;
        this.buttonEnginesStopFl.Location = new Point(109, 73);
        this.buttonEnginesStopFl.Name = "button_enginesstopfl";
        this.buttonEnginesStopFl.Size = new Size(213, 29);
        this.buttonEnginesStopFl.TabIndex = 20;
        this.buttonEnginesStopFl.Tag = "CC_TAXIFL";
        this.buttonEnginesStopFl.UseVisualStyleBackColor = true;
        this.buttonEnginesStopFl.Click += RampButton_Click;
        this.buttonStartBackFl.Anchor = AnchorStyles.None;
        this.buttonStartBackFl.Enabled = false;
        this.buttonStartBackFl.FlatStyle = FlatStyle.Flat;
        this.buttonStartBackFl.Location = new Point(77, 190);
        this.buttonStartBackFl.Name = "button_startbackfl";
        this.buttonStartBackFl.Size = new Size(29, 188);
        this.buttonStartBackFl.TabIndex = 23;
        this.buttonStartBackFl.Tag = "CC_RMPBACKATCFL";
        this.buttonStartBackFl.UseVisualStyleBackColor = true;
        this.buttonStartBackFl.Click += RampButton_Click;
        this.buttonRampRto.Anchor = AnchorStyles.None;
        this.buttonRampRto.Enabled = false;
        this.buttonRampRto.FlatStyle = FlatStyle.Flat;
        this.buttonRampRto.Location = new Point(49, 172);
        this.buttonRampRto.Name = "button_ramprto";
        this.buttonRampRto.Size = new Size(197, 233);
        this.buttonRampRto.TabIndex = 22;
        this.buttonRampRto.Tag = "CC_RAMPRTO";
        this.buttonRampRto.UseVisualStyleBackColor = true;
        this.buttonRampRto.Click += RampButton_Click;
        this.buttonStartEngineAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonStartEngineAll.Enabled = false;
        this.buttonStartEngineAll.FlatStyle = FlatStyle.Flat;
        this.buttonStartEngineAll.Location = new Point(112, 247);
        this.buttonStartEngineAll.Name = "button_startengineall";
        this.buttonStartEngineAll.Size = new Size(149, 108);
        this.buttonStartEngineAll.TabIndex = 19;
        this.buttonStartEngineAll.Tag = "CC_STARTENGINEALL";
        this.buttonStartEngineAll.UseVisualStyleBackColor = true;
        this.buttonStartEngineAll.Click += RampButton_Click;
        this.buttonReadyToTaxi.Anchor = AnchorStyles.None;
        this.buttonReadyToTaxi.Enabled = false;
        this.buttonReadyToTaxi.FlatStyle = FlatStyle.Flat;
        this.buttonReadyToTaxi.Location = new Point(29, 144);
        this.buttonReadyToTaxi.Name = "button_ready2taxi";
        this.buttonReadyToTaxi.Size = new Size(213, 149);
        this.buttonReadyToTaxi.TabIndex = 27;
        this.buttonReadyToTaxi.Tag = "CC_READYTAXI";
        this.buttonReadyToTaxi.UseVisualStyleBackColor = true;
        this.buttonReadyToTaxi.Click += RampButton_Click;
        this.buttonTaxiingFl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.buttonTaxiingFl.Enabled = false;
        this.buttonTaxiingFl.FlatStyle = FlatStyle.Flat;
        this.buttonTaxiingFl.Location = new Point(38, 73);
        this.buttonTaxiingFl.Name = "button_taxiingfl";
        this.buttonTaxiingFl.Size = new Size(29, 197);
        this.buttonTaxiingFl.TabIndex = 18;
        this.buttonTaxiingFl.Tag = "CC_TAXIINGFL";
        this.buttonTaxiingFl.UseVisualStyleBackColor = true;
        this.buttonTaxiingFl.Click += RampButton_Click;
        this.buttonParkBrakeFl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.buttonParkBrakeFl.Enabled = false;
        this.buttonParkBrakeFl.FlatStyle = FlatStyle.Flat;
        this.buttonParkBrakeFl.Location = new Point(124, 223);
        this.buttonParkBrakeFl.Name = "button_parkbrakefl";
        this.buttonParkBrakeFl.Size = new Size(26, 233);
        this.buttonParkBrakeFl.TabIndex = 17;
        this.buttonParkBrakeFl.Tag = "CC_RMPPBFL";
        this.buttonParkBrakeFl.UseVisualStyleBackColor = true;
        this.buttonParkBrakeFl.Click += RampButton_Click;
        this.buttonRampDepartBrake.Anchor = AnchorStyles.Right;
        this.buttonRampDepartBrake.Enabled = false;
        this.buttonRampDepartBrake.FlatStyle = FlatStyle.Flat;
        this.buttonRampDepartBrake.Location = new Point(145, 239);
        this.buttonRampDepartBrake.Name = "button_rampdepartbrake";
        this.buttonRampDepartBrake.Size = new Size(29, 188);
        this.buttonRampDepartBrake.TabIndex = 26;
        this.buttonRampDepartBrake.Tag = "CC_RAMPDEPARTBRAKE";
        this.buttonRampDepartBrake.UseVisualStyleBackColor = true;
        this.buttonRampDepartBrake.Click += RampButton_Click;
        this.imageTaxi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.imageTaxi.Location = new Point(34, 82);
        this.imageTaxi.Name = "img_taxi";
        this.imageTaxi.Size = new Size(51, 147);
        this.imageTaxi.SizeMode = PictureBoxSizeMode.Zoom;
        this.imageTaxi.TabIndex = 18;
        this.imageTaxi.TabStop = false;
        this.imageRto2.Anchor = AnchorStyles.None;
        this.imageRto2.Location = new Point(109, 131);
        this.imageRto2.Name = "img_rto2";
        this.imageRto2.Size = new Size(126, 95);
        this.imageRto2.SizeMode = PictureBoxSizeMode.CenterImage;
        this.imageRto2.TabIndex = 19;
        this.imageRto2.TabStop = false;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Black;
        this.Controls.Add(this.tableCanvas);
        this.Font = new Font("Calibri", 14.55f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.ForeColor = Color.White;
        this.Name = "dRd";
        this.Size = new Size(1901, 255);
        this.Load += OnControlLoad;
        this.tableCanvas.ResumeLayout(false);
        this.groupBase.ResumeLayout(false);
        this.groupDir.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.pictureGround).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.imageRto).EndInit();
        this.groupRamp.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.imageTaxi2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.imageTaxi).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.imageRto2).EndInit();
        ResumeLayout(false);
    }
}
