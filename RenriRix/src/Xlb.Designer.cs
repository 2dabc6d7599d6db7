using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

internal partial class Xlb : Skb
{
    private void f4b(object d, EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        try
        {
            pMb = Module1.rv<string>(1196094385u);
            oR = Module1.rv<string>(1196094385u);
            swA(Drc.cTB(Drc.mdb));
            if (aoa.caB.ded && ((int)aoa.caB.BmA.epj == Module1.sb<int>(4210895162u) || (int)aoa.caB.BmA.bxc == Module1.rp<int>(2319460675u) || (int)aoa.caB.BmA.bxc == Module1.sb<int>(3207136403u)))
            {
                kVA.FUD(avt);
                avt.HcA = (p3b.qa)Module1.rp<int>(2319460675u);
            }
            else
            {
                kVA.chs(avt);
            }

            Rbc.Validating += new CancelEventHandler(ge.ckv);
            arv.Validating += new CancelEventHandler(ge.ckv);
            cjd.Validating += new CancelEventHandler(ge.ckv);
            YyB.Validating += new CancelEventHandler(ge.ckv);
            dzb.Validating += new CancelEventHandler(ge.ckv);
            doC.Validating += new CancelEventHandler(ge.DHB);
            dAD.Validating += new CancelEventHandler(ge.ckv);
            BOd.Validating += new CancelEventHandler(ge.ckv);
            zZA.Validating += new CancelEventHandler(ge.ckv);
            OaA.Validating += new CancelEventHandler(ge.ckv);
            E7c.Validating += new CancelEventHandler(ge.ckv);
            bnd.Validating += new CancelEventHandler(ge.ckv);
            FHb.Validating += new CancelEventHandler(ge.ckw);
            Yib.Validating += new CancelEventHandler(ge.ckw);
            Em.Validating += new CancelEventHandler(ge.ckv);
            bQb.Validating += new CancelEventHandler(ge.ckv);
            ANC.Validating += new CancelEventHandler(ge.ead);
            Hm.Validating += new CancelEventHandler(ge.DCC);
            zeA.Validating += new CancelEventHandler(ge.ead);
            l1A.Validating += new CancelEventHandler(ge.cku);
            Cxd.Validating += new CancelEventHandler(ge.cku);
            ZCb.Validating += new CancelEventHandler(ge.cku);
            MXb.Validating += new CancelEventHandler(ge.cku);
            dTA.Validating += new CancelEventHandler(ge.cku);
            vV.Validating += new CancelEventHandler(ge.cku);
            lEB.Validating += new CancelEventHandler(ge.cku);
            eVd.Validating += new CancelEventHandler(ge.cku);
            ars.Validating += new CancelEventHandler(ge.cku);
            arr.Validating += new CancelEventHandler(ge.cku);
            F4c.Validating += new CancelEventHandler(ge.cku);
            Z7.Validating += new CancelEventHandler(ge.cku);
            PBB.Validating += new CancelEventHandler(ge.cku);
            DEA.Validating += new CancelEventHandler(ge.cku);
            arq.Validating += new CancelEventHandler(ge.cku);
            FvB.Validating += new CancelEventHandler(ge.cku);
            VQb.Validating += new CancelEventHandler(ge.cku);
            aro.Validating += new CancelEventHandler(ge.cku);
            B9C.Validating += new CancelEventHandler(ge.cku);
            KLB.Validating += new CancelEventHandler(ge.cku);
            ate.Validating += new CancelEventHandler(ge.cku);
            uhA.Validating += new CancelEventHandler(ge.cku);
            atg.Validating += new CancelEventHandler(ge.cku);
            Fi.Validating += new CancelEventHandler(ge.cku);
            u4b.Validating += new CancelEventHandler(ge.cku);
            Fkc.Validating += new CancelEventHandler(ge.cku);
            dnc.Validating += new CancelEventHandler(ge.cku);
            WaB.Validating += new CancelEventHandler(ge.cku);
            BvB.Validating += new CancelEventHandler(ge.DnD);
            onA.Validating += new CancelEventHandler(ge.ead);
            d0B.Validating += new CancelEventHandler(ge.DnD);
            PnB.Validating += new CancelEventHandler(ge.DnD);
            q5b.Validating += new CancelEventHandler(ge.AE);
            DTC.Validating += new CancelEventHandler(ge.DnD);
            LxB.Validating += new CancelEventHandler(ge.DnD);
            DuC.Validating += new CancelEventHandler(ge.qeA);
            cid.Validating += new CancelEventHandler(ge.qeA);
            dY.Validating += new CancelEventHandler(ge.ead);
            feD.Validating += new CancelEventHandler(ge.ead);
            asw.Validating += new CancelEventHandler(ge.ead);
            VxA.Validating += new CancelEventHandler(ge.ead);
            Ktb.Validating += new CancelEventHandler(ge.ead);
            Ffc.Validating += new CancelEventHandler(ge.ead);
            HPb.Validating += new CancelEventHandler(ge.DnD);
            WYb.Validating += new CancelEventHandler(ge.DnD);
            aqy.Validating += new CancelEventHandler(ge.ACe);
            RBA.Validating += new CancelEventHandler(ge.ACe);
            Qbc.Validating += new CancelEventHandler(ge.DnD);
            iHB.Validating += new CancelEventHandler(ge.ead);
            Kw.Validating += new CancelEventHandler(ge.huB);
            avg.Validating += new CancelEventHandler(ge.ead);
            cod.Validating += new CancelEventHandler(ge.ead);
            Etd.Validating += new CancelEventHandler(ge.ead);
            a4D.Validating += new CancelEventHandler(ge.ead);
            VE.Validating += new CancelEventHandler(ge.ead);
            cWD.Validating += new CancelEventHandler(ge.ead);
            D8A.Validating += new CancelEventHandler(ge.ead);
            kHA.Validating += new CancelEventHandler(ge.ead);
            yM.Validating += new CancelEventHandler(ge.ead);
            avc.Validating += new CancelEventHandler(ge.ead);
            ldA.Validating += new CancelEventHandler(ge.ead);
            FLd.Validating += new CancelEventHandler(ge.ead);
            NZ.Validating += new CancelEventHandler(ge.ead);
            rUb.Validating += new CancelEventHandler(ge.ead);
            nmB.Validating += new CancelEventHandler(ge.ead);
            WV.Validating += new CancelEventHandler(ge.ckw);
            nR.Validating += new CancelEventHandler(ge.ckw);
            AoC.Validating += new CancelEventHandler(ge.ckw);
            Fhd.Validating += new CancelEventHandler(ge.ckw);
            VtB.Validating += new CancelEventHandler(ge.ckw);
            awo.Validating += new CancelEventHandler(ge.ckw);
            Hnb.Validating += new CancelEventHandler(ge.ckw);
            QtB.Validating += new CancelEventHandler(ge.ckw);
            C3d.Validating += new CancelEventHandler(ge.ckw);
            CRd.Validating += new CancelEventHandler(ge.ckw);
            eyA.Validating += new CancelEventHandler(ge.ckw);
            W9A.Validating += new CancelEventHandler(ge.ckw);
            vdc.Validating += new CancelEventHandler(ge.ckw);
            mLB.Validating += new CancelEventHandler(ge.ckw);
            FSD.Validating += new CancelEventHandler(ge.ckw);
            F4d.Validating += new CancelEventHandler(ge.ckw);
            EAd.Validating += new CancelEventHandler(ge.ckw);
            DOd.Validating += new CancelEventHandler(ge.ckw);
            hbb.Validating += new CancelEventHandler(ge.ACe);
            asn.Validating += new CancelEventHandler(ge.ACe);
            asr.Validating += new CancelEventHandler(ge.DnD);
            Ncc.Validating += new CancelEventHandler(ge.DnD);
            pT.Validating += new CancelEventHandler(ge.wAA);
            zBA.Validating += new CancelEventHandler(ge.ACe);
            ats.Validating += new CancelEventHandler(ge.ACe);
            VbA.Validating += new CancelEventHandler(ge.DnD);
            dXc.Validating += new CancelEventHandler(ge.wAA);
            B3b.Validating += new CancelEventHandler(ge.ACe);
            qsB.Validating += new CancelEventHandler(ge.wAA);
            sI.Validating += new CancelEventHandler(ge.ACe);
            NQA.Validating += new CancelEventHandler(ge.ACe);
            fvA.Validating += new CancelEventHandler(ge.ACe);
            YoA.Validating += new CancelEventHandler(ge.ACe);
            Lm.Validating += new CancelEventHandler(ge.DnD);
            avq.Validating += new CancelEventHandler(ge.ead);
            avp.Validating += new CancelEventHandler(ge.ead);
            pd();
            axi();
            ASA();
            axk();
            Csb();
            v3A();
            QcA();
            axr();
            BHC();
            MFb();
            ofB();
            Ubc();
            I4b();
            aya();
            zcA();
            ayg();
            Izb();
            Prb();
            aoa.caB.ekt += new Action(awv);
            aoa.caB.AHe += new Action(Bn);
            aoa.caB.Jv += new jLB.sh(AwA);
            aoa.caB.WRA += new Action(hD);
            aoa.caB.Byd += new Action(teA);
            aoa.caB.pQb += new Action(Qmb);
            aoa.caB.qcc += new Action(lRB);
            aoa.caB.rPb += new Action(ml);
            aqv.ens += new dj.o5(aww);
            mHB.YW += new aZC.l3A(iPA);
            xqB.YW += new rnb.bL(iPA);
            pw = Module1.ru<int>(2015514157u) != 0;
            fPD.PerformClick();
        }
        catch (Exception error)
        {
            aoe.Error(error, Module1.sb<string>(879067367u));
        }
    }

