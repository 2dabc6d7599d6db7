/*
 * Holds one record of seven values that AqlaSerializer reads and writes through the public
 * properties. Because ImplicitFields is None, only members tagged with SerializableMember take
 * part, and each private field is reached only through its property.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class DeviceFinal2Entry : rd
{
	private int id;

	private string name;

	private double x;

	private double y;

	private int mode;

	private double factor;

	private bool enabled;

	/// <summary>
	/// Member numbers 1 to 7 are the keys the values are stored under, so renumbering or reusing
	/// one changes which property stored data is read into.
	/// </summary>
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

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Mode
	{
		get
		{
			return this.mode;
		}
		set
		{
			this.mode = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Factor
	{
		get
		{
			return this.factor;
		}
		set
		{
			this.factor = value;
		}
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool Enabled
	{
		get
		{
			return this.enabled;
		}
		set
		{
			this.enabled = value;
		}
	}
}
