/*
 * Uses the same member numbers 1 to 4 as Track for id, name, value and scale. In place of Track's
 * kind, duration and active flag, it stores an integer level and a double factor as members 5 and
 * 6.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TrackSummary : EntryBase
{
	private int id;

	private string name;

	private double value;

	private double scale;

	private int level;

	private double factor;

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

	/// <summary>
	/// Member 5 is an int here, as Kind is in Track, and member 6 is a double, as Duration is
	/// there.
	/// </summary>
	[SerializableMember(5)]
	public int Level
	{
		get
		{
			return level;
		}
		set
		{
			level = value;
		}
	}

	[SerializableMember(6)]
	public double Factor
	{
		get
		{
			return factor;
		}
		set
		{
			factor = value;
		}
	}
}
