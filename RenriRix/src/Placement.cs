/*
 * Stores a position as left and top coordinates, plus an integer id and code, serialized as
 * members 1 to 4.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Placement : RecordBase
{
	private double left;

	private double top;

	private int id;

	private int code;

	[SerializableMember(1)]
	public double Left
	{
		get
		{
			return left;
		}
		set
		{
			left = value;
		}
	}

	[SerializableMember(2)]
	public double Top
	{
		get
		{
			return top;
		}
		set
		{
			top = value;
		}
	}

	/// <summary>
	/// Id and Code come after the coordinates here, whereas IndexPair numbers them 1 and 2.
	/// </summary>
	[SerializableMember(3)]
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

	[SerializableMember(4)]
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
}
