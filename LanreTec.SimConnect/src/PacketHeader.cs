using System;
using System.IO;

/// <summary>
/// The header of an outgoing packet after its size: the protocol channel, the command id and the
/// packet's running number.
/// </summary>
struct PacketHeader<T> {
	readonly uint channel;

	readonly T command;

	readonly uint packetId;

	public PacketHeader(uint channelId, T commandId, uint id) {
		channel = channelId;
		command = commandId;
		packetId = id;
	}

	public void Write(BinaryWriter writer) {
		writer.Write(channel);
		writer.Write(Convert.ToUInt32(command));
		writer.Write(packetId);
	}
}
