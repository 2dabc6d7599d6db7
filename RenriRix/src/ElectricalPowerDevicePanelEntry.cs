/*
 * Stores six values for AqlaSerializer under keys 1 to 6. Only the attributed properties are
 * written, since ImplicitFields is None, and each property just reads or writes its private field.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class ElectricalPowerDevicePanelEntry : rd
{
	private int id;

	private string name;

	private double x;

	private double y;

	private int type;

	private double threshold;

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
	/// Threshold is held as a double exactly as set, so NaN or infinity pass through the setter and
	/// are persisted unchanged.
	/// </summary>
	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Threshold
	{
		get
		{
			return this.threshold;
		}
		set
		{
			this.threshold = value;
		}
	}
}