    private void awv()
    {
        if (!Visible)
        {
            return;
        }

        if (InvokeRequired)
        {
            BeginInvoke(new Action(awv));
            return;
        }

        try
        {
            if (aqv is qV)
            {
                awm.Text = cbA.w9B(aqv.mac(Module1.ru<string>(549482427u)), Module1.ru<int>(104123748u), Module1.sb<int>(2260654320u) != 0);
                e5A.Text = cbA.w9B(aqv.mac(Module1.rp<string>(107561978u)), Module1.ru<int>(104123748u), Module1.rp<int>(3855025689u) != 0);
                hkb.Text = cbA.w9B(aqv.mac(Module1.sb<string>(3661236940u)), Module1.sa<int>(3404317182u), Module1.rp<int>(3855025689u) != 0);
                Ybc.Text = cbA.C2b(aqv.mac(Module1.sa<string>(3054622670u)), Module1.rp<int>(1524057392u), Module1.rv<int>(1876771332u) != 0);
                K9B.Text = cbA.C2b(aqv.mac(Module1.sb<string>(821790691u)), Module1.ru<int>(104123748u), Module1.rv<int>(1876771332u) != 0);
                awl.Text = cbA.C2b(aqv.mac(Module1.sa<string>(26406674u)), Module1.sb<int>(353370985u), Module1.sa<int>(3205684375u) != 0);
                DiC.Enabled = Module1.sa<int>(3205684375u) != 0;
                meb.Enabled = Module1.sa<int>(3205684375u) != 0;
                y1A.Enabled = Module1.sb<int>(2260654320u) != 0;
                CJB.Enabled = Module1.sb<int>(2260654320u) != 0;
                kVA.chs(brc);
            }
            else
            {
                awm.Text = Module1.ru<string>(3905249089u);
                e5A.Text = Module1.ru<string>(3905249089u);
                hkb.Text = Module1.sb<string>(3041561644u);
                Ybc.Text = Module1.sb<string>(3041561644u);
                K9B.Text = Module1.rp<string>(2157828373u);
                awl.Text = Module1.sb<string>(3041561644u);
                DiC.Enabled = Module1.rv<int>(3395441726u) != 0;
                meb.Enabled = Module1.sb<int>(3192817234u) != 0;
                y1A.Enabled = Module1.rv<int>(3395441726u) != 0;
                CJB.Enabled = Module1.rv<int>(3395441726u) != 0;
                kVA.FUD(brc);
            }

            List<string> cmn = aqv.xRb();
            if (cmn.Count > Module1.rp<int>(1286240603u) && cmn.Count != Gd)
            {
                wqA();
            }
        }
        catch (Exception error)
        {
            aoe.Error(error, Module1.rv<string>(58987007u));
        }
    }

