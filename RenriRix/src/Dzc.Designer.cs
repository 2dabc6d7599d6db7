#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

internal partial class DZC : Fc
{
    private void IUA (object sender, EventArgs e)
    {
        this.yuB();
    }

    private void ZFb (object sender, EventArgs e)
    {
        bdc entry = new bdc();
        entry.bki.eRA = Module.aai<double>(3431107061u);
        entry.CNd.eRA = Module.aah<double>(2657716994u);
        entry.OMb.nJb = Module.aaj<double>(1053044422u);
        entry.cJA = Module.aai<string>(3801950551u);
        this.bcx.FTA.Add(entry);

        this.TDb(entry);

        this.c.caz(this.p9B, Module.aaf<int>(3686974029u) != 0);
    }

    private void aKB (object sender, EventArgs e)
    {
        bdc entry = (bdc) this.bbe.SelectedItem;

        if (entry == null)
        {
            return;
        }

        this.bcx.FTA.Remove(entry);
        this.bbe.Items.Remove(entry);

        this.yuB();

        this.c.caz(this.u2B, Module.aag<int>(1750877517u) != 0);
    }

    private void giB ()
    {
        double lower = Bhd.eVC(this.UYB.Text);
        double upper = Bhd.eVC(this.vQ.Text);

        if (lower > upper)
        {
            this.LI.Lp(this, Module.aaj<string>(1691749424u), Module.aai<string>(770255937u), (mYb) Module.aaj<int>(1053044422u), (ebD) Module.aai<int>(4144048935u), null);
        }
    }

    private void b2b (object sender, CancelEventArgs e)
    {
        this.giB();
    }

    private void CQA (object sender, EventArgs e)
    {
        bdc entry = (bdc) this.bbe.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.bki.eRA = Bhd.eVC(this.UYB.Text);

        this.TDb(entry);
    }

    private void EEA (object sender, CancelEventArgs e)
    {
        this.giB();
    }

    private void bgg (object sender, EventArgs e)
    {
        bdc entry = (bdc) this.bbe.SelectedItem;

        if (entry == null)
        {
            return;
        }

        double difference = Bhd.eVC(this.vQ.Text) - entry.bki.eRA;

        entry.CNd.eRA = difference;

        this.TDb(entry);
    }

    private void VPB (object sender, EventArgs e)
    {
        bdc entry = (bdc) this.bbe.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.OMb.nJb = Bhd.VS(this.Y9B.Text);
    }

    private void sdB (object sender, EventArgs e)
    {
        bdc entry = (bdc) this.bbe.SelectedItem;

        if (entry == null)
        {
            return;
        }

        if (this.lDA.SelectedIndex == Module.aah<int>(2647228308u))
        {
            return;
        }

        switch (this.lDA.SelectedIndex)
        {
            case 0:
                entry.cJA = Module.aag<string>(3797119527u);
                break;

            case 1:
                entry.cJA = Module.aaf<string>(244296023u);
                break;

            case 2:
                entry.cJA = Module.aaf<string>(4192765209u);
                break;

            case 3:
                entry.cJA = Module.aag<string>(218535721u);
                break;

            case 4:
                entry.cJA = Module.aah<string>(2222775719u);
                break;

            case 5:
                entry.cJA = Module.aag<string>(1504064979u);
                break;

            case 6:
                entry.cJA = Module.aag<string>(2537057115u);
                break;

            case 7:
                entry.cJA = Module.aaf<string>(4278635197u);
                break;

            case 8:
                entry.cJA = Module.aag<string>(2347476662u);
                break;
        }
    }

    private void t2 ()
    {
        dz settings = this.bcx.oC;

        if (settings == null)
        {
            this.bdw.Text = Bhd.Pfb(Module.aaf<double>(3686974029u), Module.aag<int>(1317449275u), Module.aaj<int>(1053044422u) != 0);
            return;
        }

        int format = Module.aaj<int>(1053044422u);
        if ((int) p.Q6.I1b.KNA[Module.aaj<string>(2097197735u)] == Module.aag<int>(2769923003u))
        {
            format = Module.aah<int>(3224354097u);
        }

        this.bdw.Text = Bhd.Pfb(settings.nbB, format, Module.aaj<int>(1053044422u) != 0);
    }

    private void JqA (object sender, EventArgs e)
    {
        if (this.bcx.oC == null)
        {
            this.bcx.oC = new dz();
        }

        this.bcx.oC.nbB = Bhd.dOc(this.bdw.Text);
    }

