/*
 * A user control that turns a list of routes into a paged grid of buttons, sends preset approach
 * plans, and edits the waypoints of a loaded flight plan. Route buttons pass their route's os
 * value to Rd. Approach buttons pass a preset from ZC.UF.Ud to OGb, which builds a jPB and hands
 * it to C7D or bfo depending on ZC.JwB.NMB.Ud.evk. Settings handlers write control values into
 * ZC.UF.Ud and then call ZC.JwB.Jz. KGB loads a file into uWA, and the waypoint handlers read and
 * write the ckA that is selected in ruA. Handlers that can run off the UI thread re-post
 * themselves through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

partial class J5b : UserControl, RzB
{
    /// <summary>
    /// Rebuilds VyB for the page of ZC.WAb.eZB that starts at offset mRB. yAc and tFB call it again
    /// after they move mRB. When the list is null, the grid is left cleared and empty.
    /// </summary>
    private void gn()
    {
        this.VyB.Controls.Clear();
        this.VyB.ColumnStyles.Clear();
        this.VyB.RowStyles.Clear();
        if (ZC.WAb.eZB == null)
        {
            return;
        }
        // remaining counts every entry from mRB to the end, including those beyond this page, and
        // it drives the column choice. For example, 10 entries with mRB 5 gives remaining 5, which
        // gives 4 columns.
        var remaining = ZC.WAb.eZB.Count - mRB;
        int columns;
        if (remaining <= 3)
        {
            columns = 2;
        }
        else if (remaining <= 4)
        {
            columns = 3;
        }
        else if (remaining <= 6)
        {
            columns = 4;
        }
        else
        {
            columns = 5;
        }
        this.VyB.ColumnCount = columns;

        // Rows are sized for at most OFb entries. For example, remaining 12, OFb 10 and 5 columns
        // gives Ceiling(10 / 5.0) = 2 rows.
        var rowCount = (Int32)Math.Ceiling(Math.Min(remaining, OFb) / (Double)columns);
        this.VyB.RowCount = rowCount;

        var count = mRB;
        for (var i = 0; i < rowCount; i++)
        {
            // Each route row takes an equal share of 95 percent. The two navigation rows added
            // below are absolute-sized.
            this.VyB.RowStyles.Add(new RowStyle(SizeType.Percent, 95f / rowCount));
            for (var j = 0; j < columns; j++)
            {
                // Stops placing buttons once the list runs out. Later rows hit this check at once,
                // so they stay empty.
                if (count == ZC.WAb.eZB.Count)
                {
                    break;
                }
                var routes = ZC.WAb.eZB[count];
                var route = new n2B();
                route.Name = routes.ezi;
                route.Text = routes.ezi;
                route.TextAlign = ContentAlignment.MiddleCenter;

                route.Image = routes.cz;
                route.ImageAlign = ContentAlignment.BottomCenter;

                // The Tag carries the list entry so that Bqb can read it back from the clicked
                // button.
                route.Tag = routes;

                route.Size = new Size(100, 90);
                route.LzA = 3;
                route.Margin = new Padding(0);
                route.jPb = 15F;

                route.Click += new EventHandler(this.Bqb);
                // Column styles are added only while filling the first row, so each column gets
                // exactly one style.
                if (i == 0)
                {
                    this.VyB.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 95f / columns));
                }
                this.VyB.Controls.Add(route, j, i);

                count += 1;
            }
        }
        // The navigation row is added only when the whole list is longer than one page of OFb
        // entries.
        if (ZC.WAb.eZB.Count > OFb)
        {
            this.VyB.RowStyles.Add(new RowStyle(SizeType.Absolute, 2.5f));

            var previous = new n2B();
            previous.Text = "<";
            previous.Size = new Size(100, 20);
            previous.jPb = 10F;
            previous.Margin = new Padding(0);
            previous.LzA = 3;
            // "<" is enabled only when the offset is past the first entry.
            previous.Enabled = mRB > 0;
            previous.Click += new EventHandler(this.yAc);

            this.VyB.Controls.Add(previous, 0, rowCount);

            this.VyB.RowStyles.Add(new RowStyle(SizeType.Absolute, 2.5f));

            var next = new n2B();
            next.Text = ">";
            next.Size = new Size(100, 20);
            next.jPb = 13F;
            next.Margin = new Padding(0);
            next.LzA = 3;

            // ">" is enabled only when more than OFb entries remain from the current offset.
            next.Enabled = remaining > OFb;
            next.Click += new EventHandler(this.tFB);
            // ">" goes in the last column of the extra row and "<" goes in the first.
            this.VyB.Controls.Add(next, columns - 1, rowCount);
        }
    }
    /// <summary>
    /// Reads the ZRb stored in Tag by gn. It shows the autopilot warning through ECA, then passes
    /// the route's os value to Rd.fRA.
    /// </summary>
    private void Bqb(Object b, EventArgs c)
    {
        var nk = (n2B)b;
        var route = (ZRb)nk.Tag;

        ECA();
        Rd.fRA(route.os);
        Yj.fm(nk, false);
    }

    private void yAc(Object b, EventArgs c)
    {
        // Clamped at zero, so stepping back from a short offset lands on the first entry. For
        // example, mRB 3 with OFb 10 gives 0.
        mRB = Math.Max(mRB - OFb, 0);
        gn();


        Yj.fm((n2B)b, false);
    }

    private void tFB(Object b, EventArgs c)
    {
        // There is no upper clamp here. The ">" button is enabled only when more than OFb entries
        // remain, so the new offset stays inside the list.
        mRB += OFb;
        gn();

        Yj.fm((n2B)b, false);

    }

    /// <summary>
    /// Each approach handler passes its own preset from ZC.UF.Ud to OGb, then calls Yj.fm on its
    /// own button.
    /// </summary>
    private void bii(Object b, EventArgs c)
    {
        OGb(ZC.UF.Ud.lAA);
        Yj.fm(this.XCA, false);
    }

    private void FjB(Object b, EventArgs c)
    {
        OGb(ZC.UF.Ud.PoA);
        Yj.fm(this.bfs, false);
    }

    private void b1b(Object b, EventArgs c)
    {
        OGb(ZC.UF.Ud.kAc);
        Yj.fm(this.MzA, false);
    }

    private void c9C(Object b, EventArgs c)
    {
        OGb(ZC.UF.Ud.mY);
        Yj.fm(this.DXA, false);
    }

    private void Y4B(Object b, EventArgs c)
    {

        OGb(ZC.UF.Ud.BAc);
        Yj.fm(uF, false);


    }

    /// <summary>
    /// Builds an approach plan from the template text returned by dbd(jPB.dr.Approach). The result
    /// is then either activated through C7D.jTb (Standard) or passed to bfo (Extended).
    /// </summary>
    private void OGb(xe b)
    {
        vd.Debug("ShomApproach: Radial={0}, Alt={1}", b.xxb, b.wu);
        ECA();
        // A zero radial becomes 360 and a zero altitude becomes 10000. These defaults are written
        // into b itself before the plan is built.
        if (b.xxb == 0)
        {
            b.xxb = 360;
        }
        if (b.wu == 0)
        {
            b.wu = 10000;
        }
        var planText = ZC.JwB.zv.dbd(jPB.dr.Approach);
        var plan = new jPB();
        plan.Bwc(planText, this.dzD);
        // Radial divided by 90 and rounded half to even. For example, 135 gives 1.5, which becomes
        // 2, and 360 gives 4.
        var quadrant = Convert.ToInt32(Math.Round(b.xxb / 90d));
        var mode = ZC.JwB.NMB.Ud.evk;
        switch (mode)
        {
            case NIB.g6b.Standard:

                // If the rounded quadrant equals the altitude, the plan gets one segment at that
                // altitude. Otherwise the segment takes an altitude of at least 1800, bfq minus 10
                // and -100, plus one PreLanding fix at ITb plus the radial. For example, radial 90
                // with altitude 10000 gives quadrant 1, which takes the second path with altitude
                // 10000.
                if (quadrant == b.wu)
                {
                    plan.ebc.Clear();
                    var segment = plan.Xz();
                    segment.tw.vlA = b.wu;
                    segment.S8b.vlA = this.bfq;
                    segment.BRC.vlA = 0;
                }
                else
                {
                    plan.ebc.Clear();
                    var segment = plan.Xz();
                    segment.tw.vlA = Math.Max(b.wu, 200*9);
                    segment.S8b.vlA = this.bfq - 10;
                    segment.BRC.vlA = -100;
                    plan.CLB.Clear();
                    var fix = new AFc();
                    fix.p3.MaB = ITb + b.xxb;
                    fix.P3.MaB = fix.p3.MaB + 10;
                    fix.blp = (Int32)HorizontalAlignment.Center;
                    fix.ao = "PreLanding";
                    fix.blq = "IAF";
                    plan.CLB.Add(fix);
                }

                // bip treats M1 "-" as the value that activates without asking, and this plan is
                // passed to jTb with the same value.
                plan.M1 = "-";

                this.C7D.jTb(plan, true);

                break;

            case NIB.g6b.Extended:

                // Extended mode stops here, with no plan sent, when C7D.I4B returns false for the
                // plan.
                if (!this.C7D.I4B(plan))
                {
                    return;
                }


                // bfo.rcc sees the plan before its segments and fixes are replaced. bfo.XMb runs
                // afterwards on the rebuilt plan.
                this.bfo.rcc(plan, this.ITb);
                plan.ebc.Clear();

                var finalSegment = plan.Xz();
                finalSegment.tw.vlA = b.wu;
                finalSegment.S8b.vlA = this.bfq;
                finalSegment.BRC.MaB = b.xxb;

                plan.CLB.Clear();
                var airportFix = new AFc();
                airportFix.p3.MaB = ITb + b.xxb;
                airportFix.blp = (Int32)HorizontalAlignment.Center;
                airportFix.ao = "Final";
                airportFix.blq = "IAF";
                airportFix.heB = "/";
                // The second point of the fix is half a unit beyond the first, at ITb plus the
                // radial plus 0.5.
                airportFix.P3.MaB = ITb + b.xxb + 0.5;
                airportFix.z3 = "*";
                airportFix.aSd = "FAF";
                airportFix.vTB = ".";
                airportFix.eAA = "FAF";
                plan.CLB.Add(airportFix);

                // lOb is created when it is missing, and kHB gets 2500 only when it is still zero,
                // so an existing value is kept.
                if (plan.lOb == null)
                {
                    plan.lOb = new n5A();
                }
                if (plan.lOb.kHB == 0)
                {
                    plan.lOb.kHB = 2500;
                }

                bfo.XMb(plan, this.ITb);



                break;
        }
    }

    /// <summary>
    /// Shows the autopilot warning only while ZC.UF.Ud.CO is set. B1d receives the dialog result.
    /// </summary>
    private void ECA()
    {
        if (ZC.UF.Ud.CO)
        {
            this.bfp.gaA(
                this,
                "Careful!" + Environment.NewLine + Environment.NewLine + "When using the Autopilot nothing happens automatically!", 
                "Autopilot Manager",
                vr.phC,
                OEA.OK, 
                B1d);
        }
    }

    /// <summary>
    /// Cancel leaves everything as it is. Any other result turns CO off: through e0B when Rd is an
    /// eub, which also writes the simulator variables, and directly otherwise. Jz is then called.
    /// </summary>
    private void B1d(Cob b)
    {
        if (b.euk == Cob.ZnA.Cancel)
        {
            return;
        }

        if (this.Rd is eub)
        {
            e0B(false);
        }
        else
        {
            ZC.UF.Ud.CO = false;
        }
        ZC.JwB.Jz();
    }

    /// <summary>
    /// Copies CO, dJc, Vi and svA from ZC.UF.Ud into their controls. An svA of zero or below
    /// unticks bAe and disables bgf with text "0".
    /// </summary>
    private void bij()
    {
        if (ZC.UF.Ud.CO)
        {
            dXb.Checked = true;
            L4b.Enabled = true;
        }
        else
        {
            dXb.Checked = false;
            L4b.Enabled = false;
        }

        qyb.Text = gWA.ceq(ZC.UF.Ud.dJc, 0, false);

        Cid.Text = gWA.wDb(ZC.UF.Ud.Vi, 0, false);

        if (ZC.UF.Ud.svA > 0)
        {
            bAe.Checked = true;
            bgf.Enabled = true;
            bgf.Text = gWA.A8C(ZC.UF.Ud.svA, 0, false);
        }
        else
        {
            bAe.Checked = false;
            bgf.Enabled = false;
            bgf.Text = "0";
        }

    }

    /// <summary>
    /// Returns at once when dbd(jPB.dr.none) gives empty text. Otherwise it disables vjA, refreshes
    /// the status through bil(false), relabels the two buttons when CO is on and each altitude
    /// setting is positive, and then calls C7D.B9b.
    /// </summary>
    private void AmA(Object b, EventArgs c)
    {
        String flightplan = ZC.JwB.zv.dbd(jPB.dr.none);
        if (String.IsNullOrEmpty(flightplan))
        {
            return;
        }

        this.vjA.Enabled = false;
        bil(false);

        if (ZC.UF.Ud.CO)
        {
            if (ZC.UF.Ud.dJc > 0)
            {
                bgs.Text = "Save";
            }
            if (ZC.UF.Ud.Vi > 0)
            {
                bgr.Text = "Execute";
            }
        }
        this.C7D.B9b(du.KXB.IU);


        Yj.fm(this.vjA, false);
    }

    private void bik(Object b, EventArgs c)
    {
        String flightplan = ZC.JwB.zv.dbd(jPB.dr.CharterFileA);

        if (String.IsNullOrEmpty(flightplan))
        {
            return;
        }

        // While C7D.Hg is false, lp.cyb is applied to JOb before C7D.sBc runs.
        if (this.C7D.Hg == false)
        {
            lp.cyb(JOb);
        }

        this.C7D.sBc();

        Yj.fm(this.BTd, false);
    }

    /// <summary>
    /// When called off the UI thread, this re-posts itself with BeginInvoke and returns. On the UI
    /// thread it loads the file through KGB and then raises tpB's click.
    /// </summary>
    private void ARd(String planFile)
    {
        if (this.InvokeRequired)
        {
            w6A.vob d = ARd;
            this.BeginInvoke(d, planFile);
            return;
        }

        KGB(planFile);

        tpB.PerformClick();
    }

    /// <summary>
    /// Uses the same BeginInvoke marshalling as ARd.
    /// </summary>
    private void bil(Boolean enabled)
    {
        if (this.InvokeRequired)
        {
            w6A.ex d = bil;
            this.BeginInvoke(d, enabled);
            return;
        }

        if (enabled)
        {
            JOb.Text = "Ready";
            JOb.ForeColor = ZC.UF.exg.iv["ON"];
            lp.b5d(JOb);
        }
        else
        {
            // When every expected file is present (ejy above zero and acc equal to ejy), it clears
            // Hg, re-enables vjA and takes the cyb path on JOb. For example, 3 of 3 takes this
            // path, while acc 1 of 3 shows "missing files 1 of 3 are MISSING". An ejy of 0 asks
            // for a plan upload.
            if (this.C7D.ejy > 0 && this.C7D.acc == this.C7D.ejy)
            {
                this.C7D.Hg = false;
                this.vjA.Enabled = true;
                lp.cyb(JOb);
            }
            else
            {
                JOb.Text = "Not ready";
                if (this.C7D.ejy == 0)
                {
                    JOb.Text += " - pls upload a valid CSV or JSON FlightPlan";
                }
                else
                {
                    JOb.Text += string.Format(" - missing files {0} of {1} are MISSING", this.C7D.acc, this.C7D.ejy);
                }
                JOb.ForeColor = Color.White;
                lp.b5d(JOb);
            }
        }
    }

    /// <summary>
    /// Marshalled like ARd. Altitudes are shown only while tS is above the svA setting. Each button
    /// stays enabled only when its matching setting (dJc or Vi) is positive; otherwise it reads
    /// "-n/a-".
    /// </summary>
    private void bim(Double flightAltitude, Double approachAltitude)
    {
        if (this.InvokeRequired)
        {
            w6A.ey d = bim;
            this.BeginInvoke(d, flightAltitude, approachAltitude);
            return;
        }

        if (tS > ZC.UF.Ud.svA)
        {
            if (flightAltitude > 0)
            {
                bgs.Text = gWA.ceq(flightAltitude, 0, true);
            }
            if (approachAltitude > 0)
            {
                bgr.Text = gWA.wDb(approachAltitude, 0, true);
            }

            if (ZC.UF.Ud.dJc > 0)
            {
                bgs.Enabled = true;
            }
            else
            {
                bgs.Text = "-n/a-";
                bgs.Enabled = false;
            }
            if (ZC.UF.Ud.Vi > 0)
            {

                bgr.Enabled = true;
            }
            else
            {
                bgr.Text = "-n/a-";
                bgr.Enabled = false;
            }
            lp.cyb(C2b);
        }
        else
        {
            bgs.Text = "-n/a-";
            bgs.Enabled = false;
            bgr.Text = "-n/a-";
            bgr.Enabled = false;
            lp.b5d(C2b);
        }
    }

    /// <summary>
    /// Ticking dXb turns CO on and calls C7D.yH. Unticking turns it off and calls C7D.qc(false).
    /// Both paths end with Jz.
    /// </summary>
    private void qtb(Object b, EventArgs c)
    {
        if (dXb.Checked)
        {
            ZC.UF.Ud.CO = true;
            C7D.yH();
        }
        else
        {
            ZC.UF.Ud.CO = false;
            C7D.qc(false);
        }
        ZC.JwB.Jz();
    }

    /// <summary>
    /// This handler, QXB and VRb each parse their text box into one ZC.UF.Ud field and call Jz.
    /// </summary>
    private void nSb(Object b, EventArgs c)
    {
        ZC.UF.Ud.dJc = (Int32)gWA.BoD(qyb.Text);
        ZC.JwB.Jz();
    }

    private void QXB(Object b, EventArgs c)
    {
        ZC.UF.Ud.Vi = (Int32)gWA.cef(Cid.Text);
        ZC.JwB.Jz();
    }

    /// <summary>
    /// Ticking bAe sets svA to a default of 3000. Unticking stores 0, which bij and bim treat as
    /// off.
    /// </summary>
    private void kIB(Object b, EventArgs c)
    {
        if (bAe.Checked)
        {
            bgf.Text = "3000";
            ZC.UF.Ud.svA = 3000;
            bgf.Enabled = true;
        }
        else
        {
            bgf.Text = "-1";
            ZC.UF.Ud.svA = 0;
            bgf.Enabled = false;
        }

        ZC.JwB.Jz();
    }

    private void VRb(Object b, EventArgs c)
    {
        ZC.UF.Ud.svA = (Int32)gWA.ll(bgf.Text);
        ZC.JwB.Jz();
    }

    private void bin()
    {
        if (ZC.UF.Ud.CO)
        {
            a0d.Checked = true;
        }
        else
        {
            a0d.Checked = false;
        }
    }

    /// <summary>
    /// bie and ZPB follow the a0d tick, while spB is disabled in both cases. e0B then applies the
    /// new state.
    /// </summary>
    private void U5A(Object b, EventArgs c)
    {
        if (a0d.Checked)
        {
            bie.Enabled = true;
            ZPB.Enabled = true;
        }
        else
        {
            bie.Enabled = false;
            ZPB.Enabled = false;
        }

        spB.Enabled = false;

        e0B(a0d.Checked);
    }

    /// <summary>
    /// Writes CO and sets both L: variables through Rd.bsx. Only when enabling does it also send
    /// ATU_FP_AUTO_UPDATE_ACT_FP through K2b.
    /// </summary>
    private void e0B(Boolean s)
    {
        ZC.UF.Ud.CO = s;

        Rd.bsx("L:ATU_FP_AUTO_UPDATE_CONTROL_ENABLED", s);
        Rd.bsx("L:AtcAutopilotActive", s);
        if (s)
        {
            Rd.K2b("L:ATU_FP_AUTO_UPDATE_ACT_FP", null);
        }
    }

    /// <summary>
    /// Sends ATU_FP_AUTO_UPDATE_RESEND_FP through Rd.K2b with no value.
    /// </summary>
    private void aq(Object b, EventArgs c)
    {
        Rd.K2b("L:ATU_FP_AUTO_UPDATE_RESEND_FP", null);
        Yj.fm(this.spB, false);
    }

    /// <summary>
    /// Paint handler that draws one fixed white line in the control's own coordinates.
    /// </summary>
    private void j4B(Object b, PaintEventArgs c)
    {
        c.Graphics.DrawLine(Pens.White, 5, 0, 100, 4400);
    }

    /// <summary>
    /// Shows the path in bgq and loads it into uWA with the current time. It then refreshes the
    /// editors: one fixed set when Rd is an eub, otherwise the Standard or Extended set chosen by
    /// evk.
    /// </summary>
    private void KGB(String path)
    {
        bgq.Text = path;
        uWA.Bwc(path, DateTime.Now);
        if (Rd is eub)
        {
            LOb();
            DtB();
            MIb(null);
            ZOB();
            aEc(null);
            IAA();
        }
        else
        {
            var mode = ZC.JwB.NMB.Ud.evk;

            switch (mode)
            {

                case NIB.g6b.Standard:
                    exA(null);
                    d4A(null);
                    Z6B(null);
                    BKd(null);
                    bix();
                    break;
                case NIB.g6b.Extended:
                    yd();
                    qjA(null);
                    ckC(null);
                    FAA(null);
                    dVb();
                    break;
            }
        }
    }

    /// <summary>
    /// BYB is enabled only while bgq has text.
    /// </summary>
    private void yRb(Object b, EventArgs c)
    {
        if (String.IsNullOrEmpty(this.bgq.Text))
        {
            this.BYB.Enabled = false;
        }
        else
        {
            this.BYB.Enabled = true;
        }
    }

    private void bio(Object b, EventArgs c)
    {
        this.KGB(this.bgq.Text);
        Yj.fm(this.BYB, false);
    }

    /// <summary>
    /// Shows the autopilot warning first. An empty M1 is normalised to "-". Any other value asks
    /// for confirmation through a dialog whose result goes to Eu, while "-" activates at once
    /// through XMb.
    /// </summary>
    private void bip(Object b, EventArgs c)
    {
        this.ECA();

        if (String.IsNullOrEmpty(uWA.M1))
        {
            uWA.M1 = "-";
        }

        if (uWA.M1 != "-")
        {
            this.bfp.gaA(
                this,
                String.Format("You try to activate a flightplan with the Value M1\"{0}\"", uWA.M1) + Environment.NewLine + "Force activation?",
                "FlightPlan Manager",
                vr.QeD,
                OEA.UHA,
                Eu);
        }
        else
        {
            this.XMb();
        }

    }

    /// <summary>
    /// OK rewrites M1 to "_" before activating. Every other result still activates, with M1
    /// unchanged.
    /// </summary>
    private void Eu(Cob b)
    {
        if (b.euk == Cob.ZnA.OK)
        {
            uWA.M1 = "_";
        }

        this.XMb();
    }

    private void XMb()
    {

       this.C7D.jTb(uWA, true);

        Yj.fm(this.dHC, false);
    }



    /// <summary>
    /// o2B is enabled only while roB has text.
    /// </summary>
    private void i1b(Object b, EventArgs c)
    {
        if (String.IsNullOrEmpty(this.roB.Text))
        {
            this.o2B.Enabled = false;
        }
        else
        {
            this.o2B.Enabled = true;
        }
    }

    /// <summary>
    /// Resets M1 to "-" before the plan is serialised. The text and the name in roB are then passed
    /// to aJc.
    /// </summary>
    private void yXb(Object b, EventArgs c)
    {
        uWA.M1 = "-";
        var flightplan = uWA.dbd(jPB.dr.none);

        this.aJc(this.roB.Text, flightplan);

        Yj.fm(this.Job, false);
    }

    /// <summary>
    /// Sorts uWA.y2b in place and refills ruA in that order. A null selection lets lKA choose;
    /// otherwise the given waypoint is reselected.
    /// </summary>
    private void exA(ckA selection = null)
    {
        uWA.y2b.Sort();
        ruA.Items.Clear();
        foreach (var d in uWA.y2b)
        {
            ruA.Items.Add(d);
        }

        if (selection == null)
        {
            lKA();
        }
        else
        {
            ruA.SelectedItem = selection;
        }
    }

    /// <summary>
    /// With items but no selection, it selects index 0 and returns, so the fields are filled only
    /// on a later call that has a selection. With an empty list it clears every editor and resets
    /// both combos to index 0.
    /// </summary>
    private void lKA()
    {
        if (ruA.SelectedIndex == -1 && ruA.Items.Count > 0)
        {
            ruA.SelectedIndex = 0;
            return;
        }
        if (ruA.SelectedIndex == -1)
        {
            OVB.Text = String.Empty;
            bga.Text = String.Empty;
            uC.Text = String.Empty;
            BeD.Checked = false;
            vPA.Text = String.Empty;
            vHB.Text = String.Empty;
            eIA.Checked = false;
            bfz.Enabled = false;
            adc.Text = String.Empty;
            adc.Enabled = false;
            A5d.Enabled = false;
            dVA.Enabled = true;
            CgA.Text = String.Empty;
            CgA.Enabled = true;
            IPB.Enabled = true;
            bfy.SelectedIndex = 0;
            rfb.SelectedIndex = 0;
            FAb.Enabled = false;
            return;
        }
        var waypoint = (ckA)ruA.SelectedItem;
        // Only one waypoint may carry Wd, so eIA is disabled while any other waypoint holds it.
        var otherIsStart = false;
        foreach (var d in uWA.y2b)
        {
            if (d.Wd && d != waypoint)
            {
                otherIsStart = true;
                break;
            }
        }

        if (otherIsStart)
        {
            eIA.Enabled = false;

        }
        else
        {
            eIA.Enabled = true;
        }


        uC.Text = gWA.cek(waypoint.Ek.cIB, 0, false);


        k7A(waypoint);

        OVB.Text = gWA.OyB(waypoint.BK.ny, 0, false);


        bga.Text = gWA.OyB(waypoint.w6.ny, 0, false);

        sY(waypoint);
        // Maps eAA to a bfy index, and "46" maps to the same index as the FAF name. Unknown values
        // are only logged, and the combo keeps its previous index.
        String text = waypoint.eAA;
        if (text == "AtcWaypointTypeDefault")
        {

            bfy.SelectedIndex = 0;

        }
        else if (text == "AtcWaypointTypeFaf" || text == "46")
        {

            bfy.SelectedIndex = 1;

        }
        else if (text == "AtcWaypointTypeHoldingPoint")
        {

            bfy.SelectedIndex = 2;

        }
        else if (text == "AtcWaypointTypeMissAppRunway")
        {

            bfy.SelectedIndex = 3;
        }
        else if (text == "AtcWaypointTypeOther")
        {

            bfy.SelectedIndex = 4;
        }
        else
        {

            vd.Debug("unknown AMSWpt={0}", waypoint.eAA);

        }

        // Maps bMc to rfb indexes 0, 3, 4 or 12. Unknown values are only logged.
        text = waypoint.bMc;
        if (text == "equal")
        {

            rfb.SelectedIndex = 0;

        }
        else if (text == "AtcRouteTypeLow")
        {

            rfb.SelectedIndex = 3;

        }
        else if (text == "TacanMissedApproach")
        {

            rfb.SelectedIndex = 4;

        }
        else if (text == "TacanFinalApproach")
        {
            rfb.SelectedIndex = 12;


        }
        else
        {

            vd.Debug("unknown AMSWpt={0}", waypoint.bMc);

        }

        FAb.Enabled = true;
    }

    /// <summary>
    /// When Ek.qq is set, both fields show "-1" and are locked. Otherwise they show the formatted
    /// bmp and W6 values.
    /// </summary>
    private void k7A(ckA wp)
    {
        if (wp.Ek.qq)
        {
            BeD.Checked = true;
            vPA.Text = "-1";
            vHB.Text = "-1";
            vPA.Enabled = false;
            vHB.Enabled = false;
        }
        else
        {

            vPA.Text = gWA.cek(wp.Ek.bmp, 0, false);
            vHB.Text = gWA.cek(wp.Ek.W6, 0, false);
            vPA.Enabled = true;
            vHB.Enabled = true;
        }
    }

    /// <summary>
    /// bFC.MaB is formatted once. A waypoint with Wd shows it in adc and enables the start
    /// controls; any other waypoint shows it in CgA instead.
    /// </summary>
    private void sY(ckA wp)
    {
        var report = gWA.A8C(wp.bFC.MaB, 0, false);

        if (wp.Wd)
        {
            eIA.Checked = true;
            bfz.Enabled = true;
            adc.Text = report;
            adc.Enabled = true;
            A5d.Enabled = true;
            dVA.Enabled = false;
            CgA.Text = "0";
            CgA.Enabled = false;
            IPB.Enabled = false;
            return;
        }
        eIA.Checked = false;
        bfz.Enabled = false;
        adc.Text = "-1";
        adc.Enabled = false;
        A5d.Enabled = false;
        dVA.Enabled = true;
        CgA.Text = report;
        CgA.Enabled = true;
        IPB.Enabled = true;
    }

    private void js(Object b, EventArgs c)
    {
        this.lKA();
    }

    /// <summary>
    /// When y2b has entries but their count differs from the items in ruA, the first entry is
    /// reused instead of adding a new one. Otherwise a zeroed waypoint is added and marked Wd if no
    /// waypoint has it, so the first waypoint of an empty plan becomes the start. exA then rebuilds
    /// the list and selects it.
    /// </summary>
    private void bvD(Object b, EventArgs c)
    {
        ckA wp;
        if (uWA.y2b.Count > 0 && (Int32)uWA.y2b.Count != ruA.Items.Count)
        {
            wp = uWA.y2b[0];
        }
        else
        {
            wp = new ckA();
            wp.BK.ny = 0.0;
            wp.w6.ny = 0.0;
            wp.Ek.cIB = 0.0;
            wp.bFC.MaB = 0.0;
            wp.eAA = "AtcWaypointTypeDefault";
            wp.bMc = "XXX";
            var flag = false;
            foreach (var d in uWA.y2b)
            {
                if (d.Wd)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                wp.Wd = true;
            }
            uWA.y2b.Add(wp);
        }
        exA(wp);
        Yj.fm(this.FYB, false);
    }

    /// <summary>
    /// Removes the selected waypoint from both uWA.y2b and ruA. lKA then selects the first
    /// remaining one or clears the editors.
    /// </summary>
    private void GAc(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        uWA.y2b.Remove(waypoint);
        ruA.Items.Remove(waypoint);
        lKA();

        Yj.fm(this.Pn, false);
    }

    /// <summary>
    /// Handlers from here to bir parse one text box into the selected waypoint. Only zob and eF
    /// return when nothing is selected.
    /// </summary>
    private void biq(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.BK.ny = gWA.OHA(OVB.Text);
    }

    private void cPc(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.w6.ny = gWA.OHA(bga.Text);
    }

    private void AhB(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.Ek.cIB = gWA.cel(uC.Text);
    }

    /// <summary>
    /// After storing qq, k7A refreshes the two dependent fields.
    /// </summary>
    private void zob(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;

        if (waypoint is null)
        {
            return;
        }

        waypoint.Ek.qq = BeD.Checked;
        k7A(waypoint);
    }

    private void F9b(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.Ek.bmp = gWA.cel(vPA.Text);
    }

    private void V2A(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.Ek.W6 = gWA.cel(vHB.Text);
    }

    /// <summary>
    /// After storing Wd, sY moves the value between adc and CgA and switches which controls are
    /// enabled.
    /// </summary>
    private void eF(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;


        if (waypoint is null)
        {
            return;
        }

        waypoint.Wd = eIA.Checked;
        sY(waypoint);
    }

    private void bir(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.bFC.MaB = gWA.ll(adc.Text);
    }

    /// <summary>
    /// Rounds the entered value to the nearest thousand, with halves going to even. For example,
    /// 2600 gives 3000 and 2500 gives 2000. The list is then re-sorted with this waypoint kept
    /// selected.
    /// </summary>
    private void n8b(Object b, EventArgs c)
    {
        var waypoint = (ckA)ruA.SelectedItem;
        waypoint.bFC.MaB = Math.Round(gWA.ll(CgA.Text) / 1000.0) * 1000.0;
        exA(waypoint);
    }
}