    private void Bn()
    {
        pd();
    }

    private void AwA(string d)
    {
        uB = d;
        Hy();
    }

    private void hD()
    {
        esC();
        asi.SelectedItem = aoa.caB.ekr;
    }

    private void teA()
    {
        if (aoa.caB.ekr == ysb)
        {
            nxA();
        }
    }

    private void Qmb()
    {
        APA();
        FY();
    }

    private void lRB()
    {
        vYA();
    }

    private void ml()
    {
        QcA();
    }

    private void aww(bool d)
    {
        if (InvokeRequired)
        {
            dj.o5 function = aww;
            object[] args = new object[] { d };
            BeginInvoke(function, args);
            return;
        }

        if (!(aoa.caB.iFA is CXD))
        {
            return;
        }

        CXD msfs = (CXD)aoa.caB.iFA;
        WizardInfo wizardInfo = fc.rdB(Module1.sb<int>(3192817234u) != 0);
        if (string.IsNullOrEmpty(wizardInfo.Ip) || wizardInfo.Port <= Module1.rp<int>(1286240603u))
        {
            return;
        }
        msfs.euu = Module1.sb<int>(2260654320u) != 0;
        msfs.ZYA = wizardInfo.Ip;
        msfs.euv = wizardInfo.Port;
        fc.bKD(Module1.sb<int>(3192817234u) != 0);
    }

