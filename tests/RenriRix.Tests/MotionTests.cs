using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using MotionControlClient;
using MotionControlClient.Enums;
using MotionServer;
using Xunit;

// The motion client against the stand-in platform server, called as the program's motion service
// calls it: Connect(host, control port, logging port), then requests on the same client.
public class MotionTests : IDisposable
{
	readonly PlatformServer server = new PlatformServer(0, 0);
	readonly MotionControlClient.MotionControlClient client = new MotionControlClient.MotionControlClient();

	public MotionTests()
	{
		server.Start();
	}

	public void Dispose()
	{
		// The client's logging thread runs until Disconnect.
		client.Disconnect();
		server.Stop();
	}

	ConnectionResult Connect()
	{
		return client.Connect("127.0.0.1", server.ControlPort, server.LoggingPort);
	}

	[Fact]
	public void ConnectChecksVersionAndReadsCatalog()
	{
		Assert.Equal(ConnectionResult.SUCCESS, Connect());
		Assert.True(client.IsConnected);
		Assert.Equal(6, client.GetVersionInformation().ProtocolVersion);
		Assert.Equal(LogDataType.Double, client.LogCatalog[(uint)StaticLoggingId.LOGID_OMEGASCALE_OUTPUT_Z].LogDataType);
	}

	[Fact]
	public void StateCommandsMoveThePlatform()
	{
		Connect();
		PlatformStatusInformation state = client.GetState();
		Assert.Equal(PlatformState.Stopped, state.PlatformState);
		Assert.Equal(PositionState.Park, state.PositionState);
		Assert.Equal(6, state.Drives.Length);
		Assert.All(state.Drives, d => Assert.Equal(DriveState.Stopped, d.State));

		Assert.True(client.TransitionToState(StateCommand.Init));
		Assert.Equal(PlatformState.Initializing, client.GetState().PlatformState);
		Assert.Equal(DriveState.Operational, client.GetState().Drives[5].State);
		Assert.True(client.TransitionToState(StateCommand.SimMode));
		Assert.Equal(PositionState.PreSim, client.GetState().PositionState);
		Assert.Equal(PositionState.Sim, client.GetState().PositionState);
	}

	[Fact]
	public void ProfilesAreListedSelectedRenamedAndDeleted()
	{
		Connect();
		var sport = new SimSettings { PsiGain = 0.5, CoefficientsOptimalZ = new List<double> { 1, 2 }, selectedFilter = SelectedFilter.Optimal };
		Assert.True(client.WriteProfile("Sport", sport));
		Assert.True(client.SetActiveProfile("Sport"));
		ProfileList list = client.GetProfileList();
		Assert.Equal("Sport", list.ActiveProfile);
		Assert.Equal(new[] { "Default", "Sport" }, list.Profiles);

		Assert.True(client.RenameProfile("Sport", "Race"));
		Assert.True(client.DeleteProfile("Default"));
		Assert.False(client.DeleteProfile("Default"));
		Assert.False(client.SetActiveProfile("Sport"));
		list = client.GetProfileList();
		Assert.Equal("Race", list.ActiveProfile);
		Assert.Equal(new[] { "Race" }, list.Profiles);

		Assert.True(client.WriteGenericProfileData("Race", new Dictionary<ProfileSettingType, object> { { ProfileSettingType.ZGain, 0.25 } }));
		SimSettings race = client.ReadProfile("Race");
		Assert.Equal(0.5, race.PsiGain);
		Assert.Equal(0.25, race.ZGain);
		Assert.Equal(new List<double> { 1, 2 }, race.CoefficientsOptimalZ);
		Assert.Equal(SelectedFilter.Optimal, race.selectedFilter);
		Assert.Equal(sport.GravityFactor, race.GravityFactor);
		Assert.Null(client.ReadProfile("Sport"));
	}

	[Fact]
	public void SettingsAreWrittenAndReadBack()
	{
		Connect();
		Assert.True(client.WritePlatformConnectionSettings(new PlatformConnectionSettings(IPAddress.Loopback, 6000)));
		Assert.True(client.WriteDisplayServerSettings(new DisplaySettings { localAddress = "127.0.0.1", remoteAddress = "127.0.0.2", remotePort = 30000 }));
		Assert.True(client.WriteDataSettings(new DataSettings { IgnoreDoorSensor = true, AutoConfigureDisplayServer = false }));

		PlatformConnectionSettings platform = client.ReadPlatformConnectionSettings();
		Assert.Equal(IPAddress.Loopback, platform.IPAddress);
		Assert.Equal(6000, platform.Port);
		DisplaySettings display = client.ReadDisplayServerSettings();
		Assert.Equal("127.0.0.2", display.remoteAddress);
		Assert.Equal(30000, display.remotePort);
		DataSettings data = client.ReadDataSettings();
		Assert.True(data.IgnoreDoorSensor);
		Assert.False(data.AutoConfigureDisplayServer);
		Assert.False(data.IgnoreDoorLockSwitch);
	}

	[Fact]
	public void LogDataIsReceived()
	{
		var received = new ManualResetEventSlim();
		Dictionary<uint, byte[]> data = null;
		client.LogDataReceived += (s, e) => { data = e.LogDataDictionary; received.Set(); };
		Connect();
		Assert.True(received.Wait(5000));
		Assert.Equal(client.LogCatalog.Keys.OrderBy(k => k), data.Keys.OrderBy(k => k));
		Assert.All(data.Values, v => Assert.Equal(8, v.Length));
	}

	[Fact]
	public void ConnectRefusesAnotherProtocolVersion()
	{
		server.ProtocolVersion = 5;
		Assert.Equal(ConnectionResult.WRONG_PROTOCOL_VERSION, Connect());
		Assert.False(client.IsConnected);
	}

	[Fact]
	public void CallsFailOnceTheServerIsGone()
	{
		Connect();
		server.Stop();
		Assert.False(client.TransitionToState(StateCommand.Stop));
		Assert.Null(client.GetState());
		Assert.Null(client.GetProfileList());
		Assert.False(client.SetActiveProfile("Default"));
		Assert.Equal(ConnectionResult.TIMEOUT, new MotionControlClient.MotionControlClient().Connect("127.0.0.1", server.ControlPort, server.LoggingPort));
	}
}
