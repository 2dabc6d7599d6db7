/*
 * Holds a serializable pair of doubles. Because implicit fields are off, only X and Y are stored,
 * as members 1 and 2.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Coordinate
{
	private double x;

	private double y;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public double X
	{
		get
		{
			return x;
		}
		set
		{
			x = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public double Y
	{
		get
		{
			return y;
		}
		set
		{
			y = value;
		}
	}
}
