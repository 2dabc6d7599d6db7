/*
 * Moves settings between the stores asu.BYD, asu.Tub and the groups under p.Q6 and the form's
 * controls. Loader methods such as aHd, Aoc, L1A, XTB and MY copy stored values into text boxes,
 * radio groups and check boxes, and set which controls are enabled. Each control's event handler
 * reads its value back and writes it straight into the same field. Many handlers return at once
 * while Uc is false. Check boxes, distance boxes and color swatches are found by a name prefix
 * plus a dictionary key, and handlers get the key back by cutting that prefix off the sender's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

internal partial class fQA : Fc {
    /// <summary>
    /// Fills the asu.BYD controls: four text boxes through Bhd formatters, the Eo list through
    /// ayt(null), which then selects the first row if there is one, one radio in each of three
    /// groups, and five check boxes. CHd runs after the kqA group is set, and it changes only
    /// Enabled, never Checked.
    /// </summary>
    private void aHd() {
        qJA.Text = Bhd.cDd(asu.BYD.U5, 0, false);
        bGc.Text = Bhd.cDd(asu.BYD.SQA, 0, false);
        g3b.Text = Bhd.cDd(asu.BYD.OAc, 0, false);
        ApD.Text = Bhd.ceh(asu.BYD.mnA, 0, false);
        ayt(null);

        // A kqA value outside these four cases leaves every radio in the group as it was.
        switch (asu.BYD.kqA) {
            case wH.y5.LG:
                VtB.Checked = true;
                break;
            case wH.y5.NS:
                QTb.Checked = true;
                break;
            case wH.y5.Q7:
                Mx.Checked = true;
                break;
            case wH.y5.pBA:
                awn.Checked = true;
                break;
        }
        CHd();

        // The lGB and ele groups map the same three cgC values, each to its own set of radios.
        switch (asu.BYD.lGB) {
            case cgC.nDb:
                jEB.Checked = true;
                break;
            case cgC.xfA:
                DXb.Checked = true;
                break;
            case cgC.YYb:
                axf.Checked = true;
                break;
        }

        switch (asu.BYD.ele) {
            case cgC.nDb:
                LmB.Checked = true;
                break;
            case cgC.xfA:
                jdA.Checked = true;
                break;
            case cgC.YYb:
                ejb.Checked = true;
                break;
        }

        mvA.Checked = asu.BYD.Ms;
        FnA.Checked = asu.BYD.pkA;
        Che.Checked = asu.BYD.Nw;
        eSA.Checked = asu.BYD.dgb;
        CqC.Checked = asu.BYD.dDA;
    }

    /// <summary>
    /// Sorts duA in place with List.Sort, so the stored order changes too, then rebuilds ySB from
    /// it. With no item given, gub picks the first row. With an item, that object is selected again
    /// after the rebuild, so an added or edited item stays selected.
    /// </summary>
    private void ayt(Eo selected = null) {
        asu.BYD.duA.Sort();
        ySB.Items.Clear();
        foreach (Eo item in asu.BYD.duA) {
            ySB.Items.Add(item);
        }

        if (selected == null) {
            gub();
            return;
        }

        ySB.SelectedItem = selected;
    }

    private void cPC(object sender, EventArgs e) {
        // Bhd.AIB reads back the text that cDd wrote in aHd, and the result is cast to int. ayu
        // and EU do the same, and eZA pairs pbb with ceh in the same way.
        asu.BYD.U5 = (int)Bhd.AIB(qJA.Text);
    }

    private void ayu(object sender, EventArgs e) {
        asu.BYD.SQA = (int)Bhd.AIB(bGc.Text);
    }

    private void EU(object sender, EventArgs e) {
        asu.BYD.OAc = (int)Bhd.AIB(g3b.Text);
    }

    private void eZA(object sender, EventArgs e) {
        asu.BYD.mnA = (int)Bhd.pbb(ApD.Text);
    }

    /// <summary>
    /// Three outcomes. With nothing selected and rows present, it picks row 0 and returns at once,
    /// so KUb and dic are filled only on a later run that has a selection. With an empty list, it
    /// clears both boxes and disables N8. With a selection, it fills the boxes from that Eo and
    /// enables N8.
    /// </summary>
    private void gub() {
        if (ySB.SelectedIndex == -1 && ySB.Items.Count > 0) {
            ySB.SelectedIndex = 0;
            return;
        }
        if (ySB.SelectedIndex == -1) {
            KUb.Text = string.Empty;
            dic.Text = string.Empty;
            N8.Enabled = false;
            return;
        }
        Eo item = (Eo)ySB.SelectedItem;
        KUb.Text = Bhd.dVB(item.CmD, 0, false);
        dic.Text = Bhd.cej(item.hN, 0, false);
        N8.Enabled = true;
    }

    private void ayv(object sender, EventArgs e) {
        gub();
    }

    /// <summary>
    /// The new Eo is added to duA before ayt sorts and rebuilds, so it appears in its sorted place
    /// and ends up selected.
    /// </summary>
    private void MFB(object sender, EventArgs e) {
        Eo item = new Eo();
        asu.BYD.duA.Add(item);
        ayt(item);
    }

    /// <summary>
    /// Removes the selected object from both the model list and ySB. If no selection is left, gub
    /// then picks row 0 when rows remain, or clears the boxes when none do.
    /// </summary>
    private void dYD(object sender, EventArgs e) {
        Eo item = (Eo)ySB.SelectedItem;
        asu.BYD.duA.Remove(item);
        ySB.Items.Remove(item);
        gub();
    }

    /// <summary>
    /// Writes the edited value into the selected Eo and passes it to ayt, so the list is sorted
    /// again with the new value and the same object stays selected. p2b does the same for hN, read
    /// with Bhd.eVC.
    /// </summary>
    private void boC(object sender, EventArgs e) {
        Eo item = (Eo)ySB.SelectedItem;
        item.CmD = (int)Bhd.TOB(KUb.Text);
        ayt(item);
    }

    private void p2b(object sender, EventArgs e) {
        Eo item = (Eo)ySB.SelectedItem;
        item.hN = (int)Bhd.eVC(dic.Text);
        ayt(item);
    }

    /// <summary>
    /// One entry in p.Q6.iBb whose VG returns true from YSB is enough to enable QTb, and the same
    /// holds for xIb and Mx. An empty iBb disables both. AcD and LuA go to js.lKB when their radio
    /// is enabled and to js.QfA when it is not.
    /// </summary>
    private void CHd() {
        bool firstSupported = false;
        bool secondSupported = false;
        foreach (Qo entry in p.Q6.iBb) {
            if (entry.VG.YSB()) {
                firstSupported = true;
            }
            if (entry.VG.xIb()) {
                secondSupported = true;
            }
        }
        if (firstSupported) {
            QTb.Enabled = true;
            js.lKB(AcD);
        } else {
            QTb.Enabled = false;
            js.QfA(AcD);
        }
        if (secondSupported) {
            Mx.Enabled = true;
            js.lKB(LuA);
            return;
        }
        Mx.Enabled = false;
        js.QfA(LuA);
    }

    /// <summary>
    /// When switching radios raises this both for the radio losing its check and for the one
    /// gaining it, the Checked test drops the first call, so kqA is stored and p.b7B.aft runs once
    /// per switch. If none of QTb, Mx or awn is checked, LG is stored.
    /// </summary>
    private void HDB(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        h2b radio = (h2b)sender;
        if (!radio.Checked) {
            return;
        }
        if (QTb.Checked) {
            asu.BYD.kqA = wH.y5.NS;
        } else if (Mx.Checked) {
            asu.BYD.kqA = wH.y5.Q7;
        } else if (awn.Checked) {
            asu.BYD.kqA = wH.y5.pBA;
        } else {
            asu.BYD.kqA = wH.y5.LG;
        }
        p.b7B.aft();
    }

    /// <summary>
    /// Same pattern for lGB, and DOd does the same for ele. nDb or xfA is stored when its radio is
    /// checked, and YYb is stored otherwise.
    /// </summary>
    private void tUb(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        h2b radio = (h2b)sender;
        if (!radio.Checked) {
            return;
        }
        if (jEB.Checked) {
            asu.BYD.lGB = cgC.nDb;
            return;
        }
        if (DXb.Checked) {
            asu.BYD.lGB = cgC.xfA;
            return;
        }
        asu.BYD.lGB = cgC.YYb;
    }

    private void DOd(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        h2b radio = (h2b)sender;
        if (!radio.Checked) {
            return;
        }
        if (LmB.Checked) {
            asu.BYD.ele = cgC.nDb;
            return;
        }
        if (jdA.Checked) {
            asu.BYD.ele = cgC.xfA;
            return;
        }
        asu.BYD.ele = cgC.YYb;
    }

    private void AZB(object sender, EventArgs e) {
        asu.BYD.Ms = mvA.Checked;
    }

    private void uMB(object sender, EventArgs e) {
        asu.BYD.pkA = FnA.Checked;
    }

    private void Cpd(object sender, EventArgs e) {
        asu.BYD.Nw = Che.Checked;
    }

    private void dqd(object sender, EventArgs e) {
        asu.BYD.dgb = eSA.Checked;
    }

    /// <summary>
    /// Unlike the other four check-box handlers, a change to dDA also calls p.b7B.afv.
    /// </summary>
    private void ayw(object sender, EventArgs e) {
        asu.BYD.dDA = CqC.Checked;
        p.b7B.afv();
    }

    /// <summary>
    /// Loads NVb and b4d from asu.Tub through PpA and rEB. HdA and ayx parse them back with vMb and
    /// bDc.
    /// </summary>
    private void ycc() {
        auj.Text = Bhd.PpA(asu.Tub.NVb, 0, false);
        L9b.Text = Bhd.rEB(asu.Tub.b4d, 0, false);
    }

    private void HdA(object sender, EventArgs e) {
        asu.Tub.NVb = (int)Bhd.vMb(auj.Text);
    }

    private void ayx(object sender, EventArgs e) {
        asu.Tub.b4d = (int)Bhd.bDc(L9b.Text);
    }

    /// <summary>
    /// Copies five emi flags into check boxes. Each handler below writes one flag back unless Uc is
    /// false.
    /// </summary>
    private void zq() {
        I2A.Checked = p.Q6.emi.zKA;
        atl.Checked = p.Q6.emi.uhA;
        o0b.Checked = p.Q6.emi.Rn;
        ave.Checked = p.Q6.emi.q1B;
        BgD.Checked = p.Q6.emi.kNb;
    }

    private void iF(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.emi.zKA = I2A.Checked;
    }

    private void xKB(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.emi.uhA = atl.Checked;
    }

    private void DvD(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.emi.Rn = o0b.Checked;
    }

    private void ayy(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.emi.q1B = ave.Checked;
    }

    private void RsA(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.emi.kNb = BgD.Checked;
    }

    /// <summary>
    /// Fills the vW page. MBb is enabled only while OIb is off, the same rule oV applies when OIb
    /// changes. Odc runs last, so the distance boxes follow the NkB flags that the loop above has
    /// just set.
    /// </summary>
    private void Aoc() {
        JVA.Checked = p.Q6.vW.OIb;
        bhD.Value = p.Q6.vW.iyb;
        if (p.Q6.vW.OIb) {
            MBb.Enabled = false;
        } else {
            MBb.Enabled = true;
        }
        ayz();
        ava.Text = p.Q6.vW.elw;
        // voB and ava are enabled when tFb is CJD or aED is pBA or Q7. Otherwise both are
        // disabled, though ava still shows elw.
        if (p.b7B.GAA.tFb == s8A.CJD || p.b7B.GAA.aED == wH.y5.pBA || p.b7B.GAA.aED == wH.y5.Q7) {
            voB.Enabled = true;
            ava.Enabled = true;
        } else {
            voB.Enabled = false;
            ava.Enabled = false;
        }
        // Wx is shown as at least six lowercase hex digits, padded with zeros, so 255 becomes
        // "0000ff".
        Coc.Text = p.Q6.vW.Wx.ToString("x6");
        PNB.Checked = p.Q6.vW.elx;
        avp.Checked = p.Q6.vW.T1A;
        iFb.Checked = p.Q6.vW.rkb;
        ufb.Checked = p.Q6.vW.iNA;
        tDc.Checked = p.Q6.vW.ely;
        Vw.Text = p.Q6.vW.jXA.ToString();
        KAb.Text = p.Q6.vW.P8B.ToString();
        aww.Text = p.Q6.vW.qp.ToString();
        ewc.Text = Bhd.cej(p.Q6.vW.ubA, 0, false);
        // Each NkB key names a check box "cbNavBox" plus the key, searched for through all of
        // BID's nested controls. If no control matches, indexing [0] on the empty array throws, as
        // does a cast to xy that fails. The catch passes the exception to Rd.Info and the loop
        // moves on to the next key. The qZ loop works the same way with "cbSwStation".
        foreach (KeyValuePair<string, bool> keyValuePair in p.Q6.vW.NkB) {
            try {
                xy checkBox = (xy)BID.Controls.Find("cbNavBox" + keyValuePair.Key, true)[0];
                checkBox.Checked = keyValuePair.Value;
            } catch (Exception ex) {
                Rd.Info(ex, "bad value");
            }
        }
        foreach (KeyValuePair<string, bool> keyValuePair2 in p.Q6.vW.qZ) {
            try {
                xy checkBox2 = (xy)BID.Controls.Find("cbSwStation" + keyValuePair2.Key, true)[0];
                checkBox2.Checked = keyValuePair2.Value;
            } catch (Exception ex2) {
                Rd.Info(ex2, "bad value");
            }
        }
        Odc();
    }

    /// <summary>
    /// Adds every installed printer name to bdb and selects the stored M9A only if it is among
    /// them; otherwise this leaves bdb without a selection. Any exception while listing is caught
    /// and passed to Rd.Info, and the names added so far stay in the list.
    /// </summary>
    private void ayz() {
        try {
            string selectedPrinter = p.Q6.vW.M9A;
            bool found = false;
            foreach (string text in PrinterSettings.InstalledPrinters) {
                bdb.Items.Add(text);
                if (text == selectedPrinter) {
                    found = true;
                }
            }
            if (found) {
                bdb.SelectedItem = selectedPrinter;
            }
        } catch (Exception ex) {
            Rd.Info(ex, "Failed to update printer list");
        }
    }

    /// <summary>
    /// Turning OIb on forces iyb to 1, in both the setting and bhD, and disables MBb. Turning it
    /// off only re-enables MBb and keeps the current count. p.b7B.rDc runs in both cases, and after
    /// i2A as well.
    /// </summary>
    private void oV(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.OIb = JVA.Checked;
        if (p.Q6.vW.OIb) {
            p.Q6.vW.iyb = 1;
            bhD.Value = 1;
            MBb.Enabled = false;
        } else {
            MBb.Enabled = true;
        }
        p.b7B.rDc();
    }

    private void i2A(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.iyb = bhD.Value;
        p.b7B.rDc();
    }

    private void PMB(object sender, EventArgs e) {
        // SelectedItem is null when nothing is selected, so the cast then stores null in M9A. seA
        // does the same for Tub.M9A.
        p.Q6.vW.M9A = (string)bdb.SelectedItem;
    }

    private void pCB(object sender, EventArgs e) {
        p.Q6.vW.elw = ava.Text;
    }

    private void gdA(object sender, EventArgs e) {
        // HexNumber accepts bare digits such as "ff8800" and rejects a "0x" prefix. int.TryParse
        // rejects text that is not hex, and the last value stays.
        int wx;
        if (!int.TryParse(Coc.Text, NumberStyles.HexNumber, null, out wx)) return;
        p.Q6.vW.Wx = wx;
    }

    /// <summary>
    /// Rounds the Bhd.eVC result before the cast, unlike the other handlers. Math.Round rounds
    /// halves to even by default, so 2.5 gives 2 and 3.5 gives 4.
    /// </summary>
    private void hr(object sender, EventArgs e) {
        p.Q6.vW.ubA = (int)Math.Round(Bhd.eVC(ewc.Text));
    }

    /// <summary>
    /// "cbNavBox" is eight characters long, so a box named cbNavBoxA gives the key A, the same key
    /// Aoc used to find it. After the flag is stored, Odc enables or disables nudDistanceNavBoxA to
    /// match.
    /// </summary>
    private void aza(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        xy checkBox = (xy)sender;
        // The key is the control name with its first eight characters dropped, and it is written
        // back into NkB under that key.
        string key = checkBox.Name.Substring(8);
        p.Q6.vW.NkB[key] = checkBox.Checked;
        Odc();
    }

    /// <summary>
    /// "cbSwStation" is eleven characters long, so cbSwStationA gives the key A, matching the name
    /// Aoc built from qZ. Unlike aza, nothing else is refreshed.
    /// </summary>
    private void aze(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        xy checkBox = (xy)sender;
        // The key is the control name with its first eleven characters dropped.
        string key = checkBox.Name.Substring(11);
        p.Q6.vW.qZ[key] = checkBox.Checked;
    }

    /// <summary>
    /// Enables each "nudDistanceNavBox" plus key control whose NkB flag is true and disables the
    /// rest.
    /// </summary>
    private void Odc() {
        foreach (KeyValuePair<string, bool> keyValuePair in p.Q6.vW.NkB) {
            xy distanceBox = (xy)BID.Controls.Find("nudDistanceNavBox" + keyValuePair.Key, true)[0];
            if (keyValuePair.Value) {
                distanceBox.Enabled = true;
            } else {
                distanceBox.Enabled = false;
            }
        }
    }

    private void s9A(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.elx = PNB.Checked;
    }

    private void LF(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.T1A = avp.Checked;
    }

    private void xQA(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.rkb = iFb.Checked;
    }

    private void azf(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.iNA = ufb.Checked;
    }

    private void hL(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.ely = tDc.Checked;
    }

    /// <summary>
    /// Lm turns ICB and WwA on or off together. Gg then parses ICB into tLb.
    /// </summary>
    private void cpd(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.vW.Lm = lPb.Checked;
        if (lPb.Checked) {
            ICB.Enabled = true;
            WwA.Enabled = true;
        } else {
            ICB.Enabled = false;
            WwA.Enabled = false;
        }
    }

    private void Gg(object sender, EventArgs e) {
        // int.TryParse rejects empty or non-numeric text, and the last value stays; so do the
        // other integer handlers.
        int tLb;
        if (!int.TryParse(ICB.Text, out tLb)) return;
        p.Q6.vW.tLb = tLb;
    }

    private void asB(object sender, EventArgs e) {
        int jXA;
        if (!int.TryParse(Vw.Text, out jXA)) return;
        p.Q6.vW.jXA = jXA;
    }

    private void re(object sender, EventArgs e) {
        int p8B;
        if (!int.TryParse(KAb.Text, out p8B)) return;
        p.Q6.vW.P8B = p8B;
    }

    private void eEB(object sender, EventArgs e) {
        int qp;
        if (!int.TryParse(aww.Text, out qp)) return;
        p.Q6.vW.qp = qp;
    }

    /// <summary>
    /// Six groups under x2 (elr, CoB, fgA, BsB, JhA, gIB) each have a PlB value shown with Bhd.cej
    /// and an R0b value shown with Bhd.cem. The handlers below read them back in the same pairs,
    /// with eVC and VS.
    /// </summary>
    private void L1A() {
        ozb.Text = Bhd.cej(p.Q6.x2.elr.PlB, 0, false);
        AtD.Text = Bhd.cem(p.Q6.x2.elr.R0b, 0, false);
        axp.Text = Bhd.cej(p.Q6.x2.CoB.PlB, 0, false);
        wMA.Text = Bhd.cem(p.Q6.x2.CoB.R0b, 0, false);
        Zfb.Text = Bhd.cej(p.Q6.x2.fgA.PlB, 0, false);
        aup.Text = Bhd.cem(p.Q6.x2.fgA.R0b, 0, false);
        ZkB.Text = Bhd.cej(p.Q6.x2.BsB.PlB, 0, false);
        auo.Text = Bhd.cem(p.Q6.x2.BsB.R0b, 0, false);
        l7b.Text = Bhd.cej(p.Q6.x2.JhA.PlB, 0, false);
        ti.Text = Bhd.cem(p.Q6.x2.JhA.R0b, 0, false);
        MuA.Text = Bhd.cej(p.Q6.x2.gIB.PlB, 0, false);
        bId.Text = Bhd.cem(p.Q6.x2.gIB.R0b, 0, false);
        S7.Checked = p.Q6.x2.u1B;
        GOB.Checked = p.Q6.x2.LMb;

        // An InB value other than F5A, Y3A or o1B leaves all three radios as they were.
        switch (p.Q6.x2.InB) {
            case A7D.ZbA.F5A:
                AuB.Checked = true;
                break;
            case A7D.ZbA.Y3A:
                jeA.Checked = true;
                break;
            case A7D.ZbA.o1B:
                mBB.Checked = true;
                break;
        }
    }

    private void KXb(object sender, EventArgs e) {
        p.Q6.x2.elr.PlB = (int)Bhd.eVC(ozb.Text);
    }

    private void IBc(object sender, EventArgs e) {
        p.Q6.x2.elr.R0b = (int)Bhd.VS(AtD.Text);
    }

    private void BqA(object sender, EventArgs e) {
        p.Q6.x2.CoB.PlB = (int)Bhd.eVC(axp.Text);
    }

    private void mzA(object sender, EventArgs e) {
        p.Q6.x2.CoB.R0b = (int)Bhd.VS(wMA.Text);
    }

    private void rnb(object sender, EventArgs e) {
        p.Q6.x2.fgA.PlB = (int)Bhd.eVC(Zfb.Text);
    }

    private void brD(object sender, EventArgs e) {
        p.Q6.x2.fgA.R0b = (int)Bhd.VS(aup.Text);
    }

    private void tLB(object sender, EventArgs e) {
        p.Q6.x2.BsB.PlB = (int)Bhd.eVC(ZkB.Text);
    }

    private void lMb(object sender, EventArgs e) {
        p.Q6.x2.BsB.R0b = (int)Bhd.VS(auo.Text);
    }

    private void G6B(object sender, EventArgs e) {
        p.Q6.x2.JhA.PlB = (int)Bhd.eVC(l7b.Text);
    }

    private void MJb(object sender, EventArgs e) {
        p.Q6.x2.JhA.R0b = (int)Bhd.VS(ti.Text);
    }

    private void AlC(object sender, EventArgs e) {
        p.Q6.x2.gIB.PlB = (int)Bhd.eVC(MuA.Text);
    }

    private void azg(object sender, EventArgs e) {
        p.Q6.x2.gIB.R0b = (int)Bhd.VS(bId.Text);
    }

    /// <summary>
    /// GOB is enabled exactly while u1B is on. Disabling it leaves its Checked state and LMb
    /// unchanged.
    /// </summary>
    private void azh(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.x2.u1B = S7.Checked;
        if (p.Q6.x2.u1B) {
            GOB.Enabled = true;
            return;
        }
        GOB.Enabled = false;
    }

    private void c6D(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.x2.LMb = GOB.Checked;
    }

    /// <summary>
    /// This handler does not test which radio raised it. It stores the value of whichever radio is
    /// checked, so the result is the same whichever radio sent the event. If none of the three is
    /// checked, InB keeps its value.
    /// </summary>
    private void DGe(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        if (AuB.Checked) {
            p.Q6.x2.InB = A7D.ZbA.F5A;
            return;
        }
        if (jeA.Checked) {
            p.Q6.x2.InB = A7D.ZbA.Y3A;
            return;
        }
        if (mBB.Checked) {
            p.Q6.x2.InB = A7D.ZbA.o1B;
        }
    }

    private void azi() {
        QwB();
        eAD.Checked = p.Q6.HmA.uyB;
    }

    /// <summary>
    /// Each EeA key names a swatch "cbColor" plus the key inside bAb, and that swatch's eri is set
    /// to the stored color.
    /// </summary>
    private void QwB() {
        foreach (KeyValuePair<string, Color> keyValuePair in p.Q6.HmA.EeA) {
            neB colorBox = (neB)bAb.Controls.Find("cbColor" + keyValuePair.Key, true)[0];
            colorBox.eri = keyValuePair.Value;
        }
    }

    /// <summary>
    /// "cbColor" is seven characters long, so a swatch named cbColorX edits EeA["X"]. The dialog
    /// starts on the stored color, and nothing changes unless it returns OK.
    /// </summary>
    private void XtB(object sender, EventArgs e) {
        neB colorBox = (neB)sender;
        string key = colorBox.Name.Substring(7);
        ColorDialog colorDialog = new ColorDialog();
        colorDialog.Color = p.Q6.HmA.EeA[key];
        var color = colorDialog.ShowDialog();
        if (DialogResult.OK == color) {
        p.Q6.HmA.EeA[key] = colorDialog.Color;
        colorBox.eri = colorDialog.Color;
        }     
    }

    /// <summary>
    /// Empties HmA.EeA, calls p.Q6.SEA, then redraws the swatches from whatever EeA holds after
    /// that call.
    /// </summary>
    private void qGb(object sender, EventArgs e) {
        p.Q6.HmA.EeA.Clear();
        p.Q6.SEA();
        QwB();
    }

    private void P3B(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.HmA.uyB = eAD.Checked;
    }

    /// <summary>
    /// kXb, set by q1b from the chosen radio, selects which inner color dictionary of Tub.EeA the
    /// avr swatches show and koB edits. azb and WEB are enabled when tFb is CJD or aED is NS or Q7,
    /// a different pair of aED values from the vW page.
    /// </summary>
    private void XTB() {
        foreach (KeyValuePair<string, Color> keyValuePair in p.Q6.Tub.EeA[kXb]) {
            neB colorBox = (neB)avr.Controls.Find("cbColor" + keyValuePair.Key, true)[0];
            colorBox.eri = keyValuePair.Value;
        }
        D3d();
        WEB.Text = p.Q6.Tub.emf;
        if (p.b7B.GAA.tFb == s8A.CJD || p.b7B.GAA.aED == wH.y5.NS || p.b7B.GAA.aED == wH.y5.Q7) {
            azb.Enabled = true;
            WEB.Enabled = true;
        } else {
            azb.Enabled = false;
            WEB.Enabled = false;
        }
        i0B.Checked = p.Q6.Tub.cjC;
    }

    /// <summary>
    /// Works like ayz, but for tVB and Tub.M9A.
    /// </summary>
    private void D3d() {
        try {
            string selectedPrinter = p.Q6.Tub.M9A;
            bool found = false;
            foreach (string text in PrinterSettings.InstalledPrinters) {
                tVB.Items.Add(text);
                if (text == selectedPrinter) {
                    found = true;
                }
            }
            if (found) {
                tVB.SelectedItem = selectedPrinter;
            }
        } catch (Exception ex) {
            Rd.Info(ex, "Failed to update printer list");
        }
    }

    /// <summary>
    /// Dropping the first four characters of the radio's name gives kXb. fac takes the radio's
    /// text, and XTB reloads the page for the new key. Only the radio gaining its check does this.
    /// </summary>
    private void q1b(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        h2b radio = (h2b)sender;
        if (radio.Checked) {
            kXb = radio.Name.Substring(4);
            fac.Text = radio.Text;
            XTB();
        }
    }

    /// <summary>
    /// Clears the whole outer Tub.EeA, for every kXb and not just the one shown. SEA is called
    /// before XTB reads EeA[kXb] again, and p.b7B.YEb runs last.
    /// </summary>
    private void azj(object sender, EventArgs e) {
        p.Q6.Tub.EeA.Clear();
        p.Q6.SEA();
        XTB();
        p.b7B.YEb();
    }

    /// <summary>
    /// Same pattern as XtB, but on the nested dictionary EeA[kXb]. On OK, p.b7B.YEb runs after the
    /// new color is stored and before the swatch is updated.
    /// </summary>
    private void koB(object sender, EventArgs e) {
        neB colorBox = (neB)sender;
        string key = colorBox.Name.Substring(7);
        ColorDialog colorDialog = new ColorDialog();
        colorDialog.Color = p.Q6.Tub.EeA[kXb][key];
        if (colorDialog.ShowDialog() == DialogResult.OK) {
            p.Q6.Tub.EeA[kXb][key] = colorDialog.Color;
            p.b7B.YEb();
            colorBox.eri = colorDialog.Color;
        }
    }

    private void seA(object sender, EventArgs e) {
        p.Q6.Tub.M9A = (string)tVB.SelectedItem;
    }

    private void cED(object sender, EventArgs e) {
        p.Q6.Tub.emf = WEB.Text;
    }

    private void FTB(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        p.Q6.Tub.cjC = i0B.Checked;
    }

    /// <summary>
    /// logoAvailable uses the same tFb and aED test as XTB, and it also decides between js.lKB and
    /// js.QfA for BJB and sets thb's Enabled. When elm is null or the test fails, aue is checked
    /// and no logo fields are loaded. Otherwise the stored image, three colors and any non-empty
    /// texts fill the controls, and thb is checked.
    /// </summary>
    private void MY() {
        vIB.Text = p.Q6.Qab.zYb.ell.ToString();
        bool logoAvailable = false;
        if (p.b7B.GAA.tFb == s8A.CJD || p.b7B.GAA.aED == wH.y5.NS || p.b7B.GAA.aED == wH.y5.Q7) {
            logoAvailable = true;
            js.lKB(BJB);
            thb.Enabled = true;
        } else {
            thb.Enabled = false;
            js.QfA(BJB);
        }
        if (p.Q6.Qab.zYb.elm == null || !logoAvailable) {
            aue.Checked = true;
        } else {
            if (p.Q6.Qab.zYb.elm.Bbe != null) {
                // new Bitmap makes a copy of Bbe, so the picture box holds its own image rather
                // than the stored one.
                uTA.Image = new Bitmap(p.Q6.Qab.zYb.elm.Bbe);
            }
            CtD.eri = p.Q6.Qab.zYb.elm.utB;
            laA.eri = p.Q6.Qab.zYb.elm.VJB;
            esb.eri = p.Q6.Qab.zYb.elm.D8d;
            // Null or empty strings are skipped, so those text boxes keep whatever they already
            // show.
            if (!string.IsNullOrEmpty(p.Q6.Qab.zYb.elm.a8A)) {
                CLD.Text = p.Q6.Qab.zYb.elm.a8A;
            }
            if (!string.IsNullOrEmpty(p.Q6.Qab.zYb.elm.Rab)) {
                y7.Text = p.Q6.Qab.zYb.elm.Rab;
            }
            if (!string.IsNullOrEmpty(p.Q6.Qab.zYb.elm.rBb)) {
                YHB.Text = p.Q6.Qab.zYb.elm.rBb;
            }
            thb.Checked = true;
        }
        switch (p.Q6.Qab.qwb) {
            case aAd.tk.Cz:
                auf.Checked = true;
                break;
            case aAd.tk.H2B:
                x6b.Checked = true;
                break;
            case aAd.tk.czD:
                HCb.Checked = true;
                break;
        }
        mmA();
        ArA.Text = p.Q6.Qab.Fac.ToString();
        QIA.Text = p.Q6.Qab.krb.ToString();
        AUB.Text = p.Q6.Qab.F1b;
        VZb.Text = p.Q6.Qab.XcB.ToString();
        soB.Text = p.Q6.Qab.eln;
        Cp.Text = p.Q6.Qab.A0C.ToString();
        czB.Checked = p.Q6.Qab.elo;
        X2B.Text = p.Q6.Qab.j6B;
        U3B.Text = p.Q6.Qab.elp;
        B7D.Text = p.Q6.Qab.n0A;

        // AOb maps four aAd.tl values to four radios. Any other value leaves them as they were.
        switch (p.Q6.Qab.AOb) {
            case aAd.tl.retardantCLOSED:
                ppB.Checked = true;
                break;
            case aAd.tl.njA:
                awb.Checked = true;
                break;
            case aAd.tl.ugB:
                DSC.Checked = true;
                break;
            case aAd.tl.hmB:
                rhA.Checked = true;
                break;
        }
        ip.Checked = p.Q6.Qab.uKb;
        aZd();
    }

    private void azk(object sender, EventArgs e) {
        int ell;
        if (!int.TryParse(vIB.Text, out ell)) return;
        p.Q6.Qab.zYb.ell = ell;
    }

    /// <summary>
    /// Pwb is disabled while aue is checked and enabled otherwise.
    /// </summary>
    private void Th(object sender, EventArgs e) {
        if (!Uc) {
            return;
        }
        if (aue.Checked) {
            Pwb.Enabled = false;
            return;
        }
        Pwb.Enabled = true;
    }

    /// <summary>
    /// The filter lists the three extensions as separate choices. Image.FromFile keeps the file
    /// open for as long as the image exists. The setting stores a new Bitmap copy, while uTA shows
    /// the loaded image itself. elm is created on first use. Any failure, such as a file that is
    /// not a valid image, is caught, passed to Rd.Error and reported through LI.Lp.
    /// </summary>
    private void dGB(object sender, EventArgs e) {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "PNG (*.PNG)|*.PNG|JPEG (*.JPEG)|*.JPEG|JPG (*.JPG)|*.JPG";
        if (openFileDialog.ShowDialog() == DialogResult.OK) {
            try {
                Image image = Image.FromFile(openFileDialog.FileName);
                if (p.Q6.Qab.zYb.elm == null) {
                    p.Q6.Qab.zYb.elm = new w2b();
                }
                p.Q6.Qab.zYb.elm.Bbe = new Bitmap(image);
                uTA.Image = image;
            } catch (Exception ex) {
                Rd.Error(ex, "ChooseImageLogoBtn_Click");
                LI.Lp(this, "Failed to load image!", "Input Error", 0, 0, null);
            }
        }
    }
}
