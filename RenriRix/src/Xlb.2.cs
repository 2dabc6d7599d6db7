/*
 * Drives the controls of a Windows Forms window that edits global options and a list of bdc
 * profiles. Global options are written to x1B.TeA, followed by aoa.caB.H1A and a call to gD.fN,
 * mXA.fN or XoA.fN. The profiles live in aoa.eky.JN, and ysb holds the one on screen. swA loads
 * ysb into every page of the window, and the handlers write edits back into its sC and uW parts.
 * When ysb is also aoa.caB.ekr, many handlers then call aoa.caB.EcD or ebC, and map settings are
 * indexed by pMb and by a key cut from each control's name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using sIDypiLKxpaErHpHUxnMCpvseDVEA;
using NLog;

internal partial class Xlb : Skb
{
    /// <summary>
    /// Betätigung der Schaltfläche zur Auswahl des Pfades.
    /// </summary>
    void axh(object d, EventArgs e)
    {
        // The dialog starts on the stored path only when x1B.TeA.wI() is true; otherwise it opens
        // with no file name preset.
        var dlg = new OpenFileDialog();

        if (x1B.TeA.wI())
        {
            dlg.FileName = x1B.TeA.aRA;
        }

        // A cancelled dialog leaves the text box, the stored path and every later step untouched.
        if (dlg.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // The path goes into the box and into x1B.TeA.aRA first, and H1A and then oRb run only
        // after the new value is in place.
        this.auv.Text = dlg.FileName;

        x1B.TeA.aRA = dlg.FileName;
        aoa.caB.H1A();
        this.oRb();
    }

    void dVD(object d, System.ComponentModel.CancelEventArgs e)
    {
        // ge.hLB runs first and may already cancel, so the range check is reached only for text it
        // let through.
        ge.hLB(d, e);

        if (e.Cancel)
        {
            return;
        }

        var value = cbA.Gyb(this.aux.Text, true);

        // Both bounds are inclusive: a value equal to either limit passes, while one below the
        // lower or above the upper limit sets Cancel.
        if (value < Module1.sa<int>(884575832u) || value > Module1.sb<int>(3586219684u))
        {
            e.Cancel = true;
        }
    }

    void W3(object d, EventArgs e)
    {
        // Unlike dVD, this stores whatever Gyb returns without a range check, then calls gD.fN.
        x1B.TeA.bOd = cbA.Gyb(this.aux.Text, true);
        gD.fN();
    }

    void oRb()
    {
        // Nothing happens unless x1B.TeA.wI() is true.
        if (!x1B.TeA.wI())
        {
            return;
        }

        gD.fN();

        var found = false;

        // The loop stops at the first profile whose df.vaB is kCc.nTA.Flsim, because one such
        // profile is enough to skip the MJ.qI call.
        foreach (var to in aoa.eky.JN)
        {
            if (to.df.vaB == kCc.nTA.Flsim)
            {
                found = true;
                break;
            }
        }

        if (found)
        {
            return;
        }

        // This is reached only when no profile in aoa.eky.JN uses Flsim, which includes an empty
        // list; phb is handed to MJ.qI as the callback.
        MJ.qI(
            this,
            Module1.ru<string>(2526249584u) + Environment.NewLine + Environment.NewLine + Module1.rp<string>(219863906u),
            Module1.rp<string>(783673535u),
            (kh)Module1.sa<int>(3404317182u),
            (efd)Module1.ru<int>(2015514157u),
            this.phb);
    }

    void phb(kc d)
    {
        // A d.TQ equal to this constant ends the callback with no change, and any other value
        // switches the profiles.
        if ((int)d.TQ == Module1.rp<int>(3447079933u))
        {
            return;
        }

        foreach (var to in aoa.eky.JN)
        {
            // Every profile in the list is set to Flsim, not only ysb, and BQc runs once after the
            // loop.
            to.df.vaB = kCc.nTA.Flsim;
        }

        this.BQc();
    }

    void BpB()
    {
        // Returns at once when x1B.TeA.QHA() is true.
        if (x1B.TeA.QHA())
        {
            return;
        }

        // The special folder is chosen by whether the operating system is 64-bit, and the suffix
        // is appended by plain string concatenation, so it must carry its own separator.
        var path = Environment.GetFolderPath((Environment.SpecialFolder)(Environment.Is64BitOperatingSystem ? Module1.ru<int>(1026643423u) : Module1.sa<int>(2010080424u)));
        path += Module1.rp<string>(892337815u);

        // If that folder does not exist, nothing is written and H1A and mXA.fN are skipped.
        if (!System.IO.Directory.Exists(path))
        {
            return;
        }

        // A default for mxA is filled in only when it is null or empty, so an existing value is
        // kept.
        if (string.IsNullOrEmpty(x1B.TeA.mxA))
        {
            x1B.TeA.mxA = Module1.ru<string>(4143261532u);
        }

        aoa.caB.H1A();
        mXA.fN();
    }

    void fpA(object d, EventArgs e)
    {
        // When auz.JRB is true the change is ignored: nothing is stored and H1A is not called.
        if (auz.JRB)
        {
            return;
        }

        x1B.TeA.mxA = auz.Text;
        aoa.caB.H1A();
        mXA.fN();
    }

    void JjA(object d, EventArgs e)
    {
        // This uses the same guard on fvA.JRB; the parsed number goes to RTb, followed by the same
        // two calls as fpA.
        if (fvA.JRB)
        {
            return;
        }

        x1B.TeA.RTb = cbA.Gyb(this.fvA.Text, false);
        aoa.caB.H1A();
        mXA.fN();
    }

    void sDb(object d, EventArgs e)
    {
        if (a6C.JRB)
        {
            return;
        }

        // The raw text of a6C is stored without parsing, and XoA.fN is called instead of mXA.fN.
        x1B.TeA.ErD = this.a6C.Text;
        aoa.caB.H1A();
        XoA.fN();
    }

    void seB(object d, EventArgs e)
    {
        if (YoA.JRB)
        {
            return;
        }

        // The text is parsed with the second argument false, as in JjA, before H1A and XoA.fN.
        x1B.TeA.kYB = cbA.Gyb(this.YoA.Text, false);
        aoa.caB.H1A();
        XoA.fN();
    }

    #region Eventroutinen Sim-Aircrafts

    /// <summary>
    /// Validiert die maximale Anzahl Aircrafts.
    /// </summary>
    void wS(object d, EventArgs e)
    {
        // The parsed count is stored as an int without any range check.
        x1B.TeA.euz = (int)cbA.ckt(this.Lm.Text);
    }

    void axi()
    {
        // aqc and the enabled state of IS and B4d all follow aoa.eky.Oj.
        this.aqc.Checked = aoa.eky.Oj;

        if (aoa.eky.Oj)
        {
            this.IS.Enabled = true;
            this.B4d.Enabled = true;
        }
        else
        {
            this.IS.Enabled = false;
            this.B4d.Enabled = false;
        }

        // esC clears both lists, so ysb has to be reselected in both after it.
        this.esC();

        this.asi.SelectedItem = this.ysb;
        this.A1d.SelectedItem = this.ysb;
    }

    void esC()
    {
        // Both lists receive the same objects from aoa.eky.JN, in list order.
        this.asi.Items.Clear();
        this.A1d.Items.Clear();

        foreach (var to in aoa.eky.JN)
        {
            this.asi.Items.Add(to);
            this.A1d.Items.Add(to);
        }

        // A1d starts at the first entry after each rebuild, while callers set asi themselves.
        this.A1d.SelectedIndex = 0;
    }

    void qkA(object d, EventArgs e)
    {
        // The change is ignored while pw is false.
        if (!pw)
        {
            return;
        }

        // The enable rule is the same as in axi, here driven by the state of aqc.
        aoa.eky.Oj = this.aqc.Checked;

        if (aoa.eky.Oj)
        {
            this.IS.Enabled = true;
            this.B4d.Enabled = true;
        }
        else
        {
            this.IS.Enabled = false;
            this.B4d.Enabled = false;
        }
    }

    /// <summary>
    /// Aufruf der Sim-Aircraft-Konfiguration.
    /// </summary>
    void rBb(object d, EventArgs e)
    {
        // A selected index equal to this constant is skipped, so swA never receives that case.
        if (this.asi.SelectedIndex == Module1.sa<int>(124867513u))
        {
            return;
        }

        this.swA((bdc)this.asi.SelectedItem);
    }

    void swA(bdc to)
    {
        // ysb is set before any fill step, so every method called below reads the new profile.
        this.ysb = to;
        this.XaB.Text = this.ysb.Jd;

        // A profile whose name equals this fixed string gets XaB and bP disabled, and every other
        // profile gets them enabled.
        if (this.ysb.Jd == Module1.rv<string>(3804726832u))
        {
            this.XaB.Enabled = false;
            this.bP.Enabled = false;
        }
        else
        {
            this.XaB.Enabled = true;
            this.bP.Enabled = true;
        }

        // The fill order is package lists, sC values, then VZ, BQc, MoA and Dkc, with the map page
        // last.
        this.Hy();
        this.nxA();
        this.VZ();
        this.BQc();
        this.MoA();
        this.Dkc();

        // For each of the five map types, the matching radio button is checked if it was not. When
        // pw is then true, the method returns before pMb is set and before piA runs; dZb performs
        // those same two steps from a checked button's name. An already checked button, or any
        // other map type, falls through to the lines below.
        switch (this.ysb.uW.ewv)
        {
            case abC.MapType.Normal:
                if (!this.fjb.Checked)
                {
                    this.fjb.Checked = true;

                    if (pw)
                    {
                        return;
                    }
                }
                break;

            case abC.MapType.NormalPrint:
                if (!this.d2b.Checked)
                {
                    this.d2b.Checked = true;

                    if (pw)
                    {
                        return;
                    }
                }
                break;

            case abC.MapType.StreetMap:
                if (!this.wpB.Checked)
                {
                    this.wpB.Checked = true;

                    if (pw)
                    {
                        return;
                    }
                }
                break;

            case abC.MapType.SatelliteMap:
                if (!this.KCc.Checked)
                {
                    this.KCc.Checked = true;

                    if (pw)
                    {
                        return;
                    }
                }
                break;

            case abC.MapType.HeightMap:
                if (!this.ARD.Checked)
                {
                    this.ARD.Checked = true;

                    if (pw)
                    {
                        return;
                    }
                }
                break;
        }

        // pMb comes from iA.AFD for the profile's map type, and piA indexes all the per-type
        // dictionaries with it.
        this.pMb = iA.AFD(this.ysb.uW.ewv);
        this.piA();
    }

    void Hy()
    {
        // Without aoa.hsB.ezk, both package lists keep their old contents.
        if (aoa.hsB.ezk == null)
        {
            return;
        }

        // For example, keys {A, B, C} with eoC {B} leave A and C here, while ChD shows B; Except
        // also drops repeated entries.
        List<string> packages = aoa.hsB.ezk.Keys.Except(ysb.eoC).ToList();

        if (!string.IsNullOrEmpty(this.asf.Text))
        {
            // A non-empty asf text filters the available side through QCc; ChD is never filtered.
            packages = packages.Where(this.QCc).ToList();
        }

        // Only the available side is sorted, and ChD keeps the order of eoC.
        packages.Sort();

        this.ash.Items.Clear();
        this.ash.Items.AddRange(packages.ToArray());

        this.ChD.Items.Clear();
        this.ChD.Items.AddRange(this.ysb.eoC.ToArray());

        this.axk();
    }

    /// <summary>
    /// Fügt der Liste ein neues Sim-Aircraft hinzu.
    /// </summary>
    void axj(object d, EventArgs e)
    {
        // The new profile comes from kAA.AhA with a fixed name and an empty package list, is
        // appended at the end of the list, and is then selected and loaded.
        var to = kAA.AhA();
        to.Jd = Module1.sb<string>(3684841087u);
        to.eoC = new List<string>();

        aoa.eky.JN.Add(to);
        this.esC();

        this.asi.SelectedItem = to;
        this.swA(to);
    }

    /// <summary>
    /// Bezeichnung des Sim-Aircrafts abspeichern.
    /// </summary>
    void CGC(object d, EventArgs e)
    {
        // The lists are rebuilt so that the new name shows, which clears the selection, so the
        // profile is selected again.
        this.ysb.Jd = this.XaB.Text;
        this.esC();

        this.asi.SelectedItem = this.ysb;
    }

    void nbB(object d, EventArgs e)
    {
        MJ.qI(
            this,
            Module1.rv<string>(485479115u),
            Module1.ru<string>(928534174u),
            (kh)Module1.rv<int>(1461511497u),
            (efd)Module1.sb<int>(2260654320u),
            this.lPA);
    }

    void lPA(kc d)
    {
        // This d.TQ value cancels the removal.
        if ((int)d.TQ == Module1.sb<int>(733537428u))
        {
            return;
        }

        // Removal is by reference, and esC then drops the object from both lists.
        aoa.eky.JN.Remove(this.ysb);
        this.esC();

        // The next profile shown is the one Drc.cTB returns for Drc.mdb, not a neighbour of the
        // removed one.
        var to = Drc.cTB(Drc.mdb);

        this.asi.SelectedItem = to;
        this.swA(to);
    }

    void rab(object d, EventArgs e)
    {
        // SNB is enabled only while A1d's index is above this constant.
        this.SNB.Enabled = this.A1d.SelectedIndex > Module1.ru<int>(2926407523u);
    }

    void p5b(object d, EventArgs e)
    {
        MJ.qI(
            this,
            Module1.sa<string>(3080783371),
            Module1.ru<string>(3742356504),
            (kh)Module1.rp<int>(1524057392u),
            (efd)Module1.ru<int>(2015514157u),
            this.a1D);
    }

    void a1D(kc d)
    {
        // This d.TQ value leaves ysb untouched.
        if ((int)d.TQ == Module1.ru<int>(889985225u))
        {
            return;
        }

        // The source is the A1d selection. Each of its six parts passes through hz.u7b before it
        // is assigned, and ysb keeps its own Jd and eoC.
        var source = (bdc)this.A1d.SelectedItem;

        this.ysb.uW = hz.u7b(source.uW);
        this.ysb.sC = hz.u7b(source.sC);
        this.ysb.tfb = hz.u7b(source.tfb);
        this.ysb.ewm = hz.u7b(source.ewm);
        this.ysb.df = hz.u7b(source.df);
        this.ysb.ewn = hz.u7b(source.ewn);

        // The form is filled again from the copied parts, and the active profile is reloaded if it
        // is this one, so neither keeps showing or using the values from before the copy.
        this.swA(this.ysb);

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.ykb();
        }
    }

    void Ylb(object d, EventArgs e)
    {
        MJ.qI(
          this,
          Module1.ru<string>(3247525529u),
          Module1.sa<string>(292449587),
          (kh)Module1.rp<int>(1524057392u),
          (efd)Module1.rp<int>(3855025689u),
          this.HBA);
    }

    void HBA(kc d)
    {
        // This d.TQ value leaves the profile unchanged.
        if ((int)d.TQ == Module1.sb<int>(733537428u))
        {
            return;
        }

        // Whether ysb is the active profile must be read before ysb is replaced, because
        // afterwards the comparison would use the new object.
        var current = aoa.caB.ekr == this.ysb;

        // The fresh object from kAA.AhA takes the same index, the same name and the same eoC list
        // instance, so the package choice survives; all other parts come from AhA.
        var index = aoa.eky.JN.IndexOf(this.ysb);
        var to = kAA.AhA();

        to.Jd = this.ysb.Jd;
        to.eoC = this.ysb.eoC;

        this.ysb = to;
        aoa.eky.JN[index] = this.ysb;

        if (current)
        {
            aoa.caB.ekr = this.ysb;
        }

        // ykb runs whether or not the replaced profile was the active one.
        aoa.caB.ykb();

        // The lists still hold the replaced object, so they are filled again and the form is
        // filled from the fresh profile.
        this.esC();

        this.asi.SelectedItem = this.ysb;
        this.swA(this.ysb);
    }

    void YXB(object d, EventArgs e)
    {
        // Rebuilds both package lists with the current asf filter applied.
        this.Hy();
    }

    void Fqb(object d, EventArgs e)
    {
        // This only updates the enabled state of the two move buttons.
        this.axk();
    }

    void TAb(object d, EventArgs e)
    {
        this.axk();
    }
    #endregion

    void ASA()
    {
        this.pHB.Image = (Image)GFB.zIb(
                We.kIB,
                Module1.rv<float>(705557315u),
                0, 0);
        this.pHB.Image = (Image)GFB.zIb(
            We.kIB,
            Module1.ru<float>(1077228998u),
            0, 0);

        this.sB.Image = (Image)GFB.zIb(
                We.kIB,
                Module1.rp<float>(3077810646u),
                0, 0);
        this.sB.Image = (Image)GFB.zIb(
            We.kIB,
            Module1.rp<float>(3077810646u),
            0, 0);
    }

    void axk()
    {
        // Each move button is enabled only while its own list has a selected index above the
        // constant.
        this.pHB.Enabled = this.ash.SelectedIndex > Module1.ru<int>(2926407523u);
        this.sB.Enabled = this.ChD.SelectedIndex > Module1.rv<int>(2115145762u);
    }

    void ctC(object d, EventArgs e)
    {
        // Every selected name is appended, and since ash lists only names not already in eoC, no
        // name is added twice from here.
        foreach (string n in ash.SelectedItems)
        {
            this.ysb.eoC.Add(n);
        }

        // Hy then moves those names from the available side into ChD, and oqA passes the change on
        // when ysb is active.
        this.Hy();

        this.oqA();
    }

    void D9b(object d, EventArgs e)
    {
        foreach (string n in this.ChD.SelectedItems)
        {
            // List.Remove drops only the first matching entry.
            ysb.eoC.Remove(n);
        }

        Hy();
        oqA();
    }

    void oqA()
    {
        // Drc.fcc(uB) runs only when the edited profile is the active one.
        if (this.ysb == aoa.caB.ekr)
        {
            Drc.fcc(uB);
        }
    }

    void axl(object d, EventArgs e)
    {
        // asi's width and B4d's size are derived from ase's current size, and IS is placed a fixed
        // distance to the right of asi.
        this.asi.Size = new Size(
            this.ase.Width - Module1.sb<int>(1659882747),
            this.asi.Height
            );

        this.IS.Location = new Point(this.asi.Left + this.asi.Width + Module1.sb<int>(819452442), this.IS.Top);
        this.B4d.Size = new Size(this.ase.Width - Module1.sa<int>(4198848410), this.ase.Height - Module1.rp<int>(1102898703));
    }

    /// <summary>
    /// Aktualisiert die Anzeige der Simaircraftdaten.
    /// </summary>
    void nxA()
    {
        // Each entry of sC.ews is shown in the control whose name is a fixed prefix plus the entry
        // key; Find also searches nested controls.
        foreach (var entry in this.ysb.sC.ews)
        {
            try
            {
                // A missing control makes [0] throw, and a control of another type fails the cast;
                // either error is logged through aoe with the key, and the loop goes on with the
                // next entry.
                var control = (F6D)aru.Controls.Find(
                    Module1.sb<string>(2967465708) + entry.Key,
                    true)[0];

                control.Text = entry.Value.ToString(CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                aoe.Error(ex, Module1.rv<string>(4246511636), entry.Key);
            }
        }

        this.ANC.Text = this.ysb.sC.c2A.ToString();
        this.Hm.Text = this.ysb.sC.aA.ToString(CultureInfo.CurrentCulture);

        // br is enabled only while B0D is set.
        this.w1.Checked = this.ysb.sC.B0D;
        this.br.Enabled = this.ysb.sC.B0D;
        this.br.Checked = this.ysb.sC.s7;

        // zeA and VW are enabled only while SOA is set.
        this.awf.Checked = this.ysb.sC.SOA;
        this.zeA.Enabled = this.ysb.sC.SOA;
        this.VW.Enabled = this.ysb.sC.SOA;
        this.zeA.Text = this.ysb.sC.Asb.ToString();

        this.em.Checked = this.ysb.sC.y9b;

        this.yCc.Checked = this.ysb.sC.ASc;

        this.Esb.Checked = this.ysb.sC.Slb;

        this.EAB.Checked = this.ysb.sC.fJA;

        this.tlb.Checked = this.ysb.sC.BVD;

        this.bTc.Checked = this.ysb.sC.ewt;

        this.kQB.Checked = this.ysb.sC.Cjb;
    }

    #region Eventroutinen Sim-Aircraftdaten
    void e1(F6D d, double e)
    {
        // The key is the control name after a fixed number of leading characters, so this offset
        // has to equal the prefix length nxA uses; the indexer adds a missing key or overwrites an
        // existing one.
        var name = d.Name.Substring(Module1.rp<int>(3740138274));

        this.ysb.sC.ews[name] = e;
        // Unlike the single-field handlers below, EcD runs here even when ysb is not aoa.caB.ekr.
        aoa.caB.EcD();
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Double-Wertes.
    /// </summary>
    void IbA(object d, EventArgs e)
    {
        // These five handlers differ only in the cbA parser they use, and each one casts the
        // sender to F6D.
        var txb = (F6D)d;
        this.e1(txb, cbA.DZB(txb.Text));
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Double-Wertes.
    /// </summary>
    void BUb(object d, EventArgs e)
    {
        var txb = (F6D)d;
        this.e1(txb, cbA.TlB(txb.Text));
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Double-Wertes.
    /// </summary>
    void FaC(object d, EventArgs e)
    {
        var txb = (F6D)d;
        this.e1(txb, cbA.LYB(txb.Text));
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Double-Wertes.
    /// </summary>
    void DVb(object d, EventArgs e)
    {
        var txb = (F6D)d;
        this.e1(txb, cbA.GbA(txb.Text));
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Double-Wertes.
    /// </summary>
    void cJA(object d, EventArgs e)
    {
        var txb = (F6D)d;
        this.e1(txb, cbA.Vcb(txb.Text));
    }

    /// <summary>
    /// Eventroutine für eine Veränderung eines Integer-Wertes.
    /// </summary>
    void CSC(object d, EventArgs e)
    {
        // The parsed value is cast to int, and EcD runs only when the edited profile is the active
        // one.
        this.ysb.sC.c2A = (int)cbA.Z4B(this.ANC.Text);

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void fXA(object d, EventArgs e)
    {
        this.ysb.sC.aA = cbA.Vcb(this.Hm.Text);

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void CUD(object d, EventArgs e)
    {
        // The checkbox handlers return while pw is false, so only changes made while pw is true
        // reach sC.
        if (!pw)
        {
            return;
        }

        this.ysb.sC.B0D = this.w1.Checked;

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void axm(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.s7 = this.br.Checked;

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void Omb(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.SOA = this.awf.Checked;

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void Tob(object d, EventArgs e)
    {
        this.ysb.sC.Asb = cbA.Gyb(this.zeA.Text, false);

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void ui(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.y9b = this.em.Checked;


        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void GGb(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.ASc = this.yCc.Checked;

        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void MEB(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        // This flag, like those in N6, BCA and OaB, is stored without calling EcD.
        this.ysb.sC.Slb = this.Esb.Checked;
    }

    void N6(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.fJA = this.EAB.Checked;
    }

    void P7(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.BVD = this.tlb.Checked;
        if (aoa.caB.ekr == this.ysb)
        {
            aoa.caB.EcD();
        }
    }

    void BCA(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.ewt = this.bTc.Checked;
    }

    void OaB(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.sC.Cjb = this.kQB.Checked;
    }
    #endregion

    void piA()
    {
        // Three keys enable every map control, and two other keys disable most of them and blank
        // their values. Any other key throws NotImplementedException before any dictionary is
        // read.
        var mapType = this.pMb;

        if (mapType == Module1.rv<string>(1196094385u) || mapType == Module1.rv<string>(1897321572u) || mapType == Module1.rp<string>(906602909u))
        {
            this.HR.Enabled = true;
            this.VdB.Enabled = true;
            this.n2A.Enabled = true;
            this.Apc.Enabled = true;
            this.PzA.Enabled = true;
            this.avb.Enabled = true;
            this.obc.Enabled = true;
            this.avf.Enabled = true;
            this.qd.Enabled = true;
            this.jLA.Enabled = true;
            this.R1B.Enabled = true;
            this.ave.Enabled = true;
            this.Mrb.Enabled = true;
            this.kEA.Enabled = true;
            this.uoB.Enabled = true;
            this.vob.Enabled = true;
            this.fDD.Enabled = true;
        }
        else if (mapType == Module1.rp<string>(3434411537u) || mapType == Module1.ru<string>(3583845025u))
        {
            // When pMb also equals this constant, the VdB through avb controls are disabled and
            // blanked too; otherwise they stay enabled.
            if (this.pMb == Module1.sa<string>(2376225439u))
            {
                this.VdB.Enabled = false;
                this.VdB.MU = Color.Empty;
                this.n2A.Enabled = false;
                this.n2A.Value = 0;
                this.Apc.Enabled = false;
                this.Apc.MU = Color.Empty;
                this.PzA.Enabled = false;
                this.PzA.Value = 0;
                this.avb.Enabled = false;
                this.avb.Text = string.Empty;
            }
            else
            {
                this.VdB.Enabled = true;
                this.n2A.Enabled = true;
                this.Apc.Enabled = true;
                this.PzA.Enabled = true;
                this.avb.Enabled = true;
            }

            // Each disabled control is reset to Color.Empty, 0 or empty text, so it shows no value
            // while disabled.
            this.HR.Enabled = false;
            this.HR.MU = Color.Empty;
            this.obc.Enabled = false;
            this.obc.MU = Color.Empty;
            this.avf.Enabled = false;
            this.avf.MU = Color.Empty;
            this.qd.Enabled = false;
            this.qd.Value = 0;
            this.jLA.Enabled = false;
            this.jLA.MU = Color.Empty;
            this.R1B.Enabled = false;
            this.R1B.Value = 0;
            this.ave.Enabled = false;
            this.ave.Text = string.Empty;
            this.Mrb.Enabled = false;
            this.Mrb.MU = Color.Empty;
            this.kEA.Enabled = false;
            this.kEA.Value = 0;
            this.uoB.Enabled = false;
            this.uoB.MU = Color.Empty;
            this.vob.Enabled = false;
            this.vob.Value = 0;
            this.fDD.Enabled = false;
            this.fDD.Text = string.Empty;
        }
        else
        {
            throw new NotImplementedException();
        }

        // Farben
        foreach (var entry in this.ysb.uW.HcA[this.pMb])
        {
            // The dictionary is read with pMb, so a missing map key throws KeyNotFoundException,
            // and a missing control makes [0] throw; neither error is caught here, unlike in nxA.
            var lbl = (Y6b)NGb.Controls.Find(
                Module1.sb<string>(988586528) + entry.Key,
                true
                )[0];

            lbl.MU = entry.Value;
        }

        // Trackbars
        foreach (var entry in this.ysb.uW.zab[this.pMb])
        {
            var trb = (TrackBar)WXB.Controls.Find(
                Module1.sb<string>(2938827370) + entry.Key,
                true
                )[0];

            // TrackBar.Value throws ArgumentOutOfRangeException for a stored value outside the
            // bar's Minimum to Maximum range.
            trb.Value = entry.Value;
        }

        // Einfache Werte
        foreach (var entry in this.ysb.uW.s8[this.pMb])
        {
            var txb = (F6D)WXB.Controls.Find(
                Module1.rv<string>(4151530702u) + entry.Key,
                true
                )[0];

            // s8 values are shown in the current culture, the same culture that float.TryParse in
            // gQb reads.
            txb.Text = entry.Value.ToString(CultureInfo.CurrentCulture);
        }

        // Einfache Werte
        foreach (var entry in this.ysb.uW.DlC[this.pMb])
        {
            var txb = (F6D)WXB.Controls.Find(
                Module1.rp<string>(2224839363) + entry.Key,
                true
                )[0];

            txb.Text = entry.Value;
        }

        // Fld takes a per-map-type value from zCb, while the fields below are shared by all map
        // types of the profile.
        this.Fld.Value = this.ysb.uW.zCb[this.pMb];

        this.arh.Text = cbA.mgb(
            this.ysb.uW.sU,
            0,
            false
            );

        this.nuB.Value = this.ysb.uW.QWB;

        this.arg.Text = cbA.mgb(
            this.ysb.uW.tab,
            0,
            false
            );

        this.ari.Value = this.ysb.uW.QvA;

        this.taB.Checked = this.ysb.uW.LKb;

        this.bgD.Checked = this.ysb.uW.qUB;

        this.UEB.Checked = this.ysb.uW.t4A;

        this.jUA.Value = this.ysb.uW.aCD;

        this.BvB.Text = cbA.jrB(this.ysb.uW.NSb, 0, false);
        this.onA.Text = cbA.mgb(this.ysb.uW.NSA, 0, false);

        this.CCB.Checked = this.ysb.uW.EHc;

        this.d0B.Text = cbA.UrA(this.ysb.uW.EFA);

        this.qCB.Checked = this.ysb.uW.h4A;

        this.PnB.Text = cbA.UrA(this.ysb.uW.owB);

        this.aO.Checked = this.ysb.uW.X1A;
        this.j7B.Checked = this.ysb.uW.hrB;

        this.q5b.Text = cbA.mjB(this.ysb.uW.DNd, 1, false);

        this.gw.Checked = this.ysb.uW.ewu;
        this.EHC.Checked = this.ysb.uW.Efd;

        this.DTC.Text = cbA.UrA(this.ysb.uW.fw);

        this.LxB.Text = cbA.UrA(this.ysb.uW.EVA);

        // FUB runs last, so the enabled states follow the flags just loaded.
        this.FUB();
    }

    private void FUB()
    {
        // Each group follows its flag; the q5b group is enabled when either X1A or hrB is set, and
        // the DTC group when either ewu or Efd is set.
        if (this.ysb.uW.EHc)
        {
            this.iJb.Enabled = true;
            this.d0B.Enabled = true;
            this.sub.Enabled = true;
        }
        else
        {
            this.iJb.Enabled = false;
            this.d0B.Enabled = false;
            this.sub.Enabled = false;
        }

        if (this.ysb.uW.h4A)
        {
            this.dkd.Enabled = true;
            this.PnB.Enabled = true;
            this.QPb.Enabled = true;
        }
        else
        {
            this.dkd.Enabled = false;
            this.PnB.Enabled = false;
            this.QPb.Enabled = false;
        }

        if (this.ysb.uW.X1A || this.ysb.uW.hrB)
        {
            this.j4B.Enabled = true;
            this.q5b.Enabled = true;
            this.gCc.Enabled = true;
        }
        else
        {
            this.j4B.Enabled = false;
            this.q5b.Enabled = false;
            this.gCc.Enabled = false;
        }

        if (this.ysb.uW.ewu || this.ysb.uW.Efd)
        {
            this.RMA.Enabled = true;
            this.DTC.Enabled = true;
            this.Zjb.Enabled = true;
            this.LxB.Enabled = true;
        }
        else
        {
            this.RMA.Enabled = false;
            this.DTC.Enabled = false;
            this.Zjb.Enabled = false;
            this.LxB.Enabled = false;
        }
    }

    /// <summary>
    /// Eventroutine für die Änderung des Kartentypes.
    /// </summary>
    void dZb(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        var rbtn = (ltB)d;

        // Returns for a button whose Checked is false, so only a checked button sets pMb.
        if (!rbtn.Checked)
        {
            return;
        }

        // pMb is the button name after a fixed prefix, and piA throws for a key outside its known
        // groups.
        this.pMb = rbtn.Name.Substring(Module1.rv<int>(2955668245));

        this.dLA.Text = rbtn.Text;

        this.piA();
    }

    /// <summary>
    /// Eventroutine für die Änderung der Kartenfarbe.
    /// </summary>
    void eZA(object d, EventArgs e)
    {
        var label = (Y6b)d;

        // The key is the label name after a fixed prefix, and it selects the entry in HcA for the
        // current pMb.
        var key = label.Name.Substring(Module1.ru<int>(376648928));

        // The dialog starts on the stored color, and HcA[pMb][key] must exist or the indexer
        // throws before the dialog opens.
        var dlg = new ColorDialog()
        {
            Color = ysb.uW.HcA[pMb][key]
        };

        if (dlg.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // The data and the label are updated together before ebC runs, and a cancelled dialog
        // changes neither.
        this.ysb.uW.HcA[pMb][key] = dlg.Color;
        label.MU = dlg.Color;

        aoa.caB.ebC();
    }

    /// <summary>
    /// Eventroutine für die Änderung eines Integerwertes über einen Track.
    /// </summary>
    void CWC(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        var trackBar = (TrackBar)d;

        var key = trackBar.Name.Substring(Module1.ru<int>(3296206609));

        // The value is written under the current pMb, and the indexer adds the key if it is
        // missing.
        this.ysb.uW.zab[this.pMb][key] = trackBar.Value;

        aoa.caB.ebC();
    }

    /// <summary>
    /// Eventroutine für die Änderung eines Floatwertes.
    /// </summary>
    void gQb(object d, EventArgs e)
    {
        var txb = (F6D)d;

        var key = txb.Name.Substring(Module1.rv<int>(950655998));

        // float.TryParse uses the current culture; text it cannot read, such as an empty or
        // half-typed box, stores nothing.
        float value;
        if (!float.TryParse(txb.Text, out value))
        {
            return;
        }
        this.ysb.uW.s8[this.pMb][key] = value;

        aoa.caB.ebC();
    }

    /// <summary>
    /// Eventroutine für die Änderung eines beliebigen Wertes.
    /// </summary>
    void lkb(object d, EventArgs e)
    {
        var txb = (F6D)d;

        // The raw text is stored without parsing, under the current pMb.
        var key = txb.Name.Substring(Module1.sb<int>(1538244750));

        this.ysb.uW.DlC[this.pMb][key] = txb.Text;

        aoa.caB.ebC();
    }

    void utA(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        // Only zCb is kept per map type here; the handlers that follow write uW fields shared by
        // all map types.
        this.ysb.uW.zCb[this.pMb] = this.Fld.Value;
    }

    void x4A(object d, EventArgs e)
    {
        // The value is stored on every change without checking it against arg; tb checks the pair.
        var input = this.arh.Text;
        var number = cbA.LYB(input);
        this.ysb.uW.sU = number;
    }

    void HUB(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.uW.QWB = this.nuB.Value;
    }

    void yzb(object d, EventArgs e)
    {
        this.ysb.uW.tab = cbA.LYB(this.arg.Text);
    }

    void cZb(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.uW.QvA = this.ari.Value;
    }

    void xbc(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.uW.LKb = this.taB.Checked;
    }

    void nFB(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.uW.qUB = this.bgD.Checked;
    }

    void bvB(object d, EventArgs e)
    {
        if (!pw)
        {
            return;
        }

        this.ysb.uW.t4A = this.UEB.Checked;
    }

    void tb(object d, System.ComponentModel.CancelEventArgs e)
    {
        // ge.ckv runs first, and a cancel from it skips the comparison.
        ge.ckv(d, e);

        if (e.Cancel)
        {
            return;
        }

        var first = cbA.LYB(this.arh.Text);
        var second = cbA.LYB(this.arg.Text);

        // The test is written as a negated >= so that a NaN from either parse also returns without
        // cancelling; for example, 5 and 10 pass, while 10 and 10, or 12 and 10, reach MJ.qI and
        // cancel.
        if (!(first >= second))
        {
            return;
        }

        MJ.qI(
            this,
            Module1.rp<string>(756962171u),
            Module1.rv<string>(1505755743u),
            (kh)Module1.sb<int>(3192817234u),
            (efd)Module1.ru<int>(3276910071u),
            null);

        // MJ.qI gets no callback here, and Cancel is set right after the call returns.
        e.Cancel = true;
    }
}
