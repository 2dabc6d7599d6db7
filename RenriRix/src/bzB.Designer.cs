internal partial class bzB : WYb
{
    private void zA(object b, System.EventArgs d)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            bih = Module1.ua<string>(1062424525u);
            gjd = Module1.ua<string>(1062424525u);
            lrc(MTb.lVb(MTb.Lr));
            if (eF.Al.EIB && ((int)eF.Al.kNB.CHD == Module1.ts<int>(1744849161u) || (int)eF.Al.kNB.ZsA == Module1.tu<int>(1884540733u) || (int)eF.Al.kNB.ZsA == Module1.tu<int>(2958366440u)))
            {
                Rr.yEB(Dk);
                Dk.faa = (RtB.Owb)Module1.tu<int>(1884540733u);
            }
            else
            {
                Rr.LIb(Dk);
            }
            XQb.Validating += E0b.lBb;
            biz.Validating += E0b.lBb;
            JGb.Validating += E0b.lBb;
            fbc.Validating += E0b.lBb;
            K3A.Validating += E0b.lBb;
            bmd.Validating += E0b.kSc;
            bjf.Validating += E0b.lBb;
            kzc.Validating += E0b.lBb;
            dfC.Validating += E0b.lBb;
            cOB.Validating += E0b.lBb;
            bjj.Validating += E0b.lBb;
            bji.Validating += E0b.lBb;
            NBc.Validating += E0b.ccu;
            z9B.Validating += E0b.ccu;
            Beb.Validating += E0b.lBb;
            frD.Validating += E0b.lBb;
            s3b.Validating += E0b.xdc;
            bjm.Validating += E0b.Rbc;
            kGD.Validating += E0b.xdc;
            JBC.Validating += E0b.ddA;
            cNc.Validating += E0b.ddA;
            blA.Validating += E0b.ddA;
            bko.Validating += E0b.ddA;
            mV.Validating += E0b.ddA;
            mW.Validating += E0b.ddA;
            XDb.Validating += E0b.ddA;
            bsD.Validating += E0b.ddA;
            kHe.Validating += E0b.ddA;
            FlD.Validating += E0b.ddA;
            AAc.Validating += E0b.ddA;
            bit.Validating += E0b.ddA;
            jZC.Validating += E0b.ddA;
            J9d.Validating += E0b.ddA;
            nrB.Validating += E0b.ddA;
            BxD.Validating += E0b.ddA;
            bis.Validating += E0b.ddA;
            A9B.Validating += E0b.ddA;
            bkh.Validating += E0b.ddA;
            SQB.Validating += E0b.ddA;
            Kub.Validating += E0b.ddA;
            bke.Validating += E0b.ddA;
            ffB.Validating += E0b.ddA;
            emD.Validating += E0b.ddA;
            gIB.Validating += E0b.ddA;
            QsB.Validating += E0b.ddA;
            NDb.Validating += E0b.ddA;
            aj.Validating += E0b.ddA;
            IUB.Validating += E0b.ddA;
            KFB.Validating += E0b.ddA;
            V2B.Validating += E0b.ddA;
            kSB.Validating += E0b.ddA;
            fOd.Validating += E0b.ddA;
            CCC.Validating += E0b.ddA;
            dkC.Validating += E0b.bAD;
            R9.Validating += E0b.xdc;
            IEe.Validating += E0b.bAD;
            fTd.Validating += E0b.bAD;
            blm.Validating += E0b.kJA;
            ILc.Validating += E0b.bAD;
            Ktb.Validating += E0b.bAD;
            IXb.Validating += E0b.VNB;
            fvC.Validating += E0b.VNB;
            dRc.Validating += E0b.xdc;
            Gub.Validating += E0b.xdc;
            MZb.Validating += E0b.xdc;
            TOA.Validating += E0b.xdc;
            ice.Validating += E0b.xdc;
            KIc.Validating += E0b.xdc;
            jlb.Validating += E0b.bAD;
            Hm.Validating += E0b.bAD;
            keC.Validating += E0b.izD;
            BzC.Validating += E0b.izD;
            qSB.Validating += E0b.bAD;
            ZMb.Validating += E0b.xdc;
            bac.Validating += E0b.c4b;
            gjc.Validating += E0b.xdc;
            blw.Validating += E0b.xdc;
            NSb.Validating += E0b.xdc;
            bnv.Validating += E0b.bAD;
            tyB.Validating += E0b.xdc;
            Fce.Validating += E0b.xdc;
            iXA.Validating += E0b.xdc;
            fIC.Validating += E0b.xdc;
            g8D.Validating += E0b.xdc;
            ZO.Validating += E0b.xdc;
            J2B.Validating += E0b.xdc;
            Zs.Validating += E0b.xdc;
            wcB.Validating += E0b.xdc;
            eUC.Validating += E0b.xdc;
            Crd.Validating += E0b.xdc;
            upb.Validating += E0b.xdc;
            BjA.Validating += E0b.ccu;
            DrB.Validating += E0b.ccu;
            FVC.Validating += E0b.ccu;
            iKA.Validating += E0b.ccu;
            obB.Validating += E0b.ccu;
            oqB.Validating += E0b.ccu;
            wQ.Validating += E0b.ccu;
            pWB.Validating += E0b.ccu;
            kEB.Validating += E0b.ccu;
            sib.Validating += E0b.ccu;
            bnh.Validating += E0b.ccu;
            Efd.Validating += E0b.ccu;
            c3b.Validating += E0b.ccu;
            p6B.Validating += E0b.ccu;
            nZA.Validating += E0b.ccu;
            Z8b.Validating += E0b.ccu;
            AsD.Validating += E0b.ccu;
            hFC.Validating += E0b.ccu;
            bjo.Validating += E0b.izD;
            bjq.Validating += E0b.izD;
            XPb.Validating += E0b.bAD;
            JiB.Validating += E0b.bAD;
            UfB.Validating += E0b.dl;
            aBA.Validating += E0b.izD;
            BQc.Validating += E0b.izD;
            Dbd.Validating += E0b.bAD;
            BRd.Validating += E0b.dl;
            FMA.Validating += E0b.izD;
            CAc.Validating += E0b.izD;
            God.Validating += E0b.izD;
            Jge.Validating += E0b.izD;
            bnr.Validating += E0b.xdc;
            c3c.Validating += E0b.xdc;
            P7B.Validating += E0b.xdc;
            xsA.Validating += E0b.xdc;
            cPD.Validating += E0b.dl;
            jSB.Validating += E0b.izD;
            string[] captions = new string[Module1.ua<int>(2794070161u)];
            captions[Module1.ts<int>(89024255u)] = Module1.tx<string>(1595322387u);
            captions[Module1.ts<int>(490684752u)] = Module1.tx<string>(3219174360u);
            captions[Module1.tu<int>(2500303275u)] = Module1.ts<string>(1731405262u);
            captions[Module1.tu<int>(1884540733u)] = Module1.tv<string>(72670814u);
            captions[Module1.tu<int>(2958366440u)] = Module1.ts<string>(2042897076u);
            rDb.ebi(captions);
            bok();
            bQc();
            JXd();
            zac();
            Vib();
            cnd();
            d0d();
            syb();
            QRA();
            ekd();
            eF.Al.ejk += WOb;
            eF.Al.edB += Xd;
            eF.Al.S2b += BnC;
            eF.Al.ejm += I4A;
            eF.Al.g6c += jic;
            eF.Al.enb += al;
            eF.Al.ejp += RM;
            eF.Al.QoA += g4B;
            eF.Al.jBB += wD;
            cB.LCA += boj;
            Mlb.yyA += Eg;
            cXC.yyA += Eg;
            bil = Module1.tu<int>(59973322u) != 0;
            o8b.PerformClick();
        }
        catch (System.Exception e)
        {
            qB.Error(e, Module1.ts<string>(2133065759u));
        }
    }
    private void WOb()
    {
        if (!this.Visible)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            this.BeginInvoke((System.Delegate)(new System.Action(WOb)));
            return;
        }

        try
        {
            if (cB is ck)
            {
                hsD.Text = vJA.lec(cB.TVB(Module1.tx<string>(3454036465u)), Module1.tu<int>(2500303275u), Module1.tu<int>(59973322u) != 0);
                TyB.Text = vJA.lec(cB.TVB(Module1.tu<string>(2502232584u)), Module1.tu<int>(2500303275u), Module1.tu<int>(59973322u) != 0);
                VnB.Text = vJA.lec(cB.TVB(Module1.ua<string>(3533826243u)), Module1.tu<int>(2500303275u), Module1.tx<int>(941608740u) != 0);
                bmy.Text = vJA.BPd(cB.TVB(Module1.tv<string>(3850113085u)), Module1.ua<int>(541235885u), Module1.ts<int>(490684752u) != 0);
                JFD.Text = vJA.BPd(cB.TVB(Module1.tu<string>(219602008u)), Module1.ts<int>(613642047u), Module1.tv<int>(2117786489u) != 0);
                Ccd.Text = vJA.BPd(cB.TVB(Module1.ua<string>(1949551164u)), Module1.tv<int>(2329379924u), Module1.tu<int>(59973322u) != 0);
                JFe.Enabled = Module1.ua<int>(3931209484u) != 0;
                tIb.Enabled = Module1.tv<int>(2117786489u) != 0;
                LsB.Enabled = Module1.tu<int>(59973322u) != 0;
                eNA.Enabled = Module1.ts<int>(490684752u) != 0;
                Rr.LIb(jTD);
            }
            else
            {
                hsD.Text = Module1.ts<string>(4274616335u);
                TyB.Text = Module1.tu<string>(2375274203u);
                VnB.Text = Module1.tx<string>(3837943797u);
                bmy.Text = Module1.ts<string>(4274616335u);
                JFD.Text = Module1.tx<string>(3837943797u);
                Ccd.Text = Module1.ts<string>(4274616335u);
                JFe.Enabled = Module1.tv<int>(970732820u) != 0;
                tIb.Enabled = Module1.tu<int>(1959715563u) != 0;
                LsB.Enabled = Module1.ua<int>(3924776173u) != 0;
                eNA.Enabled = Module1.tu<int>(1959715563u) != 0;
                Rr.yEB(jTD);
            }
            System.Collections.Generic.List<string> errors = cB.f0d();
            if (errors.Count > Module1.ts<int>(89024255u) && errors.Count != EZd)
            {
                h4B();
            }
        }
        catch (System.Exception e)
        {
            qB.Error(e, Module1.ts<string>(2075685688u));
        }
    }
    private void Xd()
    {
        bok();
    }
    private void BnC(string b)
    {
        bii = b;
        CX();
    }
    private void I4A()
    {
        gzB();
        f4B.ezf = eF.Al.Uz;
    }
    private void jic()
    {
        HWc();
    }
    private void al()
    {
        if (eF.Al.Uz == klD)
        {
            aPD();
        }
    }
    private void RM()
    {
        HB();
    }
    private void g4B()
    {
        C4A();
    }
    private void wD()
    {
        QRA();
        ekd();
        Yrb();
    }
    private void boj(bool b)
    {
        if (this.InvokeRequired)
        {
            da.EZ handler = new da.EZ(boj);
            this.BeginInvoke(handler, new object[] { b });
            return;
        }
        if (!(eF.Al.BlC is UzA))
        {
            return;
        }
        UzA simCon = (UzA)eF.Al.BlC;

        WizardInfo wizInfo = F2D.gZD(Module1.ts<int>(89024255u) != 0);
        if (!System.Enum.IsDefined(typeof(JE.Y2B), wizInfo.SimulatorApplicationType))
        {
            return;
        }
        JE.Y2B simappType = (JE.Y2B)wizInfo.SimulatorApplicationType;
        JE.loc simType = JE.UoA(simappType);
        if (simCon.Klc != simType || string.IsNullOrEmpty(wizInfo.Ip) || wizInfo.Port <= Module1.tx<int>(2991782469u))
        {
            return;
        }
        simCon.esv = Module1.ts<int>(490684752u) != 0;
        simCon.esw = wizInfo.Ip;
        simCon.FKb = wizInfo.Port;
        if (xAB == simCon)
        {
            // selected simulator
            iqd(simCon);
        }
        F2D.Hsc(Module1.tx<int>(2991782469u) != 0);
    }
    private void bok()
    {
        cB = da.DbB();
        OG();
        eEB();
    }
    private void eEB()
    {
        if (cB is ck)
        {
            Rr.yEB(bme);
            F4c.Enabled = Module1.tx<int>(2991782469u) != 0;
            HOC.Enabled = Module1.ts<int>(89024255u) != 0;
            bmg.Enabled = Module1.ua<int>(3924776173u) != 0;
        }
        else
        {
            Rr.LIb(bme);
            F4c.Enabled = Module1.tu<int>(59973322u) != 0;
            HOC.Enabled = Module1.ts<int>(490684752u) != 0;
            bmg.Enabled = Module1.ts<int>(490684752u) != 0;
        }
    }
    private void QRA()
    {
        lNd.Text = vJA.BD();
        gKd.Text = vJA.BD();
        zkA.Text = vJA.UYB();
        A6d.Text = vJA.c7C();
        ub.Text = vJA.BD();
        cdA.Text = vJA.BD();
        x1b.Text = vJA.Cbe();
        bjg.Text = vJA.BD();
        zO.Text = vJA.BD();
        bmr.Text = vJA.BD();
        e7c.Text = vJA.BD();
        cM.Text = vJA.UYB();
        zLA.Text = vJA.bTD();
        HPC.Text = vJA.bTD();
        yK.Text = vJA.bTD();
        gkC.Text = vJA.bTD();
        h1C.Text = vJA.eiA();
        XMb.Text = vJA.Cbe();
        bme.Text = vJA.ac();
        crb.Text = vJA.c7C();
        S1A.Text = vJA.c7C();
        o0A.Text = vJA.UYB();
        brc.Text = vJA.UYB();
        TBc.Text = vJA.BD();
        hcC.Text = vJA.UYB();
        hH.Text = vJA.a8();
        bms.Text = vJA.UYB() + Module1.tu<string>(906273425u);
        rpA.Text = vJA.eiA();
        gBd.Text = vJA.c7C();
        gIC.Text = vJA.Cbe();
        Gee.Text = vJA.Cbe();
        PDb.Text = vJA.Cbe();
        yaA.Text = vJA.uE();
        hNA.Text = vJA.eiA();
        Icb.Text = vJA.UYB();
        WlB.Text = vJA.ESC();
        kHD.Text = vJA.BD();
        fu.Text = vJA.UYB();
        iQd.Text = vJA.BD();
        A3D.Text = vJA.UYB();
        bjz.Text = vJA.lcC();
        C9c.Text = vJA.UYB();
        WYA.Text = vJA.lcC();
        kzd.Text = vJA.UYB();
        yPA.Text = vJA.lcC();
        dqc.Text = vJA.UYB();
        bjy.Text = vJA.lcC();
        anb.Text = vJA.UYB();
        Qbb.Text = vJA.lcC();
        PS.Text = vJA.UYB();
        bjx.Text = vJA.lcC();
        cF.Text = vJA.c7C();
        CyD.Text = vJA.c7C();
        PLA.Text = vJA.c7C();
        P6A.Text = vJA.Cbe();
        bng.Text = vJA.Cbe();
        bnf.Text = vJA.Cbe();
        DzC.Text = vJA.c7C();
        oGA.Text = vJA.c7C();
        RYB.Text = vJA.c7C();
        bni.Text = vJA.Cbe();
        d8B.Text = vJA.Cbe();
        k0B.Text = vJA.Cbe();
        I0b.Text = vJA.c7C();
        kKD.Text = vJA.c7C();
        YJ.Text = vJA.c7C();
        DvA.Text = vJA.Cbe();
        uDc.Text = vJA.Cbe();
        iRC.Text = vJA.Cbe();
        jBA.Text = vJA.ESC();
        YyB.Text = vJA.ESC();
        R9b.Text = vJA.ESC();
        p8b.Text = vJA.a8();
        bmi.Text = vJA.ESC();
        bmh.Text = vJA.ESC();
    }
    private void ekd()
    {
        Yqb();
        Dic();
        j6A();
        hFd();
        ZW();
        E8B();
        NJb();
        xzA();
        ERC();
        FnB();
        bpx();
        iXB();
        UxA();
    }
    private void WN()
    {
        o8b.ezy = rUB.KmC.Visible;
        ZqB.ezy = rUB.KmC.Hidden;
        VAc.ezy = rUB.KmC.Visible;
        Rr.LIb(bmk);
        Rr.LIb(bjk);
        Rr.LIb(bin);
    }
    private void gRD(object b, System.EventArgs d)
    {
        WN();
        o8b.ezy = rUB.KmC.Collapsed;
        Rr.yEB(bmk);
    }
    private void FwD(object b, System.EventArgs d)
    {
        WN();
        ZqB.ezy = rUB.KmC.Collapsed;
        Rr.yEB(bjk);
    }
    private void bu(object b, System.EventArgs d)
    {
        WN();
        VAc.ezy = rUB.KmC.Collapsed;
        Rr.yEB(bin);
    }
    private void OG()
    {
        JOB();
        GkB.ezf = eF.Al.BlC;
    }
    private void JOB()
    {
        GkB.yZ();
        foreach (wbA mSimConInf in eF.ejt.i3B)
        {
            GkB.cfd(mSimConInf);
        }
        GkB.z5b = Module1.tu<int>(1959715563u);
    }
    private void gce(object b, System.EventArgs d)
    {
        if (GkB.z5b == Module1.tv<int>(179921033u))
        {
            return;
        }
        wbA flightSim = (wbA)GkB.ezf;
        xgA(flightSim);
    }
    private void EJd(object b, System.EventArgs d)
    {
        xLb @new = new xLb();
        @new.kEc();
        rDB.ezy = rUB.KmC.Hidden;
        WE.aih(this, @new, j5C);
    }
    private void j5C(GgD b)
    {
        rDB.ezy = rUB.KmC.Visible;
        xLb @new = (xLb)b;
        if ((int)@new.Fdc == Module1.ua<int>(541235885u))
        {
            return;
        }
        wbA simCon;
        UzA msfsSimCon;
        JE.loc lType = @new.lXA;
        switch ((int)lType - Module1.tv<int>(2117786489u))
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 5:
                {
                    simCon = new UzA(Module1.tv<int>(2117786489u) != 0);
                    msfsSimCon = (UzA)simCon;
                    fwc.bGA(msfsSimCon);
                    break;
                }

            case 4:
                {
                    simCon = new Lbb(Module1.tx<int>(941608740u) != 0);
                    break;
                }

            default:
                {
                    throw new System.NotSupportedException();
                }
        }
        simCon.Klc = @new.lXA;
        simCon.Kb = eF.ejt.kSA(simCon);
        simCon.uNb = hl.AHd(simCon.Kb);
        eF.ejt.i3B.Add(simCon);
        JOB();
        GkB.ezf = simCon;
        xgA(simCon);
    }
    private void bol(object b, System.EventArgs d)
    {
        bLB setConfigForm = new bLB();
        setConfigForm.Fw(this, xAB);
        Bl.RGb((rUB)b, Module1.tv<int>(970732820u) != 0);
    }
    private void iWc(object b, System.EventArgs d)
    {
        rUB btn = (rUB)b;
        btn.ezy = rUB.KmC.Hidden;
        WE.WfB(this, Module1.tx<string>(3707057041u), Module1.ua<string>(2283196891u), (ALA)Module1.tu<int>(2500303275u), (zW)Module1.ua<int>(3931209484u), btn, FTB);
    }
    private void FTB(Fqd b)
    {
        rUB btn = (rUB)b.fK;
        btn.ezy = rUB.KmC.Visible;
        if ((int)b.Fdc != Module1.ts<int>(1146456992u))
        {
            return;
        }
        // remove from list
        eF.ejt.i3B.Remove(xAB);
        // remove application settings file if exists
        try
        {
            string settingsPath = CcC.upB(xAB, Module1.tu<int>(1959715563u) != 0);
            if (System.IO.File.Exists(settingsPath))
            {
                System.IO.File.Delete(settingsPath);
            }
        }
        catch (System.Exception ex)
        {
            qB.Info(ex, Module1.ua<string>(2506764769u));
        }
        JOB();
        GkB.ezf = eF.Al.BlC;
        xgA(eF.Al.BlC);
    }
    private void xgA(wbA b)
    {
        xAB = b;
        UzA msfsSimCon;
        Lbb xplSimCon;
        JE.loc lType = xAB.Klc;
        switch ((int)lType - Module1.tv<int>(2117786489u))
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 5:
                {
                    msfsSimCon = (UzA)xAB;
                    bma.Text = xAB.Kb;
                    GUd.Text = ixb.hzb(xAB.Klc);
                    exB.Enabled = ((int)xAB.Klc == Module1.ua<int>(1424785212u) ? 1 : 0) == Module1.tv<int>(970732820u);
                    mBA.Enabled = exB.Enabled;
                    F0B.Enabled = mBA.Enabled;
                    Mlb.OG(msfsSimCon);
                    Bfc();
                    mBA.Text = msfsSimCon.esu;
                    iqd(msfsSimCon);
                    Rr.yEB(HSB);
                    Rr.LIb(Xob);
                    if (xAB == eF.Al.BlC)
                    {
                        // selected simulator
                        CQD.Enabled = Module1.ts<int>(89024255u) != 0;
                        ssB.Enabled = Module1.ts<int>(89024255u) != 0;
                    }
                    else
                    {
                        CQD.Enabled = Module1.tv<int>(2117786489u) != 0;
                        ssB.Enabled = Module1.tu<int>(59973322u) != 0;
                    }
                    break;
                }

            case 4:
                {
                    xplSimCon = (Lbb)xAB;
                    euA.Text = xAB.Kb;
                    SP.Text = ixb.hzb(xAB.Klc);
                    cXC.OG(xplSimCon);
                    if (xplSimCon.DQb)
                    {
                        zUB.Checked = Module1.ua<int>(3931209484u) != 0;
                        wX.Enabled = Module1.tv<int>(2117786489u) != 0;
                    }
                    else
                    {
                        TfB.Checked = Module1.tu<int>(59973322u) != 0;
                        wX.Enabled = Module1.ua<int>(3924776173u) != 0;
                    }
                    if (!string.IsNullOrEmpty(xplSimCon.EXc))
                    {
                        ykA.Text = xplSimCon.EXc;
                    }
                    BzC.Text = xplSimCon.BbA.ToString();
                    Rr.LIb(HSB);
                    Rr.yEB(Xob);
                    if (xAB == eF.Al.BlC)
                    {
                        WV.Enabled = Module1.tv<int>(970732820u) != 0;
                        CnC.Enabled = Module1.tv<int>(970732820u) != 0;
                    }
                    else
                    {
                        WV.Enabled = Module1.ua<int>(3931209484u) != 0;
                        CnC.Enabled = Module1.tx<int>(941608740u) != 0;
                    }
                    break;
                }

            default:
                {
                    throw new System.NotSupportedException();
                }
        }
        EhC();
        sgB();
        hsd();
        V8A();
        lHB();
        yyB();
    }
    private void iqd(UzA b)
    {
        if (b.esv)
        {
            FKA.Checked = Module1.tx<int>(941608740u) != 0;
            Asc.Enabled = Module1.ts<int>(490684752u) != 0;
        }
        else
        {
            bly.Checked = Module1.tu<int>(59973322u) != 0;
            Asc.Enabled = Module1.ua<int>(3924776173u) != 0;
        }
        if (!string.IsNullOrEmpty(b.esw))
        {
            BWc.Text = b.esw;
        }
        keC.Text = b.FKb.ToString();
    }
    private void yyB()
    {
        if ((int)xAB.Klc == Module1.tx<int>(2814370585u))
        {
            biy.Enabled = Module1.ts<int>(89024255u) != 0;
            I6.Enabled = Module1.ts<int>(89024255u) != 0;
            JdD.Enabled = Module1.tu<int>(1959715563u) != 0;
            aCD.Enabled = Module1.tx<int>(2991782469u) != 0;
            NIb.Enabled = Module1.tx<int>(2991782469u) != 0;
            ZtA.Enabled = Module1.tv<int>(970732820u) != 0;
            Gge.Enabled = Module1.tx<int>(2991782469u) != 0;
            xrB.Enabled = Module1.tv<int>(970732820u) != 0;
            d5B.Enabled = Module1.ts<int>(89024255u) != 0;
        }
        else
        {
            biy.Enabled = Module1.tv<int>(2117786489u) != 0;
            I6.Enabled = Module1.ts<int>(490684752u) != 0;
            JdD.Enabled = Module1.ts<int>(490684752u) != 0;
            aCD.Enabled = Module1.ts<int>(490684752u) != 0;
            NIb.Enabled = Module1.tv<int>(2117786489u) != 0;
            ZtA.Enabled = Module1.tu<int>(59973322u) != 0;
            Gge.Enabled = Module1.tu<int>(59973322u) != 0;
            xrB.Enabled = Module1.tx<int>(941608740u) != 0;
            d5B.Enabled = Module1.tv<int>(2117786489u) != 0;
        }
    }
    private void Eg(bool b, KHc d)
    {
        if (!b)
        {
            return;
        }
        if (xAB == eF.Al.BlC)
        {
            // selected simulator
            eF.i2b = d;
            System.GC.Collect();
        }
        if ((int)xAB.Klc == Module1.ts<int>(4285625715u))
        {
            return;
        }
        qvB.uDb();
    }
    private void OP(object b, System.ComponentModel.CancelEventArgs d)
    {
        Ktd tb = (Ktd)b;
        wbA inf = eF.ejt.FBc(tb.Text);
        if (inf == null || inf == xAB)
        {
            return;
        }
        if (!bij)
        {
            bij = Module1.tx<int>(941608740u) != 0;
            WE.WfB(this, Module1.tv<string>(4271119067u) + System.Environment.NewLine + Module1.tx<string>(3014617459u), Module1.ts<string>(2518331950u), (ALA)Module1.ua<int>(3924776173u), (zW)Module1.tx<int>(1074667653u), b, NCB);
        }
    }
}
