using System;
using System.Drawing;
using System.Windows.Forms;
using fa = LocalizedResources;

internal partial class FlightControl : Uw
{
    private bool toggleActive;
    private System.ComponentModel.IContainer components = null;
    private gdc indicatorA4;
    private wdb labelA4;
    private gdc indicatorA3;
    private wdb labelA3;
    private gdc indicatorA2;
    private wdb labelA2;
    private gdc indicatorA5;
    private wdb labelA5;
    private gdc indicatorA1;
    private wdb labelA1;
    private cad toggleButton;
    private cad commandButton;
    private qbc commandGroup;
    private gdc overallIndicator;
    private wdb overallStatusLabel;
    private qbc connectionGroup;
    private gdc connectionIndicator;
    private wdb connectionStatusLabel;
    private cad connectButton;
    private qbc legendGroup;
    private gdc legendIndicatorRed;
    private wdb legendLabelRed;
    private gdc legendIndicatorGreen;
    private wdb legendLabelGreen;
    private gdc legendIndicatorYellow;
    private wdb legendLabelYellow;
    private gdc legendIndicatorGray;
    private wdb legendLabelGray;
    private qbc selectionGroup;
    private cad selectButton;
    private wdb selectionLabel;
    private J0 selectionComboBox;
    private wdb infoLabel;
    private wdb infoTitleLabel;
    private qbc statusGroupC;
    private qbc statusGroupB;
    private qbc statusGroupA;
    private gdc indicatorC1;
    private gdc indicatorC2;
    private wdb labelC1;
    private gdc indicatorC3;
    private gdc indicatorC4;
    private wdb labelC2;
    private wdb labelC3;
    private gdc indicatorC5;
    private gdc indicatorC6;
    private wdb labelC4;
    private wdb labelC5;
    private gdc indicatorC7;
    private gdc indicatorC8;
    private wdb labelC6;
    private wdb labelC7;
    private wdb labelC8;
    private gdc indicatorC9;
    private wdb labelC9;
    private gdc indicatorC10;
    private wdb labelC10;
    private gdc indicatorB1;
    private gdc indicatorB2;
    private wdb labelB1;
    private gdc indicatorB3;
    private gdc indicatorB4;
    private wdb labelB2;
    private wdb labelB3;
    private gdc indicatorB5;
    private gdc indicatorB6;
    private wdb labelB4;
    private wdb labelB5;
    private gdc indicatorB7;
    private gdc indicatorB8;
    private wdb labelB6;
    private wdb labelB7;
    private wdb labelB8;
    private gdc indicatorB9;
    private wdb labelB9;
    private gdc indicatorB10;
    private wdb labelB10;
    private uub logoPictureBox;
    private wdb unavailableLabel;
    private readonly s4A controller = s4A.eoe;

    public FlightControl()
    {
        if (!DesignMode) b.Su(Module1.aah<string>(3784046001u));
        InitializeComponent();
    }

    private void FlightControl_Load(object sender, EventArgs e)
    {
        // Subscriptions and the first refresh are skipped in the designer, where the controller
        // and feature services are not meant to run.
        if (DesignMode) return;
        // Any failure while wiring events is logged rather than rethrown, so the page still loads;
        // handlers attached before the failure stay attached.
        try
        {
            // Both feature events lead to the same availability refresh, so a reload and an
            // incremental change have the same effect on the page.
            aB.DLb.BBe += OnFeaturesChanged;
            aB.DLb.lwA += OnFeaturesReloaded;
            controller.qg  += OnStateChanged;
            controller.iPB += OnStatusChanged;
            controller.wwA += OnConnectionChanged;
            controller.d9B += OnInfoChanged;
            controller.ICB += OnSelectionListChanged;
            // Handlers are attached before the first reset and availability check, so a change
            // raised during those calls is still shown.
            ResetIndicators();
            UpdateAvailability();
        }
        catch (Exception ex)
        {
            apw.Error(ex, Module1.aaj<string>(3932851462u));
        }
    }

