using System.IO;
using LanreTec.SimConnect;

sealed partial class StreamPump {
	/// <summary>
	/// Frames one outgoing packet: its 4-byte size (counting itself), the header, the packed body
	/// and any extra bytes, and queues it for the writer.
	/// </summary>
	public void QueuePacket<T>(PacketHeader<T> header, object body = null, byte[] payload = null) {
		using (MemoryStream memory = new MemoryStream()) {
			using (BinaryWriter writer = new BinaryWriter(memory)) {
				writer.Write(0);
				header.Write(writer);
				ParameterPack.Write(writer, body);
				ParameterPack.Write(writer, payload);
				writer.Seek(0, SeekOrigin.Begin);
				writer.Write((int)memory.Length);
				Enqueue(memory.ToArray());
			}
		}
	}
}
