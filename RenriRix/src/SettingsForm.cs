/*
 * Mirrors per-key quantities and capacities from a shared ledger client into editable rows, and
 * writes user edits back through the ledger's Send calls. OnFormLoad binds the ledger, seeds the
 * amounts and shares dictionaries from its ExtraProperties, and subscribes to hub events. Each
 * FastTick then runs RecalculateTotals: it reads or pushes amounts, UpdateDisplays refreshes
 * totals and rows, RebuildRows keeps the external station rows and the levels array current, and
 * the weight labels are derived from the results. The ledger field stays null until BindLedger
 * runs, so OnFormLoad must complete before any tick or edit handler does useful work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal partial class SettingsForm : ThemedControl {
    /// <summary>
    /// Assigned only in BindLedger; every ledger read and write in the form goes through this
    /// instance.
    /// </summary>
    private ServiceClient ledger;
    private readonly WindowButtonPainter host;
    private readonly ControlDialogRegistry dialogs;
    private ItemCollection store;
    /// <summary>
    /// Set true after a tick has read amounts from the ledger, and cleared by OnSettingChanged and
    /// OnLedgerReset; with splitEvenly it decides whether a tick pushes local amounts or reads
    /// fresh ones.
    /// </summary>
    private bool ledgerChanged;
    private bool splitEvenly;
    /// <summary>
    /// Conversion factor passed to the flow-unit formatter and parser and multiplied with subtotal;
    /// the constructor value holds only until UpdateDisplays reads it from the ledger.
    /// </summary>
    private double exchangeRate;
    /// <summary>
    /// Sum of every value in amounts, recomputed on each UpdateDisplays.
    /// </summary>
    private double subtotal;
    /// <summary>
    /// Sum of every capacity in shares; it is the divisor when a total is typed in OnAmountEdited.
    /// </summary>
    private double grandTotal;
    /// <summary>
    /// Per-key current quantity, keyed like shares; most reads and writes take a lock on this
    /// dictionary.
    /// </summary>
    private readonly Dictionary<string, double> amounts;
    /// <summary>
    /// Per-key capacity, filled each UpdateDisplays; a key with zero capacity is hidden and left
    /// out of PushAmounts.
    /// </summary>
    private readonly Dictionary<string, double> shares;
    /// <summary>
    /// Highest station count for which extra keys have been requested; RebuildRows only requests
    /// keys for stations above it.
    /// </summary>
    private int lastYearCount;
    /// <summary>
    /// Station count the rows were last built for; any value that differs from the ledger's count
    /// makes the next RebuildRows rebuild them.
    /// </summary>
    private int rowCount;
    /// <summary>
    /// Index 0 holds the sum of all stations and indices 1 to rowCount hold each station's
    /// quantity; reallocated on each RebuildRows.
    /// </summary>
    private double[] levels;
    private int pageIndex;
    /// <summary>
    /// Re-entrancy guard so a tick arriving during a refresh returns at once instead of overlapping
    /// it.
    /// </summary>
    private bool refreshing;
    private IContainer components;
    private ThemedGroupBox headerPanel;
    private ThemedGroupBox summaryPanel;
    private ThemedGroupBox footerPanel;
    private ThemedLabel balanceLabel;
    private ThemedLabel balanceArrow;
    private ThemedLabel rateLabel;
    private ThemedLabel sharesLabel;
    private ThemedLabel netLabel;
    private ThemedLabel feeLabel;
    private ThemedLabel baseLabel;
    private ThemedLabel shareLabel;
    private ThemedLabel extraLabel;
    private ThemedLabel noteLabel;
    private ScrollingContainer itemList;
    private TableLayoutPanel rowsTable;
    private ContentPanel headerRow;
    private ThemedLabel titleLabel;
    private ThemedButton plusButton;
    private ThemedButton minusButton;
    private ThemedButton resetButton;
    private ThemedButton undoButton;
    private ThemedButton redoButton;
    private ThemedLabel amountBox;
    private FilteredTextBox amountInput;
    private ThemedLabel amountLabel;
    private ProgressBarControl amountCounter;
    private ContentPanel amountRow;
    private ThemedLabel shareLabelA;
    private ThemedButton shareButtonA;
    private ThemedButton shareButtonB;
    private ThemedButton shareButtonC;
    private ThemedButton shareButtonD;
    private ThemedButton shareButtonE;
    private ThemedLabel feeLabelA;
    private FilteredTextBox feeInput;
    private ThemedLabel feeLabelB;
    private ProgressBarControl feeCounter;
    private ContentPanel feeRow;
    private ThemedLabel noteLabelA;
    private ThemedButton feeButtonA;
    private ThemedButton feeButtonB;
    private ThemedButton feeButtonC;
    private ThemedButton feeButtonD;
    private ThemedButton feeButtonE;
    private ThemedLabel taxLabel;
    private FilteredTextBox taxInput;
    private ThemedLabel taxLabelB;
    private ProgressBarControl taxCounter;
    private ContentPanel taxRow;
    private ThemedLabel taxNoteLabel;
    private ThemedButton taxButtonA;
    private ThemedButton taxButtonB;
    private ThemedButton taxButtonC;
    private ThemedButton taxButtonD;
    private ThemedButton taxButtonE;
    private ThemedLabel tipLabel;
    private FilteredTextBox tipInput;
    private ThemedLabel tipLabelB;
    private ProgressBarControl tipCounter;
    private ContentPanel tipRow;
    private ThemedLabel tipNoteLabel;
    private ThemedButton tipButtonA;
    private ThemedButton tipButtonB;
    private ThemedButton tipButtonC;
    private ThemedButton tipButtonD;
    private ThemedButton tipButtonE;
    private ThemedLabel discountLabel;
    private FilteredTextBox discountInput;
    private ThemedLabel discountLabelB;
    private ProgressBarControl discountCounter;
    private ContentPanel discountRow;
    private ThemedLabel discountNoteLabel;
    private ThemedButton discountButtonA;
    private ThemedButton discountButtonB;
    private ThemedButton discountButtonC;
    private ThemedButton discountButtonD;
    private ThemedButton discountButtonE;
    private ThemedLabel roundLabel;
    private FilteredTextBox roundInput;
    private ThemedLabel roundLabelB;
    private ProgressBarControl roundCounter;
    private ContentPanel roundRow;
    private ThemedLabel roundNoteLabel;
    private ThemedButton roundButtonA;
    private ThemedButton roundButtonB;
    private ThemedButton roundButtonC;
    private ThemedButton roundButtonD;
    private ThemedButton roundButtonE;
    private ThemedLabel serviceLabel;
    private FilteredTextBox serviceInput;
    private ThemedLabel serviceLabelB;
    private ProgressBarControl serviceCounter;
    private ContentPanel serviceRow;
    private ThemedLabel serviceNoteLabel;
    private ThemedButton serviceButtonA;
    private ThemedButton serviceButtonB;
    private ThemedButton serviceButtonC;
    private ThemedButton serviceButtonD;
    private ThemedButton serviceButtonE;
    private ThemedLabel depositLabel;
    private FilteredTextBox depositInput;
    private ThemedLabel depositLabelB;
    private ProgressBarControl depositCounter;
    private ContentPanel depositRow;
    private ThemedLabel depositNoteLabel;
    private ThemedButton depositButtonA;
    private ThemedButton depositButtonB;
    private ThemedButton depositButtonC;
    private ThemedButton depositButtonD;
    private ThemedButton depositButtonE;
    private ThemedLabel lockLabel;
    private FilteredTextBox lockInput;
    private ThemedLabel lockLabelB;
    private ProgressBarControl lockCounter;
    private ContentPanel lockRow;
    private ThemedLabel lockNoteLabel;
    private ThemedButton lockButtonA;
    private ThemedButton lockButtonB;
    private ThemedButton lockButtonC;
    private ThemedButton lockButtonD;
    private ThemedButton lockButtonE;
    private ThemedLabel extraLabelA;
    private FilteredTextBox extraInput;
    private ThemedLabel extraLabelC;
    private ProgressBarControl extraCounter;
    private ContentPanel extraRow;
    private ThemedLabel extraNoteLabel;
    private ThemedButton extraButtonA;
    private ThemedButton extraButtonB;
    private ThemedButton extraButtonC;
    private ThemedButton extraButtonD;
    private ThemedButton extraButtonE;
    private ThemedLabel memoLabel;
    private FilteredTextBox memoInput;
    private ThemedLabel memoLabelB;
    private ProgressBarControl memoCounter;
    private ThemedButton memoButtonA;
    private ThemedButton memoButtonB;
    private ThemedButton memoButtonC;
    private ThemedButton memoButtonD;
    private ThemedButton memoButtonE;
    private ThemedButton memoRowButton;
    private ThemedButton memoRowButtonB;
    private ThemedButton memoRowButtonC;
    private ThemedButton memoRowButtonD;
    private ThemedButton memoRowButtonE;
    private ThemedButton memoRowButtonF;
    private ContentPanel dividerTop;
    private ThemedButton dividerTopB;
    private ThemedLabel totalTextLabel;
    private ThemedButton totalButtonA;
    private ThemedButton totalButtonB;
    private ThemedButton totalButtonC;
    private ThemedButton totalButtonD;
    private ThemedButton totalButtonE;
    private ThemedLabel totalLabel;
    private FilteredTextBox totalInput;
    private ThemedLabel totalLabelB;
    private ProgressBarControl totalCounter;
    private ScrollingContainer rowListHost;
    private ThemedLabel footerLabel;
    private ThemedLabel footerLabelB;
    private ThemedButton evenSplitButton;
    private ThemedLabel emptyHint;
    private ThemedLabel dividerBottom;
    private ThemedLabel hiddenLabel;
    private ThemedLabel hiddenLabelB;
    private ThemedLabel versionLabel;
    private ThemedLabel statusLabel;
    private ThemedGroupBox statusPanel;
    private TableLayoutPanel statusTable;
    private ThemedButton previousPageButton;
    private ThemedButton addButton;
    private ThemedButton nextPageButton;
    private TableLayoutPanel detailTable;
    private RateLimitedToolTip detailHost;

    /// <summary>
    /// Sets starting values before the layout is built; the dictionaries and host are created
    /// afterwards, so nothing in InitializeLayout may use them.
    /// </summary>
    public SettingsForm() : base() {
        this.dialogs = ControlDialogRegistry.Instance;
        this.exchangeRate = 453.59237d;
        this.lastYearCount = 10;
        this.rowCount = 10;
        // The splash message is shown only at runtime, never inside the designer.
        if (!this.DesignMode) {
            SplashForm.ShowMessage("FS_Fuel");
        }
        this.InitializeLayout();
        // Layout of the row host is resumed only after InitializeLayout has created it.
        this.rowListHost.ResumeHostLayout(false);
        this.amounts = new Dictionary<string, double>();
        this.shares = new Dictionary<string, double>();
        this.host = new WindowButtonPainter(this.DesignMode, this.Caption, false);
    }

    /// <summary>
    /// Runtime-only setup; a failure at any step is logged and skips everything after it, including
    /// the hub subscriptions.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e) {
        if (this.DesignMode) {
            return;
        }
        try {
            this.totalInput.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            // The ledger must be bound before ExtraProperties is enumerated below.
            this.BindLedger();
            this.LoadTally();
            // For each extra key, both dictionaries get a zero entry and the designer controls
            // named "lblQuantity" plus key and "txtQuantity" plus key are looked up; Find(...)[0]
            // throws if such a control is missing, which lands in the catch.
            foreach (var entry in this.ledger.ExtraProperties) {
                this.amounts.Add(entry.Key, 0);
                this.shares.Add(entry.Key, 0);
                ThemedLabel label = (ThemedLabel) rowsTable.Controls.Find("lblQuantity" + entry.Key, true)[0];
                label.Text = entry.Value;
                FilteredTextBox input = (FilteredTextBox) rowsTable.Controls.Find("txtQuantity" + entry.Key, true)[0];
                input.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
            }
            // FastTick drives the periodic refresh; the other events rebind, reset or reload
            // state.
            AppContext2.AppHub.FastTick += RecalculateTotals;
            AppContext2.AppHub.Started += RefreshOnSync;
            AppContext2.AppHub.TitleChanged += OnSettingChanged;
            AppContext2.AppHub.Closed += RefreshSummary;
            AppContext2.AppHub.Cancelled += ResetTop;
        } catch (Exception ex) {
            this.Log.Error(ex, "BYM_2002");
        }
    }

    private void RefreshOnSync() {
        this.BindLedger();
    }

    /// <summary>
    /// Clearing ledgerChanged forces the next tick to read amounts from the ledger. Setting
    /// rowCount to 0 forces a row rebuild whenever the ledger reports stations, and even-split mode
    /// is switched off along with its button state.
    /// </summary>
    private void OnSettingChanged(string title) {
        this.ledgerChanged = false;
        this.rowCount = 0;
        this.splitEvenly = false;
        this.evenSplitButton.State = ThemedButton.ButtonVisualState.Normal;
    }

    private void RefreshSummary() {
        this.LoadTally();
    }

    /// <summary>
    /// A rowCount of 10 triggers a rebuild on the next tick unless the ledger also reports 10
    /// stations.
    /// </summary>
    private void ResetTop() {
        this.rowCount = 10;
    }

    /// <summary>
    /// Fetches the ledger instance, hooks its Idled event and adjusts the footer layout by ledger
    /// type. A TelemetryBridge hides two labels and uses a 200 px footer with the split button at
    /// 98; any other ledger shows them, with 130 px and 166.
    /// </summary>
    private void BindLedger() {
        this.ledger = ServiceClient.GetInstance();
        this.ledger.Idled += this.OnLedgerReset;
        if (this.ledger is TelemetryBridge) {
            WindowButtonPainter.HideControl(this.hiddenLabelB);
            WindowButtonPainter.HideControl(this.hiddenLabel);
            this.footerPanel.Height = 200;
            this.evenSplitButton.Top = 98;
        } else {
            WindowButtonPainter.RevealControl(this.hiddenLabelB);
            WindowButtonPainter.RevealControl(this.hiddenLabel);
            this.footerPanel.Height = 130;
            this.evenSplitButton.Top = 166;
        }
    }

    private void LoadTally() {
        // Reloads the store from hub preferences and then rebuilds the preset buttons from it.
        this.store = AppContext2.AppHub.Preferences.Transform;
        this.RebuildPresetButtons();
    }

    /// <summary>
    /// A lastYearCount of 99 means only a count above 99 requests new keys, so the next RebuildRows
    /// normally rebuilds straight away for the current count.
    /// </summary>
    private void OnLedgerReset() {
        this.ledgerChanged = false;
        this.lastYearCount = 99;
        this.rowCount = 0;
    }

    /// <summary>
    /// Periodic refresh that reads the ledger and updates every display on the UI thread.
    /// </summary>
    private void RecalculateTotals() {
        if (this.IsDisposed) {
            return;
        }
        // Ticks from another thread are re-posted to the UI thread and this call returns.
        if (this.InvokeRequired) {
            this.BeginInvoke(new Action(RecalculateTotals));
            return;
        }
        if (!this.ledger.IsConnected) {
            return;
        }
        // Every exit after this point must clear refreshing; each early return below does so
        // itself.
        if (this.refreshing) {
            return;
        }
        this.refreshing = true;
        try {
            // In even-split mode, once a read has happened, local amounts are sent to the ledger
            // rather than overwritten by it.
            if (this.splitEvenly && this.ledgerChanged) {
                this.PushAmounts();
            } else {
                this.ledgerChanged = true;
                // Each key's quantity is read under the lock so edit handlers do not interleave
                // with the refill.
                lock (this.amounts) {
                    foreach (var entry in this.ledger.ExtraProperties) {
                        this.amounts[entry.Key] = this.ledger.GetDouble("FUELQTY" + entry.Key + "GALLONS");
                    }
                }
            }
            // While the form is hidden only the amounts are kept current; no controls are touched.
            if (!this.Visible) {
                this.refreshing = false;
                return;
            }
            this.UpdateDisplays();
            // False means new station keys were just requested, so the weight labels wait for a
            // later tick.
            var rebuilt = this.RebuildRows();
            if (!rebuilt) {
                this.refreshing = false;
                return;
            }
            // Worked example: fuelWeight 1000 and levels[0] 200 give netWeight 1200; subtotal 10
            // at rate 6.7 gives tankWeight 67, so expectedWeight is 1267.
            var fuelWeight = this.ledger.GetDouble("FUELTOTALQUANTITYWEIGHT");
            this.shareLabel.Text = Formatter.FormatTemperatureUnit(fuelWeight, 0, true);
            this.baseLabel.Text = Formatter.FormatTemperatureUnit(this.levels[0], 0, true);
            var netWeight = fuelWeight + this.levels[0];
            this.netLabel.Text = Formatter.FormatTemperatureUnit(netWeight, 0, true);
            var tankWeight = this.subtotal * this.exchangeRate;
            this.rateLabel.Text = Formatter.FormatTemperatureUnit(tankWeight, 0, true);
            var expectedWeight = netWeight + tankWeight;
            this.balanceLabel.Text = Formatter.FormatTemperatureUnit(expectedWeight, 0, true);
            var totalWeight = this.ledger.GetDouble("TOTALWEIGHT");
            // Below the ledger's total the balance shows Highlighted, above it Warning and Alert,
            // and an exact match resets both labels to Normal.
            if (expectedWeight < totalWeight) {
                this.balanceArrow.State = ThemedLabel.LabelVisualState.Highlighted;
                this.balanceLabel.State = ThemedLabel.LabelVisualState.Highlighted;
            } else if (expectedWeight > totalWeight) {
                this.balanceArrow.State = ThemedLabel.LabelVisualState.Warning;
                this.balanceLabel.State = ThemedLabel.LabelVisualState.Alert;
            } else {
                this.balanceArrow.State = ThemedLabel.LabelVisualState.Normal;
                this.balanceLabel.State = ThemedLabel.LabelVisualState.Normal;
            }
            this.footerLabel.Text = Formatter.FormatTemperatureUnit(totalWeight, 0, true);
            // A TelemetryBridge reporting a major version below 10 shows a single gross value;
            // otherwise two values are shown.
            if (this.ledger is TelemetryBridge && this.ledger.ProductVersion.Major < 10) {
                this.versionLabel.Text = Formatter.FormatScaledValue(this.ledger.GetDouble("GROSS WEIGHT"), 1, true);
            } else {
                this.versionLabel.Text = Formatter.FormatEnergy(this.ledger.GetDouble("FUEL TOTAL QUANTITY WEIGHT"), 1, true);
                this.hiddenLabel.Text = Formatter.FormatEnergy(this.ledger.GetDouble("TOTAL WEIGHT"), 1, true);
            }
        } catch (Exception ex) {
            this.Log.Error(ex, "BYM_3001");
        }
        // Reached after both normal completion and a logged exception, so the guard never stays
        // set.
        this.refreshing = false;
    }

    /// <summary>
    /// Refreshes the rate, totals, per-key inputs, capacity labels and progress bars from amounts
    /// and the ledger.
    /// </summary>
    private void UpdateDisplays() {
        this.exchangeRate = this.ledger.GetDouble("FUEL_WEIGHT_PER_GALLON");
        this.subtotal = 0;
        lock (this.amounts) {
            foreach (var amount in this.amounts.Values) {
                this.subtotal += amount;
            }
        }
        // An input the host reports as focus-highlighted keeps its text, so a value being typed is
        // not replaced by the tick.
        if (!this.host.IsFocusHighlighted(this.totalInput)) {
            this.totalInput.Text = Formatter.FormatFlowUnit(this.subtotal, this.exchangeRate, 1, false);
        }
        foreach (var entry in this.ledger.ExtraProperties) {
            var input = (FilteredTextBox) rowsTable.Controls.Find("txtQuantity" + entry.Key, true)[0];
            if (!this.host.IsFocusHighlighted(input)) {
                input.Text = Formatter.FormatFlowUnit(this.amounts[entry.Key], this.exchangeRate, -1, false);
            }
        }
        // Capacities are read fresh on each call, and grandTotal is summed from them.
        foreach (var entry in this.ledger.ExtraProperties) {
            this.shares[entry.Key] = this.ledger.GetDouble("FUELCAP" + entry.Key + "GALLONS");
        }
        this.grandTotal = 0;
        foreach (var capacity in this.shares.Values) {
            this.grandTotal += capacity;
        }
        // With no capacity at all, dividerTop is hidden and dividerBottom is shown in its place.
        if (this.grandTotal != 0) {
            WindowButtonPainter.RevealControl(this.dividerTop);
            this.totalTextLabel.Text = Formatter.FormatFlowUnit(this.grandTotal, this.exchangeRate, 0, true);
            WindowButtonPainter.HideControl(this.dividerBottom);
        } else {
            WindowButtonPainter.HideControl(this.dividerTop);
            WindowButtonPainter.RevealControl(this.dividerBottom);
        }
        // Each key's row is found by the name "m" plus key. A missing or zero capacity hides the
        // row; otherwise the progress bar uses truncated values, so capacity 52.7 and amount 30.9
        // give Maximum 52 and Value 30.
        lock (this.amounts) {
            foreach (var entry in this.amounts) {
                var row = (ContentPanel) this.rowsTable.Controls.Find("m" + entry.Key, true)[0];
                if (this.shares.ContainsKey(entry.Key) && this.shares[entry.Key] != 0) {
                    var capacityLabel = (ThemedLabel) row.Controls.Find("lbl" + entry.Key + "Cap", true)[0];
                    capacityLabel.Text = Formatter.FormatFlowUnit(this.shares[entry.Key], this.exchangeRate, 0, true);
                    var progress = (ProgressBarControl) row.Controls.Find("progress" + entry.Key, true)[0];
                    progress.Maximum = (int) this.shares[entry.Key];
                    progress.Value = (int) entry.Value;
                    WindowButtonPainter.RevealControl(row);
                } else {
                    WindowButtonPainter.HideControl(row);
                }
            }
        }
        // Casting truncates the totals the same way as the per-key bars.
        this.totalCounter.Maximum = (int) this.grandTotal;
        this.totalCounter.Value = (int) this.subtotal;
    }

    /// <summary>
    /// Applies a typed amount when the button beside an input is clicked.
    /// </summary>
    private void OnAmountEdited(object sender, EventArgs e) {
        var button = (ThemedButton) sender;
        // The button's name must be its input's name plus four characters. Dropping the first 11
        // characters of the input name, the length of "txtQuantity", gives the key, so
        // "txtQuantityTotal" yields "Total".
        var inputName = button.Name.Substring(0, button.Name.Length - 4);
        var key = inputName.Substring(11);
        var input = (FilteredTextBox) rowsTable.Controls.Find(inputName, true)[0];
        var value = Formatter.ParseFlowUnit(input.Text, this.exchangeRate);
        // A total is spread by capacity: typing 50 with grandTotal 200 gives ratio 0.25, so a key
        // with capacity 80 gets 20. All keys are then sent in one batch.
        if (key == "Total") {
            var ratio = value / this.grandTotal;
            lock (this.amounts) {
                foreach (var capacity in this.shares) {
                    this.amounts[capacity.Key] = capacity.Value * ratio;
                }
                this.PushAmounts();
            }
        } else {
            // A single key is stored and sent at once under the lock.
            lock (this.amounts) {
                this.amounts[key] = value;
                this.ledger.Send("FUELQTY" + key + "GALLONS", value, false);
            }
        }
        this.host.SetItemState(button, false);
    }

    /// <summary>
    /// Sets an amount from a percentage button. The key is the button name without its first three
    /// and last seven characters, and text such as "75%" becomes ratio 0.75.
    /// </summary>
    private void OnShareEdited(object sender, EventArgs e) {
        var button = (ThemedButton) sender;
        var key = button.Name.Substring(3);
        key = key.Substring(0, key.Length - 7);
        var ratio = double.Parse(button.Text.Replace("%", string.Empty)) / 100;
        // For "Total", every key becomes capacity times ratio and all are sent together; otherwise
        // only that key is set and sent.
        if (key == "Total") {
            foreach (var capacity in this.shares) {
                this.amounts[capacity.Key] = capacity.Value * ratio;
            }
            this.PushAmounts();
        } else {
            var capacity = this.shares[key];
            var value = capacity * ratio;
            this.amounts[key] = value;
            this.ledger.Send("FUELQTY" + key + "GALLONS", value, false);
        }
        this.host.SetItemState(button, false);
    }

    /// <summary>
    /// Sends all keys with nonzero capacity in one Send call. Every key in shares must also be in
    /// amounts, which holds because OnFormLoad adds each key to both.
    /// </summary>
    private void PushAmounts() {
        var values = new Dictionary<string, double>();
        foreach (var kvp in this.shares) {
            if (kvp.Value != 0) {
                values.Add("FUELQTY" + kvp.Key + "GALLONS", this.amounts[kvp.Key]);
            }
        }
        this.ledger.Send(values, false);
    }

    /// <summary>
    /// Flips even-split mode; the button's state and text show which branch RecalculateTotals will
    /// take.
    /// </summary>
    private void ToggleEvenSplit(object sender, EventArgs e) {
        this.splitEvenly = !this.splitEvenly;
        if (this.splitEvenly) {
            this.evenSplitButton.State = ThemedButton.ButtonVisualState.Active;
            this.evenSplitButton.Text = "Internal Mode";
        } else {
            this.evenSplitButton.State = ThemedButton.ButtonVisualState.Normal;
            this.evenSplitButton.Text = "Sim Mode";
        }
    }

    /// <summary>
    /// Draws two fixed-coordinate lines with a 1.75-width shared pen in the current button colour.
    /// </summary>
    private void PaintTopRule(object sender, PaintEventArgs e) {
        var color = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        var pen = FontFactory.GetSharedPen(color, 1.75f, System.Drawing.Drawing2D.DashStyle.Solid);
        e.Graphics.DrawLine(pen, 22, 622, 966, 622);
        e.Graphics.DrawLine(pen, 862, 840, 566, 445);
    }

    /// <summary>
    /// Draws a 3.25-width line one pixel above dividerTop's bottom edge, ending two pixels short of
    /// its width.
    /// </summary>
    private void PaintBottomRule(object sender, PaintEventArgs e) {
        var color = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        var pen = FontFactory.GetSharedPen(color, 3.25f, System.Drawing.Drawing2D.DashStyle.Solid);
        e.Graphics.DrawLine(pen, 0, this.dividerTop.Height - 1, this.dividerTop.Width - 2, this.dividerTop.Height - 1);
    }

    /// <summary>
    /// Fits every row to the new width, leaving a wider margin when scrolled: width 700 gives rows
    /// of 641 when scrolled and 669 otherwise.
    /// </summary>
    private void ResizeRows(Size size, bool scrolled) {
        var margin = scrolled ? 59 : 31;
        foreach (ContentPanel row in rowsTable.Controls) {
            row.Width = size.Width - margin;
        }
    }

    /// <summary>
    /// Rebuilds station rows when the ledger's count differs from rowCount, then refreshes levels
    /// and the quantity inputs. Returns false only when it has just requested keys for new
    /// stations.
    /// </summary>
    private bool RebuildRows() {
        var stationCount = this.ledger.GetInt("INITIAL_OPERATING_TANKS");
        if (this.rowCount != stationCount) {
            // A count above lastYearCount first requests the new stations' keys from a
            // SimVariableBridge and skips this tick. Example: lastYearCount 10 and 12 stations
            // request keys for 11 and 12; the next tick sees 12, not more, and builds the rows.
            if (this.lastYearCount < stationCount) {
                if (this.ledger is SimVariableBridge) {
                    var keys = new List<string>();
                    for (var station = Math.Max(this.lastYearCount, 0) + 1; station <= stationCount; station += 1) {
                        var number = station.ToString();
                        keys.Add("FUELSYSTEMTANKEXTERNAL" + number + "FULLCAPACITY");
                        keys.Add("FUELSYSTEMTANKEXTERNAL" + number + "INITIALQUANTITY");
                    }
                    this.ledger.AddPendingKey(keys);
                }
                this.lastYearCount = stationCount;
                return false;
            } else {
                this.rowCount = stationCount;
            }
            // The host is hidden and emptied before rows are recreated, so stale rows and handlers
            // are dropped.
            var font = FontFactory.GetCachedFont(23, System.Drawing.FontStyle.Bold);
            WindowButtonPainter.HideControl(this.rowListHost);
            this.rowListHost.HostedControls.Clear();
            if (stationCount > 0) {
                var top = 0;
                var tabIndex = 85;
                // Rows run from 0 to rowCount inclusive; row 0, labelled "Center", stands for the
                // total of all stations.
                for (var station = 0; station <= this.rowCount; station += 1) {
                    // Rows are 33 px tall and placed 34 px apart, and each row's children are
                    // looked up later by these generated names.
                    var row = new ContentPanel {Name = "m" + station.ToString(), Location = new Point(22, top), Size = new Size(695, 33)};
                    var label = new ThemedLabel {Name = "lbl" + station.ToString()};
                    if (station == 0) {
                        label.Text = "Center";
                    }
                    label.Font = font;
                    label.Size = new Size(134, 26);
                    row.Controls.Add(label);
                    var button = new ThemedButton {
                        Name = "minus" + station.ToString(),
                        Image = LocalizedResources.Image077,
                        Size = new Size(25, 26),
                        Location = new Point(0, 3)
                    };
                    button.Click += this.OnDecrement;
                    // Tab order starts at 85 and rises by one for each of the six focusable
                    // controls in a row.
                    button.TabIndex = tabIndex;
                    row.Controls.Add(button);
                    tabIndex += 1;
                    button = new ThemedButton {
                        Name = "plus" + station.ToString(),
                        Image = LocalizedResources.Image076,
                        Size = new Size(67, 30),
                        Location = new Point(630, 3)
                    };
                    button.Click += this.OnIncrement;
                    button.TabIndex = tabIndex;
                    row.Controls.Add(button);
                    tabIndex += 1;
                    var input = new FilteredTextBox {
                        Name = "txtQuantity" + station.ToString(),
                        Size = new Size(80, 26),
                        Location = new Point(130, 4),
                        Filter = FilteredTextBox.InputFilter.Decimal,
                        Anchor = AnchorStyles.Top
                    };
                    // Leaving a quantity box hands off to OnEditorChanged after the usual numeric
                    // validation.
                    input.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
                    input.Leave += this.OnEditorChanged;
                    input.TabIndex = tabIndex;
                    row.Controls.Add(input);
                    tabIndex += 1;
                    label = new ThemedLabel {
                        Text = Formatter.TemperatureSuffix(),
                        TextAlign = ContentAlignment.MiddleRight,
                        Location = new Point(326, 6),
                        Size = new Size(240, 26),
                        Anchor = AnchorStyles.Top
                    };
                    row.Controls.Add(label);
                    button = new ThemedButton {
                        Name = "btnFill" + station.ToString(),
                        Image = LocalizedResources.Image004,
                        Size = new Size(175, 24),
                        Location = new Point(243, 3),
                        Anchor = AnchorStyles.Top
                    };
                    button.Click += this.ApplyTypedValue;
                    button.TabIndex = tabIndex;
                    row.Controls.Add(button);
                    tabIndex += 1;
                    button = new ThemedButton {
                        Name = "btnEmpty" + station.ToString(),
                        Image = LocalizedResources.Image109,
                        Size = new Size(63, 30),
                        Location = new Point(593, 3),
                        Anchor = AnchorStyles.Top | AnchorStyles.Right
                    };
                    button.Click += this.StepUp;
                    button.TabIndex = tabIndex;
                    row.Controls.Add(button);
                    tabIndex += 1;
                    button = new ThemedButton {
                        Name = "btnUnfill" + station.ToString(),
                        Image = LocalizedResources.Image110,
                        Size = new Size(67, 26),
                        Location = new Point(592, 6),
                        Anchor = AnchorStyles.Top | AnchorStyles.Right
                    };
                    button.Click += this.StepDown;
                    button.TabIndex = tabIndex;
                    row.Controls.Add(button);
                    tabIndex += 1;
                    rowListHost.HostedControls.Add(row);
                    top += 34;
                }
                WindowButtonPainter.HideControl(this.emptyHint);
                WindowButtonPainter.RevealControl(this.rowListHost);
            } else {
                WindowButtonPainter.RevealControl(this.emptyHint);
            }
        }
        // Reallocated on every call, with index 0 summing the stations: quantities 300 and 150
        // give [450, 300, 150]. With no stations the array holds a single zero.
        this.levels = new double[this.rowCount + 1];
        if (this.rowCount > 0) {
            for (var station = 1; station <= this.rowCount; station += 1) {
                var number = station.ToString();
                var nameLabel = (ThemedLabel) rowListHost.HostedControls.Find("lbl" + number, true)[0];
                nameLabel.Text = this.ledger.GetString("FUELSYSTEMTANKEXTERNAL" + number + "NAME");
                var quantityInput = (FilteredTextBox) rowListHost.HostedControls.Find("txtQuantity" + number, true)[0];
                var quantity = this.ledger.GetDouble("FUELSYSTEMTANKEXTERNAL" + number + "QUANTITY");
                this.levels[station] = quantity;
                this.levels[0] += quantity;
                // Focused inputs keep their text here too, as in UpdateDisplays.
                if (!this.host.IsFocusHighlighted(quantityInput)) {
                    quantityInput.Text = Formatter.FormatTemperatureUnit(quantity, 0, false);
                }
            }
            // Row 0's input shows the summed quantity.
            var totalQuantityInput = (FilteredTextBox) rowListHost.HostedControls.Find("txtQuantity0", true)[0];
            if (!this.host.IsFocusHighlighted(totalQuantityInput)) {
                totalQuantityInput.Text = Formatter.FormatTemperatureUnit(this.levels[0], 0, false);
            }
        }
        return true;
    }

    /// <summary>
    /// Index 0 writes every station; any other index sends only that station's quantity.
    /// </summary>
    private void SaveValue(int index) {
        if (index == 0) {
            this.SaveAllValues();
            return;
        }
        this.ledger.Send("FUELSYSTEMTANKEXTERNAL" + index + "QUANTITY", this.levels[index], false);
    }

    /// <summary>
    /// Sends stations 1 through the end of levels as one batch; index 0 is never sent.
    /// </summary>
    private void SaveAllValues() {
        var values = new Dictionary<string, double>();
        for (var station = 1; station < this.levels.Length; station += 1) {
            values.Add("FUELSYSTEMTANKEXTERNAL" + station.ToString() + "QUANTITY", this.levels[station]);
        }
        this.ledger.Send(values, false);
    }

    /// <summary>
    /// Clamps below zero to zero. Index 0 spreads the value evenly, so 900 over three stations puts
    /// 300 in each, and levels[0] then holds the 900 itself.
    /// </summary>
    private void SetValue(int index, double value) {
        if (value < 0) {
            value = 0;
        }
        if (index == 0) {
            var share = value / (this.levels.Length - 1);
            for (var station = 1; station < this.levels.Length; station += 1) {
                this.levels[station] = share;
            }
        }
        this.levels[index] = value;
    }

    /// <summary>
    /// A station steps by 169 (large) or 100 (small); the total row steps by 50000 or 5000.
    /// </summary>
    private int ComputeStep(int index, bool large) {
        if (large) {
            if (index != 0) {
                return 169;
            } else {
                return 50000;
            }
        }
        if (index != 0) {
            return 100;
        }
        return 5000;
    }

    /// <summary>
    /// The index follows the five-character "minus" prefix, and this button always uses the large
    /// step. Example: levels[2] at 120 with a converted step of 169 becomes -49, which SetValue
    /// clamps to 0 before it is sent.
    /// </summary>
    private void OnDecrement(object sender, EventArgs e) {
        var button = (ThemedButton) sender;
        var index = int.Parse(button.Name.Substring(5));
        var value = this.levels[index] - Math.Max(0, this.ComputeStep(index, true) / Formatter.ToTemperatureUnit(1d));
        this.SetValue(index, value);
        this.SaveValue(index);
        this.host.SetItemState(button, false);
    }

    /// <summary>
    /// The index follows the four-character "plus" prefix, and this button always uses the small
    /// step; Math.Max keeps the converted step from going negative.
    /// </summary>
    private void OnIncrement(object sender, EventArgs e) {
        var button = (ThemedButton) sender;
        var index = int.Parse(button.Name.Substring(4));
        var value = this.levels[index] + Math.Max(0, this.ComputeStep(index, false) / Formatter.ToTemperatureUnit(1d));
        this.SetValue(index, value);
        this.SaveValue(index);
        this.host.SetItemState(button, false);
    }
}
