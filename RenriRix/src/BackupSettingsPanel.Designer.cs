using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    // Events
    private void BackupSettingsPanel_Load(object sender, EventArgs e)
    {
        if (DesignMode)
            return;
        try
        {
            currentMapTypeName = Module1.xa<string>(1602768851u);
            selectedProfile = Module1.xa<string>(1602768851u);
            ChoiceBox choice = kindChoice;
            string[] kinds = new string[Module1.wv<int>(568247970u)];
            kinds[Module1.wx<int>(907698502u)] = Module1.wv<string>(1805863886u);
            kinds[Module1.xc<int>(551903385u)] = Module1.xc<string>(125585024u);
            kinds[Module1.xc<int>(3962467181u)] = Module1.xc<string>(2463643978u);
            kinds[Module1.wq<int>(1081398956u)] = Module1.xc<string>(2621219751u);
            kinds[Module1.xc<int>(1405781316u)] = Module1.xc<string>(3663199024u);
            object[] items = kinds;
            choice.pGb(items);
            SelectEntry(SelectionService.KRD(SelectionService.VwA));
            if (AppHost.AppSession.OgB
                && ((int)AppHost.AppSession.eiq.qYb == Module1.wv<int>(2709779905u)
                    || (int)AppHost.AppSession.eiq.QQb == Module1.xa<int>(2290348099u)
                    || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(4032967426u)))
            {
                ColorPalette.ueA(J2B);
                J2B.Ki = (LabelControl.pp)Module1.wx<int>(2823554803u);
            }
            else
            {
                ColorPalette.kQB(J2B);
            }

            bjdText13.Validating += ClosingGuard.chk;
            bjdText14.Validating += ClosingGuard.chk;
            bjdText15.Validating += ClosingGuard.chk;
            bjdText16.Validating += ClosingGuard.chk;
            bjdText6.Validating += ClosingGuard.chk;
            bjdText7.Validating += ClosingGuard.luC;
            bjdText5.Validating += ClosingGuard.chk;
            bjdText9.Validating += ClosingGuard.chk;
            bjdText8.Validating += ClosingGuard.chk;
            bjdText12.Validating += ClosingGuard.chk;
            bjdText10.Validating += ClosingGuard.chk;
            bjdText11.Validating += ClosingGuard.chk;
            bjdText4.Validating += ClosingGuard.gDb;
            bjdText3.Validating += ClosingGuard.gDb;
            bjdText1.Validating += ClosingGuard.chk;
            bjdText2.Validating += ClosingGuard.chk;
            kIcText.Validating += ClosingGuard.xLB;
            mLText.Validating += ClosingGuard.rY;
            r0bText.Validating += ClosingGuard.xLB;
            F1D.Validating += ClosingGuard.dsd;
            SiB.Validating += ClosingGuard.dsd;
            bmi.Validating += ClosingGuard.dsd;
            FGC.Validating += ClosingGuard.dsd;
            bmk.Validating += ClosingGuard.dsd;
            bmo.Validating += ClosingGuard.dsd;
            bmq.Validating += ClosingGuard.dsd;
            K5C.Validating += ClosingGuard.dsd;
            bkt.Validating += ClosingGuard.dsd;
            ArB.Validating += ClosingGuard.dsd;
            cc.Validating += ClosingGuard.dsd;
            bks.Validating += ClosingGuard.dsd;
            olb.Validating += ClosingGuard.dsd;
            WNB.Validating += ClosingGuard.dsd;
            fpA.Validating += ClosingGuard.dsd;
            IbC.Validating += ClosingGuard.dsd;
            Sdb.Validating += ClosingGuard.dsd;
            rqA.Validating += ClosingGuard.dsd;
            W6B.Validating += ClosingGuard.dsd;
            x0A.Validating += ClosingGuard.dsd;
            OUb.Validating += ClosingGuard.dsd;
            Vl.Validating += ClosingGuard.dsd;
            U2.Validating += ClosingGuard.dsd;
            LE.Validating += ClosingGuard.dsd;
            JYC.Validating += ClosingGuard.dsd;
            sideText.Validating += ClosingGuard.dsd;
            bandText.Validating += ClosingGuard.dsd;
            clearableText.Validating += ClosingGuard.dsd;
            gtd.Validating += ClosingGuard.dsd;
            Y3B.Validating += ClosingGuard.dsd;
            bko.Validating += ClosingGuard.dsd;
            Gnb.Validating += ClosingGuard.dsd;
            dTd.Validating += ClosingGuard.dsd;
            OFb.Validating += ClosingGuard.dsd;
            rateText.Validating += ClosingGuard.chj;
            countText.Validating += ClosingGuard.xLB;
            oabText.Validating += ClosingGuard.chj;
            jzcText.Validating += ClosingGuard.chj;
            lzcText.Validating += ClosingGuard.qZB;
            nibText.Validating += ClosingGuard.chj;
            evgText.Validating += ClosingGuard.chj;
            cmbText.Validating += ClosingGuard.kwd;
            edDText.Validating += ClosingGuard.kwd;
            firstText.Validating += ClosingGuard.xLB;
            secondText.Validating += ClosingGuard.xLB;
            thirdText.Validating += ClosingGuard.xLB;
            scoreText.Validating += ClosingGuard.xLB;
            entryIdText.Validating += ClosingGuard.xLB;
            entryValueText.Validating += ClosingGuard.xLB;
            countBox.Validating += ClosingGuard.chj;
            intervalBox.Validating += ClosingGuard.chj;
            intervalText.Validating += ClosingGuard.NKB;
            delayBox.Validating += ClosingGuard.NKB;
            precisionBox.Validating += ClosingGuard.chj;
            lvdBox.Validating += ClosingGuard.xLB;
            snapshotBox.Validating += ClosingGuard.dKd;
            aydBox.Validating += ClosingGuard.xLB;
            nMaBox.Validating += ClosingGuard.xLB;
            endBox.Validating += ClosingGuard.xLB;
            pLbBox.Validating += ClosingGuard.chj;
            primaryLifetime.Validating += ClosingGuard.xLB;
            secondaryLifetime.Validating += ClosingGuard.xLB;
            tertiaryLifetime.Validating += ClosingGuard.xLB;
            quaternaryLifetime.Validating += ClosingGuard.xLB;
            quinaryLifetime.Validating += ClosingGuard.xLB;
            senaryLifetime.Validating += ClosingGuard.xLB;
            primaryCapacity.Validating += ClosingGuard.xLB;
            secondaryCapacity.Validating += ClosingGuard.xLB;
            tertiaryCapacity.Validating += ClosingGuard.xLB;
            quaternaryCapacity.Validating += ClosingGuard.xLB;
            quinaryCapacity.Validating += ClosingGuard.xLB;
            senaryCapacity.Validating += ClosingGuard.xLB;
            entry1SourceBox.Validating += ClosingGuard.gDb;
            entry1TargetBox.Validating += ClosingGuard.gDb;
            entry1PatternBox.Validating += ClosingGuard.gDb;
            entry1LimitBox.Validating += ClosingGuard.gDb;
            entry1WeightBox.Validating += ClosingGuard.gDb;
            entry1PriorityBox.Validating += ClosingGuard.gDb;
            entry2SourceBox.Validating += ClosingGuard.gDb;
            entry2TargetBox.Validating += ClosingGuard.gDb;
            entry2PatternBox.Validating += ClosingGuard.gDb;
            entry2LimitBox.Validating += ClosingGuard.gDb;
            entry2WeightBox.Validating += ClosingGuard.gDb;
            entry2PriorityBox.Validating += ClosingGuard.gDb;
            entry3SourceBox.Validating += ClosingGuard.gDb;
            entry3TargetBox.Validating += ClosingGuard.gDb;
            entry3PatternBox.Validating += ClosingGuard.gDb;
            entry3LimitBox.Validating += ClosingGuard.gDb;
            entry3WeightBox.Validating += ClosingGuard.gDb;
            entry3PriorityBox.Validating += ClosingGuard.gDb;
            nameBox.Validating += ClosingGuard.NKB;
            thresholdBox.Validating += ClosingGuard.NKB;
            limitBox.Validating += ClosingGuard.chj;
            countBox2.Validating += ClosingGuard.chj;
            versionBox.Validating += ClosingGuard.fn;
            ratioBox.Validating += ClosingGuard.NKB;
            labelBox.Validating += ClosingGuard.NKB;
            dateBox.Validating += ClosingGuard.chj;
            nameBox3.Validating += ClosingGuard.fn;
            limitBox2.Validating += ClosingGuard.NKB;
            offsetText.Validating += ClosingGuard.NKB;
            countBox3.Validating += ClosingGuard.NKB;
            kxbText.Validating += ClosingGuard.NKB;
            BfB.Validating += ClosingGuard.xLB;
            bph.Validating += ClosingGuard.xLB;
            RY.Validating += ClosingGuard.xLB;
            slb.Validating += ClosingGuard.xLB;
            valueOneField.Validating += ClosingGuard.fn;
            valueTwoField.Validating += ClosingGuard.NKB;

            ReloadSnapshot();
            LoadEntryControls2();
            UB();
            UpdateKeyButtonImages();
            UpdateKeyButtons();
            LoadImages();
            LoadArrowImages();
            LoadButtonImages();
            UpdateUnitLabels();
            LoadAllSettings();

            AppHost.AppSession.C8D += UpdateConnectionInfo;
            AppHost.AppSession.gPC += OnSnapshotChanged;
            AppHost.AppSession.jab += new EyC.ba(OnEntryKeySelected);
            AppHost.AppSession.eiu += OnEntryListChanged;
            AppHost.AppSession.dvC += OnItemsAdded;
            AppHost.AppSession.JsC += OnDataChanged;
            AppHost.AppSession.fLA += OnRadioStatesChanged;
            AppHost.AppSession.ejh += OnCheckStatesChanged;
            AppHost.AppSession.mmb += OnSettingsReloaded;
            activeView.EjA += new DataSnapshot.fIC(OnWizardInfoAvailable);

            I0d.eyx += new n1b.FGc(OnEntryTested);
            Dvd.eyh += new pdb.ZcB(OnEntryTested);

            ColorPalette.kQB(lastRadio);

            HMd.Height -= Module1.wx<int>(317456031u);
            isLoaded = Module1.xa<int>(3885109022u) != 0;
            g2B.PerformClick();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wx<string>(3222027664u));
        }
    }
    private void UpdateConnectionInfo()
    {
        if (!Visible)
            return;
        if (InvokeRequired)
        {
            BeginInvoke(new Action(UpdateConnectionInfo));
            return;
        }
        try
        {
            if (activeView is OfflineState)
            {
                bor.Text = Converter.XRA(activeView.RuA(Module1.xc<string>(1877391770u)), Module1.xa<int>(139231762u), Module1.xa<int>(3885109022u) != 0);
                CRA.Text = Converter.XRA(activeView.RuA(Module1.wq<string>(1703035371u)), Module1.wx<int>(3731923080u), Module1.xa<int>(3885109022u) != 0);
                hJA.Text = Converter.XRA(activeView.RuA(Module1.xa<string>(2445342249u)), Module1.wv<int>(3875058780u), Module1.wx<int>(2515155916u) != 0);
                xib.Text = Converter.lI(activeView.RuA(Module1.wx<string>(79549888u)), Module1.xa<int>(139231762u), Module1.wq<int>(2889668549u) != 0);
                kvB.Text = Converter.lI(activeView.RuA(Module1.wv<string>(3335308350u)), Module1.wq<int>(677727817u), Module1.xc<int>(551903385u) != 0);
                boq.Text = Converter.lI(activeView.RuA(Module1.wq<string>(339236669u)), Module1.xa<int>(139231762u), Module1.wx<int>(2515155916u) != 0);
                Jid.Enabled = Module1.xa<int>(3885109022u) != 0;
                lrB.Enabled = Module1.wv<int>(3986925552u) != 0;
                fkD.Enabled = Module1.wv<int>(3986925552u) != 0;
                sJb.Enabled = Module1.wx<int>(2515155916u) != 0;
                ColorPalette.kQB(EK);
            }
            else
            {
                bor.Text = Module1.wq<string>(1010345408u);
                CRA.Text = Module1.xa<string>(2969115655u);
                hJA.Text = Module1.xc<string>(3847307738u);
                xib.Text = Module1.xa<string>(2969115655u);
                kvB.Text = Module1.xc<string>(3847307738u);
                boq.Text = Module1.wq<string>(1010345408u);
                Jid.Enabled = Module1.xc<int>(2005558839u) != 0;
                lrB.Enabled = Module1.wq<int>(3351068075u) != 0;
                fkD.Enabled = Module1.wx<int>(907698502u) != 0;
                sJb.Enabled = Module1.wx<int>(907698502u) != 0;
                ColorPalette.ueA(EK);
            }
            List<string> names = activeView.BVA();
            if (names.Count > Module1.xa<int>(1718911416u) && names.Count != itemCount)
                RefreshListBoxes();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wv<string>(1498230263u));
        }
    }
    private void OnSnapshotChanged()
    {
        ReloadSnapshot();
    }
    private void OnEntryKeySelected(string key)
    {
        selectedEntryKey = key;
        RefreshKeyLists();
    }
    private void OnEntryListChanged()
    {
        RefreshEntryList();
        entryList2.ALb = AppHost.AppSession.zDA;
    }
    private void OnItemsAdded()
    {
        RefreshAvailableItems();
    }
    private void OnDataChanged()
    {
        if (AppHost.AppSession.zDA == appData)
            LoadDataValues();
    }
    private void OnRadioStatesChanged()
    {
        UpdateRadioStates();
    }
    private void OnCheckStatesChanged()
    {
        LoadCheckStates();
    }
    private void OnSettingsReloaded()
    {
        UpdateUnitLabels();
        LoadAllSettings();
        RefreshAllPanels();
    }
    private void OnWizardInfoAvailable(bool available)
    {
        if (InvokeRequired)
        {
            DataSnapshot.fIC callback = new DataSnapshot.fIC(OnWizardInfoAvailable);
            object[] args = new object[Module1.wv<int>(3986925552u)];
            args[Module1.wq<int>(3351068075u)] = available;
            BeginInvoke(callback, args);
            return;
        }
        ConfigItem config = AppHost.AppSession.k8D as ConfigItem;
        if (config == null)
            return;
        WizardInfo info = jQ.QvB(Module1.wx<int>(907698502u) != 0);
        if (!Enum.IsDefined(typeof(LocatorService.LocationKind), info.SimulatorApplicationType))
            return;
        LocatorService.LocationKind location = (LocatorService.LocationKind)info.SimulatorApplicationType;
        LocatorService.Rh kind = LocatorService.kSd(location);
        if (config.etm != kind || string.IsNullOrEmpty(info.Ip) || info.Port <= Module1.xa<int>(1718911416u))
            return;
        config.rz = Module1.wq<int>(2889668549u) != 0;
        config.LZc = info.Ip;
        config.pEB = info.Port;
        if (appState == config)
            ShowConnection(config);
        jQ.BMb(Module1.wq<int>(3351068075u) != 0);
    }
    private void ReloadSnapshot()
    {
        activeView = DataSnapshot.kyd();
        LoadNavigator();
        UpdateOfflineControls();
    }
    private void UpdateOfflineControls()
    {
        if (activeView is OfflineState)
        {
            ColorPalette.ueA(r0bUnitLabel);
            secondRadio.Enabled = Module1.wx<int>(907698502u) != 0;
            firstRadio.Enabled = Module1.xc<int>(2005558839u) != 0;
            thirdRadio.Enabled = Module1.xa<int>(1718911416u) != 0;
            fourthRadio.Enabled = Module1.wv<int>(456381198u) != 0;
            seventhRadio.Enabled = Module1.wx<int>(907698502u) != 0;
            tenthRadio.Enabled = Module1.xc<int>(2005558839u) != 0;
            eighthRadio.Enabled = Module1.xa<int>(1718911416u) != 0;
            ninthRadio.Enabled = Module1.wq<int>(2889668549u) != 0;
            lastRadio.Enabled = Module1.xa<int>(3885109022u) != 0;
            TvB.Enabled = Module1.wq<int>(3351068075u) != 0;
            K0B.Enabled = Module1.xa<int>(1718911416u) != 0;
            return;
        }
        ColorPalette.kQB(r0bUnitLabel);
        secondRadio.Enabled = Module1.xc<int>(551903385u) != 0;
        firstRadio.Enabled = Module1.xc<int>(551903385u) != 0;
        thirdRadio.Enabled = Module1.xc<int>(551903385u) != 0;
        fourthRadio.Enabled = Module1.wx<int>(2515155916u) != 0;
        seventhRadio.Enabled = Module1.wx<int>(2515155916u) != 0;
        tenthRadio.Enabled = Module1.xc<int>(551903385u) != 0;
        eighthRadio.Enabled = Module1.xa<int>(3885109022u) != 0;
        ninthRadio.Enabled = Module1.xa<int>(1718911416u) != 0;
        lastRadio.Enabled = Module1.xa<int>(1718911416u) != 0;
        TvB.Enabled = Module1.xc<int>(551903385u) != 0;
        K0B.Enabled = Module1.wx<int>(2515155916u) != 0;
    }
    private void UpdateUnitLabels()
    {
        n7b.Text = Converter.UvA();
        heB.Text = Converter.UvA();
        jNB.Text = Converter.Jz();
        yuB.Text = Converter.hyC();
        JmC.Text = Converter.UvA();
        Iy.Text = Converter.UvA();
        h8d.Text = Converter.Kee();
        JzC.Text = Converter.UvA();
        S8B.Text = Converter.UvA();
        tYB.Text = Converter.UvA();
        Isd.Text = Converter.UvA();
        pZA.Text = Converter.Jz();
        dNC.Text = Converter.ETc();
        bkz.Text = Converter.ETc();
        ec.Text = Converter.ETc();
        QDB.Text = Converter.ETc();
        KLB.Text = Converter.LWB();
        AjA.Text = Converter.Kee();
        r0bUnitLabel.Text = Converter.lGD();
        jsBUnit.Text = Converter.hyC();
        jsBCaption.Text = Converter.hyC();
        FuA.Text = Converter.Jz();
        JyC.Text = Converter.Jz();
        fd.Text = Converter.UvA();
        Ci.Text = Converter.Jz();
        dependentLabel.Text = Converter.cgx();
        lockLabel.Text = Converter.Jz() + Module1.wx<string>(180109754u);
        nGb.Text = Converter.LWB();
        MrB.Text = Converter.hyC();
        bls.Text = Converter.Kee();
        kXD.Text = Converter.Kee();
        HVc.Text = Converter.Kee();
        PlA.Text = Converter.lF();
        kfe.Text = Converter.LWB();
        Xxb.Text = Converter.Jz();
        wX.Text = Converter.Khc();
        f8D.Text = Converter.UvA();
        l6A.Text = Converter.Jz();
        UAc.Text = Converter.UvA();
        Bbb.Text = Converter.Jz();
        ENC.Text = Converter.G9C();
        klc.Text = Converter.Jz();
        bok.Text = Converter.G9C();
        GmA.Text = Converter.Jz();
        gd.Text = Converter.G9C();
        vvA.Text = Converter.Jz();
        Bed.Text = Converter.G9C();
        blw.Text = Converter.Jz();
        n2B.Text = Converter.G9C();
        GyC.Text = Converter.Jz();
        j3.Text = Converter.G9C();
        bov.Text = Converter.hyC();
        iee.Text = Converter.hyC();
        bou.Text = Converter.hyC();
        oX.Text = Converter.Kee();
        FK.Text = Converter.Kee();
        g0b.Text = Converter.Kee();
        L8d.Text = Converter.hyC();
        bow.Text = Converter.hyC();
        ke.Text = Converter.hyC();
        BIB.Text = Converter.Kee();
        kk.Text = Converter.Kee();
        BuC.Text = Converter.Kee();
        bpa.Text = Converter.hyC();
        iRB.Text = Converter.hyC();
        FmA.Text = Converter.hyC();
        lzd.Text = Converter.Kee();
        box.Text = Converter.Kee();
        kHB.Text = Converter.Kee();
        GzD.Text = Converter.Khc();
        zfA.Text = Converter.Khc();
        fvd.Text = Converter.Khc();
        MfA.Text = Converter.cgx();
        RW.Text = Converter.Khc();
        boe.Text = Converter.Khc();
    }
    private void LoadAllSettings()
    {
        LoadGeneralOptions();
        LoadViewOptions();
        LoadGeneralOptions2();
        LoadCacheSettings();
        LoadEntryControls();
        LoadColorSettings();
        LoadProfileColors();
        LoadFormFromModel();
        LoadTagsView();
        LoadRuleCheckStates();
        ApplyColorsToControls();
        LoadOptions();
        LoadProfile();
    }
    private void ResetTabButtons()
    {
        g2B.Ki = (ColorButton.StatusState)Module1.wq<int>(3351068075u);
        bkk.Ki = (ColorButton.StatusState)Module1.wx<int>(907698502u);
        jb.Ki = (ColorButton.StatusState)Module1.wq<int>(3351068075u);
        ColorPalette.kQB(iZB);
        ColorPalette.kQB(rgB);
        ColorPalette.kQB(WLb);
    }
    private void firstTabButton_Click(object sender, EventArgs e)
    {
        ResetTabButtons();
        g2B.Ki = (ColorButton.StatusState)Module1.xc<int>(551903385u);
        ColorPalette.ueA(iZB);
    }
    private void secondTabButton_Click(object sender, EventArgs e)
    {
        ResetTabButtons();
        bkk.Ki = (ColorButton.StatusState)Module1.wv<int>(3986925552u);
        ColorPalette.ueA(rgB);
    }
    private void thirdTabButton_Click(object sender, EventArgs e)
    {
        ResetTabButtons();
        jb.Ki = (ColorButton.StatusState)Module1.xc<int>(551903385u);
        ColorPalette.ueA(WLb);
    }
    private void LoadNavigator()
    {
        FillNavigator();
        navigator.ALb = AppHost.AppSession.k8D;
    }
    private void FillNavigator()
    {
        navigator.ebe();
        foreach (RuleEntry entry in AppHost.ProjectModel.kac)
            navigator.XBB(entry);
        navigator.G1 = Module1.xa<int>(1718911416u);
    }
    private void navigator_SelectionChanged(object sender, EventArgs e)
    {
        if (navigator.G1 == Module1.wq<int>(2939171744u))
            return;
        ShowEntry((RuleEntry)navigator.ALb);
    }
    private void addEntryButton_Click(object sender, EventArgs e)
    {
        jMB dialog = new jMB();
        dialog.GyB();
        bnz.Ki = (ColorButton.StatusState)Module1.xa<int>(3885109022u);
        dialogs.gnB(this, dialog, new ColorDialogResult.ColorResultHandler(OnNewEntryDialogClosed));
    }
    private void OnNewEntryDialogClosed(ColorDialogResult result)
    {
        bnz.Ki = (ColorButton.StatusState)Module1.xc<int>(2005558839u);
        jMB dialog = (jMB)result;
        if ((int)dialog.vAb == Module1.wx<int>(3731923080u))
            return;
        RuleEntry entry;
        ConfigItem config;
        LocatorService.Rh kind = dialog.Veb;
        switch (kind)
        {
            case LocatorService.Rh.VPilot:
            case LocatorService.Rh.Virtuali:
            case LocatorService.Rh.VATSIM:
            case LocatorService.Rh.PilotEdge:
            case LocatorService.Rh.IVAO:
                entry = new ConfigItem(Module1.wq<int>(2889668549u) != 0);
                config = (ConfigItem)entry;
                HelpOpener.SeA(config);
                break;
            case LocatorService.Rh.SimConnect:
                entry = new ApplicationEntry(Module1.wq<int>(2889668549u) != 0);
                break;
            default:
                throw new NotSupportedException();
        }
        entry.etm = dialog.Veb;
        entry.rL = AppHost.ProjectModel.bx(entry);
        entry.ixC = PathHelper.cch(entry.rL);
        AppHost.ProjectModel.kac.Add(entry);
        FillNavigator();
        navigator.ALb = entry;
        ShowEntry(entry);
    }
    private void editEntryButton_Click(object sender, EventArgs e)
    {
        crA editor = new crA();
        editor.dID(this, appState);
        controlStates.w0((ColorButton)sender, Module1.xc<int>(2005558839u) != 0);
    }
    private void deleteEntryButton_Click(object sender, EventArgs e)
    {
        ColorButton button = (ColorButton)sender;
        button.Ki = (ColorButton.StatusState)Module1.wx<int>(2515155916u);
        dialogs.ajh(this, Module1.xc<string>(2433118409u), Module1.wv<string>(1209241102u), (DialogIcon)Module1.wv<int>(3875058780u), (DialogButtons)Module1.wq<int>(2889668549u), button, new DialogService.DialogCallback(OnDeleteEntryConfirmed));
    }
    private void OnDeleteEntryConfirmed(DialogResult2 result)
    {
        ColorButton button = (ColorButton)result.OkA;
        button.Ki = (ColorButton.StatusState)Module1.wx<int>(907698502u);
        if ((int)result.vAb != Module1.wv<int>(3259791534u))
            return;
        AppHost.ProjectModel.kac.Remove(appState);
        try
        {
            string path = PathSource.ebD(appState, Module1.wx<int>(907698502u) != 0);
            if (File.Exists(path))
                File.Delete(path);
        }
        catch (Exception ex)
        {
            Log.Info(ex, Module1.wv<string>(1265174488u));
        }
        FillNavigator();
        navigator.ALb = AppHost.AppSession.k8D;
        ShowEntry(AppHost.AppSession.k8D);
    }
    private void ShowEntry(RuleEntry entry)
    {
        appState = entry;
        switch (appState.etm)
        {
            case LocatorService.Rh.VPilot:
            case LocatorService.Rh.Virtuali:
            case LocatorService.Rh.VATSIM:
            case LocatorService.Rh.PilotEdge:
            case LocatorService.Rh.IVAO:
                ConfigItem config = (ConfigItem)appState;
                H0A.Text = appState.rL;
                boa.Text = ItemTypeConverter.VdA(appState.etm);
                diD.Enabled = ((int)appState.etm == Module1.wx<int>(1770057638u) ? 1 : 0) == Module1.xa<int>(1718911416u);
                workPathBox.Enabled = diD.Enabled;
                browseWorkButton.Enabled = workPathBox.Enabled;
                I0d.ebb(config);
                lnd();
                workPathBox.Text = config.jud;
                ShowConnection(config);
                ColorPalette.ueA(djC);
                ColorPalette.kQB(ArD);
                if (appState == AppHost.AppSession.k8D)
                {
                    EAB.Enabled = Module1.wv<int>(456381198u) != 0;
                    dUA.Enabled = Module1.wx<int>(907698502u) != 0;
                    break;
                }
                EAB.Enabled = Module1.xc<int>(551903385u) != 0;
                dUA.Enabled = Module1.wx<int>(2515155916u) != 0;
                break;
            case LocatorService.Rh.SimConnect:
                ApplicationEntry application = (ApplicationEntry)appState;
                L0c.Text = appState.rL;
                bwC.Text = ItemTypeConverter.VdA(appState.etm);
                Dvd.ebb(application);
                if (application.B7)
                {
                    enableCheckBox.Checked = Module1.xa<int>(3885109022u) != 0;
                    gateLabel2.Enabled = Module1.xa<int>(3885109022u) != 0;
                }
                else
                {
                    kkb.Checked = Module1.xa<int>(3885109022u) != 0;
                    gateLabel2.Enabled = Module1.wv<int>(456381198u) != 0;
                }
                if (!string.IsNullOrEmpty(application.YSA))
                    outputPathBox.Text = application.YSA;
                delayBox.Text = application.J2C.ToString();
                ColorPalette.kQB(djC);
                ColorPalette.ueA(ArD);
                if (appState == AppHost.AppSession.k8D)
                {
                    wvb.Enabled = Module1.wq<int>(3351068075u) != 0;
                    kTd.Enabled = Module1.wv<int>(456381198u) != 0;
                    break;
                }
                wvb.Enabled = Module1.wq<int>(2889668549u) != 0;
                kTd.Enabled = Module1.wq<int>(2889668549u) != 0;
                break;
            default:
                throw new NotSupportedException();
        }
        QtB();
        PwB();
        bqj();
        bqk();
        KKC();
        UpdateEntryButtons();
    }
    private void ShowConnection(ConfigItem config)
    {
        if (config.rz)
        {
            autoCheckBox.Checked = Module1.xa<int>(3885109022u) != 0;
            timerPanel.Enabled = Module1.xc<int>(551903385u) != 0;
        }
        else
        {
            SPA.Checked = Module1.wv<int>(3986925552u) != 0;
            timerPanel.Enabled = Module1.xa<int>(1718911416u) != 0;
        }
        if (!string.IsNullOrEmpty(config.LZc))
            hostBox.Text = config.LZc;
        intervalText.Text = config.pEB.ToString();
    }
    private void UpdateEntryButtons()
    {
        if ((int)appState.etm == Module1.wq<int>(1268041511u))
        {
            hmA.Enabled = Module1.wq<int>(3351068075u) != 0;
            NIA.Enabled = Module1.xc<int>(2005558839u) != 0;
            bni.Enabled = Module1.wv<int>(456381198u) != 0;
            g2C.Enabled = Module1.xa<int>(1718911416u) != 0;
            gHe.Enabled = Module1.xa<int>(1718911416u) != 0;
            kMC.Enabled = Module1.wq<int>(3351068075u) != 0;
            hfA.Enabled = Module1.xc<int>(2005558839u) != 0;
            return;
        }
        hmA.Enabled = Module1.wx<int>(2515155916u) != 0;
        NIA.Enabled = Module1.xc<int>(551903385u) != 0;
        bni.Enabled = Module1.xa<int>(3885109022u) != 0;
        g2C.Enabled = Module1.wx<int>(2515155916u) != 0;
        gHe.Enabled = Module1.xc<int>(551903385u) != 0;
        kMC.Enabled = Module1.wv<int>(3986925552u) != 0;
        hfA.Enabled = Module1.xa<int>(3885109022u) != 0;
    }
    private void OnEntryTested(bool success, cED result)
    {
        if (!success)
            return;
        if (appState == AppHost.AppSession.k8D)
        {
            AppHost.FaB = result;
            GC.Collect();
        }
        if ((int)appState.etm == Module1.xa<int>(1169821380u))
            return;
        bny.zQB();
    }
    private void entryName_Validating(object sender, CancelEventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        RuleEntry existing = AppHost.ProjectModel.Lab(box.Text);
        if (existing == null || existing == appState)
            return;
        if (!suppressFocus)
        {
            suppressFocus = Module1.xa<int>(3885109022u) != 0;
            dialogs.ajh(this, string.Concat(Module1.xc<string>(3841404510u), Environment.NewLine, Module1.xc<string>(4126030487u)), Module1.wq<string>(4166992624u), (DialogIcon)Module1.xc<int>(2005558839u), (DialogButtons)Module1.wq<int>(677727817u), sender, new DialogService.DialogCallback(FocusControl));
        }
    }
}
