/*
 * Holds five values (Id, Name, PosX, Length, Group) that AqlaSerializer stores under keys 1 to 5,
 * going through the properties because implicit fields are switched off.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class ElectricalDevicesPanelEntry : rd
{
	private int id;

	private string name;

	private double posX;

	private double length;

	private int group;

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
	public double PosX
	{
		get
		{
			return this.posX;
		}
		set
		{
			this.posX = value;
		}
	}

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

	/// <summary>
	/// Group is a plain int with no check in its setter, so any value, negative or zero, is stored
	/// and persisted as given.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Group
	{
		get
		{
			return this.group;
		}
		set
		{
			this.group = value;
		}
	}
}
