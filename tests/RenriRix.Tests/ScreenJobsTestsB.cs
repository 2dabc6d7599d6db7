using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Built dialogs and controls that had no test, each through its own handlers as the screens that
/// open it use it (the dialog attached over a form through ControlDialogRegistry, the result read
/// back in the closed handler). AppContext gets the simulation hub the start makes.
/// Skipped, because they stop on a stand-in hidden value: CalendarDialog, NumericEntryDialog,
/// ThemeChoiceDialog, InfoDialog, AboutDialog, WidgetForm and TimeDisplayControl build designer fonts
/// in a hidden GraphicsUnit (the stand-in 1 is Display, which GDI+ refuses), so they cannot be made.
/// ToolWindow: Load picks its panel by the placement's kind (a ColorEntry the program takes from
/// hidden values) minus 1002, so under the stand-in it throws and logs before placing anything.
/// DropDownBox: whether the popup opens is decided by hidden values (CanOpen), and closing removes
/// the content at a hidden index (the stand-in 1 is past the only control).
/// </summary>
[Collection("AppContext")]
public class ScreenJobsTestsB
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

	public ScreenJobsTestsB()
	{
		AppContext.Instance.Simulation = new SimulationHub();
	}

	private static T Get<T>(object owner, string field)
	{
		return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
	}

	private static void Call(object owner, string handler, params object[] args)
	{
		owner.GetType().GetMethod(handler, Flags).Invoke(owner, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
	}

	private static void Key(object owner, string handler, Keys key)
	{
		Call(owner, handler, null, new KeyEventArgs(key));
	}

	private static T Attach<T>(Form owner, T dialog, Action<T> closed) where T : DialogBase
	{
		ControlDialogRegistry.Instance.AttachDialog(owner, dialog, d => closed((T)d));
		return dialog;
	}

	[Fact]
	public void TimePickerStepsWithinOneDayAndHandsBackThePickedTime()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		// A 12-hour culture: the picker shows 12-hour digits with AM/PM.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
		try
		{
			using (var owner = new Form())
			{
				owner.Show();
				TimePickerDialog result = null;
				var picker = Attach(owner, new TimePickerDialog { CurrentTime = new DateTime(2020, 5, 4, 10, 7, 0) }, d => result = d);
				Call(picker, "minuteUpButton_Click");
				Assert.Equal(new TimeSpan(10, 10, 0), picker.CurrentTime.TimeOfDay);
				picker.CurrentTime = new DateTime(2020, 5, 4, 10, 7, 0);
				Call(picker, "minuteDownButton_Click");
				Assert.Equal(new TimeSpan(10, 5, 0), picker.CurrentTime.TimeOfDay);

				// The last minute of the day is the top: no step into the next day.
				picker.CurrentTime = new DateTime(2020, 5, 4, 23, 56, 0);
				Call(picker, "minuteUpButton_Click");
				Assert.Equal(new TimeSpan(23, 59, 0), picker.CurrentTime.TimeOfDay);
				Assert.False(Get<Button>(picker, "minuteUpButton").Enabled);
				Assert.False(Get<Button>(picker, "hourUpButton").Enabled);
				picker.CurrentTime = new DateTime(2020, 5, 4, 0, 0, 0);
				Assert.False(Get<Button>(picker, "minuteDownButton").Enabled);
				Assert.False(Get<Button>(picker, "hourDownButton").Enabled);
				Assert.True(Get<Button>(picker, "hourUpButton").Enabled);

				// 15:40 shows 3 with PM, and comes back as 15:40 (an hour up: 16:40). The AM/PM
				// switch itself is not checked here: under Mono the two round buttons uncheck each
				// other only while the dialog is on screen, which other tests' windows can change.
				picker.CurrentTime = new DateTime(2020, 5, 4, 15, 40, 0);
				Assert.Equal("3", Get<Label>(picker, "hourLabel").Text);
				Assert.True(Get<RadioButton>(picker, "pmRadioButton").Checked);
				Call(picker, "hourUpButton_Click");

				Call(picker, "okButton_Click");
				Assert.Same(picker, result);
				Assert.Equal(DialogResult.OK, result.DialogResult);
				Assert.Equal(new TimeSpan(16, 40, 0), result.CurrentTime.TimeOfDay);

				// Midnight goes through the display as 12 AM and comes back as 0.
				picker = Attach(owner, new TimePickerDialog { CurrentTime = new DateTime(2020, 5, 4, 0, 25, 0) }, d => result = d);
				Call(picker, "okButton_Click");
				Assert.Equal(new TimeSpan(0, 25, 0), result.CurrentTime.TimeOfDay);

				picker = Attach(owner, new TimePickerDialog { CurrentTime = new DateTime(2020, 5, 4, 8, 0, 0) }, d => result = d);
				Key(picker, "TimePickerDialog_KeyDown", Keys.Escape);
				Assert.Equal(DialogResult.Cancel, result.DialogResult);
			}
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}
	}

	[Fact]
	public void RightAngleTurnsTurnTheImageByThatAngle()
	{
		// The time picker's down arrow is its up arrow turned 180 degrees; the stand-in arrow is
		// blank, so a 20x10 image with its top-left corner marked is turned instead (clockwise, as
		// the matrix path turns).
		using (var source = new Bitmap(20, 10))
		{
			using (Graphics graphics = Graphics.FromImage(source))
			{
				graphics.Clear(Color.White);
				graphics.FillRectangle(Brushes.Red, 0, 0, 4, 4);
			}
			Func<Bitmap, int, int, bool> red = (image, x, y) => image.GetPixel(x, y).R > 200 && image.GetPixel(x, y).G < 60;
			using (Bitmap turned = ImageTools.Rotate(source, 90f))
			{
				Assert.Equal(new Size(10, 20), turned.Size);
				Assert.True(red(turned, 8, 1));
			}
			using (Bitmap turned = ImageTools.Rotate(source, 180f))
			{
				Assert.Equal(new Size(20, 10), turned.Size);
				Assert.True(red(turned, 18, 8));
				Assert.False(red(turned, 1, 1));
			}
			using (Bitmap turned = ImageTools.Rotate(source, 270f))
			{
				Assert.Equal(new Size(10, 20), turned.Size);
				Assert.True(red(turned, 1, 18));
			}
		}
	}

	[Fact]
	public void InvertColorsGivesEachChannelItsComplement()
	{
		using (var source = new Bitmap(2, 2))
		{
			using (Graphics graphics = Graphics.FromImage(source))
			{
				graphics.Clear(Color.FromArgb(255, 10, 100, 200));
			}
			using (Bitmap inverted = ImageTools.InvertColors(source))
			{
				Color pixel = inverted.GetPixel(1, 1);
				Assert.InRange(pixel.R, 243, 247);
				Assert.InRange(pixel.G, 153, 157);
				Assert.InRange(pixel.B, 53, 57);
				Assert.Equal(255, pixel.A);
			}
		}
	}

	private static bool Rejected(FilteredTextBox box, char key)
	{
		var e = new KeyPressEventArgs(key);
		typeof(FilteredTextBox).GetMethod("OnTextBoxKeyPress", Flags).Invoke(box, new object[] { box, e });
		return e.Handled;
	}

	[Fact]
	public void InputDialogHandsBackTheTypedTextOnlyWhenConfirmed()
	{
		using (var owner = new Form())
		{
			owner.Show();
			InputDialog result = null;
			var dialog = Attach(owner, new InputDialog
			{
				Message = "Preset name",
				InitialText = "12",
				InputKind = FilteredTextBox.InputFilter.Digits,
				Result = InputDialog.ButtonMode.OkCancel
			}, d => result = d);
			var box = Get<FilteredTextBox>(dialog, "knobInput");
			Assert.Equal("12", dialog.EnteredText);
			Assert.True(Rejected(box, 'a'));
			Assert.False(Rejected(box, '5'));
			box.Text = "125";
			Call(dialog, "OnConfirmClick");
			Assert.Same(dialog, result);
			Assert.Equal(DialogResult.OK, result.DialogResult);
			Assert.Equal("125", result.EnteredText);

			dialog = Attach(owner, new InputDialog { Result = InputDialog.ButtonMode.OkCancel }, d => result = d);
			Call(dialog, "OnCancelClick");
			Assert.Equal(DialogResult.Cancel, result.DialogResult);
			dialog = Attach(owner, new InputDialog { Result = InputDialog.ButtonMode.OkCancel }, d => result = d);
			Key(dialog, "OnFormKeyDown", Keys.Escape);
			Assert.Equal(DialogResult.Cancel, result.DialogResult);
			dialog = Attach(owner, new InputDialog { Result = InputDialog.ButtonMode.OkCancel }, d => result = d);
			Key(dialog, "OnFormKeyDown", Keys.Enter);
			Assert.Equal(DialogResult.OK, result.DialogResult);

			// A notice with one button: no cancel to press.
			dialog = Attach(owner, new InputDialog { Result = InputDialog.ButtonMode.OkOnly }, d => result = d);
			Assert.False(Get<Button>(dialog, "cancelButton").Visible);
			Call(dialog, "OnConfirmClick");
		}
	}

	private static Bitmap Paint(ProgressBarControl bar)
	{
		var image = new Bitmap(bar.Width, bar.Height);
		using (Graphics g = Graphics.FromImage(image))
		{
			Call(bar, "ProgressBarControl_Paint", bar, new PaintEventArgs(g, bar.ClientRectangle));
		}
		return image;
	}

	private static bool Same(Bitmap a, Bitmap b)
	{
		for (int x = 0; x < a.Width; x++)
		{
			for (int y = 0; y < a.Height; y++)
			{
				if (a.GetPixel(x, y) != b.GetPixel(x, y))
				{
					return false;
				}
			}
		}
		return true;
	}

	[Fact]
	public void ProgressBarKeepsItsValueInRangeAndWritesTheChosenText()
	{
		using (var bar = new ProgressBarControl { Size = new Size(200, 24), Minimum = 10, Maximum = 50 })
		{
			bar.Value = 5;
			Assert.Equal(10, bar.Value);
			bar.Value = 80;
			Assert.Equal(50, bar.Value);
			bar.Maximum = 40;
			Assert.Equal(40, bar.Value);
			bar.Minimum = -3;
			Assert.Equal(0, bar.Minimum);
			bar.Maximum = 100;
			bar.Value = 50;

			// Disabled, the bar paints only its frame and its text (the fill colours are the theme's).
			bar.Enabled = false;
			bar.DisplayMode = ProgressBarControl.TextMode.None;
			Bitmap none = Paint(bar);
			bar.DisplayMode = ProgressBarControl.TextMode.Percentage;
			Bitmap percent = Paint(bar);
			bar.DisplayMode = ProgressBarControl.TextMode.Custom;
			bar.CustomText = "Downloading";
			Bitmap custom = Paint(bar);
			bar.CustomText = "";
			Assert.True(Same(none, Paint(bar)));
			Assert.False(Same(none, percent));
			Assert.False(Same(none, custom));
			Assert.False(Same(percent, custom));
		}
	}

	[Fact]
	public void ProfileRemovalIsOfferedOnlyAfterASuccessfulMapUpdate()
	{
		AppContext context = AppContext.Instance;
		context.Storage = new UserStorage();
		// The group Upgrade makes for a new store; no map data session yet, so an update fails.
		context.Storage.UpdateSettings = new UpdateSettings();
		context.Session = null;
		int busyChanges = 0;
		context.Simulation.BusyChanged += (busy, force) => busyChanges++;
		using (var dialog = new ConfirmDialog())
		{
			dialog.Show();
			Assert.Equal(0, busyChanges);
			var remove = Get<Button>(dialog, "okButton");
			var cancel = Get<Button>(dialog, "cancelButton");
			Assert.False(remove.Enabled);
			Assert.True(cancel.Enabled);
			context.Simulation.SetBusy(true);
			Assert.False(cancel.Enabled);
			context.Simulation.SetBusy(false);
			Assert.True(cancel.Enabled);
			Assert.False(remove.Enabled);

			// A failed update changes nothing; a successful one offers Remove and takes Cancel away.
			Get<PageCacheForm>(dialog, "pageCache").RunUpdate();
			Assert.False(remove.Enabled);
			Assert.True(cancel.Enabled);
			Call(dialog, "OnPageCacheCompleted", true);
			Assert.True(remove.Enabled);
			Assert.False(cancel.Enabled);
			Assert.True(dialog.Visible);
		}
		using (var dialog = new ConfirmDialog())
		{
			dialog.Show();
			Call(dialog, "CancelButton_Click");
			Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
			Assert.False(dialog.Visible);
		}
		// With automatic downloads the dialog runs the update when shown and confirms itself.
		context.Storage.UpdateSettings.AutoDownload = true;
		using (var dialog = new ConfirmDialog())
		{
			busyChanges = 0;
			dialog.Show();
			Assert.Equal(2, busyChanges);
			Assert.False(Get<Button>(dialog, "okButton").Enabled);
			Assert.True(dialog.Visible);
			Call(dialog, "OnPageCacheCompleted", true);
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
			Assert.False(dialog.Visible);
		}
	}

	[Fact]
	public void RemoveAndCancelSitSideBySide()
	{
		using (var dialog = new ConfirmDialog())
		{
			// Once Remove is offered, the Cancel button beside it must leave it free to press.
			Assert.False(Get<Button>(dialog, "okButton").Bounds.IntersectsWith(Get<Button>(dialog, "cancelButton").Bounds));
		}
	}

	[Fact]
	public void ListShowsItsScrollBarOnlyWhenItemsOverflowAndReportsSelection()
	{
		using (var form = new Form { Size = new Size(400, 400) })
		{
			var list = new ScrollableListBox { Size = new Size(279, 150) };
			form.Controls.Add(list);
			form.Show();
			var inner = Get<ListBox>(list, "listBox");
			var bar = Get<VerticalScrollBar>(list, "scrollBar");
			list.AddItems(new object[] { "a", "b", "c" });
			Assert.False(bar.Visible);
			Assert.Equal(list.Width, inner.Width);

			list.AddItems(Enumerable.Range(0, 20).Select(i => (object)("item " + i)).ToArray());
			double fitting = (double)(list.Height - ScrollableListBox.ScrollBarWidth) / inner.ItemHeight;
			Assert.True(bar.Visible);
			Assert.Equal(list.Width - bar.Width, inner.Width);
			Assert.Equal((int)Math.Round(23 - fitting), bar.Maximum);
			Assert.Equal((int)Math.Round(fitting - 0.5), bar.LargeChange);

			Call(list, "OnScrollBarScroll", bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, 5));
			Assert.Equal(5, inner.TopIndex);

			object sender = null;
			list.SelectedIndexChanged += (s, e) => sender = s;
			list.SelectedIndex = 2;
			Assert.Same(list, sender);
			Assert.Equal("c", list.SelectedItem);

			list.ClearItems();
			Assert.False(bar.Visible);
			Assert.Equal(0, list.ItemCount);
		}
	}

	[Fact]
	public void GridHostWidensWithItsColumnsAndScrollsItsRows()
	{
		using (var form = new Form { Size = new Size(800, 600) })
		{
			var host = new GridScrollHost();
			form.Controls.Add(host);
			form.Show();
			host.HostSize = new Size(0, 200);
			var bar = Get<VerticalScrollBar>(host, "verticalScrollBar");
			var grid = Get<DataGridView>(host, "grid");
			host.GridColumns.Add("name", "Name");
			int width = grid.Width;
			host.GridColumns.Add(new DataGridViewTextBoxColumn { Width = 80 });
			Assert.Equal(width + 80, grid.Width);
			host.GridColumns[1].Width = 120;
			Assert.Equal(width + 120, grid.Width);
			Assert.True(bar.Left >= grid.Right);

			host.GridRows.Add("one");
			Assert.False(bar.Visible);
			for (int i = 0; i < 40; i++)
			{
				host.GridRows.Add("row " + i);
			}
			Assert.True(bar.Visible);
			Assert.InRange(bar.Maximum, 1, grid.Rows.Count - 1);
			Call(host, "ScrollBarScrolled", bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, 6));
			Assert.Equal(6, host.FirstVisibleRowIndex);

			host.GridRows.Clear();
			Assert.False(bar.Visible);
		}
	}

	[Fact]
	public void SplashRecordsTheLoadTimingsForTheNextStartWhenItCloses()
	{
		AppContext context = AppContext.Instance;
		context.Storage = new UserStorage();
		// The group Upgrade makes for a new store: no timings from an earlier start.
		context.Storage.ViewOptions = new ValueSeries();
		SplashForm.IsRecordingDisabled = false;
		SplashForm.EnsureStarted();
		SplashForm.ShowMessage("loading profile");
		Thread.Sleep(200);
		SplashForm.ShowMessage("loading maps");
		Thread.Sleep(300);
		var shutdown = new Thread(SplashForm.Shutdown);
		shutdown.Start();
		Assert.True(shutdown.Join(10000));
		Assert.True(SplashForm.IsLoading);

		var points = context.Storage.ViewOptions.Values;
		Assert.Equal(2, points.Count);
		Assert.InRange(points[0], 0, 0.2);
		Assert.InRange(points[1], points[0] + 0.05, 0.95);
		Assert.InRange(context.Storage.ViewOptions.Threshold, 0.001, 0.5);
	}
}
