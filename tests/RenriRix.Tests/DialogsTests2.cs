using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The small dialogs brought into the build, each through its own handlers. Nothing in the built
/// program opens HelpForm, ImportIdsDialog, LogViewForm or WelcomeForm; ReminderEditorForm's only
/// opener (EntrySyncControl.2.cs) is out.
/// Skipped:
/// - The weather view's parsed fields: ParseResult's token patterns are hidden values.
/// - HelpForm's changelog page: its three HTML templates are resources the tree does not carry
///   (blank placeholders), so the page is always empty whatever CHANGELOG.txt holds; only its
///   close key is checked.
/// - WelcomeForm and ReminderEditorForm: their designer code makes fonts in a hidden graphics unit
///   (1, Display, under the stand-in), which GDI+ refuses, so neither can be made.
/// </summary>
[Collection("AppContext")]
public class DialogsTests2
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;

	public DialogsTests2()
	{
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
	}

	private static object Get(object owner, string field) => owner.GetType().GetField(field, Flags).GetValue(owner);

	private static void Call(object owner, string handler, EventArgs args = null)
	{
		owner.GetType().GetMethod(handler, Flags).Invoke(owner, new object[] { null, args ?? EventArgs.Empty });
	}

	// The changelog view closes on F5 (as cancelled) and on no other key; a missing changelog
	// file leaves it open and empty.
	[Fact]
	public void ChangelogViewClosesOnF5()
	{
		using (var host = new Form())
		using (var view = new HelpForm())
		{
			view.ShowIn(host);
			Call(view, "HelpForm_Load");
			Assert.False(view.IsClosed);

			var other = new KeyEventArgs(Keys.Escape);
			Call(view, "HelpForm_KeyDown", other);
			Assert.False(other.Handled);
			Assert.False(view.IsClosed);

			var f5 = new KeyEventArgs(Keys.F5);
			Call(view, "HelpForm_KeyDown", f5);
			Assert.True(f5.Handled);
			Assert.True(view.IsClosed);
			Assert.Equal(DialogResult.Cancel, view.DialogResult);
			Assert.DoesNotContain(view, host.Controls.Cast<Control>());
		}
	}

	// The unbound-variables dialog lists the link's report ("iiii    text" a line) less the ids
	// already ignored, and OK with its box ticked adds the listed ids to the stored ignore list;
	// lines without a numeric id or without text are skipped, an unticked box stores nothing, and
	// with nothing new to show (or no report at all) it closes itself with OK as it loads.
	[Fact]
	public void UnboundVariablesAreAddedToTheIgnoreList()
	{
		context.Simulation.Connection.MissingVariablesText = "0012    FUEL PUMP\r\nxx\r\n0078\r\n0034    GEAR LEVER\r\n0056    FLAPS";

		// Unticked: OK closes and stores nothing (the list stays unmade).
		using (var host = new Form())
		using (var dialog = new ImportIdsDialog())
		{
			dialog.ShowIn(host);
			Call(dialog, "MessageForm_Load");
			Assert.False(dialog.IsClosed);
			Call(dialog, "OKButton_Click");
			Assert.True(dialog.IsClosed);
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
			Assert.Null(context.Storage.IgnoredVariableIds);
		}

		// Ticked, with 34 already ignored: 12 and 56 are added once each.
		context.Storage.IgnoredVariableIds = new List<int> { 34 };
		using (var host = new Form())
		using (var dialog = new ImportIdsDialog())
		{
			dialog.ShowIn(host);
			Call(dialog, "MessageForm_Load");
			((CheckBox)Get(dialog, "AutoCheckBox")).Checked = true;
			Call(dialog, "OKButton_Click");
			Assert.Equal(new[] { 34, 12, 56 }, context.Storage.IgnoredVariableIds);
		}

		// Everything reported is ignored now, and then the link reports nothing: both close at load.
		foreach (string report in new[] { context.Simulation.Connection.MissingVariablesText, null })
		{
			context.Simulation.Connection.MissingVariablesText = report;
			using (var host = new Form())
			using (var dialog = new ImportIdsDialog())
			{
				dialog.ShowIn(host);
				Call(dialog, "MessageForm_Load");
				Assert.True(dialog.IsClosed);
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
			}
		}
		Assert.Equal(3, context.Storage.IgnoredVariableIds.Count);
	}

	// The weather report view asks for one station's report from the current season's source (a
	// list from the settings' list address, the reports on port 80 of the listed host), shows the
	// parsed report, and on a failed request clears the panel for its message; each request adds
	// the source's name to the title. Its requests are Prefetch ones, which the updater ignores.
	[Fact]
	public void WeatherViewShowsTheReportOfTheStationAsked()
	{
		context.Storage.ExportSettings = new ProfileSettings();
		context.Storage.ScaleSettings = new EnvironmentSettings(true) { CurrentSeason = EnvironmentSettings.SeasonKind.Summer };
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int listPort = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		context.Storage.ExportSettings.ServerPath = "http://127.0.0.1:" + listPort + "/servers.txt";

		MetarDownloader downloader = MetarDownloader.Instance;
		var done = new AutoResetEvent(false);
		var kinds = new List<MetarDownloader.RequestType>();
		MetarDownloader.MetarReceivedHandler onMetar = (r, m) => { kinds.Add(r); done.Set(); };
		MetarDownloader.RequestFailedHandler onFail = r => { kinds.Add(r); done.Set(); };
		using (var list = new Peer(listPort, q => Tuple.Create(200, "http://127.0.0.1\n")))
		using (var reports = new Peer(80, q => q.EndsWith("EDDF") ? Tuple.Create(200, "EDDF 121220Z 24008KT CAVOK 12/05 Q1015") : Tuple.Create(404, "")))
		using (var view = new LogViewForm())
		{
			Call(view, "OnFormLoad");
			downloader.MetarReceived += onMetar;
			downloader.RequestFailed += onFail;
			try
			{
				var panel = (OptionsPanel)Get(view, "logView");
				view.Publish("EDDF");
				Assert.True(Pump(done), "no report");
				// The report reaches the panel as a parsed report (the parse itself rests on hidden
				// token patterns, so its fields are not checked).
				Assert.NotNull(panel.Content);
				Assert.Equal("Summer", view.Text);

				panel.SetDisplayText("old");
				view.Publish("LFPG");
				Assert.True(Pump(done), "failure not reported");
				Assert.Equal(string.Empty, ((Control)Get(panel, "captionLabel")).Text);
				Assert.Equal("SummerSummer", view.Text);
				Assert.Equal("Prefetch,Prefetch", string.Join(",", kinds));
			}
			finally
			{
				downloader.MetarReceived -= onMetar;
				downloader.RequestFailed -= onFail;
				downloader.MetarReceived -= (MetarDownloader.MetarReceivedHandler)Delegate.CreateDelegate(typeof(MetarDownloader.MetarReceivedHandler), view, "OnMessageReceived");
				downloader.RequestFailed -= (MetarDownloader.RequestFailedHandler)Delegate.CreateDelegate(typeof(MetarDownloader.RequestFailedHandler), view, "OnStatusChanged");
				// A save empties the downloader's source lists, so no later request reuses this list.
				context.Simulation.RaiseSaved();
			}
		}
	}

	// A closed weather view lets go of the shared downloader: its handlers leave with it.
	[Fact]
	public void ClosedWeatherViewNoLongerListensToTheDownloader()
	{
		// The downloader listens to the hub it is made under: one made here is let go again, so a
		// later test makes its own.
		FieldInfo single = typeof(MetarDownloader).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
		object before = single.GetValue(null);
		try
		{
			MetarDownloader downloader = MetarDownloader.Instance;
			var view = new LogViewForm();
			Call(view, "OnFormLoad");
			view.Dispose();
			foreach (string name in new[] { "MetarReceived", "RequestFailed" })
			{
				var handlers = (Delegate)typeof(MetarDownloader).GetField(name, Flags).GetValue(downloader);
				Assert.DoesNotContain(view, (handlers?.GetInvocationList() ?? new Delegate[0]).Select(d => d.Target));
			}
		}
		finally
		{
			single.SetValue(null, before);
		}
	}

	// The downloads complete on the window thread, as in the program: its messages are pumped while waiting.
	private static bool Pump(WaitHandle done)
	{
		for (int i = 0; i < 1000; i++)
		{
			Application.DoEvents();
			if (done.WaitOne(10))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>A loopback HTTP peer answering each request by its path and query.</summary>
	private sealed class Peer : IDisposable
	{
		private readonly HttpListener http = new HttpListener();
		private readonly Func<string, Tuple<int, string>> answer;

		public Peer(int port, Func<string, Tuple<int, string>> answer)
		{
			this.answer = answer;
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			http.BeginGetContext(OnRequest, null);
		}

		private void OnRequest(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try { ctx = http.EndGetContext(ar); http.BeginGetContext(OnRequest, null); }
			catch (Exception) { return; }
			Tuple<int, string> reply = answer(ctx.Request.Url.PathAndQuery);
			ctx.Response.StatusCode = reply.Item1;
			byte[] body = Encoding.UTF8.GetBytes(reply.Item2);
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
		}

		public void Dispose() => http.Close();
	}
}
