/*
 * Shows a charge screen for bookings that arrive from a flow controller. While the flow runs, a
 * wait panel is shown. Each received booking is checked, its usage counters are cleared where a
 * new day, week, month or year has begun, and a grid of priced item buttons is built. Clicking an
 * item takes the price from the daily, weekly, monthly and yearly allowances in turn, then from
 * credit, and saves the booking. A failed save offers a retry, or else the counters are rolled
 * back. Visibility, session and configuration changes put the screen back into its wait state and
 * start or stop the flow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// A themed user control whose item buttons are created per booking at run time, not in
/// InitializeComponent.
/// </summary>
internal class ChargeForm : ThemedUserControl
{
    #region nFields
    /// <summary>
    /// The booking on the charge panel, assigned at the end of OnBookingReceived. OnItemClick,
    /// SubmitCharge and the retry callback all read and change this same object.
    /// </summary>
    private Booking currentBooking;
    /// <summary>
    /// Usage counters and credit captured just before a charge, in the order today, week, month,
    /// year, credit. OnRetryDialogClosed restores them by these indices.
    /// </summary>
    private int[] countersBeforeCharge;
    private IContainer components;
    private ContainerPanel chargePanel;
    private LabelControl instructionLabel;
    private LabelControl allowanceCaptionLabel;
    private LabelControl allowanceLabel;
    private LabelControl creditLabel;
    private LabelControl creditCaptionLabel;
    private LabelControl greetingLabel;
    private TableLayoutPanel itemsTable;
    private ContainerPanel waitPanel;
    private LabelControl waitHintLabel;
    private LabelControl waitLabel;
    private ColorButton cancelButton;
    private ColorButton exitButton;
    private LabelControl commentLabel;
    private TextBoxControl commentTextBox;
    #endregion

    /// <summary>
    /// References taken from each type's TH member once, when the control is constructed.
    /// </summary>
    private readonly AppSettingsFlags appSettings = AppSettingsFlags.TH;
    private readonly CommandRouter commandRouter = CommandRouter.TH;
    private readonly DialogService dialogService = DialogService.TH;
    private readonly FlowController flowController = FlowController.TH;

    public ChargeForm() 
        : base()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Subscribes to session, configuration and booking events, then draws the initial state. A
    /// failure is logged rather than thrown.
    /// </summary>
    private void ChargeForm_Load(object sender, EventArgs e)
    {
        try
        {
            AppHost.AppSession.SessionChanged += OnSessionChanged;
            AppHost.AppSession.ConfigurationChanged += OnConfigurationChanged;
            flowController.BookingReceived += OnBookingReceived;
            RefreshView();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(1474194099u));
        }
    }

    /// <summary>
    /// Each time visibility changes, the screen goes back to the wait state. The flow is started
    /// only when charging is enabled and the control is visible; in every other case it is stopped.
    /// </summary>
    private void ChargeForm_VisibleChanged(object sender, EventArgs e)
    {
        ColorPalette.Show(waitPanel);
        ColorPalette.Hide(chargePanel);
        ColorPalette.Hide(exitButton);
        if (AppHost.ProjectModel.Config.ChargingEnabled && this.Visible)
        {
            flowController.Start();
        }
        else
        {
            flowController.Stop();
        }
    }

    private void OnSessionChanged()
    {
        RefreshView();
    }

    private void OnConfigurationChanged()
    {
        RefreshView();
    }

    /// <summary>
    /// If charging is enabled, loads the session when none exists, applies reservation settings and
    /// returns to the wait state. The flow is restarted only when the control is visible. The
    /// status report at the end runs in both branches.
    /// </summary>
    private void RefreshView()
    {
        if (AppHost.ProjectModel.Config.ChargingEnabled)
        {
            if (AppHost.Session == null)
            {
                SessionService.Load(Module1.xc<int>(2005558839u) != 0);
            }
            ReservationService.Settings = AppHost.ProjectModel.Config.ReservationSettings;
            ColorPalette.Show(waitPanel);
            ColorPalette.Hide(chargePanel);
            ColorPalette.Hide(exitButton);
            if (this.Visible)
            {
                flowController.Start();
            }
        }
        else
        {
            flowController.Stop();
        }
        AppHost.AppSession.ReportStatus(AppHost.ProjectModel.Config.ChargingEnabled, Module1.wx<int>(907698502u));
    }

    /// <summary>
    /// Builds the charge panel for a booking, or rejects the booking with a dialog.
    /// </summary>
    private void OnBookingReceived(Booking booking)
    {
        // The flow controller may raise this event off the UI thread. The handler re-queues this
        // same method on the UI thread with the booking as its argument, and returns.
        if (this.InvokeRequired)
        {
            FlowController.FlowHandler handler = new FlowController.FlowHandler(OnBookingReceived);
            object[] objArray = new object[Module1.wv<int>(3986925552u)];
            objArray[Module1.xa<int>(1718911416u)] = booking;
            this.BeginInvoke(handler, objArray);
            return;
        }
        // Each rejection shows a dialog and returns before flowController.Stop, so the flow keeps
        // running and the wait panel stays up.
        if (AppHost.ProjectModel.Config.BlockedCodes.Contains(booking.Code))
        {
            dialogService.Show(this, Module1.wx<string>(2873217286u) + Environment.NewLine + Module1.wx<string>(2301115926u), Module1.xc<string>(1842158507u), (DialogIcon)Module1.xa<int>(1718911416u), (DialogButtons)Module1.wx<int>(3731923080u), null);
            return;
        }
        if (!booking.IsActive)
        {
            dialogService.Show(this, Module1.wx<string>(2228551482u) + Environment.NewLine + Module1.wv<string>(1642545342u), Module1.wv<string>(1381522874u), (DialogIcon)Module1.wq<int>(3351068075u), (DialogButtons)Module1.xa<int>(139231762u), null);
            return;
        }
        // The booking must belong to the location configured in the app settings.
        uint locationId = appSettings.GetLocationId(null);
        if (booking.LocationId != locationId)
        {
            dialogService.Show(this, Module1.wq<string>(3760103649u) + Environment.NewLine + Module1.wv<string>(1642545342u), Module1.xc<string>(459450047u), (DialogIcon)Module1.xa<int>(1718911416u), (DialogButtons)Module1.wv<int>(3875058780u), null);
            return;
        }
        // DateTime.MinValue means the booking has no end date. A ValidUntil of today still passes;
        // only earlier dates are rejected.
        if (booking.ValidUntil > DateTime.MinValue && booking.ValidUntil < DateTime.Today)
        {
            dialogService.Show(this, Module1.xa<string>(7348706u) + Environment.NewLine + Module1.xa<string>(1684781352u), Module1.wx<string>(856928511u), (DialogIcon)Module1.wq<int>(3351068075u), (DialogButtons)Module1.wq<int>(677727817u), null);
            return;
        }
        // From here on the booking is accepted, so the flow is stopped while the customer chooses
        // an item.
        flowController.Stop();
        greetingLabel.Text = string.IsNullOrEmpty(booking.HolderName) ? Module1.wq<string>(1456577260u) : Module1.xa<string>(1090447509u) + booking.HolderName + Module1.wq<string>(350606894u);
        creditLabel.Text = booking.Credit == Module1.xc<int>(1195534415u) ? Module1.wv<string>(840833476u) : Converter.ToText(booking.Credit);
        // Counters whose period began after the last charge are cleared, in memory only; they are
        // saved with the next charge. The week start comes from the current culture. For example,
        // if the last charge fell before this week's start, only the weekly, monthly or yearly
        // checks that compare below it reset their counters.
        if (booking.LastChargeDate < DateTime.Today)
        {
            booking.UsedToday = (ushort)Module1.xc<int>(2005558839u);
        }
        if (booking.LastChargeDate < DateHelper.StartOfWeek(DateTime.Today, CultureInfo.CurrentCulture))
        {
            booking.UsedThisWeek = (ushort)Module1.xa<int>(1718911416u);
        }
        if (booking.LastChargeDate < DateHelper.StartOfMonth(DateTime.Today))
        {
            booking.UsedThisMonth = (ushort)Module1.xc<int>(2005558839u);
        }
        if (booking.LastChargeDate < DateHelper.StartOfYear(DateTime.Today))
        {
            booking.UsedThisYear = (ushort)Module1.xa<int>(1718911416u);
        }
        // Remaining amounts are computed after the resets. They feed the allowance text here and
        // the button availability below. OnItemClick recomputes them from the booking at click
        // time.
        int remainingToday = booking.DailyAllowance - booking.UsedToday;
        int remainingWeek = booking.WeeklyAllowance - booking.UsedThisWeek;
        int remainingMonth = booking.MonthlyAllowance - booking.UsedThisMonth;
        int remainingYear = booking.YearlyAllowance - booking.UsedThisYear;
        List<string> allowances = new List<string>();
        if (remainingToday > Module1.xa<int>(1718911416u))
        {
            allowances.Add(remainingToday.ToString() + Module1.wx<string>(3344886172u));
        }
        if (remainingWeek > Module1.xa<int>(1718911416u))
        {
            allowances.Add(remainingWeek.ToString() + Module1.wq<string>(2304719290u));
        }
        if (remainingMonth > Module1.xc<int>(2005558839u))
        {
            allowances.Add(remainingMonth.ToString() + Module1.wv<string>(775577859u));
        }
        if (remainingYear > Module1.xa<int>(1718911416u))
        {
            allowances.Add(remainingYear.ToString() + Module1.xa<string>(90020429u));
        }
        string allowanceText = string.Empty;
        // The allowance line is filled only when the list passes the count check and credit is
        // below the same value used for the credit label above. Otherwise both the label and its
        // caption are cleared or hidden.
        if (allowances.Count > Module1.wq<int>(3351068075u) && booking.Credit < Module1.xc<int>(1195534415u))
        {
            foreach (string allowance in allowances)
            {
                // Separators are chosen by comparing each entry's text with the first and last
                // entries. The first entry gets no separator; the last gets its own joiner.
                if (allowance != allowances.First())
                {
                    if (allowance == allowances.Last())
                    {
                        allowanceText += Module1.wv<string>(2715155521u);
                    }
                    else
                    {
                        allowanceText += Module1.xc<string>(1072155118u);
                    }
                }
                allowanceText += allowance;
            }
            allowanceLabel.Text = Module1.wq<string>(2026491078u) + allowanceText;
            ColorPalette.Show(allowanceCaptionLabel);
        }
        else
        {
            allowanceLabel.Text = string.Empty;
            ColorPalette.Hide(allowanceCaptionLabel);
        }
        // Earlier buttons and styles are removed so that each booking builds a fresh grid.
        itemsTable.Controls.Clear();
        itemsTable.ColumnStyles.Clear();
        itemsTable.RowStyles.Clear();
        // With no items configured, the method returns here. The flow is already stopped, the wait
        // panel stays shown and currentBooking is left unchanged.
        if (AppHost.ProjectModel.Config.Items.Count == 0)
        {
            return;
        }
        int itemCount = AppHost.ProjectModel.Config.Items.Count;
        int columns;
        // At or below the threshold, all items go on one row. Above it, the column count is the
        // item count divided by a Module1 value, rounded up.
        if (itemCount <= Module1.wx<int>(925839613u))
        {
            columns = itemCount;
        }
        else
        {
            columns = (int)Math.Ceiling(itemCount / Module1.wv<double>(1947938158u));
        }
        itemsTable.ColumnCount = columns;
        // Rows are rounded up so that every item fits. For example, if columns comes out as 3,
        // seven items need Ceiling(7/3) = 3 rows, and the inner loop breaks once the seventh
        // button is placed.
        int rows = (int)Math.Ceiling((double)itemCount / (double)columns);
        itemsTable.RowCount = rows;
        int itemIndex = Module1.xc<int>(2005558839u);
        for (int row = Module1.xa<int>(1718911416u); row < rows; row += Module1.xa<int>(3885109022u))
        {
            itemsTable.RowStyles.Add(new RowStyle((SizeType)Module1.xa<int>(3885109022u), Module1.xa<float>(1874563046u)));
            for (int column = Module1.wx<int>(907698502u); column < columns; column += Module1.xc<int>(551903385u))
            {
                if (itemIndex == itemCount)
                {
                    break;
                }
                OrderItem item = AppHost.ProjectModel.Config.Items[itemIndex];
                int price = CalculatePrice(item.Minutes);
                // The total spendable amount, used only to enable or disable each button, is
                // credit plus all four remaining allowances.
                int available = booking.Credit + remainingToday + remainingWeek + remainingMonth + remainingYear;
                // The button text joins the formatted duration, a line break and the price text
                // from CalculatePrice.
                string[] parts = new string[Module1.xa<int>(1169821380u)];
                parts[Module1.wx<int>(907698502u)] = FormatDuration(item.Minutes);
                parts[Module1.wx<int>(2515155916u)] = Environment.NewLine;
                parts[Module1.wx<int>(3731923080u)] = Module1.wv<string>(346755233u);
                parts[Module1.xc<int>(3240587382u)] = Converter.ToText(price);
                parts[Module1.wq<int>(4032967426u)] = Module1.wq<string>(3980603474u);
                string buttonText = string.Concat(parts);
                ColorButton itemButton = new ColorButton()
                {
                    Name = Module1.xa<string>(1526703284u) + item.Minutes.ToString(),
                    Text = buttonText,
                    Tag = item,
                    Enabled = (available < price ? 1 : 0) == Module1.wv<int>(456381198u),
                    Size = new Size(Module1.xa<int>(3528113183u), Module1.wv<int>(1614342940u)),
                    Margin = new Padding(Module1.wv<int>(521636815u))
                };
                itemButton.Click += OnItemClick;
                // Column styles are added while filling the first row only, so the table gets one
                // style per column placed in that row.
                if (row == 0)
                {
                    itemsTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.xc<int>(551903385u), Module1.wq<float>(630463834u)));
                }
                itemsTable.Controls.Add(itemButton, column, row);
                // The item index advances across rows, so buttons fill row by row in the order of
                // Config.Items.
                itemIndex += Module1.wv<int>(3986925552u);
            }
        }
        // These lines read the table's size after it has been filled, and each one depends on the
        // previous: the cancel button's position sets the panel height, which then sets the panel
        // top. They must stay after the loop and in this order.
        cancelButton.Top = itemsTable.Bottom + Module1.wv<int>(530959046u);
        itemsTable.Left = chargePanel.Width / Module1.wx<int>(3731923080u) - itemsTable.Width / Module1.xa<int>(139231762u);
        chargePanel.Height = cancelButton.Bottom;
        chargePanel.Top = Height / Module1.wv<int>(3875058780u) - chargePanel.Height / Module1.wx<int>(3731923080u);
        // Assigned only now, so the click handlers always see the booking whose buttons are shown.
        currentBooking = booking;
        ColorPalette.Hide(waitPanel);
        ColorPalette.Show(chargePanel);
        if (AppHost.ProjectModel.Config.CommentEnabled)
        {
            ColorPalette.Show(commentLabel);
            ColorPalette.Show(commentTextBox);
        }
        else
        {
            ColorPalette.Hide(commentLabel);
            ColorPalette.Hide(commentTextBox);
        }
        if (AppHost.ProjectModel.Config.ExitEnabled)
        {
            ColorPalette.Show(exitButton);
        }
        else
        {
            ColorPalette.Hide(exitButton);
        }
    }

    /// <summary>
    /// Splits the minutes into hours and leftover minutes using a Module1 divisor. Each part
    /// becomes a numbered text or a fixed text, depending on a comparison with a constant. A line
    /// break is inserted only when both parts are non-empty, and an empty part is dropped.
    /// </summary>
    private string FormatDuration(int minutes)
    {
        int hours = (int)Math.Floor(minutes / Module1.xa<double>(3364638694u));
        minutes -= hours * Module1.wq<int>(1579699423u);
        string hoursText = string.Empty;
        if (hours > Module1.wv<int>(456381198u))
        {
            hoursText = hours > Module1.wx<int>(2515155916u) ? Converter.ToText(hours) + Module1.xa<string>(3835897689u) : Module1.wv<string>(467944236u);
        }
        string minutesText = string.Empty;
        if (minutes > Module1.xa<int>(1718911416u))
        {
            minutesText = minutes > Module1.wv<int>(3986925552u) ? Converter.ToText(minutes) + Module1.wx<string>(3145333951u) : Module1.xa<string>(3271726384u);
        }
        string result = hoursText;
        if (!string.IsNullOrEmpty(minutesText) && !string.IsNullOrEmpty(result))
        {
            result += Environment.NewLine;
        }
        result += minutesText;
        return result;
    }

    /// <summary>
    /// Builds a price from the configured tiers. The tier list is sorted in place, so the shared
    /// configuration keeps that order. It is then walked from the last entry to the first. Each
    /// tier whose minutes fit into the minutes still left adds its price and uses up those minutes.
    /// </summary>
    private int CalculatePrice(int minutes)
    {
        int price = Module1.wv<int>(456381198u);
        AppHost.ProjectModel.Config.PriceTiers.Sort();
        for (int index = AppHost.ProjectModel.Config.PriceTiers.Count - Module1.wv<int>(3986925552u); index >= Module1.xa<int>(1718911416u); index -= Module1.wx<int>(2515155916u))
        {
            PriceTier tier = AppHost.ProjectModel.Config.PriceTiers[index];
            if (tier.Minutes <= minutes)
            {
                price += tier.Price;
                minutes -= tier.Minutes;
                // After a tier is taken, this adjustment runs before the loop's own step. Together
                // they decide whether the same tier is tried again on the next pass.
                index += Module1.xc<int>(551903385u);
            }
        }
        return price;
    }

    /// <summary>
    /// The clicked button's Tag holds the item it was built for, so the price is recalculated from
    /// the item rather than parsed from the button text.
    /// </summary>
    private void OnItemClick(object sender, EventArgs e)
    {
        ColorButton itemButton = (ColorButton)sender;
        OrderItem item = (OrderItem)itemButton.Tag;
        int price = CalculatePrice(item.Minutes);
        CountItem charge = new CountItem();
        // The Id is derived from the session's LastChargeId, which SubmitCharge advances only
        // after a successful save. A retried submission therefore keeps the Id computed here.
        charge.Id = AppHost.Session.LastChargeId + (uint)Module1.wv<int>(3986925552u);
        charge.BookingId = currentBooking.Id;
        charge.BookingCode = currentBooking.Code;
        charge.LocationId = currentBooking.LocationId;
        charge.Minutes = item.Minutes;
        // Snapshot taken before any counter changes, so that a cancelled retry can restore the
        // booking exactly.
        countersBeforeCharge = new int[] { currentBooking.UsedToday, currentBooking.UsedThisWeek, currentBooking.UsedThisMonth, currentBooking.UsedThisYear, currentBooking.Credit };
        int remainingToday = currentBooking.DailyAllowance - currentBooking.UsedToday;
        int remainingWeek = currentBooking.WeeklyAllowance - currentBooking.UsedThisWeek;
        int remainingMonth = currentBooking.MonthlyAllowance - currentBooking.UsedThisMonth;
        int remainingYear = currentBooking.YearlyAllowance - currentBooking.UsedThisYear;
        // The price is spent in a fixed order: today, week, month, year, then credit. Each
        // allowance either absorbs the whole rest or is filled to its limit and passes the
        // remainder on. For example, a price of 10 with 4 left today and 3 left this week fills
        // both and leaves 3 for the month.
        if (remainingToday > Module1.wq<int>(3351068075u))
        {
            if (price > remainingToday)
            {
                price -= remainingToday;
                currentBooking.UsedToday = currentBooking.DailyAllowance;
                charge.UsedToday = currentBooking.DailyAllowance;
            }
            else
            {
                currentBooking.UsedToday += (ushort)price;
                charge.UsedToday = (ushort)price;
                price = Module1.xc<int>(2005558839u);
            }
        }
        // Each later stage runs only while some price is still left after the stages before it.
        if (price > Module1.xc<int>(2005558839u) && remainingWeek > Module1.xa<int>(1718911416u))
        {
            if (price > remainingWeek)
            {
                price -= remainingWeek;
                currentBooking.UsedThisWeek = currentBooking.WeeklyAllowance;
                charge.UsedThisWeek = currentBooking.WeeklyAllowance;
            }
            else
            {
                currentBooking.UsedThisWeek += (ushort)price;
                charge.UsedThisWeek = (ushort)price;
                price = Module1.xa<int>(1718911416u);
            }
        }
        if (price > Module1.wq<int>(3351068075u) && remainingMonth > Module1.xa<int>(1718911416u))
        {
            if (price > remainingMonth)
            {
                price -= remainingMonth;
                currentBooking.UsedThisMonth = currentBooking.MonthlyAllowance;
                charge.UsedThisMonth = currentBooking.MonthlyAllowance;
            }
            else
            {
                currentBooking.UsedThisMonth += (ushort)price;
                charge.UsedThisMonth = (ushort)price;
                price = Module1.xc<int>(2005558839u);
            }
        }
        if (price > Module1.wq<int>(3351068075u) && remainingYear > Module1.xa<int>(1718911416u))
        {
            if (price > remainingYear)
            {
                price -= remainingYear;
                currentBooking.UsedThisYear = currentBooking.YearlyAllowance;
                charge.UsedThisYear = currentBooking.YearlyAllowance;
            }
            else
            {
                currentBooking.UsedThisYear += (ushort)price;
                charge.UsedThisYear = (ushort)price;
                price = Module1.xc<int>(2005558839u);
            }
        }
        // Whatever the four allowances did not cover is taken from credit and recorded on the
        // charge.
        if (price > Module1.xa<int>(1718911416u))
        {
            currentBooking.Credit -= (ushort)price;
            charge.CreditUsed = (ushort)price;
        }
        // LastChargeDate uses the local date, which drives the period resets in OnBookingReceived.
        // The charge timestamp is taken in UTC.
        currentBooking.LastChargeDate = DateTime.Today;
        charge.Timestamp = DateTime.UtcNow;
        // The trimmed text is written back to the box, so a retry sees the same comment. An empty
        // comment leaves charge.Comment unset.
        commentTextBox.Text = commentTextBox.Text.Trim();
        if (!string.IsNullOrEmpty(commentTextBox.Text))
        {
            charge.Comment = commentTextBox.Text;
        }
        // The busy flag stays set until the save succeeds or the retry dialog is dismissed without
        // retrying.
        ReservationService.SetBusy(Module1.wq<int>(2889668549u) != 0);
        SubmitCharge(item, charge);
    }

    /// <summary>
    /// On success, the charge is linked into the session, the session is saved, the comment is
    /// cleared and the status is reported. On failure, a dialog carries the item and charge to
    /// OnRetryDialogClosed.
    /// </summary>
    private void SubmitCharge(OrderItem item, CountItem charge)
    {
        bool saved = ReservationService.SaveBooking(currentBooking);
        if (saved)
        {
            ReservationService.SetBusy(Module1.xc<int>(2005558839u) != 0);
            AppHost.Session.LastChargeId += (uint)Module1.xc<int>(551903385u);
            // Charges are keyed by Id, so saving again under an Id already present would make the
            // dictionary throw.
            AppHost.Session.Charges.Add(charge.Id, (FilterItem)charge);
            if (AppHost.Session.Locations.ContainsKey(charge.LocationId))
            {
                AppHost.Session.Locations[charge.LocationId].ChargeIds.Add(charge.Id);
            }
            // The charge is added to the booking's list only if the session's booking with this Id
            // still has the same code.
            if (AppHost.Session.Bookings.ContainsKey(charge.BookingId) && AppHost.Session.Bookings[charge.BookingId].Code == charge.BookingCode)
            {
                AppHost.Session.Bookings[charge.BookingId].ChargeIds.Add(charge.Id);
            }
            SessionService.Save();
            commentTextBox.Text = string.Empty;
            AppHost.AppSession.ReportStatus(Module1.wq<int>(3351068075u) != 0, item.Minutes);
            return;
        }
        Log.Debug(Module1.wx<string>(1910425676u));
        dialogService.Show(this, string.Concat(Module1.xc<string>(3458337662u), Environment.NewLine, Module1.xc<string>(1689530662u)), Module1.wx<string>(1310456286u), (DialogIcon)Module1.xa<int>(3885109022u), (DialogButtons)Module1.wv<int>(2709779905u), item, charge, new DialogService.DialogCallback(OnRetryDialogClosed));
    }

    /// <summary>
    /// Any result other than the retry value rolls the booking back from countersBeforeCharge and
    /// clears the busy flag. The retry value resubmits the same item and charge objects taken from
    /// the dialog arguments.
    /// </summary>
    private void OnRetryDialogClosed(DialogResult2 result)
    {
        if ((int)result.Result != Module1.wv<int>(521636815u))
        {
            // The charge records a whole allowance where it used up the rest, so the counters are
            // put back from their values before the charge, not by subtracting the charge.
            currentBooking.UsedToday = (ushort)countersBeforeCharge[0];
            currentBooking.UsedThisWeek = (ushort)countersBeforeCharge[1];
            currentBooking.UsedThisMonth = (ushort)countersBeforeCharge[2];
            currentBooking.UsedThisYear = (ushort)countersBeforeCharge[3];
            currentBooking.Credit = (ushort)countersBeforeCharge[4];
            ReservationService.SetBusy(Module1.wv<int>(456381198u) != 0);
            return;
        }
        OrderItem item = (OrderItem)result.Argument1;
        CountItem charge = (CountItem)result.Argument2;
        SubmitCharge(item, charge);
    }

    /// <summary>
    /// Exits directly, or only after a confirmation dialog when the ConfirmExit option is set.
    /// </summary>
    private void ExitButton_Click(object sender, EventArgs e)
    {
        if (AppHost.ProjectModel.Options.ConfirmExit)
        {
            Log.Debug(Module1.wv<string>(4147644286u));
            dialogService.Show(this, Module1.wv<string>(3690854967u), Module1.xa<string>(1158037963u), (DialogIcon)Module1.wq<int>(677727817u), (DialogButtons)Module1.xa<int>(3885109022u), new DialogService.DialogCallback(OnExitDialogClosed));
            return;
        }
        Log.Debug(Module1.xa<string>(4129156665u));
        ExitApplication();
    }

    /// <summary>
    /// Any result other than the confirming value leaves the application running.
    /// </summary>
    private void OnExitDialogClosed(DialogResult2 result)
    {
        if ((int)result.Result != Module1.xa<int>(2207676376u))
        {
            return;
        }
        Log.Debug(Module1.xc<string>(3474019447u));
        ExitApplication();
    }

    /// <summary>
    /// The exit request is dispatched before Application.Exit, so the command router handles it
    /// while the message loops are still running.
    /// </summary>
    private void ExitApplication()
    {
        ExitRequest request = new ExitRequest() { Reason = (ExitRequest.ExitReason)Module1.xc<int>(551903385u) };
        commandRouter.Dispatch(request);
        Application.Exit();
    }

    /// <summary>
    /// Returns to the wait state and restarts the flow without showing any dialog. currentBooking
    /// and the comment text are left as they are.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        ColorPalette.Show(waitPanel);
        ColorPalette.Hide(chargePanel);
        ColorPalette.Hide(exitButton);
        flowController.Start();
    }

    public override bool IsVisible => Module1.xa<int>(1718911416u) != 0;

    public override string Title => Module1.xa<string>(2466805288u);

    public override void Reset()
    {
    }

    public override void Flush()
    {
    }

    public override void ProcessKey(KeyEventArgs eventArgs)
    {
    }

    /// <summary>
    /// Disposes the designer container when disposing, then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the fixed controls, wires the cancel and exit clicks and the Load and
    /// VisibleChanged handlers, and suspends layout until every property has been set.
    /// </summary>
    private void InitializeComponent()
    {
        chargePanel = new ContainerPanel();
        cancelButton = new ColorButton();
        itemsTable = new TableLayoutPanel();
        instructionLabel = new LabelControl();
        allowanceCaptionLabel = new LabelControl();
        allowanceLabel = new LabelControl();
        creditLabel = new LabelControl();
        creditCaptionLabel = new LabelControl();
        greetingLabel = new LabelControl();
        exitButton = new ColorButton();
        waitPanel = new ContainerPanel();
        waitHintLabel = new LabelControl();
        waitLabel = new LabelControl();
        commentLabel = new LabelControl();
        commentTextBox = new TextBoxControl();
        chargePanel.SuspendLayout();
        waitPanel.SuspendLayout();
        SuspendLayout();
        chargePanel.Anchor = (AnchorStyles)Module1.xa<int>(1718911416u);
        chargePanel.Controls.Add(cancelButton);
        chargePanel.Controls.Add(itemsTable);
        chargePanel.Controls.Add(instructionLabel);
        chargePanel.Controls.Add(allowanceCaptionLabel);
        chargePanel.Controls.Add(allowanceLabel);
        chargePanel.Controls.Add(creditLabel);
        chargePanel.Controls.Add(creditCaptionLabel);
        chargePanel.Controls.Add(greetingLabel);
        chargePanel.Location = new Point(Module1.wq<int>(3351068075u), Module1.xc<int>(3007874610u));
        chargePanel.Name = Module1.wx<string>(1110904065u);
        chargePanel.Size = new Size(Module1.wx<int>(2077143798u), Module1.wx<int>(2398132125u));
        chargePanel.TabIndex = Module1.xc<int>(2005558839u);
        chargePanel.Visible = Module1.wq<int>(3351068075u) != 0;
        cancelButton.FlatStyle = (FlatStyle)Module1.wv<int>(456381198u);
        cancelButton.Location = new Point(Module1.wx<int>(3633040400u), Module1.wx<int>(1789748543u));
        cancelButton.Name = Module1.wv<string>(3215421186u);
        cancelButton.Size = new Size(Module1.xa<int>(3528113183u), Module1.wv<int>(1295381988u));
        cancelButton.TabIndex = Module1.xc<int>(2478286158u);
        cancelButton.Text = Module1.wx<string>(4080257531u);
        cancelButton.UseVisualStyleBackColor = Module1.wq<int>(2889668549u) != 0;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        itemsTable.AutoSize = Module1.wx<int>(2515155916u) != 0;
        itemsTable.AutoSizeMode = (AutoSizeMode)Module1.xc<int>(2005558839u);
        itemsTable.ColumnCount = Module1.wq<int>(2889668549u);
        itemsTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.xc<int>(3962467181u), Module1.wv<float>(3087831535u)));
        itemsTable.Location = new Point(Module1.wv<int>(456381198u), Module1.wx<int>(1771607432u));
        itemsTable.Margin = new Padding(Module1.xa<int>(1718911416u));
        itemsTable.Name = Module1.wv<string>(3112876645u);
        itemsTable.RowCount = Module1.wx<int>(2515155916u);
        itemsTable.RowStyles.Add(new RowStyle((SizeType)Module1.wx<int>(3731923080u), Module1.xa<float>(1544651053u)));
        itemsTable.RowStyles.Add(new RowStyle((SizeType)Module1.xc<int>(551903385u), Module1.wq<float>(1821026694u)));
        itemsTable.Size = new Size(Module1.wx<int>(907698502u), Module1.wx<int>(907698502u));
        itemsTable.TabIndex = Module1.wv<int>(3259791534u);
        instructionLabel.Anchor = (AnchorStyles)Module1.xc<int>(3677841204u);
        instructionLabel.Location = new Point(Module1.xa<int>(1718911416u), Module1.xc<int>(4244979545u));
        instructionLabel.Name = Module1.xc<string>(3443493878u);
        instructionLabel.Size = new Size(Module1.wq<int>(2420898971u), Module1.wq<int>(1949513292u));
        instructionLabel.TabIndex = Module1.xa<int>(1169821380u);
        instructionLabel.Text = Module1.xc<string>(1044383786u);
        instructionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(139231762u);
        allowanceCaptionLabel.Anchor = (AnchorStyles)Module1.wx<int>(2642143693u);
        allowanceCaptionLabel.Location = new Point(Module1.xa<int>(1718911416u), Module1.wx<int>(3587031259u));
        allowanceCaptionLabel.Name = Module1.xa<string>(563704120u);
        allowanceCaptionLabel.Size = new Size(Module1.xc<int>(2304190599u), Module1.wv<int>(3367498465u));
        allowanceCaptionLabel.TabIndex = Module1.xa<int>(1831745677u);
        allowanceCaptionLabel.Text = Module1.wv<string>(3028976566u);
        allowanceCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(139231762u);
        allowanceLabel.Anchor = (AnchorStyles)Module1.wx<int>(2642143693u);
        allowanceLabel.Location = new Point(Module1.wq<int>(3351068075u), Module1.xc<int>(2613476138u));
        allowanceLabel.Name = Module1.xa<string>(789372642u);
        allowanceLabel.Size = new Size(Module1.wx<int>(2077143798u), Module1.xc<int>(1496520022u));
        allowanceLabel.TabIndex = Module1.wx<int>(2823554803u);
        allowanceLabel.TextAlign = (ContentAlignment)Module1.wx<int>(3731923080u);
        creditLabel.Anchor = (AnchorStyles)Module1.xc<int>(3677841204u);
        creditLabel.Font = new Font(Module1.xc<string>(699144282u), Module1.wx<float>(1062791376u), (FontStyle)Module1.wq<int>(3351068075u), (GraphicsUnit)Module1.wq<int>(1081398956u), (byte)Module1.wx<int>(907698502u));
        creditLabel.Location = new Point(Module1.wv<int>(456381198u), Module1.wq<int>(1056245129u));
        creditLabel.Name = Module1.wv<string>(2590831709u);
        creditLabel.Size = new Size(Module1.wv<int>(2097093854u), Module1.xa<int>(3125431733u));
        creditLabel.TabIndex = Module1.xa<int>(139231762u);
        creditLabel.TextAlign = (ContentAlignment)Module1.wq<int>(677727817u);
        creditCaptionLabel.Anchor = (AnchorStyles)Module1.wv<int>(74169727u);
        creditCaptionLabel.Location = new Point(Module1.wv<int>(456381198u), Module1.wv<int>(2849613370u));
        creditCaptionLabel.Name = Module1.xa<string>(1872471445u);
        creditCaptionLabel.Size = new Size(Module1.wq<int>(2420898971u), Module1.wv<int>(3367498465u));
        creditCaptionLabel.TabIndex = Module1.wv<int>(3986925552u);
        creditCaptionLabel.Text = Module1.xa<string>(548622851u);
        creditCaptionLabel.TextAlign = (ContentAlignment)Module1.wq<int>(677727817u);
        greetingLabel.Anchor = (AnchorStyles)Module1.xc<int>(3677841204u);
        greetingLabel.Font = new Font(Module1.wv<string>(3881010493u), Module1.wx<float>(1062791376u));
        greetingLabel.Location = new Point(Module1.xa<int>(1718911416u), Module1.xa<int>(1718911416u));
        greetingLabel.Name = Module1.wq<string>(51978806u);
        greetingLabel.Size = new Size(Module1.wv<int>(2097093854u), Module1.xc<int>(2666387500u));
        greetingLabel.TabIndex = Module1.xa<int>(1718911416u);
        greetingLabel.TextAlign = (ContentAlignment)Module1.wx<int>(3731923080u);
        exitButton.Anchor = (AnchorStyles)Module1.wx<int>(3176650104u);
        exitButton.FlatStyle = (FlatStyle)Module1.xa<int>(1718911416u);
        exitButton.Location = new Point(Module1.xa<int>(1686322440u), Module1.xa<int>(2897336773u));
        exitButton.Name = Module1.wv<string>(2674731788u);
        exitButton.Size = new Size(Module1.wq<int>(3510846523u), Module1.wx<int>(1904146880u));
        exitButton.TabIndex = Module1.xc<int>(3851856685u);
        exitButton.Text = Module1.wv<string>(2283198086u);
        exitButton.UseVisualStyleBackColor = Module1.xc<int>(551903385u) != 0;
        exitButton.Visible = Module1.wx<int>(907698502u) != 0;
        exitButton.Click += new EventHandler(ExitButton_Click);
        waitPanel.Anchor = (AnchorStyles)Module1.xc<int>(2005558839u);
        waitPanel.BorderStyle = (BorderStyle)Module1.wx<int>(2515155916u);
        waitPanel.Controls.Add(waitHintLabel);
        waitPanel.Controls.Add(waitLabel);
        waitPanel.Location = new Point(Module1.wq<int>(3483504165u), Module1.wv<int>(182325593u));
        waitPanel.Name = Module1.wq<string>(3386818539u);
        waitPanel.Size = new Size(Module1.wq<int>(2248619631u), Module1.wx<int>(4265654594u));
        waitPanel.TabIndex = Module1.wv<int>(534116338u);
        waitHintLabel.Font = new Font(Module1.wx<string>(3713260063u), Module1.xa<float>(911563882u));
        waitHintLabel.Location = new Point(Module1.wx<int>(2769131470u), Module1.wq<int>(3846324871u));
        waitHintLabel.Name = Module1.xa<string>(2519314473u);
        waitHintLabel.Size = new Size(Module1.wx<int>(399984461u), Module1.xa<int>(3125431733u));
        waitHintLabel.TabIndex = Module1.xc<int>(3962467181u);
        waitHintLabel.Text = Module1.wx<string>(2708634560u);
        waitHintLabel.TextAlign = (ContentAlignment)Module1.xc<int>(3962467181u);
        waitLabel.Font = new Font(Module1.wq<string>(644857920u), Module1.xc<float>(2598274821u), (FontStyle)Module1.wv<int>(3986925552u));
        waitLabel.Location = new Point(Module1.wv<int>(530959046u), Module1.xc<int>(3774365839u));
        waitLabel.Name = Module1.wq<string>(2023019837u);
        waitLabel.Size = new Size(Module1.xa<int>(1896909693u), Module1.wv<int>(4145403479u));
        waitLabel.TabIndex = Module1.wx<int>(2515155916u);
        waitLabel.Text = Module1.wv<string>(2003531156u);
        waitLabel.TextAlign = (ContentAlignment)Module1.wv<int>(3875058780u);
        commentLabel.Location = new Point(Module1.wq<int>(2336683366u), Module1.wv<int>(4057792494u));
        commentLabel.Name = Module1.xa<string>(2067977429u);
        commentLabel.Size = new Size(Module1.xc<int>(586538881u), Module1.xa<int>(581651889u));
        commentLabel.TabIndex = Module1.wq<int>(452901611u);
        commentLabel.Text = Module1.xa<string>(1406053132u);
        commentLabel.TextAlign = (ContentAlignment)Module1.wv<int>(3958958859u);
        commentLabel.Visible = Module1.wq<int>(3351068075u) != 0;
        commentTextBox.Location = new Point(Module1.wq<int>(2884487028u), Module1.xa<int>(4078188568u));
        commentTextBox.MaxTextLength = Module1.wx<int>(2292986573u);
        commentTextBox.Name = Module1.xa<string>(744128835u);
        commentTextBox.Padding = new Padding(Module1.wx<int>(2515155916u));
        commentTextBox.Size = new Size(Module1.wx<int>(3095671468u), Module1.wx<int>(443131081u));
        commentTextBox.TabIndex = Module1.wv<int>(3958382762u);
        commentTextBox.KeyboardMode = Module1.xc<int>(1226737829u);
        commentTextBox.Visible = Module1.xa<int>(1718911416u) != 0;
        AutoScaleMode = (AutoScaleMode)Module1.wx<int>(907698502u);
        BackColor = Color.Black;
        Controls.Add(commentLabel);
        Controls.Add(commentTextBox);
        Controls.Add(exitButton);
        Controls.Add(waitPanel);
        Controls.Add(chargePanel);
        Font = new Font(Module1.xa<string>(2602761095u), Module1.wq<float>(483715210u), (FontStyle)Module1.wv<int>(456381198u), (GraphicsUnit)Module1.xc<int>(3240587382u), (byte)Module1.xa<int>(1718911416u));
        ForeColor = Color.White;
        Name = Module1.xc<string>(1649109237u);
        Size = new Size(Module1.wx<int>(2077143798u), Module1.xc<int>(67604208u));
        Load += new EventHandler(ChargeForm_Load);
        VisibleChanged += new EventHandler(ChargeForm_VisibleChanged);
        chargePanel.ResumeLayout(Module1.xa<int>(1718911416u) != 0);
        chargePanel.PerformLayout();
        waitPanel.ResumeLayout(Module1.wx<int>(907698502u) != 0);
        ResumeLayout(Module1.wv<int>(456381198u) != 0);
    }
}
