/*
 * Event handlers and refresh helpers for a form that edits four lists held on bcx: zeB items in RX
 * shown in bdx, hiB entries in Jqb shown in VFB, cW points in ICA.YgA shown in elD, and bdc
 * records in FTA shown in bbe. For hiB, cW and bdc, a rebuild method (Lyb, XQA, TDb) sorts the
 * backing list, refills the list control, and then either selects a given item or calls a display
 * method (fR, kab, yuB). The display method copies the selected item's fields into the editor
 * controls, or resets them when nothing is selected. Field handlers read the currently selected
 * item, return when there is none, and write back one parsed text value or one string chosen from
 * a combobox index. Handlers that change a value the ordering or derived fields depend on call the
 * rebuild method again, so sorting and BHe's derived values stay current. Add and remove handlers
 * change the backing list and, where they touch it, the list control in the same step so the two
 * stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sc391fee4e9e8558b;

internal partial class DZC : Fc
{
    /// <summary>
    /// Chooses the zeB to edit. RX may hold more than a Module threshold of items and its count may
    /// differ from the number of entries in bdx; in that case the existing item at a
    /// Module-supplied index is reused. Otherwise a new item is built with default field values and
    /// appended to RX. Either way the chosen item goes to UWB, and then c.caz is called with KjA.
    /// </summary>
    private void dcC(object sender, System.EventArgs args)
    {
        zeB item;
        if (this.bcx.RX.Count > Module.aag<int>(1750877517u) && this.bcx.RX.Count != this.bdx.Items.Count)
        {
            item = this.bcx.RX[Module.aah<int>(2657716994u)];
        }
        else
        {
            item = new zeB();
            // Defaults for the new item come from Module values, one per field. This includes the
            // nested pcA, DU, jc and mGB members, which must already be non-null after
            // construction for these assignments to work.
            item.pcA.vT = Module.aaf<double>(3686974029u);
            item.DU.vT = Module.aaf<double>(3686974029u);
            item.jc.Ur = Module.aag<double>(1750877517u);
            item.mGB.eRA = Module.aag<double>(1750877517u);
            item.pVb = Module.aai<string>(4218569473u);
            item.CtC = Module.aag<string>(2262791200u);
            // The int is cast to byte before the non-zero test, so only its low eight bits count;
            // a value of 256, for example, would give false.
            var hasDefault = (byte)Module.aah<int>(2657716994u) != 0;
            // Scans RX for an item already marked LvA and stops at the first one found. The flag
            // then takes a second Module value, and the new item's LvA is assigned only if the
            // flag ends up false.
            foreach (zeB existing in this.bcx.RX)
            {
                if (existing.LvA)
                {
                    hasDefault = (byte)Module.aaj<int>(1471253540u) != 0;
                    break;
                }
            }

            if (!hasDefault)
            {
                item.LvA = Module.aaj<int>(1471253540u) != 0;
            }

            // The item is appended to RX before UWB receives it; this method itself does not add
            // anything to bdx.
            this.bcx.RX.Add(item);
        }

        this.UWB(item);
        this.c.caz(this.KjA, Module.aaj<int>(1053044422u) != 0);
    }

    /// <summary>
    /// Removes the selected zeB from RX and from bdx together, so that RX and bdx stay aligned. It
    /// then calls a6C and c.caz with B8B. With no selection it does nothing.
    /// </summary>
    private void AbC(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        this.bcx.RX.Remove(item);
        this.bdx.Items.Remove((object)item);
        this.a6C();
        this.c.caz(this.B8B, Module.aaf<int>(3686974029u) != 0);
    }

    /// <summary>
    /// Iab, bfz, cTc, B9D, iWA and c1d share one shape. With a zeB selected in bdx, each parses one
    /// text box through a Bhd helper and stores the result in a single field. Nothing is re-sorted
    /// or redrawn, and with no selection the text is ignored.
    /// </summary>
    private void Iab(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.pcA.vT = Bhd.TOB(this.bCc.Text);
    }

    private void bfz(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.DU.vT = Bhd.TOB(this.A2D.Text);
    }

    private void cTc(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        // cTc, B9D and iWA parse through Bhd.AIB, while Iab and bfz use Bhd.TOB; each writes a
        // different field, so the parser must match that field's type.
        item.jc.Ur = Bhd.AIB(this.wJb.Text);
    }

    /// <summary>
    /// Copies h7b's checked state into jc.D1c and then passes the item to DkC; unlike the text
    /// handlers, this one does more than store the value.
    /// </summary>
    private void VBb(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.jc.D1c = this.h7b.Checked;
        this.DkC(item);
    }

    private void B9D(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.jc.aKb = Bhd.AIB(this.pIb.Text);
    }

    private void iWA(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.jc.bkj = Bhd.AIB(this.bei.Text);
    }

    /// <summary>
    /// Sets LvA from uhB for the selected item only, then calls cpC. Unlike the default path in
    /// dcC, it does not look at LvA on the other items in RX.
    /// </summary>
    private void kHb(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.LvA = this.uhB.Checked;
        this.cpC(item);
    }

    private void c1d(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.mGB.eRA = Bhd.eVC(this.CMB.Text);
    }

    /// <summary>
    /// Parses WpA, divides by one Module value, rounds to a whole number and multiplies by another
    /// Module value, which snaps eRA to steps. With divisor d and multiplier m, input x becomes
    /// Math.Round(x / d) * m. Math.Round rounds midpoints to even, so an x / d of 2.5 gives 2 and
    /// 3.5 gives 4. The item is then passed to UWB.
    /// </summary>
    private void P7A(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        item.mGB.eRA = System.Math.Round(Bhd.eVC(this.WpA.Text) / Module.aaj<double>(3838666812u)) *
                    Module.aag<double>(3888507791u);
        this.UWB(item);
    }

    /// <summary>
    /// Turns the qiA selection into a pVb string. An index equal to a Module sentinel returns
    /// early. Indices outside 0 to 4 match no case and leave pVb unchanged.
    /// </summary>
    private void yTb(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        if (this.qiA.SelectedIndex == Module.aah<int>(2647228308u))
        {
            return;
        }

        switch (this.qiA.SelectedIndex)
        {
            case 0:
                item.pVb = Module.aaf<string>(4192765209u);
                break;
            case 1:
                item.pVb = Module.aaj<string>(3015361754u);
                break;
            case 2:
                item.pVb = Module.aag<string>(3797119527u);
                break;
            case 3:
                item.pVb = Module.aaf<string>(4020070265u);
                break;
            case 4:
                item.pVb = Module.aag<string>(2537057115u);
                break;
        }
    }

    /// <summary>
    /// Same mapping from q9b into CtC, with cases 0 to 3; any other index leaves CtC as it was.
    /// </summary>
    private void rqB(object sender, System.EventArgs args)
    {
        zeB item = (zeB)this.bdx.SelectedItem;
        if (item == null)
        {
            return;
        }

        if (this.q9b.SelectedIndex == Module.aaj<int>(3534777152u))
        {
            return;
        }

        switch (this.q9b.SelectedIndex)
        {
            case 0:
                item.CtC = Module.aaj<string>(743176743u);
                break;
            case 1:
                item.CtC = Module.aaf<string>(3759442143u);
                break;
            case 2:
                item.CtC = Module.aah<string>(3922687028u);
                break;
            case 3:
                item.CtC = Module.aah<string>(774874073u);
                break;
        }
    }

    /// <summary>
    /// Rebuilds the hiB view. Entries whose h7 equals any of three Module strings are collected
    /// first and then dropped from Jqb. The rest is sorted, BHe derives the OA.eRA values, VFB is
    /// refilled, and finally either the given entry is selected or fR chooses the selection.
    /// </summary>
    private void Lyb(hiB selected = null)
    {
        System.Collections.Generic.List<hiB> removed = new System.Collections.Generic.List<hiB>();
        foreach (hiB candidate in this.bcx.Jqb)
        {
            if (candidate.h7 == Module.aai<string>(1742022197u) || candidate.h7 == Module.aag<string>(888434018u) ||
                candidate.h7 == Module.aaj<string>(4201725803u))
            {
                removed.Add(candidate);
            }
        }

        // Enumerable.Except returns a set difference, so it also collapses duplicates: an entry
        // present twice in Jqb, by hiB's equality, survives once. A new list is assigned to
        // bcx.Jqb, so code still holding the old list no longer sees changes.
        this.bcx.Jqb = System.Linq.Enumerable.ToList<hiB>((System.Collections.Generic.IEnumerable<hiB>)System.Linq
                           .Enumerable.Except<hiB>(
                               (System.Collections.Generic.IEnumerable<hiB>)this.bcx.Jqb,
                               (System.Collections.Generic.IEnumerable<hiB>)removed));
        // Sorting must come before BHe, because BHe reads the following entry in list order to
        // derive each OA.eRA.
        this.bcx.Jqb.Sort();
        this.BHe();
        // VFB is cleared and refilled from the sorted list so that its order matches Jqb.
        this.VFB.Items.Clear();
        foreach (hiB entry in this.bcx.Jqb)
        {
            this.VFB.Items.Add((object)entry);
        }

        // With no entry to reselect, fR decides the selection and fills the editor. Otherwise the
        // given entry is selected directly.
        if (selected == null)
        {
            this.fR();
        }
        else
        {
            this.VFB.SelectedItem = (object)selected;
        }
    }

    /// <summary>
    /// Derives OA.eRA for each entry the loop visits; the start index and step both come from
    /// Module values. If another entry exists at index plus step, OA.eRA becomes the smaller of two
    /// values. One is that entry's QZb.eRA minus a gap. The other is this entry's QZb.eRA plus a
    /// span. This keeps each OA.eRA at least the gap below the next QZb.eRA. For example, QZb
    /// values 10 and 12 with gap g and span s give min(12 - g, 10 + s). The last visited entry gets
    /// its QZb.eRA plus a separate fixed span.
    /// </summary>
    private void BHe()
    {
        for (int index = Module.aaj<int>(1053044422u); index < this.bcx.Jqb.Count; index += Module.aai<int>(426361559u))
        {
            hiB current = this.bcx.Jqb[index];
            if (index + Module.aai<int>(426361559u) < this.bcx.Jqb.Count)
            {
                double nextStart = this.bcx.Jqb[index + Module.aai<int>(426361559u)].QZb.eRA;
                current.OA.eRA = System.Math.Min(nextStart - Module.aah<double>(3911905544u),
                    current.QZb.eRA + Module.aaj<double>(1265577305u));
            }
            else
            {
                current.OA.eRA = current.QZb.eRA + Module.aag<double>(238267062u);
            }
        }
    }

    /// <summary>
    /// Fills the hiB editor from VFB in one of three cases. If the selection index equals one
    /// Module value and VFB holds more items than another, the index is set to a Module value and
    /// nothing else is filled here. If the index equals a second Module value, the editor controls
    /// are reset. Otherwise the selected entry's fields are copied into the controls.
    /// </summary>
    private void fR()
    {
        if (this.VFB.SelectedIndex == Module.aag<int>(1317449275u) &&
            this.VFB.Items.Count > Module.aai<int>(3431107061u))
        {
            this.VFB.SelectedIndex = Module.aaf<int>(3686974029u);
        }
        else if (this.VFB.SelectedIndex == Module.aaj<int>(3534777152u))
        {
            this.eTc.Text = string.Empty;
            this.xlA.SelectedIndex = Module.aaj<int>(3534777152u);
            this.DH.SelectedIndex = Module.aag<int>(1317449275u);
            this.cIC.SelectedIndex = Module.aai<int>(1832979187u);
            this.dSB.SelectedIndex = Module.aai<int>(1832979187u);
            this.BpC.SelectedIndex = Module.aag<int>(1317449275u);
            this.fFb.SelectedIndex = Module.aaf<int>(225317595u);
            this.ikB.Text = string.Empty;
            this.e8c.SelectedIndex = Module.aai<int>(1832979187u);
            this.ZFB.Enabled = Module.aaf<int>(3686974029u) != 0;
        }
        else
        {
            hiB entry = (hiB)this.VFB.SelectedItem;
            // QZb.eRA is shown as text through Bhd.cej, using a Module-supplied digit count and
            // flag.
            this.eTc.Text = Bhd.cej(entry.QZb.eRA, Module.aaj<int>(1053044422u),
                Module.aai<int>(3431107061u) != 0);
            // A bjm inside the Module-given range takes priority over h7. The index shown is bjm
            // plus an offset, and blA subtracts the same Module offset when reading xlA back. With
            // offset k, a bjm of 3 shows as index 3 + k and maps back to 3.
            if (entry.bjm >= Module.aah<int>(2613915984u) && entry.bjm <= Module.aaj<int>(4207703822u))
            {
                this.xlA.SelectedIndex = entry.bjm + Module.aaj<int>(3219340756u);
            }
            else if (entry.h7 == Module.aaj<string>(476912455u))
            {
                this.xlA.SelectedIndex = Module.aah<int>(2657716994u);
            }
            else if (entry.h7 == Module.aaf<string>(3351278214u))
            {
                this.xlA.SelectedIndex = Module.aag<int>(1342107303u);
            }
            else if (entry.h7 == Module.aai<string>(1241231280u))
            {
                this.xlA.SelectedIndex = Module.aaj<int>(254973229u);
            }
            else if (entry.h7 == Module.aaj<string>(1466718863u))
            {
                this.xlA.SelectedIndex = Module.aaj<int>(3219340756u);
            }
            else
            {
                Rd.Debug(Module.aag<string>(918043326u), entry.h7);
            }

            string value = entry.JLB;
            // Each DH index accepts up to three alternative JLB strings. This is one-directional:
            // G2A writes back only one string per index.
            if (value == Module.aag<string>(1516393993u) || value == Module.aag<string>(2801923251u) ||
                value == Module.aag<string>(4087452509u))
            {
                this.DH.SelectedIndex = Module.aaj<int>(1053044422u);
            }
            else if (value == Module.aah<string>(925401581u) || value == Module.aai<string>(2647390711u) ||
                     value == Module.aah<string>(2825193462u))
            {
                this.DH.SelectedIndex = Module.aah<int>(2613915984u);
            }
            else if (value == Module.aah<string>(2190078817u) || value == Module.aaj<string>(1274983648u) ||
                     value == Module.aag<string>(2967250085u))
            {
                this.DH.SelectedIndex = Module.aaf<int>(2191060686u);
            }
            else if (value == Module.aaf<string>(2579155687u))
            {
                this.DH.SelectedIndex = Module.aaf<int>(695147343u);
            }
            else
            {
                Rd.Debug(Module.aah<string>(2110804878u), entry.JLB);
            }

            // The same pattern repeats for ivB, pVb, iE, Zy and vq. A matching string selects a
            // fixed index. No match passes the value to Rd.Debug and leaves that control's
            // selection unchanged.
            value = entry.ivB;
            if (value == Module.aai<string>(4223844200u))
            {
                this.cIC.SelectedIndex = Module.aaf<int>(3686974029u);
            }
            else if (value == Module.aag<string>(168017359u))
            {
                this.cIC.SelectedIndex = Module.aaj<int>(1471253540u);
            }
            else if (value == Module.aaf<string>(1343870466u))
            {
                this.cIC.SelectedIndex = Module.aag<int>(2846826322u);
            }
            else
            {
                Rd.Debug(Module.aag<string>(3624819368u), entry.ivB);
            }

            value = entry.pVb;
            if (value == Module.aaf<string>(4192765209u))
            {
                this.dSB.SelectedIndex = Module.aah<int>(2657716994u);
            }
            else if (value == Module.aah<string>(2737591442u) || value == Module.aaf<string>(1228543985u))
            {
                this.dSB.SelectedIndex = Module.aah<int>(2613915984u);
            }
            else if (value == Module.aaf<string>(3759442143u))
            {
                this.dSB.SelectedIndex = Module.aaf<int>(2191060686u);
            }
            else if (value == Module.aag<string>(787681489u))
            {
                this.dSB.SelectedIndex = Module.aaf<int>(695147343u);
            }
            else if (value == Module.aaf<string>(2674233403u))
            {
                this.dSB.SelectedIndex = Module.aah<int>(3856692715u);
            }
            else
            {
                Rd.Debug(Module.aai<string>(3715828488u), entry.pVb);
            }

            value = entry.iE;
            if (value == Module.aai<string>(3831766125u))
            {
                this.BpC.SelectedIndex = Module.aah<int>(2657716994u);
            }
            else if (value == Module.aah<string>(309424670u))
            {
                this.BpC.SelectedIndex = Module.aai<int>(426361559u);
            }
            else if (value == Module.aaf<string>(3759442143u))
            {
                this.BpC.SelectedIndex = Module.aah<int>(3224354097u);
            }
            else if (value == Module.aah<string>(884376598u))
            {
                this.BpC.SelectedIndex = Module.aaf<int>(695147343u);
            }
            else if (value == Module.aag<string>(2440042639u))
            {
                this.BpC.SelectedIndex = Module.aag<int>(2408446800u);
            }
            else
            {
                Rd.Debug(Module.aai<string>(1636175817u), entry.iE);
            }

            value = entry.Zy;
            if (value == Module.aaj<string>(3206867698u))
            {
                this.fFb.SelectedIndex = Module.aaf<int>(3686974029u);
            }
            else if (value == Module.aag<string>(168017359u))
            {
                this.fFb.SelectedIndex = Module.aag<int>(1342107303u);
            }
            else if (value == Module.aah<string>(1557740199u))
            {
                this.fFb.SelectedIndex = Module.aag<int>(2846826322u);
            }
            else if (value == Module.aag<string>(787681489u))
            {
                this.fFb.SelectedIndex = Module.aaj<int>(3219340756u);
            }
            else if (value == Module.aai<string>(1021397331u))
            {
                this.fFb.SelectedIndex = Module.aai<int>(638512516u);
            }
            else
            {
                Rd.Debug(Module.aag<string>(307363645u), entry.Zy);
            }

            // Dmd.eRA is formatted through Bhd.cej with its own Module-supplied digit count and
            // flag.
            this.ikB.Text = Bhd.cej(entry.Dmd.eRA, Module.aah<int>(2657716994u),
                Module.aaj<int>(1053044422u) != 0);
            value = entry.vq;
            if (value == Module.aaj<string>(3206867698u))
            {
                this.e8c.SelectedIndex = Module.aag<int>(1750877517u);
            }
            else if (value == Module.aah<string>(4073522247u))
            {
                this.e8c.SelectedIndex = Module.aaf<int>(1431794783u);
            }
            else if (value == Module.aag<string>(4054214441u))
            {
                this.e8c.SelectedIndex = Module.aaj<int>(254973229u);
            }
            else if (value == Module.aaf<string>(3759442143u))
            {
                this.e8c.SelectedIndex = Module.aag<int>(2130038423u);
            }
            else if (value == Module.aaf<string>(2674233403u))
            {
                this.e8c.SelectedIndex = Module.aai<int>(638512516u);
            }
            else
            {
                Rd.Debug(Module.aah<string>(2852646021u), entry.vq);
            }

            // ZFB.Enabled is set from a different Module flag than the one used in the reset
            // branch.
            this.ZFB.Enabled = Module.aaj<int>(1471253540u) != 0;
        }
    }

    private void sLb(object sender, System.EventArgs args)
    {
        this.fR();
    }

    /// <summary>
    /// Appends a hiB after everything already present. maxValue starts from a Module value and
    /// rises to the largest OA.eRA or QZb.eRA found in Jqb. For example, entries with QZb 4 and OA
    /// 9 and with QZb 6 and OA 7 give 9, provided the starting value is lower. The new entry's
    /// QZb.eRA and Dmd.eRA are set to maxValue.
    /// </summary>
    private void ZIA(object sender, System.EventArgs args)
    {
        double maxValue = Module.aag<double>(1750877517u);
        foreach (hiB existing in this.bcx.Jqb)
        {
            if (existing.OA.eRA > maxValue)
            {
                maxValue = existing.OA.eRA;
            }

            if (existing.QZb.eRA > maxValue)
            {
                maxValue = existing.QZb.eRA;
            }
        }

        hiB entry = new hiB();
        entry.QZb.eRA = maxValue;
        // Lyb runs BHe next, which recomputes OA.eRA for each entry the loop visits, so this value
        // may not last.
        entry.OA.eRA = maxValue + Module.aah<double>(3810115678u);
        entry.h7 = Module.aag<string>(1356422848u);
        entry.JLB = Module.aai<string>(3552759225u);
        entry.ivB = Module.aaj<string>(2036872811u);
        entry.pVb = Module.aai<string>(4218569473u);
        entry.iE = Module.aaf<string>(1151097733u);
        entry.Zy = Module.aag<string>(1251527857u);
        entry.Dmd.eRA = maxValue;
        entry.vq = Module.aaf<string>(4192765209u);
        // The entry is added before Lyb so that it takes part in sorting and BHe; Lyb then selects
        // it in VFB.
        this.bcx.Jqb.Add(entry);
        this.Lyb(entry);
        this.c.caz(this.SC, Module.aah<int>(2657716994u) != 0);
    }

    /// <summary>
    /// Removes the selected hiB from Jqb and VFB, and fR then picks a new selection or resets the
    /// editor. BHe is not rerun here, so an OA.eRA derived from the removed entry's QZb.eRA stays
    /// until the next Lyb.
    /// </summary>
    private void cGc(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        this.bcx.Jqb.Remove(entry);
        this.VFB.Items.Remove((object)entry);
        this.fR();
        this.c.caz(this.wOb, Module.aaf<int>(3686974029u) != 0);
    }

    /// <summary>
    /// If the eTc text equals a Module string, QZb.eRA gets a fixed Module value. Otherwise the
    /// parsed text is divided by the same Module value BHe uses as its gap, rounded, and multiplied
    /// by another value. Lyb then re-sorts, recomputes OA.eRA and reselects this entry.
    /// </summary>
    private void y7B(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.eTc.Text == Module.aag<string>(627305935u))
        {
            entry.QZb.eRA = Module.aag<double>(2986577017u);
        }
        else
        {
            entry.QZb.eRA = System.Math.Round(Bhd.eVC(this.eTc.Text) / Module.aah<double>(3911905544u)) *
                        Module.aag<double>(3888507791u);
        }

        this.Lyb(entry);
    }

    /// <summary>
    /// Reverses fR's xlA mapping. The sentinel index returns early. Indices above a Module
    /// threshold set bjm to the index minus the offset and leave h7 alone. Cases 0 to 3 set h7 and
    /// leave bjm alone; because fR tests bjm first, an in-range bjm still decides what xlA shows.
    /// </summary>
    private void blA(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.xlA.SelectedIndex == Module.aag<int>(1317449275u))
        {
            return;
        }

        if (this.xlA.SelectedIndex > Module.aag<int>(2130038423u))
        {
            entry.bjm = this.xlA.SelectedIndex - Module.aaj<int>(3219340756u);
            return;
        }

        switch (this.xlA.SelectedIndex)
        {
            case 0:
                entry.h7 = Module.aah<string>(3523233595u);
                break;
            case 1:
                entry.h7 = Module.aaf<string>(3351278214u);
                break;
            case 2:
                entry.h7 = Module.aaj<string>(1047066403u);
                break;
            case 3:
                entry.h7 = Module.aaj<string>(1466718863u);
                break;
        }
    }

    /// <summary>
    /// Maps the DH selection into JLB, with cases 0 to 3. Other indices, including the sentinel,
    /// leave JLB unchanged.
    /// </summary>
    private void G2A(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.DH.SelectedIndex == Module.aai<int>(1832979187u))
        {
            return;
        }

        switch (this.DH.SelectedIndex)
        {
            case 0:
                entry.JLB = Module.aai<string>(3552759225u);
                break;
            case 1:
                entry.JLB = Module.aaf<string>(3928564818u);
                break;
            case 2:
                entry.JLB = Module.aag<string>(3844413538u);
                break;
            case 3:
                entry.JLB = Module.aaf<string>(2579155687u);
                break;
        }
    }

    /// <summary>
    /// Maps cIC into ivB, with cases 0 to 2; the sentinel index returns without change.
    /// </summary>
    private void bga(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.cIC.SelectedIndex == Module.aaj<int>(3534777152u))
        {
            return;
        }

        switch (this.cIC.SelectedIndex)
        {
            case 0:
                entry.ivB = Module.aai<string>(4223844200u);
                break;
            case 1:
                entry.ivB = Module.aah<string>(4059655368u);
                break;
            case 2:
                entry.ivB = Module.aaj<string>(2947098449u);
                break;
        }
    }

    /// <summary>
    /// Maps dSB into pVb, with cases 0 to 4. The strings written do not all match the ones fR looks
    /// for when reading pVb back.
    /// </summary>
    private void AmD(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.dSB.SelectedIndex == Module.aai<int>(1832979187u))
        {
            return;
        }

        switch (this.dSB.SelectedIndex)
        {
            case 0:
                entry.pVb = Module.aag<string>(1251527857u);
                break;
            case 1:
                entry.pVb = Module.aai<string>(2290051097u);
                break;
            case 2:
                entry.pVb = Module.aaj<string>(1503622564u);
                break;
            case 3:
                entry.pVb = Module.aah<string>(884376598u);
                break;
            case 4:
                entry.pVb = Module.aaf<string>(2674233403u);
                break;
        }
    }

    /// <summary>
    /// Maps BpC into iE, with cases 0 to 4; the sentinel index and unmatched indices leave iE
    /// unchanged.
    /// </summary>
    private void TMB(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.BpC.SelectedIndex == Module.aaf<int>(225317595u))
        {
            return;
        }

        switch (this.BpC.SelectedIndex)
        {
            case 0:
                entry.iE = Module.aai<string>(3831766125u);
                break;
            case 1:
                entry.iE = Module.aah<string>(309424670u);
                break;
            case 2:
                entry.iE = Module.aaj<string>(1503622564u);
                break;
            case 3:
                entry.iE = Module.aaf<string>(4020070265u);
                break;
            case 4:
                entry.iE = Module.aaf<string>(3927533223u);
                break;
        }
    }

    /// <summary>
    /// Maps fFb into Zy, with cases 0 to 4, using the same early return on the sentinel index.
    /// </summary>
    private void Hbc(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.fFb.SelectedIndex == Module.aaj<int>(3534777152u))
        {
            return;
        }

        switch (this.fFb.SelectedIndex)
        {
            case 0:
                entry.Zy = Module.aag<string>(1251527857u);
                break;
            case 1:
                entry.Zy = Module.aaf<string>(1704563303u);
                break;
            case 2:
                entry.Zy = Module.aai<string>(4223844200u);
                break;
            case 3:
                entry.Zy = Module.aaf<string>(4020070265u);
                break;
            case 4:
                entry.Zy = Module.aai<string>(1021397331u);
                break;
        }
    }

    /// <summary>
    /// Parses ikB through Bhd.eVC into Dmd.eRA. Neither Lyb nor BHe runs, so ordering and OA.eRA
    /// are unaffected.
    /// </summary>
    private void PDB(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        entry.Dmd.eRA = Bhd.eVC(this.ikB.Text);
    }

    /// <summary>
    /// Maps e8c into vq, with cases 0 to 4; other indices leave vq unchanged.
    /// </summary>
    private void ODc(object sender, System.EventArgs args)
    {
        hiB entry = (hiB)this.VFB.SelectedItem;
        if (entry == null)
        {
            return;
        }

        if (this.e8c.SelectedIndex == Module.aaj<int>(3534777152u))
        {
            return;
        }

        switch (this.e8c.SelectedIndex)
        {
            case 0:
                entry.vq = Module.aah<string>(848595958u);
                break;
            case 1:
                entry.vq = Module.aaj<string>(2870404363u);
                break;
            case 2:
                entry.vq = Module.aai<string>(2290051097u);
                break;
            case 3:
                entry.vq = Module.aah<string>(1516715216u);
                break;
            case 4:
                entry.vq = Module.aaj<string>(1344461024u);
                break;
        }
    }

    /// <summary>
    /// Rebuilds the cW view. Unlike Lyb, it sorts YgA in place and removes nothing before refilling
    /// elD. A null argument leaves the selection to kab.
    /// </summary>
    private void XQA(cW selected = null)
    {
        this.bcx.ICA.YgA.Sort();
        this.elD.Items.Clear();
        foreach (cW point in this.bcx.ICA.YgA)
        {
            this.elD.Items.Add((object)point);
        }

        if (selected == null)
        {
            this.kab();
        }
        else
        {
            this.elD.SelectedItem = (object)selected;
        }
    }

    /// <summary>
    /// Point editor counterpart of fR, with the same three cases. It either moves the selection
    /// onto the list, resets B7d, rE and I7A, or fills them from the selected point, and sets
    /// bea.Enabled accordingly.
    /// </summary>
    private void kab()
    {
        if (this.elD.SelectedIndex == Module.aai<int>(1832979187u) &&
            this.elD.Items.Count > Module.aaf<int>(3686974029u))
        {
            this.elD.SelectedIndex = Module.aag<int>(1750877517u);
        }
        else if (this.elD.SelectedIndex == Module.aah<int>(2647228308u))
        {
            this.B7d.Text = string.Empty;
            this.rE.Text = string.Empty;
            this.I7A.Text = string.Empty;
            this.bea.Enabled = Module.aag<int>(1750877517u) != 0;
        }
        else
        {
            cW point = (cW)this.elD.SelectedItem;
            // OA.eRA is formatted through Bhd.cej, while QJ.XR and mNB.XR use Bhd.cep, each with
            // its own Module digit count and flag.
            this.B7d.Text = Bhd.cej(point.OA.eRA, Module.aai<int>(3431107061u),
                Module.aaf<int>(3686974029u) != 0);
            this.rE.Text = Bhd.cep(point.QJ.XR, Module.aag<int>(1750877517u),
                Module.aai<int>(3431107061u) != 0);
            this.I7A.Text = Bhd.cep(point.mNB.XR, Module.aaj<int>(1053044422u),
                Module.aai<int>(3431107061u) != 0);
            this.bea.Enabled = Module.aah<int>(2613915984u) != 0;
        }
    }

    private void WOb(object sender, System.EventArgs args)
    {
        this.kab();
    }

    /// <summary>
    /// Creates a point with Module default values and appends it to YgA. XQA then sorts, refills
    /// elD and selects the new point before c.caz is called with C3.
    /// </summary>
    private void bgf(object sender, System.EventArgs args)
    {
        cW point = new cW();
        point.OA.eRA = Module.aah<double>(2657716994u);
        point.QJ.XR = Module.aai<double>(3431107061u);
        point.mNB.XR = Module.aaf<double>(3686974029u);
        this.bcx.ICA.YgA.Add(point);
        this.XQA(point);
        this.c.caz(this.C3, Module.aai<int>(3431107061u) != 0);
    }

    /// <summary>
    /// Removes the selected point from YgA and elD, then lets kab choose the next selection or
    /// reset the fields.
    /// </summary>
    private void v8b(object sender, System.EventArgs args)
    {
        cW point = (cW)this.elD.SelectedItem;
        if (point == null)
        {
            return;
        }

        this.bcx.ICA.YgA.Remove(point);
        this.elD.Items.Remove((object)point);
        this.kab();
        this.c.caz(this.DAc, Module.aaj<int>(1053044422u) != 0);
    }

    /// <summary>
    /// OA.eRA is the only point field whose handler calls XQA, which re-sorts YgA, rebuilds elD and
    /// reselects this point. uhb and c4 store QJ.XR and mNB.XR without re-sorting.
    /// </summary>
    private void DId(object sender, System.EventArgs args)
    {
        cW point = (cW)this.elD.SelectedItem;
        if (point == null)
        {
            return;
        }

        point.OA.eRA = Bhd.eVC(this.B7d.Text);
        this.XQA(point);
    }

    private void uhb(object sender, System.EventArgs args)
    {
        cW point = (cW)this.elD.SelectedItem;
        if (point == null)
        {
            return;
        }

        // Text is parsed with Bhd.n8b, not Bhd.eVC as used for OA.eRA in DId.
        point.QJ.XR = Bhd.n8b(this.rE.Text);
    }

    private void c4(object sender, System.EventArgs args)
    {
        cW point = (cW)this.elD.SelectedItem;
        if (point == null)
        {
            return;
        }

        point.mNB.XR = Bhd.n8b(this.I7A.Text);
    }

    /// <summary>
    /// Rebuilds the bdc view the same way XQA does: an in-place sort of FTA, a refill of bbe, then
    /// a direct selection or yuB.
    /// </summary>
    private void TDb(bdc selected = null)
    {
        this.bcx.FTA.Sort();
        this.bbe.Items.Clear();
        foreach (bdc record in this.bcx.FTA)
        {
            this.bbe.Items.Add((object)record);
        }

        if (selected == null)
        {
            this.yuB();
        }
        else
        {
            this.bbe.SelectedItem = (object)selected;
        }
    }

    /// <summary>
    /// Both of the first two tests compare the index with the same Module value. The reset branch
    /// therefore runs only when that index was matched but bbe held too few items for the first
    /// branch.
    /// </summary>
    private void yuB()
    {
        if (this.bbe.SelectedIndex == Module.aaf<int>(225317595u) &&
            this.bbe.Items.Count > Module.aai<int>(3431107061u))
        {
            this.bbe.SelectedIndex = Module.aag<int>(1750877517u);
        }
        else if (this.bbe.SelectedIndex == Module.aaf<int>(225317595u))
        {
            this.UYB.Text = string.Empty;
            this.vQ.Text = string.Empty;
            this.Y9B.Text = string.Empty;
            this.lDA.SelectedIndex = Module.aai<int>(1832979187u);
            this.ShB.Enabled = Module.aaj<int>(1053044422u) != 0;
        }
        else
        {
            bdc record = (bdc)this.bbe.SelectedItem;
            this.UYB.Text = Bhd.cej(record.bki.eRA, Module.aai<int>(3431107061u),
                Module.aag<int>(1750877517u) != 0);
            // vQ shows the sum of bki.eRA and CNd.eRA; for example, 2.5 and 1.0 show as 3.5.
            double total = record.bki.eRA + record.CNd.eRA;
            this.vQ.Text = Bhd.cej(total, Module.aah<int>(2657716994u), Module.aag<int>(1750877517u) != 0);
            // The digit count for Y9B keeps its default unless the KNA setting under a Module key,
            // read as an int, is neither zero nor a second Module value.
            int decimals = Module.aah<int>(2657716994u);
            if ((int)p.Q6.I1b.KNA[Module.aah<string>(309110331u)] != 0 &&
                (int)p.Q6.I1b.KNA[Module.aah<string>(309110331u)] != Module.aaj<int>(1471253540u))
            {
                decimals = Module.aai<int>(426361559u);
            }

            this.Y9B.Text = Bhd.cem(record.OMb.nJb, decimals, Module.aai<int>(3431107061u) != 0);
            string category = record.cJA;
            // Two category strings share one lDA index. An unmatched cJA goes to Rd.Debug, and lDA
            // keeps its previous index.
            if (category == Module.aah<string>(1516715216u) || category == Module.aah<string>(1672794778u))
            {
                this.lDA.SelectedIndex = Module.aai<int>(3431107061u);
            }
            else if (category == Module.aaj<string>(2528167660u))
            {
                this.lDA.SelectedIndex = Module.aaj<int>(1471253540u);
            }
            else if (category == Module.aah<string>(848595958u))
            {
                this.lDA.SelectedIndex = Module.aaf<int>(2191060686u);
            }
            else if (category == Module.aai<string>(1058895897u))
            {
                this.lDA.SelectedIndex = Module.aaf<int>(695147343u);
            }
            else if (category == Module.aai<string>(1714614888u))
            {
                this.lDA.SelectedIndex = Module.aag<int>(2408446800u);
            }
            else if (category == Module.aah<string>(2893671004u))
            {
                this.lDA.SelectedIndex = Module.aaf<int>(4208230273u);
            }
            else if (category == Module.aag<string>(2537057115u))
            {
                this.lDA.SelectedIndex = Module.aaf<int>(139447607u);
            }
            else if (category == Module.aah<string>(1084257170u))
            {
                this.lDA.SelectedIndex = Module.aah<int>(2679617499u);
            }
            else if (category == Module.aaj<string>(2408796505u))
            {
                this.lDA.SelectedIndex = Module.aag<int>(903727781u);
            }
            else
            {
                Rd.Debug(Module.aah<string>(4158348240u), record.cJA);
            }

            // ShB.Enabled is set from a flag different from the one used in the reset branch
            // above.
            this.ShB.Enabled = Module.aaj<int>(1471253540u) != 0;
        }
    }
}
