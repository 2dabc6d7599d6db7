/*
 * Describes one track entry, with its id, name, value, scale, integer kind, duration and active
 * flag, serialized by AqlaSerializer as members 1 to 7.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Track : EntryBase
{
	private int id;

	private string name;

	private double value;

	private double scale;

	private int kind;

	private double duration;

	private bool isActive;

	[SerializableMember(1)]
	public new int Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	[SerializableMember(2)]
	public new string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	[SerializableMember(3)]
	public new double Value
	{
		get
		{
			// The this. qualifier separates the field from the setter's implicit value parameter,
			// which has the same name.
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	[SerializableMember(4)]
	public double Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}

	[SerializableMember(5)]
	public int Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	[SerializableMember(6)]
	public double Duration
	{
		get
		{
			return duration;
		}
		set
		{
			duration = value;
		}
	}

	/// <summary>
	/// False is the bool default, so a track whose flag was never assigned reads as inactive.
	/// </summary>
	[SerializableMember(7)]
	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}
}
