/*
 * Lets the user edit the settings for picking entries at random, then, while a half-second timer
 * runs, queues one chosen entry at a time into activeRules when the source's readings fall inside
 * the set ranges. RequestSnapshot opens a dialog with a filtered copy of the entries and the
 * current settings. ApplySnapshot writes the edited values back and starts or stops the timer.
 * OnRefreshTick reads currentSettings and entriesByKey and adds to activeRules. RunModeAndPrune
 * runs the current stage's action and then removes or marks the queued entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


internal partial class EntrySyncControl : ThemedControl
{
    /// <summary>
    /// Builds a new dictionary, under the entriesByKey lock, holding only entries that are active,
    /// selected and not in currentSettings.Labels. The dialog then works on that copy and not on
    /// the shared dictionary.
    /// </summary>
    private void RequestSnapshot(object b, EventArgs i)
    {
        ThemedButton button = (ThemedButton)b;
        button.State = ThemedButton.ButtonVisualState.Gn;
        Dictionary<string, EntrySyncControl.Candidate> dictionary = new Dictionary<string, EntrySyncControl.Candidate>();
        lock (this.entriesByKey)
        {
            foreach (KeyValuePair<string, EntrySyncControl.Candidate> keyValuePair in this.entriesByKey)
            {
                if (!this.currentSettings.Labels.Contains(keyValuePair.Key) && keyValuePair.Value.IsActive && keyValuePair.Value.IsSelected)
                {
                    dictionary.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }
        }
        SettingsForm3 form = new SettingsForm3
        {
            DecimalPlaces = this.activeSource.GetDouble("Lat"),
            IsEditMode = this.refreshTimer.Enabled,
            ItemsByKey = dictionary,
            SelectedKeys = this.currentSettings.Tags,
            BaseRate = this.currentSettings.Rate,
            DiscountRate = this.currentSettings.MinDelay,
            FeeRate = this.currentSettings.MaxDelay,
            TaxRate = this.currentSettings.Threshold,
            LowerBound = this.currentSettings.Retries,
            UpperBound = this.currentSettings.Priority,
            Amount = this.currentSettings.Weight,
            Percentage = this.currentSettings.Scale,
            Tag = button
        };
        this.navigator.AttachDialog(this, form, new DialogBase.ClosedHandler(this.ApplySnapshot));
    }

    private void ApplySnapshot(DialogBase b)
    {
        SettingsForm3 form = (SettingsForm3)b;
        ThemedButton button = (ThemedButton)form.Tag;
        button.State = ThemedButton.ButtonVisualState.Cl;
        // If the result is f0C.K3D, only the button state is restored and every setting keeps its
        // old value.
        if (form.DialogResult == f0C.K3D)
        {
            return;
        }
        this.currentSettings.Enabled = form.IsConfirmed;
        this.currentSettings.Tags = form.SelectedKeys;
        this.currentSettings.Rate = form.BaseRate;
        this.currentSettings.MinDelay = form.DiscountRate;
        this.currentSettings.MaxDelay = form.FeeRate;
        this.currentSettings.Threshold = form.TaxRate;
        this.currentSettings.Retries = form.LowerBound;
        this.currentSettings.Priority = form.UpperBound;
        this.currentSettings.Weight = form.Amount;
        this.currentSettings.Scale = form.Percentage;
        // IsConfirmed is both stored as Enabled and used to start or stop the timer.
        if (form.IsConfirmed)
        {
            this.EnableTrading();
        }
        else
        {
            this.DisableTrading();
        }
        this.w8();
    }

    private void EnableTrading()
    {
        this.random = new Random();
        // MinValue makes the elapsed-minutes check in OnRefreshTick pass on the first tick that
        // qualifies after enabling.
        this.lastTradeTime = DateTime.MinValue;
        this.refreshTimer.Enabled = true;
    }

    private void DisableTrading()
    {
        this.refreshTimer.Enabled = false;
    }
    
    /// <summary>
    /// Runs on each timer tick and adds at most one entry per tick. Any failed check simply returns
    /// and waits for the next tick.
    /// </summary>
    private void OnRefreshTick(object b, EventArgs i)
    {
        try
        {
            if (this.activeSource.GetBool("Lat") || this.activeSource.GetBool("Long") || this.currentSettings.Tags.Count == 0)
            {
                return;
            }
            // Random.Next excludes its upper bound, so the roll is 1 with chance 1 in (n - 1). For
            // example, Weight 100 gives n = 100, so Next(1, 100) yields 1 with chance 1/99. A
            // Weight large enough to make n equal 1 makes the roll always 1.
            int num = this.random.Next(1, (int)Math.Round(10000.0 / (double)this.currentSettings.Weight));
            // Even after a winning roll, nothing is queued until at least Scale minutes have
            // passed since the last pick.
            if (num != 1 || (DateTime.Now - this.lastTradeTime).TotalMinutes < (double)this.currentSettings.Scale)
            {
                return;
            }
            double num2 = this.activeSource.GetDouble("Lat");
            // The "Lat" value must lie within [Rate, MinDelay] inclusive, and below the "Long"
            // value must lie within [MaxDelay, Threshold].
            if (num2 < this.currentSettings.Rate || num2 > this.currentSettings.MinDelay)
            {
                return;
            }
            double num3 = this.activeSource.GetDouble("Long");
            if (num3 < this.currentSettings.MaxDelay || num3 > this.currentSettings.Threshold)
            {
                return;
            }
            // The cooldown restarts here, before the key checks, so a pick rejected below still
            // starts a new Scale-minute wait.
            this.lastTradeTime = DateTime.Now;
            int index = this.random.Next(0, this.currentSettings.Tags.Count);
            string text = this.currentSettings.Tags[index];
            if (!this.entriesByKey.ContainsKey(text))
            {
                Log.Info("Model not found and not added to the queue.");
                return;
            }
            // A key already in activeRules is not queued twice, because Dictionary.Add would throw
            // on a duplicate.
            if (this.activeRules.ContainsKey(text))
            {
                Log.Debug("I would like to add a new model but a model with the same ID is already in queue.");
                return;
            }
            EntrySyncControl.Candidate candidate = this.entriesByKey[text];
            if (this.entriesByKey[text].ActiveSession != null)
            {
                this.entriesByKey[text].ActiveSession.State = ThemedButton.ButtonVisualState.Gn;
            }
            EntrySyncControl.ActiveTrade value = new EntrySyncControl.ActiveTrade
            {
                Candidate = candidate,
                IsMonitored = true,
                LastSeen = DateTime.MinValue,
                LowerLimit = 0.0,
                UpperLimit = 0.0,
                LowerSpread = 0.0,
                UpperSpread = 0.0
            };
            if (value.Candidate.Mode == EntrySyncControl.EntryKind.MapMovement)
            {
                // Retries is clamped down to Priority, and the clamp is saved into the settings.
                // This keeps Next's lower bound from exceeding its upper bound. If the two are
                // equal, Next returns Retries, so with Retries 5 and Priority 5 the offset is 5.
                if (this.currentSettings.Retries > this.currentSettings.Priority)
                {
                    this.currentSettings.Retries = this.currentSettings.Priority;
                }
                value.RandomOffset = (double)this.random.Next(this.currentSettings.Retries, this.currentSettings.Priority);
            }
            lock (this.activeRules)
            {
                this.activeRules.Add(text, value);
            }
        }
        catch (Exception ex)
        {
            // Any exception during selection, including one from Random.Next or the source reads,
            // is logged, and the timer keeps running.
            Log.Error(ex, "Next model has not been selected when it can be (except of SimConnect error).", new object[0]);
        }
    }

    /// <summary>
    /// Runs the action for the current stage kind. The MJ action applies only when the source is a
    /// TelemetryBridge. It then prunes activeRules and refreshes via w8.
    /// </summary>
    private void RunModeAndPrune(object b, EventArgs i)
    {
        try
        {
            ThemedButton button = (ThemedButton)b;
            this.eventRouter.SetItemState(button, false);
            if (this.activeMode == StageSelector.StageKind.MJ && this.activeSource is TelemetryBridge)
            {
                this.hedgeMode.ClearStoredValue();
            }
            else if (this.activeMode == StageSelector.StageKind.GJ)
            {
                this.bit.ulA();
            }
            else if (this.activeMode == StageSelector.StageKind.AJ)
            {
                this.lightToggle.ApplyActiveEntries();
            }
            else if (this.activeMode == StageSelector.StageKind.ZB)
            {
                this.breakoutMode.ApplyEnabledEntries();
            }
            else if (this.activeMode == StageSelector.StageKind.OJ)
            {
                this.gridMode.SendAllDamage();
            }
            else if (this.activeMode == StageSelector.StageKind.OB)
            {
                this.filterSource.ClearSelection();
            }
            lock (this.activeRules)
            {
                List<string> list = new List<string>();
                // Entries of kind LookAtPoint, LookShakePoint and ChangeZoom are left untouched.
                // For every other entry, its button is set back to Cl.
                foreach (KeyValuePair<string, EntrySyncControl.ActiveTrade> keyValuePair in this.activeRules)
                {
                    if (keyValuePair.Value.Candidate.Mode != EntrySyncControl.EntryKind.LookAtPoint && keyValuePair.Value.Candidate.Mode != EntrySyncControl.EntryKind.LookShakePoint && keyValuePair.Value.Candidate.Mode != EntrySyncControl.EntryKind.ChangeZoom)
                    {
                        // Entries not yet flagged IsNew are removed. New ones stay queued but are
                        // marked as closing, not expired.
                        if (!keyValuePair.Value.IsNew)
                        {
                            list.Add(keyValuePair.Key);
                        }
                        else
                        {
                            keyValuePair.Value.IsClosing = true;
                            keyValuePair.Value.IsExpired = false;
                        }
                        if (keyValuePair.Value.Candidate.ActiveSession != null)
                        {
                            keyValuePair.Value.Candidate.ActiveSession.State = ThemedButton.ButtonVisualState.Cl;
                        }
                    }
                }
                // Removal happens after the enumeration, because removing from a Dictionary while
                // a foreach runs over it throws.
                foreach (string key in list)
                {
                    this.activeRules.Remove(key);
                }
            }
            this.w8();
        }
        catch (Exception ex)
        {
            // The message is logged with the exception. The button state set at the start stays as
            // it is.
            Log.Error(ex, "Game context could not be checked for the result changes. Check for timer failed.", new object[0]);
        }
    }

    public override bool IsActive
    {
        // Always reports active, whatever the timer or settings state.
        get { return true; }
    }
    
    public override string Caption
    {
        get { return "Model Arrows"; }
    }

    public override void Activate()
    {
    }

    public override void Deactivate()
    {
    }

    public override void HandleKeyDown(KeyEventArgs b)
    {
    }

    private void OnLinkClicked(object b, LinkLabelLinkClickedEventArgs i)
    {
        SupportHelper.OpenLink(this, "L15", null);
    }

    protected override void Dispose(bool b)
    {
        // The components container owns refreshTimer, so disposing it also releases the timer.
        if (b && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(b);
    }

    /// <summary>
    /// Builds the layout and the refresh timer. The timer's Interval is 500 ms and it is wired to
    /// OnRefreshTick, but it is not enabled here, so ticks only start once EnableTrading runs.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.mainLayout = new TableLayoutPanel();
        this.contentPanel = new ContentPanel();
        this.headerPanel = new ThemedGroupBox();
        this.detailLayout = new TableLayoutPanel();
        this.leftHost = new ThemedLabel();
        this.bottomButton = new ThemedLabel();
        this.chartPanel = new ContentPanel();
        this.helpLink = new ThemedLinkLabel();
        this.inputHost = new ThemedLabel();
        this.ownerDrawList = new RateLimitedToolTip();
        this.refreshTimer = new Timer(this.components);
        this.mainLayout.SuspendLayout();
        this.contentPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        base.SuspendLayout();
        this.mainLayout.Anchor = AnchorStyles.Top;
        this.mainLayout.ColumnCount = 2;
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 62f));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37f));
        this.mainLayout.Controls.Add(this.contentPanel, 1, 0);
        this.mainLayout.Controls.Add(this.chartPanel, 0, 0);
        this.mainLayout.Location = new Point(0, 0);
        this.mainLayout.Margin = new Padding(0);
        this.mainLayout.Name = "tblMain";
        this.mainLayout.RowCount = 1;
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 32f));
        this.mainLayout.Size = new Size(415, 127);
        this.mainLayout.TabIndex = 1;
        this.contentPanel.Controls.Add(this.headerPanel);
        this.contentPanel.Controls.Add(this.leftHost);
        this.contentPanel.Controls.Add(this.bottomButton);
        this.contentPanel.Dock = DockStyle.Fill;
        this.contentPanel.Location = new Point(75, 6);
        this.contentPanel.Margin = new Padding(0, 34, 0, 0);
        this.contentPanel.Name = "areaSettings";
        this.contentPanel.Size = new Size(246, 106);
        this.contentPanel.TabIndex = 0;
        this.contentPanel.SizeChanged += this.bjk;
        this.headerPanel.AutoSize = true;
        this.headerPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.headerPanel.Controls.Add(this.detailLayout);
        this.headerPanel.FlatStyle = FlatStyle.Flat;
        this.headerPanel.Location = new Point(34, 0);
        this.headerPanel.LinkUrl = "";
        this.headerPanel.Name = "pbox";
        this.headerPanel.Padding = new Padding(3, 3, 10, 3);
        this.headerPanel.Size = new Size(195, 95);
        this.headerPanel.TabIndex = 1;
        this.headerPanel.TabStop = false;
        this.headerPanel.Visible = false;
        this.detailLayout.AutoSize = true;
        this.detailLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.detailLayout.ColumnCount = 2;
        this.detailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
        this.detailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63f));
        this.detailLayout.Dock = DockStyle.Fill;
        this.detailLayout.Font = new Font("Arial", 10f);
        this.detailLayout.Location = new Point(3, 26);
        this.detailLayout.Margin = new Padding(0);
        this.detailLayout.Name = "settings";
        this.detailLayout.Padding = new Padding(5, 1, 3, 7);
        this.detailLayout.RowCount = 2;
        this.detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 28f));
        this.detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 28f));
        this.detailLayout.Size = new Size(177, 59);
        this.detailLayout.TabIndex = 0;
        this.leftHost.Location = new Point(0, 73);
        this.leftHost.Name = "lMain";
        this.leftHost.Size = new Size(139, 28);
        this.leftHost.TabIndex = 13;
        this.leftHost.Text = "Settings\r\n";
        this.bottomButton.Font = new Font("Arial", 48f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.bottomButton.Location = new Point(0, 16);
        this.bottomButton.Name = "lIcon";
        this.bottomButton.Size = new Size(74, 93);
        this.bottomButton.TabIndex = 7;
        this.bottomButton.Text = "à";
        this.chartPanel.Dock = DockStyle.Bottom;
        this.chartPanel.Location = new Point(6, 6);
        this.chartPanel.Margin = new Padding(6, 87, 0, 0);
        this.chartPanel.Name = "areaIcon";
        this.chartPanel.Size = new Size(125, 14);
        this.chartPanel.TabIndex = 5;
        this.chartPanel.Painted += this.nkb;
        this.helpLink.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
        this.helpLink.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
        this.helpLink.LinkBehavior = LinkBehavior.HoverUnderline;
        this.helpLink.Location = new Point(328, 3);
        this.helpLink.Name = "llShowSettings";
        this.helpLink.Size = new Size(91, 17);
        this.helpLink.TabIndex = 2;
        this.helpLink.TabStop = true;
        this.helpLink.Text = Text_HRB.sb;
        this.helpLink.LinkClicked += this.OnLinkClicked;
        this.inputHost.Anchor = AnchorStyles.Bottom;
        this.inputHost.Font = new Font("Arial", 75f);
        this.inputHost.Location = new Point(110, 63);
        this.inputHost.Name = "lMain";
        this.inputHost.Size = new Size(287, 139);
        this.inputHost.TabIndex = 3;
        this.inputHost.Text = "à";
        this.ownerDrawList.OwnerDraw = true;
        this.refreshTimer.Interval = 500;
        this.refreshTimer.Tick += this.OnRefreshTick;
        base.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Black;
        base.Controls.Add(this.helpLink);
        base.Controls.Add(this.inputHost);
        base.Controls.Add(this.mainLayout);
        this.DoubleBuffered = true;
        this.Font = new Font("Arial", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = Color.White;
        base.Name = "HRB";
        base.Size = new Size(2250, 14500);
        base.Load += this.HandleLoad;
        this.mainLayout.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        base.ResumeLayout(false);
    }
}