    private void pd()
    {
        aqv = dj.Uac();
        eVA();
        U4b();
    }

    private void U4b()
    {
        if (aqv is qV)
        {
            kVA.FUD(VW);
            M7.Enabled = Module1.sb<int>(3192817234u) != 0;
            FGd.Enabled = Module1.sb<int>(3192817234u) != 0;
            Y6B.Enabled = Module1.sb<int>(3192817234u) != 0;
            pI.Enabled = Module1.sb<int>(3192817234u) != 0;
        }
        else
        {
            kVA.chs(VW);
            M7.Enabled = Module1.sa<int>(3205684375u) != 0;
            FGd.Enabled = Module1.sb<int>(2260654320u) != 0;
            Y6B.Enabled = Module1.rv<int>(1876771332u) != 0;
            pI.Enabled = Module1.ru<int>(2015514157u) != 0;
        }
    }

    private void QcA()
    {
        cGC.Text = cbA.Ece();
        IZb.Text = cbA.Ece();
        DPc.Text = cbA.BMb();
        WNB.Text = cbA.azb();
        ZXB.Text = cbA.Ece();
        cOb.Text = cbA.Ece();
        dYb.Text = cbA.cDA();
        ALC.Text = cbA.Ece();
        MKB.Text = cbA.Ece();
        EXc.Text = cbA.Ece();
        f9A.Text = cbA.Ece();
        arx.Text = cbA.BMb();
        aAe.Text = cbA.e0c();
        BdA.Text = cbA.e0c();
        tfA.Text = cbA.e0c();
        nac.Text = cbA.e0c();
        sJ.Text = cbA.YSb();
        ziB.Text = cbA.cDA();
        VW.Text = cbA.Aw();
        vG.Text = cbA.BMb();
        f7d.Text = cbA.BMb();
        njb.Text = cbA.Ece();
        Pg.Text = cbA.BMb();
        gCc.Text = cbA.aed();
        awg.Text = cbA.BMb() + Module1.sa<string>(1019570709u);
        C9A.Text = cbA.YSb();
        edc.Text = cbA.azb();
        asx.Text = cbA.cDA();
        gqA.Text = cbA.cDA();
        asv.Text = cbA.cDA();
        HTB.Text = cbA.ckn();
        asu.Text = cbA.YSb();
        IXA.Text = cbA.BMb();
        RCB.Text = cbA.kpb();
        fKc.Text = cbA.Ece();
        Qfb.Text = cbA.au();
        dGb.Text = cbA.BMb();
        S8A.Text = cbA.BMb();
        ESd.Text = cbA.qqA();
        WJB.Text = cbA.BMb();
        adc.Text = cbA.qqA();
        n2.Text = cbA.BMb();
        wkB.Text = cbA.qqA();
        BoB.Text = cbA.BMb();
        chd.Text = cbA.qqA();
        VZA.Text = cbA.BMb();
        wUA.Text = cbA.qqA();
        ie.Text = cbA.BMb();
        m1.Text = cbA.qqA();
        xh.Text = cbA.azb();
        awq.Text = cbA.azb();
        awp.Text = cbA.azb();
        Lrb.Text = cbA.cDA();
        zzA.Text = cbA.cDA();
        X2b.Text = cbA.cDA();
        qzA.Text = cbA.azb();
        QuB.Text = cbA.azb();
        awr.Text = cbA.azb();
        shA.Text = cbA.cDA();
        aLd.Text = cbA.cDA();
        f6C.Text = cbA.cDA();
        RkB.Text = cbA.azb();
        awt.Text = cbA.azb();
        akb.Text = cbA.azb();
        xy.Text = cbA.cDA();
        h4b.Text = cbA.cDA();
        CWc.Text = cbA.cDA();
        L7A.Text = cbA.kpb();
        uSB.Text = cbA.kpb();
        KaA.Text = cbA.kpb();
        OdA.Text = cbA.kpb();
        avo.Text = cbA.kpb();
    }

