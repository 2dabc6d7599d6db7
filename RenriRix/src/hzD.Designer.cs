using IOC = LocalizedResources;
internal class hzD : htC
{
    private readonly PzB planService;
    private readonly EX connector;
    private readonly LWb dialogHost;
    private bool handleModeChange;

    public override bool ds => Module1.vy<int>(2580457607) != 0;

    private System.ComponentModel.IContainer components;
    public override string Wb => Module1.wa<string>(3495077119);

    private THA logConsole;

    private PSB sourceRadio4;

    private PSB sourceRadio5;

    private g5c departureButton;

    private g5c arrivalButton;

    private LAc manualPlanGroup;

    private PSB manualSourceRadio;

    private AFd planList;

    private ECD planListLabel;

    private LAc planDetailsGroup;

    private ECD destinationValueLabel;

    private ECD detailCaptionLabel2;

    private ECD originValueLabel;

    private ECD detailCaptionLabel3;

    private ECD detailCaptionLabel4;

    private ECD detailCaptionLabel5;

    private ECD destinationDetailLabel;

    private ECD originDetailLabel;

    private Ixc planNameTextBox;

    private ECD nameCaptionLabel;

    private g5c deletePlanButton;

    private g5c applyPlanButton;

    private g5c addPlanButton;

    private g5c savePlanButton;

    private g5c extraDialogButton1;

    private g5c extraDialogButton2;

    private g5c resetPlanButton;

    private ECD dialogsLabel;

    private LAc consoleGroup;

    private PSB routeModeRadio2;

    private PSB routeModeRadio0;

    private ECD routeModeLabel;

    private g5c routeActionButton;

    private PSB routeModeRadio3;

    private PSB routeModeRadio1;

    private kqd routeOptionCheckBox;

    private PSB sourceRadio2;

    private g5c searchButton;

    private C0D toolTip;

    private PSB sourceRadio6;

    private Ixc altitudeTextBox;

    private ECD detailCaptionLabel1;

    private ECD altitudeUnitLabel;

    private PSB sourceRadio1;

    private g5c connectorButton;

    private PSB sourceRadio3;

    private g5c clearConsoleButton;

    public hzD()
    {
        connector = EX.eqi; dialogHost = LWb.eoa;
        handleModeChange = Module1.wo<int>(2058744262) != 0;
        if (!this.DesignMode) { FEc.aek(Module1.vr<string>(1985092390)); }
        InitializeComponent();
        if (this.DesignMode) return;
        planService = PzB.eqq; planService.W6B = this;
    }

    private void HandleLoad(object sender, System.EventArgs e)
    {
        if (this.DesignMode) return;
        try
        {
            altitudeTextBox.Validating += new System.ComponentModel.CancelEventHandler(gCC.Zab);
            bgl.NdB.emh += new System.Action(OnSimulatorChanged);
            bgl.NdB.Boc += new System.Action(OnSourceChanged);
            bgl.NdB.KLA += new System.Action(OnCapabilitiesChanged);
            bgl.NdB.Snb += new System.Action(OnCapabilitiesReset);
            bgl.NdB.NX += new System.Action(OnUnitsChanged);
            planService.agd += new System.Action(UpdateResetButton);
            RefreshAvailability();
            ApplySourceMode();
            switch (bgl.ocA.tuA.dPd)
            {
                case et.fzc.hB:
                    routeModeRadio0.Checked = Module1.wa<int>(3675816113) != 0;
                    break;
                case et.fzc.z2b:
                    routeModeRadio1.Checked = Module1.wu<int>(3797449244) != 0;
                    break;
                case et.fzc.pQc:
                    routeModeRadio2.Checked = Module1.vr<int>(3347809982) != 0;
                    break;
                case et.fzc.rK:
                    routeModeRadio3.Checked = Module1.wo<int>(2058744262) != 0;
                    break;
            }

            routeOptionCheckBox.Checked = bgl.ocA.tuA.gv;
            UpdateAltitudeUnit(); FillPlanList();
        }
        catch (System.Exception ex) { zB.Error(ex, Module1.wu<string>(612574843)); }
    }

    private void OnSimulatorChanged() => RefreshAvailability();
    private void OnUnitsChanged() { UpdateAltitudeUnit(); logConsole.ejb(); }

    private void UpdateAltitudeUnit() => altitudeUnitLabel.Text = zP.CWB();

    private void OnSourceChanged() => ApplySourceMode();

    private void OnCapabilitiesChanged() => UpdateSourceAvailability();
    private void OnCapabilitiesReset() => UpdateSourceAvailability();

    private void UpdateResetButton()
    {
        if (planService.FLA.bSB != null || planService.FLA.bQd != null
          || planService.FLA.eqo.Count > Module1.wo<int>(282517774))
        {
            resetPlanButton.Enabled = Module1.vr<int>(3347809982) != 0; return;
        }

        resetPlanButton.Enabled = Module1.wo<int>(282517774) != 0;
    }

    private void RefreshAvailability() => UpdateSourceAvailability();
    private void ApplySourceMode()
    {
        handleModeChange = Module1.wu<int>(3444950660) != 0;
        switch (bgl.ocA.tuA.cFA)
        {
            case GNB.yb.q8A:
                manualSourceRadio.Checked = Module1.wa<int>(3675816113) != 0; break;
            case GNB.yb.Aie:
                sourceRadio1.Checked = Module1.vr<int>(3347809982) != 0; break;
            case GNB.yb.Vx:
                sourceRadio2.Checked = Module1.wu<int>(3797449244) != 0; break;
            case GNB.yb.YbB:
                sourceRadio3.Checked = Module1.vr<int>(3347809982) != 0; break;
            case GNB.yb.Tnb:
                sourceRadio4.Checked = Module1.vy<int>(2580457607) != 0; break;
            case GNB.yb.yfA:
                sourceRadio5.Checked = Module1.vr<int>(3347809982) != 0; break;
            case GNB.yb.V1A:
                sourceRadio6.Checked = Module1.vy<int>(2580457607) != 0; break;
        }

        if (bgl.ocA.tuA.cFA != GNB.yb.q8A)
            planList.jl = null;
        handleModeChange = Module1.wa<int>(3675816113) != 0;
        planService.aB();
        planService.aun(this, Module1.wa<int>(3675816113) != 0);
        FillPlanList();
        if (bgl.ocA.tuA.cFA == GNB.yb.q8A)
        {
            manualPlanGroup.Enabled = Module1.wa<int>(3675816113) != 0;
            planDetailsGroup.Enabled = Module1.wu<int>(3444950660) != 0;
        }
        else
        {
            manualPlanGroup.Enabled = Module1.wu<int>(3444950660) != 0;
            planList.AbA = Module1.wa<int>(4294610659);
            routeModeRadio2.Checked = Module1.wu<int>(3797449244) != 0;
            planService.Wd(bgl.ocA.tuA.cFA);
        }

        if (bgl.ocA.tuA.cFA == (GNB.yb)Module1.wo<int>(1169421043))
        {
            d1c.XI(connectorButton);
        }
        else
        {
            d1c.D2b(connectorButton);
        }
    }

