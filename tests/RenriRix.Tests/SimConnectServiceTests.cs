using System.Collections.Generic;
using SimulatorStandIn;
using SPAD.neXt.SimConnect.Interfaces;
using Xunit;

/// <summary>
/// The SPAD add-on link (SimConnectService over the SDK stand-in, which runs on the simulator link
/// library), pointed at the stand-in simulator through the active entry's remote settings.
/// </summary>
[Collection("AppContext")]
public class SimConnectServiceTests
{
	// Connecting to host:port from the active entry: the link library's licence check refuses the
	// session, so the open fails, ConnectionFailed(false) is raised, the session-ended event
	// follows, and the service stays closed: its calls do nothing and report false. The licence
	// registration is refused too.
	[Fact]
	public void ConnectIsRefusedByTheLicenceAndLeavesTheServiceClosed()
	{
		using (var sim = new SimulatorServer())
		{
			sim.Start();
			var entry = new ExtendedEntry(true) { IsEnabled = true, Description = "127.0.0.1", Priority = sim.Port };
			AppContext.Instance.Simulation = new SimulationHub { Settings = entry };

			SimConnectService service = SimConnectService.Instance;
			var failures = new List<bool>();
			int sessionsEnded = 0;
			bool opened = false;
			SimConnectService.ConnectionFailedHandler onFailed = unsupported => failures.Add(unsupported);
			SimConnectService.SessionHandler onSession = () => sessionsEnded++;
			SimConnectService.OpenedHandler onOpened = () => opened = true;
			service.ConnectionFailed += onFailed;
			service.SessionChanged += onSession;
			service.Opened += onOpened;
			try
			{
				service.Connect();

				Assert.Equal(new[] { false }, failures);
				Assert.Equal(1, sessionsEnded);
				Assert.False(opened);
				Assert.False(service.IsConnected);
				Assert.False(service.TransmitEvent("PARKING_BRAKES", 0));
				Assert.False(service.RequestPeriodicData("AI/AVIONICS/NAV1", SIMCONNECT_PERIOD.SECOND));
				Assert.Equal(0u, service.SubscribeToSystemEvent2("SimStart"));
				Assert.False(SimConnectService.IsLicenseValid());
			}
			finally
			{
				service.ConnectionFailed -= onFailed;
				service.SessionChanged -= onSession;
				service.Opened -= onOpened;
			}
		}
	}

	// A context missing from the variable table is an error (the lookup throws), and a level
	// missing from the level table reads as no title.
	[Fact]
	public void UnknownContextThrowsAndUnknownLevelHasNoTitle()
	{
		SimConnectService service = SimConnectService.Instance;
		Assert.Throws<KeyNotFoundException>(() => service.ResolveVariable("USER/AIRCRAFT/1/NO_SUCH_VARIABLE"));
		Assert.Null(service.GetTitle("NO_SUCH_LEVEL"));
	}
}
