/*
 * Small serializable map-feature types: a text label, a named layer group made of coordinate sets,
 * and coordinate sets built from X/Y pairs. Every list starts null until assigned.
 */
using LanreTec;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType()]
internal class LabelInfo
{
	#region props

	[SerializableMember(1)]
	public string Text {
		get { return _Text; }
		set { _Text = value; }
	} string _Text;

	#endregion

}

[SerializableType()]
internal class LayerGroup
{
	#region props

	[SerializableMember(1)]
	public string Name {
		get { return _Name; }
		set { _Name = value; }
	} string _Name;

	/// <summary>
	/// Each CoordinateSet is one section with its own ordered list of pairs, so a group can hold
	/// several separate runs of points.
	/// </summary>
	[SerializableMember(2)]
	public List<CoordinateSet> Sections {
		get { return _Sections; }
		set { _Sections = value; }
	} List<CoordinateSet> _Sections;

	#endregion
}

[SerializableType()]
internal class CoordinatePair
{
	#region props

	[SerializableMember(1)]
	public double X {
		get { return _X; }
		set { _X = value; }
	} double _X;

	[SerializableMember(2)]
	public double Y {
		get { return _Y; }
		set { _Y = value; }
	} double _Y;

	#endregion
}

[SerializableType()]
internal class CoordinateSet
{
	#region props

	[SerializableMember(1)]
	public List<CoordinatePair> Pairs {
		get { return _Pairs; }
		set { _Pairs = value; }
	} List<CoordinatePair> _Pairs;

	#endregion
}