    private void bRd (object sender, EventArgs e)
    {
        this.h4B.vEb(this.bcx, Module.aag<int>(1342107303u) != 0);
        this.c.caz(this.BBD, Module.aah<int>(2657716994u) != 0);
    }

    private void Z9 ()
    {
        dc limits = this.bcx.k6A;

        if (this.bcx.FTA.Count == 0)
        {
            this.vLA.Text = Bhd.cem(Module.aah<double>(2657716994u), Module.aah<int>(2657716994u), Module.aai<int>(3431107061u) != 0);
        }
        else
        {
            bdc first = this.bcx.FTA[Module.aaf<int>(3686974029u)];
            this.vLA.Text = Bhd.cem(first.OMb.nJb, Module.aai<int>(3431107061u), Module.aai<int>(3431107061u) != 0);
        }

        if (this.bcx.ICA.YgA.Count == 0)
        {
            this.cfC.Text = Bhd.cep(Module.aaj<double>(1053044422u), Module.aaj<int>(1053044422u), Module.aag<int>(1750877517u) != 0);
            this.AdD.Text = Bhd.cep(Module.aaf<double>(3686974029u), Module.aag<int>(1750877517u), Module.aah<int>(2657716994u) != 0);
        }
        else
        {
            cW layer = this.bcx.ICA.YgA[Module.aah<int>(2657716994u)];
            this.cfC.Text = Bhd.cep(layer.QJ.XR, Module.aaf<int>(3686974029u), Module.aag<int>(1750877517u) != 0);
            this.AdD.Text = Bhd.cep(layer.mNB.XR, Module.aai<int>(3431107061u), Module.aaj<int>(1053044422u) != 0);
        }

        if (this.bcx.oC == null)
        {
            this.NKA.Text = Bhd.Pfb(Module.aaj<double>(1053044422u), Module.aai<int>(1832979187u), Module.aag<int>(1750877517u) != 0);
        }
        else
        {
            dz settings = this.bcx.oC;
            int format = Module.aai<int>(3431107061u);
            if ((int) p.Q6.I1b.KNA[Module.aah<string>(2323963419u)] == Module.aah<int>(1174034708u))
            {
                format = Module.aag<int>(2846826322u);
            }

            this.NKA.Text = Bhd.Pfb(settings.nbB, format, Module.aaj<int>(1053044422u) != 0);
        }

        if (limits == null)
        {
            this.NRB.Text = Bhd.Dz(Module.aah<double>(2657716994u), Module.aag<int>(1750877517u), Module.aag<int>(1750877517u) != 0);
            this.Xxb.Text = Bhd.Dz(Module.aaf<double>(3686974029u), Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);

            return;
        }

        this.NRB.Text = Bhd.Dz(limits.ebx, Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);
        this.Xxb.Text = Bhd.Dz(limits.qF, Module.aah<int>(2657716994u), Module.aag<int>(1750877517u) != 0);
    }

    private void QPA (object sender, EventArgs e)
    {
        if (this.bcx.FTA.Count == 0)
        {
            this.bcx.FTA.Add(new bdc());
        }

        bdc first = this.bcx.FTA[Module.aai<int>(3431107061u)];
        first.OMb.nJb = Bhd.VS(this.vLA.Text);
    }

    private void aSd (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.ebx = Bhd.bgb(this.NRB.Text);
    }

    private void bzC (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.qF = Bhd.bgb(this.Xxb.Text);
    }

    private void qv (object sender, EventArgs e)
    {
        if (this.bcx.ICA.YgA.Count == 0)
        {
            this.bcx.ICA.YgA.Add(new cW());
        }

        cW layer = this.bcx.ICA.YgA[Module.aah<int>(2657716994u)];
        layer.QJ.XR = Bhd.n8b(this.cfC.Text);
    }

    private void BxD (object sender, EventArgs e)
    {
        if (this.bcx.ICA.YgA.Count == 0)
        {
            this.bcx.ICA.YgA.Add(new cW());
        }

        cW layer = this.bcx.ICA.YgA[Module.aah<int>(2657716994u)];
        layer.mNB.XR = Bhd.n8b(this.AdD.Text);
    }

    private void OBB (object sender, EventArgs e)
    {
        if (this.bcx.oC == null)
        {
            this.bcx.oC = new dz();
        }

        this.bcx.oC.nbB = Bhd.dOc(this.NKA.Text);
    }