    /// <summary>
    /// Enables or disables the controls for the controller's current state. When that state is off,
    /// every light also returns to its reset colour.
    /// </summary>
    private void OnStateChanged()
    {
        // Controller events may be raised off the UI thread. BeginInvoke queues the handler on the
        // UI thread without blocking the raiser.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnStateChanged));
            return;
        }
        if (controller.eny)
        {
            selectionComboBox.Enabled = Module1.aaj<int>(3076691842u) != 0;
            // The select button is only re-enabled when the combo box already holds a selection
            // past the threshold, matching the rule in the index-changed handler.
            if (selectionComboBox.SelectedIndex > Module1.aaj<int>(2984463996u))
            {
                selectButton.Enabled = Module1.aaj<int>(3076691842u) != 0;
            }
            toggleButton.Enabled = Module1.aah<int>(451299942u) != 0;
            commandButton.Enabled = Module1.aah<int>(451299942u) != 0;
            connectButton.Enabled = Module1.aag<int>(1662171730u) != 0;
        }
        else
        {
            selectionComboBox.Enabled = Module1.aah<int>(3565394504u) != 0;
            selectButton.Enabled = Module1.aai<int>(3023941536u) != 0;
            toggleButton.Enabled = Module1.aaj<int>(91014720u) != 0;
            commandButton.Enabled = Module1.aah<int>(3565394504u) != 0;
            connectButton.Enabled = Module1.aag<int>(2658203776u) != 0;
            ResetIndicators();
        }
    }

    private void OnFeaturesChanged()
    {
        UpdateAvailability();
    }

    private void OnFeaturesReloaded()
    {
        UpdateAvailability();
    }

    /// <summary>
    /// Turns the overlay label, every group, the logo image and the controller on or off together,
    /// so the page never shows as partly available.
    /// </summary>
    private void UpdateAvailability()
    {
        if (aB.DLb.Wgb.eyj.wKA())
        {
            H0B.eyD(unavailableLabel);
            selectionGroup.Enabled = Module1.aah<int>(451299942u) != 0;
            commandGroup.Enabled = Module1.aag<int>(1662171730u) != 0;
            connectionGroup.Enabled = Module1.aag<int>(1662171730u) != 0;
            statusGroupC.Enabled = Module1.aaj<int>(3076691842u) != 0;
            statusGroupB.Enabled = Module1.aah<int>(451299942u) != 0;
            statusGroupA.Enabled = Module1.aai<int>(3479410234u) != 0;
            legendGroup.Enabled = Module1.aai<int>(3479410234u) != 0;
            logoPictureBox.Image = fa.coc;
            controller.Ff();
        }
        else
        {
            H0B.xDc(unavailableLabel);
            selectionGroup.Enabled = Module1.aag<int>(2658203776u) != 0;
            commandGroup.Enabled = Module1.aak<int>(772084507u) != 0;
            connectionGroup.Enabled = Module1.aak<int>(772084507u) != 0;
            statusGroupC.Enabled = Module1.aak<int>(772084507u) != 0;
            statusGroupB.Enabled = Module1.aah<int>(3565394504u) != 0;
            statusGroupA.Enabled = Module1.aai<int>(3023941536u) != 0;
            legendGroup.Enabled = Module1.aai<int>(3023941536u) != 0;
            // When the feature is unavailable, the logo shows a derived copy of the image instead
            // of the original.
            logoPictureBox.Image = gdb.RxA(fa.coc);
            controller.eA();
        }
    }

    private void ResetIndicators()
    {
        ResetGroupIndicators(statusGroupC);
        ResetGroupIndicators(statusGroupB);
        ResetGroupIndicators(statusGroupA);
        overallIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aag<int>(2658203776u));
        overallStatusLabel.Text = Module1.aak<string>(3874205787u);
        connectionIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aak<int>(772084507u));
        connectionIndicator.Text = Module1.aaj<string>(3926041344u);
        legendIndicatorGray.BackColor = GetStatusColor((s4A.evC)Module1.aaj<int>(91014720u));
        legendIndicatorYellow.BackColor = GetStatusColor((s4A.evC)Module1.aak<int>(2414735594u));
        legendIndicatorGreen.BackColor = GetStatusColor((s4A.evC)Module1.aak<int>(237555913u));
        legendIndicatorRed.BackColor = GetStatusColor((s4A.evC)Module1.aah<int>(3995308272u));
    }

    /// <summary>
    /// Only indicator children are recoloured; labels and any other controls in the group keep
    /// their colours.
    /// </summary>
    private void ResetGroupIndicators(qbc group)
    {
        foreach (object control in group.Controls)
        {
            var indicator = control as gdc;
            if (indicator != null)
            {
                indicator.BackColor = GetStatusColor((s4A.evC)Module1.aah<int>(3565394504u));
            }
        }
    }

    /// <summary>
    /// Recomputes the overall light and both buttons from every component's status. Each flag
    /// starts at a default and any single matching entry can flip it, so one component is enough to
    /// mark the whole unit abnormal.
    /// </summary>
    private void OnStatusChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnStatusChanged));
            return;
        }

        bool anyAbnormal = Module1.aah<int>(3565394504u) != 0;
        bool commandEnabled = Module1.aai<int>(3023941536u) != 0;
        bool toggleEnabled = Module1.aag<int>(2658203776u) != 0;
        bool toggleOn = Module1.aag<int>(2658203776u) != 0;

        foreach (var entry in controller.tVB)
        {
            gdc indicator = GetIndicator(entry.Key);
            // A status with no mapped light is logged and skipped, so unknown components never
            // stop the other lights from updating.
            if (indicator == null)
            {
                apw.Info(Module1.aaj<string>(3635087972u));
            }
            else
            {
                indicator.BackColor = GetStatusColor(entry.Value.ceC);
                if ((int)entry.Value.ceC != Module1.aaj<int>(2984463996u))
                    anyAbnormal = Module1.aah<int>(451299942u) != 0;
                if ((int)entry.Value.ceC == Module1.aai<int>(3479410234u))
                    commandEnabled = Module1.aag<int>(1662171730u) != 0;
                if ((int)entry.Value.ceC == Module1.aah<int>(4048352429u))
                    toggleEnabled = Module1.aag<int>(1662171730u) != 0;
                if ((int)entry.Value.ceC == Module1.aah<int>(3995308272u))
                    toggleOn = Module1.aah<int>(451299942u) != 0;
            }
        }

        if (anyAbnormal)
        {
            overallIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aai<int>(3479410234u));
            overallStatusLabel.Text = Module1.aai<string>(2374782148u);
        }
        else
        {
            overallIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aaj<int>(91014720u));
            overallStatusLabel.Text = Module1.aag<string>(3731622848u);
        }

        commandButton.Enabled = commandEnabled;

        // An active toggle takes precedence: the button is enabled with its active caption
        // whatever toggleEnabled computed.
        if (toggleOn)
        {
            // toggleActive is what the click handler reads to choose which command to send, so it
            // must be kept in step with the caption.
            toggleActive = Module1.aai<int>(3479410234u) != 0;
            toggleButton.Text = Module1.aai<string>(1738632808u);
            toggleButton.Enabled = Module1.aak<int>(237555913u) != 0;
        }
        else
        {
            toggleActive = Module1.aai<int>(3023941536u) != 0;
            toggleButton.Text = Module1.aaj<string>(725554252u);
            toggleButton.Enabled = toggleEnabled;
        }
    }

    /// <summary>
    /// Maps a component to its light using two contiguous ranges of enum values, each measured from
    /// its own base. A value outside both ranges returns null, which callers must handle.
    /// </summary>
    private gdc GetIndicator(s4A.WGB component)
    {
        switch ((int)component - Module1.aak<int>(237555913u))
        {
            case 0: return indicatorC9;
            case 1: return indicatorC10;
            case 2: return indicatorB9;
            case 3: return indicatorB10;
            case 4: return indicatorC8;
            case 5: return indicatorB8;
            case 6: return indicatorC6;
            case 7: return indicatorB6;
        }
        switch ((int)component - Module1.aah<int>(4208875028u))
        {
            case 0: return indicatorC4;
            case 1: return indicatorC1;
            case 2: return indicatorB4;
            case 3: return indicatorB1;
            case 4: return indicatorC7;
            case 5: return indicatorB7;
            case 6: return indicatorC5;
            case 7: return indicatorB5;
            case 8: return indicatorC3;
            case 9: return indicatorB3;
            case 10: return indicatorA4;
            case 11: return indicatorA3;
            case 12: return indicatorA5;
            case 13: return indicatorA2;
            case 14: return indicatorA1;
            case 15: return indicatorC2;
            case 16: return indicatorB2;
        }
        return null;
    }

    /// <summary>
    /// Colours come from a named lookup. Any status outside the four handled values throws, so a
    /// new status value needs a case here first.
    /// </summary>
    private Color GetStatusColor(s4A.evC status)
    {
        switch (status)
        {
            case s4A.evC.frB:
                return aB.k2B.C5A.Vw[Module1.aaj<string>(1598414368u)];
            case s4A.evC.yAc:
                return aB.k2B.C5A.Vw[Module1.aah<string>(2333782098u)];
            case (s4A.evC)2:
                return aB.k2B.C5A.Vw[Module1.aai<string>(4204191126u)];
            case (s4A.evC)3:
                return aB.k2B.C5A.Vw[Module1.aag<string>(3551503127u)];
            default:
                throw new ArgumentOutOfRangeException("status");
        }
    }

    private void OnConnectionChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnConnectionChanged));
            return;
        }
        // The connect button doubles as disconnect; its caption and the indicator follow c4A,
        // which the click handler also checks.
        if (controller.c4A)
        {
            connectButton.Text = Module1.aai<string>(4106316619u);
            connectionIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aaj<int>(3076691842u));
            connectionStatusLabel.Text = String.Format(Module1.aag<string>(1305057443u), sVA.cei(controller.TFb));
        }
        else
        {
            connectButton.Text = Module1.aaj<string>(1099461144u);
            connectionIndicator.BackColor = GetStatusColor((s4A.evC)Module1.aag<int>(2658203776u));
            connectionStatusLabel.Text = Module1.aai<string>(914268640u);
        }
    }

    private void OnInfoChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnInfoChanged));
            return;
        }

        // An empty or null info string is replaced with fallback text so the label is never left
        // blank.
        infoLabel.Text = (String.IsNullOrEmpty(controller.enz)) ? Module1.aak<string>(3283781621u) : controller.enz;
    }

    /// <summary>
    /// Rebuilds the list from scratch; the previous selection is not restored.
    /// </summary>
    private void OnSelectionListChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnSelectionListChanged));
            return;
        }

        selectionComboBox.Items.Clear();
        var entryList = controller.eoa;
        // The list is locked while it is enumerated, so another thread holding the same lock
        // cannot change it mid-iteration.
        lock (entryList)
        {
            foreach (var entryName in controller.eoa)
            {
                selectionComboBox.Items.Add(entryName);
            }
        }
    }

    private void selectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectButton.Enabled = selectionComboBox.SelectedIndex > Module1.aai<int>(1439323692u);
    }

    private void selectButton_Click(object sender, EventArgs e)
    {
        var selectedName = (string) selectionComboBox.SelectedItem;
        controller.Cge(selectedName);
    }

    private void toggleButton_Click(object sender, EventArgs e)
    {
        // The command value depends on the current toggle state, so each click asks for the
        // opposite of what was last reported.
        controller.PvA(s4A.CSB, (s4A.XKA)(toggleActive ? Module1.aai<int>(1548359656u) : Module1.aag<int>(1662171730u)));
    }

    private void commandButton_Click(object sender, EventArgs e)
    {
        controller.PvA(s4A.CSB, (s4A.XKA)Module1.aah<int>(4048352429u));
    }

    private void connectButton_Click(object sender, EventArgs e)
    {
        // Connects or disconnects according to the controller's current connection flag rather
        // than the button caption.
        if (controller.c4A)
        {
            controller.sEA();
        }
        else
        {
            // No target is passed here; the controller chooses what to connect to.
            controller.mRB(null);
        }
    }

    private void logoPictureBox_Click(object sender, EventArgs e)
    {
        zPB.cko(this, Module1.aah<string>(2283518197u), null);
    }

    public override bool s4
    {
        get { return Module1.aai<int>(3479410234u) != 0; }
    }

    public override string emg
    {
        get { return Module1.aak<string>(4169577900u); }
    }

    /// <summary>
    /// jm and aF move the overlay label behind or in front of the other controls, so the
    /// "unavailable" notice covers the page only when it is brought forward.
    /// </summary>
    public override void jm()
    {
        unavailableLabel.SendToBack();
    }

    public override void aF()
    {
        unavailableLabel.BringToFront();
    }

    /// <summary>
    /// Key presses are deliberately left unhandled on this page.
    /// </summary>
    public override void nK(KeyEventArgs e)
    {
    }
}
