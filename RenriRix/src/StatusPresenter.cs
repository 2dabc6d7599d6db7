/*
 * Drives a form's two status labels from the shared simulation context and the service client
 * instance. It subscribes to the simulation's data and client-change events for the owner's
 * lifetime, and through InitMonitor to the client's own events. Each client handler first re-posts
 * itself to the UI thread with BeginInvoke, and then recomputes the status text and colour;
 * several also clear the cached value and reset the info text. The toggle button either flips
 * monitoring of a single item directly or opens a picker dialog, whose result starts monitoring,
 * stops it or views an item. The remaining public handlers manage hover colours and window state
 * for the form's chrome.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;

// ReSharper disable once CheckNamespace

internal class StatusPresenter
{
	private readonly Logger _logger;

	private readonly AppContext _context;
	private readonly DialogService _windowManager;

	private ServiceClient _monitor;
	private readonly Form _owner;
	private readonly ThemedLabel _status;
	private readonly ThemedLabel _info;

	/// <summary>
	/// Last value shown in the info label; ShowCurrentValue skips values equal to it, and handlers
	/// that reset the label set it to null so the next value is shown again.
	/// </summary>
	private string _lastValue;

	public StatusPresenter(Form owner, ThemedLabel status, ThemedLabel info)
	{
		_logger = LogManager.GetLogger(Module1.rx<string>(3114745657u));
		_context = AppContext.Instance;
		_windowManager = DialogService.Instance;
		_owner = owner;
		_status = status;
		_info = info;

		// Both handlers stay attached until the owner closes; the FormClosed handler detaches them.
		_context.Simulation.DataUpdated += ShowCurrentValue;
		_context.Simulation.ClientChanged += Refresh;
		_owner.FormClosed += (sender, e) =>
		{
			_context.Simulation.DataUpdated -= ShowCurrentValue;
			_context.Simulation.ClientChanged -= Refresh;
			ReleaseMonitor();
		};

		InitMonitor();
		RefreshStatus(Module1.sa<int>(3613609955u) != 0);
	}

	private void Refresh()
	{
		// The client instance is fetched again on every client change, and InitMonitor moves the
		// handlers from the old instance to the new one.
		InitMonitor();
		RefreshStatus(false);
	}

	/// <summary>
	/// When the client is not active the text is light blue "No Connection". When it is active, a
	/// set flag gives orange; otherwise it is light green when connected and red when not. For
	/// example, active, not connected and flag false gives red "Connection failed".
	/// </summary>
	private void RefreshStatus(bool flightPlanAcuired)
	{
		if (_monitor != null && _monitor.Active)
		{
			if (flightPlanAcuired)
			{
				_status.Text = @"Connected on " + _context.Simulation.Settings.Name + Module1.ru<string>(64946782u);
				_status.CustomForeColor = Color.Orange;
			}
			else
			{
				if (_monitor != null && _monitor.IsConnected)
				{
					_status.Text = @"Online with " + _context.Simulation.Settings.Name;
					_status.CustomForeColor = Color.LightGreen;
				}
				else
				{
					_status.Text = @"Connection failed";
					_status.CustomForeColor = Color.Red;
				}
			}
		}
		else
		{
			_status.Text = @"No Connection";
			_status.CustomForeColor = Color.LightBlue;
		}
	}

	public void OnToggleClicked(object sender, EventArgs e)
	{
		// The click does nothing unless the export setting CMC is set.
		if (!_context.Storage.ExportSettings.CMC)
		{
			return;
		}

		// With exactly one item there is nothing to choose, so the click toggles monitoring in
		// place and stops the client when turning it off. With zero or several items the picker
		// dialog opens, and AcquireFlightPlan receives its result.
		if (_context.Storage.Items.Count == 1)
		{
			_monitor.Active = !_monitor.Active;
			if (!_monitor.Active)
			{
				_monitor.Stop();
			}
		}
		else
		{
			var scanJob = new ItemPickerForm();

			_windowManager.Show(_owner, scanJob, AcquireFlightPlan);
			scanJob.ShowItems();
		}
	}

	private void AcquireFlightPlan(DialogBase args)
	{
		// A dialog result equal to a stored value ends here with no change.
		if ((int)args.DialogResult == Module1.sa<int>(2733085166u))
		{
			return;
		}

		var scanJob = (ItemPickerForm)args;

		// Picking the current simulation settings starts monitoring, and picking nothing stops it;
		// each of these returns early if monitoring is already in that state. Picking any other
		// item only opens a viewer for it.
		if (scanJob.SelectedItem == _context.Simulation.Settings)
		{
			if (_monitor.Active)
			{
				return;
			}

			_logger.Debug(Module1.rx<string>(2010269365u));
			_monitor.Active = true;
		}
		else
		{
			if (scanJob.SelectedItem == null)
			{
				if (!_monitor.Active)
				{
					return;
				}

				_logger.Debug(Module1.ru<string>(471903491u));
				_monitor.Active = false;
				_monitor.Stop();
			}
			else
			{
				var viewer = new ViewerDialog();
				viewer.ShowFor(_owner, scanJob.SelectedItem);
			}
		}
	}

	private void OnMonitorStateChanged()
	{
		// Client events can arrive off the UI thread, so the call is re-queued on the owner's
		// thread before any label is touched.
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(OnMonitorStateChanged));
			return;
		}

		RefreshStatus(false);
	}

	private void OnConnected()
	{
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(OnConnected));
			return;
		}

		_lastValue = null;
		_info.Text = Module1.sa<string>(3795628539u);
		RefreshStatus(false);
	}

	private void OnDisconnected()
	{
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(OnDisconnected));
			return;
		}

		_lastValue = null;
		_info.Text = Module1.sa<string>(3795628539u);
		// Unlike the other handlers, a stopped link recomputes the status with the flag set, which
		// shows the orange text while the client is still active. DoEvents then pumps pending
		// messages so the new text paints at once.
		RefreshStatus(true);

		Application.DoEvents();
	}

	private void FlightPlanDeleted()
	{
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(FlightPlanDeleted));
			return;
		}

		RefreshStatus(false);
	}

	private void OnManagingChanged(bool managingDispatcherStatus)
	{
		if (_owner.InvokeRequired)
		{
			// The client's VersionHandler delegate type is used so the bool argument passes
			// through BeginInvoke.
			_owner.BeginInvoke(new ServiceClient.VersionHandler(OnManagingChanged), managingDispatcherStatus);
			return;
		}

		_lastValue = null;
		_info.Text = Module1.rx<string>(2973039739u);
		RefreshStatus(false);
	}

	private void ShowCurrentValue()
	{
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(ShowCurrentValue));
			return;
		}

		try
		{
			var roundedNextWaypoint = _monitor.GetString("ROUNDED_NEXT_WP");

			// Empty values and repeats of the last shown value leave the label untouched.
			if (string.IsNullOrEmpty(roundedNextWaypoint) || _lastValue == roundedNextWaypoint)
			{
				return;
			}

			_lastValue = roundedNextWaypoint;

			// Long values are cut to a stored maximum length before display.
			_info.Text = StringExtensions.Truncate(
				roundedNextWaypoint,
				Module1.ru<int>(553892523u),
				true);
		}
		catch (Exception ex)
		{
			// Errors from reading the value are logged, and the label keeps its previous text.
			_logger.Error(ex, @"Failed to communicate with flight plan wrapper.");
		}
	}

	private void ReleaseMonitor()
	{
		// This does nothing before the first InitMonitor, while _monitor is still null.
		if (_monitor != null)
		{
			_monitor.SyncStateChanged -= OnMonitorStateChanged;
			_monitor.Refreshed -= OnConnected;
			_monitor.LinkStopped -= OnDisconnected;
			_monitor.ValuesFlushed -= FlightPlanDeleted;
			_monitor.VersionChecked -= OnManagingChanged;
			_monitor.SimulatorFailed -= OnPollTimerStopped;
		}
	}

	private void InitMonitor()
	{
		// Detaching first keeps the handlers from being attached twice when GetInstance returns
		// the same instance again.
		ReleaseMonitor();
		_monitor = ServiceClient.GetInstance();
		_monitor.SyncStateChanged += OnMonitorStateChanged;
		_monitor.Refreshed += OnConnected;
		_monitor.LinkStopped += OnDisconnected;
		_monitor.ValuesFlushed += FlightPlanDeleted;
		_monitor.VersionChecked += OnManagingChanged;
		_monitor.SimulatorFailed += OnPollTimerStopped;
	}

	private void OnPollTimerStopped()
	{
		if (_owner.InvokeRequired)
		{
			_owner.BeginInvoke(new Action(OnPollTimerStopped));
			return;
		}
		_lastValue = null;
		_info.Text = Module1.rt<string>(2346612625u);
		RefreshStatus(false);
	}

	public void OnGrayEnter(object sender, EventArgs e)
	{
		PictureBox pb = (PictureBox)sender;
		pb.BackColor = Color.Gray;
	}

	public void OnGrayLeave(object sender, EventArgs e)
	{
		PictureBox pb = (PictureBox)sender;
		pb.BackColor = Color.Transparent;
	}

	public void MinimizeWindow(object sender, EventArgs e)
	{
		_owner.WindowState = FormWindowState.Minimized;
	}

	public void ToggleMaximize(object sender, EventArgs e)
	{
		// Only Normal goes to Maximized; both Maximized and Minimized return to Normal.
		_owner.WindowState = _owner.WindowState == FormWindowState.Normal
			? FormWindowState.Maximized
			: FormWindowState.Normal;
	}
}