    private void XUA()
    {
        fPD.HcA = (Y6b.zIB)Module1.ru<int>(2060803151u);
        CAc.HcA = (Y6b.zIB)Module1.sb<int>(3192817234u);
        NiB.HcA = (Y6b.zIB)Module1.rv<int>(3395441726u);
        kVA.chs(J9B);
        kVA.chs(ask);
        kVA.chs(AiA);
    }

    private void KEA(object d, EventArgs e)
    {
        XUA();
        fPD.HcA = (Y6b.zIB)Module1.rp<int>(3855025689u);
        kVA.FUD(J9B);
    }

    private void fkb(object d, EventArgs e)
    {
        XUA();
        CAc.HcA = (Y6b.zIB)Module1.rv<int>(1876771332u);
        kVA.FUD(ask);
    }

    private void bPd(object d, EventArgs e)
    {
        XUA();
        NiB.HcA = (Y6b.zIB)Module1.rv<int>(1876771332u);
        kVA.FUD(AiA);
    }

    private void eVA()
    {
        awx();
        VOB.SelectedItem = aoa.caB.iFA;
    }

    private void awx()
    {
        VOB.Items.Clear();
        foreach (nDB item in aoa.eky.WEB)
        {
            VOB.Items.Add(item);
        }
        VOB.SelectedIndex = Module1.sb<int>(3192817234u);
    }

    private void aKb(object d, EventArgs e)
    {
        if (VOB.SelectedIndex == Module1.rv<int>(2115145762u))
        {
            return;
        }
        RlB((nDB)VOB.SelectedItem);
    }

    private void EyC(object d, EventArgs e)
    {
        c5A c5A = new c5A();
        c5A.dfn();
        MJ.hVA(this, c5A, new bWB.kz(XYb));
    }

    private void XYb(bWB d)
    {
        c5A c5A = (c5A)d;
        if ((int)c5A.TQ == Module1.rp<int>(1524057392u))
        {
            return;
        }
        nDB nDB;
        fe.O3 kind = c5A.ksA;
        if ((uint)((int)kind - Module1.rp<int>(3855025689u)) <= (uint)Module1.sa<int>(3902767821u))
        {
            nDB = new CXD(Module1.sa<int>(3205684375u) != 0);
            Ny.SYB((CXD)nDB);
        }
        else if ((int)kind == Module1.ru<int>(1116430195u))
        {
            nDB = new oCA(Module1.rp<int>(3855025689u) != 0);
        }
        else
        {
            throw new NotSupportedException();
        }
        nDB.Nmb = c5A.ksA;
        nDB.Jd = aoa.eky.qp(nDB);
        nDB.euw = Fzc.d3b(nDB.Jd);
        aoa.eky.WEB.Add(nDB);
        awx();
        VOB.SelectedItem = nDB;
        RlB(nDB);
    }

    private void fG(object d, EventArgs e)
    {
        fa fa = new fa();
        fa.bEd(this, x1B);
    }

