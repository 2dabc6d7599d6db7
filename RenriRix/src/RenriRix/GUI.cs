/*
 * Part of a WinForms form that shows live readings from the data source Pf, switches pages, lays
 * out preset buttons in a paged grid and builds flight plans from entered values. UpdateGui runs
 * on the UI thread and stores TEA (the converted distance) and imC (the date and time).
 * ApplyValueInput and PresetButton_Click later use TEA as the base value and imC as the plan time.
 * SelectBlock stores the chosen block in bvg and the chosen button in j2b, and PageButtons_Paint
 * and ShowPage6_Click read bvg. RefreshFlightPlan stamps bve, which UpdateGui checks to decide
 * when to call ResetFlightPlan.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NLog;

// ReSharper disable LocalizableElement

namespace RenriRix
{
    internal partial class GUI : DelayLoadForm
    {
        #region Public Methods

        /// <summary>
        /// Can be called from any thread. Off the UI thread it queues itself with BeginInvoke and
        /// returns, so every control access below runs on the UI thread. Any exception in the body
        /// is logged and does not reach the caller.
        /// </summary>
        private void UpdateGui()
        {
            // Checked before InvokeRequired so that nothing is queued onto a form that has already
            // been disposed.
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateGui));
                return;
            }
            try
            {
                og = Pf.Sf(Module1.yb<string>(2701228775u));
                En = Pf.Sf(Module1.ya<string>(2852829796u));
                GKA = Pf.Sf(Module1.yb<string>(2897073817u));
                var rawDistance = Pf.Sf(Module1.xu<string>(791113466u));
                // The raw reading is scaled by iRd.b6B. ApplyValueInput divides by the same factor
                // to convert entered values back.
                var distance = rawDistance * iRd.b6B;
                if (bhk.Pq.Ao.BfD)
                {
                    fCD.Text = iRd.cgg(distance, 0, false, 1);
                    // The difference is taken against the value from the previous refresh, because
                    // TEA is overwritten on every call. A slow drift that stays under the
                    // threshold on each refresh therefore never triggers HTC.
                    if (Math.Abs(TEA - distance) >= Module1.xu<double>(830615998u))
                    {
                        HTC();
                    }
                }
                // Stored even when BfD is off, so the base value used by ApplyValueInput and
                // PresetButton_Click stays current.
                TEA = distance;

                var now = K3A.F9b(Pf.fId(Module1.xk<string>(3046688928u)));
                var zuluOffset = -Pf.fId(Module1.xk<string>(873061844u));
                var year = Pf.fId(Module1.xk<string>(3741350930u));
                var month = Pf.fId(Module1.yb<string>(1392261661u));
                var day = Pf.fId(Module1.xu<string>(1913401831u));
                // A date is built only when year, month and day are all positive. Otherwise imC
                // keeps its previous value.
                if (year > 0 && month > 0 && day > 0)
                {
                    try
                    {
                        // The date parts come from the source, while the time of day comes from
                        // now. An impossible date such as month 13, or day 31 in a 30-day month,
                        // throws and is logged below, leaving imC unchanged.
                        imC = new DateTime(year, month, day, now.Hour, now.Minute, now.Second);

                        // When kNb is set, imC is compared with the system clock shifted by FCA
                        // hours. For example, a 5000 ms gap calls Pf.cpd(sysNow) only if bvf is
                        // below 5000.
                        if (bhk.Pq.Ao.kNb)
                        {
                            var sysNow = DateTime.Now.AddHours(bhk.Pq.Ao.FCA);
                            var dif = Math.Abs((imC - sysNow).TotalMilliseconds);
                            if (dif > bvf)
                            {
                                GB.Debug(Module1.yb<string>(1744593454u), dif, bvf, sysNow);
                                Pf.cpd(sysNow);
                            }
                        }
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        GB.Error(ex, Module1.xk<string>(2346163635u),
                            year, month, day, now.Hour, now.Minute, now.Second);
                    }
                }

                // Everything above still runs while the form is hidden, so TEA and imC stay
                // current. Only the display updates below are skipped.
                if (!Visible) return;
                string n2A;

                if ((int)bhk.j1.GgD.Ao.exx == 1 && Hab.fjB)
                {
                    n2A = Module1.xk<string>(456437533u);
                }
                else
                {
                    n2A = Module1.yb<string>(3541421404u);
                }
                // The label is assigned only when its text actually changes.
                if (bNb.Text != n2A)
                {
                    bNb.Text = n2A;
                }

                if (Pf is AQD)
                {
                    if (bhk.Pq.Ao.eyu)
                    {
                        // With eyu on, the primary flag being off calls XW(true). The secondary
                        // flag then sets IfD's text and state and enables or disables ePb.
                        var primaryOn = Pf.OCb(Module1.xu<string>(4259540510u));
                        if (!primaryOn) XW(true);
                        var secondaryOn = Pf.OCb(Module1.ya<string>(866239987u));
                        if (secondaryOn)
                        {
                            IfD.Text = Module1.yb<string>(2419347088u);
                            IfD.S1 = (GwB.HsD)1;
                            ePb.Enabled = true;
                        }
                        else
                        {
                            IfD.Text = Module1.xk<string>(2925108746u);
                            IfD.S1 = (GwB.HsD)3;
                            ePb.Enabled = false;
                        }
                    }
                    else
                    {
                        IfD.Text = Module1.xc<string>(4176576003u);
                        ePb.Enabled = false;
                    }
                }

                // bve is stamped by RefreshFlightPlan. A plan held in c2.eld is dropped once that
                // stamp is older than the threshold in seconds.
                if (c2.eld != null)
                {
                    if ((DateTime.Now - bve).TotalSeconds > Module1.xu<double>(3975048412u)) ResetFlightPlan();
                }

                // hh uses Math.Floor, so a negative quotient rounds down; for example, -2.5
                // becomes -3. mm is the magnitude of what is left after removing hh whole units.
                var hh = Math.Floor(zuluOffset / Module1.ya<double>(2785589502u));
                var mm = Math.Abs(zuluOffset - hh * Module1.xu<double>(3633469667u));

                l4.Text = iRd.cgt(imC, false)
                          + Module1.xc<string>(3333716592u)
                          + iRd.aQc(imC, true)
                          + Module1.ya<string>(960020490u)
                          + hh.ToString(Module1.ya<string>(1531986934u))
                          + Module1.xk<string>(1731667598u)
                          + mm.ToString(Module1.ya<string>(3142387923u));

                var stateValue = Pf.Sf(Module1.xc<string>(837591372u));
                // xTB caches the last value, so VwA runs only when the value changes and not on
                // every refresh.
                if (stateValue != xTB)
                {
                    xTB = stateValue;
                    VwA();
                }

                if (Pf is AQD)
                {
                    var d3c = Pf.Sf(Module1.ya<string>(1913587739u));
                    // A NaN reading is shown as 0 rather than as the formatted text for NaN.
                    if (double.IsNaN(d3c))
                    {
                        d3c = 0;
                    }
                    bwz.Text = d3c.ToString(Module1.yb<string>(1355119474u));
                }
                var alertActive = Pf.OCb(Module1.ya<string>(2840096292u));
                // x9B goes to state 0 when the source reports wh as false or the alert flag is on,
                // and to state 1 otherwise.
                if (!Pf.wh || alertActive)
                {
                    x9B.S1 = (xmB.ZoA)0;
                }
                else
                {
                    x9B.S1 = (xmB.ZoA)1;
                }

                var airspeed = (float)Pf.Sf(Module1.ya<string>(2441503275u));
                yvA.Text = iRd.ar(airspeed, 2, true, false);
            }
            catch (Exception e)
            {
                GB.Error(e, Module1.yb<string>(3360726600u));
            }
        }
        #endregion

        #region Private Methods
        #region Paging
        /// <summary>
        /// Resets all seven tab buttons to state 0 and passes all fourteen page controls to hZ.Bhc.
        /// Each ShowPage handler calls this first and then raises one tab and passes its own
        /// controls to hZ.CaB, so only one tab ends up in state 1.
        /// </summary>
        private void HideAllPages()
        {
            HRD.S1 = (xmB.ZoA)0;
            kSC.S1 = (xmB.ZoA)0;
            ASC.S1 = (xmB.ZoA)0;
            tZb.S1 = (xmB.ZoA)0;
            wjB.S1 = (xmB.ZoA)0;
            bvv.S1 = (xmB.ZoA)0;
            cZ.S1 = (xmB.ZoA)0;
            hZ.Bhc(bNb);
            hZ.Bhc(rWB);
            hZ.Bhc(tmB);
            hZ.Bhc(bvn);
            hZ.Bhc(bwy);
            hZ.Bhc(EAc);
            hZ.Bhc(kDD);
            hZ.Bhc(wBB);
            hZ.Bhc(KNb);
            hZ.Bhc(bxh);
            hZ.Bhc(xdb);
            hZ.Bhc(JPd);
            hZ.Bhc(gHc);
            hZ.Bhc(ji);
        }

        private void ShowPage1_Click(object sender, EventArgs e)
        {
            HideAllPages();
            HRD.S1 = (xmB.ZoA)1;
            hZ.CaB(bNb);
        }
        private void ShowPage2_Click(object sender, EventArgs e)
        {
            HideAllPages();
            kSC.S1 = (xmB.ZoA)1;
            hZ.CaB(rWB);
        }
        private void ShowPage3_Click(object sender, EventArgs e)
        {
            HideAllPages();
            ASC.S1 = (xmB.ZoA)1;
            hZ.CaB(tmB);
        }
        private void ShowPage4_Click(object sender, EventArgs e)
        {
            HideAllPages();
            wjB.S1 = (xmB.ZoA)1;
            hZ.CaB(kDD);
        }
        /// <summary>
        /// In mode 0, the control depends on whether Pf is an AQD. In mode 1, two controls are
        /// passed to CaB. Any other mode only raises the tab.
        /// </summary>
        private void ShowPage5_Click(object sender, EventArgs e)
        {
            HideAllPages();
            tZb.S1 = (xmB.ZoA)1;
            var mode = bhk.j1.GgD.Ao.exx;
            if ((int)mode == 0)
            {
                hZ.CaB(Pf is AQD ? bwy : bvn);
            }
            else if ((int)mode == 1)
            {
                hZ.CaB(wBB);
                hZ.CaB(EAc);
            }
        }

        private void ShowPage6_Click(object sender, EventArgs e)
        {
            HideAllPages();
            bvv.S1 = (xmB.ZoA)1;
            // When BfD is on, the mode-based choice below is skipped. xdb is added only after
            // SelectBlock has stored a nonzero bvg.
            if (bhk.Pq.Ao.BfD)
            {
                hZ.CaB(bxh);
                if ((int)bvg != 0)
                {
                    hZ.CaB(xdb);
                }
                return;
            }

            var mode = bhk.j1.GgD.Ao.exx;
            if ((int)mode == 0)
            {
                hZ.CaB(Pf is AQD ? JPd : KNb);
            }
            else if ((int)mode == 1)
            {
                hZ.CaB(gHc);
                // In mode 1, e8d(null) is called only while ubA.u is 0.
                if (ubA.u == 0)
                {
                    e8d(null);
                }
            }
        }

        private void ShowPage7_Click(object sender, EventArgs e)
        {
            HideAllPages();
            cZ.S1 = (xmB.ZoA)1;
            hZ.CaB(ji);
        }

        /// <summary>
        /// Draws nothing unless BfD is on. The tab highlighted depends on the block last stored in
        /// bvg by SelectBlock. The default case returns, so an unlisted block also skips the extra
        /// mode-1 highlight at the end.
        /// </summary>
        private void PageButtons_Paint(object sender, PaintEventArgs e)
        {
            if (!bhk.Pq.Ao.BfD)
            {
                return;
            }

            switch (bvg)
            {
                case oKb.Vob:
                    DrawHighlight(e.Graphics, bvv);
                    break;
                case (oKb)1:
                    DrawHighlight(e.Graphics, kSC);
                    break;
                case (oKb)2:
                case oKb.vvb:
                    DrawHighlight(e.Graphics, tZb);
                    DrawHighlight(e.Graphics, tZb);
                    break;
                case (oKb)4:
                    DrawHighlight(e.Graphics, wjB);
                    break;
                case oKb.jgb:
                    DrawHighlight(e.Graphics, cZ);
                    break;
                default:
                    return;
            }

            if ((int)bhk.j1.GgD.Ao.exx == 1 && Hab.wvB())
            {
                DrawHighlight(e.Graphics, tZb);
            }
        }
        /// <summary>
        /// The rectangle starts at a fixed x and at 2 px above the button. Its height is the button
        /// height plus 4, so it reaches 2 px past the top and bottom edges. The pen color comes
        /// from a named entry in MHb.S1.
        /// </summary>
        private void DrawHighlight(Graphics graphics, xmB button)
        {
            var pen = jCb.qhA(bhk.Pq.MHb.S1[Module1.ya<string>(2850317437u)],
                    Module1.xc<float>(356354767u), DashStyle.Solid);
            graphics.DrawRectangle(pen, Module1.yb<int>(3228836563u), button.Top - 2, button.Width + 2, button.Height + 4);
        }
        #endregion

        /// <summary>
        /// With BfD off, this only calls bva.cdl on the button and leaves bvg and j2b unchanged.
        /// Otherwise the previous j2b drops to state 0 and the new button rises to state 1. Blocks
        /// 1, 4 and jgb read j2b.Text, so they need a non-null button; with null, the exception is
        /// caught and logged. An unlisted block returns before bvg is stored, although j2b has
        /// already changed.
        /// </summary>
        private void SelectBlock(oKb block, xmB button = null)
        {
            try
            {
                if (!bhk.Pq.Ao.BfD)
                {
                    if (button != null)
                    {
                        bva.cdl(button, false);
                    }
                    return;
                }

                if (j2b != null)
                {
                    j2b.S1 = (xmB.ZoA)0;
                }

                j2b = button;

                if (button != null)
                {
                    button.S1 = (xmB.ZoA)1;
                }

                if (block == oKb.Vob)
                {
                    bxh.Enabled = true;
                }
                else
                {
                    switch (block)
                    {
                        case (oKb)1:
                            em.Text = Module1.yb<string>(3176873005u) + j2b.Text + Module1.xk<string>(594621046u);
                            break;
                        case (oKb)2:
                        case oKb.vvb:
                            em.Text = Module1.ya<string>(360487518u);
                            break;
                        case (oKb)4:
                            em.Text = Module1.ya<string>(1140956566u) + j2b.Text + Module1.ya<string>(4069705106u);
                            break;
                        case oKb.jgb:
                            em.Text = Module1.xu<string>(1624284078u) + j2b.Text + Module1.yb<string>(561858392u);
                            break;
                        default:
                            return;
                    }
                    bxh.Enabled = false;
                }
                // This must run before bvg is overwritten, because it detects leaving block 2 by
                // comparing the old bvg with the new block. It applies only in mode 0 when Pf.wh
                // is true.
                if (Pf.wh && (int)bhk.j1.GgD.Ao.exx == 0 && (int)bvg == 2 && (int)block != 2)
                {
                    AG.b3C();
                }
                bvg = block;
                // Invalidated after bvg is stored, so any repaint it triggers sees the new block.
                iPb.Invalidate();
            }
            catch (Exception ex)
            {
                GB.Error(ex, Module1.xk<string>(3567483876u));
            }
        }

        /// <summary>
        /// Called when a manual value is edited, so no button stays marked as selected for values
        /// it no longer matches.
        /// </summary>
        private void ClearSelectedButton()
        {
            if (j2b == null)
            {
                return;
            }
            j2b.S1 = (xmB.ZoA)0;
            j2b = null;
        }

        /// <summary>
        /// Marshals to the UI thread, stamps bve for the expiry check in UpdateGui and enables the
        /// four plan buttons that ResetFlightPlan disables. Without force, an existing c2.eld is
        /// kept. The route is passed to teb only when BfD is on.
        /// </summary>
        private void RefreshFlightPlan(bool force)
        {
            if (InvokeRequired)
            {
                Action<bool> action = RefreshFlightPlan;
                BeginInvoke(action, force);
                return;
            }

            bve = DateTime.Now;
            WI.Enabled = true;
            JzD.Enabled = true;
            pN.Enabled = true;
            p1.Enabled = true;

            if (!force && c2.eld != null)
            {
                return;
            }

            c2.eld = bhk.j1.eAe;

            if (!bhk.Pq.Ao.BfD)
            {
                return;
            }

            var route = bhk.j1.eAe.B0C((bj.dnc)1);
            teb(route, false);
        }

        /// <summary>
        /// The reverse of RefreshFlightPlan: it clears c2.eld, passes fixed text to c2.f1D and
        /// disables the same four buttons.
        /// </summary>
        private void ResetFlightPlan()
        {
            c2.eld = null;
            c2.f1D(Module1.xu<string>(3008787693u));
            WI.Enabled = false;
            JzD.Enabled = false;
            pN.Enabled = false;
            p1.Enabled = false;
        }

        private void ReloadFlightPlan_Click(object sender, EventArgs e)
        {
            var route = bhk.j1.eAe.B0C((bj.dnc)1);
            teb(route, false);
            bvv.PerformClick();
            bva.cdl((xmB)sender, false);
        }

        private void FlightPlanInput_Changed(object sender, EventArgs e)
        {
            var route = bhk.j1.eAe.B0C((bj.dnc)1);
            // jZd is enabled only when both the route and RIb.Text are non-empty.
            if (string.IsNullOrEmpty(route) || string.IsNullOrEmpty(RIb.Text))
            {
                jZd.Enabled = false;
            }
            else
            {
                jZd.Enabled = true;
            }
        }

        private void SendFlightPlan_Click(object sender, EventArgs e)
        {
            // lc is set before the route is read and sent with RIb.Text through bAA. Afterwards
            // the cZ tab button is clicked.
            bhk.j1.eAe.lc = Module1.yb<string>(3285664904u);
            var route = bhk.j1.eAe.B0C((bj.dnc)1);
            bAA(RIb.Text, route);
            cZ.PerformClick();
            bva.cdl(jZd, false);
        }

        #region Presets
        /// <summary>
        /// Rebuilds the grid V4 from bhk.fUb.MOB, starting at the page offset HLC. Existing
        /// controls and styles are cleared first, so a null MOB leaves an empty grid.
        /// </summary>
        private void PopulatePresetButtons()
        {
            V4.Controls.Clear();
            V4.ColumnStyles.Clear();
            V4.RowStyles.Clear();

            if (bhk.fUb.MOB == null)
            {
                return;
            }

            // Removal works on this copied list, so the foreach over the original collection is
            // not modified while it runs.
            var presets = bhk.fUb.MOB.ToArray().ToList();

            // When BfD is on, mode is 1, or Pf is an AQD, presets whose Hd has no entry in Pf.ert
            // are dropped. This is what lets PresetButton_Click index Pf.ert in mode 1.
            if (bhk.Pq.Ao.BfD || (int)bhk.j1.GgD.Ao.exx == 1 || Pf is AQD)
            {
                foreach (A7A preset in bhk.fUb.MOB)
                {
                    if (!Pf.ert.ContainsKey(preset.Hd))
                    {
                        presets.Remove(preset);
                    }
                }
            }

            // Only the presets from HLC onward set the grid shape. For example, 3 remaining
            // presets give 2 columns.
            var remainingPresets = presets.Count - HLC;
            int columnCount;
            if (remainingPresets <= 3)
            {
                columnCount = 2;
            }
            else if (remainingPresets <= Module1.ya<int>(2963454243u))
            {
                columnCount = Module1.yb<int>(813469500u);
            }
            else if (remainingPresets <= Module1.ya<int>(2084033837u))
            {
                columnCount = Module1.xk<int>(2327969848u);
            }
            else
            {
                columnCount = Module1.xk<int>(2832161465u);
            }

            V4.ColumnCount = columnCount;
            // At most cKD presets fill one page. For example, 3 remaining presets in 2 columns
            // give ceil(3/2) = 2 rows, each 65/2 = 32.5 percent high, with 35 percent reserved for
            // navigation.
            var rowCount = (int)Math.Ceiling((double)Math.Min(remainingPresets, cKD) / columnCount);
            V4.RowCount = rowCount;

            var presetIndex = HLC;
            for (var row = 0; row < rowCount; row++)
            {
                V4.RowStyles.Add(new RowStyle(
                    SizeType.Percent, (100 - 35F) / rowCount));
                for (var col = 0; col < columnCount; col++)
                {
                    // Stops the row early once the last preset is placed, leaving the rest of the
                    // cells empty.
                    if (presetIndex == presets.Count)
                    {
                        break;
                    }

                    var preset = presets[presetIndex];

                    var presetButton = new xmB()
                    {
                        Name = preset.mB,
                        Text = preset.mB,
                        TextAlign = (ContentAlignment)Module1.xk<int>(397100021u),
                        Image = new Bitmap(preset.g6),
                        ImageAlign = ContentAlignment.TopCenter,
                        Q6 = false,
                        Tag = preset,
                        Size = new Size(98, 75),
                        ffj = 9.75f,
                        Margin = new Padding(3),
                        ffk = 11F,
                    };
                    presetButton.Click += PresetButton_Click;
                    if (row == 0)
                    {
                        V4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columnCount));
                    }
                    V4.Controls.Add(presetButton, col, row);
                    presetIndex++;
                }
            }

            // The navigation row is added only when the whole filtered list exceeds one page. Page
            // up is enabled when HLC > 0 and page down when more than cKD presets remain. For
            // example, 20 presets with cKD 8 and HLC 8 leave 12 remaining, so both are enabled.
            if (presets.Count <= cKD)
            {
                return;
            }

            V4.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            var pageUpBtn = new xmB()
            {
                Text = Module1.ya<string>(247864937u),
                Size = new Size(98, 29),
                ffj = 13.5F,
                Margin = new Padding(4),
                ffk = 11f,
                Enabled = HLC > 0,
            };
            pageUpBtn.Click += PresetPageUp_Click;
            V4.Controls.Add(pageUpBtn, 0, rowCount);

            V4.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            var pageDownBtn = new xmB()
            {
                Text = Module1.yb<string>(2990849083u),
                Size = new Size(68, 65),
                ffj = 19.5F,
                Margin = new Padding(2),
                ffk = 11f,
                Enabled = remainingPresets > cKD,
            };
            pageDownBtn.Click += PresetPageDown_Click;
            V4.Controls.Add(pageDownBtn, columnCount - 1, rowCount);
        }

        /// <summary>
        /// The block is selected before the plan is built. In mode 1, a plan is built from Pf.ert
        /// for this preset and passed to Hab.ItC with TEA only if AG.yYb accepts it. In any other
        /// mode, the advanced-mode prompt is shown and the preset id goes to Pf.zGA.
        /// </summary>
        private void PresetButton_Click(object sender, EventArgs e)
        {
            var button = (xmB)sender;
            var preset = (A7A)button.Tag;

            SelectBlock((oKb)1, button);

            if ((int)bhk.j1.GgD.Ao.exx == 1)
            {
                var flightPlan = new bj();
                flightPlan.DmC(Pf.ert[preset.Hd], DateTime.Now);

                if (AG.yYb(flightPlan))
                {
                    Hab.ItC(flightPlan, TEA);
                }
            }
            else
            {
                PromptDisableAdvancedMode();
                Pf.zGA(preset.Hd);
            }
        }

        private void PresetPageUp_Click(object sender, EventArgs e)
        {
            // Clamped at 0. Page down has no upper clamp, but its button is enabled only while
            // more than cKD presets remain.
            HLC = Math.Max(HLC - cKD, 0);
            PopulatePresetButtons();
            bva.cdl((xmB)sender, false);
        }

        private void PresetPageDown_Click(object sender, EventArgs e)
        {
            HLC += cKD;
            PopulatePresetButtons();
            bva.cdl((xmB)sender, false);
        }
        #endregion

        #region Settings

        private void ShowManualValues()
        {
            xp.Text = iRd.cgg(bhk.Pq.Ao.mW.lYb, 0, false, 1);
            bxp.Text = iRd.BuC(bhk.Pq.Ao.mW.H6A, 0, false);
        }

        /// <summary>
        /// Each value button pairs a grid button with one stored value set, and both go to
        /// ApplyValueInput.
        /// </summary>
        private void ValueButton1_Click(object sender, EventArgs e)
        {
            ApplyValueInput(h6, bhk.Pq.Ao.yLA);
        }

        private void ValueButton2_Click(object sender, EventArgs e)
        {
            ApplyValueInput(bxb, bhk.Pq.Ao.Gjb);
        }

        private void ValueButton3_Click(object sender, EventArgs e)
        {
            ApplyValueInput(B2c, bhk.Pq.Ao.f5);
        }

        private void ValueButton4_Click(object sender, EventArgs e)
        {
            ApplyValueInput(SY, bhk.Pq.Ao.dsC);
        }

        private void ValueButton5_Click(object sender, EventArgs e)
        {
            ApplyValueInput(DUb, bhk.Pq.Ao.iyC);
        }

        private void ValueButton6_Click(object sender, EventArgs e)
        {
            ApplyValueInput(A6C, bhk.Pq.Ao.drB);
        }

        /// <summary>
        /// The stored value changes, and the selection is cleared, only when the parsed value
        /// differs from the stored one.
        /// </summary>
        private void ManualFirstValue_Changed(object sender, EventArgs e)
        {
            var result = (int)iRd.cgh(xp.Text);
            if (result == bhk.Pq.Ao.mW.lYb)
            {
                return;
            }

            bhk.Pq.Ao.mW.lYb = result;
            ClearSelectedButton();
        }

        private void ManualSecondValue_Changed(object sender, EventArgs e)
        {
            var result = (int)iRd.yH(bxp.Text);
            if (result == bhk.Pq.Ao.mW.H6A)
            {
                return;
            }

            bhk.Pq.Ao.mW.H6A = result;
            ClearSelectedButton();
        }

        private void ManualValueButton_Click(object sender, EventArgs e)
        {
            ApplyValueInput(bxo, bhk.Pq.Ao.mW);
        }
        #endregion

        /// <summary>
        /// Selects block vvb, then builds a plan from the current route at time imC. Zero in either
        /// value is raised to 1 before use. Mode 0 sends the plan through AG.YnA, and mode 1
        /// through Hab.ItC after AG.yYb accepts it. Any other mode builds nothing after the
        /// selection.
        /// </summary>
        private void ApplyValueInput(xmB button, sf values)
        {
            GB.Debug(Module1.yb<string>(3148443886u), values.lYb, values.H6A);

            PromptDisableAdvancedMode();
            SelectBlock(oKb.vvb, button);

            if (values.lYb == 0)
            {
                values.lYb = 1;
            }
            if (values.H6A == 0)
            {
                values.H6A = 1;
            }

            var route = bhk.j1.eAe.B0C((bj.dnc)1);
            var flightPlan = new bj();
            flightPlan.DmC(route, imC);

            // Converts lYb back by the factor UpdateGui applies to distances. For example, lYb
            // 3000 with a factor of 2 gives t2 = 1500, which is then compared with H6A.
            var t2 = (int)Math.Round(values.lYb / iRd.b6B);
            iRc leg;
            FDb marker;
            var mode = bhk.j1.GgD.Ao.exx;
            if ((int)mode == 0)
            {
                // When the two values match, the branch adds a single leg from
                // flightPlan.HDd(), and adds no marker.
                if (t2 == values.H6A)
                {
                    flightPlan.kS.Clear();
                    leg = flightPlan.HDd();
                    leg.Go.Li = values.H6A;
                    leg.bL.Bn = TEA - Module1.xc<double>(838518623u);
                    leg.NPB.Li = Module1.yb<double>(69057099u);
                }
                else
                {
                    // Two legs: the first runs from just below TEA, and the second starts at TEA +
                    // lYb. The marker's ECB matches the second leg's start, and kRb lies a fixed
                    // offset beyond it.
                    flightPlan.kS.Clear();
                    leg = flightPlan.HDd();
                    leg.Go.Li = Math.Max(values.H6A, Module1.xu<int>(4200684340u));
                    leg.bL.Bn = TEA - Module1.xk<double>(3399873265u);
                    leg.NPB.Bn = Module1.xk<int>(3358774622u) + values.lYb;

                    var nextLeg = new iRc();
                    nextLeg.Go.Li = Module1.xu<double>(3975048412u);
                    nextLeg.bL.Bn = TEA + values.lYb;
                    nextLeg.NPB.Li = Module1.ya<double>(1974482591u);
                    flightPlan.kS.Add(nextLeg);
                    flightPlan.Had.Clear();

                    marker = new FDb();
                    kGe.HSA(marker);
                    marker.ECB.Bn = TEA + values.lYb;
                    marker.kRb.Bn = marker.ECB.Bn + Module1.xk<double>(3832920579u);
                    marker.qIA = Module1.xk<int>(710821253u);
                    marker.DGc = Module1.yb<string>(3367149753u);
                    marker.xe = Module1.ya<string>(142675916u);
                    flightPlan.Had.Add(marker);
                }
                flightPlan.lc = Module1.xk<string>(4271753606u);

                AG.YnA(flightPlan, true, false);
            }
            else if ((int)mode == 1)
            {
                // If AG.yYb rejects the plan, nothing is sent, although the block has already been
                // selected.
                if (!AG.yYb(flightPlan))
                {
                    return;
                }
                AG.xHb(flightPlan, TEA);
                flightPlan.kS.Clear();
                // One leg from TEA spanning lYb, plus a marker from TEA + lYb to a fixed offset
                // beyond it.
                leg = flightPlan.HDd();
                leg.Go.Li = values.H6A;
                leg.bL.Bn = TEA;
                leg.NPB.Bn = values.lYb;
                flightPlan.Had.Clear();

                marker = new FDb();
                kGe.HSA(marker);
                marker.ECB.Bn = TEA + values.lYb;
                marker.kRb.Bn = TEA + values.lYb + Module1.xu<double>(1245622108u);
                marker.qIA = Module1.yb<int>(442603519u);
                marker.DGc = Module1.xk<string>(1825503933u);
                marker.xe = Module1.ya<string>(142675916u);
                flightPlan.Had.Add(marker);
                Hab.ItC(flightPlan, TEA);
            }
        }

        /// <summary>
        /// Does nothing unless eyu is set. Otherwise it shows a prompt whose result goes to
        /// AdvancedModePrompt_Closed.
        /// </summary>
        private void PromptDisableAdvancedMode()
        {
            if (!bhk.Pq.Ao.eyu)
            {
                return;
            }

            buz.ajs(this, Module1.yb<string>(2029528361u) + Environment.NewLine + Environment.NewLine + Module1.xc<string>(4011527605u),
                Module1.xu<string>(2022266147u), (nw)Module1.yb<int>(1383983031u),
                (CgD)1,
                AdvancedModePrompt_Closed);
        }

        private void AdvancedModePrompt_Closed(nt result)
        {
            // One specific result leaves advanced mode on. Any other result disables it.
            if ((int)result.VBA == Module1.xc<int>(4053253428u))
            {
                return;
            }

            DisableAdvancedMode();
        }

        /// <summary>
        /// For an AQD source the change goes through XW(false), otherwise eyu is cleared directly.
        /// In both cases bhk.j1.arB() runs afterwards.
        /// </summary>
        private void DisableAdvancedMode()
        {
            if (Pf is AQD)
            {
                XW(false);
            }
            else
            {
                bhk.Pq.Ao.eyu = false;
            }

            bhk.j1.arB();
        }

        /// <summary>
        /// The checkbox and r8A follow eyu. zR is enabled and shows K2A only when K2A is positive;
        /// otherwise it is disabled and shows fixed text.
        /// </summary>
        private void UpdateVnavControls()
        {
            if (bhk.Pq.Ao.eyu)
            {
                IdC.Checked = true;
                r8A.Enabled = true;
            }
            else
            {
                IdC.Checked = false;
                r8A.Enabled = false;
            }

            zzA.Text = iRd.IK(bhk.Pq.Ao.IEe, 0, false);
            f9D.Text = iRd.aaC(bhk.Pq.Ao.eyv, 0, false);

            if (bhk.Pq.Ao.K2A > 0)
            {
                z4B.Checked = true;
                zR.Enabled = true;
                zR.Text = iRd.cgg(bhk.Pq.Ao.K2A, 0, false, 1);
                return;
            }

            z4B.Checked = false;
            zR.Enabled = false;
            zR.Text = Module1.xu<string>(722143652u);
        }

        /// <summary>
        /// Needs a non-empty route. nhb stays disabled until UpdateRouteStatus sees AG.iTC reach
        /// AG.d9d. Progress is shown before AG.E9 starts the run.
        /// </summary>
        private void StartRoute_Click(object sender, EventArgs e)
        {
            var route = bhk.j1.eAe.B0C((bj.dnc)Module1.yb<int>(1383983031u));
            if (string.IsNullOrEmpty(route))
            {
                return;
            }

            nhb.Enabled = false;
            UpdateRouteStatus(false);
            if (bhk.Pq.Ao.eyu)
            {
                if (bhk.Pq.Ao.IEe > 0)
                    Esd.Text = Module1.xu<string>(805606267u);
                if (bhk.Pq.Ao.eyv > 0)
                    hsc.Text = Module1.ya<string>(3096108406u);
            }
            AG.E9((pX.DBD)1);
            SelectBlock((oKb)Module1.xu<int>(997787726u), null);
            bva.cdl(nhb, false);
        }

        private void ContinueRoute_Click(object sender, EventArgs e)
        {
            var route = bhk.j1.eAe.B0C((bj.dnc)0);
            if (string.IsNullOrEmpty(route))
            {
                return;
            }

            // GVA is passed to Bhc only while AG.g5C is false.
            if (!AG.g5C)
            {
                hZ.Bhc(GVA);
            }

            AG.xYB();
            SelectBlock((oKb)2, null);
            bva.cdl(HLB, false);
        }

        /// <summary>
        /// Marshals to the UI thread, hands the route to teb and then clicks the bvv tab button.
        /// </summary>
        private void SetFlightPlan(string route)
        {
            if (InvokeRequired)
            {
                Action<string> action = SetFlightPlan;
                BeginInvoke(action, route);
                return;
            }
            teb(route, false);
            bvv.PerformClick();
        }

        /// <summary>
        /// Marshals to the UI thread. A failure shows error text in state 3. Completion needs d9d
        /// &gt; 0 and iTC == d9d; it clears g5C, re-enables nhb and passes GVA to Bhc. Any other
        /// case shows progress, for example iTC 3 and d9d 10 go into the format, while 10 of 10
        /// takes the completion branch.
        /// </summary>
        private void UpdateRouteStatus(bool failed)
        {
            if (InvokeRequired)
            {
                Action<bool> action = UpdateRouteStatus;
                BeginInvoke(action, failed);
                return;
            }

            if (failed)
            {
                GVA.Text = Module1.xc<string>(2005911400u);
                GVA.S1 = (GwB.HsD)3;
                hZ.CaB(GVA);
                return;
            }

            if (AG.d9d > 0 && AG.iTC == AG.d9d)
            {
                AG.g5C = false;
                nhb.Enabled = true;
                hZ.Bhc(GVA);
                return;
            }

            GVA.Text = Module1.xk<string>(4052998390u);
            // d9d of 0 gets a fixed suffix instead of a count, so a run with nothing to count
            // never reaches the completion branch.
            if (AG.d9d == 0)
                GVA.Text += Module1.ya<string>(3126737745u);
            else
                GVA.Text += string.Format(Module1.xc<string>(295195u), AG.iTC, AG.d9d);
            GVA.S1 = (GwB.HsD)0;
            hZ.CaB(GVA);
        }
        #endregion
    }
}
