/*
 * Keeps five values, all ints except Name, that AqlaSerializer stores under keys 1 to 5 through
 * the properties, as implicit fields are disabled.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class RotorSpeedIndicator4Entry : iIC
{
	private int id;

	private string name;

	private int channel;

	private int type;

	private int offset;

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
	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public int Channel
	{
		get
		{
			return this.channel;
		}
		set
		{
			this.channel = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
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

	/// <summary>
	/// Offset is an int taken as given, so negative values are stored and serialized the same way
	/// as positive ones.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Offset
	{
		get
		{
			return this.offset;
		}
		set
		{
			this.offset = value;
		}
	}
}
