/*
 * Carries five values (Id, Name, X, Y, Type) that AqlaSerializer persists through the properties
 * alone, since implicit fields are turned off and the private fields carry no attribute.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class DeviceFinal3Entry : rd
{
	private int id;

	private string name;

	private double x;

	private double y;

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
	public double X
	{
		get
		{
			return this.x;
		}
		set
		{
			this.x = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Y
	{
		get
		{
			return this.y;
		}
		set
		{
			this.y = value;
		}
	}

	/// <summary>
	/// Type is stored as a plain int under key 5, and the setter keeps whatever it is given, so no
	/// range applies.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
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
