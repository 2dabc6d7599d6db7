using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The card kiosk screen (CheckoutForm) through its own card handler (OnCardReceived, which the
/// card poller raises), on the stored settings and archive as the start makes them (AppContext
/// Storage with its kiosk settings CacheSettings and the blocked uids, Config = the archive).
/// Nothing in the built program opens CheckoutForm (no screen host or menu names it), so the
/// screen is made here.
/// Skipped: booking a slot (OnSlotButtonClick / CommitItem: the card light and the card write go
/// through RfidReader, which needs the card reader's MasterRD.dll, before anything is booked in
/// the archive); the logout button (its end is Application.Exit).
/// </summary>
[Collection("AppContext")]
public class CheckoutTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-checkout-" + Guid.NewGuid().ToString("N"));
	private readonly Archive archive = new Archive();
	private readonly CheckoutForm screen;

	public CheckoutTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub { BaseDirectory = folder + Path.DirectorySeparatorChar };
		context.Storage = new UserStorage { LicenseSettings = new LicenseSettings(), CacheSettings = new ScenarioSettings(true) };
		// Slots of 1 hour, 2 h 15 min and 4 hours, priced 3 points an hour and 1 a quarter.
		context.Storage.CacheSettings.Steps = new List<MinuteOffset> { new MinuteOffset(60), new MinuteOffset(135), new MinuteOffset(240) };
		context.Storage.CacheSettings.Ranges = new List<TimeSlot> { new TimeSlot(15, 1), new TimeSlot(60, 3) };
		archive.Initialize();
		context.Config = archive;
		screen = new CheckoutForm();
	}

	public void Dispose()
	{
		foreach (Form dialog in Application.OpenForms.OfType<MessageDialog>().ToList())
		{
			dialog.Close();
			dialog.Dispose();
		}
		screen.Dispose();
		CardPoller.Instance.Stop();
		Directory.Delete(folder, true);
	}

	private T Get<T>(string field) => (T)typeof(CheckoutForm).GetField(field, Flags).GetValue(screen);

	private void Present(CardRecord card) => typeof(CheckoutForm).GetMethod("OnCardReceived", Flags).Invoke(screen, new object[] { card });

	private string LastDialogTitle() => Application.OpenForms.OfType<MessageDialog>().Last().Text;

	// A card of the default tariff block (no activation key: block 0), no expiry, valid as a read
	// with a matching checksum leaves it (the reader's data layout is hidden values).
	private static CardRecord Card(string uid, bool valid = true)
	{
		CardRecord card = new CardRecord { Uid = uid, Sequence = 0u, Holder = "LIRF" };
		typeof(CardRecord).GetProperty("IsValid").SetValue(card, valid);
		return card;
	}

	[Fact]
	public void AnAcceptedCardShowsWhatItOwesAndTheSlotsItsBalanceCovers()
	{
		// Counters last stamped a year ago start the period afresh: 2 flights owed today, 1 this week.
		CardRecord card = Card("04A1B2C3");
		card.Level = 5;
		card.Quota = 2;
		card.Region = 1;
		card.Remaining = 1;
		card.Category = 1;
		card.IssuedOn = DateTime.Today.AddYears(-1);
		Present(card);

		Assert.Empty(Application.OpenForms.OfType<MessageDialog>());
		Assert.Same(card, Get<CardRecord>("lastAssignFlight"));
		Assert.Equal(0, card.Region);
		Assert.Equal(0, card.Category);
		Assert.Equal("You are departing from LIRF.", Get<ThemedLabel>("plusX").Text);
		Assert.Equal(Formatter.FormatIntegerPlain(5), Get<ThemedLabel>("destinationLabel").Text);
		Assert.Equal("Flight is assigned to complete more flights 2D, and 1W", Get<ThemedLabel>("undoLabel").Text);

		// Priced greedily (60 min = 3, 135 = 3+3+1 = 7, 240 = 12); a slot is open while the points
		// owed (2 + 1) plus Level (5) cover it.
		ThemedButton[] slots = Get<TableLayoutPanel>("flightStatusPanel").Controls.Cast<ThemedButton>().ToArray();
		Assert.Equal(new[] { "flightButton60", "flightButton135", "flightButton240" }, slots.Select(s => s.Name).ToArray());
		Assert.Equal(new[] { true, true, false }, slots.Select(s => s.Enabled).ToArray());
		Assert.Equal(Formatter.FormatIntegerPlain(2) + " hours" + Environment.NewLine + Formatter.FormatIntegerPlain(15) + " minutes" + Environment.NewLine + "Acceptance Value: "
			+ Formatter.FormatIntegerPlain(7) + " completion point(s)", slots[1].Text);
		Assert.Equal("1 hour" + Environment.NewLine + "Acceptance Value: " + Formatter.FormatIntegerPlain(3) + " completion point(s)", slots[0].Text);
		Assert.Equal(240, ((MinuteOffset)slots[2].Tag).Minutes);

		// Unlimited credit: any airport, and nothing is listed as owed.
		CardRecord open = Card("04FFFFFF");
		open.Level = 65535;
		open.Quota = 3;
		Present(open);
		Assert.Equal("any working airport", Get<ThemedLabel>("destinationLabel").Text);
		Assert.Equal(string.Empty, Get<ThemedLabel>("undoLabel").Text);
		Assert.True(Get<TableLayoutPanel>("flightStatusPanel").Controls.Cast<ThemedButton>().All(s => s.Enabled));
	}

	[Fact]
	public void ABlockedClosedForeignOrExpiredCardIsRefusedWithItsNoticeAndNoSlots()
	{
		context.Storage.BlockedUids.Add("04DEAD00");
		CardRecord expired = Card("04A1B2C3");
		expired.ExpiresOn = DateTime.Today.AddDays(-1);
		CardRecord foreign = Card("04A1B2C4");
		foreign.Sequence = 9u;
		CardRecord closed = Card("04A1B2C5", false);
		CardRecord blocked = Card("04DEAD00", false);

		var refusals = new[]
		{
			// The blocked list is checked first, before the card's own state.
			Tuple.Create(blocked, "RenriRix - Flight has been cancelled"),
			Tuple.Create(closed, "RenriRix - Flight is closed"),
			Tuple.Create(foreign, "RenriRix - Flight origin does not exist"),
			Tuple.Create(expired, "RenriRix - Flight was not completed"),
		};
		foreach (var refusal in refusals)
		{
			int shown = Application.OpenForms.OfType<MessageDialog>().Count();
			Present(refusal.Item1);
			Assert.Equal(shown + 1, Application.OpenForms.OfType<MessageDialog>().Count());
			Assert.Equal(refusal.Item2, LastDialogTitle());
			Assert.Null(Get<CardRecord>("lastAssignFlight"));
			Assert.Empty(Get<TableLayoutPanel>("flightStatusPanel").Controls);
		}

		// A card valid until today is still taken.
		expired.ExpiresOn = DateTime.Today;
		Present(expired);
		Assert.Same(expired, Get<CardRecord>("lastAssignFlight"));
	}

	[Fact]
	public void WithNoSlotsConfiguredAnAcceptedCardIsNotTaken()
	{
		context.Storage.CacheSettings.Steps.Clear();
		Present(Card("04A1B2C3"));
		Assert.Empty(Application.OpenForms.OfType<MessageDialog>());
		Assert.Null(Get<CardRecord>("lastAssignFlight"));
		Assert.Empty(Get<TableLayoutPanel>("flightStatusPanel").Controls);
	}
}
