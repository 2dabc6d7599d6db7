/*
 * Serializes four members of a list entry, an id, a title, a position and a count, under member
 * numbers 1 to 4. Only these marked properties are written, and each is a plain accessor over its
 * own backing field.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class TitledListEntry : ListEntryBase
{
	private int id;
	private string title;
	private int position;
	private int count;

	[SerializableMember(1)]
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

	[SerializableMember(2)]
	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	[SerializableMember(3)]
	public int Position
	{
		get
		{
			return this.position;
		}
		set
		{
			this.position = value;
		}
	}

	[SerializableMember(4)]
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
}
