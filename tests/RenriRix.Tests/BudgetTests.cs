using System.Windows.Forms;
using Xunit;

/// <summary>
/// The cabin-zone weight screen BudgetControl ("Boeing Pax Dist"). Nothing in the program opens it
/// (IBudgetView has no holder), so it is made here as a holder would: put on a form and shown.
/// Skipped, because their paths stop on a hidden value of the stand-in or on the layout:
/// - the refresh that computes the zone, row and total weights (RefreshValues) and the row steps
///   (OnPageMinusClick, OnPageIncrementClick, ..., which change the row weights it fills): every
///   amount and unit is written through Formatter's unit bindings, whose keys are hidden (the
///   program registers them under one set of hidden names and reads them under another), so the
///   refresh stops at its first formatted value, before the rows and their weights are made;
/// - the zone handlers (OnPrimaryAmountChanged, OnSecondaryAmountChanged) and the load's hub
///   subscriptions: they find the zone controls by names built from the link's zone keys
///   (lblDesiredFigureZone + key, ...), but the layout's controls carry other names
///   (firstCategoryLabel, ...), so the load stops at the first zone;
/// - the lock (ToggleLock): its colours are looked up in the palette under names the start never
///   registers; the collapsed layout for the other link, TelemetryBridge (a hidden header value picks it).
/// </summary>
[Collection("AppContext")]
public class BudgetTests
{
	// With the simulator variable link in use, the load lays the summary out with both compartment
	// weights (198 px) and puts the lock button below it.
	[Fact]
	public void LoadLaysOutTheSummaryForTheLinkInUse()
	{
		var entry = new ExtendedEntry(true) { Header = InstallPathFinder.SearchCategory.Category3 };
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		Assert.IsType<SimVariableBridge>(ServiceClient.GetInstance());
		using (var owner = new Form())
		{
			var budget = new BudgetControl();
			Control summary = budget.Controls.Find("summaryPanel", true)[0];
			Control lockButton = budget.Controls.Find("lockButton", true)[0];
			Assert.NotEqual(198, summary.Height);
			owner.Controls.Add(budget);
			owner.Show();
			Assert.Equal(198, summary.Height);
			Assert.Equal(217, lockButton.Top);
		}
	}
}