    private void DEd(object d, EventArgs e)
    {
        string text = Module1.rp<string>(3322109609u);
        string format = Module1.sa<string>(697259553u);
        MJ.qI(this, text, format, (kh)Module1.sa<int>(3404317182u), (efd)Module1.sa<int>(3205684375u), new GvB.O2A(Tkb));
    }

    private void Tkb(kc d)
    {
        if ((int)d.TQ == Module1.rv<int>(2730985008u))
        {
            return;
        }
        aoa.eky.WEB.Remove(x1B);
        try
        {
            string message = end.T9b(x1B, Module1.sb<int>(3192817234u) != 0);
            if (File.Exists(message))
            {
                File.Delete(message);
            }
        }
        catch (Exception error)
        {
            aoe.Info(error, Module1.rv<string>(2158980188u));
        }
        awx();
        VOB.SelectedItem = aoa.caB.iFA;
        RlB(aoa.caB.iFA);
    }

    private void RlB(nDB item)
    {
        x1B = item;
        fe.O3 kind = x1B.Nmb;
        if ((uint)((int)kind - Module1.sa<int>(3205684375u)) <= (uint)Module1.rv<int>(2351266182u))
        {
            CXD cXD = (CXD)x1B;
            avl.Text = x1B.Jd;
            avk.Text = iA.Lq(x1B.Nmb);
            mHB.eVA(cXD);
            PJ();
            Dad.Text = cXD.BLC;
            if (cXD.euu)
            {
                lVb.Checked = Module1.rv<int>(1876771332u) != 0;
                avh.Enabled = Module1.rv<int>(1876771332u) != 0;
            }
            else
            {
                avi.Checked = Module1.rv<int>(1876771332u) != 0;
                avh.Enabled = Module1.sa<int>(424825077u) != 0;
            }

            if (!string.IsNullOrEmpty(cXD.ZYA))
            {
                BsA.Text = cXD.ZYA;
            }

            aqy.Text = cXD.euv.ToString();
            kVA.FUD(nM);
            kVA.chs(Ixb);
            if (x1B == aoa.caB.iFA)
            {
                Cid.Enabled = Module1.rv<int>(3395441726u) != 0;
                c4D.Enabled = Module1.rp<int>(1286240603u) != 0;
            }
            else
            {
                Cid.Enabled = Module1.rv<int>(1876771332u) != 0;
                c4D.Enabled = Module1.ru<int>(2015514157u) != 0;
            }
        }
        else if ((int)kind == Module1.sa<int>(2808418761u))
        {
            oCA oCA = (oCA)x1B;
            Gjb.Text = x1B.Jd;
            pKA.Text = iA.Lq(x1B.Nmb);
            xqB.eVA(oCA);
            if (oCA.xMb)
            {
                C1D.Checked = Module1.rv<int>(1876771332u) != 0;
                HTb.Enabled = Module1.sa<int>(3205684375u) != 0;
            }
            else
            {
                DGB.Checked = Module1.rv<int>(1876771332u) != 0;
                HTb.Enabled = Module1.sa<int>(424825077u) != 0;
            }

            if (!string.IsNullOrEmpty(oCA.v9A))
            {
                C3b.Text = oCA.v9A;
            }

            RBA.Text = oCA.nc.ToString();
            kVA.chs(nM);
            kVA.FUD(Ixb);
            if (x1B == aoa.caB.iFA)
            {
                bMb.Enabled = Module1.rp<int>(1286240603u) != 0;
                PgA.Enabled = Module1.rv<int>(3395441726u) != 0;
            }
            else
            {
                bMb.Enabled = Module1.rv<int>(1876771332u) != 0;
                PgA.Enabled = Module1.rp<int>(3855025689u) != 0;
            }
        }
        else
        {
            throw new NotSupportedException();
        }
        cnc();
        vm();
        SU();
        asd();
    }