    private void jr ()
    {
        dc limits = this.bcx.k6A;

        if (limits == null)
        {
            this.a8d.Text = Bhd.cej(Module.aaj<double>(1053044422u), Module.aai<int>(3431107061u), Module.aaj<int>(1053044422u) != 0);
            this.bff.Text = Bhd.Dz(Module.aah<double>(2657716994u), Module.aag<int>(1750877517u), Module.aag<int>(1750877517u) != 0);
            this.eDC.Text = Bhd.cej(Module.aai<double>(3431107061u), Module.aaf<int>(3686974029u), Module.aaj<int>(1053044422u) != 0);

            return;
        }

        this.a8d.Text = Bhd.cej(limits.DCB.eRA, Module.aah<int>(2657716994u), Module.aag<int>(1750877517u) != 0);
        this.bff.Text = Bhd.Dz(limits.oQ, Module.aag<int>(1750877517u), Module.aag<int>(1750877517u) != 0);
        this.eDC.Text = Bhd.i9b(limits.CHA, Module.aaf<int>(3686974029u), Module.aaf<int>(3686974029u) != 0);
    }

    private void M0A (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.DCB.eRA = Bhd.eVC(this.a8d.Text);
    }

    private void bGA (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.oQ = Bhd.bgb(this.bff.Text);
    }

    private void BsA (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.CHA = Bhd.QW(this.eDC.Text);
    }

    private void qEb (zeB selected = null)
    {
        this.bcx.RX.Sort();

        this.V6b.Items.Clear();
        foreach (zeB entry in this.bcx.RX)
        {
            this.V6b.Items.Add(entry);
        }

        if (selected == null)
        {
            this.h5A();
        }
        else
        {
            this.V6b.SelectedItem = selected;
        }

        if (this.V6b.Items.Count == Module.aai<int>(4144048935u))
        {
            this.DFC.Enabled = Module.aaf<int>(3686974029u) != 0;
        }
        else
        {
            this.DFC.Enabled = Module.aaf<int>(1431794783u) != 0;
        }
    }

    private void h5A ()
    {
        if (this.V6b.SelectedIndex == Module.aag<int>(1317449275u) && this.V6b.Items.Count > Module.aaj<int>(1053044422u))
        {
            this.V6b.SelectedIndex = Module.aah<int>(2657716994u);
            return;
        }

        if (this.V6b.SelectedIndex == Module.aai<int>(1832979187u))
        {
            this.cHC.Text = string.Empty;
            this.qaB.Text = string.Empty;
            this.rjA.Text = string.Empty;
            this.etB.Text = string.Empty;
            this.cWD.Text = string.Empty;
            this.UPA.Text = string.Empty;

            this.bfg.Enabled = Module.aaf<int>(3686974029u) != 0;

            return;
        }

        zeB entry = (zeB) this.V6b.SelectedItem;
        this.cHC.Text = Bhd.cej(entry.mGB.eRA, Module.aai<int>(3431107061u), Module.aaj<int>(1053044422u) != 0);
        this.qaB.Text = Bhd.cDd(entry.jc.Ur, Module.aai<int>(3431107061u), Module.aag<int>(1750877517u) != 0);
        this.rjA.Text = Bhd.dVB(entry.pcA.vT, Module.aai<int>(3431107061u), Module.aag<int>(1750877517u) != 0);

        if (entry.pVb.StartsWith(Module.aaj<string>(361149655u)))
        {
            this.etB.Text = entry.pVb.Substring(Module.aaj<int>(1471253540u));
        }
        else
        {
            this.etB.Text = Module.aai<string>(2589698708u);
        }

        this.cWD.Text = Bhd.cDd(entry.bkk.Ur, Module.aaf<int>(3686974029u), Module.aaf<int>(3686974029u) != 0);

        if (entry.DU.vT > Module.aag<double>(1750877517u))
        {
            this.UPA.Text = Bhd.dVB(entry.DU.vT - entry.pcA.vT, Module.aaj<int>(1053044422u), Module.aah<int>(2657716994u) != 0);
        }
        else
        {
            this.UPA.Text = Module.aag<string>(3821886848u);
        }

        this.bfg.Enabled = Module.aag<int>(1342107303u) != 0;
    }

    private void nnB (object sender, EventArgs e)
    {
        this.h5A();
    }

