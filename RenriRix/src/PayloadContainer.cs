/*
 * Holds one byte array, serialized as member 1; the setter stores the reference it is given.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PayloadContainer : aCe
{
	private byte[] payload;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public byte[] Payload
	{
		get
		{
			return payload;
		}
		set
		{
			payload = value;
		}
	}
}
