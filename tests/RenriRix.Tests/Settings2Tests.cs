using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The payload page SettingsForm (fuel and station presets): its preset list is the preferences'
/// Transform store. Skipped, because they stop on a stand-in hidden value: renaming and adding a
/// preset (the InputDialog's answer is compared with a hidden value, which the stand-in makes OK,
/// so a confirmed name returns early); saving also needs the station levels a connected simulator
/// fills on the tick.
/// </summary>
[Collection("AppContext")]
public class Settings2Tests
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

	private static void Call(object owner, string handler, params object[] args)
	{
		owner.GetType().GetMethod(handler, Flags).Invoke(owner, args);
	}

	[Fact]
	public void DeletingAPresetThroughItsConfirmationRemovesItFromThePreferences()
	{
		var hub = new SimulationHub();
		AppContext.Instance.Simulation = hub;
		var gone = new NamedSeries { Name = "Ferry" };
		var kept = new NamedSeries { Name = "Cargo" };
		hub.Preferences = new JobItem { Transform = new ItemCollection(true) };
		hub.Preferences.Transform.Items.Add(gone);
		hub.Preferences.Transform.Items.Add(kept);
		using (var owner = new Form())
		{
			var page = new SettingsForm();
			owner.Controls.Add(page);
			owner.Show();
			Call(page, "LoadTally");

			// Anything but Yes leaves the preset in place.
			Call(page, "ConfirmDelete", gone);
			var dialog = Application.OpenForms.OfType<MessageDialog>().Last();
			dialog.DialogResult = DialogResult.No;
			dialog.Close();
			Assert.Equal(2, hub.Preferences.Transform.Items.Count);

			Call(page, "ConfirmDelete", gone);
			dialog = Application.OpenForms.OfType<MessageDialog>().Last();
			dialog.DialogResult = DialogResult.Yes;
			dialog.Close();
			Assert.Equal(new[] { kept }, hub.Preferences.Transform.Items);
		}
	}

	// The station rows show each external tank's quantity read from the link, and the Center row
	// their sum.
	[Fact]
	public void StationRowsShowTheTankQuantitiesAndTheirSum()
	{
		AppContext context = AppContext.Instance;
		context.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) { Header = InstallPathFinder.SearchCategory.Category3 } };
		context.Storage = new UserStorage { ExportSettings = new ProfileSettings() };
		context.Storage.ExportSettings.AddBinding(context.cjr(), ProfileSettings.BindingKey.Millimeters);
		context.Storage.ExportSettings.AddBinding(context.hyA(), ProfileSettings.BindingKey.Millimeters);
		ServiceClient link = ServiceClient.GetInstance();
		link.SetData("INITIAL_OPERATING_TANKS", 2);
		link.SetData("FUELSYSTEMTANKEXTERNAL1QUANTITY", 150.0);
		link.SetData("FUELSYSTEMTANKEXTERNAL2QUANTITY", 250.0);
		using (var page = new SettingsForm())
		{
			Call(page, "BindLedger");
			Assert.True((bool)page.GetType().GetMethod("RebuildRows", Flags).Invoke(page, null));
			var rows = (ScrollingContainer)page.GetType().GetField("rowListHost", Flags).GetValue(page);
			Assert.Equal(new[] { "400", "150", "250" }, new[] { "0", "1", "2" }.Select(n => rows.HostedControls.Find("txtQuantity" + n, true)[0].Text).ToArray());
		}
	}
}
