using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenriRix;
using Xunit;

/// <summary>
/// The failure layer under the failure page (RenriRix/CustomFlowControl): arming a failure through
/// its dialog (the time, altitude and speed window it may fire in), scheduling and cancelling a
/// simulator failure, and a custom failure switched on through the simulator link and off again
/// when its duration is over.
/// Skipped: the page itself, and with it the firing of armed failures in its simulator-data
/// handler (Main_SimDataReceived). Its InitializeComponent builds two fonts with a hidden
/// GraphicsUnit, which the stand-in answers with 1 (Display), a unit GDI+ refuses for fonts, so
/// the page cannot be created under the stand-in. Nothing in the program opens the page either:
/// the main window's pages are its aircraft pages.
/// </summary>
[Collection("AppContext")]
public class FailureTests
{
	public FailureTests()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	static void Fill(FailureDialog dialog, string delay, string minAltitude, string maxAltitude, string minSpeed, string maxSpeed)
	{
		Field<TextBox>(dialog, "delayBox").Text = delay;
		Field<TextBox>(dialog, "minAltitudeBox").Text = minAltitude;
		Field<TextBox>(dialog, "maxAltitudeBox").Text = maxAltitude;
		Field<TextBox>(dialog, "minSpeedBox").Text = minSpeed;
		Field<TextBox>(dialog, "maxSpeedBox").Text = maxSpeed;
	}

	static void Press(FailureDialog dialog, string button)
	{
		Field<Button>(dialog, button).PerformClick();
	}

	// The page opens the dialog over itself with the failure's item and, when it is armed already,
	// its entry; Arm hands back a new entry with the window, Clear hands back no arming, Cancel a
	// Cancel result. A field that is no number, or a lower limit above its upper one, keeps the
	// dialog open with a message.
	[Fact]
	public void DialogArmsTheWindowItIsGiven()
	{
		using (var owner = new Form())
		{
			owner.Show();
			var item = new CustomFlowControl.FailureItem { Key = "k", Text = "Pitot heat", Category = "Anti-ice" };
			FailureDialog closed = null;
			var dialog = new FailureDialog { Item = item };
			ControlDialogRegistry.Instance.AttachDialog(owner, dialog, d => closed = (FailureDialog)d);
			Assert.False(Field<Button>(dialog, "clearButton").Enabled);

			Fill(dialog, "abc", "", "", "", "");
			Press(dialog, "armButton");
			Assert.Null(closed);
			Assert.NotEqual("", Field<Label>(dialog, "errorLabel").Text);
			Fill(dialog, "", "9000", "5000", "", "");
			Press(dialog, "armButton");
			Assert.Null(closed);

			DateTime before = DateTime.Now;
			Fill(dialog, "2", "5000", "8000", "150", "");
			Press(dialog, "armButton");
			Assert.Same(dialog, closed);
			Assert.True(dialog.Activate);
			CustomFlowControl.ActiveFailure armed = dialog.ActiveFailure;
			Assert.Same(item, armed.Item);
			Assert.False(armed.IsActive);
			Assert.InRange(armed.TriggerTime, before.AddMinutes(2), DateTime.Now.AddMinutes(2));
			Assert.Equal(5000, armed.MinAltitude);
			Assert.Equal(8000, armed.MaxAltitude);
			Assert.Equal(150, armed.MinSpeed);
			Assert.Equal(double.MaxValue, armed.MaxSpeed);

			// reopened on the armed entry: its values fill the fields; empty fields mean no delay
			// and no limit
			closed = null;
			dialog = new FailureDialog { Item = item, ActiveFailure = armed };
			ControlDialogRegistry.Instance.AttachDialog(owner, dialog, d => closed = (FailureDialog)d);
			Assert.Equal("5000", Field<TextBox>(dialog, "minAltitudeBox").Text);
			Assert.Equal("", Field<TextBox>(dialog, "maxSpeedBox").Text);
			Fill(dialog, "", "", "", "", "");
			Press(dialog, "armButton");
			Assert.Equal(DateTime.MinValue, dialog.ActiveFailure.TriggerTime);
			Assert.Equal(double.MinValue, dialog.ActiveFailure.MinAltitude);
			Assert.Equal(double.MaxValue, dialog.ActiveFailure.MaxAltitude);

			dialog = new FailureDialog { Item = item, ActiveFailure = armed };
			ControlDialogRegistry.Instance.AttachDialog(owner, dialog, d => closed = (FailureDialog)d);
			Press(dialog, "clearButton");
			Assert.Same(dialog, closed);
			Assert.False(dialog.Activate);

			dialog = new FailureDialog { Item = item };
			ControlDialogRegistry.Instance.AttachDialog(owner, dialog, d => closed = (FailureDialog)d);
			Press(dialog, "cancelButton");
			Assert.Same(dialog, closed);
			Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
		}
	}

