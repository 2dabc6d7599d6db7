/*
 * Holds just two ints, Id and Type, that AqlaSerializer persists under keys 1 and 2 through the
 * attributed properties only.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class RotorSpeedIndicator7Entry : iIC
{
	private int id;

	private int type;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public int Type
	{
		get
		{
			return this.type;
		}
		set
		{
			this.type = value;
		}
	}
}