    private void O8B (object sender, EventArgs e)
    {
        zeB entry = new zeB();
        entry.mGB.eRA = Module.aai<double>(3431107061u);
        entry.jc.Ur = Module.aaf<double>(3686974029u);
        entry.pcA.vT = Module.aah<double>(2657716994u);
        entry.pVb = Module.aaj<string>(3206867698u);
        entry.DU.vT = Module.aaj<double>(1053044422u);
        entry.bkk.Ur = Module.aaj<double>(1053044422u);
        entry.CtC = Module.aaf<string>(2048137604u);
        entry.LvA = Module.aah<int>(2657716994u) != 0;
        this.bcx.RX.Add(entry);

        this.qEb(entry);

        this.c.caz(this.DFC, Module.aai<int>(3431107061u) != 0);
    }

    private void Bpc (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        this.bcx.RX.Remove(entry);
        this.V6b.Items.Remove(entry);

        this.qEb(null);

        this.c.caz(this.yDA, Module.aag<int>(1750877517u) != 0);
    }

    private void wUb (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.mGB.eRA = Bhd.eVC(this.cHC.Text);
    }

    private void LIb (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.jc.Ur = Bhd.AIB(this.qaB.Text);
    }

    private void JAA (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.pcA.vT = Bhd.TOB(this.rjA.Text);
    }

    private void bgh (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        if (this.etB.Text == Module.aag<string>(3821886848u))
        {
            entry.pVb = Module.aah<string>(848595958u);
        }
        else
        {
            entry.pVb = Module.aag<string>(3328726288u) + this.etB.Text;
        }
    }

    private void qNB (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        entry.bkk.Ur = Bhd.AIB(this.cWD.Text);
    }

    private void bgi (object sender, EventArgs e)
    {
        zeB entry = (zeB) this.V6b.SelectedItem;

        if (entry == null)
        {
            return;
        }

        double duration = Bhd.TOB(this.UPA.Text);

        if (duration > Module.aah<double>(2657716994u))
        {
            entry.DU.vT = entry.pcA.vT + duration;
        }
        else
        {
            entry.DU.vT = Module.aah<double>(2657716994u);
        }
    }

    private void czC (hiB selected = null)
    {
        List<hiB> excluded = new List<hiB>();
        foreach (hiB entry in this.bcx.Jqb)
        {
            if (entry.h7 == Module.aag<string>(2393153037u) || entry.h7 == Module.aaf<string>(2308765726u) || entry.h7 == Module.aah<string>(4199373223u))
            {
                excluded.Add(entry);
            }
        }

        this.bcx.Jqb = this.bcx.Jqb.Except(excluded).ToList();

        this.bcx.Jqb.Sort();

        this.xOB.Items.Clear();
        foreach (hiB entry in this.bcx.Jqb)
        {
            this.xOB.Items.Add(entry);
        }

        if (selected == null)
        {
            this.bgj();
        }
        else
        {
            this.xOB.SelectedItem = selected;
        }

        if (this.xOB.Items.Count == Module.aaj<int>(3219340756u))
        {
            this.auB.Enabled = Module.aah<int>(2657716994u) != 0;
        }
        else
        {
            this.auB.Enabled = Module.aai<int>(426361559u) != 0;
        }
    }