    private void UpdateSourceAvailability()
    {
        if ((!(bgl.NdB.Ts is fGc)) || string.IsNullOrEmpty(((fGc)bgl.NdB.Ts).dsA))
        {
            sourceRadio1.Enabled = Module1.vr<int>(2593158710) != 0;
            toolTip.SetToolTip(sourceRadio1, Module1.vr<string>(913676827));
            if (sourceRadio1.Checked)
            {
                manualSourceRadio.Checked = Module1.vr<int>(3347809982) != 0;
            }
        }
        else
        {
            sourceRadio1.Enabled = Module1.wu<int>(3797449244) != 0;
            toolTip.SetToolTip(sourceRadio1, string.Empty);
        }

        if (!bgl.NdB.Ts.sfB.dmv())
        {
            sourceRadio2.Enabled = Module1.wa<int>(3573196617) != 0;
            toolTip.SetToolTip(sourceRadio2, Module1.vy<string>(2899966812));
            if (sourceRadio2.Checked)
            {
                manualSourceRadio.Checked = Module1.vy<int>(2580457607) != 0;
            }
        }
        else
        {
            sourceRadio2.Enabled = Module1.vy<int>(2580457607) != 0;
            toolTip.SetToolTip(sourceRadio2, string.Empty);
        }

        if (!bgl.NdB.Ts.sfB.Idd())
        {
            sourceRadio3.Enabled = Module1.wo<int>(282517774) != 0;
            toolTip.SetToolTip(sourceRadio3, Module1.vr<string>(3624822668));
            if (sourceRadio3.Checked)
            {
                manualSourceRadio.Checked = Module1.vy<int>(2580457607) != 0;
            }
        }
        else
        {
            sourceRadio3.Enabled = Module1.wu<int>(3797449244) != 0;
            toolTip.SetToolTip(sourceRadio3, string.Empty);
        }

        if (!bgl.NdB.Ts.sfB.sOB())
        {
            sourceRadio4.Enabled = Module1.wu<int>(3444950660) != 0;
            toolTip.SetToolTip(sourceRadio4, Module1.vr<string>(3708725182));
            if (sourceRadio4.Checked)
            {
                manualSourceRadio.Checked = Module1.vr<int>(3347809982) != 0;
            }
        }
        else
        {
            sourceRadio4.Enabled = Module1.vr<int>(3347809982) != 0;
            toolTip.SetToolTip(sourceRadio4, string.Empty);
        }

        if (!bgl.NdB.Ts.sfB.eBA())
        {
            sourceRadio5.Enabled = Module1.wu<int>(3444950660) != 0;
            toolTip.SetToolTip(sourceRadio5, Module1.wa<string>(112625073));
            if (sourceRadio5.Checked)
            {
                manualSourceRadio.Checked = Module1.vr<int>(3347809982) != 0;
            }
        }
        else
        {
            sourceRadio5.Enabled = Module1.wu<int>(3797449244) != 0;
            toolTip.SetToolTip(sourceRadio5, string.Empty);
        }

        if (!bgl.NdB.Ts.sfB.fDd())
        {
            sourceRadio6.Enabled = Module1.wu<int>(3444950660) != 0;
            toolTip.SetToolTip(sourceRadio6, Module1.vy<string>(1935752071));
            if (sourceRadio6.Checked)
            {
                manualSourceRadio.Checked = Module1.vr<int>(3347809982) != 0;
            }
        }
        else
        {
            sourceRadio6.Enabled = Module1.vy<int>(2580457607) != 0;
            toolTip.SetToolTip(sourceRadio6, string.Empty);
        }
    }

