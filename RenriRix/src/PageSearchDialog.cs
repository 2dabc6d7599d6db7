/*
 * Finds map points, lookup elements, catalog entries or source entries whose name starts with the
 * typed text, lists up to 100 of them sorted by name, previews the selected one as HTML and can
 * centre the main map on it. The checked mode radio picks the branch in btnSearch_Click. Source
 * and catalog modes scan their lists in place, while the map modes pass a delegate to the map
 * worker that calls SearchGroup with shared lists. Every hit is wrapped in a ResultItem, so the
 * list box, the preview handler and the Go and Point handlers all switch on the payload's type.
 * The selection handler is what enables Go and Point, and the click handlers cast on the
 * assumption that it did so.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using IconResources = LocalizedResources;

internal class PageSearchDialog : FormBase
{
    /// <summary>
    /// Shared by every search branch and by SearchGroup. A search stops adding at exactly this
    /// count and sets limitReached.
    /// </summary>
    private const int MaxResults = 100;

    private System.ComponentModel.IContainer components;
    private CaptionLabel lblSearchFor;
    private SelectionListBox lbResults;
    private ActionButton btnSearch;
    private CaptionLabel lblResults;
    private Panel panelSearch;
    private FilteredTextBox txtSearchFor;
    private CaptionLabel lblHint;
    private HtmlPanel panelHTMLMarkup;
    private ActionButton btnPoint;
    private CircleRadioButton optAirport;
    private ThemedGroupBox grpObjectType;
    private OptionCheckBox chkCategories;
    private OptionCheckBox chkRecent;
    private OptionCheckBox chkPages;
    private CircleRadioButton optSources;
    private CircleRadioButton optLookupElements;
    private CircleRadioButton optLinkPages;
    private CircleRadioButton optCatalog;
    private CircleRadioButton optLookupResults;
    private CircleRadioButton optAirspaces;
    private CircleRadioButton optWarnings;
    private OptionCheckBox chkLow;
    private OptionCheckBox chkHigh;
    private ActionButton btnGo;
    private ContainerPanel panelPreview;

    /// <summary>
    /// Read only in the selection handler, where a true value lets a point result enable the Point
    /// button.
    /// </summary>
    public bool PreviewMode { get; set; }

    /// <summary>
    /// Raised only from btnPoint_Click, with the AirportBase payload of the selected result.
    /// </summary>
    public event PointChosenHandler PointChosen;

    /// <summary>
    /// Singleton instances taken when the dialog is built. settings supplies the catalog list, the
    /// map worker and the main view that Go centres.
    /// </summary>
    private AppConfig settings = AppConfig.Instance;
    private PageCatalog pageCatalog = PageCatalog.Instance;
    private RecentCatalog recentCatalog = RecentCatalog.Instance;
    private CategoryCatalog categoryCatalog = CategoryCatalog.Instance;
    private DialogService dialogs = DialogService.Instance;

    /// <summary>
    /// Wraps a result of any kind for the list box. Its display text comes from the payload's name,
    /// and that same text is its sort key.
    /// </summary>
    private class ResultItem : IComparable
    {
        private object _payload;

        public ResultItem(object aPayload)
        {
            this.Payload = aPayload;
        }
        public object Payload { get => _payload; set => _payload = value; }

        public override string ToString()
        {
            // The type checks run in this order, so a payload that matches more than one type
            // takes the name from the first branch that matches.
            if (Payload is AirportBase point)
            {
                return AirportFinder.GetDisplayName(point);
            }
            else if (Payload is ElementItem element)
            {
                return element.Name;
            }
            else if (Payload is SourceEntry entry)
            {
                return entry.Name;
            }
            // An unknown payload type gets an empty name, so it sorts first.
            return string.Empty;
        }

        public int CompareTo(object obj)
        {
            // Compares display strings with the culture-aware default string comparison.
            return ToString().CompareTo(obj.ToString());
        }
    }

    /// <summary>
    /// Signature of PointChosen. It receives the point behind the selected result.
    /// </summary>
    public delegate void PointChosenHandler(AirportBase point);

    public PageSearchDialog()
    {
        InitializeComponent();

        // The designer sets the preview to SystemColors.Window, so this line must run after
        // InitializeComponent to make it black.
        this.panelHTMLMarkup.BackColor = Color.Black;
    }

    /// <summary>
    /// Selects the lookup results mode. This also refreshes the dependent check boxes through the
    /// shared handler.
    /// </summary>
    public void RestoreSectionRadio()
    {
        this.optLookupResults.Checked = true;
    }

    private void PageSearchDialog_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape is handled here and marked handled so it goes no further.
        if (e.KeyCode == Keys.Escape)
        {
            Cancel();
            e.Handled = true;
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        // Go and Point are disabled and the list and preview are cleared first. An early return
        // from the object-type checks therefore leaves no stale selection to act on.
        btnGo.Enabled = false;
        btnPoint.Enabled = false;

        lbResults.Items.Clear();
        panelHTMLMarkup.Text = string.Empty;

        // Names are lowercased before comparing, so the prefix match ignores case. An empty prefix
        // matches every name, up to the cap.
        string prefix = txtSearchFor.Text.ToLower();

        // Filled by whichever branch runs. In the map modes it is also filled from inside the
        // worker delegate through SearchGroup.
        List<ResultItem> results = new List<ResultItem>();

        bool limitReached = false;
        if (optSources.Checked)
        {
            // With no source box checked the user gets a message and the search ends, leaving the
            // list already cleared.
            if (!chkPages.Checked && !chkRecent.Checked && !chkCategories.Checked)
            {
                dialogs.ShowMessageTitleFirst(this, "Object Type", "Please select an object type to find.", MessageIcon.Information, MessageButtons.OK, null);
                return;
            }

            // Every checked catalog with a non-null list is searched until the cap is reached.
            // Pages come before recent, and recent before
            // categories.
            if (chkPages.Checked && pageCatalog.Entries != null)
            {
                foreach (SourceEntry entry in pageCatalog.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(prefix))
                    {
                        results.Add(new ResultItem(entry));
                        // Adding stops at exactly MaxResults. The flag only means the cap was hit,
                        // not that more matches exist.
                        if (results.Count == MaxResults)
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
            // The !limitReached test skips later catalogs once the cap is hit. For example, 100
            // page matches means the recent and category lists are never scanned.
            if (!limitReached && chkRecent.Checked && recentCatalog.Entries != null)
            {
                foreach (SourceEntry entry in recentCatalog.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(prefix))
                    {
                        results.Add(new ResultItem(entry));
                        if (results.Count == MaxResults)
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
            if (!limitReached && chkCategories.Checked && categoryCatalog.Entries != null)
            {
                foreach (SourceEntry entry in categoryCatalog.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(prefix))
                    {
                        results.Add(new ResultItem(entry));
                        if (results.Count == MaxResults)
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
        }
        else if (optCatalog.Checked)
        {
            // Catalog mode ignores every check box and scans settings.Options.Catalog.Entries
            // alone.
            foreach (CatalogEntry entry in settings.Options.Catalog.Entries)
            {
                if (entry.Name.ToLower().StartsWith(prefix))
                {
                    results.Add(new ResultItem(entry));
                    if (results.Count == MaxResults)
                    {
                        limitReached = true;
                        break;
                    }
                }
            }
        }
        else
        {
            // Only element mode consults the High and Low boxes. The other map modes ignore them.
            if (optLookupElements.Checked && !chkHigh.Checked && !chkLow.Checked)
            {
                dialogs.ShowMessageTitleFirst(this, "Object Type", "Please select an object type to find.", MessageIcon.Information, MessageButtons.OK, null);
                return;
            }

            // SearchGroup compares this type with each object's exact runtime type. Element mode
            // searches LookupResult objects and then the elements they hold.
            Type targetType;
            if (optAirport.Checked)
            {
                targetType = typeof(Airport);
            }
            else if (optWarnings.Checked)
            {
                targetType = typeof(MapWarning);
            }
            else if (optAirspaces.Checked)
            {
                targetType = typeof(MapAirspace);
            }
            else if (optLookupResults.Checked || optLookupElements.Checked)
            {
                targetType = typeof(LookupResult);
            }
            else if (optLinkPages.Checked)
            {
                targetType = typeof(LinkPage);
            }
            else
            {
                // Reached only if no mode radio is checked. The search then ends with an empty
                // list and without the "No matches" text.
                return;
            }

            // The list stays null unless elements are being searched. Only the element branch of
            // SearchGroup dereferences it.
            List<ElementItem> matchedEntries = null;
            // Both is the value used when element mode is off. It is passed through to SearchGroup
            // but only read in its element branch.
            ElementItem.MatchKind matchKind = ElementItem.MatchKind.Both;
            if (optLookupElements.Checked)
            {
                matchedEntries = new List<ElementItem>();
                // Both boxes checked keeps the Both default. The case with neither checked has
                // already returned above.
                if (chkHigh.Checked && !chkLow.Checked)
                {
                    matchKind = ElementItem.MatchKind.High;
                }
                else if (!chkHigh.Checked && chkLow.Checked)
                {
                    matchKind = ElementItem.MatchKind.Low;
                }
            }

            // The wait cursor covers only the map-group scan. Source and catalog searches do not
            // set it.
            Cursor.Current = Cursors.WaitCursor;
            // The search runs by handing each page group to the worker queue. The results,
            // matched-entry list and limit flag are passed by reference so every group adds to the
            // same lists.
            settings.Map.Worker.RunOnEachGroup(new Worker.WorkItem(delegate (PageGroup group)
            {
                SearchGroup(group, targetType, prefix, matchKind, ref results, ref matchedEntries, ref limitReached);
            }));
            Cursor.Current = Cursors.Default;
        }

        // When nothing matches, a plain string is put in the list. The selection handler and the
        // button states treat a string item as "nothing selected".
        if (results.Count > 0)
        {
            // Sorting happens after the cap, so the list holds the first 100 matches in scan
            // order, then shown alphabetically.
            results.Sort();
            // The message is shown before the items are added, so the list fills only after the
            // user closes it.
            if (limitReached)
            {
                dialogs.ShowMessageTitleFirst(this, "Search Results", "Too many results to display. Refine your search.", MessageIcon.Information, MessageButtons.OK, null);
            }
            lbResults.Items.AddRange(results.ToArray());
            // Selecting the first item raises the selection event. That fills the preview and
            // enables Go.
            lbResults.SelectedIndex = 0;
        }
        else
        {
            // No index is selected here, so Go and Point stay disabled from the reset at the top.
            lbResults.Items.Add("No matches");
        }
    }

    /// <summary>
    /// Called once per page group by the worker. Results, matched entries and the limit flag are
    /// shared across calls, so the entry check stops further groups once 100 results are held, and
    /// each later group returns at once.
    /// </summary>
    private void SearchGroup(PageGroup group, Type targetType, string prefix, ElementItem.MatchKind matchKind, ref List<ResultItem> results, ref List<ElementItem> matchedEntries, ref bool limitReached)
    {
        if (results.Count == MaxResults)
        {
            limitReached = true;
            return;
        }
        foreach (AirportBase item in group.MapObjects)
        {
            // The type must match exactly, so subclasses of the target type are skipped.
            if (item.GetType() != targetType)
            {
                continue;
            }

            // The element-mode radio is read directly from the control here rather than passed in.
            // While it is checked, matchedEntries is the list created in btnSearch_Click.
            if (optLookupElements.Checked)
            {
                // This cast relies on targetType being LookupResult whenever optLookupElements is
                // checked. The exact type check above makes that hold.
                LookupResult lookup = (LookupResult)(object)item;
                // A lookup result with a null DR collection adds nothing and the scan moves on to
                // the next object.
                if (lookup.DR != null)
                {
                    foreach (ElementItem element in lookup.DR)
                    {
                        // One element can be listed under several lookup results. Checking
                        // matchedEntries keeps it from being added more than once.
                        if (!matchedEntries.Contains(element))
                        {
                            // A requested kind of Both accepts every element. An element whose own
                            // kind is Both matches either High or Low.
                            if (matchKind == ElementItem.MatchKind.Both || element.Level == ElementItem.MatchKind.Both || element.Level == matchKind)
                            {
                                // Both sides are lowercased. For example, the prefix "ab" taken
                                // from "AB" matches an element named "Abc".
                                if (element.Name.ToLower().StartsWith(prefix))
                                {
                                    results.Add(new ResultItem(element));
                                    matchedEntries.Add(element);
                                    if (results.Count == MaxResults)
                                    {
                                        limitReached = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // This is the same display name ResultItem.ToString returns, so the text that
                // matched is also the text the list sorts and shows.
                string name = AirportFinder.GetDisplayName(item);
                if (name.ToLower().StartsWith(prefix))
                {
                    results.Add(new ResultItem(item));
                    if (results.Count == MaxResults)
                    {
                        limitReached = true;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// All mode radios share this handler. The High/Low boxes are enabled only for elements, and
    /// the source boxes only for sources.
    /// </summary>
    private void opt_CheckedChanged(object sender, EventArgs e)
    {
        // It reads the current state of the radios, not the sender, so the result is the same
        // whichever radio raised the event.
        if (optLookupElements.Checked)
        {
            chkHigh.Enabled = true;
            chkLow.Enabled = true;
        }
        else
        {
            chkHigh.Enabled = false;
            chkLow.Enabled = false;
        }

        if (optSources.Checked)
        {
            chkPages.Enabled = true;
            chkRecent.Enabled = true;
            chkCategories.Enabled = true;
        }
        else
        {
            chkPages.Enabled = false;
            chkRecent.Enabled = false;
            chkCategories.Enabled = false;
        }
    }

    private void lbResults_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both the "No matches" text and the empty selection leave Go and Point disabled. The
        // casts in the click handlers depend on this.
        if (lbResults.SelectedIndex == -1 || lbResults.SelectedItem is string)
        {
            btnGo.Enabled = false;
            btnPoint.Enabled = false;
            return;
        }

        string markup = string.Empty;
        ResultItem item = (ResultItem)lbResults.SelectedItem;
        // Point is re-enabled or disabled for each selection, so it never stays on from an earlier
        // point result.
        if (item.Payload is AirportBase point)
        {
            markup = DisplayFormatter.DescribeAirport(point);
            // Only points can be handed back, and only when PreviewMode is set.
            if (PreviewMode)
            {
                btnPoint.Enabled = true;
            }
            else
            {
                btnPoint.Enabled = false;
            }
        }
        else if (item.Payload is ElementItem element)
        {
            markup = DisplayFormatter.DescribeElement(element);
            btnPoint.Enabled = false;
        }
        else if (item.Payload is SourceEntry entry)
        {
            markup = DisplayFormatter.DescribeEntry(entry);
            btnPoint.Enabled = false;
        }
        // The description is put into the resource format string IconResources.eld before it is
        // shown. A payload of another type leaves markup empty, yet Go is still enabled below.
        panelHTMLMarkup.Text = string.Format(IconResources.eld, markup);
        btnGo.Enabled = true;
    }

    private void btnGo_Click(object sender, EventArgs e)
    {
        // This cast relies on Go being enabled only by the selection handler, which has already
        // ruled out the string item and the empty selection.
        ResultItem item = (ResultItem)lbResults.SelectedItem;
        if (item.Payload is AirportBase point)
        {
            // The point's position is converted to a PointF whose Y is passed first, then X.
            PointF pt = point.Location;
            settings.View.CenterOn(pt.Y, pt.X, 13);
        }
        else if (item.Payload is ElementItem element)
        {
            // An element is centred on a point computed from its two corner positions, at zoom 12.
            // Points use zoom 13.
            SphericalGeoMath.GeoPoint center = SphericalGeoMath.MidPoint(element.Pkb.Latitude, element.Pkb.Longitude, element.CGe.Latitude, element.CGe.Longitude);
            settings.View.CenterOn(center.Latitude, center.Longitude, 12);
        }
        else if (item.Payload is SourceEntry entry)
        {
            // A source entry is centred on its own latitude and longitude at the same zoom as
            // elements.
            settings.View.CenterOn(entry.Latitude, entry.Longitude, 12);
        }

        // Switches the main view to the map before closing, so the centred position is visible.
        settings.View.ShowModule(AviationModule.Map);

        // Only Go closes the dialog with OK. Escape goes through Cancel, and the Point button
        // leaves the dialog open.
        CloseWithResult(DialogResult.OK);
    }

    private void btnPoint_Click(object sender, EventArgs e)
    {
        // The selected item is read again at click time, so the point is the one highlighted when
        // the button is pressed.
        ResultItem item = (ResultItem)lbResults.SelectedItem;
        // This cast relies on btnPoint being enabled only for AirportBase payloads.
        AirportBase point = (AirportBase)item.Payload;
        // Nothing happens if no handler is attached. The dialog stays open after a point is
        // chosen.
        PointChosen?.Invoke(point);
    }

    private void txtSearchFor_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter in the box runs the same search as the Search button.
        if (e.KeyCode == Keys.Enter)
        {
            // PerformClick runs btnSearch_Click through the button, so Enter and the Search button
            // behave the same.
            btnSearch.PerformClick();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit dispose. Base disposal always
        // runs afterwards.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. Its start state matches what opt_CheckedChanged gives for
    /// Airport mode: Airport checked, the High, Low and source boxes checked but disabled, and Go
    /// and Point disabled until a result is selected. Every mode radio is wired to
    /// opt_CheckedChanged, and the form-level KeyDown handles Escape.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblSearchFor = new CaptionLabel();
        this.lbResults = new SelectionListBox();
        this.btnSearch = new ActionButton();
        this.lblResults = new CaptionLabel();
        this.panelSearch = new Panel();
        this.btnGo = new ActionButton();
        this.grpObjectType = new ThemedGroupBox();
        this.chkLow = new OptionCheckBox();
        this.chkHigh = new OptionCheckBox();
        this.chkCategories = new OptionCheckBox();
        this.optLinkPages = new CircleRadioButton();
        this.chkRecent = new OptionCheckBox();
        this.chkPages = new OptionCheckBox();
        this.optSources = new CircleRadioButton();
        this.optLookupElements = new CircleRadioButton();
        this.optCatalog = new CircleRadioButton();
        this.optLookupResults = new CircleRadioButton();
        this.optAirspaces = new CircleRadioButton();
        this.optWarnings = new CircleRadioButton();
        this.optAirport = new CircleRadioButton();
        this.btnPoint = new ActionButton();
        this.txtSearchFor = new FilteredTextBox();
        this.lblHint = new CaptionLabel();
        this.panelHTMLMarkup = new HtmlPanel();
        this.panelPreview = new ContainerPanel();
        this.panelSearch.SuspendLayout();
        this.grpObjectType.SuspendLayout();
        this.panelPreview.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblSearchFor
        // 
        this.lblSearchFor.BackColor = Color.Black;
        this.lblSearchFor.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblSearchFor.ForeColor = Color.White;
        this.lblSearchFor.Location = new Point(0, 8);
        this.lblSearchFor.Name = "lblSearchFor";
        this.lblSearchFor.Size = new Size(80, 22);
        this.lblSearchFor.TabIndex = 8;
        this.lblSearchFor.Text = string.Empty;
        this.lblSearchFor.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lbResults
        // 
        this.lbResults.BackColor = Color.Black;
        this.lbResults.BorderStyle = BorderStyle.FixedSingle;
        this.lbResults.ForeColor = Color.White;
        this.lbResults.FormattingEnabled = true;
        this.lbResults.ItemHeight = 13;
        this.lbResults.Location = new Point(0, 238);
        this.lbResults.Name = "lbResults";
        this.lbResults.Size = new Size(372, 119);
        this.lbResults.TabIndex = 3;
        this.lbResults.SelectedIndexChanged += new EventHandler(this.lbResults_SelectedIndexChanged);
        // 
        // btnSearch
        // 
        this.btnSearch.FlatStyle = FlatStyle.Flat;
        this.btnSearch.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnSearch.Location = new Point(282, 7);
        this.btnSearch.State = 0;
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new Size(90, 24);
        this.btnSearch.FontScaleFactor = 0F;
        this.btnSearch.TabIndex = 1;
        this.btnSearch.Text = string.Empty;
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
        // 
        // lblResults
        // 
        this.lblResults.BackColor = Color.Black;
        this.lblResults.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblResults.ForeColor = Color.White;
        this.lblResults.Location = new Point(0, 214);
        this.lblResults.Name = "lblResults";
        this.lblResults.Size = new Size(372, 20);
        this.lblResults.TabIndex = 9;
        this.lblResults.Text = string.Empty;
        this.lblResults.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panelSearch
        // 
        this.panelSearch.Controls.Add(this.btnGo);
        this.panelSearch.Controls.Add(this.grpObjectType);
        this.panelSearch.Controls.Add(this.btnPoint);
        this.panelSearch.Controls.Add(this.txtSearchFor);
        this.panelSearch.Controls.Add(this.lblHint);
        this.panelSearch.Controls.Add(this.lblResults);
        this.panelSearch.Controls.Add(this.btnSearch);
        this.panelSearch.Controls.Add(this.lbResults);
        this.panelSearch.Controls.Add(this.lblSearchFor);
        this.panelSearch.Location = new Point(12, 12);
        this.panelSearch.Name = "panelSearch";
        this.panelSearch.Size = new Size(372, 396);
        this.panelSearch.TabIndex = 0;
        // 
        // btnGo
        // 
        this.btnGo.Enabled = false;
        this.btnGo.FlatStyle = FlatStyle.Flat;
        this.btnGo.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnGo.Location = new Point(188, 364);
        this.btnGo.State = 0;
        this.btnGo.Name = "btnGo";
        this.btnGo.Size = new Size(90, 26);
        this.btnGo.FontScaleFactor = 0F;
        this.btnGo.TabIndex = 4;
        this.btnGo.Text = string.Empty;
        this.btnGo.UseVisualStyleBackColor = true;
        this.btnGo.Click += new EventHandler(this.btnGo_Click);
        // 
        // grpObjectType
        // 
        this.grpObjectType.Controls.Add(this.chkLow);
        this.grpObjectType.Controls.Add(this.chkHigh);
        this.grpObjectType.Controls.Add(this.chkCategories);
        this.grpObjectType.Controls.Add(this.optLinkPages);
        this.grpObjectType.Controls.Add(this.chkRecent);
        this.grpObjectType.Controls.Add(this.chkPages);
        this.grpObjectType.Controls.Add(this.optSources);
        this.grpObjectType.Controls.Add(this.optLookupElements);
        this.grpObjectType.Controls.Add(this.optCatalog);
        this.grpObjectType.Controls.Add(this.optLookupResults);
        this.grpObjectType.Controls.Add(this.optAirspaces);
        this.grpObjectType.Controls.Add(this.optWarnings);
        this.grpObjectType.Controls.Add(this.optAirport);
        this.grpObjectType.FlatStyle = FlatStyle.Flat;
        this.grpObjectType.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.grpObjectType.ForeColor = Color.White;
        this.grpObjectType.Location = new Point(0, 38);
        this.grpObjectType.LinkUrl = string.Empty;
        this.grpObjectType.Name = "grpObjectType";
        this.grpObjectType.Size = new Size(372, 170);
        this.grpObjectType.TabIndex = 2;
        this.grpObjectType.TabStop = false;
        this.grpObjectType.Text = string.Empty;
        // 
        // chkLow
        // 
        this.chkLow.Checked = true;
        this.chkLow.CheckState = CheckState.Checked;
        this.chkLow.Enabled = false;
        this.chkLow.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.chkLow.Location = new Point(290, 43);
        this.chkLow.Name = "chkLow";
        this.chkLow.Size = new Size(80, 17);
        this.chkLow.TabIndex = 8;
        this.chkLow.Text = string.Empty;
        this.chkLow.UseVisualStyleBackColor = true;
        // 
        // chkHigh
        // 
        this.chkHigh.Checked = true;
        this.chkHigh.CheckState = CheckState.Checked;
        this.chkHigh.Enabled = false;
        this.chkHigh.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.chkHigh.Location = new Point(208, 43);
        this.chkHigh.Name = "chkHigh";
        this.chkHigh.Size = new Size(80, 17);
        this.chkHigh.TabIndex = 7;
        this.chkHigh.Text = string.Empty;
        this.chkHigh.UseVisualStyleBackColor = true;
        // 
        // chkCategories
        // 
        this.chkCategories.Checked = true;
        this.chkCategories.CheckState = CheckState.Checked;
        this.chkCategories.Enabled = false;
        this.chkCategories.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.chkCategories.Location = new Point(208, 141);
        this.chkCategories.Name = "chkCategories";
        this.chkCategories.Size = new Size(150, 17);
        this.chkCategories.TabIndex = 12;
        this.chkCategories.Text = string.Empty;
        this.chkCategories.UseVisualStyleBackColor = true;
        // 
        // optLinkPages
        // 
        this.optLinkPages.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optLinkPages.Location = new Point(12, 112);
        this.optLinkPages.Name = "optLinkPages";
        this.optLinkPages.Size = new Size(170, 17);
        this.optLinkPages.TabIndex = 4;
        this.optLinkPages.Text = string.Empty;
        this.optLinkPages.UseVisualStyleBackColor = true;
        this.optLinkPages.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // chkRecent
        // 
        this.chkRecent.Checked = true;
        this.chkRecent.CheckState = CheckState.Checked;
        this.chkRecent.Enabled = false;
        this.chkRecent.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.chkRecent.Location = new Point(208, 118);
        this.chkRecent.Name = "chkRecent";
        this.chkRecent.Size = new Size(150, 17);
        this.chkRecent.TabIndex = 11;
        this.chkRecent.Text = string.Empty;
        this.chkRecent.UseVisualStyleBackColor = true;
        // 
        // chkPages
        // 
        this.chkPages.Checked = true;
        this.chkPages.CheckState = CheckState.Checked;
        this.chkPages.Enabled = false;
        this.chkPages.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.chkPages.Location = new Point(208, 95);
        this.chkPages.Name = "chkPages";
        this.chkPages.Size = new Size(150, 17);
        this.chkPages.TabIndex = 10;
        this.chkPages.Text = string.Empty;
        this.chkPages.UseVisualStyleBackColor = true;
        // 
        // optSources
        // 
        this.optSources.Font = new Font(DefaultFont.FontFamily, 9F);
        this.optSources.Location = new Point(190, 72);
        this.optSources.Name = "optSources";
        this.optSources.Size = new Size(170, 17);
        this.optSources.TabIndex = 9;
        this.optSources.Text = string.Empty;
        this.optSources.UseVisualStyleBackColor = true;
        this.optSources.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optLookupElements
        // 
        this.optLookupElements.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optLookupElements.Location = new Point(190, 20);
        this.optLookupElements.Name = "optLookupElements";
        this.optLookupElements.Size = new Size(170, 17);
        this.optLookupElements.TabIndex = 6;
        this.optLookupElements.Text = string.Empty;
        this.optLookupElements.UseVisualStyleBackColor = true;
        this.optLookupElements.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optCatalog
        // 
        this.optCatalog.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optCatalog.Location = new Point(12, 135);
        this.optCatalog.Name = "optCatalog";
        this.optCatalog.Size = new Size(170, 17);
        this.optCatalog.TabIndex = 5;
        this.optCatalog.Text = string.Empty;
        this.optCatalog.UseVisualStyleBackColor = true;
        this.optCatalog.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optLookupResults
        // 
        this.optLookupResults.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optLookupResults.Location = new Point(12, 89);
        this.optLookupResults.Name = "optLookupResults";
        this.optLookupResults.Size = new Size(170, 17);
        this.optLookupResults.TabIndex = 3;
        this.optLookupResults.Text = string.Empty;
        this.optLookupResults.UseVisualStyleBackColor = true;
        this.optLookupResults.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optAirspaces
        // 
        this.optAirspaces.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optAirspaces.Location = new Point(12, 66);
        this.optAirspaces.Name = "optAirspaces";
        this.optAirspaces.Size = new Size(170, 17);
        this.optAirspaces.TabIndex = 2;
        this.optAirspaces.Text = string.Empty;
        this.optAirspaces.UseVisualStyleBackColor = true;
        this.optAirspaces.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optWarnings
        // 
        this.optWarnings.Font = new Font(DefaultFont.FontFamily, 8.25F);
        this.optWarnings.Location = new Point(12, 43);
        this.optWarnings.Name = "optWarnings";
        this.optWarnings.Size = new Size(170, 17);
        this.optWarnings.TabIndex = 1;
        this.optWarnings.Text = string.Empty;
        this.optWarnings.UseVisualStyleBackColor = true;
        this.optWarnings.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // optAirport
        // 
        this.optAirport.Checked = true;
        this.optAirport.Font = new Font(DefaultFont.FontFamily, 9F);
        this.optAirport.Location = new Point(12, 20);
        this.optAirport.Name = "optAirport";
        this.optAirport.Size = new Size(170, 17);
        this.optAirport.TabIndex = 0;
        this.optAirport.TabStop = true;
        this.optAirport.Text = string.Empty;
        this.optAirport.UseVisualStyleBackColor = true;
        this.optAirport.CheckedChanged += new EventHandler(this.opt_CheckedChanged);
        // 
        // btnPoint
        // 
        this.btnPoint.Enabled = false;
        this.btnPoint.FlatStyle = FlatStyle.Flat;
        this.btnPoint.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnPoint.Location = new Point(282, 364);
        this.btnPoint.State = 0;
        this.btnPoint.Name = "btnPoint";
        this.btnPoint.Size = new Size(90, 26);
        this.btnPoint.FontScaleFactor = 0F;
        this.btnPoint.TabIndex = 5;
        this.btnPoint.Text = string.Empty;
        this.btnPoint.UseVisualStyleBackColor = true;
        this.btnPoint.Click += new EventHandler(this.btnPoint_Click);
        // 
        // txtSearchFor
        // 
        this.txtSearchFor.BackColor = Color.White;
        this.txtSearchFor.ForeColor = Color.White;
        this.txtSearchFor.Location = new Point(86, 8);
        this.txtSearchFor.Name = "txtSearchFor";
        this.txtSearchFor.Padding = new Padding(1);
        this.txtSearchFor.PasswordChar = '\0';
        this.txtSearchFor.Size = new Size(190, 22);
        this.txtSearchFor.TabIndex = 0;
        this.txtSearchFor.KeyDown += new KeyEventHandler(this.txtSearchFor_KeyDown);
        // 
        // lblHint
        // 
        this.lblHint.BackColor = Color.Black;
        this.lblHint.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblHint.ForeColor = Color.White;
        this.lblHint.Location = new Point(0, 364);
        this.lblHint.Name = "lblHint";
        this.lblHint.Size = new Size(180, 22);
        this.lblHint.TabIndex = 10;
        this.lblHint.Text = string.Empty;
        this.lblHint.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panelHTMLMarkup
        // 
        this.panelHTMLMarkup.AutoScroll = true;
        this.panelHTMLMarkup.BackColor = SystemColors.Window;
        this.panelHTMLMarkup.BaseStylesheet = null;
        this.panelHTMLMarkup.Cursor = Cursors.IBeam;
        this.panelHTMLMarkup.Location = new Point(1, 1);
        this.panelHTMLMarkup.Name = "panelHTMLMarkup";
        this.panelHTMLMarkup.Size = new Size(356, 392);
        this.panelHTMLMarkup.TabIndex = 0;
        this.panelHTMLMarkup.Text = null;
        this.panelHTMLMarkup.UseSystemCursors = true;
        // 
        // panelPreview
        // 
        this.panelPreview.BorderStyle = BorderStyle.FixedSingle;
        this.panelPreview.Controls.Add(this.panelHTMLMarkup);
        this.panelPreview.Location = new Point(392, 12);
        this.panelPreview.Name = "panelPreview";
        this.panelPreview.Size = new Size(360, 396);
        this.panelPreview.TabIndex = 1;
        // 
        // PageSearchDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.Controls.Add(this.panelPreview);
        this.Controls.Add(this.panelSearch);
        this.KeepAlive = true;
        this.ShowHeader = true;
        this.HelpKey = string.Empty;
        this.Name = "PageSearchDialog";
        this.Size = new Size(764, 420);
        this.Text = string.Empty;
        this.KeyDown += new KeyEventHandler(this.PageSearchDialog_KeyDown);
        this.panelSearch.ResumeLayout(false);
        this.grpObjectType.ResumeLayout(false);
        this.panelPreview.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