    private void bgj ()
    {
        if (this.xOB.SelectedIndex == Module.aai<int>(1832979187u) && this.xOB.Items.Count > Module.aaj<int>(1053044422u))
        {
            this.xOB.SelectedIndex = Module.aai<int>(3431107061u);
            return;
        }

        if (this.xOB.SelectedIndex == Module.aaf<int>(225317595u))
        {
            this.y5A.SelectedIndex = Module.aai<int>(1832979187u);
            this.jIA.Text = string.Empty;
            this.bfh.Text = string.Empty;
            this.eRC.Enabled = Module.aah<int>(2657716994u) != 0;

            return;
        }

        hiB entry = (hiB) this.xOB.SelectedItem;
        string kind = entry.JLB;

        if (kind == Module.aaj<string>(1997082426u) || kind == Module.aaf<string>(4155781043u) || kind == Module.aaj<string>(2567236374u))
        {
            this.y5A.SelectedIndex = Module.aah<int>(2657716994u);
        }
        else if (kind == Module.aah<string>(2190078817u) || kind == Module.aaf<string>(2376621115u) || kind == Module.aaf<string>(4097687493u) || kind == Module.aaf<string>(2589949121u))
        {
            if (entry.bjm < Module.aaj<int>(3219340756u))
            {
                this.y5A.SelectedIndex = Module.aag<int>(1342107303u);
            }
            else if (entry.bjm < Module.aah<int>(1393039758u))
            {
                this.y5A.SelectedIndex = Module.aag<int>(2846826322u);
            }
            else if (entry.bjm < Module.aag<int>(2290009568u))
            {
                this.y5A.SelectedIndex = Module.aaj<int>(3219340756u);
            }
            else
            {
                this.y5A.SelectedIndex = Module.aag<int>(2408446800u);
            }
        }
        else if (kind == Module.aaf<string>(3928564818u) || kind == Module.aaf<string>(3634524799u) || kind == Module.aah<string>(2825193462u))
        {
            this.y5A.SelectedIndex = Module.aai<int>(1139303433u);
        }
        else
        {
            Rd.Debug(Module.aai<string>(1194557851u), entry.JLB, entry.bjm);
        }

        this.jIA.Text = Bhd.cej(entry.QZb.eRA, Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);
        this.bfh.Text = Bhd.cej(entry.OA.eRA, Module.aah<int>(2657716994u), Module.aai<int>(3431107061u) != 0);
        this.eRC.Enabled = Module.aag<int>(1342107303u) != 0;
    }

    private void D3c (object sender, EventArgs e)
    {
        this.bgj();
    }

    private void eQB (object sender, EventArgs e)
    {
        hiB entry = new hiB();
        entry.QZb.eRA = Module.aaj<double>(1053044422u);
        entry.OA.eRA = Module.aah<double>(2657716994u);
        entry.h7 = Module.aaf<string>(574842724u);
        entry.JLB = Module.aag<string>(1516393993u);
        entry.ivB = Module.aaf<string>(3667936696u);
        entry.pVb = Module.aaf<string>(4192765209u);
        entry.iE = Module.aaf<string>(1151097733u);
        entry.Zy = Module.aaj<string>(3206867698u);
        entry.Dmd.eRA = Module.aaj<double>(1053044422u);
        entry.vq = Module.aag<string>(1251527857u);
        this.bcx.Jqb.Add(entry);

        this.czC(entry);

        this.c.caz(this.auB, Module.aaj<int>(1053044422u) != 0);
    }

    private void Blc (object sender, EventArgs e)
    {
        hiB entry = (hiB) this.xOB.SelectedItem;

        if (entry == null)
        {
            return;
        }

        this.bcx.Jqb.Remove(entry);
        this.xOB.Items.Remove(entry);

        this.czC(null);

        this.c.caz(this.hKB, Module.aaf<int>(3686974029u) != 0);
    }

    private void Apd (object sender, EventArgs e)
    {
        hiB entry = (hiB) this.xOB.SelectedItem;

        if (entry == null)
        {
            return;
        }

        if (this.y5A.SelectedIndex == Module.aaf<int>(225317595u))
        {
            return;
        }

        switch (this.y5A.SelectedIndex)
        {
            case 0:
                entry.JLB = Module.aaj<string>(1997082426u);
                entry.bjm = Module.aai<int>(2024947630u);
                break;

            case 1:
                entry.JLB = Module.aaf<string>(3407308574u);
                entry.bjm = Module.aai<int>(2024947630u);
                break;

            case 2:
                entry.JLB = Module.aaf<string>(3407308574u);
                entry.bjm = Module.aai<int>(638512516u);
                break;

            case 3:
                entry.JLB = Module.aaf<string>(3407308574u);
                entry.bjm = Module.aah<int>(2088303864u);
                break;

            case 4:
                entry.JLB = Module.aah<string>(2190078817u);
                entry.bjm = Module.aaj<int>(4207703822u);
                break;

            case 5:
                entry.JLB = Module.aaf<string>(3928564818u);
                entry.bjm = Module.aaj<int>(4207703822u);
                break;
        }
    }

    private void rsB (object sender, EventArgs e)
    {
        hiB entry = (hiB) this.xOB.SelectedItem;

        if (entry == null)
        {
            return;
        }

        if (this.jIA.Text == Module.aaj<string>(247551868u))
        {
            entry.QZb.eRA = Module.aah<double>(4011213838u);
        }
        else
        {
            entry.QZb.eRA = Math.Round(Bhd.eVC(this.jIA.Text) / Module.aag<double>(3888507791u)) * Module.aah<double>(3911905544u);
        }

        this.czC(entry);
    }