    private void ManualSourceRadio_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!handleModeChange)
            return;
        if (!manualSourceRadio.Checked)
            return;
        bgl.ocA.tuA.cFA = (GNB.yb)Module1.wu<int>(3444950660);
        bgl.NdB.yFb();
        sourceRadio4.Checked = Module1.vy<int>(537239487) != 0;
        sourceRadio5.Checked = Module1.wo<int>(282517774) != 0;
        sourceRadio6.Checked = Module1.vy<int>(537239487) != 0;
    }

    private void SourceRadio_CheckedChanged(object sender, System.EventArgs e)
    {
        if (sourceRadio1.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.wa<int>(2158644101);
        else if (sourceRadio2.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.vr<int>(1270192723);
        else if (sourceRadio3.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.wo<int>(3832550800);
        else if (sourceRadio4.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.wu<int>(3797449244);
        else if (sourceRadio5.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.vy<int>(3381419578);
        else if (sourceRadio6.Checked)
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.wo<int>(1614687640);
        else
            bgl.ocA.tuA.cFA = (GNB.yb)Module1.wo<int>(282517774);
        bgl.NdB.yFb();
    }

    private void FillPlanList()
    {
        planList.DFD();
        if (bgl.ocA.tuA.vh == null) return;
        bgl.ocA.tuA.vh.Sort();
        foreach (epd plan in bgl.ocA.tuA.vh)
            planList.mAc(plan);
    }

    private void RouteActionButton_Click(object sender, System.EventArgs e) => planService.G3A(this);

    private void SearchButton_Click(object sender, System.EventArgs e)
    {
        po dialog = new po() { d9b = Module1.wu<int>(3797449244) != 0 };
        dialog.FhC += new po.Tzb(OnSearchResult); dialog.fm();
        dialogHost.AVD(this, dialog, null);
    }

    private void OnSearchResult(Bjd result) { logConsole.Qhb(result); }

    private void ResetPlanButton_Click(object sender, System.EventArgs e)
    {
        planService.aun(this, Module1.wa<int>(3675816113) != 0);
        FillPlanList(); ShowSelectedPlan();
    }

    private void DepartureButton_Click(object sender, System.EventArgs e)
    {
        bxb dialog = new bxb();
        if (planService.FLA.bSB != null) dialog.yZb(planService.FLA.bSB.rL);
        else dialog.yZb(null);
        departureButton.kh = (g5c.buC)Module1.vy<int>(2580457607);
        dialogHost.AVD(this, dialog, new Ds.fPc(OnDepartureSelected));
    }

    private void OnDepartureSelected(Ds closed)
    {
        bxb dialog = (bxb)closed;
        if ((int)dialog.mQA == Module1.vy<int>(2580457607) && dialog.ufA != null)
        {
            planService.FLA.bSB = dialog.ufA; planService.GL(this);
        }

        departureButton.kh = (g5c.buC)Module1.wu<int>(3444950660);
    }

    private void ArrivalButton_Click(object sender, System.EventArgs e)
    {
        bxb dialog = new bxb();
        if (planService.FLA.bQd != null) dialog.yZb(planService.FLA.bQd.rL);
        else dialog.yZb(null);
        arrivalButton.kh = (g5c.buC)Module1.vy<int>(2580457607);
        dialogHost.AVD(this, dialog, new Ds.fPc(OnArrivalSelected));
    }

    private void OnArrivalSelected(Ds closed)
    {
        bxb dialog = (bxb)closed;
        if ((int)dialog.mQA == Module1.wo<int>(2058744262) && dialog.ufA != null)
        {
            planService.FLA.bQd = dialog.ufA; planService.uvA(this);
        }

        arrivalButton.kh = (g5c.buC)Module1.vy<int>(537239487);
    }

    private void RouteModeRadio_CheckedChanged(object sender, System.EventArgs e)
    {
        if (routeModeRadio0.Checked) bgl.ocA.tuA.dPd = (et.fzc)Module1.vr<int>(2593158710);
        else if (routeModeRadio2.Checked) bgl.ocA.tuA.dPd = (et.fzc)Module1.wa<int>(3322177984);
        else if (routeModeRadio1.Checked) bgl.ocA.tuA.dPd = (et.fzc)Module1.wu<int>(3797449244);
        else if (routeModeRadio3.Checked) bgl.ocA.tuA.dPd = (et.fzc)Module1.vy<int>(4146033450);

        if (bgl.ocA.tuA.dPd == 0)
        {
            routeOptionCheckBox.Checked = Module1.vy<int>(537239487) != 0;
            routeOptionCheckBox.Enabled = Module1.wa<int>(3573196617) != 0;
            routeActionButton.Enabled = Module1.vr<int>(2593158710) != 0;
        }
        else
        {
            routeOptionCheckBox.Enabled = Module1.vr<int>(3347809982) != 0;
            routeActionButton.Enabled = Module1.vy<int>(2580457607) != 0;
        }

        planService.es = bgl.ocA.tuA.dPd;
    }

    private void RouteOptionCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        bgl.ocA.tuA.gv = routeOptionCheckBox.Checked;
        planService.xfb(this, bgl.ocA.tuA.gv);
    }

    private void PlanList_SelectionChanged(object sender, System.EventArgs e)
    {
        if (planList.AbA == Module1.wa<int>(4294610659) && planList.Up > Module1.wu<int>(3444950660))
        {
            planList.AbA = Module1.wa<int>(3573196617); return;
        }
        ShowSelectedPlan();
    }

    private void ShowSelectedPlan()
    {
        if (planList.AbA != Module1.vr<int>(888293124))
        {
            epd plan = (epd)planList.jl;
            planNameTextBox.Text = plan.iWA;
            altitudeTextBox.Text = zP.YC(plan.exl, Module1.wa<int>(3573196617), Module1.vy<int>(537239487) != 0,
              Module1.vr<int>(3347809982));
            if (string.IsNullOrEmpty(plan.fkc))
            {
                originValueLabel.Text = Module1.wa<string>(3789663980);
            }
            else
            {
                if (bgl.emp.fbs.Dcc.ContainsKey(plan.fkc))
                {
                    originValueLabel.Text = bgl.emp.fbs.Dcc[plan.fkc].ToString();
                }
                else { originValueLabel.Text = plan.fkc; }
            }

            originDetailLabel.Text = string.IsNullOrEmpty(plan.DBc) ? Module1.wu<string>(2747359207) : plan.DBc;
            if (string.IsNullOrEmpty(plan.B9c))
            {
                destinationValueLabel.Text = Module1.vr<string>(1432559639);
            }
            else
            {
                destinationValueLabel.Text = bgl.emp.fbs.Dcc.ContainsKey(plan.B9c) ? bgl.emp.fbs.Dcc[plan.B9c].ToString()
                  : plan.B9c;
            }

            destinationDetailLabel.Text = string.IsNullOrEmpty(plan.fZC) ? Module1.wa<string>(3789663980) : plan.fZC;
            if (planService.FLA.g8 == plan)
            {
                applyPlanButton.Text = Module1.wo<string>(4012322061);
                savePlanButton.Text = Module1.vr<string>(47286468);
            }
            else
            {
                applyPlanButton.Text = Module1.wa<string>(1475867841);
                savePlanButton.Text = Module1.wu<string>(2935977902);
            }

            planDetailsGroup.Enabled = Module1.wu<int>(3797449244) != 0;
        }
        else
        {
            planNameTextBox.Text = string.Empty;
            altitudeTextBox.Text = Module1.wa<string>(545464609);
            originValueLabel.Text = Module1.wa<string>(3789663980);
            originDetailLabel.Text = Module1.vr<string>(1432559639);
            destinationValueLabel.Text = Module1.wu<string>(2747359207);
            destinationDetailLabel.Text = Module1.wu<string>(2747359207);
            planDetailsGroup.Enabled = Module1.wu<int>(3444950660) != 0;
        }
    }

    private void AddPlanButton_Click(object sender, System.EventArgs e)
    {
        epd plan = new epd();
        planService.YB(this, plan);
        if (!string.IsNullOrEmpty(plan.iWA))
        {
            foreach (epd existing in bgl.ocA.tuA.vh)
            {
                if (existing.iWA == plan.iWA)
                {
                    plan.iWA += Module1.wa<string>(717281835); break;
                }
            }
        }

        bgl.ocA.tuA.vh.Add(plan); FillPlanList();
        planList.jl = plan;
    }

    private void ApplyPlanButton_Click(object sender, System.EventArgs e)
    {
        epd plan = (epd)planList.jl; planService.Yu(this, plan); FillPlanList();
        planList.jl = plan;
    }

    private void SavePlanButton_Click(object sender, System.EventArgs e)
    {
        if (string.IsNullOrEmpty(planNameTextBox.Text))
        {
            dialogHost.tAA(this, Module1.wu<string>(90061491), Module1.wa<string>(4253663125),
              (mmB)Module1.vr<int>(2593158710), (w1B)Module1.vr<int>(2779495267), null);
            return;
        }

        planService.FLA.iWA = planNameTextBox.Text.Trim();
        planService.FLA.eqn = (int)zP.dfD(altitudeTextBox.Text);
        epd plan = (epd)planList.jl; planService.YB(this, plan);
        FillPlanList();
        planList.jl = plan;
    }

    private void DeletePlanButton_Click(object sender, System.EventArgs e)
    {
        epd plan = (epd)planList.jl; bgl.ocA.tuA.vh.Remove(plan);
        planList.fr = string.Empty;
        FillPlanList(); ShowSelectedPlan();
    }

    private void ExtraDialogButton1_Click(object sender, System.EventArgs e)
    {
        extraDialogButton1.kh = (g5c.buC)Module1.vy<int>(2580457607);
        dialogHost.AVD(this, new yzA(), new Ds.fPc(OnExtraDialog1Closed));
    }

    private void OnExtraDialog1Closed(Ds closed) { extraDialogButton1.kh = (g5c.buC)Module1.wo<int>(282517774); }

    private void ExtraDialogButton2_Click(object sender, System.EventArgs e)
    {
        extraDialogButton2.kh = (g5c.buC)Module1.wo<int>(2058744262);
        dialogHost.AVD(this, new cGC(), new Ds.fPc(OnExtraDialog2Closed));
    }

    private void OnExtraDialog2Closed(Ds closed)
    {
        extraDialogButton2.kh = (g5c.buC)Module1.vr<int>(2593158710);
    }

    private void HandleMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        System.Windows.Forms.Control child = this.GetChildAtPoint(e.Location);
        if (child != sourceRadio1 && child != sourceRadio2 && child != sourceRadio4 && child != sourceRadio5 && child != sourceRadio6) return;
        string text = toolTip.GetToolTip(child);
        toolTip.eac(text, child, Module1.vy<int>(1407711810), Module1.wo<int>(3836180725), Module1.wo<int>(3671222201));
    }

    private void ClearConsoleButton_Click(object sender, System.EventArgs e)
    {
        logConsole.uO();
    }

    private void ConnectorButton_Click(object sender, System.EventArgs e)
    {
        connector.G5D();
    }

    private void InitializeComponent()
    {
        connectorButton = new g5c(); sourceRadio6 = new PSB(); sourceRadio2 = new PSB();
        sourceRadio4 = new PSB(); sourceRadio5 = new PSB(); manualPlanGroup = new LAc();
        searchButton = new g5c(); routeOptionCheckBox = new kqd(); routeModeRadio3 = new PSB();
        routeModeRadio1 = new PSB(); routeModeRadio2 = new PSB(); routeModeRadio0 = new PSB();
        routeModeLabel = new ECD(); routeActionButton = new g5c(); resetPlanButton = new g5c();
        dialogsLabel = new ECD(); extraDialogButton1 = new g5c(); extraDialogButton2 = new g5c();
        addPlanButton = new g5c(); departureButton = new g5c(); planDetailsGroup = new LAc();
        altitudeUnitLabel = new ECD(); altitudeTextBox = new Ixc(); detailCaptionLabel1 = new ECD();
        savePlanButton = new g5c(); planNameTextBox = new Ixc(); nameCaptionLabel = new ECD();
        deletePlanButton = new g5c(); applyPlanButton = new g5c(); destinationValueLabel = new ECD();
        detailCaptionLabel2 = new ECD(); originValueLabel = new ECD(); detailCaptionLabel3 = new ECD();
        detailCaptionLabel4 = new ECD(); detailCaptionLabel5 = new ECD(); destinationDetailLabel = new ECD();
        originDetailLabel = new ECD(); planListLabel = new ECD(); planList = new AFd();
        arrivalButton = new g5c(); manualSourceRadio = new PSB(); consoleGroup = new LAc();
        clearConsoleButton = new g5c(); logConsole = new THA(); toolTip = new C0D();
        sourceRadio1 = new PSB(); sourceRadio3 = new PSB();

        manualPlanGroup.SuspendLayout();
        planDetailsGroup.SuspendLayout();
        consoleGroup.SuspendLayout();
        this.SuspendLayout();

        connectorButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vy<int>(537239487);
        connectorButton.Location = new System.Drawing.Point((int)Module1.vr<int>(2527944843), (int)Module1.vy<int>(999579885));
        connectorButton.Name = Module1.vy<string>(1866241719);
        connectorButton.Size = new System.Drawing.Size((int)Module1.wu<int>(1081831290), (int)Module1.vy<int>(3362304502));
        connectorButton.TabIndex = Module1.vy<int>(3471348799);
        connectorButton.Text = Module1.vr<string>(1621802879);
        connectorButton.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; connectorButton.Visible = Module1.vr<int>(2593158710) != 0;
        connectorButton.Click += new System.EventHandler(ConnectorButton_Click);

        sourceRadio6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wu<int>(4032448300);
        sourceRadio6.CheckAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3347809982);
        sourceRadio6.Location = new System.Drawing.Point((int)Module1.wu<int>(3559744710), (int)Module1.vr<int>(1244477243));
        sourceRadio6.Margin = new System.Windows.Forms.Padding((int)Module1.wo<int>(282517774), (int)Module1.vy<int>(978533665), (int)Module1.vr<int>(2593158710), (int)Module1.wo<int>(282517774));
        sourceRadio6.Name = Module1.vr<string>(3075196600);
        sourceRadio6.Size = new System.Drawing.Size((int)Module1.vr<int>(4141959641), (int)Module1.wo<int>(2652029733));
        sourceRadio6.TabIndex = Module1.vr<int>(3487542760);
        sourceRadio6.TabStop = Module1.vy<int>(2580457607) != 0; sourceRadio6.Text = Module1.wo<string>(2385324422);
        sourceRadio6.TextAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3347809982);
        sourceRadio6.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; sourceRadio6.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        sourceRadio2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wo<int>(2801258582);
        sourceRadio2.CheckAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3347809982);
        sourceRadio2.Location = new System.Drawing.Point((int)Module1.wu<int>(3559744710), (int)Module1.wu<int>(3533157209));
        sourceRadio2.Margin = new System.Windows.Forms.Padding((int)Module1.vr<int>(2593158710));
        sourceRadio2.Name = Module1.wa<string>(317864065);
        sourceRadio2.Size = new System.Drawing.Size((int)Module1.wu<int>(3768156265), (int)Module1.vy<int>(1849005988));
        sourceRadio2.TabIndex = Module1.wo<int>(1169421043);
        sourceRadio2.TabStop = Module1.vr<int>(3347809982) != 0; sourceRadio2.Text = Module1.wa<string>(2086054710);
        sourceRadio2.TextAlign = (System.Drawing.ContentAlignment)Module1.wa<int>(3675816113);
        sourceRadio2.UseVisualStyleBackColor = Module1.wa<int>(3675816113) != 0; sourceRadio2.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        sourceRadio4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wu<int>(4032448300);
        sourceRadio4.CheckAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(3797449244);
        sourceRadio4.Location = new System.Drawing.Point((int)Module1.wo<int>(2723811776), (int)Module1.wu<int>(1326923797));
        sourceRadio4.Margin = new System.Windows.Forms.Padding((int)Module1.vr<int>(2593158710));
        sourceRadio4.Name = Module1.wo<string>(313060186);
        sourceRadio4.Size = new System.Drawing.Size((int)Module1.wu<int>(3768156265), (int)Module1.wu<int>(3040266717));
        sourceRadio4.TabIndex = Module1.vy<int>(978533665);
        sourceRadio4.TabStop = Module1.vr<int>(3347809982) != 0; sourceRadio4.Text = Module1.vr<string>(1864048259);
        sourceRadio4.TextAlign = (System.Drawing.ContentAlignment)Module1.wa<int>(3675816113);
        sourceRadio4.UseVisualStyleBackColor = Module1.vy<int>(2580457607) != 0; sourceRadio4.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        sourceRadio5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.vr<int>(3850910830);
        sourceRadio5.CheckAlign = (System.Drawing.ContentAlignment)Module1.wo<int>(2058744262);
        sourceRadio5.Location = new System.Drawing.Point((int)Module1.wo<int>(2723811776), (int)Module1.vy<int>(2382307804));
        sourceRadio5.Margin = new System.Windows.Forms.Padding((int)Module1.vy<int>(537239487), (int)Module1.wo<int>(1614687640), (int)Module1.wo<int>(282517774), (int)Module1.vr<int>(2593158710));
        sourceRadio5.Name = Module1.wa<string>(1629797085);
        sourceRadio5.Size = new System.Drawing.Size((int)Module1.vy<int>(3542937568), (int)Module1.vr<int>(1391315413));
        sourceRadio5.TabIndex = Module1.wu<int>(1473716304);
        sourceRadio5.TabStop = Module1.wa<int>(3675816113) != 0; sourceRadio5.Text = Module1.wo<string>(1054364531);
        sourceRadio5.TextAlign = (System.Drawing.ContentAlignment)Module1.wo<int>(2058744262);
        sourceRadio5.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; sourceRadio5.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        manualPlanGroup.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wo<int>(2801258582);
        manualPlanGroup.Controls.Add(searchButton); manualPlanGroup.Controls.Add(routeOptionCheckBox);
        manualPlanGroup.Controls.Add(routeModeRadio3); manualPlanGroup.Controls.Add(routeModeRadio1);
        manualPlanGroup.Controls.Add(routeModeRadio2); manualPlanGroup.Controls.Add(routeModeRadio0);
        manualPlanGroup.Controls.Add(routeModeLabel); manualPlanGroup.Controls.Add(routeActionButton);
        manualPlanGroup.Controls.Add(resetPlanButton); manualPlanGroup.Controls.Add(dialogsLabel);
        manualPlanGroup.Controls.Add(extraDialogButton1); manualPlanGroup.Controls.Add(extraDialogButton2);
        manualPlanGroup.Controls.Add(addPlanButton); manualPlanGroup.Controls.Add(departureButton);
        manualPlanGroup.Controls.Add(planDetailsGroup); manualPlanGroup.Controls.Add(planListLabel);
        manualPlanGroup.Controls.Add(planList); manualPlanGroup.Controls.Add(arrivalButton);
        manualPlanGroup.Enabled = Module1.vy<int>(537239487) != 0;
        manualPlanGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        manualPlanGroup.Location = new System.Drawing.Point((int)Module1.wa<int>(845556205), (int)Module1.wa<int>(1149039462));
        manualPlanGroup.Wb = Module1.wo<string>(166251287);
        manualPlanGroup.Name = Module1.wa<string>(272084424);
        manualPlanGroup.Size = new System.Drawing.Size((int)Module1.wa<int>(3834120588), (int)Module1.wu<int>(1535995114));
        manualPlanGroup.TabIndex = Module1.vy<int>(3381419578); manualPlanGroup.TabStop = Module1.vy<int>(537239487) != 0;
        manualPlanGroup.Text = Module1.wu<string>(3131920409); manualPlanGroup.fdi = Module1.wo<int>(282517774) != 0;

        searchButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vy<int>(537239487);
        searchButton.Location = new System.Drawing.Point((int)Module1.wa<int>(4029454242), (int)Module1.wa<int>(548757931));
        searchButton.Name = Module1.vr<string>(3792549137);
        searchButton.Size = new System.Drawing.Size((int)Module1.vr<int>(3897200373), (int)Module1.wa<int>(441763204));
        searchButton.TabIndex = Module1.vr<int>(962733476);
        searchButton.Text = Module1.vy<string>(2340698150);
        searchButton.UseVisualStyleBackColor = Module1.wu<int>(3797449244) != 0; searchButton.Click += new System.EventHandler(SearchButton_Click);

        routeOptionCheckBox.AutoSize = Module1.vy<int>(2580457607) != 0;
        routeOptionCheckBox.Location = new System.Drawing.Point((int)Module1.vr<int>(2269289027), (int)Module1.wa<int>(497448183));
        routeOptionCheckBox.Name = Module1.wa<string>(2291293702);
        routeOptionCheckBox.Size = new System.Drawing.Size((int)Module1.vr<int>(1475217927), (int)Module1.vy<int>(1743147537));
        routeOptionCheckBox.TabIndex = Module1.wu<int>(3732135075);
        routeOptionCheckBox.Text = Module1.vr<string>(3280143245);
        routeOptionCheckBox.UseVisualStyleBackColor = Module1.wu<int>(3797449244) != 0; routeOptionCheckBox.CheckedChanged += new System.EventHandler(RouteOptionCheckBox_CheckedChanged);

        routeModeRadio3.AutoSize = Module1.vr<int>(3347809982) != 0; routeModeRadio3.Location = new System.Drawing.Point((int)Module1.vy<int>(3972115713), (int)Module1.vy<int>(1348582711));
        routeModeRadio3.Name = Module1.wo<string>(2379274547);
        routeModeRadio3.Size = new System.Drawing.Size((int)Module1.wa<int>(2025007781), (int)Module1.vr<int>(953428432));
        routeModeRadio3.TabIndex = Module1.vy<int>(3577834601);
        routeModeRadio3.Text = Module1.vy<string>(2712481976);
        routeModeRadio3.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; routeModeRadio3.CheckedChanged += new System.EventHandler(RouteModeRadio_CheckedChanged);

        routeModeRadio1.AutoSize = Module1.vy<int>(2580457607) != 0;
        routeModeRadio1.Location = new System.Drawing.Point((int)Module1.wa<int>(2316948576), (int)Module1.vr<int>(2334502894));
        routeModeRadio1.Name = Module1.wu<string>(2440052051);
        routeModeRadio1.Size = new System.Drawing.Size((int)Module1.vr<int>(3524841495), (int)Module1.vr<int>(953428432));
        routeModeRadio1.TabIndex = Module1.wo<int>(578555522);
        routeModeRadio1.Text = Module1.wa<string>(1287219170);
        routeModeRadio1.UseVisualStyleBackColor = Module1.wa<int>(3675816113) != 0; routeModeRadio1.CheckedChanged += new System.EventHandler(RouteModeRadio_CheckedChanged);

        routeModeRadio2.AutoSize = Module1.wo<int>(2058744262) != 0;
        routeModeRadio2.Location = new System.Drawing.Point((int)Module1.vr<int>(1782048702), (int)Module1.wu<int>(961626284));
        routeModeRadio2.Name = Module1.vy<string>(1968914324);
        routeModeRadio2.Size = new System.Drawing.Size((int)Module1.vy<int>(2697853831), (int)Module1.wu<int>(3928077582));
        routeModeRadio2.TabIndex = Module1.wu<int>(2753082302);
        routeModeRadio2.Text = Module1.wu<string>(1265056771);
        routeModeRadio2.UseVisualStyleBackColor = Module1.vy<int>(2580457607) != 0; routeModeRadio2.CheckedChanged += new System.EventHandler(RouteModeRadio_CheckedChanged);

        routeModeRadio0.AutoSize = Module1.wo<int>(2058744262) != 0;
        routeModeRadio0.Location = new System.Drawing.Point((int)Module1.vy<int>(1849005988), (int)Module1.wa<int>(4033829473));
        routeModeRadio0.Name = Module1.vy<string>(2549229206);
        routeModeRadio0.Size = new System.Drawing.Size((int)Module1.wo<int>(3786571750), (int)Module1.wu<int>(3928077582));
        routeModeRadio0.TabIndex = Module1.wo<int>(1169421043);
        routeModeRadio0.Text = Module1.wu<string>(103190301);
        routeModeRadio0.UseVisualStyleBackColor = Module1.wa<int>(3675816113) != 0; routeModeRadio0.CheckedChanged += new System.EventHandler(RouteModeRadio_CheckedChanged);

        routeModeLabel.Location = new System.Drawing.Point((int)Module1.wa<int>(4029454242), (int)Module1.wo<int>(1971617656));
        routeModeLabel.Name = Module1.vy<string>(436500734);
        routeModeLabel.Size = new System.Drawing.Size((int)Module1.wu<int>(2371027288), (int)Module1.vy<int>(1743147537));
        routeModeLabel.TabIndex = Module1.wu<int>(772941159);
        routeModeLabel.Text = Module1.vr<string>(56591512);
        routeModeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        routeActionButton.Enabled = Module1.wo<int>(282517774) != 0;
        routeActionButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        routeActionButton.Location = new System.Drawing.Point((int)Module1.wa<int>(2316948576), (int)Module1.wa<int>(548757931));
        routeActionButton.Name = Module1.vr<string>(3270838201);
        routeActionButton.Size = new System.Drawing.Size((int)Module1.vy<int>(4022363716), (int)Module1.wa<int>(441763204));
        routeActionButton.TabIndex = Module1.vr<int>(4093156210);
        routeActionButton.Text = Module1.vy<string>(2921013032);
        routeActionButton.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; routeActionButton.Click += new System.EventHandler(RouteActionButton_Click);

        resetPlanButton.Enabled = Module1.wa<int>(3573196617) != 0; resetPlanButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vr<int>(2593158710);
        resetPlanButton.Location = new System.Drawing.Point((int)Module1.vy<int>(2080034330), (int)Module1.vr<int>(1188568420));
        resetPlanButton.Name = Module1.wa<string>(1081980178);
        resetPlanButton.Size = new System.Drawing.Size((int)Module1.wu<int>(3120359101), (int)Module1.wo<int>(3984199599));
        resetPlanButton.TabIndex = Module1.vr<int>(1894416261);
        resetPlanButton.Text = Module1.vy<string>(2189561413);
        resetPlanButton.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; resetPlanButton.Click += new System.EventHandler(ResetPlanButton_Click);

        dialogsLabel.Location = new System.Drawing.Point((int)Module1.vr<int>(3916124697), (int)Module1.vy<int>(3228548061));
        dialogsLabel.Name = Module1.wu<string>(3184105768);
        dialogsLabel.Size = new System.Drawing.Size((int)Module1.vr<int>(3897200373), (int)Module1.wu<int>(2230898831));
        dialogsLabel.TabIndex = Module1.wu<int>(1644060953);
        dialogsLabel.Text = Module1.vr<string>(3363181610);
        dialogsLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        extraDialogButton1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vr<int>(2593158710);
        extraDialogButton1.Location = new System.Drawing.Point((int)Module1.wa<int>(4029454242), (int)Module1.vr<int>(1924531045));
        extraDialogButton1.Name = Module1.vr<string>(3111631186);
        extraDialogButton1.Size = new System.Drawing.Size((int)Module1.wu<int>(3120359101), (int)Module1.wo<int>(3984199599));
        extraDialogButton1.TabIndex = Module1.wa<int>(647002196);
        extraDialogButton1.Text = Module1.wu<string>(3932711389);
        extraDialogButton1.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; extraDialogButton1.Click += new System.EventHandler(ExtraDialogButton1_Click);

        extraDialogButton2.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        extraDialogButton2.Location = new System.Drawing.Point((int)Module1.wo<int>(342200067), (int)Module1.vr<int>(1924531045));
        extraDialogButton2.Name = Module1.vr<string>(4061924059);
        extraDialogButton2.Size = new System.Drawing.Size((int)Module1.vy<int>(4022363716), (int)Module1.wo<int>(3984199599));
        extraDialogButton2.TabIndex = Module1.wa<int>(806461547);
        extraDialogButton2.Text = Module1.vy<string>(2908896999);
        extraDialogButton2.UseVisualStyleBackColor = Module1.wa<int>(3675816113) != 0; extraDialogButton2.Click += new System.EventHandler(ExtraDialogButton2_Click);

        addPlanButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vr<int>(2593158710);
        addPlanButton.Image = IOC.kgD;
        addPlanButton.Location = new System.Drawing.Point((int)Module1.wo<int>(1231523286), (int)Module1.wa<int>(924757612));
        addPlanButton.Name = Module1.vy<string>(2398092469);
        addPlanButton.Size = new System.Drawing.Size((int)Module1.vy<int>(177571694), (int)Module1.wu<int>(3040266717));
        addPlanButton.TabIndex = Module1.wa<int>(3675816113);
        addPlanButton.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; addPlanButton.Click += new System.EventHandler(AddPlanButton_Click);

        departureButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wa<int>(3573196617);
        departureButton.Location = new System.Drawing.Point((int)Module1.wo<int>(4132218473), (int)Module1.wo<int>(1237573161));
        departureButton.Name = Module1.wa<string>(1846721324);
        departureButton.Size = new System.Drawing.Size((int)Module1.vy<int>(4022363716), (int)Module1.vy<int>(177571694));
        departureButton.TabIndex = Module1.wa<int>(3470577121);
        departureButton.Text = Module1.wo<string>(2126398178);
        departureButton.UseVisualStyleBackColor = Module1.wu<int>(3797449244) != 0; departureButton.Click += new System.EventHandler(DepartureButton_Click);

        planDetailsGroup.Controls.Add(altitudeUnitLabel); planDetailsGroup.Controls.Add(altitudeTextBox); planDetailsGroup.Controls.Add(detailCaptionLabel1);
        planDetailsGroup.Controls.Add(savePlanButton); planDetailsGroup.Controls.Add(planNameTextBox); planDetailsGroup.Controls.Add(nameCaptionLabel);
        planDetailsGroup.Controls.Add(deletePlanButton); planDetailsGroup.Controls.Add(applyPlanButton); planDetailsGroup.Controls.Add(destinationValueLabel);
        planDetailsGroup.Controls.Add(detailCaptionLabel2); planDetailsGroup.Controls.Add(originValueLabel); planDetailsGroup.Controls.Add(detailCaptionLabel3);
        planDetailsGroup.Controls.Add(detailCaptionLabel4); planDetailsGroup.Controls.Add(detailCaptionLabel5); planDetailsGroup.Controls.Add(destinationDetailLabel);
        planDetailsGroup.Controls.Add(originDetailLabel);
        planDetailsGroup.Enabled = Module1.wa<int>(3573196617) != 0; planDetailsGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        planDetailsGroup.Location = new System.Drawing.Point((int)Module1.wa<int>(4029454242), (int)Module1.wu<int>(1304031417));
        planDetailsGroup.Wb = Module1.wo<string>(3607796893);
        planDetailsGroup.Name = Module1.wa<string>(1903561179);
        planDetailsGroup.Size = new System.Drawing.Size((int)Module1.vr<int>(2976550930), (int)Module1.wa<int>(109715660));
        planDetailsGroup.TabIndex = Module1.wa<int>(3322177984);
        planDetailsGroup.TabStop = Module1.wu<int>(3444950660) != 0; planDetailsGroup.Text = Module1.vr<string>(3735854724);

        altitudeUnitLabel.Location = new System.Drawing.Point((int)Module1.vy<int>(3412847051), (int)Module1.wo<int>(2652029733));
        altitudeUnitLabel.Name = Module1.wu<string>(1948348223);
        altitudeUnitLabel.Size = new System.Drawing.Size((int)Module1.wo<int>(2652029733), (int)Module1.wu<int>(402102099));
        altitudeUnitLabel.TabIndex = Module1.vr<int>(1400934693);
        altitudeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wo<int>(4132218473);

        altitudeTextBox.wl = (Ixc.BOB)Module1.vy<int>(978533665);
        altitudeTextBox.Location = new System.Drawing.Point((int)Module1.wu<int>(3146153980), (int)Module1.vy<int>(1849005988));
        altitudeTextBox.iob = Module1.vr<int>(3487542760);
        altitudeTextBox.Name = Module1.wo<string>(1091476035);
        altitudeTextBox.Padding = new System.Windows.Forms.Padding((int)Module1.vr<int>(3347809982));
        altitudeTextBox.Size = new System.Drawing.Size((int)Module1.vy<int>(3130168731), (int)Module1.wo<int>(1261781067));
        altitudeTextBox.TabIndex = Module1.vr<int>(95871763); altitudeTextBox.gpc = Module1.vr<int>(256100045);
        altitudeTextBox.mCc = Module1.vr<int>(1083620489); altitudeTextBox.TlB = Module1.wa<int>(3738186075);

        detailCaptionLabel1.Location = new System.Drawing.Point((int)Module1.wa<int>(3189839325), (int)Module1.wa<int>(2512282230));
        detailCaptionLabel1.Name = Module1.wo<string>(203362791);
        detailCaptionLabel1.Size = new System.Drawing.Size((int)Module1.wu<int>(4149288066), (int)Module1.wa<int>(1944797432));
        detailCaptionLabel1.TabIndex = Module1.vr<int>(1791825100);
        detailCaptionLabel1.Text = Module1.vy<string>(3546606200);
        detailCaptionLabel1.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        savePlanButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wu<int>(3444950660);
        savePlanButton.Location = new System.Drawing.Point((int)Module1.wu<int>(2496707411), (int)Module1.vy<int>(2884662225));
        savePlanButton.Name = Module1.vr<string>(1900482845);
        savePlanButton.Size = new System.Drawing.Size((int)Module1.vy<int>(485589509), (int)Module1.wu<int>(2230898831));
        savePlanButton.TabIndex = Module1.vy<int>(3381419578);
        savePlanButton.Text = Module1.wu<string>(729744490);
        savePlanButton.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; savePlanButton.Click += new System.EventHandler(SavePlanButton_Click);

        planNameTextBox.Location = new System.Drawing.Point((int)Module1.wu<int>(1081831290), (int)Module1.vr<int>(1391315413));
        planNameTextBox.Name = Module1.vy<string>(2002076577);
        planNameTextBox.Padding = new System.Windows.Forms.Padding((int)Module1.vy<int>(2580457607));
        planNameTextBox.Size = new System.Drawing.Size((int)Module1.wa<int>(3889662782), (int)Module1.vy<int>(3021124434));
        planNameTextBox.TabIndex = Module1.vr<int>(2593158710);

        nameCaptionLabel.Location = new System.Drawing.Point((int)Module1.wu<int>(1069032361), (int)Module1.vr<int>(1391315413));
        nameCaptionLabel.Name = Module1.vr<string>(540218123);
        nameCaptionLabel.Size = new System.Drawing.Size((int)Module1.wu<int>(1839343698), (int)Module1.vy<int>(3021124434));
        nameCaptionLabel.TabIndex = Module1.wa<int>(1921185814);
        nameCaptionLabel.Text = Module1.wo<string>(1379043958);
        nameCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(1069032361);

        deletePlanButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        deletePlanButton.Location = new System.Drawing.Point((int)Module1.vy<int>(2953692499), (int)Module1.wa<int>(1340765703));
        deletePlanButton.Name = Module1.wu<string>(1517736541);
        deletePlanButton.Size = new System.Drawing.Size((int)Module1.wa<int>(1070079179), (int)Module1.wu<int>(2230898831));
        deletePlanButton.TabIndex = Module1.vy<int>(4146033450);
        deletePlanButton.Text = Module1.wu<string>(878053542);
        deletePlanButton.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; deletePlanButton.Click += new System.EventHandler(DeletePlanButton_Click);

        applyPlanButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wo<int>(282517774);
        applyPlanButton.Location = new System.Drawing.Point((int)Module1.wo<int>(4132218473), (int)Module1.vr<int>(2668070416));
        applyPlanButton.Name = Module1.wo<string>(2712423799);
        applyPlanButton.Size = new System.Drawing.Size((int)Module1.wu<int>(3614305666), (int)Module1.wa<int>(441763204));
        applyPlanButton.TabIndex = Module1.vr<int>(3347809982); applyPlanButton.Text = Module1.vy<string>(2005262423);
        applyPlanButton.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; applyPlanButton.Click += new System.EventHandler(ApplyPlanButton_Click);

        destinationValueLabel.Font = new System.Drawing.Font(Module1.wa<string>(2182760190), (float)Module1.wa<float>(742552800),
          (System.Drawing.FontStyle)Module1.vr<int>(3347809982), (System.Drawing.GraphicsUnit)Module1.vy<int>(4146033450),
          (byte)Module1.wa<int>(3573196617));
        destinationValueLabel.Location = new System.Drawing.Point((int)Module1.wu<int>(1069032361), (int)Module1.vy<int>(2870615048));
        destinationValueLabel.Name = Module1.wa<string>(1350214165);
        destinationValueLabel.Size = new System.Drawing.Size((int)Module1.wo<int>(831838018), (int)Module1.vy<int>(3021124434));
        destinationValueLabel.TabIndex = Module1.wa<int>(3237687594); destinationValueLabel.Text = Module1.wo<string>(2003386855);
        destinationValueLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(1069032361);

        detailCaptionLabel2.Location = new System.Drawing.Point((int)Module1.vy<int>(688376224), (int)Module1.vr<int>(3944118388));
        detailCaptionLabel2.Name = Module1.vr<string>(3819678679);
        detailCaptionLabel2.Size = new System.Drawing.Size((int)Module1.vr<int>(3664574273), (int)Module1.vr<int>(627201979));
        detailCaptionLabel2.TabIndex = Module1.wo<int>(1969608036); detailCaptionLabel2.Text = Module1.wu<string>(3436785538);
        detailCaptionLabel2.TextAlign = (System.Drawing.ContentAlignment)Module1.wa<int>(4029454242);

        originValueLabel.Font = new System.Drawing.Font(Module1.wa<string>(2182760190), (float)Module1.wu<float>(4239540331),
          (System.Drawing.FontStyle)Module1.vr<int>(3347809982), (System.Drawing.GraphicsUnit)Module1.wo<int>(1169421043),
          (byte)Module1.wa<int>(3573196617));
        originValueLabel.Location = new System.Drawing.Point((int)Module1.vy<int>(688376224), (int)Module1.vy<int>(3799785483));
        originValueLabel.Name = Module1.wu<string>(303684712);
        originValueLabel.Size = new System.Drawing.Size((int)Module1.vr<int>(2725000506), (int)Module1.wa<int>(1944797432));
        originValueLabel.TabIndex = Module1.wo<int>(2516914457); originValueLabel.Text = Module1.vr<string>(1432559639);
        originValueLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        detailCaptionLabel3.Location = new System.Drawing.Point((int)Module1.vy<int>(1091587523), (int)Module1.wu<int>(1081831290));
        detailCaptionLabel3.Name = Module1.wo<string>(4047013615);
        detailCaptionLabel3.Size = new System.Drawing.Size((int)Module1.wo<int>(1177890868), (int)Module1.vr<int>(627201979));
        detailCaptionLabel3.TabIndex = Module1.wa<int>(986213822); detailCaptionLabel3.Text = Module1.vr<string>(4006015236);
        detailCaptionLabel3.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        detailCaptionLabel4.Location = new System.Drawing.Point((int)Module1.vy<int>(688376224), (int)Module1.wu<int>(2371027288));
        detailCaptionLabel4.Name = Module1.wu<string>(1622107259);
        detailCaptionLabel4.Size = new System.Drawing.Size((int)Module1.wo<int>(3540142977), (int)Module1.wa<int>(1944797432));
        detailCaptionLabel4.TabIndex = Module1.vr<int>(2210473521); detailCaptionLabel4.Text = Module1.wa<string>(2365348911);
        detailCaptionLabel4.TextAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3916124697);

        detailCaptionLabel5.Location = new System.Drawing.Point((int)Module1.wa<int>(3189839325), (int)Module1.wo<int>(2539502058));
        detailCaptionLabel5.Name = Module1.wo<string>(1826730505);
        detailCaptionLabel5.Size = new System.Drawing.Size((int)Module1.vy<int>(1597755141), (int)Module1.vy<int>(3021124434));
        detailCaptionLabel5.TabIndex = Module1.wu<int>(2299841691);
        detailCaptionLabel5.Text = Module1.wu<string>(2144290730);
        detailCaptionLabel5.TextAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(1069032361);

        destinationDetailLabel.Font = new System.Drawing.Font(Module1.vy<string>(5244172), (float)Module1.wa<float>(742552800),
          (System.Drawing.FontStyle)Module1.wa<int>(3675816113), (System.Drawing.GraphicsUnit)Module1.wu<int>(1199660699),
          (byte)Module1.wo<int>(282517774));
        destinationDetailLabel.Location = new System.Drawing.Point((int)Module1.vr<int>(1961044190), (int)Module1.vr<int>(264069586));
        destinationDetailLabel.Name = Module1.wu<string>(3253971841);
        destinationDetailLabel.Size = new System.Drawing.Size((int)Module1.wu<int>(1707395836), (int)Module1.vy<int>(3021124434));
        destinationDetailLabel.TabIndex = Module1.vy<int>(1965196601); destinationDetailLabel.Text = Module1.wa<string>(3789663980);
        destinationDetailLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3916124697);

        originDetailLabel.Font = new System.Drawing.Font(Module1.vr<string>(1693886461), (float)Module1.wa<float>(742552800),
          (System.Drawing.FontStyle)Module1.wu<int>(3797449244), (System.Drawing.GraphicsUnit)Module1.wa<int>(3937894960),
          (byte)Module1.vr<int>(2593158710));
        originDetailLabel.Location = new System.Drawing.Point((int)Module1.wo<int>(4238692070), (int)Module1.vy<int>(999579885));
        originDetailLabel.Name = Module1.vy<string>(1920450192);
        originDetailLabel.Size = new System.Drawing.Size((int)Module1.wa<int>(3559058833), (int)Module1.vy<int>(3021124434));
        originDetailLabel.TabIndex = Module1.vy<int>(2697853831); originDetailLabel.Text = Module1.wu<string>(2747359207);
        originDetailLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(688376224);

        planListLabel.Location = new System.Drawing.Point((int)Module1.vy<int>(688376224), (int)Module1.wo<int>(2652029733));
        planListLabel.Name = Module1.wa<string>(2970005673);
        planListLabel.Size = new System.Drawing.Size((int)Module1.vy<int>(393298157), (int)Module1.wu<int>(3928077582));
        planListLabel.TabIndex = Module1.vr<int>(1167758680);
        planListLabel.Text = Module1.wa<string>(3836741282);
        planListLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wa<int>(4029454242);

        planList.Location = new System.Drawing.Point((int)Module1.wa<int>(4029454242), (int)Module1.vr<int>(3767401111));
        planList.Name = Module1.wu<string>(2378959905);
        planList.Size = new System.Drawing.Size((int)Module1.vr<int>(1952524736), (int)Module1.wo<int>(2652029733));
        planList.TabIndex = Module1.wo<int>(282517774); planList.RFA += new System.EventHandler(PlanList_SelectionChanged);

        arrivalButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vr<int>(2593158710);
        arrivalButton.Location = new System.Drawing.Point((int)Module1.vy<int>(2080034330), (int)Module1.wu<int>(3768156265));
        arrivalButton.Name = Module1.wu<string>(3540826375);
        arrivalButton.Size = new System.Drawing.Size((int)Module1.wa<int>(3242928982), (int)Module1.wo<int>(3984199599));
        arrivalButton.TabIndex = Module1.wa<int>(2334693773);
        arrivalButton.Text = Module1.wo<string>(1966279554);
        arrivalButton.UseVisualStyleBackColor = Module1.vr<int>(3347809982) != 0; arrivalButton.Click += new System.EventHandler(ArrivalButton_Click);

        manualSourceRadio.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wu<int>(4032448300);
        manualSourceRadio.Location = new System.Drawing.Point((int)Module1.wa<int>(731876495), (int)Module1.wa<int>(1149039462));
        manualSourceRadio.Name = Module1.wu<string>(3828010790);
        manualSourceRadio.Size = new System.Drawing.Size((int)Module1.wo<int>(374471671), (int)Module1.wu<int>(3521744234));
        manualSourceRadio.TabIndex = Module1.wo<int>(2058744262);
        manualSourceRadio.Text = Module1.wa<string>(2439308930);
        manualSourceRadio.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; manualSourceRadio.CheckedChanged += new System.EventHandler(ManualSourceRadio_CheckedChanged);

        consoleGroup.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wu<int>(3732135075);
        consoleGroup.Controls.Add(clearConsoleButton); consoleGroup.Controls.Add(connectorButton); consoleGroup.Controls.Add(logConsole);
        consoleGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vy<int>(537239487);
        consoleGroup.Location = new System.Drawing.Point((int)Module1.wu<int>(1069032361), (int)Module1.wa<int>(1149039462));
        consoleGroup.Wb = Module1.vy<string>(1328019277); consoleGroup.Name = Module1.wo<string>(2707583899);
        consoleGroup.Size = new System.Drawing.Size((int)Module1.vy<int>(2726673718), (int)Module1.wa<int>(1837656771));
        consoleGroup.TabIndex = Module1.vr<int>(2593158710);
        consoleGroup.TabStop = Module1.vr<int>(2593158710) != 0; consoleGroup.Text = Module1.wa<string>(3631502290);

        clearConsoleButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vr<int>(2593158710);
        clearConsoleButton.Location = new System.Drawing.Point((int)Module1.vy<int>(1268691106), (int)Module1.vy<int>(1849005988));
        clearConsoleButton.Name = Module1.wo<string>(1819470655);
        clearConsoleButton.Size = new System.Drawing.Size((int)Module1.wa<int>(4046044563), (int)Module1.vy<int>(177571694));
        clearConsoleButton.TabIndex = Module1.vr<int>(2833282997);
        clearConsoleButton.Text = Module1.wa<string>(3933830671);
        clearConsoleButton.UseVisualStyleBackColor = Module1.wu<int>(3797449244) != 0; clearConsoleButton.Click += new System.EventHandler(ClearConsoleButton_Click);

        logConsole.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wa<int>(3384547946);
        logConsole.BackColor = System.Drawing.Color.Black;
        logConsole.Font = new System.Drawing.Font(Module1.vy<string>(5244172), (float)Module1.vr<float>(2192334787),
          (System.Drawing.FontStyle)Module1.wa<int>(3573196617), (System.Drawing.GraphicsUnit)Module1.vy<int>(4146033450),
          (byte)Module1.wu<int>(3444950660));
        logConsole.ForeColor = System.Drawing.Color.White;
        logConsole.Location = new System.Drawing.Point((int)Module1.vy<int>(688376224), (int)Module1.wa<int>(2512282230));
        logConsole.Margin = new System.Windows.Forms.Padding((int)Module1.vy<int>(978533665));
        logConsole.MinimumSize = new System.Drawing.Size((int)Module1.vy<int>(2796184070), (int)Module1.vy<int>(3326005494));
        logConsole.Name = Module1.wu<string>(1034279738);
        logConsole.Size = new System.Drawing.Size((int)Module1.wu<int>(2688954797), (int)Module1.wa<int>(1592168245));
        logConsole.TabIndex = Module1.vr<int>(2593158710);

        toolTip.OwnerDraw = Module1.wo<int>(2058744262) != 0;
        toolTip.ShowAlways = Module1.wu<int>(3797449244) != 0;

        sourceRadio1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wo<int>(2801258582);
        sourceRadio1.CheckAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(2580457607);
        sourceRadio1.Location = new System.Drawing.Point((int)Module1.vy<int>(816731961), (int)Module1.vy<int>(1268691106));
        sourceRadio1.Margin = new System.Windows.Forms.Padding((int)Module1.vy<int>(537239487));
        sourceRadio1.Name = Module1.wa<string>(3386013764);
        sourceRadio1.Size = new System.Drawing.Size((int)Module1.wo<int>(1237573161), (int)Module1.wa<int>(2512282230));
        sourceRadio1.TabIndex = Module1.wo<int>(878223195);
        sourceRadio1.TabStop = Module1.wa<int>(3675816113) != 0; sourceRadio1.Text = Module1.wo<string>(4190192589);
        sourceRadio1.TextAlign = (System.Drawing.ContentAlignment)Module1.vr<int>(3347809982);
        sourceRadio1.UseVisualStyleBackColor = Module1.vy<int>(2580457607) != 0; sourceRadio1.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        sourceRadio3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.vr<int>(3850910830);
        sourceRadio3.CheckAlign = (System.Drawing.ContentAlignment)Module1.wa<int>(3675816113);
        sourceRadio3.Location = new System.Drawing.Point((int)Module1.wu<int>(3559744710), (int)Module1.wo<int>(2302346958));
        sourceRadio3.Margin = new System.Windows.Forms.Padding((int)Module1.vr<int>(2593158710), (int)Module1.wu<int>(2753082302), (int)Module1.wa<int>(3573196617), (int)Module1.wa<int>(3573196617));
        sourceRadio3.Name = Module1.wa<string>(1868841752);
        sourceRadio3.Size = new System.Drawing.Size((int)Module1.wa<int>(1455743074), (int)Module1.wo<int>(2652029733));
        sourceRadio3.TabIndex = Module1.wa<int>(1149039462);
        sourceRadio3.TabStop = Module1.wa<int>(3675816113) != 0; sourceRadio3.Text = Module1.wo<string>(932567386);
        sourceRadio3.TextAlign = (System.Drawing.ContentAlignment)Module1.vy<int>(2580457607);
        sourceRadio3.UseVisualStyleBackColor = Module1.wo<int>(2058744262) != 0; sourceRadio3.CheckedChanged += new System.EventHandler(SourceRadio_CheckedChanged);

        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.wa<int>(3573196617);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(sourceRadio3);
        this.Controls.Add(sourceRadio1); this.Controls.Add(sourceRadio6); this.Controls.Add(sourceRadio2);
        this.Controls.Add(sourceRadio4); this.Controls.Add(sourceRadio5); this.Controls.Add(manualPlanGroup);
        this.Controls.Add(manualSourceRadio); this.Controls.Add(consoleGroup);
        this.Font = new System.Drawing.Font(Module1.wa<string>(2182760190), (float)Module1.wo<float>(2916608131),
          (System.Drawing.FontStyle)Module1.wo<int>(282517774), (System.Drawing.GraphicsUnit)Module1.wo<int>(1169421043),
          (byte)Module1.wu<int>(3444950660));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.wo<string>(2413966101);
        this.Size = new System.Drawing.Size((int)Module1.wu<int>(3534543163), (int)Module1.wa<int>(2459433697));
        this.Load += new System.EventHandler(HandleLoad); this.MouseMove += new System.Windows.Forms.MouseEventHandler(HandleMouseMove);

        manualPlanGroup.ResumeLayout(Module1.wu<int>(3444950660) != 0);
        manualPlanGroup.PerformLayout();
        planDetailsGroup.ResumeLayout(Module1.vy<int>(537239487) != 0);
        consoleGroup.ResumeLayout(Module1.vy<int>(537239487) != 0);
        this.ResumeLayout(Module1.wa<int>(3573196617) != 0);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing) { if (components != null) components.Dispose(); }
        base.Dispose(disposing);
    }

    public override void __n4c1a7f94a43fddbdab2d283f()
    {
        manualSourceRadio.SendToBack(); connectorButton.BringToFront(); logConsole.ejh();
    }

    public override void Yb()
    {
        manualSourceRadio.BringToFront(); connectorButton.SendToBack(); logConsole.Yb();
    }

    public override void rb(System.Windows.Forms.KeyEventArgs e)
    { }
}
