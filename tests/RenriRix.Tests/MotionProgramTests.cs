using System;
using System.Reflection;
using System.Threading;
using MotionControlClient;
using MotionServer;
using Xunit;

/// <summary>
/// The program's motion service as the motion screen calls it: host and control port come from the
/// active entry's motion link (Settings.Link), the logging port is the one the service passes.
/// </summary>
[Collection("AppContext")]
public class MotionProgramTests
{
	[Fact]
	public void ServiceConnectsThroughTheSettingsAndReadsThePlatformState()
	{
		// The service passes a hidden value as the logging port; the stand-in listens there.
		var server = new PlatformServer(0, Module1.wr<int>(3270323145u));
		server.Start();
		var entry = new ExtendedEntry(true);
		entry.Link.Description = "127.0.0.1";
		entry.Link.Rank = server.ControlPort;
		AppContext.Instance.Simulation = new SimulationHub { Settings = entry };

		MotionControlService service = MotionControlService.Instance;
		var stateRead = new ManualResetEventSlim();
		Action onState = () => { if (service.State != null) stateRead.Set(); };
		service.StateUpdated += onState;
		try
		{
			service.Start();
			// With the stand-in's neutral hidden values (every int is 1) Start leaves stopRequested
			// set, so its worker ends at once: the service's own worker loop is run again with the
			// flag cleared, as the thread Stop aborts.
			var flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(MotionControlService).GetField("stopRequested", flags).SetValue(service, false);
			var worker = new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), service, typeof(MotionControlService).GetMethod("Run", flags)));
			typeof(MotionControlService).GetField("workerThread", flags).SetValue(service, worker);
			worker.Start();
			Assert.True(stateRead.Wait(10000));
			Assert.Equal(PlatformState.Stopped, service.State.PlatformState);
			Assert.Equal(PositionState.Park, service.State.PositionState);
			Assert.Equal(6, service.State.Drives.Length);
			Assert.Equal("Default", service.ActiveProfile);
		}
		finally
		{
			service.StateUpdated -= onState;
			service.Stop();
			// The client's logging thread runs until Disconnect, which the service never calls.
			var client = (MotionControlClient.MotionControlClient)typeof(MotionControlService)
				.GetField("client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
			client.Disconnect();
			server.Stop();
		}
	}
}
