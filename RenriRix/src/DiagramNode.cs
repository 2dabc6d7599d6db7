/*
 * A serializable diagram node that holds a name, an element kind, four edge coordinates, scale,
 * rotation, fill and stroke modes, child items, a style and the source files it came from. Each
 * property reads and writes a single backing field, and the SerializableMember numbers fix how
 * each one is stored. CompareTo orders nodes by their string forms, and GetBounds turns the four
 * edges into a rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

using AqlaSerializer;

/// <summary>
/// EnumPassthru sets how the serializer handles the enum-typed members of this class.
/// </summary>
[AqlaSerializer.SerializableType(EnumPassthru = true)]
class DiagramNode : IComparable, LedgerItem
{
	private string name;
	private ElementKind kind;
	private double top;
	private double bottom;
	private double left;
	private double right;
	private float scale;
	private float rotation;
	private FillMode fillStyle;
	private FillMode strokeStyle;
	private List<V3A> children;
	private AkA style;
	private string legacySource;
	private List<FileEntry> sourceFiles;
	[SerializableMember(1)]
	public string Name
	{
		get { return name; }
		set { name = value; }
	}
	[SerializableMember(2)]
	public ElementKind Kind
	{
		get { return kind; }
		set { kind = value; }
	}
	[SerializableMember(3)]
	public double Top
	{
		get { return top; }
		set { top = value; }
	}
	[SerializableMember(4)]
	public double Bottom
	{
		get { return bottom; }
		set { bottom = value; }
	}
	[SerializableMember(5)]
	public double Left
	{
		get { return left; }
		set { left = value; }
	}
	[SerializableMember(6)]
	public double Right
	{
		get { return right; }
		set { right = value; }
	}
	[SerializableMember(7)]
	public float Scale
	{
		get { return scale; }
		set { scale = value; }
	}
	[SerializableMember(8)]
	public float Rotation
	{
		get { return rotation; }
		set { rotation = value; }
	}
	[SerializableMember(9)]
	public FillMode FillStyle
	{
		get { return fillStyle; }
		set { fillStyle = value; }
	}
	[SerializableMember(10)]
	public FillMode StrokeStyle
	{
		get { return strokeStyle; }
		set { strokeStyle = value; }
	}
	[SerializableMember(11)]
	public List<V3A> Children
	{
		get { return children; }
		set { children = value; }
	}
	[SerializableMember(12)]
	public AkA Style
	{
		get { return style; }
		set { style = value; }
	}
	/// <summary>
	/// The old single source string keeps its own tag, 101, so stored data that uses it can still
	/// be read; new code should use SourceFiles.
	/// </summary>
	[Obsolete("use SourceFiles instead")]
	[SerializableMember(101)]
	public string LegacySource
	{
		get { return legacySource; }
		set { legacySource = value; }
	}
	/// <summary>
	/// Tags 101 and 102 sit well apart from 1 to 12, so more members can be added in between
	/// without a clash.
	/// </summary>
	[SerializableMember(102)]
	public List<FileEntry> SourceFiles
	{
		get { return sourceFiles; }
		set { sourceFiles = value; }
	}
	public string GetName()
	{
		return Name;
	}
	public int CompareTo(object obj)
	{
		// The order is a culture-sensitive comparison of the two objects' ToString results, so obj
		// may be of any type but must not be null.
		return ToString ().CompareTo (obj.ToString ());
	}
	public System.Drawing.RectangleF GetBounds()
	{
		// The edges become origin and size: Left 10, Top 5, Right 30, Bottom 25 gives
		// RectangleF(10, 5, 20, 20). Nothing reorders the edges, so a Right below Left gives a
		// negative width.
		return new RectangleF((float)Left, (float)Top,(float) (Right - Left), (float)(Bottom - Top));
	}
	internal enum ElementKind
	{
		Variant0 = 0,
		Variant1 = 1,
		Variant2 = 2,
		Variant3 = 3,
		Variant4 = 4,
		Variant5 = 5,
		Variant6 = 6,
		Variant7 = 7,
		Variant8 = 8,
		Variant9 = 9,
		Variant10 = 10,
		Variant11 = 11,
		Variant12 = 12,
		Variant13 = 13,
		Variant14 = 14,
		Variant15 = 15,
		Variant16 = 16,
		Variant17 = 17,
		Variant18 = 18,
		Variant19 = 19,
		Variant20 = 20,
		Variant21 = 21,
		Variant22 = 22,
		Variant23 = 23,
		/// <summary>
		/// The values jump from 23 to 101, so code must not treat this enum as a dense 0-based
		/// range.
		/// </summary>
		Variant101 = 101,
		Variant102 = 102,
		Variant103 = 103,
		Variant104 = 104,
	}
	internal enum FillMode
	{
		Mode0 = 0,
		Mode1 = 1,
		Mode2 = 2,
		Mode3 = 3,
		Mode4 = 4
	}
}