    private void eT (object sender, EventArgs e)
    {
        hiB entry = (hiB) this.xOB.SelectedItem;

        if (entry == null)
        {
            return;
        }

        if (this.bfh.Text == Module.aaj<string>(247551868u))
        {
            entry.OA.eRA = Module.aaf<double>(3389055233u);
        }
        else
        {
            entry.OA.eRA = Math.Round(Bhd.eVC(this.bfh.Text) / Module.aai<double>(3739929535u)) * Module.aaf<double>(3999028647u);
        }

        this.czC(entry);
    }

    private void fPA ()
    {
        dc limits = this.bcx.k6A;

        if (limits == null)
        {
            this.heB.Text = Bhd.cej(Module.aag<double>(1750877517u), Module.aai<int>(3431107061u), Module.aaj<int>(1053044422u) != 0);
            this.tbA.Text = Bhd.cDd(Module.aaf<double>(3686974029u), Module.aaf<int>(3686974029u), Module.aag<int>(1750877517u) != 0);

            return;
        }

        this.heB.Text = Bhd.cej(limits.t7b.eRA, Module.aaf<int>(3686974029u), Module.aaj<int>(1053044422u) != 0);
        this.tbA.Text = Bhd.cDd(limits.AQD, Module.aag<int>(1750877517u), Module.aai<int>(3431107061u) != 0);
    }

    private void DiD (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.t7b.eRA = Bhd.eVC(this.heB.Text);
    }

    private void Nbc (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.AQD = Bhd.AIB(this.tbA.Text);
    }

    private void bhB ()
    {
        dc limits = this.bcx.k6A;

        if (limits == null)
        {
            this.rRb.SelectedIndex = Module.aaj<int>(1053044422u);
            this.Bh.Checked = Module.aah<int>(2657716994u) != 0;

            return;
        }

        int index = (int) limits.dK;
        if (index >= Module.aaf<int>(3686974029u) && index < this.rRb.Items.Count)
        {
            this.rRb.SelectedIndex = index;
        }
        else
        {
            Rd.Debug(Module.aaf<string>(856026119u), limits.dK);
            this.rRb.SelectedIndex = Module.aaj<int>(1053044422u);
        }

        this.Bh.Checked = limits.eyA;
    }

    private void bIb (object sender, EventArgs e)
    {
        if (this.rRb.SelectedIndex == Module.aaf<int>(225317595u))
        {
            return;
        }

        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.dK = (ngb) this.rRb.SelectedIndex;

        if (this.rRb.SelectedIndex == 0)
        {
            this.bcx.k6A.eyA = Module.aag<int>(1750877517u) != 0;
            this.Bh.Checked = Module.aaf<int>(3686974029u) != 0;
            this.Bh.Enabled = Module.aaj<int>(1053044422u) != 0;

            return;
        }

        this.Bh.Enabled = Module.aag<int>(1342107303u) != 0;
    }

    private void DLb (object sender, EventArgs e)
    {
        if (this.bcx.k6A == null)
        {
            this.bcx.k6A = new dc();
        }

        this.bcx.k6A.eyA = this.Bh.Checked;
    }

    private void Ayc (object sender, EventArgs e)
    {
        this.h4B.vEb(this.bcx, Module.aah<int>(2613915984u) != 0);
        this.c.caz(this.EAB, Module.aaf<int>(3686974029u) != 0);
    }

