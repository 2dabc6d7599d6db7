/*
 * Searches several collections of points for names that start with the typed text, ignoring case,
 * and lists up to 50 matches sorted by display name. From the selected match it either hands
 * coordinates to runTime.NAb or passes the point to subscribers of CBe. OnSearchClick picks the
 * source from whichever radio button is checked: the three airport lists behind the ICAO, IATA and
 * FAA boxes, the significant points, or the groups passed one at a time to SearchGroup, which
 * keeps points of one exact runtime type. Results are wrapped in SearchResult so the list can show
 * and order them. OnResultSelectionChanged enables the two action buttons according to the wrapped
 * item's type.
 */
namespace BrileNor.FlightControl.Ui
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BrileNor.FlightControl.Framework;
    using Atc_and_Tools.Airspace;
    using Atc_and_Tools.Data_Contracts;
    using Atc_and_Tools.SIDs_and_STARS;
    using Brarenia.LoopsAndGroups;

    internal partial class Neb : ESc
    {
        /// <summary>
        /// Read and written only through zzb; while false, OnResultSelectionChanged keeps
        /// showTextButton disabled even for a DP result.
        /// </summary>
        private bool textViewEnabled;

        /// <summary>
        /// Raised only by OnShowTextClick with the selected DP; the null-conditional call means
        /// having no subscriber is allowed.
        /// </summary>
        public event A1 CBe;

        public bool zzb
        {
            get { return this.textViewEnabled; }
            set { this.textViewEnabled = value; }
        }

        /// <summary>
        /// These fields take instances from static members once, at construction; the searches read
        /// their collections again on every click, so changes made between searches are seen.
        /// </summary>
        private readonly RunTime runTime = RunTime.efs;
        private readonly CoreData coreData = CoreData.ekr;
        private readonly CoreWaypointDbase waypointDatabase = CoreWaypointDbase.eko;
        private readonly AdFixDbase airportFixDatabase = AdFixDbase.ekp;
        private readonly global::LanreTecLibrary.FormHandler formHandler = global::LanreTecLibrary.FormHandler.ehn;

        public Neb()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Checks the radio that OnSearchClick maps to the EffectiveFix type.
        /// </summary>
        public void dUC()
        {
            this.effectiveFixRadio.Checked = true;
        }

        /// <summary>
        /// Only Escape is acted on: it calls JSA and marks the key handled, so other keys pass
        /// through untouched.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
            {
                return;
            }

            this.JSA();

            e.Handled = true;
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            // The previous selection is discarded below, so both action buttons stay disabled
            // until a new row is selected.
            this.showOnRadarButton.Enabled = false;
            this.showTextButton.Enabled = false;

            this.resultList.fgb = 0;
            this.resultList.BzA();
            this.selectedFixLabel.Text = string.Empty;

            // The text is lowered once and each candidate name is lowered as well, which makes
            // matching a case-insensitive prefix test; an empty box matches every name, up to the
            // cap.
            string strSearch = this.searchTextBox.Text.ToLower();
            var list = new List<SearchResult>();

            // Becomes true once 50 results are collected; it stops further collecting and later
            // triggers the information message.
            bool flag = false;

            if (this.airportRadio.Checked)
            {
                // At least one coding standard must be checked; otherwise the search ends with a
                // warning, leaving the list already cleared.
                if (!this.icaoCheckBox.Checked &&
                    !this.iataCheckBox.Checked &&
                    !this.faaCheckBox.Checked)
                {
                    this.formHandler.EXA(this, "None airport coding standard has been checked!", "Warning", MessageBoxButtons.OK,
                         MessageBoxIcon.Exclamation, null);

                    return;
                }

                // Each checked ICAO, IATA and FAA source whose list is not null is searched in
                // turn, and later sources are skipped once the cap has been reached.
                if (this.icaoCheckBox.Checked && this.coreData.u4b != null)// ICAO
                {
                    foreach (q7A s in this.coreData.u4b)
                    {
                        if (s.MhB.ToLower().StartsWith(strSearch))
                        {
                            list.Add(new SearchResult(s));

                            // Example: if the ICAO list alone yields 50 matches, flag is set here
                            // and the IATA and FAA blocks are skipped by their !flag test.
                            if (list.Count == 50)
                            {
                                flag = true;

                                break;
                            }
                        }
                    }
                }
                if (!flag && this.iataCheckBox.Checked && this.waypointDatabase.u4b != null)// IATA
                {
                    foreach (q7A s in this.waypointDatabase.u4b)
                    {
                        if (s.MhB.ToLower().StartsWith(strSearch))
                        {
                            list.Add(new SearchResult(s));

                            if (list.Count == 50)
                            {
                                flag = true;

                                break;
                            }
                        }
                    }
                }
                if (!flag && this.faaCheckBox.Checked && this.airportFixDatabase.u4b != null)// faa
                {
                    foreach (q7A s in this.airportFixDatabase.u4b)
                    {
                        if (s.MhB.ToLower().StartsWith(strSearch))
                        {
                            list.Add(new SearchResult(s));

                            if (list.Count == 50)
                            {
                                flag = true;

                                break;
                            }
                        }
                    }
                }
            }
            else if (this.significantPointRadio.Checked)
            {
                // Significant points are matched on jg rather than MhB.
                foreach (SignificantPoint s in this.runTime.VJb.eP.Oab)
                {
                    if (s.jg.ToLower().StartsWith(strSearch))
                    {
                        list.Add(new SearchResult(s));

                        if (list.Count == 50)
                        {
                            flag = true;

                            break;
                        }
                    }
                }
            }
            else
            {
                // For designated points, at least one of the waypoint and airway boxes must be
                // checked, or nothing could pass the filter.
                if (this.designatedPointRadio.Checked && !this.waypointCheckBox.Checked && !this.airwayFixCheckBox.Checked)
                {
                    this.formHandler.EXA(this, "No value to search for a fix!", "Warning", MessageBoxButtons.OK,
                         MessageBoxIcon.Exclamation, null);

                    return;
                }

                // Test order matters: networkFixRadio wins if checked, and designatedPointRadio
                // shares EffectiveFix with effectiveFixRadio.
                Type fixType;

                if (this.networkFixRadio.Checked)
                {
                    fixType = typeof(NetworkFix);
                }
                else if (this.sectorPointRadio.Checked)
                {
                    fixType = typeof(SectorPoint);
                }
                else if (this.sidStarPointRadio.Checked)
                {
                    fixType = typeof(SidStarEntryExitPoint);
                }
                else if (this.effectiveFixRadio.Checked || this.designatedPointRadio.Checked)
                {
                    fixType = typeof(EffectiveFix);
                }
                else if (this.firBoundaryRadio.Checked)
                {
                    fixType = typeof(FirBoundaryPoint);
                }
                else
                {
                    // Reached only when none of the radios tested in this branch is checked.
                    throw new InvalidOperationException(); // unexpected.
                }

                // Created only for designated-point searches, where SearchGroup uses it to skip
                // details already added through another point; otherwise it stays null and is not
                // read.
                List<DesignatedPointDetail> foundDetails = null;
                // With both boxes checked this stays Nothing, which SearchGroup treats as
                // accepting every detail type; a single box narrows the search to that type plus
                // Regular.
                var pointType = DesignatedPointType.Nothing;

                if (this.designatedPointRadio.Checked)
                {
                    foundDetails = new List<DesignatedPointDetail>();

                    if (this.waypointCheckBox.Checked && !this.airwayFixCheckBox.Checked)
                    {
                        pointType = DesignatedPointType.Waypoint;
                    }
                    else
                    {
                        if (!this.waypointCheckBox.Checked && this.airwayFixCheckBox.Checked)
                        {
                            pointType = DesignatedPointType.AirwayFix;
                        }
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // The lambda calls SearchGroup for each group PMb passes in; the list, details and
                // flag are locals passed by ref, so every call appends to the same results and
                // sees the count reached so far.
                this.runTime.mgB.Ie.PMb(
                    (group) => this.SearchGroup(group, fixType, strSearch, pointType, ref list, ref foundDetails, ref flag));

                Cursor.Current = Cursors.Default;
            }

            if (list.Count > 0)
            {
                // Sorting goes through SearchResult.CompareTo, so matches from different sources
                // are interleaved by display name.
                list.Sort();

                if (flag)
                {
                    this.formHandler.EXA(this, "More than 50 fixes have been found and therefore the result has been" +
                        " limited to 50 entities!", "Information", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, null);
                }

                this.resultList.rY(list.ToArray());
                this.resultList.fgb = 0;
            }
            else
            {
                // With no matches the list gets a plain string, which OnResultSelectionChanged
                // treats as nothing to act on.
                this.resultList.hSD("Nothing found!");
            }
        }

        /// <summary>
        /// Appends matches from one group's ROA to results until 50 are held. In designated-point
        /// mode the FmA details of each EffectiveFix are matched on jg and filtered by pointType;
        /// otherwise the point itself is matched on the name yub.b2C returns.
        /// </summary>
        private void SearchGroup(IkB group, Type fixType, string search, DesignatedPointType pointType, ref List<SearchResult> results,
            ref List<DesignatedPointDetail> foundDetails, ref bool limited)
        {
            // Once 50 are held, each later group only sets limited and is not scanned.
            if (results.Count >= 50)
            {
                limited = true;
            }
            else
            {
                foreach (DP point in group.ROA)
                {
                    // Exact type comparison: a point whose type merely derives from fixType is
                    // skipped.
                    if (point.GetType() != fixType)
                    {
                        continue;
                    }

                    // The cast below holds because OnSearchClick sets fixType to EffectiveFix
                    // whenever designatedPointRadio is checked.
                    if (this.designatedPointRadio.Checked)
                    {
                        var fix = (EffectiveFix)point;

                        if (fix.FmA != null)
                        {
                            foreach (DesignatedPointDetail detail in fix.FmA)
                            {
                                // Contains uses Equals, so a detail reachable from two points is
                                // listed once.
                                if (foundDetails.Contains(detail))
                                {
                                    continue;
                                }

                                // Example: with pointType Waypoint, Regular and Waypoint details
                                // pass and an AirwayFix detail is skipped; with Nothing, every
                                // detail passes.
                                if (pointType != DesignatedPointType.Nothing &&
                                    detail.eJ != DesignatedPointType.Regular &&
                                    detail.eJ != pointType)
                                {
                                    continue;
                                }

                                if (detail.jg.ToLower().StartsWith(search))
                                {
                                    results.Add(new SearchResult(detail));
                                    foundDetails.Add(detail);

                                    if (results.Count >= 50)
                                    {
                                        limited = true;
                                        // return rather than break, because both the detail loop
                                        // and the point loop must stop.
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        string name = yub.b2C(point);

                        if (name.ToLower().StartsWith(search))
                        {
                            results.Add(new SearchResult(point));

                            if (results.Count >= 50)
                            {
                                limited = true;
                                // Here break is enough, as there is only the loop over ROA to
                                // leave.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the waypoint and airway boxes only for designated points and the three coding
        /// boxes only for airports; checked states are left as they are, so a disabled box keeps
        /// its value.
        /// </summary>
        private void OnSearchTypeChanged(object sender, EventArgs e)// check radiobuttons
        {
            if (this.designatedPointRadio.Checked)
            {
                this.waypointCheckBox.Enabled = true;
                this.airwayFixCheckBox.Enabled = true;
            }
            else
            {
                this.waypointCheckBox.Enabled = false;
                this.airwayFixCheckBox.Enabled = false;
            }

            if (this.airportRadio.Checked)
            {
                this.icaoCheckBox.Enabled = true;
                this.iataCheckBox.Enabled = true;
                this.faaCheckBox.Enabled = true;
            }
            else
            {
                this.icaoCheckBox.Enabled = false;
                this.iataCheckBox.Enabled = false;
                this.faaCheckBox.Enabled = false;
            }
        }

        // row selection
        private void OnResultSelectionChanged(object sender, EventArgs e)
        {
            // A selection is ignored when fgb is 2 or the selected object is a string, as with the
            // "Nothing found!" entry.
            if (this.resultList.fgb == 2 || this.resultList.joA is string)
            {
                this.showOnRadarButton.Enabled = false;
                this.showTextButton.Enabled = false;
            }
            else
            {
                string caption = string.Empty;
                var result = (SearchResult)this.resultList.joA;

                // DesignatedPointDetail and q7A are tested before DP, so an item matching an
                // earlier case never reaches the DP case; only DP results can enable the text
                // button, and then only when zzb is true and the point is not a FirBoundaryPoint.
                switch (result.Item)
                {
                    case DesignatedPointDetail dpd:
                        caption = cTd.oX(dpd);
                        this.showTextButton.Enabled = false;
                        break;

                    case q7A q7A:
                        caption = cTd.iPC(q7A);
                        this.showTextButton.Enabled = false;
                        break;

                    case DP dp:
                        caption = cTd.Yw(dp);
                        this.showTextButton.Enabled = this.zzb && !(dp is FirBoundaryPoint);
                        break;
                }

                this.selectedFixLabel.Text = string.Format(BID.JAb, caption);

                this.showOnRadarButton.Enabled = true;
            }
        }

        //show by radar screen
        private void OnShowOnRadarClick(object sender, EventArgs e)
        {
            // Casting a null selection gives null, so this return covers the case of no selection.
            var result = (SearchResult)this.resultList.joA;

            if (result == null)
            {
                return;
            }

            switch (result.Item)
            {
                case DesignatedPointDetail dpd:
                    // For a detail, the coordinates come from hw.lvA over the haA and zD of jgc
                    // and z7A and go to adr with 20; an airport item passes its own haA and zD
                    // with 30.
                    hw.pcb center = hw.lvA(dpd.jgc.haA, dpd.jgc.zD, dpd.z7A.haA, dpd.z7A.zD);
                    this.runTime.NAb.adr(center.haA, center.zD, 20);
                    break;

                case q7A q7A:
                    this.runTime.NAb.adr(q7A.haA, q7A.zD, 30);
                    break;

                case DP dp:
                    // The PointF from ThB.cvi is passed Y first and X second.
                    System.Drawing.PointF position = ThB.cvi(dp.Lvb);
                    this.runTime.NAb.adr(position.Y, position.X, 20);
                    break;
            }

            // After the move, mBB is called with BwD.Fix and r4b with OK, whichever case ran.
            this.runTime.NAb.mBB(BwD.Fix);

            this.r4b(DialogResult.OK);
        }

        //show by text
        private void OnShowTextClick(object sender, EventArgs e)
        {
            // The cast to DP relies on showTextButton being enabled only for DP results.
            var result = (SearchResult)this.resultList.joA;
            var dp = (DP)result.Item;

            this.CBe?.Invoke(dp);
        }

        private void OnSearchTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return runs the same handler as the search button through PerformClick.
                this.searchButton.PerformClick();
            }
        }

        /// <summary>
        /// Wraps any result so the list can show and sort it; the text comes from jg, MhB or
        /// yub.b2C by item type, and any other type shows as empty.
        /// </summary>
        private class SearchResult : IComparable
        {
            private readonly object item;

            public SearchResult(object item)
            {
                this.item = item;
            }

            public object Item => this.item;

            public override string ToString()
            {
                switch (this.Item)
                {
                    case DesignatedPointDetail dpd:
                        return dpd.jg;

                    case q7A q7A:
                        return q7A.MhB;

                    case DP dp:
                        return yub.b2C(dp);
                }

                return string.Empty;
            }

            /// <summary>
            /// Orders by the same strings the list displays, using current-culture rules.
            /// </summary>
            public int CompareTo(object obj)
            {
                return string.Compare(
                    this.ToString(),
                    obj.ToString(),
                    StringComparison.CurrentCulture);
            }
        }

        /// <summary>
        /// Signature of CBe handlers, which receive the selected DP.
        /// </summary>
        public delegate void A1(DP point);
    }
}
