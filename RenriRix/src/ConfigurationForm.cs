/*
 * A settings form that copies values from the shared settings object AppContext.QVA into its
 * controls and writes edits back from event handlers. Loader methods (BfD, bpi, XzA, pRA, bpk)
 * fill one page each, and the handlers below them write one value each. Most check-box and radio
 * handlers return at once unless Gf is set. Many writes are followed by a call on AppContext.EuB
 * (JuA, DgD, ENB or BND). Whether some control groups are usable depends on the tier values in
 * AppContext.EuB.SJ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IconResources = LocalizedResources;

internal partial class ConfigurationForm : BaseForm
{
    #region Методы устройства отображения

    /// <summary>
    /// Copies wDb's text unchanged into QVA.xSB.GeD each time the handler runs; nothing is parsed
    /// or checked.
    /// </summary>
    private void iN(object b, EventArgs c)
    {
        AppContext.QVA.xSB.GeD = wDb.Text;
    }

    #endregion

    #region Общие методы окна настроек

    /// <summary>
    /// Fills six text-box pairs, one pair for each yL sub-object (urA, hrB, jw, v8A, wCB, JUA). Hk
    /// is formatted with GRC and ltB with IlB. The handlers BrC through MBc parse these boxes back
    /// with kuC and Bjd.
    /// </summary>
    private void BfD()
    {
        jHe.Text = TextFormatter.GRC(AppContext.QVA.yL.urA.Hk, 0, false, 1);
        AO.Text = TextFormatter.IlB(AppContext.QVA.yL.urA.ltB, 0, false);
        bmi.Text = TextFormatter.GRC(AppContext.QVA.yL.hrB.Hk, 0, false, 1);
        j5B.Text = TextFormatter.IlB(AppContext.QVA.yL.hrB.ltB, 0, false);
        HQd.Text = TextFormatter.GRC(AppContext.QVA.yL.jw.Hk, 0, false, 1);
        cCb.Text = TextFormatter.IlB(AppContext.QVA.yL.jw.ltB, 0, false);
        Vkb.Text = TextFormatter.GRC(AppContext.QVA.yL.v8A.Hk, 0, false, 1);
        vpA.Text = TextFormatter.IlB(AppContext.QVA.yL.v8A.ltB, 0, false);
        Mi.Text = TextFormatter.GRC(AppContext.QVA.yL.wCB.Hk, 0, false, 1);
        s4A.Text = TextFormatter.IlB(AppContext.QVA.yL.wCB.ltB, 0, false);
        C5A.Text = TextFormatter.GRC(AppContext.QVA.yL.JUA.Hk, 0, false, 1);
        dAd.Text = TextFormatter.IlB(AppContext.QVA.yL.JUA.ltB, 0, false);

        ADD.Checked = AppContext.QVA.yL.hSA;
        fPB.Checked = AppContext.QVA.yL.KGb;
        // Only four DisplayMode values have a radio button. Any other value leaves every radio
        // button as it was.
        switch (AppContext.QVA.yL.k8A)
        {
            case DisplayMode.GLc: KvB.Checked = true; break;
            case DisplayMode.q1B: KBA.Checked = true; break;
            case DisplayMode.fCA: Iu.Checked = true; break;
            case DisplayMode.Custom: bnr.Checked = true; break;
        }
        RTb.Checked = AppContext.QVA.yL.hN;
    }

    /// <summary>
    /// This handler and the eleven after it have no Gf guard, so they write back every time they
    /// are raised. Each casts the parsed result to int before storing it.
    /// </summary>
    private void BrC(object b, EventArgs c)
    {
        AppContext.QVA.yL.urA.Hk = (int)TextFormatter.kuC(jHe.Text);
    }

    private void JbA(object b, EventArgs c)
    {
        AppContext.QVA.yL.urA.ltB = (int)TextFormatter.Bjd(AO.Text);
    }

    private void S1B(object b, EventArgs c)
    {
        AppContext.QVA.yL.hrB.Hk = (int)TextFormatter.kuC(bmi.Text);
    }

    private void REB(object b, EventArgs c)
    {
        AppContext.QVA.yL.hrB.ltB = (int)TextFormatter.Bjd(j5B.Text);
    }

    private void FMC(object b, EventArgs c)
    {
        AppContext.QVA.yL.jw.Hk = (int)TextFormatter.kuC(HQd.Text);
    }

    private void K0b(object b, EventArgs c)
    {
        AppContext.QVA.yL.jw.ltB = (int)TextFormatter.Bjd(cCb.Text);
    }

    private void bph(object b, EventArgs c)
    {
        AppContext.QVA.yL.v8A.Hk = (int)TextFormatter.kuC(Vkb.Text);
    }

    private void Is(object b, EventArgs c)
    {
        AppContext.QVA.yL.v8A.ltB = (int)TextFormatter.Bjd(vpA.Text);
    }

    private void e2b(object b, EventArgs c)
    {
        AppContext.QVA.yL.wCB.Hk = (int)TextFormatter.kuC(Mi.Text);
    }

    private void ABc(object b, EventArgs c)
    {
        AppContext.QVA.yL.wCB.ltB = (int)TextFormatter.Bjd(s4A.Text);
    }

    private void XLA(object b, EventArgs c)
    {
        AppContext.QVA.yL.JUA.Hk = (int)TextFormatter.kuC(C5A.Text);
    }

    private void MBc(object b, EventArgs c)
    {
        AppContext.QVA.yL.JUA.ltB = (int)TextFormatter.Bjd(dAd.Text);
    }

    private void F4B(object b, EventArgs c)
    {
        // Changes made while Gf is unset are not written to the settings.
        if (!Gf) return;

        AppContext.QVA.yL.hSA = ADD.Checked;
        // fPB can be used only while the setting it depends on (hSA) is on.
        fPB.Enabled = AppContext.QVA.yL.hSA;
    }

    private void UNb(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.yL.KGb = fPB.Checked;
    }

    private void tz(object b, EventArgs c)
    {
        if (!Gf) return;

        // The first checked button wins, in this order. If none is checked, k8A keeps its old
        // value.
        if (KvB.Checked) AppContext.QVA.yL.k8A = DisplayMode.GLc;
        else if (KBA.Checked) AppContext.QVA.yL.k8A = DisplayMode.q1B;
        else if (Iu.Checked) AppContext.QVA.yL.k8A = DisplayMode.fCA;
        else if (bnr.Checked) AppContext.QVA.yL.k8A = DisplayMode.Custom;
    }

    private void Eab(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.yL.hN = RTb.Checked;

        // After hN is stored, EuB.BND() is called. None of the other handlers on this page make an
        // EuB call.
        AppContext.EuB.BND();
    }
    #endregion

    #region Методы окна Программные переключатели
    /// <summary>
    /// Fills three slots from eqp[0], eqp[1] and eqp[2]. xD, SN and j3C are formatted with FXc and
    /// gq, lqc and GJc with AAB, each with the argument 2. The Premium, Developer or Full tier
    /// check also decides whether flA is usable.
    /// </summary>
    private void bpi()
    {
        // If no condition holds, flA is disabled and ControlState.ELA is applied to bmA. Otherwise
        // flA is enabled and cal is applied.
        if (AppContext.EuB.SJ.i2C == eSC.Full || AppContext.EuB.SJ.J9b == CBc.Premium || AppContext.EuB.SJ.J9b == CBc.Developer)
        {
            flA.Enabled = true;
            ControlState.cal(bmA);
        }
        else
        {
            flA.Enabled = false;
            ControlState.ELA(bmA);
        }

        Q4B.Checked = AppContext.QVA.YJ.eqp[0].YkB;
        sMB.Text = AppContext.QVA.YJ.eqp[0].eqo;
        bmt.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[0].xD, 2, false);
        gf.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[0].SN, 2, false);
        m6A.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[0].j3C, 2, false);
        YKA.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[0].gq, 2, false);
        iJC.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[0].lqc, 2, false);
        fu.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[0].GJc, 2, false);
        rV.Checked = AppContext.QVA.YJ.eqp[1].YkB;
        bmu.Text = AppContext.QVA.YJ.eqp[1].eqo;
        i4c.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[1].xD, 2, false);
        bmx.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[1].SN, 2, false);
        A4c.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[1].j3C, 2, false);
        EBe.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[1].gq, 2, false);
        bmw.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[1].lqc, 2, false);
        bpb.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[1].GJc, 2, false);
        UbB.Checked = AppContext.QVA.YJ.eqp[2].YkB;
        cX.Text = AppContext.QVA.YJ.eqp[2].eqo;
        BxA.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[2].xD, 2, false);
        ZV.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[2].SN, 2, false);
        lld.Text = TextFormatter.FXc(AppContext.QVA.YJ.eqp[2].j3C, 2, false);
        atd.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[2].gq, 2, false);
        vY.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[2].lqc, 2, false);
        Z1b.Text = TextFormatter.AAB(AppContext.QVA.YJ.eqp[2].GJc, 2, false);

        PG.Checked = AppContext.QVA.YJ.DvB;

        // Runs last so that each slot panel's enabled state matches the check boxes just set.
        hhB();
    }

    /// <summary>
    /// Each slot's panel is enabled only while that slot's check box is checked.
    /// </summary>
    private void hhB()
    {
        Yo.Enabled = Q4B.Checked;
        eeb.Enabled = rV.Checked;
        zGb.Enabled = UbB.Checked;
    }

    private void IDc(object b, EventArgs c)
    {
        if (!Gf) return;

        // The sender must be a CheckBoxControl. Its name carries the slot number as a single
        // digit, read at the offset returned by the Module1 call.
        var cb = (CheckBoxControl)b;
        // One character is read and 1 is subtracted, so a '3' gives eqp[2]. A name without a digit
        // at that offset makes int.Parse throw.
        var num = Int32.Parse(cb.Name.Substring(Module1.tf<int>(873035931u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].YkB = cb.Checked;

        // JuA follows on/off and name changes only. The numeric handlers below store their value
        // without calling it.
        AppContext.EuB.JuA();

        hhB();
    }

    /// <summary>
    /// Same digit-in-name indexing as IDc, with the offset taken from a different Module1 helper.
    /// Stores the slot's text as typed.
    /// </summary>
    private void Vy(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.st<int>(3930338373u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].eqo = tb.Text;

        AppContext.EuB.JuA();
    }

    /// <summary>
    /// Parses with JaA, the counterpart of the FXc formatting in bpi. fXb and BkC do the same for
    /// SN and j3C.
    /// </summary>
    private void I0B(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.tf<int>(873035931u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].xD = TextFormatter.JaA(tb.Text);
    }

    private void fXb(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.tf<int>(873035931u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].SN = TextFormatter.JaA(tb.Text);
    }

    private void BkC(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.ta<int>(2262374919u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].j3C = TextFormatter.JaA(tb.Text);
    }

    /// <summary>
    /// Parses with ccx, the counterpart of the AAB formatting in bpi. itc and YBb do the same for
    /// lqc and GJc.
    /// </summary>
    private void E5d(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.st<int>(3930338373u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].gq = TextFormatter.ccx(tb.Text);
    }

    private void itc(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.sx<int>(2252052708u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].lqc = TextFormatter.ccx(tb.Text);
    }

    private void YBb(object b, EventArgs c)
    {
        var tb = (InputBox)b;
        var num = int.Parse(tb.Name.Substring(Module1.su<int>(3861780820u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].GJc = TextFormatter.ccx(tb.Text);
    }

    /// <summary>
    /// Overwrites all six numeric values of the slot with values read from ProfileStore under fixed
    /// keys. It then calls bpi, which reloads every slot and the tier check, not just this slot.
    /// </summary>
    private void bpj(object b, EventArgs c)
    {
        var gb = (ActionButton)b;
        var num = int.Parse(gb.Name.Substring(Module1.tf<int>(873035931u), 1)) - 1;
        AppContext.QVA.YJ.eqp[num].xD = ProfileStore.Z6B("BGB");
        AppContext.QVA.YJ.eqp[num].SN = ProfileStore.Z6B("DGB");
        AppContext.QVA.YJ.eqp[num].j3C = ProfileStore.Z6B("CGB");
        AppContext.QVA.YJ.eqp[num].gq = ProfileStore.Z6B("EGB");
        AppContext.QVA.YJ.eqp[num].lqc = ProfileStore.Z6B("FGB");
        AppContext.QVA.YJ.eqp[num].GJc = ProfileStore.Z6B("GGB");
        bpi();
    }

    private void A3C(object b, EventArgs c)
    {
        var gb = (ActionButton)b;
        var num = int.Parse(gb.Name.Substring(Module1.ta<int>(2262374919u), 1)) - 1;
        // Passes the slot's six values in the same order bpj reads them (xD, SN, j3C, gq, lqc,
        // GJc).
        ProfileStore.pd(AppContext.QVA.YJ.eqp[num].xD, AppContext.QVA.YJ.eqp[num].SN, AppContext.QVA.YJ.eqp[num].j3C, AppContext.QVA.YJ.eqp[num].gq, AppContext.QVA.YJ.eqp[num].lqc, AppContext.QVA.YJ.eqp[num].GJc);
        // ProfileView.gs is then called on the pressed button with false.
        ProfileView.gs(gb, false);
    }

    private void ewc(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.YJ.DvB = PG.Checked;
        AppContext.EuB.JuA();
    }
    #endregion

    #region Методы окна Предупреждения

    /// <summary>
    /// B2D colors the buttons before the check box is set from jCb.
    /// </summary>
    private void XzA()
    {
        B2D();

        cUd.Checked = AppContext.QVA.Lab.jCb;
    }

    /// <summary>
    /// Searches CMD's whole control tree for a button named "zSB" plus the key. Every key in rO
    /// needs a matching button, because Find returns an empty array otherwise and indexing it
    /// throws.
    /// </summary>
    private void B2D()
    {
        foreach (var oneWarning in AppContext.QVA.Lab.rO)
        {
            var lbl = (ActionButton)CMD.Controls.Find("zSB" + oneWarning.Key, true)[0];
            lbl.P7b = oneWarning.Value;
        }
    }

    /// <summary>
    /// The dictionary key is the button's name from the Module1 offset on. The button is stored in
    /// Tag so the callback knows which one to repaint.
    /// </summary>
    private void Qj(object b, EventArgs c)
    {
        var lbl = (ActionButton)b;
        var kod = lbl.Name.Substring(Module1.ta<int>(2907061155u));

        var clr = new ColorDialogArgs();
        clr.S0 = AppContext.QVA.Lab.rO[kod];
        clr.Tag = lbl;

        // JLc is passed as the callback that receives the dialog result.
        DialogService.anB(this, clr, JLc);
    }

    private void JLc(ActionResult b)
    {
        var ef = (ColorDialogArgs)b;
        // On Cancel, neither the stored color nor the button changes.
        if (ef.xo == DialogResult.Cancel) return;

        var lbl = (ActionButton)ef.Tag;
        // The key is cut again from the button's name, using the offset from this Module1 call.
        var kod = lbl.Name.Substring(Module1.sx<int>(693873928u));
        AppContext.QVA.Lab.rO[kod] = ef.S0;
        lbl.P7b = ef.S0;
    }

    private void Chd(object b, EventArgs c)
    {
        // The map is cleared before QHA refills it from x1b.FMc, so keys that QHA does not add are
        // dropped. B2D then repaints the buttons.
        AppContext.QVA.Lab.rO.Clear();
        AppContext.QVA.Lab.QHA(AppContext.QVA.x1b.FMc);

        B2D();
    }

    private void DId(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.Lab.jCb = cUd.Checked;
    }
    #endregion

    #region Методы окна Автопилот

    /// <summary>
    /// Colors come from rO[WFA], the map for the currently selected entry. Unlike B2D, a key
    /// without a button is logged and skipped rather than ending the loop.
    /// </summary>
    private void pRA()
    {
        foreach (var oneAP in AppContext.QVA.JHA.rO[WFA])
        {
            try
            {
                var lbl =
                    (ActionButton)hae.Controls.Find("AfmI6" + oneAP.Key, true)[0];
                lbl.P7b = oneAP.Value;
            }
            catch (Exception ex)
            {
                dA.Error(ex, "Ошибка при установке свойств для {0} элемента", oneAP.Key);
            }
        }

        // The enabled tier here is Premium, Ultimate or Tester, unlike the Full/Premium/Developer
        // check in bpi.
        if (AppContext.EuB.SJ.i2C == eSC.Premium || AppContext.EuB.SJ.J9b == CBc.Ultimate || AppContext.EuB.SJ.J9b == CBc.Tester)
        {
            ControlState.cal(Foc);
            bmm.Enabled = true;
        }
        else
        {
            bmm.Enabled = false;
            ControlState.ELA(Foc);
        }

        Aq();

        ULA.Checked = AppContext.QVA.JHA.YLB;
        qQA.Text = TextFormatter.jae(AppContext.QVA.JHA.esf);
        hYA.Checked = AppContext.QVA.JHA.ucb;
    }

    /// <summary>
    /// Radio buttons raise this both when checked and when unchecked. Only the newly checked one
    /// continues.
    /// </summary>
    private void IV(object b, EventArgs c)
    {
        if (!Gf) return;

        var rb = (RadioControl)b;
        if (!rb.Checked) return;

        // WFA is set from the name suffix before pRA runs, because pRA reads rO[WFA].
        WFA = rb.Name.Substring(Module1.ta<int>(93710948u));
        bkl.Text = rb.Text;

        pRA();
    }

    private void SY(object b, EventArgs c)
    {
        // Same clear-then-refill reset as Chd, refilled by ak. It ends with DgD, as Qfb does.
        AppContext.QVA.JHA.rO.Clear();
        AppContext.QVA.JHA.ak(AppContext.QVA.x1b.FMc);

        pRA();
        AppContext.EuB.DgD();
    }

    private void Jo(object b, EventArgs c)
    {
        var lbl = (ActionButton)b;
        var kod = lbl.Name.Substring(Module1.sx<int>(2684127467u));

        var clr = new ColorDialogArgs();
        // WFA must still hold the entry that was shown, since Qfb writes to rO[WFA] when the
        // dialog returns.
        clr.S0 = AppContext.QVA.JHA.rO[WFA][kod];
        clr.Tag = lbl;

        DialogService.anB(this, clr, Qfb);
    }

    private void Qfb(ActionResult b)
    {
        var ef = (ColorDialogArgs)b;
        if (ef.xo == DialogResult.Cancel) return;

        var lbl = (ActionButton)ef.Tag;
        var kod = lbl.Name.Substring(Module1.ta<int>(93710948u));
        AppContext.QVA.JHA.rO[WFA][kod] = ef.S0;
        lbl.P7b = ef.S0;

        AppContext.EuB.DgD();
    }

    /// <summary>
    /// Rebuilds the two lists. cwb gets every known name not in BNb, sorted. RFA gets BNb, which is
    /// sorted in place. If Sub() returns nothing, pa.A0b is used instead. For example, all {A,B,C}
    /// and BNb {C,A} give cwb B and give RFA A, C.
    /// </summary>
    private void Aq()
    {
        var all = ProfileStore.Sub();
        if (all.Count == 0)
            all = pa.A0b;

        // dQD records how many names there are in total, counted before the active ones are
        // removed.
        dQD = all.Count;

        // Except drops duplicates as well as the active names, so each name appears in cwb at most
        // once.
        var ost = all.Except(AppContext.QVA.JHA.BNb).ToList();
        ost.Sort();
        cwb.dzv();
        foreach (var oneOstatok in ost)
        {
            cwb.erd(oneOstatok);
        }

        RFA.dzv();
        AppContext.QVA.JHA.BNb.Sort();
        foreach (var oneApActive in AppContext.QVA.JHA.BNb)
        {
            RFA.erd(oneApActive);
        }

        iAB();
    }

    /// <summary>
    /// Both selection handlers only refresh the two move buttons.
    /// </summary>
    private void Cab(object b, EventArgs c)
    {
        iAB();
    }

    private void lwc(object b, EventArgs c)
    {
        iAB();
    }

    /// <summary>
    /// Cuts one bitmap from IconResources.cNA using two Module1 values. JQb then derives both
    /// button images from it with different float arguments.
    /// </summary>
    private void ctc()
    {
        var btnBitmap = BitmapTools.iWC(IconResources.cNA, Module1.st<int>(476577604u), Module1.sx<int>(2892408495u));
        amC.Image = (Image)BitmapTools.JQb(btnBitmap, Module1.sx<float>(322033938u), 0, 0);
        pRb.Image = (Image)BitmapTools.JQb(btnBitmap, Module1.su<float>(3570887276u), 0, 0);
    }

    /// <summary>
    /// amC needs at least one entry in cwb. pRb also needs RFA to be non-empty and its od not to
    /// equal "C0d3r".
    /// </summary>
    private void iAB()
    {
        amC.Enabled = cwb.evu > 0;
        if (RFA.evu > 0 && (string)RFA.od != "C0d3r")
        {
            pRb.Enabled = true;
        }
        else
        {
            pRb.Enabled = false;
        }
    }

    private void e5C(object b, EventArgs c)
    {
        // Adds every entry in cwb.Xb to BNb. Aq then rebuilds both lists, and ENB is called.
        foreach (string oneCD in cwb.Xb)
        {
            AppContext.QVA.JHA.BNb.Add(oneCD);
        }

        Aq();

        AppContext.EuB.ENB();
    }

    private void ggb(object b, EventArgs c)
    {
        foreach (string item in RFA.Xb)
        {
            // "C0d3r" is never removed, so it stays active even when it is selected along with
            // other entries.
            if (item == "C0d3r") continue;
            AppContext.QVA.JHA.BNb.Remove(item);
        }

        Aq();

        AppContext.EuB.ENB();
    }

    private void M1B(object b, EventArgs c)
    {
        // Resets the active list, YLB and esf. pRA then reloads the page, including both lists,
        // before ENB is called.
        AppContext.QVA.JHA.BNb = pa.A0b;
        AppContext.QVA.JHA.YLB = false;
        AppContext.QVA.JHA.esf = Module1.ta<int>(3255222869u);

        pRA();

        AppContext.EuB.ENB();
    }

    #endregion

    #region Методы окна Автопилот, общие настройки

    private void lRA(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.JHA.YLB = ULA.Checked;
        AppContext.EuB.ENB();
    }

    /// <summary>
    /// JSd's validation runs first, and if it cancels, its result stands.
    /// </summary>
    private void JZC(object b, CancelEventArgs c)
    {
        InputValidators.JSd(b, c);
        if (c.Cancel) return;

        int odx = TextFormatter.bx(qQA.Text, false);
        // A value at or above the Module1 threshold is accepted without any message.
        if (odx >= Module1.st<int>(1881750236u)) return;

        DialogService.cB(this, "Слишком маленькое значение!", "Некорректное значение", d3C.ErrorButtons, jh.OK, null);
        // Smaller values are replaced with "5" after the error message. Setting Cancel keeps focus
        // in the box, and esf is not updated here.
        qQA.Text = "5";

        c.Cancel = true;
    }

    /// <summary>
    /// Stores the parsed value and calls ENB.
    /// </summary>
    private void QpB(object b, EventArgs c)
    {
        AppContext.QVA.JHA.esf = TextFormatter.bx(qQA.Text, false);
        AppContext.EuB.ENB();
    }

    private void ahc(object b, EventArgs c)
    {
        if (!Gf) return;

        AppContext.QVA.JHA.ucb = hYA.Checked;
    }
    #endregion

    #region Методы окна Настраиваемый

    /// <summary>
    /// Image settings are shown only if KUc exists and the Ultimate, Partner or Lifetime tier check
    /// passes. Otherwise CvC is checked instead.
    /// </summary>
    private void bpk()
    {
        ZAB.Text = AppContext.QVA.aEe.SKB.DwA.ToString();
        var allowed = false;
        if (AppContext.EuB.SJ.i2C == eSC.Ultimate || AppContext.EuB.SJ.J9b == CBc.Partner || AppContext.EuB.SJ.J9b == CBc.Lifetime)
        {
            allowed = true;
            Kwc.Enabled = true;
            ControlState.cal(bjm);
        }
        else
        {
            Kwc.Enabled = false;
            ControlState.ELA(bjm);
        }

        if (AppContext.QVA.aEe.SKB.KUc == null || !allowed)
        {
            CvC.Checked = true;
        }
        else
        {
            if (AppContext.QVA.aEe.SKB.KUc.CFC != null)
                aI.Image = new Bitmap(AppContext.QVA.aEe.SKB.KUc.CFC);
            O4b.P7b = AppContext.QVA.aEe.SKB.KUc.erp;
            MGb.P7b = AppContext.QVA.aEe.SKB.KUc.P9B;
            CTA.P7b = AppContext.QVA.aEe.SKB.KUc.WiB;
            // Empty strings leave the text boxes as they already are, so their existing text
            // remains.
            if (!String.IsNullOrEmpty(AppContext.QVA.aEe.SKB.KUc.h2D))
                TBB.Text = AppContext.QVA.aEe.SKB.KUc.h2D;
            if (!String.IsNullOrEmpty(AppContext.QVA.aEe.SKB.KUc.AFe))
                QeA.Text = AppContext.QVA.aEe.SKB.KUc.AFe;
            if (!String.IsNullOrEmpty(AppContext.QVA.aEe.SKB.KUc.Kqd))
                csB.Text = AppContext.QVA.aEe.SKB.KUc.Kqd;
            Kwc.Checked = true;
        }

        switch (AppContext.QVA.aEe.erq)
        {
            case ProfileKind.TlB:
                GSD.Checked = true;
                break;
            case ProfileKind.Acc:
                fZd.Checked = true;
                break;
            case ProfileKind.bZb:
                XiA.Checked = true;
                break;
        }

        // KxD runs after the erq radio button is set and before the text fields are filled. eSc is
        // the last step.
        KxD();

        G8B.Text = AppContext.QVA.aEe.TIA.ToString();
        etA.Text = AppContext.QVA.aEe.err.ToString();
        kZc.Text = AppContext.QVA.aEe.ErB;
        kUB.Text = AppContext.QVA.aEe.idb.ToString();
        SQ.Text = AppContext.QVA.aEe.dlB;
        ni.Text = AppContext.QVA.aEe.ktB.ToString();
        I5C.Checked = AppContext.QVA.aEe.JCe;
        ACd.Text = AppContext.QVA.aEe.fV;
        CQd.Text = AppContext.QVA.aEe.XFb;
        bHD.Text = AppContext.QVA.aEe.ers;

        // Only four ItemKind values have a radio button. Any other value leaves all four
        // unchanged.
        switch (AppContext.QVA.aEe.NQb)
        {
            case ItemKind.Bh:
                Us.Checked = true;
                break;
            case ItemKind.a0B:
                oaB.Checked = true;
                break;
            case ItemKind.JHc:
                EHC.Checked = true;
                break;
            case ItemKind.JCb:
                jJd.Checked = true;
                break;
        }

        IXB.Checked = AppContext.QVA.aEe.gC;

        eSc();
    }

    private void HAB(object b, EventArgs c)
    {
        AppContext.QVA.aEe.SKB.DwA = TextFormatter.bx(ZAB.Text, false);
    }

    private void Pgb(object b, EventArgs c)
    {
        if (!Gf) return;
        // IU is usable only while CvC is unchecked.
        IU.Enabled = !CvC.Checked;
    }

    private void Zkb(object b, EventArgs c)
    {
        // If the file dialog is cancelled, nothing changes.
        var ofd = new OpenFileDialog {Filter = Module1.sx<string>(3777014080u)};
        if (ofd.ShowDialog() != DialogResult.OK) return;
        try
        {
            var im = Image.FromFile(ofd.FileName);

            // KUc is created on first use, here and in every color and text handler below.
            if (AppContext.QVA.aEe.SKB.KUc == null)
                AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

            // Stores a Bitmap copy of the loaded image and shows the loaded image itself.
            AppContext.QVA.aEe.SKB.KUc.CFC = new Bitmap(im);
            aI.Image = im;
        }
        catch (Exception eff)
        {
            // Any load failure is logged and shown in a message box. The form stays open and KUc
            // is left as before.
            dA.Error(eff, "Ошибка при загрузке картинки");
            DialogService.cB(this, "Ошибка при загрузке картинки! Не выбирайте слишком большие картинки.", "Ошибка",
                d3C.ErrorButtons, jh.OK, null);
        }
    }

    private void bpl(object b, EventArgs c)
    {
        var clr = new ColorDialogArgs();

        // With no KUc, the dialog starts from ControlState.HO(DesignMode). hz uses the same
        // fallback, and T1A uses Ty(DesignMode, true).
        clr.S0 = AppContext.QVA.aEe.SKB.KUc == null ? ControlState.HO(DesignMode) : AppContext.QVA.aEe.SKB.KUc.erp;

        DialogService.anB(this, clr, UeB);
    }

    private void UeB(ActionResult b)
    {
        var ef = (ColorDialogArgs)b;
        // Cancel leaves KUc absent if it did not exist yet. Otherwise it is created before the
        // color is stored.
        if (ef.xo == DialogResult.Cancel) return;

        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        AppContext.QVA.aEe.SKB.KUc.erp = ef.S0;
        O4b.P7b = ef.S0;
    }

    private void hz(object b, EventArgs c)
    {
        var clr = new ColorDialogArgs();

        clr.S0 = AppContext.QVA.aEe.SKB.KUc == null ? ControlState.HO(DesignMode) : AppContext.QVA.aEe.SKB.KUc.P9B;

        DialogService.anB(this, clr, B2b);
    }

    private void B2b(ActionResult b)
    {
        var ef = (ColorDialogArgs)b;
        if (ef.xo == DialogResult.Cancel) return;

        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        AppContext.QVA.aEe.SKB.KUc.P9B = ef.S0;
        MGb.P7b = ef.S0;
    }

    private void T1A(object b, EventArgs c)
    {
        var clr = new ColorDialogArgs();

        clr.S0 = AppContext.QVA.aEe.SKB.KUc == null
            ? ControlState.Ty(DesignMode, true)
            : AppContext.QVA.aEe.SKB.KUc.WiB;

        DialogService.anB(this, clr, jU);
    }

    private void jU(ActionResult b)
    {
        var ef = (ColorDialogArgs)b;
        if (ef.xo == DialogResult.Cancel) return;

        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        AppContext.QVA.aEe.SKB.KUc.WiB = ef.S0;
        CTA.P7b = ef.S0;
    }

    private void BqC(object b, EventArgs c)
    {
        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        // Typing in any of these three boxes creates KUc even if no image has been chosen.
        AppContext.QVA.aEe.SKB.KUc.h2D = TBB.Text;
    }

    private void cYA(object b, EventArgs c)
    {
        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        AppContext.QVA.aEe.SKB.KUc.AFe = QeA.Text;
    }

    private void Kod(object b, EventArgs c)
    {
        if (AppContext.QVA.aEe.SKB.KUc == null)
            AppContext.QVA.aEe.SKB.KUc = new ImageSettings();

        AppContext.QVA.aEe.SKB.KUc.Kqd = csB.Text;
    }

    private void ySB(object b, EventArgs c)
    {
        // Opens help through HelpService.HlB with null and false.
        HelpService.HlB(this, null, false);
    }
    #endregion
}
