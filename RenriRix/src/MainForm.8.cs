/*
 * Shows tank quantities and station weights read from a simulation data source, and writes edits
 * from the form back to it. OnLoad builds the source, seeds the per-tank dictionaries and
 * subscribes to connection events. Each ValuesUpdated event runs RefreshView on the UI thread,
 * which refreshes tank amounts, then UpdateTotals and RebuildRows, then derives the summary
 * weights and balance figures. RebuildRows works in two passes when the station count grows: the
 * first subscribes to the new station variables and returns false, and a later pass builds the
 * rows. Button handlers change amounts or currentWeights and push them through SetValue or
 * SetValues; the next refresh shows the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

internal partial class MainForm : ThemedControl
{
    /// <summary>
    /// Replaced on every ApplyLayoutMode call; its Entries keys are the keys of amounts and
    /// baseAmounts and the suffixes of the per-tank control names.
    /// </summary>
    private SimSource dataSource;

    /// <summary>
    /// Used to check whether an input has focus for editing, so refreshes do not overwrite text the
    /// user is typing, and to drop focus after a button click.
    /// </summary>
    private readonly ViewPresenter presenter;

    private readonly DialogService dialogs;

    /// <summary>
    /// Set from the connection's current preset each time LoadRowsFromSource runs.
    /// </summary>
    private PresetModel model;

    /// <summary>
    /// False until RefreshView has read the tank amounts from the source once since the last
    /// settings or source change. While false, a refresh reads values even when linked.
    /// </summary>
    private bool hasValues;

    /// <summary>
    /// When true and hasValues is set, each refresh writes the local amounts to the source instead
    /// of reading them back, so the tanks keep the values set here.
    /// </summary>
    private bool isLinked;

    /// <summary>
    /// Weight per gallon from the source, refreshed in UpdateTotals. It starts at 1 so conversions
    /// before the first refresh leave values unchanged.
    /// </summary>
    private double rate;

    /// <summary>
    /// Sum of all current tank amounts, taken in UpdateTotals.
    /// </summary>
    private double subtotal;

    /// <summary>
    /// Sum of all tank capacities. OnValueEdited divides by it to spread a total across the tanks.
    /// </summary>
    private double total;

    /// <summary>
    /// Current quantity per tank key. Writers in RefreshView, UpdateTotals and OnValueEdited take
    /// its lock.
    /// </summary>
    private readonly Dictionary<string, double> amounts;

    /// <summary>
    /// Capacity per tank key, read in UpdateTotals. A zero capacity hides that tank's row and
    /// leaves the tank out of PushAmounts.
    /// </summary>
    private readonly Dictionary<string, double> baseAmounts;

    /// <summary>
    /// Highest station count already requested from the source; -1 means none yet, so the next
    /// request starts at station 1.
    /// </summary>
    private int lastRowCount;

    /// <summary>
    /// Station count the editor rows were built for; -1 forces RebuildRows to rebuild on its next
    /// call.
    /// </summary>
    private int rowCount;

    /// <summary>
    /// Index 0 holds the sum of all station weights and indexes 1..rowCount hold each station, so
    /// its length is rowCount + 1.
    /// </summary>
    private double[] currentWeights;

    private int pageOffset;

    /// <summary>
    /// Blocks re-entry into RefreshView while a refresh is already running on the UI thread.
    /// </summary>
    private bool isRefreshing;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Designer controls. Most per-tank controls are reached through Controls.Find using a name
    /// prefix plus the entry key, not through these fields.
    /// </summary>
    private GroupPanel groupPanel1;
    private GroupPanel groupPanel2;
    private GroupPanel summaryGroup;
    private InfoLabel grossWeightLabel;
    private InfoLabel grossWeightCaption;
    private InfoLabel fuelWeightLabel;
    private InfoLabel captionLabel1;
    private InfoLabel zeroFuelWeightLabel;
    private InfoLabel captionLabel2;
    private InfoLabel payloadWeightLabel;
    private InfoLabel emptyWeightLabel;
    private InfoLabel captionLabel3;
    private InfoLabel captionLabel4;
    private KeypadPanel keypadPanel;
    private TableLayoutPanel layoutPanel;
    private FieldGrid tank1Grid;
    private InfoLabel tank1Caption;
    private ActionButton tank1Button1;
    private ActionButton tank1Button2;
    private ActionButton tank1Button3;
    private ActionButton tank1Button4;
    private ActionButton tank1Button5;
    private InfoLabel tank1UnitLabel;
    private InputBox tank1Input;
    private InfoLabel tank1CapacityLabel;
    private SeparatorLine zoomButton;
    private FieldGrid tank2Grid;
    private InfoLabel tank2Caption;
    private ActionButton tank2Button1;
    private ActionButton tank2Button2;
    private ActionButton tank2Button3;
    private ActionButton tank2Button4;
    private ActionButton tank2Button5;
    private InfoLabel tank2UnitLabel;
    private InputBox tank2Input;
    private InfoLabel tank2CapacityLabel;
    private SeparatorLine importButton;
    private FieldGrid tank3Grid;
    private InfoLabel tank3Caption;
    private ActionButton tank3Button1;
    private ActionButton tank3Button2;
    private ActionButton tank3Button3;
    private ActionButton tank3Button4;
    private ActionButton tank3Button5;
    private InfoLabel tank3UnitLabel;
    private InputBox tank3Input;
    private InfoLabel tank3CapacityLabel;
    private SeparatorLine renameButton;
    private FieldGrid tank4Grid;
    private InfoLabel tank4Caption;
    private ActionButton tank4Button1;
    private ActionButton tank4Button2;
    private ActionButton tank4Button3;
    private ActionButton tank4Button4;
    private ActionButton tank4Button5;
    private InfoLabel tank4UnitLabel;
    private InputBox tank4Input;
    private InfoLabel tank4CapacityLabel;
    private SeparatorLine duplicateButton;
    private FieldGrid tank5Grid;
    private InfoLabel tank5Caption;
    private ActionButton tank5Button1;
    private ActionButton tank5Button2;
    private ActionButton tank5Button3;
    private ActionButton tank5Button4;
    private ActionButton tank5Button5;
    private InfoLabel tank5UnitLabel;
    private InputBox tank5Input;
    private InfoLabel tank5CapacityLabel;
    private SeparatorLine moveUpButton;
    private FieldGrid tank6Grid;
    private InfoLabel tank6Caption;
    private ActionButton tank6Button1;
    private ActionButton tank6Button2;
    private ActionButton tank6Button3;
    private ActionButton tank6Button4;
    private ActionButton tank6Button5;
    private InfoLabel tank6UnitLabel;
    private InputBox tank6Input;
    private InfoLabel tank6CapacityLabel;
    private SeparatorLine moveDownButton;
    private FieldGrid tank7Grid;
    private InfoLabel tank7Caption;
    private ActionButton tank7Button1;
    private ActionButton tank7Button2;
    private ActionButton tank7Button3;
    private ActionButton tank7Button4;
    private ActionButton tank7Button5;
    private InfoLabel tank7UnitLabel;
    private InputBox tank7Input;
    private InfoLabel tank7CapacityLabel;
    private SeparatorLine sortButton;
    private FieldGrid tank8Grid;
    private InfoLabel tank8Caption;
    private ActionButton tank8Button1;
    private ActionButton tank8Button2;
    private ActionButton tank8Button3;
    private ActionButton tank8Button4;
    private ActionButton tank8Button5;
    private InfoLabel tank8UnitLabel;
    private InputBox tank8Input;
    private InfoLabel tank8CapacityLabel;
    private SeparatorLine filterButton;
    private FieldGrid tank9Grid;
    private InfoLabel tank9Caption;
    private ActionButton tank9Button1;
    private ActionButton tank9Button2;
    private ActionButton tank9Button3;
    private ActionButton tank9Button4;
    private ActionButton tank9Button5;
    private InfoLabel tank9UnitLabel;
    private InputBox tank9Input;
    private InfoLabel tank9CapacityLabel;
    private SeparatorLine resetButton;
    private FieldGrid tank10Grid;
    private InfoLabel tank10Caption;
    private ActionButton tank10Button1;
    private ActionButton tank10Button2;
    private ActionButton tank10Button3;
    private ActionButton tank10Button4;
    private ActionButton tank10Button5;
    private InfoLabel tank10UnitLabel;
    private InputBox tank10Input;
    private InfoLabel tank10CapacityLabel;
    private SeparatorLine undoButton;
    private FieldGrid tank11Grid;
    private InfoLabel tank11Caption;
    private ActionButton tank11Button1;
    private ActionButton tank11Button2;
    private ActionButton tank11Button3;
    private ActionButton tank11Button4;
    private ActionButton tank11Button5;
    private InfoLabel tank11UnitLabel;
    private InputBox tank11Input;
    private InfoLabel tank11CapacityLabel;
    private SeparatorLine redoButton;
    private ActionButton presetButton1;
    private ActionButton presetButton2;
    private ActionButton presetButton3;
    private ActionButton presetButton4;
    private ActionButton presetButton5;
    private ActionButton presetButton6;
    private ActionButton presetButton7;
    private ActionButton presetButton8;
    private ActionButton presetButton9;
    private ActionButton presetButton10;
    private ActionButton presetButton11;
    private FieldGrid totalFuelGrid;
    private ActionButton totalApplyButton;
    private InfoLabel totalCapacityLabel;
    private ActionButton totalPresetButton1;
    private ActionButton totalPresetButton2;
    private ActionButton totalPresetButton3;
    private ActionButton totalPresetButton4;
    private ActionButton totalPresetButton5;
    private InfoLabel captionLabel5;
    private InputBox totalFuelInput;
    private InfoLabel captionLabel6;
    private SeparatorLine saveButton;
    private KeypadPanel editorGrid;
    private InfoLabel maxWeightLabel;
    private InfoLabel captionLabel7;
    private ActionButton linkButton;
    private InfoLabel noStationsLabel;
    private InfoLabel noTanksLabel;
    private InfoLabel lateralBalanceLabel;
    private InfoLabel lateralBalanceCaption;
    private InfoLabel balanceLabel;
    private InfoLabel captionLabel8;
    private GroupPanel groupPanel3;
    private TableLayoutPanel pagerPanel;
    private ActionButton prevPageButton;
    private ActionButton addButton;
    private ActionButton nextPageButton;
    private TableLayoutPanel itemLayout;
    private DropdownBox toolTips;

    /// <summary>
    /// Both row counters start at -1, so the first RebuildRows call sees a change and requests
    /// every station. The dictionaries are filled later, in OnLoad.
    /// </summary>
    public MainForm()
    {
        dialogs = DialogService.Instance;
        rate = 1d;
        lastRowCount = -1;
        rowCount = -1;
        if (!DesignMode) HelpTopics.Register(Strings.HelpTopic);
        InitializeComponent();
        editorGrid.SetScrollable(false);
        amounts = new Dictionary<string, double>();
        baseAmounts = new Dictionary<string, double>();
        presenter = new ViewPresenter(DesignMode, DisplayTitle, false);
    }

    private void OnLoad(object sender, EventArgs e)
    {
        // In the designer there is no live connection, so setup is skipped.
        if (DesignMode) return;
        try
        {
            totalFuelInput.Validating += InputValidation.ValidateNumber;
            // Must run before the loop below, because ApplyLayoutMode creates the dataSource whose
            // Entries are read there.
            ApplyLayoutMode();
            LoadRowsFromSource();
            // Each entry gets a zero amount and capacity, a caption set to the entry value, and
            // number validation on its input. Dictionary.Add throws on a repeated key, and
            // Find(...)[0] throws when no control has the expected name. Either exception ends
            // setup at that point and is logged below, so the event hookups after the loop would
            // not happen.
            foreach (var entry in dataSource.Entries)
            {
                amounts.Add(entry.Key, 0d);
                baseAmounts.Add(entry.Key, 0d);
                var caption = (InfoLabel)layoutPanel.Controls.Find(Strings.TankCaptionPrefix + entry.Key, true)[0];
                caption.Text = entry.Value;
                var input = (InputBox)layoutPanel.Controls.Find(Strings.TankInputPrefix + entry.Key, true)[0];
                input.Validating += InputValidation.ValidateNumber;
            }
            AppHost.Connection.ValuesUpdated += RefreshView;
            AppHost.Connection.ResetRequested += HandleReset;
            AppHost.Connection.SettingsChanged += OnSettingsChanged;
            AppHost.Connection.PresetsChanged += OnRefresh;
            AppHost.Connection.Disconnected += ResetRowCount;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Strings.LoadError);
        }
    }

    /// <summary>
    /// Called from the connection, possibly off the UI thread, so it re-posts itself through
    /// BeginInvoke before touching controls.
    /// </summary>
    private void HandleReset()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(HandleReset));
            return;
        }
        ApplyLayoutMode();
    }

    private void OnSettingsChanged(string sentence)
    {
        // Clearing these flags makes the next refresh read amounts from the source and rebuild the
        // station rows. It also ends linking, so stale local amounts are not pushed under the new
        // settings.
        hasValues = false;
        rowCount = -1;
        isLinked = false;
        linkButton.Mode = ActionButton.ButtonMode.Normal;
    }

    private void OnRefresh()
    {
        LoadRowsFromSource();
    }

    private void ResetRowCount()
    {
        // The next RebuildRows rebuilds the rows. lastRowCount is kept, so stations that were
        // already requested are not requested again.
        rowCount = -1;
    }

    private void ApplyLayoutMode()
    {
        // Creates a fresh source on each call and hooks its change event. LegacySource has no
        // lateral balance, so that pair of labels is hidden and the summary group and link button
        // get a different size and position.
        dataSource = SimSource.Create();
        dataSource.SourceChanged += OnSourceChanged;
        if (dataSource is LegacySource)
        {
            ViewPresenter.Hide(lateralBalanceCaption);
            ViewPresenter.Hide(lateralBalanceLabel);
            summaryGroup.Height = 422;
            linkButton.Top = 94;
            return;
        }
        ViewPresenter.Show(lateralBalanceCaption);
        ViewPresenter.Show(lateralBalanceLabel);
        summaryGroup.Height = 395;
        linkButton.Top = 120;
    }

    private void LoadRowsFromSource()
    {
        model = AppHost.Connection.Settings.CurrentPreset;
        RebuildItemGrid();
    }

    private void OnSourceChanged()
    {
        // All three are reset, so the next RebuildRows requests every station again from 1 and
        // then rebuilds the rows.
        hasValues = false;
        lastRowCount = -1;
        rowCount = -1;
    }

    private void RefreshView()
    {
        // Events can arrive after the form is closed; a disposed form is left alone.
        if (IsDisposed) return;
        if (InvokeRequired)
        {
            BeginInvoke(new Action(RefreshView));
            return;
        }
        if (isRefreshing) return;
        isRefreshing = true;
        try
        {
            bool rowsReady;
            // Linked mode writes the local amounts to the source on every update. Otherwise this
            // reads each tank's quantity variable into amounts.
            if (isLinked && hasValues) PushAmounts();
            else
            {
                hasValues = true;
                lock (amounts)
                    foreach (var entry in dataSource.Entries)
                        amounts[entry.Key] = dataSource.GetValue(Strings.TankVarPrefix + entry.Key + Strings.QuantitySuffix);
            }
            // A hidden form still keeps amounts current but skips the control updates below. The
            // flag is cleared by hand because of the early return.
            if (!Visible)
            {
                isRefreshing = false;
                return;
            }
            UpdateTotals();
            rowsReady = RebuildRows();
            // False means the station variables were only just requested. The summary is left as
            // it is until a later update brings their values.
            if (!rowsReady)
            {
                isRefreshing = false;
                return;
            }
            // Zero-fuel weight is empty weight plus the station total in currentWeights[0]. Gross
            // adds the fuel weight, subtotal times rate. For example, empty 2000, stations 500,
            // subtotal 100 and rate 6 give fuel 600 and gross 3100; against a maximum of 3000 the
            // labels show Alert.
            var emptyWeight = dataSource.GetValue(Strings.EmptyWeight);
            emptyWeightLabel.Text = NumberHelper.Format(emptyWeight, 0, true);
            payloadWeightLabel.Text = NumberHelper.Format(currentWeights[0], 0, true);
            var zeroFuelWeight = emptyWeight + currentWeights[0];
            zeroFuelWeightLabel.Text = NumberHelper.Format(zeroFuelWeight, 0, true);
            var fuelWeight = subtotal * rate;
            fuelWeightLabel.Text = NumberHelper.Format(fuelWeight, 0, true);
            var grossWeight = zeroFuelWeight + fuelWeight;
            grossWeightLabel.Text = NumberHelper.Format(grossWeight, 0, true);
            var maxWeight = dataSource.GetValue(Strings.MaxWeight);
            // Below the maximum is Good, above it is Alert, and an exact match is Normal.
            if (grossWeight < maxWeight)
            {
                grossWeightCaption.State = InfoLabel.TextState.Good;
                grossWeightLabel.State = InfoLabel.TextState.Good;
            }
            else if (grossWeight > maxWeight)
            {
                grossWeightCaption.State = InfoLabel.TextState.Alert;
                grossWeightLabel.State = InfoLabel.TextState.Alert;
            }
            else
            {
                grossWeightCaption.State = InfoLabel.TextState.Normal;
                grossWeightLabel.State = InfoLabel.TextState.Normal;
            }
            maxWeightLabel.Text = NumberHelper.Format(maxWeight, 0, true);
            // LegacySource shows one balance value as a percentage; other sources show
            // longitudinal and lateral values as decimals.
            if (dataSource is LegacySource)
            {
                balanceLabel.Text = NumberHelper.FormatPercent(dataSource.GetValue(Strings.BalanceLegacy), 1, true);
            }
            else
            {
                balanceLabel.Text = NumberHelper.FormatDecimal(dataSource.GetValue(Strings.BalanceLongitudinal), 1, true);
                lateralBalanceLabel.Text = NumberHelper.FormatDecimal(dataSource.GetValue(Strings.BalanceLateral), 1, true);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Strings.RefreshError);
        }
        // Reached after both success and a logged exception, so one failing refresh does not block
        // later ones.
        isRefreshing = false;
    }

    private void UpdateTotals()
    {
        // Reads the rate first, because every weight conversion below uses it.
        rate = dataSource.GetValue(Strings.FuelWeightPerGallon);
        subtotal = 0d;
        lock (amounts)
            foreach (var amount in amounts.Values)
                subtotal += amount;
        // Text boxes that have edit focus are skipped so typing is not overwritten; all others are
        // rewritten from amounts.
        if (!presenter.IsEditing(totalFuelInput))
            totalFuelInput.Text = NumberHelper.FormatWeight(subtotal, rate, 1, false);
        foreach (var entry in dataSource.Entries)
        {
            var input = (InputBox)layoutPanel.Controls.Find(Strings.TankInputPrefix + entry.Key, true)[0];
            if (!presenter.IsEditing(input))
                input.Text = NumberHelper.FormatWeight(amounts[entry.Key], rate, 1, false);
        }
        // Capacities are re-read on every refresh, so the rows follow capacity changes in the
        // source.
        foreach (var entry in dataSource.Entries)
            baseAmounts[entry.Key] = dataSource.GetValue(Strings.TankVarPrefix + entry.Key + Strings.CapacitySuffix);
        total = 0d;
        foreach (var capacity in baseAmounts.Values)
            total += capacity;
        // With no capacity at all, the total-quantity editor is replaced by the no-tanks label.
        if (total != 0d)
        {
            ViewPresenter.Show(totalFuelGrid);
            totalCapacityLabel.Text = NumberHelper.FormatWeight(total, rate, 0, true);
            ViewPresenter.Hide(noTanksLabel);
        }
        else
        {
            ViewPresenter.Hide(totalFuelGrid);
            ViewPresenter.Show(noTanksLabel);
        }
        // Each tank row with a nonzero capacity shows its capacity and a bar whose Maximum and
        // Value are the capacity and current amount cast to int, which drops the fraction (59.8
        // becomes 59). Rows with zero capacity are hidden.
        lock (amounts)
            foreach (var entry in amounts)
            {
                var row = (FieldGrid)layoutPanel.Controls.Find(Strings.TankRowPrefix + entry.Key, true)[0];
                if (baseAmounts.ContainsKey(entry.Key) && baseAmounts[entry.Key] != 0d)
                {
                    var capacityLabel = (InfoLabel)row.Controls.Find(Strings.TankCapacityPrefix + entry.Key + Strings.TankCapacitySuffix, true)[0];
                    capacityLabel.Text = NumberHelper.FormatWeight(baseAmounts[entry.Key], rate, 0, true);
                    var bar = (SeparatorLine)row.Controls.Find(Strings.TankBarPrefix + entry.Key, true)[0];
                    bar.Maximum = (int)baseAmounts[entry.Key];
                    bar.Value = (int)entry.Value;
                    ViewPresenter.Show(row);
                }
                else
                    ViewPresenter.Hide(row);
            }
        // The overall bar uses the same truncation, with total capacity as its maximum.
        saveButton.Maximum = (int)total;
        saveButton.Value = (int)subtotal;
    }

    private void OnValueEdited(object sender, EventArgs e)
    {
        // The button's name is the matching input's name plus six trailing characters. The tank
        // key is that input name without its first two characters.
        var button = (ActionButton)sender;
        var unit = button.Name.Substring(0, button.Name.Length - 6);
        var tank = unit.Substring(2);
        var input = (InputBox)layoutPanel.Controls.Find(unit, true)[0];
        var value = NumberHelper.ParseWeight(input.Text, rate);
        // For the total key, each tank gets the same fraction of its capacity. Capacities 40 and
        // 60 (total 100) with 50 entered give a ratio of 0.5, so the tanks get 20 and 30, all sent
        // in one SetValues call.
        if (tank == Strings.TotalKey)
        {
            var ratio = value / total;
            lock (amounts)
            {
                foreach (var entry in baseAmounts)
                    amounts[entry.Key] = entry.Value * ratio;
                PushAmounts();
            }
        }
        else
        {
            lock (amounts)
            {
                // A single tank is updated locally and in the source, so the next refresh shows
                // the same value.
                amounts[tank] = value;
                dataSource.SetValue(Strings.TankVarPrefix + tank + Strings.QuantitySuffix, value, false);
            }
        }
        presenter.ClearFocus(button, false);
    }

    private void OnPercentEdited(object sender, EventArgs e)
    {
        var button = (ActionButton)sender;
        // The tank key sits between the first 14 characters and the last 7 of the button name.
        var tank = button.Name.Substring(14);
        tank = tank.Substring(0, tank.Length - 7);
        // The button text with the percent sign removed is parsed as a number, so a label of 25
        // gives 0.25. double.Parse throws FormatException on text that is not numeric.
        var fraction = double.Parse(button.Text.Replace(Strings.PercentSign, string.Empty)) / 100d;
        if (tank == Strings.TotalKey)
        {
            // The total key applies the same fraction to every tank's capacity and pushes them
            // together. Any other key fills just that tank to the fraction of its own capacity.
            foreach (var entry in baseAmounts)
            {
                amounts[entry.Key] = entry.Value * fraction;
            }
            PushAmounts();
        }
        else
        {
            var capacity = baseAmounts[tank];
            var desiredAmount = capacity * fraction;
            amounts[tank] = desiredAmount;
            dataSource.SetValue(Strings.TankVarPrefix + tank + Strings.QuantitySuffix, desiredAmount, false);
        }
        presenter.ClearFocus(button, false);
    }

    /// <summary>
    /// Builds one batch of quantity variables keyed by variable name, only for tanks with a nonzero
    /// capacity. It reads amounts by the keys of baseAmounts, so both dictionaries must hold the
    /// same keys.
    /// </summary>
    private void PushAmounts()
    {
        var quantities = new Dictionary<string, double>();
        foreach (var entry in baseAmounts)
        {
            if (entry.Value != 0d) quantities.Add(Strings.TankVarPrefix + entry.Key + Strings.QuantitySuffix, amounts[entry.Key]);
        }
        dataSource.SetValues(quantities, false);
    }

    /// <summary>
    /// Switches between linked and unlinked; the button's mode and text show the current state.
    /// While linked, RefreshView writes local amounts to the source.
    /// </summary>
    private void ToggleLink(object sender, EventArgs e)
    {
        isLinked = !isLinked;
        if (isLinked)
        {
            linkButton.Mode = ActionButton.ButtonMode.Active;
            linkButton.Text = Strings.LinkedText;
            return;
        }
        linkButton.Mode = ActionButton.ButtonMode.Normal;
        linkButton.Text = Strings.UnlinkedText;
    }

    /// <summary>
    /// Draws a horizontal and a vertical line in the line color given by the presenter.
    /// </summary>
    private void PaintTopRule(object sender, PaintEventArgs e)
    {
        var color = ViewPresenter.GetLineColor(DesignMode, true);
        var pen = DrawingHelper.CreatePen(color, 5.35f, DashStyle.Solid);
        e.Graphics.DrawLine(pen, 3, 25, 299, 26);
        e.Graphics.DrawLine(pen, 144, 3, 144, 30);
    }

    /// <summary>
    /// Draws a single line along the bottom edge of totalFuelGrid, stopping 5 pixels short of its
    /// right edge.
    /// </summary>
    private void PaintBottomRule(object sender, PaintEventArgs e)
    {
        var color = ViewPresenter.GetLineColor(DesignMode, true);
        var pen = DrawingHelper.CreatePen(color, 6.28f, DashStyle.Solid);
        e.Graphics.DrawLine(pen, 0, totalFuelGrid.Height - 1, totalFuelGrid.Width - 5, totalFuelGrid.Height - 1);
    }

    /// <summary>
    /// Every child of layoutPanel is cast to FieldGrid, so any other control type there throws
    /// InvalidCastException. Widths leave 17 pixels when a scroll bar is shown and 4 when not.
    /// </summary>
    private void ResizeColumns(Size size, bool hasScrollBar)
    {
        int offset = hasScrollBar ? 17 : 4;
        foreach (FieldGrid grid in layoutPanel.Controls)
        {
            grid.Width = size.Width - offset;
        }
    }

    private bool RebuildRows()
    {
        var count = dataSource.GetCount(Strings.StationCount);
        // Growth first requests only the new stations. With lastRowCount -1 and count 3, stations
        // 1 to 3 are requested and false is returned; on the next call lastRowCount equals 3, so
        // the rows are built. A shrink goes straight to the rebuild.
        if (rowCount != count)
        {
            if (lastRowCount < count)
            {
                // Only a RequestingSource needs explicit subscriptions. Other sources still return
                // false once, so rows are built on the following update.
                if (dataSource is RequestingSource)
                {
                    var names = new List<string>();
                    for (int stationIndex = Math.Max(lastRowCount, 0) + 1; stationIndex <= count; stationIndex += 1)
                    {
                        var indexString = stationIndex.ToString();
                        names.Add(Strings.StationWeightPrefix + indexString + Strings.StationWeightSuffix);
                        names.Add(Strings.StationNamePrefix + indexString + Strings.StationNameSuffix);
                    }
                    dataSource.Subscribe(names);
                }
                lastRowCount = count;
                return false;
            }
            else
            {
                // Rebuilds rows from scratch: one row per station plus row 0 for the total, each
                // 55 pixels tall. Three stations give four panels at tops 0, 55, 110 and 165.
                rowCount = count;
                var font = DrawingHelper.CreateFont(10, FontStyle.Bold);
                ViewPresenter.Hide(editorGrid);
                editorGrid.Content.Clear();
                if (count > 0)
                {
                    var top = 0;
                    // Each row takes six tab stops in order (decrement, increment, input, commit,
                    // step up, step down), so row i uses tab indexes 10 + 6i to 15 + 6i.
                    var tabIndex = 10;
                    for (int i = 0; i <= rowCount; i += 1)
                    {
                        var rowPanel = new FieldGrid
                        {
                            Name = Strings.RowPanelPrefix + i.ToString(),
                            Location = new Point(0, top),
                            Size = new Size(260, 55)
                        };
                        var caption = new InfoLabel
                        {
                            Name = Strings.RowLabelPrefix + i.ToString()
                        };
                        // Only row 0 gets a fixed caption here; station captions are filled from
                        // the source after the build.
                        if (i == 0) caption.Text = Strings.TotalCaption;
                        caption.Font = font;
                        caption.Size = new Size(110, 25);
                        rowPanel.Controls.Add(caption);
                        var button = new ActionButton
                        {
                            Name = Strings.RowDecrementPrefix + i.ToString(),
                            Image = ImageResources.Minus,
                            Size = new Size(34, 32),
                            Location = new Point(0, 55)
                        };
                        button.Click += OnDecrement;
                        button.TabIndex = tabIndex;
                        rowPanel.Controls.Add(button);
                        tabIndex++;
                        button = new ActionButton
                        {
                            Name = Strings.RowIncrementPrefix + i.ToString(),
                            Image = ImageResources.Plus,
                            Size = new Size(21, 20),
                            Location = new Point(45, 52)
                        };
                        button.Click += OnIncrement;
                        button.TabIndex = tabIndex;
                        rowPanel.Controls.Add(button);
                        tabIndex++;
                        var input = new InputBox
                        {
                            Name = Strings.RowInputPrefix + i.ToString(),
                            Size = new Size(100, 25),
                            Location = new Point(75, 52),
                            Edge = InputBox.EdgeMode.Underline,
                            Anchor = AnchorStyles.Top
                        };
                        input.Validating += InputValidation.ValidateNumber;
                        input.Leave += OnEditorClicked;
                        input.TabIndex = tabIndex;
                        rowPanel.Controls.Add(input);
                        tabIndex++;
                        caption = new InfoLabel
                        {
                            Text = NumberHelper.GetWeightUnit(),
                            TextAlign = ContentAlignment.TopRight,
                            Location = new Point(175, 52),
                            Size = new Size(55, 25),
                            Anchor = AnchorStyles.Top
                        };
                        rowPanel.Controls.Add(caption);
                        button = new ActionButton
                        {
                            Name = Strings.RowCommitPrefix + i.ToString(),
                            Image = ImageResources.Check,
                            Size = new Size(21, 20),
                            Location = new Point(280, 55),
                            Anchor = AnchorStyles.Top
                        };
                        button.Click += OnEditorCommitted;
                        button.TabIndex = tabIndex;
                        rowPanel.Controls.Add(button);
                        tabIndex++;
                        button = new ActionButton
                        {
                            Name = Strings.RowStepUpPrefix + i.ToString(),
                            Image = ImageResources.ArrowUp,
                            Size = new Size(21, 25),
                            Location = new Point(310, 52),
                            Anchor = AnchorStyles.Bottom | AnchorStyles.Right
                        };
                        button.Click += OnStepUpClicked;
                        button.TabIndex = tabIndex;
                        rowPanel.Controls.Add(button);
                        tabIndex++;
                        button = new ActionButton
                        {
                            Name = Strings.RowStepDownPrefix + i.ToString(),
                            Image = ImageResources.ArrowDown,
                            Size = new Size(21, 20),
                            Location = new Point(0, 55),
                            Anchor = AnchorStyles.None
                        };
                        button.Click += OnStepDownClicked;
                        button.TabIndex = tabIndex;
                        rowPanel.Controls.Add(button);
                        tabIndex++;
                        editorGrid.Content.Add(rowPanel);
                        top += 55;
                    }
                    ViewPresenter.Hide(noStationsLabel);
                    ViewPresenter.Show(editorGrid);
                }
                else ViewPresenter.Show(noStationsLabel);
            }
        }
        // Reallocated on every call so index 0 can be summed again from zero. Each station's name
        // and weight are read, and inputs being edited keep their text.
        currentWeights = new double[rowCount + 1];
        if (rowCount > 0)
        {
            for (int stationIndex = 1; stationIndex <= rowCount; stationIndex += 1)
            {
                var indexString = stationIndex.ToString();
                var label = (InfoLabel)editorGrid.Content.Find(Strings.RowLabelPrefix + indexString, true)[0];
                label.Text = dataSource.GetText(Strings.StationNamePrefix + indexString + Strings.StationNameSuffix);
                var input = (InputBox)editorGrid.Content.Find(Strings.RowInputPrefix + indexString, true)[0];
                var weight = dataSource.GetValue(Strings.StationWeightPrefix + indexString + Strings.StationWeightSuffix);
                currentWeights[stationIndex] = weight;
                currentWeights[0] += weight;
                if (!presenter.IsEditing(input))
                    input.Text = NumberHelper.Format(weight, 0, false);
            }
            // The total row's input shows the summed weight unless it is being edited.
            var totalInput = (InputBox)editorGrid.Content.Find(Strings.TotalInputName, true)[0];
            if (!presenter.IsEditing(totalInput))
                totalInput.Text = NumberHelper.Format(currentWeights[0], 0, false);
        }
        return true;
    }

    private void PushWeight(int stationIndex)
    {
        // Index 0 is the total row; SetWeight has already spread it across the stations, so every
        // station is sent together.
        if (stationIndex == 0)
        {
            PushAllWeights();
            return;
        }
        dataSource.SetValue(Strings.StationWeightPrefix + stationIndex.ToString() + Strings.StationWeightSuffix, currentWeights[stationIndex], false);
    }

    private void PushAllWeights()
    {
        var values = new Dictionary<string, double>();
        // Sends stations 1 to Length - 1 in one batch, without index 0.
        for (int stationIndex = 1; stationIndex < currentWeights.Length; stationIndex += 1)
        {
            values.Add(Strings.StationWeightPrefix + stationIndex.ToString() + Strings.StationWeightSuffix, currentWeights[stationIndex]);
        }
        dataSource.SetValues(values, false);
    }

    private void SetWeight(int stationIndex, double weight)
    {
        // Negative weights are clamped to zero. For index 0 the total is split evenly, so 300
        // across three stations gives 100 each. For other indexes only that slot changes; the sum
        // in index 0 is recalculated on the next RebuildRows.
        if (weight < 0d) weight = 0d;
        if (stationIndex == 0)
        {
            double share = weight / (currentWeights.Length - 1);
            for (int index = 1; index < currentWeights.Length; index += 1)
            {
                currentWeights[index] = share;
            }
        }
        currentWeights[stationIndex] = weight;
    }

    /// <summary>
    /// Returns a step size: larger for the total row than for a station, and larger when large is
    /// true. The clicked handler divides it by NumberHelper.GetStepDivisor.
    /// </summary>
    private int GetStepDirection(int stationIndex, bool large)
    {
        if (large)
        {
            if (stationIndex != 0)
            {
                return 201;
            }
            return 395;
        }
        if (stationIndex != 0)
        {
            return 15;
        }
        return 130;
    }

    private void OnDecrement(object sender, EventArgs e)
    {
        var button = (ActionButton)sender;
        // The station index is everything after the first 16 characters of the button name.
        var stationIndex = int.Parse(button.Name.Substring(16));
        // Subtracts the large step divided by the divisor, with a floor of 2. If the divisor were
        // 10, a station would drop by 20.1; if it were 200, 201/200 gives 1.005 and the floor of 2
        // is used. SetWeight then stops the result at zero.
        double weight = currentWeights[stationIndex] - Math.Max(2d, GetStepDirection(stationIndex, true) / NumberHelper.GetStepDivisor(10d));
        SetWeight(stationIndex, weight);
        PushWeight(stationIndex);
        presenter.ClearFocus(button, false);
    }

    private void OnIncrement(object sender, EventArgs e)
    {
        var button = (ActionButton)sender;
        // The station index is everything after the first 15 characters of the button name.
        int stationIndex = int.Parse(button.Name.Substring(15));
        // Adds the small step divided by the divisor, never a negative amount. The new value is
        // stored, sent to the source, and focus is cleared from the button.
        double weight = currentWeights[stationIndex] + Math.Max(0d, GetStepDirection(stationIndex, false) / NumberHelper.GetStepDivisor(10d));
        SetWeight(stationIndex, weight);
        PushWeight(stationIndex);
        presenter.ClearFocus(button, false);
    }
}
