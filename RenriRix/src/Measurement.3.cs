/*
 * Holds one reading, with its id, label, value, factor, code and score, serialized by
 * AqlaSerializer as members 1 to 6.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Measurement : EntryBase
{
	private int id;

	private string label;

	private double value;

	private double factor;

	private int code;

	private double score;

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
	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	[SerializableMember(3)]
	public new double Value
	{
		get
		{
			// The this. qualifier is needed because the setter's implicit parameter is also named
			// value; without it the assignment would set the parameter to itself.
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	[SerializableMember(4)]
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

	[SerializableMember(5)]
	public new int Code
	{
		get
		{
			return code;
		}
		set
		{
			code = value;
		}
	}

	[SerializableMember(6)]
	public double Score
	{
		get
		{
			return score;
		}
		set
		{
			score = value;
		}
	}
}