    private void DGc ()
    {
        zeB current = this.bcx.m9A();
        this.NJb.Text = Bhd.dVB(current.pcA.vT, Module.aaj<int>(1053044422u), Module.aah<int>(2657716994u) != 0);
        this.AGb.Text = Bhd.dVB(current.DU.vT, Module.aaf<int>(3686974029u), Module.aaj<int>(1053044422u) != 0);

        cW layer;
        double span;

        if (current.jc.D1c)
        {
            span = current.jc.bkj - current.jc.aKb;
            if (span < Module.aaf<double>(3686974029u))
            {
                span = Module.aai<double>(351364427u) - current.jc.aKb + current.jc.bkj;
            }

            this.tbb.Text = Bhd.cDd(Etb.cbl(current.jc.aKb, span / Module.aah<double>(1453189219u)), Module.aaf<int>(3686974029u), Module.aai<int>(3431107061u) != 0);
            this.bel.Text = Bhd.cDd(span, Module.aai<int>(3431107061u), Module.aai<int>(3431107061u) != 0);
        }
        else
        {
            this.tbb.Text = Bhd.cDd(current.jc.Ur, Module.aag<int>(1750877517u), Module.aaj<int>(1053044422u) != 0);
            this.bel.Text = Module.aaj<string>(3011654919u);
        }

        layer = this.bcx.OXA(this.iC);
        this.bek.Text = Bhd.cep(layer.QJ.XR, Module.aaj<int>(1053044422u), Module.aaj<int>(1053044422u) != 0);
        this.T1b.Text = Bhd.cep(layer.mNB.XR, Module.aag<int>(1750877517u), Module.aai<int>(3431107061u) != 0);

        string kind = current.pVb;

        if (kind == Module.aaj<string>(3206867698u))
        {
            this.AKc.SelectedIndex = Module.aai<int>(3431107061u);
        }
        else if (kind == Module.aah<string>(2737591442u) || kind == Module.aaf<string>(1228543985u))
        {
            this.AKc.SelectedIndex = Module.aaf<int>(1431794783u);
        }
        else if (kind == Module.aaj<string>(1503622564u))
        {
            this.AKc.SelectedIndex = Module.aaj<int>(254973229u);
        }
        else if (kind == Module.aaf<string>(4020070265u))
        {
            this.AKc.SelectedIndex = Module.aag<int>(2130038423u);
        }
        else if (kind == Module.aah<string>(3922687028u))
        {
            this.AKc.SelectedIndex = Module.aai<int>(638512516u);
        }
        else
        {
            Rd.Debug(Module.aah<string>(539520572u), current.pVb);
        }
    }

    private void Qn (object sender, EventArgs e)
    {
        zeB current = this.bcx.m9A();
        current.pcA.vT = Bhd.TOB(this.NJb.Text);
    }

    private void bgk (object sender, EventArgs e)
    {
        zeB current = this.bcx.m9A();
        current.DU.vT = Bhd.TOB(this.AGb.Text);
    }

    private void CBe (object sender, EventArgs e)
    {
        zeB current = this.bcx.m9A();
        current.jc.Ur = Bhd.AIB(this.tbb.Text);
    }

    private void bgl (object sender, EventArgs e)
    {
        double span = Bhd.AIB(this.bel.Text);
        zeB current = this.bcx.m9A();

        current.jc.aKb = Etb.cbl(current.jc.Ur, -span / Module.aah<double>(1453189219u));
        current.jc.bkj = Etb.cbl(current.jc.Ur, span / Module.aaf<double>(3847366460u));

        if (span > Module.aag<double>(1750877517u))
        {
            current.jc.D1c = Module.aah<int>(2613915984u) != 0;
        }
        else
        {
            current.jc.D1c = Module.aai<int>(3431107061u) != 0;
        }
    }

    private void bgm (object sender, EventArgs e)
    {
        cW layer = this.bcx.OXA(this.iC);
        layer.QJ.XR = Bhd.n8b(this.bek.Text);
    }

    private void w6b (object sender, EventArgs e)
    {
        cW layer = this.bcx.OXA(this.iC);
        layer.mNB.XR = Bhd.n8b(this.T1b.Text);
    }

    private void Qs (object sender, EventArgs e)
    {
        zeB current = this.bcx.m9A();

        if (this.AKc.SelectedIndex == Module.aaf<int>(225317595u))
        {
            return;
        }

        switch (this.AKc.SelectedIndex)
        {
            case 0:
                current.pVb = Module.aaj<string>(3206867698u);
                break;

            case 1:
                current.pVb = Module.aag<string>(4054214441u);
                break;

            case 2:
                current.pVb = Module.aaj<string>(1503622564u);
                break;

            case 3:
                current.pVb = Module.aai<string>(508565089u);
                break;

            case 4:
                current.pVb = Module.aah<string>(3922687028u);
                break;
        }
    }

    private void lV (zeB selected = null)
    {
        this.jm.UgB(this.bcx, this.iC);

        this.bcx.RX.Sort();

        this.wmB.Items.Clear();
        for (int index = Module.aah<int>(2613915984u); index < this.bcx.RX.Count; index += Module.aaf<int>(1431794783u))
        {
            this.wmB.Items.Add(this.bcx.RX[index]);
        }

        if (selected == null)
        {
            this.CTb();
        }
        else
        {
            this.wmB.SelectedItem = selected;
        }
    }
}
