/*
 * A serializable procedure item that holds a rank, a label, a weight and a height, each as a plain
 * tagged property.
 */
using AqlaSerializer;

[SerializableType]
class Sample : ProcedureItem
{
	private int rank;
	private string label;
	private double weight;
	private double height;
	[SerializableMember(1)]
	public int Rank
	{
		get { return rank; }
		set { rank = value; }
	}
	[SerializableMember(2)]
	public string Label
	{
		get { return label; }
		set { label = value; }
	}
	[SerializableMember(3)]
	public double Weight
	{
		get { return weight; }
		set { weight = value; }
	}
	[SerializableMember(4)]
	public double Height
	{
		get { return height; }
		set { height = value; }
	}
}
