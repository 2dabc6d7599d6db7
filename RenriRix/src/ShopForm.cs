/*
 * Drives a ground-servicing page that waits on an alert view until an Order arrives, then lets the
 * crew pick a stock amount and book it against the order. Orders come in through the navigator's
 * lzA event, are checked in ShowOrder, and, if they pass, fill a grid of buttons sized from
 * AppHost.efi.gzA.CAD. A button click takes the required count from four part pools and the zT
 * balance of the order held in currentOrder. It then tries to save through RuntimeFlags.fUA, and
 * on failure offers a retry that reuses the same entry or puts the counts back. State changes from
 * AppHost.efj switch between the alert view and the servicing panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

internal class ShopForm : ThemedControl
{
    /// <summary>
    /// Order last shown by ShowOrder; the click, save and retry handlers all read and change this
    /// same instance.
    /// </summary>
    private Order currentOrder;
    /// <summary>
    /// Snapshot of kNb, eO, Avc, Q3A and zT, in that order, taken before an entry is booked so that
    /// a cancelled save can restore them.
    /// </summary>
    private int[] countsBeforeEntry;

    private IContainer components;

    private LayoutPanel servicingPanel;

    private CaptionLabel titleLabel;

    private CaptionLabel participationCaption;

    private CaptionLabel participationLabel;

    private CaptionLabel pumpSideLabel;

    private CaptionLabel paxSideLabel;

    private CaptionLabel messageFromLabel;

    private ActionControl updateButton;

    private TableLayoutPanel itemTable;

    private LayoutPanel alertPanel;

    private CaptionLabel alertLabel;

    private CaptionLabel alertTitleLabel;

    private ActionControl resetButton;

    private CaptionLabel groundDamageLabel;

    private InputBox remarksInput;

    /// <summary>
    /// Each service comes from the static lj member of its own type.
    /// </summary>
    private readonly ChecksumService checksumService = ChecksumService.lj;

    private readonly SessionStore sessionStore = SessionStore.lj;

    private readonly DialogService dialogService = DialogService.lj;

    private readonly ViewNavigator viewNavigator = ViewNavigator.lj;

    public override bool IsActive => false;

    public override string Title => "GRD";

    public ShopForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Subscribes to the host and navigator events and then syncs the view once; any exception is
    /// logged, not rethrown.
    /// </summary>
    private void ShopForm_Load(object sender, EventArgs e)
    {
        try
        {
            AppHost.efj.OLb += OnStateChanged;
            AppHost.efj.Qhb += OnStateReset;
            viewNavigator.lzA += ShowOrder;
            RefreshState();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error occurred.");
        }
    }

    /// <summary>
    /// Showing or hiding the page always falls back to the alert view; BP runs only when gzA.lW
    /// holds and the page is visible, otherwise odA runs.
    /// </summary>
    private void ShopForm_VisibleChanged(object sender, EventArgs e)
    {
        ControlVisibility.ABA(alertPanel);
        ControlVisibility.mZb(servicingPanel);
        ControlVisibility.mZb(resetButton);
        if (AppHost.efi.gzA.lW && Visible)
        {
            viewNavigator.BP();
        }
        else
        {
            viewNavigator.odA();
        }
    }

    private void OnStateChanged()
    {
        RefreshState();
    }

    private void OnStateReset()
    {
        RefreshState();
    }

    /// <summary>
    /// Both host events end here. When lW holds, the alert view is shown, and BP runs if visible.
    /// The last line reports lW to efj with a zero amount, whichever branch ran.
    /// </summary>
    private void RefreshState()
    {
        if (AppHost.efi.gzA.lW)
        {
            // SaveManager.Xo(false) runs first when AppHost.gzA is null; the click and save
            // handlers later read AppHost.gzA directly.
            if (AppHost.gzA == null)
            {
                SaveManager.Xo(false);
            }
            RuntimeFlags.TNA = AppHost.efi.gzA.epi;
            ControlVisibility.ABA(alertPanel);
            ControlVisibility.mZb(servicingPanel);
            ControlVisibility.mZb(resetButton);
            if (Visible)
            {
                viewNavigator.BP();
            }
        }
        else
        {
            viewNavigator.odA();
        }
        AppHost.efj.mVb(AppHost.efi.gzA.lW, 0);
    }

    /// <summary>
    /// The navigator event may be raised off the UI thread, so the call is re-posted through
    /// BeginInvoke with the same order. Each later check shows its own alert and stops at the first
    /// failure.
    /// </summary>
    private void ShowOrder(Order order)
    {
        if (InvokeRequired)
        {
            ViewNavigator.nG method = ShowOrder;
            object[] parameters = new object[1] { order };
            BeginInvoke(method, parameters);
        }
        else if (AppHost.efi.gzA.jm.Contains(order.HnB))
        {
            dialogService.ahg(this, "CAPTAIN ERROR" + Environment.NewLine + "INVALID EXEC", "CPT ALERT", DialogIcon.None, DialogButtons.Ok, null);
        }
        else if (!order.RZB)
        {
            dialogService.ahg(this, "CAPTAIN ERROR" + Environment.NewLine + "MACH FUEL INELIG", "CPT ALERT", DialogIcon.None, DialogButtons.Ok, null);
        }
        else
        {
            // The order's TGA must equal the value XUA gives for a null argument.
            uint checksum = checksumService.XUA(null);
            if (order.TGA != checksum)
            {
                dialogService.ahg(this, "CAPTAIN ERROR" + Environment.NewLine + "INVALID APT", "CPT ALERT", DialogIcon.None, DialogButtons.Ok, null);
            }
            else if (order.ejw > DateTime.MinValue && order.ejw < DateTime.Today)
            {
                dialogService.ahg(this, "CAPTAIN ERROR" + Environment.NewLine + "INVALID EXEC", "CPT ALERT", DialogIcon.None, DialogButtons.Ok, null);
            }
            else
            {
                viewNavigator.odA();
                messageFromLabel.Text = (string.IsNullOrEmpty(order.oM) ? "MESSAGE UPDATE" : ("FROM " + order.oM + " DSP ATC"));
                // zT equal to ushort.MaxValue is a marker: the label reads PASSENGER AIRCRAFT,
                // participation is hidden, and ItemButton_Click never lowers zT.
                pumpSideLabel.Text = ((order.zT == ushort.MaxValue) ? "PASSENGER AIRCRAFT" : DateTimeText.gS(order.zT));
                // Each used counter is cleared when the last update date UEA falls before its
                // DateCalc boundary, so the order's current object is changed before any button is
                // pressed.
                if (order.UEA < DateTime.Today)
                {
                    order.kNb = 0;
                }
                if (order.UEA < DateCalc.nib(DateTime.Today, CultureInfo.CurrentCulture))
                {
                    order.eO = 0;
                }
                if (order.UEA < DateCalc.mK(DateTime.Today))
                {
                    order.Avc = 0;
                }
                if (order.UEA < DateCalc.FSb(DateTime.Today))
                {
                    order.Q3A = 0;
                }
                // Free parts per pool are capacity minus used, e.g. wi 5 and kNb 2 give 3 header
                // parts; zero or negative pools add no text.
                int headerParts = order.wi - order.kNb;
                int stripParts = order.EOB - order.eO;
                int galleyParts = order.Nn - order.Avc;
                int areaParts = order.MbB - order.Q3A;
                List<string> parts = new List<string>();
                if (headerParts > 0)
                {
                    parts.Add(headerParts + " HDR PART");
                }
                if (stripParts > 0)
                {
                    parts.Add(stripParts + " CNTR STRIP");
                }
                if (galleyParts > 0)
                {
                    parts.Add(galleyParts + " GALLEY");
                }
                if (areaParts > 0)
                {
                    parts.Add(areaParts + " GT AREA");
                }
                string summary = string.Empty;
                // Parts join as "A, B & C": every part after the first gets ", " except the last,
                // which gets " & ".
                if (parts.Count > 0 && order.zT < ushort.MaxValue)
                {
                    foreach (string part in parts)
                    {
                        if (part != parts.First())
                        {
                            summary = ((part == parts.Last()) ? (summary + " & ") : (summary + ", "));
                        }
                        summary += part;
                    }
                    participationLabel.Text = "PARTICIPATION: " + summary;
                    ControlVisibility.ABA(participationCaption);
                }
                else
                {
                    participationLabel.Text = string.Empty;
                    ControlVisibility.mZb(participationCaption);
                }
                // Rebuilding from empty keeps buttons from an earlier order out of the grid; with
                // no CAD items the method returns before storing currentOrder or switching panels.
                itemTable.Controls.Clear();
                itemTable.ColumnStyles.Clear();
                itemTable.RowStyles.Clear();
                if (AppHost.efi.gzA.CAD.Count == 0)
                {
                    return;
                }
                int count = AppHost.efi.gzA.CAD.Count;
                int columns;
                // Up to six items go in one row; above that the column count is ceil(count/3),
                // e.g. 8 items give 3 columns and 3 rows, and 10 give 4 columns and 3 rows.
                if (count <= 6)
                {
                    columns = count;
                }
                else
                {
                    columns = (int)Math.Ceiling(count / 3.0);
                }
                itemTable.ColumnCount = columns;
                int rows = (int)Math.Ceiling((double)count / (double)columns);
                itemTable.RowCount = rows;
                int index = 0;
                for (int row = 0; row < rows; row++)
                {
                    itemTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
                    for (int column = 0; column < columns; column++)
                    {
                        if (index == count)
                        {
                            break;
                        }
                        StockItem item = AppHost.efi.gzA.CAD[index];
                        int required = CountRequired(item.kqA);
                        // The order's whole supply is zT plus the four free pools; a button is
                        // enabled only when that total covers its required count.
                        int available = order.zT + headerParts + stripParts + galleyParts + areaParts;
                        string caption = FormatAmount(item.kqA) + Environment.NewLine + "---------" + Environment.NewLine + DateTimeText.gS(required) + " REQUIRED";
                        ActionControl button = new ActionControl();
                        button.Name = "TP" + item.kqA;
                        button.Text = caption;
                        button.Tag = item;
                        button.Enabled = available >= required;
                        button.Size = new Size(150, 50);
                        button.Margin = new Padding(5);
                        button.Click += ItemButton_Click;
                        // Row 0 is always full, since columns never exceeds count, so it adds
                        // exactly one column style per column.
                        if (row == 0)
                        {
                            itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66f));
                        }
                        itemTable.Controls.Add(button, column, row);
                        index++;
                    }
                }
                // itemTable auto-sizes, so its Bottom and Width already reflect the new buttons;
                // the update button sits below it, the table is centred, and the panel is sized
                // and centred vertically.
                updateButton.Top = itemTable.Bottom + 5;
                itemTable.Left = servicingPanel.Width / 2 - itemTable.Width / 2;
                servicingPanel.Height = updateButton.Bottom;
                servicingPanel.Top = Height / 2 - servicingPanel.Height / 2;
                currentOrder = order;
                ControlVisibility.mZb(alertPanel);
                ControlVisibility.ABA(servicingPanel);
                if (AppHost.efi.gzA.zGA)
                {
                    ControlVisibility.ABA(groundDamageLabel);
                    ControlVisibility.ABA(remarksInput);
                }
                else
                {
                    ControlVisibility.mZb(groundDamageLabel);
                    ControlVisibility.mZb(remarksInput);
                }
                if (AppHost.efi.gzA.RVb)
                {
                    ControlVisibility.ABA(resetButton);
                }
                else
                {
                    ControlVisibility.mZb(resetButton);
                }
            }
        }
    }

    /// <summary>
    /// Renders whole thousands and whole hundreds on separate lines and drops tens and units, e.g.
    /// 1250 gives "1000 POUND" and then gS(2) + "00 POUNDS". Amounts under 100 give an empty
    /// string.
    /// </summary>
    private string FormatAmount(int amount)
    {
        int thousands = (int)Math.Floor((double)amount / 1000.0);
        amount -= thousands * 1000;
        string thousandsText = string.Empty;
        if (thousands > 0)
        {
            thousandsText = ((thousands > 1) ? (DateTimeText.gS(thousands) + "000 POUNDS") : "1000 POUND");
        }
        string restText = string.Empty;
        int hundreds = amount / 100;
        if (hundreds > 0)
        {
            restText = ((hundreds > 1) ? (DateTimeText.gS(hundreds) + "00 POUNDS") : "100 POUND");
        }
        string result = thousandsText;
        if (!string.IsNullOrEmpty(restText) && !string.IsNullOrEmpty(result))
        {
            result += Environment.NewLine;
        }
        return result + restText;
    }

    /// <summary>
    /// Greedy breakdown over the sorted kYb list, walking from its last element down and adding TbA
    /// for each kqA that still fits. The position += 1 cancels the loop's decrement, so the same
    /// denomination is tried again until it no longer fits. Example: entries (kqA 100, TbA 1) then
    /// (kqA 1000, TbA 2) and amount 1300 give 2 + 1 + 1 + 1 = 5. Any remainder below every kqA is
    /// dropped.
    /// </summary>
    private int CountRequired(int amount)
    {
        int required = 0;
        AppHost.efi.gzA.kYb.Sort();
        for (int position = AppHost.efi.gzA.kYb.Count - 1; position >= 0; position--)
        {
            Denomination denomination = AppHost.efi.gzA.kYb[position];
            if (denomination.kqA <= amount)
            {
                required += denomination.TbA;
                amount -= denomination.kqA;
                position += 1;
            }
        }
        return required;
    }

    private void ItemButton_Click(object sender, EventArgs e)
    {
        ActionControl button = (ActionControl)sender;
        StockItem item = (StockItem)button.Tag;
        int remaining = CountRequired(item.kqA);
        FolderEntry entry = new FolderEntry();
        // The new id is one past the Kjc counter; Kjc itself is raised only after a successful
        // save.
        entry.Yp = AppHost.gzA.Kjc + 1u;
        entry.AMD = currentOrder.Yp;
        entry.SeA = currentOrder.HnB;
        entry.TGA = currentOrder.TGA;
        entry.KQA = item.kqA;
        // Taken before any pool is consumed so that OnSaveRetryAnswer can undo this click.
        countsBeforeEntry = new int[] { currentOrder.kNb, currentOrder.eO, currentOrder.Avc, currentOrder.Q3A, currentOrder.zT };
        int headerParts = currentOrder.wi - currentOrder.kNb;
        int stripParts = currentOrder.EOB - currentOrder.eO;
        int galleyParts = currentOrder.Nn - currentOrder.Avc;
        int areaParts = currentOrder.MbB - currentOrder.Q3A;
        // Each pool is used up in turn (header, strip, galley, area) until the required count is
        // covered. Example: required 5 with header 2, strip 0, galley 1 and area 0 takes 2 and 1,
        // leaving 2 for zT and Fpc.
        if (headerParts > 0)
        {
            if (remaining > headerParts)
            {
                remaining -= headerParts;
                currentOrder.kNb = currentOrder.wi;
                entry.kNb = (ushort)headerParts;
            }
            else
            {
                currentOrder.kNb += (ushort)remaining;
                entry.kNb = (ushort)remaining;
                remaining = 0;
            }
        }
        if (remaining > 0 && stripParts > 0)
        {
            if (remaining > stripParts)
            {
                remaining -= stripParts;
                currentOrder.eO = currentOrder.EOB;
                entry.eO = (ushort)stripParts;
            }
            else
            {
                currentOrder.eO += (ushort)remaining;
                entry.eO = (ushort)remaining;
                remaining = 0;
            }
        }
        if (remaining > 0 && galleyParts > 0)
        {
            if (remaining > galleyParts)
            {
                remaining -= galleyParts;
                currentOrder.Avc = currentOrder.Nn;
                entry.Avc = (ushort)galleyParts;
            }
            else
            {
                currentOrder.Avc += (ushort)remaining;
                entry.Avc = (ushort)remaining;
                remaining = 0;
            }
        }
        if (remaining > 0 && areaParts > 0)
        {
            if (remaining > areaParts)
            {
                remaining -= areaParts;
                currentOrder.Q3A = currentOrder.MbB;
                entry.Q3A = (ushort)areaParts;
            }
            else
            {
                currentOrder.Q3A += (ushort)remaining;
                entry.Q3A = (ushort)remaining;
                remaining = 0;
            }
        }
        // Whatever the pools cannot cover is recorded in Fpc and taken from zT, unless zT holds
        // the ushort.MaxValue marker.
        if (remaining > 0)
        {
            if (currentOrder.zT < ushort.MaxValue)
            {
                currentOrder.zT -= (ushort)remaining;
            }
            entry.Fpc = (ushort)remaining;
        }
        currentOrder.UEA = DateTime.Today;
        entry.ifA = DateTime.UtcNow;
        remarksInput.Text = remarksInput.Text.Trim();
        if (!string.IsNullOrEmpty(remarksInput.Text))
        {
            entry.iHB = remarksInput.Text;
        }
        // The flag is raised before saving and lowered by SaveEntry on success or by a cancelled
        // retry.
        RuntimeFlags.FDe(true);
        SaveEntry(item, entry);
    }

    /// <summary>
    /// On success, Kjc is advanced and the entry is stored under its id in qAb. Its id is linked
    /// into the hB record for the same TGA and into the PUb record for AMD only when that record's
    /// HnB still matches. After the data is persisted, the remarks box is cleared and efj is
    /// notified with the booked amount. On failure, the retry dialog carries the item and entry so
    /// a retry saves the same entry.
    /// </summary>
    private void SaveEntry(StockItem item, FolderEntry entry)
    {
        bool saved = RuntimeFlags.fUA(currentOrder);
        if (saved)
        {
            RuntimeFlags.FDe(false);
            AppHost.gzA.Kjc += 1u;
            AppHost.gzA.qAb.Add(entry.Yp, entry);
            if (AppHost.gzA.hB.ContainsKey(entry.TGA))
            {
                AppHost.gzA.hB[entry.TGA].bKb.Add(entry.Yp);
            }
            if (AppHost.gzA.PUb.ContainsKey(entry.AMD) && AppHost.gzA.PUb[entry.AMD].HnB == entry.SeA)
            {
                AppHost.gzA.PUb[entry.AMD].bKb.Add(entry.Yp);
            }
            SaveManager.hr();
            remarksInput.Text = string.Empty;
            AppHost.efj.mVb(false, item.kqA);
        }
        else
        {
            Log.Debug("Cannot update Ground Service");
            dialogService.ahg(this, "CAPTAIN ERROR" + Environment.NewLine + "SERVICE UPD FAIL", "CPT ALERT", DialogIcon.Error, DialogButtons.RetryCancel, item, entry, new DialogService.DialogOptions(OnSaveRetryAnswer));
        }
    }

    private void OnSaveRetryAnswer(DialogEventArgs args)
    {
        // Any answer other than Retry abandons the save, puts back the consumed amounts and lowers
        // the pending flag.
        if (args.eoe != DialogService.veb.Retry)
        {
            currentOrder.kNb = (ushort)countsBeforeEntry[0];
            currentOrder.eO = (ushort)countsBeforeEntry[1];
            currentOrder.Avc = (ushort)countsBeforeEntry[2];
            currentOrder.Q3A = (ushort)countsBeforeEntry[3];
            currentOrder.zT = (ushort)countsBeforeEntry[4];
            RuntimeFlags.FDe(false);
            return;
        }
        // These are the item and entry handed to ahg by SaveEntry; retrying can loop back into the
        // same dialog on repeated failure.
        StockItem item = (StockItem)args.eof;
        FolderEntry entry = (FolderEntry)args.dfb;
        SaveEntry(item, entry);
    }

    /// <summary>
    /// When MDb.eqi is set, a Yes/No confirmation comes first; otherwise the reset starts at once.
    /// </summary>
    private void ResetButton_Click(object sender, EventArgs e)
    {
        if (AppHost.efi.MDb.eqi)
        {
            Log.Debug("Cannot go Reset because msfs is active");
            dialogService.ahg(this, "Simulator is active." + Environment.NewLine + "Do you want to proceed to reset the server?", "Confirm", DialogIcon.Question, DialogButtons.YesNo, new DialogService.DialogOptions(OnResetAnswer));
        }
        else
        {
            Log.Debug("Going to reset the simulator");
            RequestReset();
        }
    }

    private void OnResetAnswer(DialogEventArgs args)
    {
        if (args.eoe == DialogService.veb.Yes)
        {
            Log.Debug("User hit YES");
            RequestReset();
        }
    }

    /// <summary>
    /// The Reset request is handed to the session store before Application.Exit so that it is
    /// recorded first.
    /// </summary>
    private void RequestReset()
    {
        ExitRequest request = new ExitRequest();
        request.ZT = ExitRequest.qkA.Reset;
        sessionStore.Koc(request);
        Application.Exit();
    }

    /// <summary>
    /// Returns to the alert view and calls BP, the same state VisibleChanged sets up.
    /// </summary>
    private void UpdateButton_Click(object sender, EventArgs e)
    {
        ControlVisibility.ABA(alertPanel);
        ControlVisibility.mZb(servicingPanel);
        ControlVisibility.mZb(resetButton);
        viewNavigator.BP();
    }

    public override void OnInitialize()
    {
    }

    public override void OnShutdown()
    {
    }

    public override void HandleKeyInput(KeyEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the page with the alert panel shown and the servicing panel, reset button, damage
    /// label and remarks box hidden; ShowOrder and RefreshState switch them later. The table's
    /// starting column and row styles are removed when the first order is shown.
    /// </summary>
    private void InitializeComponent()
    {
        servicingPanel = new LayoutPanel();
        updateButton = new ActionControl();
        itemTable = new TableLayoutPanel();
        titleLabel = new CaptionLabel();
        participationCaption = new CaptionLabel();
        participationLabel = new CaptionLabel();
        pumpSideLabel = new CaptionLabel();
        paxSideLabel = new CaptionLabel();
        messageFromLabel = new CaptionLabel();
        resetButton = new ActionControl();
        alertPanel = new LayoutPanel();
        alertLabel = new CaptionLabel();
        alertTitleLabel = new CaptionLabel();
        groundDamageLabel = new CaptionLabel();
        remarksInput = new InputBox();
        servicingPanel.SuspendLayout();
        alertPanel.SuspendLayout();
        SuspendLayout();
        servicingPanel.Anchor = AnchorStyles.None;
        servicingPanel.Controls.Add(updateButton);
        servicingPanel.Controls.Add(itemTable);
        servicingPanel.Controls.Add(titleLabel);
        servicingPanel.Controls.Add(participationCaption);
        servicingPanel.Controls.Add(participationLabel);
        servicingPanel.Controls.Add(pumpSideLabel);
        servicingPanel.Controls.Add(paxSideLabel);
        servicingPanel.Controls.Add(messageFromLabel);
        servicingPanel.Location = new Point(0, 269);
        servicingPanel.Name = "CrewGroundServicing";
        servicingPanel.Size = new Size(903, 456);
        servicingPanel.TabIndex = 0;
        servicingPanel.Visible = false;
        updateButton.FlatStyle = FlatStyle.Flat;
        updateButton.Location = new Point(202, 154);
        updateButton.Name = "UpdateButton";
        updateButton.Size = new Size(150, 50);
        updateButton.TabIndex = 8;
        updateButton.Text = "UPDATE";
        updateButton.UseVisualStyleBackColor = true;
        updateButton.Click += UpdateButton_Click;
        itemTable.AutoSize = true;
        itemTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        itemTable.ColumnCount = 1;
        itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66f));
        itemTable.Location = new Point(0, 220);
        itemTable.Margin = new Padding(0);
        itemTable.Name = "PumpTP";
        itemTable.RowCount = 1;
        itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66f));
        itemTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
        itemTable.Size = new Size(0, 0);
        itemTable.TabIndex = 7;
        titleLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        titleLabel.Location = new Point(0, 65);
        titleLabel.Name = "Title";
        titleLabel.Size = new Size(873, 38);
        titleLabel.TabIndex = 6;
        titleLabel.Text = "TURNAROUND SERVICING RESPONSIBILITY";
        titleLabel.TextAlign = ContentAlignment.TopCenter;
        participationCaption.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        participationCaption.Location = new Point(0, 373);
        participationCaption.Name = "PaxPump";
        participationCaption.Size = new Size(873, 30);
        participationCaption.TabIndex = 4;
        participationCaption.Text = "PARTICIPATION:";
        participationCaption.TextAlign = ContentAlignment.MiddleCenter;
        participationLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        participationLabel.Location = new Point(0, 135);
        participationLabel.Name = "Pump";
        participationLabel.Size = new Size(873, 30);
        participationLabel.TabIndex = 4;
        participationLabel.TextAlign = ContentAlignment.TopCenter;
        pumpSideLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        pumpSideLabel.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
        pumpSideLabel.Location = new Point(0, 39);
        pumpSideLabel.Name = "PumpSide";
        pumpSideLabel.Size = new Size(499, 42);
        pumpSideLabel.TabIndex = 2;
        pumpSideLabel.TextAlign = ContentAlignment.TopCenter;
        paxSideLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        paxSideLabel.Location = new Point(0, 5);
        paxSideLabel.Name = "PaxSide";
        paxSideLabel.Size = new Size(873, 30);
        paxSideLabel.TabIndex = 1;
        paxSideLabel.Text = "FORWARD";
        paxSideLabel.TextAlign = ContentAlignment.TopCenter;
        messageFromLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        messageFromLabel.Font = new Font("Microsoft Sans Serif", 18f);
        messageFromLabel.Location = new Point(0, 0);
        messageFromLabel.Name = "MessageFrom";
        messageFromLabel.Size = new Size(873, 42);
        messageFromLabel.TabIndex = 0;
        messageFromLabel.TextAlign = ContentAlignment.TopCenter;
        resetButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        resetButton.FlatStyle = FlatStyle.Flat;
        resetButton.Location = new Point(750, 58);
        resetButton.Name = "ResetSimulator";
        resetButton.Size = new Size(150, 50);
        resetButton.TabIndex = 50;
        resetButton.Text = "RESET";
        resetButton.UseVisualStyleBackColor = true;
        resetButton.Visible = false;
        resetButton.Click += ResetButton_Click;
        alertPanel.Anchor = AnchorStyles.None;
        alertPanel.BorderStyle = BorderStyle.FixedSingle;
        alertPanel.Controls.Add(alertLabel);
        alertPanel.Controls.Add(alertTitleLabel);
        alertPanel.Location = new Point(635, 231);
        alertPanel.Name = "AlertPanel";
        alertPanel.Size = new Size(630, 362);
        alertPanel.TabIndex = 9;
        alertLabel.Font = new Font("Microsoft Sans Serif", 20.25f);
        alertLabel.Location = new Point(323, 117);
        alertLabel.Name = "Alert";
        alertLabel.Size = new Size(284, 104);
        alertLabel.TabIndex = 2;
        alertLabel.Text = "NON CRITICAL SIZE";
        alertLabel.TextAlign = ContentAlignment.TopCenter;
        alertTitleLabel.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold);
        alertTitleLabel.Location = new Point(110, 16);
        alertTitleLabel.Name = "AlertTitle";
        alertTitleLabel.Size = new Size(409, 58);
        alertTitleLabel.TabIndex = 1;
        alertTitleLabel.Text = "CREW ALERTING SYSTEM";
        alertTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        groundDamageLabel.Location = new Point(32, 181);
        groundDamageLabel.Name = "GroundDamage";
        groundDamageLabel.Size = new Size(96, 82);
        groundDamageLabel.TabIndex = 11;
        groundDamageLabel.Text = "GND DMG DETECTED" + Environment.NewLine + Environment.NewLine + "NOTE TYPE OF" + Environment.NewLine + Environment.NewLine + "DMG AND ANY SERVICE";
        groundDamageLabel.TextAlign = ContentAlignment.MiddleCenter;
        groundDamageLabel.Visible = false;
        remarksInput.Location = new Point(107, 299);
        remarksInput.eRc = 25;
        remarksInput.Name = "CrewRemarksText";
        remarksInput.Padding = new Padding(1);
        remarksInput.Size = new Size(238, 125);
        remarksInput.TabIndex = 12;
        remarksInput.GJb = 100;
        remarksInput.Visible = false;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        Controls.Add(groundDamageLabel);
        Controls.Add(remarksInput);
        Controls.Add(resetButton);
        Controls.Add(alertPanel);
        Controls.Add(servicingPanel);
        Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        Name = "CrewGroundServicingPage";
        Size = new Size(1298, 854);
        Load += ShopForm_Load;
        VisibleChanged += ShopForm_VisibleChanged;
        servicingPanel.ResumeLayout(false);
        servicingPanel.PerformLayout();
        alertPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
