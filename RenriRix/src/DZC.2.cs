/*
 * A partial form that connects UI events to two plan objects: the shared plan under p.b7B.NCc,
 * read back as text through wmA, and the local plan bcx, which ajB fills from text. It builds a
 * paged grid of buttons from p.qdA.SwB using the offset Zf and the page size bcy. It creates and
 * submits plans through h4B and jm, and copies settings in p.Q6.x2 to checkboxes and text fields,
 * saving edits with p.b7B.PDc. It also fills the waypoint editor from the item selected in bdx.
 * Many handlers end by calling c.caz with false, and IX, bfu and KHA re-post themselves to the UI
 * thread with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class DZC : Fc
{
    /// <summary>
    /// Reads the shared plan in format 1 and loads it into bcx without filling defaults. It then
    /// clicks OrA in code so that OrA's handler runs on the reloaded plan.
    /// </summary>
    private void WMb(object sender, EventArgs args)
    {
        string plan = p.b7B.NCc.wmA((ohA.qM)1);
        ajB(plan, false);
        OrA.PerformClick();
        c.caz((neB)sender, false);
    }

    /// <summary>
    /// IU is enabled only when both the shared plan text and HeA.Text are non-empty. A null or
    /// empty value in either one disables it.
    /// </summary>
    private void tRb(object sender, EventArgs args)
    {
        string plan = p.b7B.NCc.wmA((ohA.qM)1);
        if (string.IsNullOrEmpty(plan) || string.IsNullOrEmpty(HeA.Text))
        {
            IU.Enabled = false;
            return;
        }
        IU.Enabled = true;
    }

    private void WRB(object sender, EventArgs args)
    {
        // bjn is assigned before wmA is called, so the text passed to qpb is produced after this
        // change.
        p.b7B.NCc.bjn = Module.aah<string>(3104347973u);
        string plan = p.b7B.NCc.wmA((ohA.qM)1);
        qpb(HeA.Text, plan);
        nPA.PerformClick();
        c.caz(IU, false);
    }

    /// <summary>
    /// Rebuilds EGA from nothing on each call: bcD and zWb call it again after changing Zf. If SwB
    /// is null, the grid is left empty.
    /// </summary>
    private void ktb()
    {
        EGA.Controls.Clear();
        EGA.ColumnStyles.Clear();
        EGA.RowStyles.Clear();
        if (p.qdA.SwB == null)
        {
            return;
        }

        // Counts the entries from the offset Zf onward. The column count rises in steps as this
        // number passes each threshold.
        int remaining = p.qdA.SwB.Count - Zf;
        int columnCount;
        if (remaining <= Module.aag<int>(2408446800u))
        {
            columnCount = 2;
        }
        else if (remaining <= Module.aaf<int>(2293359567u))
        {
            columnCount = Module.aaj<int>(3219340756u);
        }
        else if (remaining <= Module.aai<int>(177170233u))
        {
            columnCount = Module.aag<int>(2408446800u);
        }
        else
        {
            columnCount = Module.aai<int>(1139303433u);
        }
        EGA.ColumnCount = columnCount;

        // Rows are sized for at most bcy entries. For example, 2 columns with min(remaining, bcy)
        // = 5 give Ceiling(2.5) = 3 rows. That makes 6 slots, and slots are filled from Zf until
        // the list ends.
        int rowCount = (int)Math.Ceiling(Math.Min(remaining, bcy) / (double)columnCount);
        EGA.RowCount = rowCount;

        int index = Zf;
        for (int row = 0; row < rowCount; row++)
        {
            // Every row gets an equal percent share of the height.
            EGA.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rowCount));
            for (int column = 0; column < columnCount; column++)
            {
                // Ends the current row once the list runs out, so the last row may be partly
                // filled.
                if (index == p.qdA.SwB.Count)
                {
                    break;
                }

                WVB entry = p.qdA.SwB[index];
                neB button = new neB();
                button.Name = entry.eqp;
                button.Text = entry.eqp;
                button.TextAlign = (ContentAlignment)Module.aag<int>(2787607706u);
                button.Image = entry.b5;
                button.ImageAlign = (ContentAlignment)Module.aai<int>(2024947630u);
                button.hkA = false;
                // The entry is stored in Tag so that bfr can get it back from the clicked button.
                button.Tag = entry;
                button.Size = new Size(Module.aai<int>(3399341419u), Module.aah<int>(1915875851u));
                button.daA = Module.aah<float>(427859099u);
                button.Margin = new Padding(Module.aaf<int>(1930432564u));
                button.NQB = Module.aai<int>(4158498525u);
                button.Click += new EventHandler(bfr);
                // Column styles are added only while the first row is being filled, so there is
                // one per column rather than one per cell.
                if (row == 0)
                {
                    EGA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columnCount));
                }
                EGA.Controls.Add(button, column, row);
                index++;
            }
        }

        // The paging buttons appear only when the full list is longer than one page. They go in
        // row rowCount, just below the entry rows: previous in column 0, next in the last column.
        if (p.qdA.SwB.Count > bcy)
        {
            EGA.RowStyles.Add(new RowStyle(SizeType.Absolute, Module.aai<float>(2124943806u)));
            neB previousButton = new neB();
            previousButton.Text = Module.aag<string>(365073918u);
            previousButton.Size = new Size(Module.aaf<int>(1155769363u), Module.aaf<int>(933157002u));
            previousButton.daA = Module.aag<float>(1997545248u);
            previousButton.Margin = new Padding(Module.aag<int>(2408446800u));
            previousButton.NQB = Module.aaf<int>(3406822229u);
            // Previous is disabled on the first page, where Zf is 0.
            previousButton.Enabled = Zf > 0;
            previousButton.Click += new EventHandler(bcD);
            EGA.Controls.Add(previousButton, 0, rowCount);

            EGA.RowStyles.Add(new RowStyle(SizeType.Absolute, Module.aaf<float>(2901994878u)));
            neB nextButton = new neB();
            nextButton.Text = Module.aaf<string>(1661312940u);
            nextButton.Size = new Size(Module.aai<int>(3399341419u), Module.aaj<int>(825127177u));
            nextButton.daA = Module.aai<float>(3679275636u);
            nextButton.Margin = new Padding(Module.aai<int>(638512516u));
            nextButton.NQB = Module.aai<int>(4158498525u);
            // Next is enabled only when more than bcy entries remain from Zf. zWb depends on this,
            // since it does not clamp Zf.
            nextButton.Enabled = remaining > bcy;
            nextButton.Click += new EventHandler(zWb);
            EGA.Controls.Add(nextButton, columnCount - 1, rowCount);
        }
    }

    /// <summary>
    /// Gets the entry from the button's Tag and calls bft, which may show a prompt. It then passes
    /// the entry's lB to PC.
    /// </summary>
    private void bfr(object sender, EventArgs args)
    {
        neB button = (neB)sender;
        WVB entry = (WVB)button.Tag;
        bft();
        PC.__n02675d2c68a129c031b554a0(entry.lB);
        c.caz(button, false);
    }

    private void bcD(object sender, EventArgs args)
    {
        // Moves back one page, clamped at zero. For example, Zf 5 with bcy 8 becomes 0, not -3.
        Zf = Math.Max(Zf - bcy, 0);
        ktb();
        c.caz((neB)sender, false);
    }

    private void zWb(object sender, EventArgs args)
    {
        // Moves forward one page with no upper bound. The Enabled rule on the next button keeps Zf
        // inside the list.
        Zf += bcy;
        ktb();
        c.caz((neB)sender, false);
    }

    /// <summary>
    /// This handler and the five after it differ only in which M8 from p.Q6.x2 they pass to GtB and
    /// which control they pass to c.caz.
    /// </summary>
    private void PWB(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.elr);
        c.caz(pQ, false);
    }

    private void bfs(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.CoB);
        c.caz(CLd, false);
    }

    private void Q9A(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.fgA);
        c.caz(guB, false);
    }

    private void wi(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.BsB);
        c.caz(zUA, false);
    }

    private void Up(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.JhA);
        c.caz(bdg, false);
    }

    private void i6B(object sender, EventArgs args)
    {
        GtB(p.Q6.x2.gIB);
        c.caz(bdf, false);
    }

    /// <summary>
    /// Builds a new plan from the shared plan text and the given settings, then hands it on by one
    /// of two routes chosen by fUB.
    /// </summary>
    private void GtB(M8 settings)
    {
        // Logs PlB and R0b before the zero defaults below replace them.
        Rd.Debug(Module.aai<string>(2104742895u), settings.PlB, settings.R0b);
        bft();
        // A zero PlB is replaced with 1 and a zero R0b with a default. Every duration and
        // comparison below therefore uses non-zero values.
        if (settings.PlB == 0)
        {
            settings.PlB = 1;
        }
        if (settings.R0b == 0)
        {
            settings.R0b = Module.aah<int>(2613915984u);
        }

        string planText = p.b7B.NCc.wmA((ohA.qM)1);
        ohA plan = new ohA();
        plan.eXd(planText, YTb);
        // Math.Round uses banker's rounding, so a quotient of 2.5 becomes 2 and 3.5 becomes 4.
        // Case 0 compares this result with R0b to choose between a single departure and a
        // departure plus an extra leg and a message.
        int rounded = (int)Math.Round(settings.PlB / Bhd.cdz);
        bdc departure;
        hiB message;

        // Only the values 0 and 1 are handled. Any other fUB leaves the switch with nothing sent.
        switch ((int)p.b7B.BId.x2.fUB)
        {
            case 0:
                if (rounded == settings.R0b)
                {
                    plan.FTA.Clear();
                    departure = plan.Z8B();
                    departure.OMb.nJb = settings.R0b;
                    departure.bki.eRA = iC - Module.aaf<double>(1524331825u);
                    departure.CNd.nJb = Module.aaj<double>(4117790387u);
                }
                else
                {
                    plan.FTA.Clear();
                    departure = plan.Z8B();
                    departure.OMb.nJb = Math.Max(settings.R0b, Module.aag<int>(2254640162u));
                    departure.bki.eRA = iC - Module.aah<double>(3810115678u);
                    departure.CNd.eRA = Module.aah<int>(40760502u) + settings.PlB;

                    // The added leg starts at iC + PlB, the same moment used for the message's
                    // QZb.
                    bdc leg = new bdc();
                    leg.OMb.nJb = Module.aaj<double>(431553353u);
                    leg.bki.eRA = iC + settings.PlB;
                    leg.CNd.nJb = Module.aai<double>(906405408u);
                    plan.FTA.Add(leg);

                    plan.Jqb.Clear();
                    message = new hiB();
                    message.QZb.eRA = iC + settings.PlB;
                    message.OA.eRA = message.QZb.eRA + Module.aaf<double>(3156510057u);
                    message.bjm = Module.aai<int>(3334893741u);
                    message.JLB = Module.aah<string>(925401581u);
                    message.h7 = Module.aah<string>(3410955043u);
                    plan.Jqb.Add(message);
                }
                // Case 0 sets bjn on the plan and passes it to h4B.vEb with true.
                plan.bjn = Module.aah<string>(3104347973u);
                h4B.vEb(plan, true);
                return;

            case 1:
                // Case 1 stops here without changing anything if h4B.g6B rejects the plan.
                if (!h4B.g6B(plan))
                {
                    return;
                }
                // jm.UgB is called with the parsed plan before the departure and messages are
                // replaced. jm.bns receives the rebuilt plan at the end.
                jm.UgB(plan, iC);
                plan.FTA.Clear();
                departure = plan.Z8B();
                departure.OMb.nJb = settings.R0b;
                departure.bki.eRA = iC;
                departure.CNd.eRA = settings.PlB;

                plan.Jqb.Clear();
                message = new hiB();
                message.QZb.eRA = iC + settings.PlB;
                message.bjm = Module.aah<int>(3246254602u);
                message.JLB = Module.aaf<string>(3407308574u);
                message.h7 = Module.aag<string>(2558884280u);
                message.vq = Module.aaj<string>(3206867698u);
                // Both message times are measured from the same iC as the departure, PlB plus a
                // fixed offset later.
                message.OA.eRA = iC + settings.PlB + Module.aai<double>(2159234993u);
                message.iE = Module.aaf<string>(4192765209u);
                message.Zy = Module.aaj<string>(3206867698u);
                message.ivB = Module.aai<string>(4223844200u);
                message.pVb = Module.aai<string>(4218569473u);
                plan.Jqb.Add(message);
                jm.bns(plan, iC);
                return;
        }
    }

    /// <summary>
    /// The prompt appears only while tLA is set. Its answer is handled in m2B, not by the callers
    /// of bft.
    /// </summary>
    private void bft()
    {
        if (p.Q6.x2.tLA)
        {
            LI.Lp(this, Module.aah<string>(336863973u) + Environment.NewLine + Environment.NewLine + Module.aaj<string>(3062861249u), Module.aai<string>(2336618169u), (mYb)Module.aag<int>(2846826322u), (ebD)1, new SDB.fIb(m2B));
        }
    }

    private void m2B(pj result)
    {
        // One result value leaves everything unchanged. Any other result turns tLA off and saves
        // the settings.
        if ((int)result.oy == Module.aah<int>(2679617499u))
        {
            return;
        }
        // When PC is an oCb, qOB(false) clears tLA and also tells PC through K. Otherwise only the
        // flag is cleared.
        if (PC is oCb)
        {
            qOB(false);
        }
        else
        {
            p.Q6.x2.tLA = false;
        }
        p.b7B.PDc();
    }

    /// <summary>
    /// Copies the settings in p.Q6.x2 into the option controls. sAB is editable only while els is
    /// positive, and otherwise shows fixed text.
    /// </summary>
    private void C8A()
    {
        if (p.Q6.x2.tLA)
        {
            DGC.Checked = true;
            bdr.Enabled = true;
        }
        else
        {
            DGC.Checked = false;
            bdr.Enabled = false;
        }
        phB.Text = Bhd.PpA(p.Q6.x2.bi, 0, false);
        WIA.Text = Bhd.rEB(p.Q6.x2.JB, 0, false);
        if (p.Q6.x2.els > 0)
        {
            rQA.Checked = true;
            sAB.Enabled = true;
            sAB.Text = Bhd.cej(p.Q6.x2.els, 0, false);
            return;
        }
        rQA.Checked = false;
        sAB.Enabled = false;
        sAB.Text = Module.aaj<string>(3011654919u);
    }

    private void fKB(object sender, EventArgs args)
    {
        // The handler does nothing when the plan text is empty.
        string plan = p.b7B.NCc.wmA((ohA.qM)Module.aaj<int>(254973229u));
        if (string.IsNullOrEmpty(plan))
        {
            return;
        }
        // D4A stays disabled until bfu finds that vSB has reached a non-zero AYb.
        D4A.Enabled = false;
        // Placeholder text is set only for limits that are turned on, meaning positive bi or JB.
        // KHA later replaces it with values.
        if (p.Q6.x2.tLA)
        {
            if (p.Q6.x2.bi > 0)
            {
                OpA.Text = Module.aag<string>(1024555953u);
            }
            if (p.Q6.x2.JB > 0)
            {
                FIb.Text = Module.aai<string>(2432831489u);
            }
        }
        h4B.bmq((hPb.Sy)1);
        // Called after bmq has reset the counts, so an earlier completed load is not taken for
        // this one.
        bfu(false);
        c.caz(D4A, false);
    }

    private void ssb(object sender, EventArgs args)
    {
        // Uses format 0, unlike the handlers that use format 1.
        string plan = p.b7B.NCc.wmA((ohA.qM)0);
        if (string.IsNullOrEmpty(plan))
        {
            return;
        }
        // The beh indicator is hidden first only when h4B.Kw is false.
        if (!h4B.Kw)
        {
            js.lKB(beh);
        }
        h4B.tMB();
        c.caz(OeA, false);
    }

    /// <summary>
    /// Can be called from any thread: off the UI thread it re-posts itself with BeginInvoke and
    /// returns. On the UI thread it does the same as WMb, without the c.caz call.
    /// </summary>
    private void IX(string plan)
    {
        if (InvokeRequired)
        {
            BeginInvoke(new HGb.Gv(IX), new object[] { plan });
            return;
        }
        ajB(plan, false);
        OrA.PerformClick();
    }

    /// <summary>
    /// Updates the beh indicator from h4B's counters, and can also be called from worker threads.
    /// Passing true shows the loading state.
    /// </summary>
    private void bfu(bool loading)
    {
        if (InvokeRequired)
        {
            BeginInvoke(new HGb.DsC(bfu), new object[] { loading });
            return;
        }
        if (loading)
        {
            beh.Text = Module.aaf<string>(802058949u);
            beh.EeA = (SgB.PCc)Module.aaj<int>(3219340756u);
            js.QfA(beh);
            return;
        }
        // Loading counts as complete only when AYb is positive and vSB equals it. For example, 3
        // of 3 completes, while 0 of 0 is shown as not done.
        if (h4B.AYb > 0 && h4B.vSB == h4B.AYb)
        {
            h4B.Kw = false;
            D4A.Enabled = true;
            js.lKB(beh);
            return;
        }
        beh.Text = Module.aai<string>(4147355197u);
        // With no count yet, fixed text is appended. Otherwise the text is formatted with vSB and
        // AYb.
        if (h4B.AYb == 0)
        {
            beh.Text += Module.aaf<string>(2112173121u);
        }
        else
        {
            beh.Text += string.Format(Module.aaj<string>(3214806079u), h4B.vSB, h4B.AYb);
        }
        beh.EeA = (SgB.PCc)0;
        js.QfA(beh);
    }

    /// <summary>
    /// Shows two values on OpA and FIb from any thread. Each value is written only when it is above
    /// its threshold, so the earlier text stays otherwise.
    /// </summary>
    private void KHA(double firstValue, double secondValue)
    {
        if (InvokeRequired)
        {
            BeginInvoke(new HGb.zQ(KHA), new object[] { firstValue, secondValue });
            return;
        }
        // While anA is not above els, both fields are cleared and disabled and SEb is shown
        // instead.
        if (anA > p.Q6.x2.els)
        {
            if (firstValue > Module.aaf<double>(3967125829u))
            {
                OpA.Text = Bhd.PpA(firstValue, 0, true);
            }
            if (secondValue > Module.aah<double>(2438096522u))
            {
                FIb.Text = Bhd.rEB(secondValue, 0, true);
            }
            // A field is disabled, with fixed text, when its setting (bi or JB) is zero or
            // negative, whatever value came in.
            if (p.Q6.x2.bi > 0)
            {
                OpA.Enabled = true;
            }
            else
            {
                OpA.Text = Module.aaf<string>(2266375982u);
                OpA.Enabled = false;
            }
            if (p.Q6.x2.JB > 0)
            {
                FIb.Enabled = true;
            }
            else
            {
                FIb.Text = Module.aah<string>(2689796817u);
                FIb.Enabled = false;
            }
            js.lKB(SEb);
            return;
        }
        OpA.Text = Module.aah<string>(2689796817u);
        OpA.Enabled = false;
        FIb.Text = Module.aaj<string>(2266462669u);
        FIb.Enabled = false;
        js.QfA(SEb);
    }

    /// <summary>
    /// Writes the checkbox to tLA, then calls h4B.cl when it is checked or h4B.y9(false) when it is
    /// not, before saving.
    /// </summary>
    private void JmA(object sender, EventArgs args)
    {
        if (DGC.Checked)
        {
            p.Q6.x2.tLA = true;
            h4B.cl();
        }
        else
        {
            p.Q6.x2.tLA = false;
            h4B.y9(false);
        }
        p.b7B.PDc();
    }

    private void w9A(object sender, EventArgs args)
    {
        // The parsed value is cast to int, so any fractional part is dropped toward zero. For
        // example, 12.9 becomes 12.
        p.Q6.x2.bi = (int)Bhd.vMb(phB.Text);
        p.b7B.PDc();
    }

    private void bfv(object sender, EventArgs args)
    {
        p.Q6.x2.JB = (int)Bhd.bDc(WIA.Text);
        p.b7B.PDc();
    }

    /// <summary>
    /// Checking rQA sets a fixed default for els. Unchecking sets els to 0, which C8A treats as
    /// off.
    /// </summary>
    private void duc(object sender, EventArgs args)
    {
        if (rQA.Checked)
        {
            sAB.Text = Module.aai<string>(470139206u);
            p.Q6.x2.els = Module.aai<int>(2189966961u);
            sAB.Enabled = true;
        }
        else
        {
            sAB.Text = Module.aah<string>(2791586683u);
            p.Q6.x2.els = 0;
            sAB.Enabled = false;
        }
        p.b7B.PDc();
    }

    private void LfB(object sender, EventArgs args)
    {
        // Same int cast as in w9A. A value of 0 or less leaves els off for C8A.
        p.Q6.x2.els = (int)Bhd.eVC(sAB.Text);
        p.b7B.PDc();
    }

    private void b0B()
    {
        UFb.Checked = p.Q6.x2.tLA;
    }

    /// <summary>
    /// m7A is disabled whichever way the box is checked. Unlike JmA, this path does not call PDc
    /// itself.
    /// </summary>
    private void nCc(object sender, EventArgs args)
    {
        if (UFb.Checked)
        {
            kPA.Enabled = true;
            fCb.Enabled = true;
        }
        else
        {
            kPA.Enabled = false;
            fCb.Enabled = false;
        }
        m7A.Enabled = false;
        qOB(UFb.Checked);
    }

    /// <summary>
    /// Stores the flag and sends it to PC under two keys. PC.oiB is called only when the flag is
    /// being turned on.
    /// </summary>
    private void qOB(bool enabled)
    {
        p.Q6.x2.tLA = enabled;
        PC.K(Module.aai<string>(3760093652u), enabled);
        PC.K(Module.aaf<string>(3623731365u), enabled);
        if (enabled)
        {
            PC.oiB(Module.aag<string>(2630027501u), null);
        }
    }

    private void bfw(object sender, EventArgs args)
    {
        PC.oiB(Module.aaf<string>(1844571437u), null);
        c.caz(m7A, false);
    }

    /// <summary>
    /// Draws one line at fixed coordinates, in the color js.nY returns for the current DesignMode.
    /// </summary>
    private void MuB(object sender, PaintEventArgs args)
    {
        Color lineColor = js.nY(DesignMode, true);
        args.Graphics.DrawLine(new Pen(lineColor), Module.aaf<int>(3709592492u), Module.aag<int>(1809691724u), Module.aaf<int>(1974885498u), Module.aaj<int>(2641248427u));
    }

    /// <summary>
    /// Loads planText into bcx, stamped with DateTime.Now, and refreshes the editors that match PC
    /// and fUB.
    /// </summary>
    private void ajB(string planText, bool fillDefaults = false)
    {
        bcx.eXd(planText, DateTime.Now);
        // Defaults fill only empty fields. An altitude of zero is replaced, and the departure
        // times are set only when both are zero.
        if (fillDefaults)
        {
            zeB waypoint = bcx.m9A();
            if (waypoint.mGB.eRA == 0)
            {
                waypoint.mGB.eRA = Module.aah<double>(818683368u);
            }
            bdc departure = bcx.Z8B();
            if (departure.bki.eRA == 0 && departure.CNd.eRA == 0)
            {
                departure.bki.eRA = iC - Module.aaf<double>(3999028647u);
                departure.CNd.eRA = Module.aag<double>(3495498607u);
            }
            // An empty YgA gets OXA(iC). A single entry with a zero OA gets a time offset from iC,
            // and two or more entries are left alone.
            if (bcx.ICA.YgA.Count == 0)
            {
                bcx.OXA(iC);
            }
            else if (bcx.ICA.YgA.Count == 1 && bcx.ICA.YgA[0].OA.eRA == 0)
            {
                bcx.ICA.YgA[0].OA.eRA = iC + Module.aaf<double>(2485253959u);
            }
        }

        // Chooses which group of editors to refresh: one set when PC is an oCb, otherwise one of
        // two sets chosen by fUB. Any other fUB value refreshes none of them.
        if (PC is oCb)
        {
            Z9();
            jr();
            qEb(null);
            fPA();
            czC(null);
            bhB();
        }
        else
        {
            switch ((int)p.b7B.BId.x2.fUB)
            {
                case 0:
                    UWB(null);
                    Lyb(null);
                    XQA(null);
                    TDb(null);
                    t2();
                    break;
                case 1:
                    DGc();
                    DGB(null);
                    ueA(null);
                    lV(null);
                    CJB();
                    break;
            }
        }
        // Clears kiB, so the next uwb dialog opens without a preset Lkb.
        kiB = null;
    }

    /// <summary>
    /// Opens the dialog, and XuB handles the result. One result value is ignored, and any other
    /// loads the dialog text with defaults filled.
    /// </summary>
    private void bfx(object sender, EventArgs args)
    {
        c.caz((neB)sender, false);
        qc dialog = new qc();
        dialog.Text = Module.aaj<string>(3024514206u);
        dialog.hUB = Module.aai<string>(4263292834u);
        dialog.vN = Module.aaj<string>(3556321111u);
        dialog.O4 = (dRB.R4b)0;
        dialog.qWB = (qc.so)1;
        LI.Geb(this, dialog, new pk.ULA(XuB));
    }

    private void XuB(pk result)
    {
        qc dialog = (qc)result;
        if ((int)dialog.oy == Module.aaj<int>(254973229u))
        {
            return;
        }
        ajB(dialog.eju, true);
    }

    private void uwb(object sender, EventArgs args)
    {
        c.caz((neB)sender, false);
        qc dialog = new qc();
        dialog.Text = Module.aaf<string>(4167606072u);
        dialog.hUB = Module.aaj<string>(3328403866u);
        dialog.vN = Module.aaf<string>(677141605u);
        dialog.O4 = (dRB.R4b)0;
        dialog.qWB = (qc.so)1;
        // The dialog is prefilled with kiB only when kiB is non-empty.
        if (!string.IsNullOrEmpty(kiB))
        {
            dialog.Lkb = kiB;
        }
        LI.Geb(this, dialog, new pk.ULA(lVB));
    }

    /// <summary>
    /// One result value cancels. Otherwise this sets bjn on bcx, reads bcx in format 1 and passes
    /// it to qpb with the dialog text, as WRB does for the shared plan.
    /// </summary>
    private void lVB(pk result)
    {
        qc dialog = (qc)result;
        if ((int)dialog.oy == Module.aag<int>(2846826322u))
        {
            return;
        }
        bcx.bjn = Module.aaf<string>(3622699770u);
        string plan = bcx.wmA((ohA.qM)1);
        qpb(dialog.eju, plan);
    }

    /// <summary>
    /// Calls bft, then replaces an empty bjn with a fixed value. Any other bjn is shown for
    /// confirmation before sending, and CCb continues from there.
    /// </summary>
    private void h2(object sender, EventArgs args)
    {
        bft();
        if (string.IsNullOrEmpty(bcx.bjn))
        {
            bcx.bjn = Module.aaj<string>(440730425u);
        }
        if (bcx.bjn != Module.aaj<string>(440730425u))
        {
            LI.Lp(this, string.Format(Module.aag<string>(3388349313u), bcx.bjn) + Environment.NewLine + Module.aaf<string>(439131946u), Module.aag<string>(3169159552u), (mYb)Module.aai<int>(2024947630u), (ebD)1, new SDB.fIb(CCb));
            return;
        }
        bfy();
    }

    private void CCb(pj result)
    {
        // One result value overwrites bjn. Every result, including the others, goes on to send the
        // plan.
        if ((int)result.oy == Module.aah<int>(2088303864u))
        {
            bcx.bjn = Module.aag<string>(3026873110u);
        }
        bfy();
    }

    /// <summary>
    /// Sends bcx through h4B.vEb with true.
    /// </summary>
    private void bfy()
    {
        h4B.vEb(bcx, true);
        c.caz(tEb, false);
    }

    /// <summary>
    /// Sorts RX in place so the list shows waypoints in that order. With no item given, a6C picks
    /// the selection.
    /// </summary>
    private void UWB(zeB selected = null)
    {
        bcx.RX.Sort();
        bdx.Items.Clear();
        foreach (zeB waypoint in bcx.RX)
        {
            bdx.Items.Add(waypoint);
        }
        if (selected == null)
        {
            a6C();
            return;
        }
        bdx.SelectedItem = selected;
    }

    private void a6C()
    {
        // When nothing is selected and items exist, this selects the first item and returns
        // without filling the fields in this call.
        if (bdx.SelectedIndex == -1 && bdx.Items.Count > 0)
        {
            bdx.SelectedIndex = 0;
            return;
        }
        // With an empty list, every field is cleared and D6A is disabled.
        if (bdx.SelectedIndex == -1)
        {
            bCc.Text = string.Empty;
            A2D.Text = string.Empty;
            wJb.Text = string.Empty;
            h7b.Checked = false;
            pIb.Text = string.Empty;
            bei.Text = string.Empty;
            uhB.Checked = false;
            cFb.Enabled = false;
            CMB.Text = string.Empty;
            CMB.Enabled = false;
            qCb.Enabled = false;
            JPA.Enabled = true;
            WpA.Text = string.Empty;
            WpA.Enabled = true;
            QjB.Enabled = true;
            qiA.SelectedIndex = -1;
            q9b.SelectedIndex = -1;
            D6A.Enabled = false;
            return;
        }

        zeB waypoint = (zeB)bdx.SelectedItem;
        // uhB is locked while another waypoint already has LvA set. That stops the flag being
        // turned on for a second waypoint from this control.
        bool otherMarked = false;
        foreach (zeB other in bcx.RX)
        {
            if (other.LvA && other != waypoint)
            {
                otherMarked = true;
                break;
            }
        }
        if (otherMarked)
        {
            uhB.Enabled = false;
        }
        else
        {
            uhB.Enabled = true;
        }

        wJb.Text = Bhd.cDd(waypoint.jc.Ur, 0, false);
        DkC(waypoint);
        bCc.Text = Bhd.dVB(waypoint.pcA.vT, 0, false);
        A2D.Text = Bhd.dVB(waypoint.DU.vT, 0, false);
        cpC(waypoint);

        // Maps pVb to a qiA index, and two of the strings share index 1. An unknown value is only
        // logged and leaves the current qiA selection as it was.
        string value = waypoint.pVb;
        if (value == Module.aaf<string>(4192765209u))
        {
            qiA.SelectedIndex = 0;
        }
        else if (value == Module.aag<string>(2511590269u) || value == Module.aag<string>(4054214441u))
        {
            qiA.SelectedIndex = 1;
        }
        else if (value == Module.aaf<string>(3759442143u))
        {
            qiA.SelectedIndex = 2;
        }
        else if (value == Module.aaj<string>(3936183186u))
        {
            qiA.SelectedIndex = Module.aaf<int>(695147343u);
        }
        else if (value == Module.aag<string>(2537057115u))
        {
            qiA.SelectedIndex = Module.aai<int>(638512516u);
        }
        else
        {
            Rd.Debug(Module.aai<string>(1606360243u), waypoint.pVb);
        }

        // Maps CtC to q9b in the same way. An unknown value is logged and the selection is kept.
        value = waypoint.CtC;
        if (value == Module.aag<string>(2262791200u))
        {
            q9b.SelectedIndex = 0;
        }
        else if (value == Module.aah<string>(1516715216u))
        {
            q9b.SelectedIndex = 1;
        }
        else if (value == Module.aag<string>(2537057115u))
        {
            q9b.SelectedIndex = 2;
        }
        else if (value == Module.aag<string>(3548320458u))
        {
            q9b.SelectedIndex = Module.aaf<int>(695147343u);
        }
        else
        {
            Rd.Debug(Module.aaj<string>(1313330691u), waypoint.CtC);
        }

        D6A.Enabled = true;
    }

    /// <summary>
    /// When D1c is set, both fields show fixed text and are disabled. Otherwise they show aKb and
    /// bkj and can be edited.
    /// </summary>
    private void DkC(zeB waypoint)
    {
        if (waypoint.jc.D1c)
        {
            h7b.Checked = true;
            pIb.Text = Module.aaj<string>(3011654919u);
            bei.Text = Module.aaj<string>(3011654919u);
            pIb.Enabled = false;
            bei.Enabled = false;
            return;
        }
        h7b.Checked = false;
        pIb.Text = Bhd.cDd(waypoint.jc.aKb, 0, false);
        bei.Text = Bhd.cDd(waypoint.jc.bkj, 0, false);
        pIb.Enabled = true;
        bei.Enabled = true;
    }

    /// <summary>
    /// Switches between two groups of controls. When LvA is set, CMB and its controls are enabled
    /// and the WpA group is disabled. When it is not, the reverse applies, and the formatted
    /// altitude goes to whichever field is active.
    /// </summary>
    private void cpC(zeB waypoint)
    {
        string altitude = Bhd.cej(waypoint.mGB.eRA, 0, false);
        if (waypoint.LvA)
        {
            uhB.Checked = true;
            cFb.Enabled = true;
            CMB.Text = altitude;
            CMB.Enabled = true;
            qCb.Enabled = true;
            JPA.Enabled = false;
            WpA.Text = Module.aag<string>(3821886848u);
            WpA.Enabled = false;
            QjB.Enabled = false;
            return;
        }
        uhB.Checked = false;
        cFb.Enabled = false;
        CMB.Text = Module.aah<string>(2791586683u);
        CMB.Enabled = false;
        qCb.Enabled = false;
        JPA.Enabled = true;
        WpA.Text = altitude;
        WpA.Enabled = true;
        QjB.Enabled = true;
    }

    /// <summary>
    /// Refreshes the editor fields from the current bdx selection.
    /// </summary>
    private void HIb(object sender, EventArgs args)
    {
        a6C();
    }
}
