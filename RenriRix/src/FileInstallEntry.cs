/*
 * Holds nine values, among them a min/max pair, a count and a step, that AqlaSerializer writes
 * under keys 1 to 9 through the properties only. The setters keep each value as given, so nothing
 * here ties MinValue, MaxValue, Count and Step together.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class FileInstallEntry : rd
{
	private int id;

	private string name;

	private double minValue;

	private double maxValue;

	private int count;

	private double step;

	private int mode;

	private double factor;

	private bool enabled;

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

	/// <summary>
	/// MinValue is not kept below MaxValue, so a reversed pair is stored as it is.
	/// </summary>
	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double MinValue
	{
		get
		{
			return this.minValue;
		}
		set
		{
			this.minValue = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double MaxValue
	{
		get
		{
			return this.maxValue;
		}
		set
		{
			this.maxValue = value;
		}
	}

	/// <summary>
	/// Count and Step are stored separately and neither is computed from the range. For MinValue 0,
	/// MaxValue 10 and Step 2, Count stays whatever was last set rather than becoming 5 or 6.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Count
	{
		get
		{
			return this.count;
		}
		set
		{
			this.count = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Step
	{
		get
		{
			return this.step;
		}
		set
		{
			this.step = value;
		}
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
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

	[SerializableMember(8, ValueFormat.NotSpecified)]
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

	[SerializableMember(9, ValueFormat.NotSpecified)]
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
