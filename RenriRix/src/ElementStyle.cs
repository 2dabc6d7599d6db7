/*
 * Serializable set of layout and appearance values for one element: position, size, spacing,
 * padding, a stroke Appearance, a font name, a caption, and rotation, scale, tilt, offset, depth
 * and weight. Every property only reads and writes its backing field, so no range or null checks
 * apply, and the string members start null. Position and most transform values are doubles, while
 * size, spacing, padding, tilt and weight are floats.
 */
using LanreTec;

using AqlaSerializer;
using System.Drawing.Imaging;
[SerializableType(EnumPassthru = true)]
internal class ElementStyle
{
	#region props

	[SerializableMember(1)]
	public double Left {
		get { return _Left; }
		set { _Left = value; }
	} double _Left;

	[SerializableMember(2)]
	public double Top {
		get { return _Top; }
		set { _Top = value; }
	} double _Top;

	[SerializableMember(3)]
	public float Width {
		get { return _Width; }
		set { _Width = value; }
	} float _Width;

	[SerializableMember(4)]
	public float Height {
		get { return _Height; }
		set { _Height = value; }
	} float _Height;

	[SerializableMember(5)]
	public float Spacing {
		get { return _Spacing; }
		set { _Spacing = value; }
	} float _Spacing;

	[SerializableMember(6)]
	public float Padding {
		get { return _Padding; }
		set { _Padding = value; }
	} float _Padding;

	[SerializableMember(7)]
	public Appearance Stroke {
		get { return _Stroke; }
		set { _Stroke = value; }
	} Appearance _Stroke;

	[SerializableMember(8)]
	public string FontName {
		get { return _FontName; }
		set { _FontName = value; }
	} string _FontName;

	/// <summary>
	/// Keys jump from 8 to 15 and later to 41; they need not be consecutive, only unique within
	/// this class and stable once data has been stored.
	/// </summary>
	[SerializableMember(15)]
	public string Caption {
		get { return _Caption; }
		set { _Caption = value; }
	} string _Caption;

    [SerializableMember(41)]
    public double Rotation {
        get { return _Rotation; }
        set { _Rotation = value; }
    } double _Rotation;

    [SerializableMember(42)]
    public double Scale {
        get { return _Scale; }
        set { _Scale = value; }
    } double _Scale;

    [SerializableMember(43)]
    public float Tilt {
        get { return _Tilt; }
        set { _Tilt = value; }
    } float _Tilt;

	[SerializableMember(46)]
	public double Offset {
		get { return _Offset; }
		set { _Offset = value; }
	} double _Offset;

	[SerializableMember(47)]
	public double Depth {
		get { return _Depth; }
		set { _Depth = value; }
	} double _Depth;

	[SerializableMember(48)]
	public float Weight {
		get { return _Weight; }
		set { _Weight = value; }
	} float _Weight;

	#endregion
}
