/*
 * Stores an integer id and code that AqlaSerializer writes as members 1 and 2; only marked members
 * are serialized.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class IndexPair : RecordBase
{
	private int id;

	private int code;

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
