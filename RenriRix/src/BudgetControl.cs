/*
 * Shows a set of zones with desired and current amounts, plus a dynamic list of rows read from a
 * shared data source, and lets the user push new values back to it. On load the control creates
 * one entry per zone key from `ExtraProperties` and subscribes to simulation events;
 * `RefreshValues` then runs on every `FastTick`. Each tick it reloads or re-sends the zone values,
 * fills text boxes that are not being edited, shows zone panels with progress bars, and builds the
 * row controls once the keys for all rows have been requested. It ends by computing summary
 * totals. Click handlers recover a zone key or row number from the sender's control name, change
 * `primaryValues` or `pageValues`, and send the result through `dataSource.Send`. `pageCount`,
 * `previousPageCount` and `isDataLoaded` are shared between the tick and the reset handlers, which
 * set sentinel values to force a reload or rebuild.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataTables = LocalizedResources;

public partial class BudgetControl : UserControl, IBudgetView
{
       /// <summary>
       /// Assigned only in `ApplyLayoutMode` from `ServiceClient.GetInstance()`, so it is null
       /// until that method runs; `OnControlLoad` calls it before reading `ExtraProperties` for
       /// that reason.
       /// </summary>
       ServiceClient dataSource;
       /// <summary>
       /// Used to check whether a text box is marked as highlighted, so a refresh does not
       /// overwrite it, and to reset a button's state after each click handler.
       /// </summary>
       WindowButtonPainter visibilityHelper;

       /// <summary>
       /// While true and after the first load, each tick sends `primaryValues` back to the source
       /// instead of reloading them from it.
       /// </summary>
       bool isLocked = false;
       /// <summary>
       /// Cleared by `OnDataReset` and `OnDataLoaded`, so the next tick reloads `primaryValues`
       /// from the source even when locked, then sets it back to true.
       /// </summary>
       bool isDataLoaded = false;
       /// <summary>
       /// Read each tick from ACP_ACTUALWEIGHT_UNIT_LBS; passed to `FormatFlowUnit` and
       /// `ParseFlowUnit` for the zone boxes and multiplied by `primaryTotal` for the summary.
       /// </summary>
       double monthlyFactor = 0D;

       /// <summary>
       /// Sum of `primaryValues`, recomputed each visible tick; `totalProgress.pt` takes its
       /// truncated value.
       /// </summary>
       double primaryTotal = 0D;
       /// <summary>
       /// Sum of `secondaryValues`; zero hides the total panel, and it is the divisor when the
       /// TOTAL button scales all zones.
       /// </summary>
       double secondaryTotal = 0D;

       /// <summary>
       /// Keyed by the zone keys from `ExtraProperties`, added with `Add` in `OnControlLoad`
       /// together with `secondaryValues`, so both dictionaries hold the same keys;
       /// `SaveCategoryValues` indexes one by the other's keys and relies on this.
       /// </summary>
       Dictionary<string, double> primaryValues;
       Dictionary<string, double> secondaryValues;

       /// <summary>
       /// Reallocated each visible tick with length pageCount + 1, so a row number is its own
       /// index; only even indexes are filled. Click handlers change an entry and send it, and the
       /// next tick replaces the whole array with fresh values.
       /// </summary>
       double[] pageValues;

       /// <summary>
       /// Row count the dynamic row controls were last built for. -1 (reset or idle) and -2
       /// (cancel) never equal a real count, so the next tick rebuilds.
       /// </summary>
       int pageCount = -1;
       /// <summary>
       /// Set after the first per-zone failure and never cleared, so only one such error is logged
       /// for the control's lifetime.
       /// </summary>
       bool hasLoggedLoadError = false;
       /// <summary>
       /// Highest row count for which keys were already requested. When the count grows past it,
       /// the tick requests the new rows' keys and returns early; the rebuild happens on a later
       /// tick.
       /// </summary>
       int previousPageCount = 0;

       /// <summary>
       /// Shared singleton that supplies the simulation events and the color palette used for the
       /// lock button and the difference labels.
       /// </summary>
       private AppContext appState = AppContext.Instance;
       private Logger log = LogManager.GetLogger("FMonitor.Boeing Pax Dist");

    #region controls

       /// <summary>
       /// Disposed in `Dispose` when the control is disposed with disposing true.
       /// </summary>
       private System.ComponentModel.IContainer components;
       private GroupContainer titlePanel;
       private GroupContainer footerPanel;
       private GroupContainer summaryPanel;
       private CaptionLabel differenceValueLabel;
       private CaptionLabel differenceLabel;
       private CaptionLabel monthlyTotalLabel;
       private CaptionLabel periodLabel;
       private CaptionLabel subtotalLabel;
       private CaptionLabel ratioLabel;
       private CaptionLabel pageTotalLabel;
       private CaptionLabel fixedTotalLabel;
       private CaptionLabel incomeLabel;
       private CaptionLabel remainderLabel;
       private Panel inputContainer;
       private TableLayoutPanel categoryTable;
       private Panel firstCategoryPanel;
       private CaptionLabel firstCategoryLabel;
       private ImageButton firstCategoryButton1;
       private ImageButton firstCategoryButton2;
       private ImageButton firstCategoryButton3;
       private ImageButton firstCategoryButton4;
       private ImageButton firstCategoryButton5;
       private CaptionLabel firstCategoryAmountLabel;
       private TextInputBox firstCategoryInput;
       private CaptionLabel firstCategoryValueLabel;
       private ProgressBar firstCategoryProgress;
       private Panel secondCategoryPanel;
       private CaptionLabel secondCategoryLabel;
       private ImageButton secondCategoryButton1;
       private ImageButton secondCategoryButton2;
       private ImageButton secondCategoryButton3;
       private ImageButton secondCategoryButton4;
       private ImageButton secondCategoryButton5;
       private CaptionLabel secondCategoryAmountLabel;
       private TextInputBox secondCategoryInput;
       private CaptionLabel secondCategoryValueLabel;
       private ProgressBar secondCategoryProgress;
       private Panel thirdCategoryPanel;
       private CaptionLabel thirdCategoryLabel;
       private ImageButton thirdCategoryButton1;
       private ImageButton thirdCategoryButton2;
       private ImageButton thirdCategoryButton3;
       private ImageButton thirdCategoryButton4;
       private ImageButton thirdCategoryButton5;
       private CaptionLabel thirdCategoryAmountLabel;
       private TextInputBox thirdCategoryInput;
       private CaptionLabel thirdCategoryValueLabel;
       private ProgressBar thirdCategoryProgress;
       private Panel fourthCategoryPanel;
       private CaptionLabel fourthCategoryLabel;
       private ImageButton fourthCategoryButton1;
       private ImageButton fourthCategoryButton2;
       private ImageButton fourthCategoryButton3;
       private ImageButton fourthCategoryButton4;
       private ImageButton fourthCategoryButton5;
       private CaptionLabel fourthCategoryAmountLabel;
       private TextInputBox fourthCategoryInput;
       private CaptionLabel fourthCategoryValueLabel;
       private ProgressBar fourthCategoryProgress;
       private Panel fifthCategoryPanel;
       private CaptionLabel fifthCategoryLabel;
       private ImageButton fifthCategoryButton1;
       private ImageButton fifthCategoryButton2;
       private ImageButton fifthCategoryButton3;
       private ImageButton fifthCategoryButton4;
       private ImageButton fifthCategoryButton5;
       private CaptionLabel fifthCategoryAmountLabel;
       private TextInputBox fifthCategoryInput;
       private CaptionLabel fifthCategoryValueLabel;
       private ProgressBar fifthCategoryProgress;
       private Panel sixthCategoryPanel;
       private CaptionLabel sixthCategoryLabel;
       private ImageButton sixthCategoryButton1;
       private ImageButton sixthCategoryButton2;
       private ImageButton sixthCategoryButton3;
       private ImageButton sixthCategoryButton4;
       private ImageButton sixthCategoryButton5;
       private CaptionLabel sixthCategoryAmountLabel;
       private TextInputBox sixthCategoryInput;
       private CaptionLabel sixthCategoryValueLabel;
       private ProgressBar sixthCategoryProgress;
       private Panel seventhCategoryPanel;
       private CaptionLabel seventhCategoryLabel;
       private ImageButton seventhCategoryButton1;
       private ImageButton seventhCategoryButton2;
       private ImageButton seventhCategoryButton3;
       private ImageButton seventhCategoryButton4;
       private ImageButton seventhCategoryButton5;
       private CaptionLabel seventhCategoryAmountLabel;
       private TextInputBox seventhCategoryInput;
       private CaptionLabel seventhCategoryValueLabel;
       private ProgressBar seventhCategoryProgress;
       private Panel eighthCategoryPanel;
       private CaptionLabel eighthCategoryLabel;
       private ImageButton eighthCategoryButton1;
       private ImageButton eighthCategoryButton2;
       private ImageButton eighthCategoryButton3;
       private ImageButton eighthCategoryButton4;
       private ImageButton eighthCategoryButton5;
       private CaptionLabel eighthCategoryAmountLabel;
       private TextInputBox eighthCategoryInput;
       private CaptionLabel eighthCategoryValueLabel;
       private ProgressBar eighthCategoryProgress;
       private Panel ninthCategoryPanel;
       private CaptionLabel ninthCategoryLabel;
       private ImageButton ninthCategoryButton1;
       private ImageButton ninthCategoryButton2;
       private ImageButton ninthCategoryButton3;
       private ImageButton ninthCategoryButton4;
       private ImageButton ninthCategoryButton5;
       private CaptionLabel ninthCategoryAmountLabel;
       private TextInputBox ninthCategoryInput;
       private CaptionLabel ninthCategoryValueLabel;
       private ProgressBar ninthCategoryProgress;
       private Panel tenthCategoryPanel;
       private CaptionLabel tenthCategoryLabel;
       private ImageButton tenthCategoryButton1;
       private ImageButton tenthCategoryButton2;
       private ImageButton tenthCategoryButton3;
       private ImageButton tenthCategoryButton4;
       private ImageButton tenthCategoryButton5;
       private CaptionLabel tenthCategoryAmountLabel;
       private TextInputBox tenthCategoryInput;
       private CaptionLabel tenthCategoryValueLabel;
       private ProgressBar tenthCategoryProgress;
       private Panel eleventhCategoryPanel;
       private CaptionLabel eleventhCategoryLabel;
       private ImageButton eleventhCategoryButton1;
       private ImageButton eleventhCategoryButton2;
       private ImageButton eleventhCategoryButton3;
       private ImageButton eleventhCategoryButton4;
       private ImageButton eleventhCategoryButton5;
       private CaptionLabel eleventhCategoryAmountLabel;
       private TextInputBox eleventhCategoryInput;
       private CaptionLabel eleventhCategoryValueLabel;
       private ProgressBar eleventhCategoryProgress;
       private ImageButton firstCategoryToggleButton;
       private ImageButton secondCategoryToggleButton;
       private ImageButton thirdCategoryToggleButton;
       private ImageButton fourthCategoryToggleButton;
       private ImageButton fifthCategoryToggleButton;
       private ImageButton sixthCategoryToggleButton;
       private ImageButton seventhCategoryToggleButton;
       private ImageButton eighthCategoryToggleButton;
       private ImageButton ninthCategoryToggleButton;
       private ImageButton tenthCategoryToggleButton;
       private ImageButton eleventhCategoryToggleButton;
       private Panel secondaryTotalPanel;
       private ImageButton secondaryTotalButton1;
       private CaptionLabel secondaryTotalLabel;
       private ImageButton secondaryTotalButton2;
       private ImageButton secondaryTotalButton3;
       private ImageButton secondaryTotalButton4;
       private ImageButton secondaryTotalButton5;
       private ImageButton secondaryTotalButton6;
       private CaptionLabel secondaryTotalAmountLabel;
       private TextInputBox secondaryTotalInput;
       private CaptionLabel secondaryTotalValueLabel;
       /// <summary>
       /// `feh` gets the truncated `secondaryTotal` and `pt` the truncated `primaryTotal` on each
       /// visible tick.
       /// </summary>
       private ProgressBar totalProgress;
       private Label secondaryTotalTitleLabel;
       /// <summary>
       /// Emptied and refilled with generated controls whenever the row count changes; handlers
       /// find those controls again by name.
       /// </summary>
       private Panel pageRowsPanel;
       private CaptionLabel balanceLabel;
       private CaptionLabel pageHeaderLabel;
       /// <summary>
       /// Its background color shows the lock state. `ApplyLayoutMode` moves its `Top` to match the
       /// panel height.
       /// </summary>
       private ImageButton lockButton;
       /// <summary>
       /// Shown instead of the row panel when the row count is zero or less.
       /// </summary>
       private CaptionLabel noPagesLabel;
       private CaptionLabel secondaryHintLabel;
       private CaptionLabel secondaryValueLabel;
       private CaptionLabel summaryHeaderLabel;
       private CaptionLabel primaryValueLabel;
       private CaptionLabel footerLabel;

    #endregion

    #region constructor

    /// <summary>
    /// Shows a splash message before building the designer controls. The zone dictionaries start
    /// empty and get their keys in `OnControlLoad`.
    /// </summary>
    public BudgetControl()
    {
        if (!DesignMode)
        {
            SplashForm.ShowMessage("Loading Boeing B737/BBJ Pax Dist Form");
        }
        InitializeComponent();

        primaryValues = new Dictionary<string, double>();
        secondaryValues = new Dictionary<string, double>();
        visibilityHelper = new WindowButtonPainter(false);
    }

    #endregion

    #region form load

    /// <summary>
    /// Order matters: `ApplyLayoutMode` must assign `dataSource` before zones are read, and the
    /// simulation events are subscribed last. An exception anywhere, such as `Find(...)[0]` failing
    /// for a missing control or a duplicate zone key in `Add`, is logged and skips every later
    /// step, including the event subscriptions.
    /// </summary>
    void OnControlLoad(object sender, EventArgs e)
    {
        if (DesignMode) return;

        try
        {
            secondaryTotalInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);

            ApplyLayoutMode();

            // For a zone key such as "3" this finds lblDesiredFigureZone3 and
            // txtDesiredFigureZone3; the zone's value string becomes the label text.
            foreach (KeyValuePair<string, string> liveryZone in dataSource.ExtraProperties)
            {
                primaryValues.Add(liveryZone.Key, 0D);
                secondaryValues.Add(liveryZone.Key, 0D);

                CaptionLabel zoneLabel = (CaptionLabel) categoryTable.Controls.Find("lblDesiredFigureZone" + liveryZone.Key, true)[0];
                zoneLabel.Text = liveryZone.Value;

                TextInputBox txtDesiredFigureZone = (TextInputBox)categoryTable.Controls.Find("txtDesiredFigureZone" + liveryZone.Key, true)[0];
                txtDesiredFigureZone.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            }
            
            // `RefreshValues` marshals itself onto the UI thread, so it can be attached to
            // `FastTick` directly.
            appState.Simulation.FastTick += new Action(RefreshValues);
            appState.Simulation.Started += new Action(RefreshLayout);
            appState.Simulation.TitleChanged += new SimulationHub.TitleChangedHandler(OnDataReset);
            appState.Simulation.Cancelled += new Action(ResetPageCount);
            
        }
        catch (Exception ex)
        {
            log.Error(ex, "System Error");
        }
    }

    /// <summary>
    /// Runs on simulation start; the layout call also fetches the data source again and adds
    /// another `Idled` subscription.
    /// </summary>
    void RefreshLayout()
    {
        ApplyLayoutMode();
    }

    /// <summary>
    /// On a title change: the next tick reloads `primaryValues`, -1 forces the row controls to be
    /// rebuilt, and the lock is released with its button color reset.
    /// </summary>
    void OnDataReset(string title)
    {
        isDataLoaded = false;
        pageCount = -1;

        isLocked = false;
        lockButton.BackColor = Color.Black;
    }

    /// <summary>
    /// -2 never equals a row count, so the next tick rebuilds the rows. `previousPageCount` is
    /// kept, so no keys are requested again unless the count has grown.
    /// </summary>
    void ResetPageCount()
    {
        pageCount = -2;
    }

    /// <summary>
    /// Each call adds one more `Idled` subscription. `OnDataLoaded` only sets fields, so extra
    /// invocations have the same effect as one. A `TelemetryBridge` source gets the compact layout
    /// without the two extra labels; `RefreshValues` makes the same type check to choose which
    /// values to show.
    /// </summary>
    void ApplyLayoutMode()
    {
        dataSource = ServiceClient.GetInstance();
        dataSource.Idled += new Action(OnDataLoaded);

        if (dataSource is TelemetryBridge)
        {
            WindowButtonPainter.HideControl(summaryHeaderLabel);
            WindowButtonPainter.HideControl(secondaryValueLabel);
            summaryPanel.Height = 60;
            lockButton.Top = 80;
            return;
        }
        else
        {
            WindowButtonPainter.RevealControl(summaryHeaderLabel);
            WindowButtonPainter.RevealControl(secondaryValueLabel);
            summaryPanel.Height = 198;
            lockButton.Top = 217;
            return;
        }
    }

    /// <summary>
    /// Besides forcing a reload and rebuild, -1 in `previousPageCount` makes the next growing count
    /// request keys from row 1 again, since Math.Max(-1, 0) + 1 is 1.
    /// </summary>
    void OnDataLoaded()
    {
        isDataLoaded = false;
        pageCount = -1;
        previousPageCount = -1;
    }

    #endregion

    #region data recieve

    /// <summary>
    /// Runs per tick. It loads or saves the zone values even while hidden, then, if visible,
    /// updates the zone boxes and panels, requests or rebuilds rows, fills row values and computes
    /// the summary. Any exception is logged and ends the tick.
    /// </summary>
    void RefreshValues()
    {
        // `BeginInvoke` queues the same method on the UI thread and returns; the queued call sees
        // `InvokeRequired` false and does the work.
        if (this.InvokeRequired)
        {
            BeginInvoke(new Action(RefreshValues));
            return;
        }
        try
        {
            // The first tick after a reset always takes the load branch, even when locked, because
            // `isDataLoaded` is false.
            if (isLocked && isDataLoaded)
            {
                SaveCategoryValues();
            }
            else
            {
                isDataLoaded = true;
                foreach (KeyValuePair<string, string> liveryZone in dataSource.ExtraProperties)
                {
                    primaryValues[liveryZone.Key] = dataSource.GetDouble($"ACP_CABIN2_LIVZN_{liveryZone.Key}");
                }
            }

            // A hidden control stops here: values are still kept in step, but no control is
            // touched and no row keys are requested.
            if (!Visible)
            {
                return;
            }

            monthlyFactor = dataSource.GetDouble("ACP_ACTUALWEIGHT_UNIT_LBS");

            primaryTotal = 0D;
            foreach (double item in primaryValues.Values)
            {
                primaryTotal += item;
            }

            // A box that reports a focus highlight keeps the user's text; otherwise it is
            // overwritten with the formatted total every tick.
            if (!visibilityHelper.IsFocusHighlighted(secondaryTotalInput))
            {
                secondaryTotalInput.Text = Formatter.FormatFlowUnit(primaryTotal, monthlyFactor, 0, false);
            }

            // Any failure for one zone, such as a missing text box, ends the whole tick after
            // pumping pending messages. Only the first such failure is logged.
            foreach (KeyValuePair<string, string> liveryZone in dataSource.ExtraProperties)
            {
                try
                {
                    TextInputBox txtDesiredFigureZone = (TextInputBox)categoryTable.Controls.Find("txtDesiredFigureZone" + liveryZone.Key, true)[0];
                    if (!visibilityHelper.IsFocusHighlighted(txtDesiredFigureZone))
                    {
                        txtDesiredFigureZone.Text = Formatter.FormatFlowUnit(primaryValues[liveryZone.Key], monthlyFactor, 0, false);
                    }
                }
                catch (Exception ex)
                {
                    if (!hasLoggedLoadError)
                    {
                        log.Error(ex, "System Error: {0}, Zab.count: {1}", liveryZone.Key, dataSource.ExtraProperties.Count);
                        hasLoggedLoadError = true;
                    }
                    // sTB is declared nowhere; the painter pumps pending paints as its SetItemState does.
                    Application.DoEvents();
                    return;
                }
            }

            // Filled from the same per-zone key that the load branch uses for `primaryValues`.
            foreach (KeyValuePair<string, string> liveryZone in dataSource.ExtraProperties)
            {
                secondaryValues[liveryZone.Key] = dataSource.GetDouble($"ACP_CABIN2_LIVZN_{liveryZone.Key}");
            }

            secondaryTotal = 0D;
            foreach (double item in secondaryValues.Values)
            {
                secondaryTotal += item;
            }

            // The total panel and its title are shown only when some zone has a non-zero value;
            // otherwise the hint label takes their place.
            secondaryTotalPanel.Visible = secondaryTotal != 0D;
            secondaryTotalTitleLabel.Visible = secondaryTotalPanel.Visible;
            
            if (secondaryTotalPanel.Visible)
            {
                secondaryTotalLabel.Text = Formatter.FormatFlowUnit(secondaryTotal, monthlyFactor, 0, true);
                WindowButtonPainter.HideControl(secondaryHintLabel);
            }
            else
            {
                WindowButtonPainter.RevealControl(secondaryHintLabel);
            }

            // Iterates the keys of `primaryValues`. A zone panel is shown only when its secondary
            // value is non-zero. Both progress values are truncated by the int cast, so 12.7
            // becomes 12.
            foreach (KeyValuePair<string, double> liveryZone in primaryValues)
            {
                Panel zonePanel = (Panel)categoryTable.Controls.Find("pnlZoneFigure" + liveryZone.Key, true)[0];
                if (secondaryValues.ContainsKey(liveryZone.Key) && secondaryValues[liveryZone.Key] != 0D)
                {
                    CaptionLabel currentLabel = (CaptionLabel)zonePanel.Controls.Find("lblCurrentZoneFigure" + liveryZone.Key + "_lb", true)[0];
                    currentLabel.Text = Formatter.FormatFlowUnit(secondaryValues[liveryZone.Key], monthlyFactor, 0, true);

                    ProgressBar prgCurrentZoneFigure = (ProgressBar)zonePanel.Controls.Find("prgCurrentZoneFigure" + liveryZone.Key, true)[0];
                    prgCurrentZoneFigure.feh = (int)secondaryValues[liveryZone.Key];
                    prgCurrentZoneFigure.pt = (int)liveryZone.Value;

                    zonePanel.Visible = true;
                }
                else
                {
                    zonePanel.Visible = false;
                }
            }

            totalProgress.feh = (int)secondaryTotal;
            totalProgress.pt = (int)primaryTotal;

            // Example: with `previousPageCount` 0 and `rowCount` 4, keys for rows 1 to 4 (eight
            // names) are requested, `previousPageCount` becomes 4 and the tick returns. On the
            // next tick `pageCount` (-1) still differs, 4 is not below 4, so the rows are built. A
            // shrinking count skips the request and rebuilds at once.
            int rowCount = dataSource.GetInt("ACP_CABIN2_ROW_COUNT");
            if (pageCount != rowCount)
            {
                if (previousPageCount < rowCount)
                {
                    List<string> variableNames = new List<string>();
                    for (int row = Math.Max(previousPageCount, 0) + 1; row <= rowCount; row += 1)
                    {
                        string rowText = row.ToString();

                        variableNames.Add("LIMITED_PASSENGER_CABIN_2_DESIRED_FIGURE_ROW_" + rowText);
                        variableNames.Add("LIMITED_PASSENGER_CABIN_2_CURRENT_FIGURE_ROW_" + rowText);
                    }
                    dataSource.RequestKey(variableNames);
                    previousPageCount = rowCount;
                    return;
                }

                // Only now is the new count recorded, so an early return above leaves the rebuild
                // pending for the next tick.
                pageCount = rowCount;
                Font font = FontFactory.GetCachedFont(12F, FontStyle.Bold);
                // The panel stays hidden while it is cleared and refilled, and is revealed only if
                // at least one row exists.
                WindowButtonPainter.HideControl(pageRowsPanel);
                pageRowsPanel.Controls.Clear();
                if (rowCount > 0)
                {
                    int left = 290;
                    int top = 35;
                    int tabIndex = 5000;

                    for (int i = 2; i <= pageCount; i += 2)
                    {
                        CaptionLabel rowLabel = new CaptionLabel();
                        rowLabel.Name = "lblRowNo" + i;
                        rowLabel.Font = font;
                        rowLabel.Location = new Point(left, top);
                        rowLabel.Size = new Size(345, 54);
                        
                        pageRowsPanel.Controls.Add(rowLabel);

                        top += 41;

                        ImageButton pbxDesiredFigureUp = new ImageButton();
                        // The name prefixes of the generated controls have fixed lengths that the
                        // click handlers cut off with `Substring` to recover the row number.
                        // Renaming a prefix requires changing the matching offset. This one is 22
                        // characters, and `OnPageMinusClick` skips 22.
                        pbxDesiredFigureUp.Name = "pbxDesiredFigureUp_row" + i;
                        pbxDesiredFigureUp.Image = DataTables.V0;
                        pbxDesiredFigureUp.Size = new Size(61, 54);
                        pbxDesiredFigureUp.Location = new Point(left, top);
                        pbxDesiredFigureUp.Click += new EventHandler(OnPageMinusClick);
                        // Tab indexes start at 5000 and advance by 1, 2, 3, 1, 1 and 1, nine per
                        // row, so row 2 uses 5000 to 5008 and row 4 starts at 5009.
                        pbxDesiredFigureUp.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(pbxDesiredFigureUp);

                        tabIndex += 1;

                        pbxDesiredFigureUp = new ImageButton();
                        pbxDesiredFigureUp.Name = "pbxDesiredFigureDown_row" + i;
                        pbxDesiredFigureUp.Image = DataTables.Ct;
                        pbxDesiredFigureUp.Size = new Size(38, 38);
                        pbxDesiredFigureUp.Location = new Point(left + 37, top);
                        pbxDesiredFigureUp.Click += new EventHandler(OnPageMinusAltClick);
                        pbxDesiredFigureUp.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(pbxDesiredFigureUp);
                        tabIndex += 2;

                        TextInputBox txtDesiredFigureRow = new TextInputBox();
                        txtDesiredFigureRow.Name = "txtDesiredFigureRow" + i;
                        txtDesiredFigureRow.Size = new Size(66, 54);
                        txtDesiredFigureRow.Location = new Point(left + 4, top);
                        txtDesiredFigureRow.InputFilter = TextInputBox.InputFilterKind.Numeric;
                        txtDesiredFigureRow.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
                        txtDesiredFigureRow.Leave += new EventHandler(OnPageFieldLeave);
                        txtDesiredFigureRow.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(txtDesiredFigureRow);
                        tabIndex += 3;

                        rowLabel = new CaptionLabel();
                        // This unit label has no name, so no handler looks it up.
                        rowLabel.Text = Formatter.TemperatureSuffix();
                        rowLabel.TextAlign = ContentAlignment.MiddleLeft;
                        rowLabel.Location = new Point(left + 140, top);
                        rowLabel.Size = new Size(128, 54);
                        
                        pageRowsPanel.Controls.Add(rowLabel);

                        pbxDesiredFigureUp = new ImageButton();
                        pbxDesiredFigureUp.Name = "pbxCurrentRow" + i;
                        pbxDesiredFigureUp.Image = DataTables.CHe;
                        pbxDesiredFigureUp.Size = new Size(56, 38);
                        pbxDesiredFigureUp.Location = new Point(left + 165, top);
                        pbxDesiredFigureUp.Click += new EventHandler(OnPageValueEdited);
                        pbxDesiredFigureUp.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(pbxDesiredFigureUp);

                        tabIndex += 1;

                        pbxDesiredFigureUp = new ImageButton();
                        pbxDesiredFigureUp.Name = "pbxSeatMin" + i;
                        pbxDesiredFigureUp.Image = DataTables.uJ;
                        pbxDesiredFigureUp.Size = new Size(37, 22);
                        pbxDesiredFigureUp.Location = new Point(left + 192, top);
                        pbxDesiredFigureUp.Click += new EventHandler(OnPageIncrementClick);
                        pbxDesiredFigureUp.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(pbxDesiredFigureUp);

                        tabIndex += 1;

                        pbxDesiredFigureUp = new ImageButton();
                        pbxDesiredFigureUp.Name = "pbxSeatAllMin" + i;
                        pbxDesiredFigureUp.Image = DataTables.bCe;
                        pbxDesiredFigureUp.Size = new Size(37, 38);
                        pbxDesiredFigureUp.Location = new Point(left + 217, top);
                        pbxDesiredFigureUp.Click += new EventHandler(OnPageIncrementLargeClick);
                        pbxDesiredFigureUp.TabIndex = tabIndex;

                        pageRowsPanel.Controls.Add(pbxDesiredFigureUp);
                        tabIndex += 1;

                        top += 68;
                    }

                    WindowButtonPainter.HideControl(noPagesLabel);
                    WindowButtonPainter.RevealControl(pageRowsPanel);
                }
                else
                {
                    WindowButtonPainter.RevealControl(noPagesLabel);
                }
            }

            // Length pageCount + 1 lets `pageValues[i]` use the row number directly; odd and zero
            // indexes stay 0.
            pageValues = new double[pageCount + 1];

            double pageTotal = 0d;
            // Uses the same even-only numbering as the build loop, so every `Find(...)[0]` here
            // expects a control created there.
            for (int i = 2; i <= pageCount; i += 2)
            {
                string rowText = i.ToString();

                CaptionLabel rowLabel = (CaptionLabel)pageRowsPanel.Controls.Find("lblRowNo" + i, true)[0];

                rowLabel.Text = dataSource.GetString("ACP_CABIN2_ROW" + rowText + "_NAME");

                TextInputBox txtDesiredFigureRow = (TextInputBox)pageRowsPanel.Controls.Find("txtDesiredFigureRow" + i, true)[0];

                double rowWeight = dataSource.GetDouble("ACP_CABIN2_ROW" + rowText + "_ACTUAL_SEAT_WEIGHT_ALL");
                pageValues[i] = rowWeight;
                pageTotal += rowWeight;

                if (!visibilityHelper.IsFocusHighlighted(txtDesiredFigureRow))
                {
                    // Shown with two decimals, while the totals below use none; as with the zone
                    // boxes, a highlighted box keeps the user's text.
                    txtDesiredFigureRow.Text = Formatter.FormatTemperatureUnit(rowWeight, 2, false);
                }
            }

            double fixedTotal = dataSource.GetDouble("ACP_CABIN2_ALL_SEAT_WEIGHT_ALL");
            fixedTotalLabel.Text = Formatter.FormatTemperatureUnit(fixedTotal, 0, true);
            pageTotalLabel.Text = Formatter.FormatTemperatureUnit(pageTotal, 0, true);

            // Example: fixed 1000 and rows 300 give a subtotal of 1300. With `primaryTotal` 10 and
            // `monthlyFactor` 2, `monthlyTotal` is 20 and `difference` is 1320.
            double subtotal = fixedTotal + pageTotal;
            subtotalLabel.Text = Formatter.FormatTemperatureUnit(subtotal, 0, true);

            double monthlyTotal = primaryTotal * monthlyFactor;
            monthlyTotalLabel.Text = Formatter.FormatTemperatureUnit(monthlyTotal, 0, true);

            double difference = subtotal + monthlyTotal;
            differenceValueLabel.Text = Formatter.FormatTemperatureUnit(difference, 0, true);

            double balance = dataSource.GetDouble("ACP_PAX_WEIGHT");
            // Below ACP_PAX_WEIGHT uses the blue/cyan palette entries, above it the amber ones,
            // and an exact match shows white. The palette lookups use these exact keys.
            if (difference < balance)
            {
                differenceLabel.ForeColor = appState.Storage.ExportSettings.ColorPalette["ACP_Bar_Blue"];
                differenceValueLabel.ForeColor = appState.Storage.ExportSettings.ColorPalette["ACP_Cyan"];
            }
            else if (difference > balance)
            {
                differenceLabel.ForeColor = appState.Storage.ExportSettings.ColorPalette["ACP_Amber"];
                differenceValueLabel.ForeColor = appState.Storage.ExportSettings.ColorPalette["ACP_Light_Amber"];
            }
            else
            {
                differenceLabel.ForeColor = System.Drawing.Color.White;
                differenceValueLabel.ForeColor = System.Drawing.Color.White;
            }

            balanceLabel.Text = Formatter.FormatTemperatureUnit(balance, 0, true);

            // The `TelemetryBridge` case fills only the primary label, because `ApplyLayoutMode`
            // hid the secondary one.
            if (dataSource is TelemetryBridge)
            {
                primaryValueLabel.Text = Formatter.FormatScaledValue(dataSource.GetDouble("ACP_ESTIMATED_BAG_WEIGHT"), 0, true);
            }
            else
            {
                primaryValueLabel.Text = Formatter.FormatEnergy(dataSource.GetDouble("ACP_BAG_COMPARTMENT_1_WEIGHT"), 1, true);
                secondaryValueLabel.Text = Formatter.FormatEnergy(dataSource.GetDouble("ACP_BULK_COMPARTMENT_1_WEIGHT"), 1, true);
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, "System Error");
        }
    }

    #endregion

    #region cell display

    /// <summary>
    /// The TOTAL case scales every zone by desired / `secondaryTotal`: 300 over a total of 200
    /// gives 1.5, so a zone at 80 becomes 120, and all zones are sent as _CURRENT keys. A single
    /// zone is stored and sent under its _DESIRED key. With `secondaryTotal` at zero the double
    /// division yields infinity or NaN instead of throwing.
    /// </summary>
    void OnPrimaryAmountChanged(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        // The button name must be the input box name followed by a 17-character suffix. The zone
        // key is that name with its first 20 characters removed, and "TOTAL" selects scaling of
        // all zones.
        string inputName = button.Name.Substring(0, button.Name.Length - 17);
        string zoneKey = inputName.Substring(20);

        TextInputBox txtDesiredFigureZone = (TextInputBox)categoryTable.Controls.Find(inputName, true)[0];
        // Parsed with the same `monthlyFactor` that `RefreshValues` passed to `FormatFlowUnit`
        // when it filled this box.
        double desiredValue = Formatter.ParseFlowUnit(txtDesiredFigureZone.Text, monthlyFactor);

        if (zoneKey == "TOTAL")
        {
            double ratio = desiredValue / secondaryTotal;

            foreach (KeyValuePair<string, double> liveryZone in secondaryValues)
            {
                primaryValues[liveryZone.Key] = liveryZone.Value * ratio;
            }

            SaveCategoryValues();
        }
        else
        {
            primaryValues[zoneKey] = desiredValue;

            dataSource.Send("ACP_CABIN2_LIVZN_" + zoneKey + "_DESIRED", desiredValue);
        }

        visibilityHelper.SetItemState(button, false);
    }
    
    /// <summary>
    /// The zone key is the button name with its first 12 and last 13 characters removed; "ALL"
    /// scales every zone. The factor is the button text without " lbs", parsed and divided by
    /// 2.2046, so "110 lbs" gives about 49.9. `double.Parse` throws `FormatException` on other
    /// text, and an unknown key throws in the `secondaryValues` lookup.
    /// </summary>
    void OnSecondaryAmountChanged(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        string zoneKey = button.Name.Substring(12);
        zoneKey = zoneKey.Substring(0, zoneKey.Length - 13);

        double factor = double.Parse(button.Text.Replace(" lbs", string.Empty)) / 2.2046;

        if (zoneKey == "ALL")
        {
            foreach (KeyValuePair<string, double> liveryZone in secondaryValues)
            {
                primaryValues[liveryZone.Key] = liveryZone.Value * factor;
            }

            // The ALL path sends every non-zero zone in one batch of _CURRENT keys; the
            // single-zone path sends one _DESIRED key.
            SaveCategoryValues();
        }
        else
        {
            double currentValue = secondaryValues[zoneKey];
            double desiredValue = currentValue * factor;

            primaryValues[zoneKey] = desiredValue;

            dataSource.Send("ACP_CABIN2_LIVZN_" + zoneKey + "_DESIRED", desiredValue);
        }

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// Builds one batch of _CURRENT keys, taking each value from `primaryValues`, but only for
    /// zones whose secondary value is non-zero. Zones reading zero are left out, and one `Send`
    /// call carries the rest.
    /// </summary>
    void SaveCategoryValues()
    {
        Dictionary<string, double> values = new Dictionary<string, double>();
        foreach (KeyValuePair<string, double> item in secondaryValues)
        {
            if (item.Value != 0D)
            {
                values.Add("ACP_CABIN2_LIVZN_" + item.Key + "_CURRENT", primaryValues[item.Key]);
            }
        }

        dataSource.Send(values);
    }

    #endregion

    #region events handlers

    /// <summary>
    /// Only the flag and the button's look change here; the next tick acts on the new state.
    /// </summary>
    void ToggleLock(object sender, EventArgs e)
    {
        isLocked = !isLocked;

        if (isLocked)
        {
            lockButton.BackColor = appState.Storage.ExportSettings.ColorPalette["ACP_BROWN"];
            lockButton.Text = "Unlock Cargo Widget";
        }
        else
        {
            lockButton.BackColor = Color.Black;
            lockButton.Text = "Lock Cargo Widget";
        }
    }

    /// <summary>
    /// Writes under the same key that `RefreshValues` reads into `pageValues`, so the next tick
    /// shows the sent value unless the source reports otherwise.
    /// </summary>
    void SavePageValue(int row)
    {
        dataSource.Send("ACP_CABIN2_ROW" + row + "_ACTUAL_SEAT_WEIGHT_ALL", pageValues[row]);
    }

    /// <summary>
    /// Math.Max(0D, 44.0929D) is always 44.0929, so each click subtracts that amount; no bound is
    /// applied, and the value can go below zero. "pbxDesiredFigureUp_row4" yields row 4.
    /// </summary>
    void OnPageMinusClick(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        int row = int.Parse(button.Name.Substring(22));

        pageValues[row] = pageValues[row] - Math.Max(0D, 44.0929D);

        SavePageValue(row);

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// Subtracts 24 from the row; the 24-character prefix "pbxDesiredFigureDown_row" is cut off to
    /// get the row number.
    /// </summary>
    void OnPageMinusAltClick(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        int row = int.Parse(button.Name.Substring(24));

        pageValues[row] = pageValues[row] - Math.Max(0D, 24.0D);
        SavePageValue(row);

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// Replaces the row value with whatever the row's text box parses to and sends it. The row
    /// comes from the 13-character prefix "pbxCurrentRow".
    /// </summary>
    void OnPageValueEdited(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        int row = int.Parse(button.Name.Substring(13));

        string txtDesiredFigureRow = "txtDesiredFigureRow" + row;
        TextInputBox rowInput = (TextInputBox)pageRowsPanel.Controls.Find(txtDesiredFigureRow, true)[0];

        double rowValue = Formatter.ParseTemperatureUnit(rowInput.Text);

        pageValues[row] = rowValue;

        SavePageValue(row);

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// Adds 22.0462 to the row; the row number follows the 10-character prefix "pbxSeatMin".
    /// </summary>
    void OnPageIncrementClick(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        int row = int.Parse(button.Name.Substring(10));

        pageValues[row] = pageValues[row] + 22.0462D;
        SavePageValue(row);

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// Adds 181.437 to the row; the row number follows the 13-character prefix "pbxSeatAllMin".
    /// </summary>
    void OnPageIncrementLargeClick(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        int row = int.Parse(button.Name.Substring(13));

        pageValues[row] = pageValues[row] + 181.437D;
        SavePageValue(row);

        visibilityHelper.SetItemState(button, false);
    }

    /// <summary>
    /// `RefreshValues` skips any box for which `IsFocusHighlighted` reports true, so this call
    /// governs whether the next tick overwrites the row's text.
    /// </summary>
    void OnPageFieldLeave(object sender, EventArgs e)
    {
        TextInputBox txtDesiredFigureZone = (TextInputBox)sender;
        visibilityHelper.BeginFocusHighlight(txtDesiredFigureZone);
    }

    #endregion

    void PaintDividers(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        Pen pen = new Pen(Color.White, 1.5F);

        e.Graphics.DrawLine(pen, 30, 27, 300, 148);
        e.Graphics.DrawLine(pen, 105, 133, 300, 156);
    }

    /// <summary>
    /// Always true; the control has no read-only mode.
    /// </summary>
    public bool IsEditable()
    {
        return true;
    }

    /// <summary>
    /// Returns a constant name for the view.
    /// </summary>
    public string DisplayName()
    {
        return "Boeing Pax Dist";
    }

    /// <summary>
    /// Brings the total bar and all eleven zone progress bars to the front, in a fixed order that
    /// `SendInputsToBack` repeats.
    /// </summary>
    public void BringInputsToFront()
    {
        totalProgress.BringToFront();
        eleventhCategoryProgress.BringToFront();
        eighthCategoryProgress.BringToFront();
        fifthCategoryProgress.BringToFront();
        tenthCategoryProgress.BringToFront();
        sixthCategoryProgress.BringToFront();
        secondCategoryProgress.BringToFront();
        ninthCategoryProgress.BringToFront();
        fourthCategoryProgress.BringToFront();
        seventhCategoryProgress.BringToFront();
        thirdCategoryProgress.BringToFront();
        firstCategoryProgress.BringToFront();
    }

    /// <summary>
    /// Sends the same twelve bars to the back, in the same order.
    /// </summary>
    public void SendInputsToBack()
    {
        totalProgress.SendToBack();
        eleventhCategoryProgress.SendToBack();
        eighthCategoryProgress.SendToBack();
        fifthCategoryProgress.SendToBack();
        tenthCategoryProgress.SendToBack();
        sixthCategoryProgress.SendToBack();
        secondCategoryProgress.SendToBack();
        ninthCategoryProgress.SendToBack();
        fourthCategoryProgress.SendToBack();
        seventhCategoryProgress.SendToBack();
        thirdCategoryProgress.SendToBack();
        firstCategoryProgress.SendToBack();
    }

    /// <summary>
    /// Key presses are ignored by this view.
    /// </summary>
    public void HandleKeyDown(KeyEventArgs e)
    {
    }

    /// <summary>
    /// Disposes the designer container only when called with disposing true, then lets the base
    /// class release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
