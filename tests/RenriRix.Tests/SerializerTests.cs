using System;
using System.Collections.Generic;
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
}
