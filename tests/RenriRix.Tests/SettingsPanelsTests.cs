using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The settings screens SettingsPanel and ValueEditorForm through their own handlers, with AppContext set up as the start
/// leaves it (a hub, the stored settings with the unit choices).
/// Built: the move-options editor SettingsPanel (SettingsPanel.Options.cs) and its host
/// ValueEditorForm. Nothing the program opens shows either yet: ValueEditorForm is opened only by
/// FacilityBrowser (built, but nothing opens it either), so the options never reach the stored settings here.
/// Skipped, because its path stops on a stand-in hidden value: ValueEditorForm itself (its designer
/// code makes fonts in a hidden graphics unit, 1 = Display under the stand-in, which GDI+ refuses,
/// so the dialog cannot be made).
/// </summary>
[Collection("AppContext")]
public class SettingsPanelsTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;
	private readonly UserStorage saved;
	private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

	public SettingsPanelsTests()
	{
		saved = context.Storage;
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage { ExportSettings = new ProfileSettings() };
		context.Storage.ExportSettings.AddBinding(context.hCd(), ProfileSettings.BindingKey.Feet);
		context.Storage.ExportSettings.AddBinding(context.SSB(), ProfileSettings.BindingKey.Feet);
		context.Storage.ExportSettings.AddBinding(context.Eux(), ProfileSettings.BindingKey.Feet);
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
	}

	public void Dispose()
	{
		Thread.CurrentThread.CurrentCulture = culture;
		context.Storage = saved;
	}

	private static T Get<T>(object owner, string field)
	{
		return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
	}

	/// <summary>
	/// Leaving a box: Validating runs the box's validator, and only when it passes Validated
	/// (the panel's handler) runs, as WinForms does.
	/// </summary>
	private static bool Leave(Control box, string text)
	{
		box.Text = text;
		var check = new CancelEventArgs();
		typeof(Control).GetMethod("OnValidating", Flags).Invoke(box, new object[] { check });
		if (!check.Cancel)
		{
			typeof(Control).GetMethod("OnValidated", Flags).Invoke(box, new object[] { EventArgs.Empty });
		}
		return !check.Cancel;
	}

	[Fact]
	public void MoveOptionsEditorWritesEditsIntoItsOptionsAndRefusesBadText()
	{
		using (var owner = new Form())
		{
			var panel = new SettingsPanel { ShowReset = true };
			owner.Controls.Add(panel);
			owner.Show();
			var model = new SettingsPanel.OptionsModel { Ratio = 500, Count = 2, FaxEnabled = true, FaxNumber = 3281, Limit = 100 };
			panel.Options = model;
			panel.ApplyOptions(false);
			int changes = 0;
			panel.SettingsChanged += () => changes++;

			// Altitudes show in the chosen unit (feet here).
			var pinBox = Get<FilteredTextBox>(panel, "pinBox");
			Assert.Equal("3281", pinBox.Text);
			Assert.True(Leave(pinBox, "2000"));
			Assert.Equal(2000, model.FaxNumber);
			Assert.True(Leave(Get<FilteredTextBox>(panel, "speedBox"), "750"));
			Assert.Equal(750.0, model.Ratio);
			Get<ThemedCheckBox>(panel, "terrainCheck").Checked = true;
			Assert.True(model.TraceEnabled);
			Assert.Equal(3, changes);

			// Text that is not a number is refused and changes nothing.
			Assert.False(Leave(Get<FilteredTextBox>(panel, "modelBox"), "x1"));
			Assert.False(Leave(pinBox, ""));
			Assert.Equal(2, model.Count);
			Assert.Equal(2000, model.FaxNumber);
			Assert.Equal(3, changes);

			// A move onto the ground does not use the in-air options: they are shown disabled.
			panel.ApplyOptions(true);
			Assert.False(Get<FilteredTextBox>(panel, "speedBox").Enabled);
			Assert.False(pinBox.Enabled);
			Assert.True(Get<FilteredTextBox>(panel, "aglBox").Enabled == model.Encrypt);

			// Reset puts back what the last ApplyOptions showed.
			Assert.True(Leave(Get<FilteredTextBox>(panel, "modelBox"), "7"));
			Assert.Equal(7, panel.Options.Count);
			Get<ThemedButton>(panel, "resetButton").PerformClick();
			Assert.Equal(2, panel.Options.Count);
			Assert.Equal("2", Get<FilteredTextBox>(panel, "modelBox").Text);
		}
	}
}