	// A simulator failure is scheduled with its window and cancelled by its id; each change is
	// announced, an unknown id changes nothing, and a reset drops every schedule.
	[Fact]
	public void SimulatorFailuresAreScheduledAndCancelled()
	{
		SimFailures failures = SimFailures.Instance;
		failures.Reset();
		int announced = 0;
		Action onChanged = () => announced++;
		failures.ScheduledChanged += onChanged;
		try
		{
			DateTime at = DateTime.Now.AddMinutes(5);
			int first = failures.Schedule("ENGINE 1", 120, 1000, 9000, at);
			int second = failures.Schedule("PITOT", 0, 0, 3000, DateTime.MinValue);
			Assert.NotEqual(first, second);
			Assert.Equal(2, announced);
			SimFailures.ScheduledFailure scheduled = failures.Scheduled[first];
			Assert.Equal(new List<string> { "ENGINE 1" }, scheduled.Keys);
			Assert.Equal(120, scheduled.MinSpeed);
			Assert.Equal(1000, scheduled.MinAltitude);
			Assert.Equal(9000, scheduled.MaxAltitude);
			Assert.Equal(at, scheduled.TriggerTime);
			Assert.False(scheduled.IsActive);

			failures.Cancel(first);
			Assert.False(failures.Scheduled.ContainsKey(first));
			Assert.Equal(3, announced);
			failures.Cancel(first);
			Assert.Equal(3, announced);

			failures.Reset();
			Assert.Empty(failures.Scheduled);
		}
		finally
		{
			failures.ScheduledChanged -= onChanged;
			failures.Reset();
		}
	}

	// Trigger sends the failure's on command through the simulator link and, when the duration is
	// over, its off command, then announces the change; inverted swaps the two commands; an
	// unknown key sends nothing; ClearAll switches every active failure off.
	[Fact]
	public void CustomFailureFiresAndClearsThroughTheLink()
	{
		var entry = new ExtendedEntry(true) { IsEnabled = true, Description = "127.0.0.1", Header = InstallPathFinder.SearchCategory.Category3 };
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };
		ServiceClient link = ServiceClient.GetInstance();
		var commands = new List<string>();
		ServiceClient.EventCallback record = (id, value) => { lock (commands) commands.Add(id); return true; };
		link.AddEventHandler("GEAR_FAIL_ON", record);
		link.AddEventHandler("GEAR_FAIL_OFF", record);
		CustomFailures failures = CustomFailures.Instance;
		failures.Reset();
		var changed = new ManualResetEventSlim();
		Action onChanged = () => changed.Set();
		try
		{
			var gear = new CustomFailures.Failure { Key = "gear", Text = "Gear", OnCommand = "GEAR_FAIL_ON", OffCommand = "GEAR_FAIL_OFF" };
			failures.Items.Add(gear.Key, gear);
			failures.Changed += onChanged;

			failures.Trigger("nothing", 1, false);
			failures.Trigger("gear", 1, false);
			Assert.Equal(new[] { "GEAR_FAIL_ON" }, commands.ToArray());
			Assert.True(gear.IsActive);
			Assert.True(changed.Wait(5000), "not switched off");
			lock (commands) Assert.Equal(new[] { "GEAR_FAIL_ON", "GEAR_FAIL_OFF" }, commands.ToArray());
			Assert.False(gear.IsActive);

			commands.Clear();
			failures.Trigger("gear", 0, true);
			Assert.Equal(new[] { "GEAR_FAIL_OFF" }, commands.ToArray());
			failures.Trigger("gear", 0, false);
			failures.ClearAll();
			Assert.Equal(new[] { "GEAR_FAIL_OFF", "GEAR_FAIL_ON", "GEAR_FAIL_OFF" }, commands.ToArray());
			Assert.False(gear.IsActive);
		}
		finally
		{
			failures.Changed -= onChanged;
			link.RemoveEventHandler("GEAR_FAIL_ON", record);
			link.RemoveEventHandler("GEAR_FAIL_OFF", record);
			failures.Reset();
		}
	}
}
