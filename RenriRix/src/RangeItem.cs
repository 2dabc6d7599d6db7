/*
 * Serializable record of an index, a label and low and high bounds, stored as members 1 to 4. The
 * setters store values unchecked, so Low may exceed High.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RangeItem : sHb
{
	private int index;

	private string label;

	private double low;

	private double high;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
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

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Low
	{
		get
		{
			return low;
		}
		set
		{
			low = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double High
	{
		get
		{
			return high;
		}
		set
		{
			high = value;
		}
	}
}