    private void asd()
    {
        if ((int)x1B.Nmb == Module1.rv<int>(1734402386u))
        {
            OQb.Enabled = Module1.rv<int>(3395441726u) != 0;
            jPB.Enabled = Module1.rv<int>(3395441726u) != 0;
            ath.Enabled = Module1.rv<int>(3395441726u) != 0;
            Sw.Enabled = Module1.rv<int>(3395441726u) != 0;
            aWd.Enabled = Module1.sa<int>(424825077u) != 0;
            b6C.Enabled = Module1.rv<int>(3395441726u) != 0;
            cFC.Enabled = Module1.ru<int>(2060803151u) != 0;
            fx.Enabled = Module1.rp<int>(1286240603u) != 0;
            DWc.Enabled = Module1.sa<int>(424825077u) != 0;
        }
        else
        {
            OQb.Enabled = Module1.rp<int>(3855025689u) != 0;
            jPB.Enabled = Module1.sb<int>(2260654320u) != 0;
            ath.Enabled = Module1.sb<int>(2260654320u) != 0;
            Sw.Enabled = Module1.ru<int>(2015514157u) != 0;
            aWd.Enabled = Module1.rv<int>(1876771332u) != 0;
            b6C.Enabled = Module1.sa<int>(3205684375u) != 0;
            cFC.Enabled = Module1.rp<int>(3855025689u) != 0;
            fx.Enabled = Module1.ru<int>(2015514157u) != 0;
            DWc.Enabled = Module1.sb<int>(2260654320u) != 0;
        }
    }

    private void iPA(bool d, nYA e)
    {
        if (x1B == aoa.caB.iFA)
        {
            aoa.hsB = e;
            GC.Collect();
        }
        if ((int)x1B.Nmb == Module1.rv<int>(1734402386u))
        {
            return;
        }
        FJb.fvB();
    }

    private void l6(object d, CancelEventArgs e)
    {
        F6D f = (F6D)d;
        nDB nDB = aoa.eky.y3A(f.Text);
        if (nDB == null || nDB == x1B)
        {
            return;
        }
        MJ.qI(this, Module1.rv<string>(770831737u) + Environment.NewLine + Module1.sa<string>(2413737601u), Module1.rv<string>(3808172525u), (kh)Module1.rv<int>(3395441726u), (efd)Module1.ru<int>(104123748u), (GvB.O2A)null);
        e.Cancel = Module1.sb<int>(2260654320u) != 0;
    }

    private void Jab(object d, EventArgs e)
    {
        F6D f = (F6D)d;
        x1B.Jd = f.Text;
        string text = Fzc.d3b(x1B.Jd);
        if (text != x1B.euw)
        {
            try
            {
                string aba = ANb.cgz();
                string path = aba + Module1.rp<string>(3186733965u) + text;
                if (File.Exists(path + Module1.ru<string>(2328353813u)))
                {
                    File.Delete(path + Module1.rp<string>(2561459649u));
                }

                if (File.Exists(path + Module1.rv<string>(1043722626u)))
                {
                    File.Delete(path + Module1.ru<string>(2800540291u));
                }

                string path2 = end.T9b(x1B, Module1.ru<int>(2060803151u) != 0);
                File.Move(path2, path + Module1.ru<string>(2328353813u));
                string path3 = end.T9b(x1B, Module1.rv<int>(1876771332u) != 0);
                if (File.Exists(path3))
                {
                    File.Move(path3, path + Module1.sb<string>(3467219694u));
                }
                x1B.euw = text;
            }
            catch (Exception error)
            {
                aoe.Error(error, Module1.sa<string>(1371849675u));
            }
        }
        nDB aba2 = x1B;
        awx();
        VOB.SelectedItem = aba2;
    }

    private void PJ()
    {
        CXD cXD = (CXD)x1B;
        if (!string.IsNullOrEmpty(cXD.BLC))
        {
            return;
        }
        WizardInfo wizardInfo = fc.rdB(Module1.sb<int>(3192817234u) != 0);
        if (!string.IsNullOrEmpty(wizardInfo.NetworkPathFsDocuments))
        {
            cXD.BLC = wizardInfo.NetworkPathFsDocuments;
            return;
        }
        string text = fe.Mpb(cXD.Nmb);
        if (!string.IsNullOrEmpty(text))
        {
            cXD.BLC = text;
            aoa.caB.aOD();
        }
    }

    private void awy(object d, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Dad.Text))
        {
            Dad.Text = Fzc.B7A(Dad.Text);
        }
        CXD cXD = (CXD)x1B;
        cXD.BLC = Dad.Text;
        aoa.caB.aOD();
    }
}
