/*
 * Stores six values for AqlaSerializer under keys 1 through 6 on the properties. With
 * ImplicitFields set to None, the serializer ignores the private fields and reads and writes only
 * these tagged properties.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class DeviceFinal4Entry : rd
{
	private int id;

	private string name;

	private double x;

	private double length;

	private int type;

	private double rotation;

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

	/// <summary>
	/// Keys belong to each type on its own, so key 4 meaning Length here has no tie to key 4 in
	/// another entry class.
	/// </summary>
	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Length
	{
		get
		{
			return this.length;
		}
		set
		{
			this.length = value;
		}
	}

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

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Rotation
	{
		get
		{
			return this.rotation;
		}
		set
		{
			this.rotation = value;
		}
	}
}
