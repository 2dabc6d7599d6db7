/*
 * Runs a home screen that waits for a card from a shared poller, checks it, and lets the user pick
 * a time slot whose cost is taken from the card's counters. Load wires settings, session and card
 * events, and UpdatePollerState starts or stops the poller from the cache setting. OnCardReceived
 * validates the card, clears counters whose period has passed, and builds a grid of slot buttons.
 * A slot click spends the cost, keeps a snapshot of the prior counters and passes the result to
 * CommitItem. CommitItem writes the card and records the item, or offers a retry whose cancel
 * rolls the counters back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Hosts two views: the waiting view in logoutPanel and the slot-choice view in panel1. The
/// handlers below switch between them by revealing one and hiding the other.
/// </summary>
internal class CheckoutForm : ThemedControl
{
    #region Fields

    /// <summary>
    /// Card accepted by the last successful OnCardReceived. Slot clicks change its counters in
    /// place and CommitItem writes this same object to the card.
    /// </summary>
    private CardRecord lastAssignFlight;

    /// <summary>
    /// Region, Category, Reserved, Extra and Level as they were before the last slot click, in that
    /// order. OnRetryDialogClosed restores them from here when the write is cancelled.
    /// </summary>
    private ushort[] countsBeforeSlot;

    private IContainer components;

    private ContentPanel panel1;

    private ThemedLabel niceLabel1;

    private ThemedLabel assignedLabel;

    /// <summary>
    /// Shows the outstanding-amount text built in OnCardReceived, or nothing.
    /// </summary>
    private ThemedLabel undoLabel;

    /// <summary>
    /// Shows the card's Level, or fixed text when Level is 65535.
    /// </summary>
    private ThemedLabel destinationLabel;

    private ThemedLabel infoLabel;

    /// <summary>
    /// Shows the departure text built from the card's Holder.
    /// </summary>
    private ThemedLabel plusX;

    /// <summary>
    /// Grid of slot buttons, cleared and rebuilt for each accepted card.
    /// </summary>
    private TableLayoutPanel flightStatusPanel;

    private ContentPanel logoutPanel;

    private ThemedLabel usernameLabel;

    private ThemedLabel logoutLabel;

    private ThemedButton breakfastButton;

    private ThemedButton stats;

    private ThemedLabel softwareVersionLabel;

    /// <summary>
    /// Optional text copied into the recorded item. It is shown only when the Repeat setting is on.
    /// </summary>
    private FilteredTextBox labelTextBox;

    private readonly LicenseManager2 flightLegController = LicenseManager2.Instance;

    private readonly ComputerMonitor messageQueue = ComputerMonitor.Instance;

    private readonly ControlDialogRegistry msgBox = ControlDialogRegistry.Instance;

    private readonly CardPoller assignmentHostController = CardPoller.Instance;

    #endregion Fields

    #region Constructors

    public CheckoutForm()
    {
        InitializeComponent();
    }

    #endregion Constructors

    #region Properties

    public override bool IsActive { get { return true; } }

    public override string Caption { get { return "Home"; } }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Polling is not driven by these hooks; it follows the visibility and settings events instead.
    /// </summary>
    public override void Activate() { }

    public override void Deactivate() { }

    public override void HandleKeyDown(KeyEventArgs b) { }

    /// <summary>
    /// Releases the designer components only on an explicit dispose (b true), then lets the base
    /// class release the rest.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b && components != null)
        {
            components.Dispose();
        }

        base.Dispose(b);
    }

    /// <summary>
    /// Builds the fixed layout. panel1 starts hidden, so the waiting view shows first, and the slot
    /// buttons are added later for each card.
    /// </summary>
    private void InitializeComponent()
    {
        panel1 = new ContentPanel();
        breakfastButton = new ThemedButton();
        flightStatusPanel = new TableLayoutPanel();
        niceLabel1 = new ThemedLabel();
        assignedLabel = new ThemedLabel();
        undoLabel = new ThemedLabel();
        destinationLabel = new ThemedLabel();
        infoLabel = new ThemedLabel();
        plusX = new ThemedLabel();
        stats = new ThemedButton();
        logoutPanel = new ContentPanel();
        usernameLabel = new ThemedLabel();
        logoutLabel = new ThemedLabel();
        softwareVersionLabel = new ThemedLabel();
        labelTextBox = new FilteredTextBox();
        panel1.SuspendLayout();
        logoutPanel.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.Anchor = AnchorStyles.None;
        panel1.Controls.Add(breakfastButton);
        panel1.Controls.Add(flightStatusPanel);
        panel1.Controls.Add(niceLabel1);
        panel1.Controls.Add(assignedLabel);
        panel1.Controls.Add(undoLabel);
        panel1.Controls.Add(destinationLabel);
        panel1.Controls.Add(infoLabel);
        panel1.Controls.Add(plusX);
        panel1.Location = new Point(0, 171);
        panel1.Name = "panel1";
        panel1.Size = new Size(879, 399);
        panel1.TabIndex = 0;
        panel1.Visible = false;
        // 
        // breakfastButton
        // 
        breakfastButton.FlatStyle = FlatStyle.Flat;
        breakfastButton.Location = new Point(576, 337);
        breakfastButton.Name = "breakfastButton";
        breakfastButton.Size = new Size(225, 50);
        breakfastButton.TabIndex = 7;
        breakfastButton.Text = "Breakfast";
        breakfastButton.UseVisualStyleBackColor = true;
        breakfastButton.Click += new EventHandler(breakfastButton_Click);
        // 
        // flightStatusPanel
        // 
        flightStatusPanel.AutoSize = true;
        flightStatusPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        flightStatusPanel.ColumnCount = 7;
        flightStatusPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
        flightStatusPanel.Location = new Point(0, 73);
        flightStatusPanel.Margin = new Padding(0);
        flightStatusPanel.Name = "flightStatusPanel";
        flightStatusPanel.RowCount = 1;
        flightStatusPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        flightStatusPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        flightStatusPanel.Size = new Size(0, 0);
        flightStatusPanel.TabIndex = 6;
        // 
        // niceLabel1
        // 
        niceLabel1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        niceLabel1.Location = new Point(0, 180);
        niceLabel1.Name = "niceLabel1";
        niceLabel1.Size = new Size(291, 161);
        niceLabel1.TabIndex = 5;
        niceLabel1.Text = "SPLOG";
        niceLabel1.TextAlign = ContentAlignment.TopCenter;
        // 
        // assignedLabel
        // 
        assignedLabel.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
        assignedLabel.Location = new Point(0, 16);
        assignedLabel.Name = "assignedLabel";
        assignedLabel.Size = new Size(760, 90);
        assignedLabel.TabIndex = 2;
        assignedLabel.Text = "assignedLabel";
        assignedLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // undoLabel
        // 
        undoLabel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        undoLabel.Location = new Point(0, 354);
        undoLabel.Name = "undoLabel";
        undoLabel.Size = new Size(760, 24);
        undoLabel.TabIndex = 3;
        undoLabel.TextAlign = ContentAlignment.BottomRight;
        // 
        // label3
        // 
        destinationLabel.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
        destinationLabel.Font = new Font("Bahnschrift Condensed", 48F, FontStyle.Regular, GraphicsUnit.Point, 0);
        destinationLabel.Location = new Point(0, 180);
        destinationLabel.Name = "label3";
        destinationLabel.Size = new Size(291, 161);
        destinationLabel.TabIndex = 2;
        destinationLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // label4
        // 
        infoLabel.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
        infoLabel.Location = new Point(0, 148);
        infoLabel.Name = "label4";
        infoLabel.Size = new Size(879, 24);
        infoLabel.TabIndex = 7;
        infoLabel.Text = "Please enter your Chalk List number below before beginning your flight.";
        infoLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // plusX
        // 
        plusX.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        plusX.Font = new Font("Bahnschrift Condensed", 96F);
        plusX.Location = new Point(0, 0);
        plusX.Name = "plusX";
        plusX.Size = new Size(280, 170);
        plusX.TabIndex = 0;
        plusX.TextAlign = ContentAlignment.TopCenter;
        // 
        // statsButton
        // 
        stats.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
        stats.FlatStyle = FlatStyle.Flat;
        stats.Location = new Point(1084, 23);
        stats.Name = "statsButton";
        stats.Size = new Size(70, 33);
        stats.TabIndex = 8;
        stats.Text = "Flight Totals";
        stats.UseVisualStyleBackColor = true;
        stats.Visible = false;
        stats.Click += new EventHandler(stats_Click);
        // 
        // logoutPanel
        // 
        logoutPanel.Anchor = AnchorStyles.None;
        logoutPanel.BorderStyle = BorderStyle.FixedSingle;
        logoutPanel.Controls.Add(usernameLabel);
        logoutPanel.Controls.Add(logoutLabel);
        logoutPanel.Location = new Point(557, 583);
        logoutPanel.Name = "logoutPanel";
        logoutPanel.Size = new Size(187, 131);
        logoutPanel.TabIndex = 9;
        // 
        // usernameLabel
        // 
        usernameLabel.Font = new Font("Calibri", 9.75F);
        usernameLabel.Location = new Point(35, 68);
        usernameLabel.Name = "usernameLabel";
        usernameLabel.Size = new Size(160, 24);
        usernameLabel.TabIndex = 2;
        usernameLabel.Text = "flight.crew";
        usernameLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // logoutLabel
        // 
        logoutLabel.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold);
        logoutLabel.Location = new Point(402, 20);
        logoutLabel.Name = "logoutLabel";
        logoutLabel.Size = new Size(156, 116);
        logoutLabel.TabIndex = 1;
        logoutLabel.Text = "logout";
        logoutLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // softwareVersionLabel
        // 
        softwareVersionLabel.Location = new Point(2288, 2118);
        softwareVersionLabel.Name = "softwareVersionLabel";
        softwareVersionLabel.Size = new Size(2536, 828);
        softwareVersionLabel.TabIndex = 94;
        softwareVersionLabel.Text = "Version:";
        softwareVersionLabel.TextAlign = ContentAlignment.MiddleLeft;
        softwareVersionLabel.Visible = false;
        // 
        // debugPanel
        // 
        labelTextBox.Location = new Point(354, 1516);
        labelTextBox.MaxLength = 10067099;
        labelTextBox.Name = "debugPanel";
        labelTextBox.Padding = new Padding(5);
        labelTextBox.Size = new Size(1175, 828);
        labelTextBox.TabIndex = 95;
        labelTextBox.Visible = false;
        // 
        // HomeScreen
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        Controls.Add(softwareVersionLabel);
        Controls.Add(labelTextBox);
        Controls.Add(stats);
        Controls.Add(logoutPanel);
        Controls.Add(panel1);
        Font = new Font("Bahnschrift Condensed", 24F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        Name = "HomeScreen";
        Size = new Size(1023, 755);
        Load += new EventHandler(CheckoutForm_Load);
        VisibleChanged += new EventHandler(CheckoutForm_VisibleChanged);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        logoutPanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Subscribes to settings, session and card events, then applies the current settings at once.
    /// An exception is logged rather than thrown, so the screen still loads.
    /// </summary>
    private void CheckoutForm_Load(object b, EventArgs i)
    {
        try
        {
            AppContext2.AppHub.SettingsChanged += new Action(OnSettingsChanged);

            AppContext2.AppHub.SessionChanged += new Action(OnSessionChanged);

            assignmentHostController.CardReceived += new CardPoller.CardHandler(OnCardReceived);

            UpdatePollerState();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Failed in OnLoadScreen");
        }
    }

    private void CheckoutForm_VisibleChanged(object b, EventArgs i)
    {
        // Every visibility change returns to the waiting view and drops any card shown in panel1.
        WindowButtonPainter.RevealControl(logoutPanel);

        WindowButtonPainter.HideControl(panel1);

        WindowButtonPainter.HideControl(stats);

        // Polling runs only while the cache setting is active and the control is visible, so
        // hiding the screen stops card reads.
        if (AppContext2.GlobalFlags.CacheSettings.Active && Visible)
        {
            assignmentHostController.Start();
        }
        else
        {
            assignmentHostController.Stop();
        }
    }

    /// <summary>
    /// Both the settings and session events re-evaluate the poller the same way.
    /// </summary>
    private void OnSettingsChanged()
    {
        UpdatePollerState();
    }

    private void OnSessionChanged()
    {
        UpdatePollerState();
    }

    /// <summary>
    /// Controls the assignment poller and visibility of various UI controls based on its running status.
    /// </summary>
    private void UpdatePollerState()
    {
        // A missing licence is reported, but the method continues, and the poller can still start
        // below.
        if (AppContext2.GlobalFlags.CacheSettings.Active && !LicenseValidator3.IsLicensed())
        {
            ErrorReporter.Report(ErrorCode.LicenseInvalid, "SimConnect not running");
        }

        if (AppContext2.GlobalFlags.CacheSettings.Active)
        {
            // Loads saved state when no archive is open yet, because CommitItem later adds to
            // ActiveArchive.
            if (AppContext2.ActiveArchive == null)
            {
                StateFile.LoadState(false);
            }

            // The reader port is taken from the setting before the poller starts.
            RfidReader.Port = AppContext2.GlobalFlags.CacheSettings.Level;
            WindowButtonPainter.RevealControl(logoutPanel);
            WindowButtonPainter.HideControl(panel1);
            WindowButtonPainter.HideControl(stats);

            // When the control is not yet visible, VisibleChanged starts the poller later.
            if (Visible)
            {
                assignmentHostController.Start();
            }
        }
        else
        {
            assignmentHostController.Stop();
        }

        // Locks the app whenever the setting is active. Here the second argument is 0; CommitItem
        // passes the slot's minutes instead.
        AppContext2.AppHub.SetLocked(AppContext2.GlobalFlags.CacheSettings.Active, 0);
    }

    private void OnCardReceived(CardRecord b)
    {
        // CardReceived may fire off the UI thread. The call is re-posted with BeginInvoke and this
        // invocation returns, so the checks below always run on the UI thread.
        if (InvokeRequired)
        {
            CardPoller.CardHandler dlg = new CardPoller.CardHandler(OnCardReceived);

            object[] args = new object[1];
            args[0] = b;
            BeginInvoke(dlg, args);

            return;
        }

        // The checks run in order, and the first failure shows its warning and leaves the poller
        // running. They are: blocked UID, invalid card, a Sequence different from
        // GetKeyDuration(null), then an expiry date that is set and before today.
        if (AppContext2.GlobalFlags.BlockedUids.Contains(b.Uid))
        {
            msgBox.ShowDialog(this, "This flight has already been cancelled." + Environment.NewLine + "Please fly another flight.",
                 "Flight has been cancelled", MessageIcon.OK, MessageButtons.Warning, null);
        }
        else if (!b.IsValid)
        {
            msgBox.ShowDialog(this, "This flight has been closed by operations." + Environment.NewLine + "Please fly another flight.",
                "Flight is closed", MessageIcon.OK, MessageButtons.Warning, null);
        }
        else
        {
            uint lastAirport = flightLegController.GetKeyDuration(null);

            if (b.Sequence != lastAirport)
            {
                msgBox.ShowDialog(this, "This flight is originating from a non-existant airport." + Environment.NewLine +
                    "Please fly another flight.", "Flight origin does not exist", MessageIcon.OK, MessageButtons.Warning, null);
            }
            else if (b.ExpiresOn > DateTime.MinValue && b.ExpiresOn < DateTime.Today)
            {
                msgBox.ShowDialog(this, "This flight was not completed." + Environment.NewLine +
                    "Please fly another flight.", "Flight was not completed", MessageIcon.OK, MessageButtons.Warning, null);
            }
            else
            {
                // The card is accepted. Polling stops so no other card replaces it while a slot is
                // chosen; breakfastButton or a visibility change restarts it.
                assignmentHostController.Stop();

                plusX.Text = string.IsNullOrEmpty(b.Holder) ?
                    'N'.ToString() : "You are departing from " + b.Holder + ".";

                destinationLabel.Text = b.Level == 65535 ? "any working airport" : Formatter.FormatIntegerPlain(b.Level);

                // Clears the counter of each period that began after the card was last issued. For
                // example, a card issued last week in the same month gets Region and Category
                // zeroed but keeps Reserved and Extra.
                if (b.IssuedOn < DateTime.Today)
                {
                    b.Region = 0;
                }

                if (b.IssuedOn < DateExtensions.StartOfWeek(DateTime.Today, System.Globalization.CultureInfo.CurrentCulture))
                {
                    b.Category = 0;
                }

                if (b.IssuedOn < DateExtensions.StartOfMonth(DateTime.Today))
                {
                    b.Reserved = 0;
                }

                if (b.IssuedOn < DateExtensions.StartOfYear(DateTime.Today))
                {
                    b.Extra = 0;
                }

                // The outstanding amount for each period is its target minus its counter; for
                // example, Quota 3 and Region 1 give 2. Results of zero or below are left out of
                // the text.
                int flightsCompletedToday = b.Quota - b.Region;
                int flightsCompletedThisWeek = b.Remaining - b.Category;
                int flightsCompletedThisMonth = b.Used - b.Reserved;
                int flightsCompletedThisYear = b.Capacity - b.Extra;

                // build missing assignment string
                List<string> q = new List<string>();
                if (flightsCompletedToday > 0)
                {
                    q.Add(flightsCompletedToday + "D");
                }

                if (flightsCompletedThisWeek > 0)
                {
                    q.Add(flightsCompletedThisWeek + "W");
                }

                if (flightsCompletedThisMonth > 0)
                {
                    q.Add(flightsCompletedThisMonth + "M");
                }

                if (flightsCompletedThisYear > 0)
                {
                    q.Add(flightsCompletedThisYear + "Y");
                }
                // Joins the parts with commas and ", and " before the last. So [2D, 1W, 3M] gives
                // "2D, 1W, and 3M", and two parts give "2D, and 1W". The text appears only when
                // Level is below 10000.
                string w = string.Empty;
                if (q.Count > 0 && b.Level < 10000)
                {
                    foreach (string v in q)
                    {
                        if (v != q.First())
                        {
                            if (v == q.Last())
                            {
                                w += ", and ";
                            }
                            else
                            {
                                w += ", ";
                            }
                        }

                        w += v;
                    }

                    undoLabel.Text = "Flight is assigned to complete more flights " + w;
                    WindowButtonPainter.RevealControl(assignedLabel);
                }
                else
                {
                    undoLabel.Text = string.Empty;
                    WindowButtonPainter.HideControl(assignedLabel);
                }

                // Removes the previous card's buttons and styles. With no configured steps the
                // method returns here, before the slot view is shown or the card is kept.
                flightStatusPanel.Controls.Clear();
                flightStatusPanel.ColumnStyles.Clear();
                flightStatusPanel.RowStyles.Clear();

                if (AppContext2.GlobalFlags.CacheSettings.Steps.Count == 0)
                {
                    return;
                }

                // Up to three steps sit in a single row. Larger counts use ceil(count / 3)
                // columns: 7 steps give 3 columns by 3 rows, and 10 give 4 columns by 3 rows with
                // 2 in the last.
                int availableFlightsCount = AppContext2.GlobalFlags.CacheSettings.Steps.Count;
                int a;
                if (availableFlightsCount <= 3)
                {
                    a = availableFlightsCount;
                }
                else
                {
                    a = (int)Math.Ceiling(availableFlightsCount / 3.0);
                }

                flightStatusPanel.ColumnCount = a;
                int rowCount = (int)Math.Ceiling(availableFlightsCount /
                    (double)a);
                flightStatusPanel.RowCount = rowCount;
                int availableFlightIndex = 0;
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    flightStatusPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize, 20F));
                    for (int columnIndex = 0;
                        columnIndex < a; columnIndex++)
                    {
                        // Stops filling the last row once every step is placed.
                        if (availableFlightIndex == availableFlightsCount)
                        {
                            break;
                        }

                        MinuteOffset s = AppContext2.GlobalFlags.CacheSettings.Steps[availableFlightIndex];

                        // A button costs CalculateScore points. It is enabled only when Level plus
                        // the four outstanding amounts reaches that cost.
                        int estimatedScore = CalculateScore(s.Minutes);
                        int completedObligationHours = b.Level + flightsCompletedToday + flightsCompletedThisWeek +
                            flightsCompletedThisMonth + flightsCompletedThisYear;

                        string straTemp = FormatDuration(s.Minutes) + Environment.NewLine + "Acceptance Value: "
                            + Formatter.FormatIntegerPlain(estimatedScore) + " completion point(s)";

                        // Tag carries the step, so OnSlotButtonClick can read its minutes.
                        ThemedButton x = new ThemedButton
                        {
                            Name = "flightButton" + s.Minutes.ToString(),
                            Text = straTemp,
                            Tag = s,
                            Enabled = completedObligationHours >= estimatedScore,
                            Size = new Size(192, 159),
                            Margin = new Padding(3)
                        };
                        x.Click += new EventHandler(OnSlotButtonClick);

                        // Column styles are added only while filling the first row, giving one per
                        // column; each is 33.33% whatever the column count.
                        if (rowIndex == 0)
                        {
                            flightStatusPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,
                                33.33F));
                        }

                        flightStatusPanel.Controls.Add(x, columnIndex, rowIndex);

                        availableFlightIndex++;
                    }
                }

                // Puts breakfastButton under the grid, centres the grid, sizes panel1 to end at
                // the button, then centres panel1 vertically. The order matters because each step
                // uses the size set before it.
                breakfastButton.Top = flightStatusPanel.Bottom + 10;

                flightStatusPanel.Left = panel1.Width / 2 - flightStatusPanel.Width / 2;

                panel1.Height = breakfastButton.Bottom;

                panel1.Top = this.Height / 2 - panel1.Height / 2;

                // Kept for OnSlotButtonClick, which spends from this same object.
                lastAssignFlight = b;

                WindowButtonPainter.HideControl(logoutPanel);

                WindowButtonPainter.RevealControl(panel1);

                // Repeat shows the version label and text box, and Shuffle shows the stats button.
                if (AppContext2.GlobalFlags.CacheSettings.Repeat)
                {
                    WindowButtonPainter.RevealControl(softwareVersionLabel);

                    WindowButtonPainter.RevealControl(labelTextBox);
                }
                else
                {
                    WindowButtonPainter.HideControl(softwareVersionLabel);

                    WindowButtonPainter.HideControl(labelTextBox);
                }

                if (AppContext2.GlobalFlags.CacheSettings.Shuffle)
                {
                    WindowButtonPainter.RevealControl(stats);
                }
                else
                {
                    WindowButtonPainter.HideControl(stats);
                }
            }
        }
    }

    /// <summary>
    /// Splits minutes into whole hours and the rest. 135 gives "2 hours", a new line, then "15
    /// minutes"; 60 gives "1 hour"; 1 gives "1 minute"; 0 gives an empty string.
    /// </summary>
    private string FormatDuration(int b)
    {
        int hoursRoundedDownToWholeHours = (int)Math.Floor(b / 60.0);
        b = b - (hoursRoundedDownToWholeHours * 60);

        string hours = string.Empty;
        if (hoursRoundedDownToWholeHours > 0)
        {
            hours = hoursRoundedDownToWholeHours > 1
                ? Formatter.FormatIntegerPlain(hoursRoundedDownToWholeHours) + " hours"
                : "1 hour";
        }

        string minutes = string.Empty;
        if (b > 0)
        {
            minutes = b > 1 ? Formatter.FormatIntegerPlain(b) + " minutes" : "1 minute";
        }

        string result = hours;
        if (!string.IsNullOrEmpty(minutes) && !string.IsNullOrEmpty(result))
        {
            result += Environment.NewLine;
        }

        result += minutes;
        return result;
    }

    /// <summary>
    /// Greedy score: walks the sorted Ranges from the last entry down, taking an entry as often as
    /// its Minutes still fit. With entries [15 min/1 pt, 60 min/5 pt] and 135 minutes, it takes 60
    /// twice (10 points, 15 left), then 15 once, for 11.
    /// </summary>
    private int CalculateScore(int b)
    {
        int score = 0;

        // Sorts the shared settings list in place on every call.
        AppContext2.GlobalFlags.CacheSettings.Ranges.Sort();

        for (int c = AppContext2.GlobalFlags.CacheSettings.Ranges.Count - 1; c >= 0; c -= 1)
        {
            TimeSlot a = AppContext2.GlobalFlags.CacheSettings.Ranges[c];

            if (a.Minutes <= b)
            {
                score += a.Index;

                b -= a.Minutes;

                // Undoes the loop's decrement, so the same entry is tried again until it no longer
                // fits.
                c += 1;
            }
        }

        return score;
    }

    /// <summary>
    /// Spends the slot's cost from the outstanding amounts for the day, then the week, month and
    /// year, and finally from Level. Each step takes either all of that amount or just what
    /// remains. For example, cost 5 with 2 outstanding today and 4 this week sets Region to Quota
    /// and Code to 2, then adds 3 to Category and sets Mode to 3.
    /// </summary>
    private void OnSlotButtonClick(object b, EventArgs i)
    {
        ThemedButton button = (ThemedButton)b;

        MinuteOffset slot = (MinuteOffset)button.Tag;

        int remaining = CalculateScore(slot.Minutes);
        NamedItem2 item = new NamedItem2();

        // The Id is one past NextSheetId. NextSheetId is bumped only after a successful write, so
        // a retry reuses the same Id.
        item.Id = AppContext2.ActiveArchive.NextSheetId + 1u;
        item.Revision = lastAssignFlight.Serial;
        item.Title = lastAssignFlight.Uid;
        item.Length = lastAssignFlight.Sequence;

        item.Count = slot.Minutes;

        // The snapshot is taken before any counter changes, so a cancelled write can put them
        // back.
        countsBeforeSlot = new ushort[] { lastAssignFlight.Region, lastAssignFlight.Category, lastAssignFlight.Reserved, lastAssignFlight.Extra, lastAssignFlight.Level };
        int flightsCompletedToday = lastAssignFlight.Quota - lastAssignFlight.Region;
        int flightsCompletedThisWeek = lastAssignFlight.Remaining - lastAssignFlight.Category;
        int flightsCompletedThisMonth = lastAssignFlight.Used - lastAssignFlight.Reserved;
        int flightsCompletedThisYear = lastAssignFlight.Capacity - lastAssignFlight.Extra;

        if (flightsCompletedToday > 0)
        {
            if (remaining > flightsCompletedToday)
            {
                remaining -= flightsCompletedToday;

                lastAssignFlight.Region = lastAssignFlight.Quota;
                item.Code = (ushort)flightsCompletedToday;
            }
            else
            {
                lastAssignFlight.Region += (ushort)remaining;
                item.Code = (ushort)remaining;

                remaining = 0;
            }
        }

        if (remaining > 0 && flightsCompletedThisWeek > 0)
        {
            if (remaining > flightsCompletedThisWeek)
            {
                remaining -= flightsCompletedThisWeek;

                lastAssignFlight.Category = lastAssignFlight.Remaining;
                item.Mode = (ushort)flightsCompletedThisWeek;
            }
            else
            {
                lastAssignFlight.Category += (ushort)remaining;
                item.Mode = (ushort)remaining;

                remaining = 0;
            }
        }

        if (remaining > 0 && flightsCompletedThisMonth > 0)
        {
            if (remaining > flightsCompletedThisMonth)
            {
                remaining -= flightsCompletedThisMonth;

                lastAssignFlight.Reserved = lastAssignFlight.Used;
                item.Scale = (ushort)flightsCompletedThisMonth;
            }
            else
            {
                lastAssignFlight.Reserved += (ushort)remaining;
                item.Scale = (ushort)remaining;

                remaining = 0;
            }
        }

        if (remaining > 0 && flightsCompletedThisYear > 0)
        {
            if (remaining > flightsCompletedThisYear)
            {
                remaining -= flightsCompletedThisYear;

                lastAssignFlight.Extra = lastAssignFlight.Capacity;
                item.Offset = (ushort)flightsCompletedThisYear;
            }
            else
            {
                lastAssignFlight.Extra += (ushort)remaining;
                item.Offset = (ushort)remaining;

                remaining = 0;
            }
        }

        // Any cost left after the four periods comes from Level, except that a Level of exactly
        // 10000 stays unchanged. Kind records the amount either way.
        if (remaining > 0)
        {
            if (lastAssignFlight.Level != 10000)
            {
                lastAssignFlight.Level -= (ushort)remaining;
            }
            item.Kind = (ushort)remaining;
        }

        // Marks the card issued today, so the next read does not clear the counters just updated.
        lastAssignFlight.IssuedOn = DateTime.Today;

        item.Timestamp = DateTime.UtcNow;

        // The label is trimmed; when the result is empty, Label stays unset.
        labelTextBox.Text = labelTextBox.Text.Trim();
        if (!string.IsNullOrEmpty(labelTextBox.Text))
        {
            item.Label = labelTextBox.Text;
        }

        // The light stays on during the write. CommitItem turns it off on success; the retry
        // dialog's cancel turns it off otherwise.
        RfidReader.SetLight(true);
        CommitItem(slot, item);
    }

    /// <summary>
    /// Writes the card and records the item; offers a retry if writing fails.
    /// </summary>
    /// <param name="b">The chosen slot.</param>
    /// <param name="i">The item to record.</param>
    private void CommitItem(MinuteOffset b, NamedItem2 i)
    {
        // On success, adds the item to Items under its Id and links it to the folder keyed by
        // Length. It also links the item to the sheet keyed by Revision when that sheet's Name
        // equals Title, then saves state and locks the app for the slot's minutes.
        bool f = RfidReader.WriteCard(lastAssignFlight);

        if (f)
        {
            RfidReader.SetLight(false);

            AppContext2.ActiveArchive.NextSheetId++;
            AppContext2.ActiveArchive.Items.Add(i.Id, i);

            if (AppContext2.ActiveArchive.Folders.ContainsKey(i.Length))
            {
                AppContext2.ActiveArchive.Folders[i.Length].ChildIds.Add(i.Id);
            }

            if (AppContext2.ActiveArchive.Sheets.ContainsKey(i.Revision) && AppContext2.ActiveArchive.Sheets[i.Revision].Name == i.Title)
            {
                AppContext2.ActiveArchive.Sheets[i.Revision].ChildIds.Add(i.Id);
            }

            StateFile.SaveState();
            labelTextBox.Text = string.Empty;

            AppContext2.AppHub.SetLocked(true, b.Minutes);
        }
        else
        {
            Log.Debug("Failed to write completed flights to server");

            // The slot and item travel with the dialog as payloads, so OnRetryDialogClosed can
            // call CommitItem again with the same values.
            msgBox.ShowDialog(this, "Your flight didn't upload to the server." + Environment.NewLine + "Click OK to try again", "Flight did not assign/work",
                MessageIcon.RetryCancel, MessageButtons.Error, b, i, OnRetryDialogClosed);
        }
    }


    /// <summary>
    /// Retry calls CommitItem again, and a further failure opens this dialog again. Attempts
    /// continue until a write succeeds or the user picks anything other than Retry.
    /// </summary>
    private void OnRetryDialogClosed(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.Retry)
        {
            // A cancelled write puts back what the slot took from the card.
            lastAssignFlight.Region = countsBeforeSlot[0];
            lastAssignFlight.Category = countsBeforeSlot[1];
            lastAssignFlight.Reserved = countsBeforeSlot[2];
            lastAssignFlight.Extra = countsBeforeSlot[3];
            lastAssignFlight.Level = countsBeforeSlot[4];
            RfidReader.SetLight(false);
            return;
        }

        MinuteOffset slot = (MinuteOffset)b.Payload;

        NamedItem2 item = (NamedItem2)b.SecondPayload;

        CommitItem(slot, item);
    }

    /// <summary>
    /// When ShowWind is set, the logout waits for OK on a dialog; otherwise it happens at once.
    /// </summary>
    private void stats_Click(object b, EventArgs i)
    {
        if (AppContext2.GlobalFlags.X5B.ShowWind)
        {
            Log.Debug("StatsButton_Click - auto logging user out");

            msgBox.ShowDialog(
                this,
                "Logging out of FlightControl now (you can log back in from the Settings screen).\r\nClick OK to continue.",
                "Automatically logging out",
                MessageIcon.OK,
                MessageButtons.Information,
                new ControlDialogRegistry.DialogClosedHandler(OnLogoutDialogClosed));

            return;
        }

        Log.Debug("StatsButton_Click - clean logout");

        LogoutAndExit();
    }

    /// <summary>
    /// Any result other than OK leaves the application running.
    /// </summary>
    private void OnLogoutDialogClosed(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.OK)
        {
            return;
        }

        Log.Debug("- stats_Click - Clean Logout+Exit");

        LogoutAndExit();
    }

    /// <summary>
    /// Broadcasts a high-priority item on the shared monitor first, while the application is still
    /// running, then calls Application.Exit.
    /// </summary>
    private void LogoutAndExit()
    {
        PriorityItem error = new PriorityItem();
        error.Priority = PriorityItem.PriorityLevel.High;
        messageQueue.Broadcast(error);

        Application.Exit();
    }

    /// <summary>
    /// Handles the Click event of the breakfast button, returning to the waiting state and restarting the card poller.
    /// </summary>
    /// <param name="b">The sender.</param>
    /// <param name="i">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void breakfastButton_Click(object b, EventArgs i)
    {
        WindowButtonPainter.RevealControl(logoutPanel);

        WindowButtonPainter.HideControl(panel1);

        WindowButtonPainter.HideControl(stats);

        // Unlike UpdatePollerState, this start does not check the cache setting or visibility.
        assignmentHostController.Start();
    }

    #endregion Methods
}
