/*
 * Holds a Name with an X/Y pair for AqlaSerializer under keys 1 to 3. Unlike the other entries it
 * has no Id member, so Name takes key 1.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class SummaryEntry : rd
{
	private string name;

	private double x;

	private double y;

	[SerializableMember(1, ValueFormat.NotSpecified)]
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

	[SerializableMember(2, ValueFormat.NotSpecified)]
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

	[SerializableMember(3, ValueFormat.NotSpecified)]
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
}
