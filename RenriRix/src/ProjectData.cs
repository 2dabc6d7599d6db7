/*
 * Top-level project container with two string-keyed dictionaries, one of ElementRecord layers and
 * one of StyledElement annotations. ElementRecord adds a list of ElementStyle parts and a Runway
 * list to an id, label, name and position. StyledElement carries the same identity and position
 * plus a float weight. Nothing here ties a dictionary key to the stored object's Id, so code that
 * relies on them matching must keep them in step itself.
 */
using LanreTec;
using System.Collections.Generic;

using AqlaSerializer;
using System.Drawing.Imaging;

[SerializableType]
internal class ProjectData
{
	#region props

	[SerializableMember(1)]
	public Dictionary<string, ElementRecord> Layers {
		get { return _Layers; }
		set { _Layers = value; }
	} Dictionary<string, ElementRecord> _Layers;

	[SerializableMember(2)]
	public Dictionary<string, StyledElement> Annotations {
		get { return _Annotations; }
		set { _Annotations = value; }
	} Dictionary<string, StyledElement> _Annotations;

	#endregion
}

[SerializableType]
internal class ElementRecord
{
	#region props

	/// <summary>
	/// Id, Label and Name are separate strings, and none is checked for null or uniqueness.
	/// </summary>
	[SerializableMember(1)]
	public string Id {
		get { return _Id; }
		set { _Id = value; }
	} string _Id;

	[SerializableMember(2)]
	public string Label {
		get { return _Label; }
		set { _Label = value; }
	} string _Label;

	[SerializableMember(3)]
	public string Name {
		get { return _Name; }
		set { _Name = value; }
	} string _Name;

	[SerializableMember(4)]
	public double X {
		get { return _X; }
		set { _X = value; }
	} double _X;

	[SerializableMember(5)]
	public double Y {
		get { return _Y; }
		set { _Y = value; }
	} double _Y;

	/// <summary>
	/// Each ElementStyle in Parts has its own Left and Top, stored apart from this record's X and
	/// Y.
	/// </summary>
	[SerializableMember(6)]
	public List<ElementStyle> Parts {
		get { return _Parts; }
		set { _Parts = value; }
	} List<ElementStyle> _Parts;

	[SerializableMember(7)]
	public List<Runway> Labels {
		get { return _Labels; }
		set { _Labels = value; }
	} List<Runway> _Labels;

	#endregion
}

[SerializableType]
internal class StyledElement
{
	#region props

	[SerializableMember(1)]
	public string Id {
		get { return _Id; }
		set { _Id = value; }
	} string _Id;

	[SerializableMember(2)]
	public string Label {
		get { return _Label; }
		set { _Label = value; }
	} string _Label;

	[SerializableMember(3)]
	public string Name {
		get { return _Name; }
		set { _Name = value; }
	} string _Name;

	[SerializableMember(4)]
	public double X {
		get { return _X; }
		set { _X = value; }
	} double _X;

	[SerializableMember(5)]
	public double Y {
		get { return _Y; }
		set { _Y = value; }
	} double _Y;

	[SerializableMember(6)]
	public float Weight {
		get { return _Weight; }
		set { _Weight = value; }
	} float _Weight;

	#endregion
}
