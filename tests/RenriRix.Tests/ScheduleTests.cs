using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The schedule/weather area: the time calculator behind the page's season and time-of-day jump
/// buttons, the report panel's two display toggles, which land in the weather settings group
/// the program saves (Storage.ScaleSettings, the page's WeatherSettings), and the page's weather
/// refresh (MetarUpdater) under those settings. The page itself (ScheduleEditorForm)
/// compiles, but nothing in the program opens it, and its layout stops on a control font whose size
/// is a hidden value, so of its own handlers only the section list's and the period limits' (made
/// before that stop) are tested here.
/// </summary>
[Collection("AppContext")]
public class ScheduleTests
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;

	[Fact]
	public void SeasonJumpsPickTheDayByHemisphereAndTheTimeBySun()
	{
		TimeCalculator calc = TimeCalculator.Instance;
		int year = DateTime.UtcNow.Year;
		// Spring and winter days swap between the hemispheres.
		Assert.Equal(new DateTime(year, 3, 20), calc.SpringDay(47.0));
		Assert.Equal(new DateTime(year, 9, 22), calc.SpringDay(-33.9));
		Assert.Equal(new DateTime(year, 6, 21), calc.SummerDay(10.0));
		Assert.Equal(new DateTime(year, 12, 21), calc.WinterDay(10.0));
		Assert.Equal(new DateTime(year, 6, 21), calc.WinterDay(-10.0));
		Assert.Equal(new DateTime(year, 3, 20), calc.AutumnDay(-10.0));

		// Zurich at the spring equinox: noon near 11:30 UTC, dawn and dusk symmetric about it,
		// night twelve hours after noon.
		DateTime day = calc.SpringDay(47.4);
		DateTime dawn = calc.Dawn(47.4, 8.5, day);
		DateTime noon = calc.SolarNoon(47.4, 8.5, day);
		DateTime dusk = calc.Dusk(47.4, 8.5, day);
		Assert.InRange(noon, day.AddHours(11.2), day.AddHours(11.6));
		Assert.InRange(dawn, day.AddHours(4.7), day.AddHours(5.4));
		Assert.True(Math.Abs(((noon - dawn) - (dusk - noon)).TotalMinutes) < 0.01);
		Assert.Equal(noon.AddHours(12), calc.SolarMidnight(47.4, 8.5, day));
		// Ninety degrees east brings the sun six hours earlier.
		Assert.True(Math.Abs((noon - calc.SolarNoon(47.4, 98.5, day)).TotalHours - 6.0) < 0.01);
		// Summer days are longer than winter days in the north.
		TimeSpan summer = calc.Dusk(47.4, 8.5, calc.SummerDay(47.4)) - calc.Dawn(47.4, 8.5, calc.SummerDay(47.4));
		TimeSpan winter = calc.Dusk(47.4, 8.5, calc.WinterDay(47.4)) - calc.Dawn(47.4, 8.5, calc.WinterDay(47.4));
		Assert.True(summer > winter.Add(TimeSpan.FromHours(6)));
	}

	[Fact]
	public void ATimeTheSunNeverReachesOrABadPositionIsRefused()
	{
		TimeCalculator calc = TimeCalculator.Instance;
		// Polar night: no dawn in the northern winter at 80 N; polar day: no dusk in summer.
		Assert.Throws<InvalidOperationException>(() => calc.Dawn(80.0, 15.0, calc.WinterDay(80.0)));
		Assert.Throws<InvalidOperationException>(() => calc.Dusk(80.0, 15.0, calc.SummerDay(80.0)));
		// Noon and night exist there all the same.
		Assert.Equal(calc.SolarNoon(80.0, 15.0, calc.WinterDay(80.0)).AddHours(12), calc.SolarMidnight(80.0, 15.0, calc.WinterDay(80.0)));
		// A latitude or longitude outside the globe, or none at all, is refused.
		Assert.Throws<ArgumentOutOfRangeException>(() => calc.SolarNoon(95.0, 0.0, DateTime.UtcNow));
		Assert.Throws<ArgumentOutOfRangeException>(() => calc.Dawn(45.0, 200.0, DateTime.UtcNow));
		Assert.Throws<ArgumentOutOfRangeException>(() => calc.Dusk(double.NaN, 0.0, DateTime.UtcNow));
	}

	// Opens the page on a fresh store. Under Mono the page's list boxes fail to paint (their frame
	// drawing calls a Win32-only function); without a handler Mono answers that window-message
	// exception with Application.Exit, so it is caught here and the messages are let run before
	// the end.
	private void WithPage(Action<ScheduleEditorForm> use)
	{
		context.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) };
		context.Storage = new UserStorage();
		context.Storage.ExportSettings = new ProfileSettings();
		context.Storage.ExportSettings.AddBinding(context.X4(), ProfileSettings.BindingKey.Imperial);
		ThreadExceptionEventHandler paintFailures = (sender, e) => { };
		Application.ThreadException += paintFailures;
		try
		{
			using (var page = new ScheduleEditorForm())
			{
				use(page);
			}
			Application.DoEvents();
		}
		finally
		{
			Application.ThreadException -= paintFailures;
		}
	}

	[Fact]
	public void AnAddedOrMovedSectionStaysInTheDocument()
	{
		WithPage(page =>
		{
			var document = (ParseResult)typeof(ScheduleEditorForm).GetField("document", Flags).GetValue(page);
			var list = (ListBoxControl)typeof(ScheduleEditorForm).GetField("detailSource", Flags).GetValue(page);
			// A loaded runway section, then a new section (an obstacle) from the add button.
			document.Segments.Add(new CloudLayerEntry { Memo = "RUNWAY" });
			typeof(ScheduleEditorForm).GetMethod("OnAddSectionClick", Flags).Invoke(page, new object[] { null, EventArgs.Empty });
			Assert.Equal(new[] { "OBSTACLE", "RUNWAY" }, document.Segments.Select(s => s.Memo).OrderBy(m => m).ToArray());
			Assert.Equal(2, list.ItemCount);
			Assert.Equal("OBSTACLE", ((CloudLayerEntry)list.DataSource).Memo);
			// A new start height keeps it listed; a track section, which the list does not show,
			// is dropped.
			document.Segments.Add(new CloudLayerEntry { Memo = "TRACK" });
			var start = (FilteredTextBox)typeof(ScheduleEditorForm).GetField("sectionStartBox", Flags).GetValue(page);
			start.Text = "120";
			typeof(ScheduleEditorForm).GetMethod("OnSectionStartChanged", Flags).Invoke(page, new object[] { null, EventArgs.Empty });
			Assert.Equal(new[] { "OBSTACLE", "RUNWAY" }, document.Segments.Select(s => s.Memo).OrderBy(m => m).ToArray());
			Assert.Equal(2, list.ItemCount);
			Assert.Equal("OBSTACLE", ((CloudLayerEntry)list.DataSource).Memo);
		});
	}

	[Fact]
	public void TheOpenRangeBoxFollowsTheSelectedPeriod()
	{
		WithPage(page =>
		{
			var grid = (ListBoxControl)typeof(ScheduleEditorForm).GetField("itemGrid", Flags).GetValue(page);
			var flag = (CheckBox)typeof(ScheduleEditorForm).GetField("flagCheck", Flags).GetValue(page);
			var showLimits = typeof(ScheduleEditorForm).GetMethod("ShowItemLimits", Flags);
			// A period with an open range is shown, then one without (the selection shows its
			// limits through ShowItemLimits).
			var open = new ForecastPeriod();
			open.LowRange.Enabled = true;
			var closed = new ForecastPeriod();
			grid.AddItem(open);
			grid.AddItem(closed);
			grid.DataSource = open;
			showLimits.Invoke(page, new object[] { open });
			Assert.True(flag.Checked);
			grid.DataSource = closed;
			showLimits.Invoke(page, new object[] { closed });
			Assert.False(flag.Checked);
			Assert.False(closed.LowRange.Enabled);
			Assert.True(open.LowRange.Enabled);
		});
	}

	[Fact]
	public void AnOffsetEnteredForTheSecondRowComesBackWhenItsTemperatureIsEdited()
	{
		WithPage(page =>
		{
			context.Storage.ExportSettings.AddBinding(context.qjC(), ProfileSettings.BindingKey.Celsius);
			context.Storage.ExportSettings.AddBinding(context.hCd(), ProfileSettings.BindingKey.Kelvin);
			var document = (ParseResult)typeof(ScheduleEditorForm).GetField("document", Flags).GetValue(page);
			var endLimit = (ListBoxControl)typeof(ScheduleEditorForm).GetField("endLimit", Flags).GetValue(page);
			var deltaBox = (FilteredTextBox)typeof(ScheduleEditorForm).GetField("deltaBox", Flags).GetValue(page);
			var balanceBox = (FilteredTextBox)typeof(ScheduleEditorForm).GetField("balanceBox", Flags).GetValue(page);
			for (int i = 0; i < endLimit.SelectedIndex + 3; i++)
			{
				var row = new SortableReading();
				row.Rank.Primary = 0.0;
				document.Grid.Readings.Add(row);
			}
			SortableReading reading = document.Grid.Readings[endLimit.SelectedIndex + 2];
			// An offset of 2 is entered, then the temperature it gave is confirmed as it stands:
			// the offset shown is the one entered.
			deltaBox.Text = "2";
			typeof(ScheduleEditorForm).GetMethod("OnBalanceRecalculated", Flags).Invoke(page, new object[] { null, EventArgs.Empty });
			double entered = reading.MinTemperature.Celsius;
			Assert.Equal(Formatter.FormatOffsetScaled(entered, 0, false), balanceBox.Text);
			typeof(ScheduleEditorForm).GetMethod("OnBalanceEdited", Flags).Invoke(page, new object[] { null, EventArgs.Empty });
			Assert.Equal("2", deltaBox.Text);
			Assert.Equal(entered, reading.MinTemperature.Celsius);
		});
	}

	[Fact]
	public void TheReportPanelTogglesLandInTheSavedWeatherSettings()
	{
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
		// The weather group as Upgrade makes it for a new store.
		context.Storage.ScaleSettings = new EnvironmentSettings(true);
		using (var owner = new Form())
		{
			var panel = new OptionsPanel();
			var large = (CheckBox)typeof(OptionsPanel).GetField("largeCheckBox", Flags).GetValue(panel);
			var instructor = (CheckBox)typeof(OptionsPanel).GetField("instructorCheckBox", Flags).GetValue(panel);
			// Before the panel has loaded the settings into its toggles, a toggle writes nothing.
			instructor.Checked = true;
			Assert.False(context.Storage.ScaleSettings.HasRain);

			owner.Controls.Add(panel);
			owner.Show();
			// Loading shows the stored values.
			Assert.False(instructor.Checked);
			large.Checked = true;
			instructor.Checked = true;
			Assert.True(context.Storage.ScaleSettings.HasFog);
			Assert.True(context.Storage.ScaleSettings.HasRain);
			instructor.Checked = false;
			Assert.False(context.Storage.ScaleSettings.HasRain);
		}
		// They are stored members of the settings file.
		var model = SerializerFactory.CreateModel();
		UserStorage read = SerializerFactory.Deserialize<UserStorage>(model, SerializerFactory.Serialize(model, context.Storage));
		Assert.True(read.ScaleSettings.HasFog);
		Assert.False(read.ScaleSettings.HasRain);
	}

	// The page's weather refresh while the aircraft moves faster than the threshold, with the time
	// interval and the distance both set to 0 (switched off): no pass downloads, and each tells the
	// listeners that both tests are off.
	[Fact]
	public void ARefreshIntervalOfZeroSendsNoDownloadEveryPass()
	{
		context.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) { Header = InstallPathFinder.SearchCategory.Category3 } };
		context.Storage = new UserStorage();
		context.Storage.ScaleSettings = new EnvironmentSettings(true);
		context.Storage.ScaleSettings.WindSpeed = 0;
		context.Storage.ScaleSettings.RainAmount = 0.0;
		context.Storage.ScaleSettings.TimeOfDay = 10;
		ServiceClient link = ServiceClient.GetInstance();
		link.SetData("PLANE LATITUDE", -40.0);
		link.SetData("PLANE LONGITUDE", -140.0);
		link.SetData("GROUND VELOCITY", 200.0);
		MetarUpdater updater = MetarUpdater.Instance;
		typeof(MetarUpdater).GetMethod("AttachClient", Flags).Invoke(updater, null);
		var reports = new List<string>();
		var downloads = 0;
		var twoReports = new ManualResetEvent(false);
		MetarUpdater.RemainingTimeHandler onRemaining = (seconds, distance) =>
		{
			lock (reports)
			{
				reports.Add(seconds + "/" + distance);
				if (reports.Count == 2)
					twoReports.Set();
			}
		};
		MetarUpdater.DownloadErrorHandler onNoStations = error => Interlocked.Increment(ref downloads);
		updater.RemainingTimeChanged += onRemaining;
		updater.DownloadError += onNoStations;
		try
		{
			updater.Start();
			Assert.True(twoReports.WaitOne(6000), "a download was sent on every pass");
		}
		finally
		{
			updater.Stop(true);
			updater.RemainingTimeChanged -= onRemaining;
			updater.DownloadError -= onNoStations;
		}
		Assert.Equal(0, downloads);
		Assert.Equal(new[] { "-1/-1", "-1/-1" }, reports.GetRange(0, 2));
	}
}
