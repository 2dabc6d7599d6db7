using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

public class SerializerTests
{
	[Fact]
	public void SettingsAreSavedAndReadBack()
	{
		var settings = new SimulatorLegacySettings { SimConnectRemoteEnabled = true, SimConnectRemoteHost = "127.0.0.1", SimConnectRemotePort = 500 };
		byte[] data = SerializerFactory.Serialize(SerializerFactory.CreateModel(), settings);
		SimulatorLegacySettings read = SerializerFactory.Deserialize<SimulatorLegacySettings>(SerializerFactory.CreateModel(), data);
		Assert.True(read.SimConnectRemoteEnabled);
		Assert.Equal("127.0.0.1", read.SimConnectRemoteHost);
		Assert.Equal(500, read.SimConnectRemotePort);
	}

	// The settings loaders restore the backup when reading throws: a cut file must throw.
	[Fact]
	public void CutSettingsDoNotRead()
	{
		var settings = new SimulatorLegacySettings { SimConnectRemoteHost = "127.0.0.1" };
		byte[] data = SerializerFactory.Serialize(SerializerFactory.CreateModel(), settings);
		Array.Resize(ref data, data.Length - 3);
		Assert.ThrowsAny<Exception>(() => SerializerFactory.Deserialize<SimulatorLegacySettings>(SerializerFactory.CreateModel(), data));
	}

	[Fact]
	public void SettingsKeepTheirColours()
	{
		var settings = new FailureSettings(true);
		var model = SerializerFactory.CreateModel();
		FailureSettings read = SerializerFactory.Deserialize<FailureSettings>(model, SerializerFactory.Serialize(model, settings));
		Assert.Equal(3, read.ColorsByName.Count);
		Assert.Equal(Color.DarkRed.ToArgb(), read.ColorsByName["Drastic Test"].ToArgb());
	}

	[Fact]
	public void DerivedEntitiesKeepTheirTypeAndIdentifier()
	{
		var endpoint = new EndpointConfig { Host = "127.0.0.1", Protocol = (EndpointConfig.ProtocolKind)1, Revision = 3 };
		var entities = new List<SerializedEntity> { endpoint, new SimpleDescriptor { DisplayText = "text" } };
		var model = SerializerFactory.CreateModel();
		List<SerializedEntity> read = SerializerFactory.Deserialize<List<SerializedEntity>>(model, SerializerFactory.Serialize(model, entities));
		Assert.Equal(2, read.Count);
		EndpointConfig readEndpoint = Assert.IsType<EndpointConfig>(read[0]);
		Assert.Equal(endpoint.Identifier, readEndpoint.Identifier);
		Assert.Equal("127.0.0.1", readEndpoint.Host);
		Assert.Equal(endpoint.Protocol, readEndpoint.Protocol);
		Assert.Equal(3, readEndpoint.Revision);
		Assert.Equal("text", Assert.IsType<SimpleDescriptor>(read[1]).DisplayText);
	}

	[Fact]
	public void RecordsBehindInterfacesAndBasesKeepTheirType()
	{
		var session = new SessionRecord { Name = "a", Child = new TextItem { Text = "b" } };
		var content = new ContentRecord { Entries = new List<SerializedEntity> { new PriorityItem() } };
		var model = SerializerFactory.CreateModel();
		SessionRecord readSession = SerializerFactory.Deserialize<SessionRecord>(model, SerializerFactory.Serialize(model, session));
		Assert.Equal("b", Assert.IsType<TextItem>(readSession.Child).Text);
		var entry = new SettingEntry { Name = "c", Child = content };
		SettingEntry readEntry = SerializerFactory.Deserialize<SettingEntry>(model, SerializerFactory.Serialize(model, entry));
		Assert.IsType<PriorityItem>(Assert.Single(Assert.IsType<ContentRecord>(readEntry.Child).Entries));
	}
}
