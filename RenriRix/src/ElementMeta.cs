/*
 * Serializable record of one element's title, code, X/Y position as doubles and integer level.
 * Each property only reads and writes its backing field, with no checks.
 */
using LanreTec;
using AqlaSerializer;

[SerializableType()]
internal class ElementMeta
{
	#region props

	/// <summary>
	/// The number given to SerializableMember is the member's key in serialized data, so each key
	/// must stay unique and unchanged for stored data to load.
	/// </summary>
	[SerializableMember(1)]
	public string Title {
		get { return _Title; }
		set { _Title = value; }
	} string _Title;

	[SerializableMember(2)]
	public string Code {
		get { return _Code; }
		set { _Code = value; }
	} string _Code;

	[SerializableMember(3)]
	public double X {
		get { return _X; }
		set { _X = value; }
	} double _X;

	[SerializableMember(4)]
	public double Y {
		get { return _Y; }
		set { _Y = value; }
	} double _Y;

	[SerializableMember(5)]
	public int Level {
		get { return _Level; }
		set { _Level = value; }
	} int _Level;

	#endregion
}
