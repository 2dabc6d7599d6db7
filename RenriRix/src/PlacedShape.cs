using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// EnumPassthru stores Kind as its number. Appending to ShapeKind keeps saved shapes intact, but
/// inserting or reordering members changes them.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class PlacedShape : MapItem {
	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get; set; }

	public double bD { get; set; }

	public enum ShapeKind {
		First,
		Second,
		Third,
		Fourth,
		Fifth,
		// The kind codes TextRecordImporter reads from columns 142–146 (START, ENROU, CLIMB).
		Start,
		Enroute,
		Climb,
		// FeatureLoader's fallback for a kind code not in the enum, new.
		Other
	}

	/// <summary>
	/// The pivot fields carry no key, so they are lost on a save and load.
	/// </summary>
	private Double pivotX;
	private Double pivotY;
	private Single strokeWidth;
	private Single scale;
	private ShapeKind kind;
	private String legacySource;

	private List<LabelItem> sourceFiles;





	public Double GetPivotX() { return pivotX; }
	public void SetPivotX(Double value) { pivotX = value; }
	public Double GetPivotY() { return pivotY; }
	public void SetPivotY(Double value) { pivotY = value; }

	[SerializableMember(3, ValueFormat.Auto)]
	public Single StrokeWidth {
		get { return strokeWidth; }
		set { strokeWidth = value; }
	}

	[SerializableMember(4, ValueFormat.Auto)]
	public Single Scale {
		get { return scale; }
		set { scale = value; }
	}

	/// <summary>
	/// тип
	/// </summary>
	[SerializableMember(5, ValueFormat.Auto)]
	public ShapeKind Kind {
		get { return kind; }
		set { kind = value; }
	}

	[SerializableMember(101, ValueFormat.Auto)]
	[Obsolete("use SourceFiles instead")]
	public String LegacySource {
		get { return legacySource; }
		set { legacySource = value; }
	}

	[SerializableMember(102, ValueFormat.Auto)]
	public List<LabelItem> SourceFiles {
		get { return sourceFiles; }
		set { sourceFiles = value; }
	}










	/// <summary>
	/// Возвращает полную координату и размер объекта
	/// </summary>
	/// <returns></returns>
	public RectangleF GetBounds() {
		// Width 30 and height 140 never change. bD and Ev set the corner after a double-to-float
		// cast.
		return new RectangleF((float)bD, (float)Ev, 30, 140);
	}
}
