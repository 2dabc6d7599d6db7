using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AqlaSerializer;
using ImageResources = LocalizedResources;

/// <summary>
/// Member numbers are the serialized identity of each field; renumbering or reusing one breaks
/// files already saved.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PlaylistDocument
{
	[SerializableMember(1, ValueFormat.Default)]
	public string Title { get; set; }

	[SerializableMember(2, ValueFormat.Default)]
	public List<FeatureItem> Items { get; set; }
}
/// <summary>
/// Same numbered layout as LayoutSnapshot, plus IsEnabled under number 7.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LayoutRecord : RecordBase2
{
	[SerializableMember(1, ValueFormat.Default)]
	public int Index { get; set; }

	[SerializableMember(2, ValueFormat.Default)]
	public string Caption { get; set; }

	[SerializableMember(3, ValueFormat.Default)]
	public double OffsetX { get; set; }

	[SerializableMember(4, ValueFormat.Default)]
	public double OffsetY { get; set; }

	[SerializableMember(5, ValueFormat.Default)]
	public int Level { get; set; }

	[SerializableMember(6, ValueFormat.Default)]
	public double Scale { get; set; }

	[SerializableMember(7, ValueFormat.Default)]
	public bool IsEnabled { get; set; }
}
/// <summary>
/// Mirrors LayoutRecord member for member but has no IsEnabled, so a snapshot never carries that
/// flag.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LayoutSnapshot : RecordBase2
{
	[SerializableMember(1, ValueFormat.Default)]
	public int Index { get; set; }

	[SerializableMember(2, ValueFormat.Default)]
	public string Caption { get; set; }

	[SerializableMember(3, ValueFormat.Default)]
	public double OffsetX { get; set; }

	[SerializableMember(4, ValueFormat.Default)]
	public double OffsetY { get; set; }

	[SerializableMember(5, ValueFormat.Default)]
	public int Level { get; set; }

	[SerializableMember(6, ValueFormat.Default)]
	public double Scale { get; set; }
}
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MediaMetadata
{
	public delegate void VisitHandler(QuadTreeNode obj);
	public static readonly int LookupKey = Module.aan<int>(2752580539u);

	[SerializableMember(1, ValueFormat.Default)]
	public int Version { get; set; }

	[SerializableMember(2, ValueFormat.Default)]
	public DateTime Timestamp { get; set; }

	[SerializableMember(11, ValueFormat.Default)]
	public string Author { get; set; }

	[SerializableMember(12, ValueFormat.Default)]
	public string Description { get; set; }

	[SerializableMember(13, ValueFormat.Default)]
	public string Url { get; set; }

	[SerializableMember(14, ValueFormat.Default)]
	public string Comment { get; set; }

	[SerializableMember(15, ValueFormat.Default)]
	public string Source { get; set; }

	[SerializableMember(21, ValueFormat.Default)]
	public string Tag { get; set; }

	[SerializableMember(22, ValueFormat.Default)]
	public int TrackCount { get; set; }

	[SerializableMember(23, ValueFormat.Default)]
	public int Rating { get; set; }

	[SerializableMember(101, ValueFormat.Default)]
	public ExtraData Extra { get; set; }

	[SerializableMember(111, ValueFormat.Default)]
	public int[] Codes { get; set; }

	/// <summary>
	/// Still mapped to number 121 so that older data carrying keywords keeps reading.
	/// </summary>
	[SerializableMember(121, ValueFormat.Default)]
	[Obsolete]
	public List<string> Keywords { get; set; }

	[SerializableMember(122, ValueFormat.Default)]
	public Dictionary<string, AttributeValue> Properties { get; set; }

	[SerializableMember(131, ValueFormat.Default)]
	public List<Annotation> Annotations { get; set; }
}
/// <summary>
/// Region tree. An item is stored at the deepest node whose bounds fully contain it, so items that
/// straddle a quadrant edge stay at the parent.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class QuadTreeNode
{
	[SerializableMember(1, ValueFormat.Default)]
	private RectangleF bounds;

	[SerializableMember(2, ValueFormat.Default)]
	private List<SpatialItem> items = new List<SpatialItem>();

	/// <summary>
	/// Serialized so that a loaded tree keeps its shape and its items stay in the nodes they were
	/// inserted into.
	/// </summary>
	[SerializableMember(3, ValueFormat.Default)]
	private List<QuadTreeNode> children = new List<QuadTreeNode>(Module.aan<int>(468716784u));

	public RectangleF Bounds => bounds;

	/// <summary>
	/// Walks the whole subtree on every read, so each call costs time in proportion to the number
	/// of nodes.
	/// </summary>
	public int ItemCount
	{
		get
		{
			int count = Module.aam<int>(2420683130u);
			foreach (QuadTreeNode child in children)
			{
				count += child.ItemCount;
			}
			return count + Items.Count;
		}
	}

	public List<SpatialItem> AllItems
	{
		get
		{
			List<SpatialItem> result = new List<SpatialItem>();
			foreach (QuadTreeNode child in children)
			{
				result.AddRange(child.AllItems);
			}
			result.AddRange(Items);
			return result;
		}
	}

	public List<SpatialItem> Items => items;

	public QuadTreeNode(RectangleF rect)
	{
		bounds = rect;
	}

	/// <summary>
	/// Used when the serializer builds a node, before the serialized fields fill it.
	/// </summary>
	private QuadTreeNode()
	{
		items = new List<SpatialItem>();
		children = new List<QuadTreeNode>(Module.aam<int>(2028585275u));
	}

	/// <summary>
	/// Items at this node can lie anywhere in its bounds, so each one is tested on its own.
	/// Children are pruned by their bounds.
	/// </summary>
	public List<SpatialItem> Query(RectangleF area)
	{
		List<SpatialItem> result = new List<SpatialItem>();
		foreach (SpatialItem item in Items)
		{
			if (area.IntersectsWith(item.BF))
			{
				result.Add(item);
			}
		}
		foreach (QuadTreeNode child in children)
		{
			// Empty children are skipped, so a subtree with no items is never walked.
			if (child.ItemCount != 0)
			{
				// When one quadrant holds the whole area, no sibling further on can overlap it, so
				// the loop stops here.
				if (child.Bounds.Contains(area))
				{
					result.AddRange(child.Query(area));
					break;
				}
				// A quadrant that lies wholly inside the area has all its items inside too, so
				// they are taken without per-item tests.
				if (area.Contains(child.Bounds))
				{
					result.AddRange(child.AllItems);
				}
				else if (child.Bounds.IntersectsWith(area))
				{
					result.AddRange(child.Query(area));
				}
			}
		}
		return result;
	}

	/// <summary>
	/// An item outside this node's bounds is dropped with only a trace warning. The caller gets no
	/// failure signal.
	/// </summary>
	public void Insert(SpatialItem item)
	{
		if (!bounds.Contains(item.BF))
		{
			Trace.TraceWarning(Module.aao<string>(2419943593u));
			return;
		}
		// Children are created lazily on the first insert. Subdivide may add none, and then the
		// item stays here.
		if (children.Count == 0)
		{
			Subdivide();
		}
		foreach (QuadTreeNode child in children)
		{
			// The first quadrant that fully contains the item takes it. If none does, the item
			// crosses a split line and belongs to this node.
			if (child.Bounds.Contains(item.BF))
			{
				child.Insert(item);
				return;
			}
		}
		Items.Add(item);
	}

	/// <summary>
	/// Pre-order: the handler sees a parent before any of its children.
	/// </summary>
	public void Visit(MediaMetadata.VisitHandler handler)
	{
		handler(this);
		foreach (QuadTreeNode child in children)
		{
			child.Visit(handler);
		}
	}

	/// <summary>
	/// Removes the item here and goes down into any child whose bounds touch it, because an item's
	/// node is fixed by its bounds at insert time.
	/// </summary>
	public void Remove(SpatialItem item)
	{
		if (Items.Contains(item))
		{
			Items.Remove(item);
		}
		foreach (QuadTreeNode child in children)
		{
			if (child.ItemCount != 0)
			{
				// Full containment means only this child could hold the item, so the other
				// children are not searched.
				if (child.Bounds.Contains(item.BF))
				{
					child.Remove(item);
					break;
				}
				if (child.Bounds.IntersectsWith(item.BF))
				{
					child.Remove(item);
				}
			}
		}
	}

	/// <summary>
	/// Nodes below the area threshold are never split. This limits the tree's depth.
	/// </summary>
	private void Subdivide()
	{
		if (!(bounds.Height * bounds.Width <= Module.aao<float>(430901123u)))
		{
			float halfWidth = bounds.Width / Module.aao<float>(3117868634u);
			float halfHeight = bounds.Height / Module.aan<float>(3275035591u);
			// Quadrants are added top-left, bottom-left, top-right, bottom-right. Insert gives an
			// item to the first one that contains it, so this order matters.
			children.Add(new QuadTreeNode(new RectangleF(bounds.Location, new SizeF(halfWidth, halfHeight))));
			children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left, bounds.Top + halfHeight), new SizeF(halfWidth, halfHeight))));
			children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left + halfWidth, bounds.Top), new SizeF(halfWidth, halfHeight))));
			children.Add(new QuadTreeNode(new RectangleF(new PointF(bounds.Left + halfWidth, bounds.Top + halfHeight), new SizeF(halfWidth, halfHeight))));
		}
	}
}
internal class ColoredCheckBox : CheckBox
{
	private Color disabledColor = Color.Gray;

	private Color checkColor = Color.LightGreen;

	private IContainer components;

	[DefaultValue(typeof(Color), "Gray")]
	[Browsable(true)]
	public Color DisabledColor
	{
		get
		{
			return disabledColor;
		}
		set
		{
			disabledColor = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(typeof(Color), "LightGreen")]
	public Color CheckColor
	{
		get
		{
			return checkColor;
		}
		set
		{
			checkColor = value;
		}
	}

	public ColoredCheckBox()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Draws the whole control itself. The text is shifted right to leave room for the box drawn at
	/// the left edge.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.Clear(BackColor);
		e.Graphics.SmoothingMode = (SmoothingMode)Module.aam<int>(2028585275u);
		Color color = ((!Enabled) ? disabledColor : ForeColor);
		TextFormatFlags flags = FormChrome.GetTextFormatFlags(TextAlign, ShowKeyboardCues, base.RightToLeft);
		Rectangle bounds = new Rectangle(checked(base.ClientRectangle.Left + Module.aao<int>(482966273u)), base.ClientRectangle.Top, checked(base.ClientRectangle.Width - Module.aam<int>(305086995u)), base.ClientRectangle.Height);
		TextRenderer.DrawText(e.Graphics, Text, Font, bounds, color, flags);
		// The frame takes CheckColor while focused. Otherwise it follows the enabled or disabled
		// text colour.
		Color frameColor = ((!base.Focused) ? ((!Enabled) ? disabledColor : ForeColor) : checkColor);
		int boxLeft = base.ClientRectangle.Left;
		int boxTop;
		// The box's vertical position follows the top, middle or bottom group of CheckAlign
		// values.
		if ((int)CheckAlign == Module.aan<int>(1734816042u) || (int)CheckAlign == Module.aan<int>(3671283147u) || (int)CheckAlign == Module.aap<int>(2734984999u))
		{
			boxTop = base.ClientRectangle.Top;
		}
		else if ((int)CheckAlign == Module.aam<int>(4098515493u) || (int)CheckAlign == Module.aal<int>(758686514u) || (int)CheckAlign == Module.aao<int>(2924434068u))
		{
			boxTop = (int)(base.ClientRectangle.Height / Module.aan<int>(1734816042u) - Module.aan<double>(1316880872u));
		}
		else
		{
			boxTop = checked(base.ClientRectangle.Height - Module.aal<int>(758686514u));
		}
		e.Graphics.DrawRectangle(new Pen(frameColor), boxLeft, boxTop, Module.aap<int>(3171625685u), Module.aap<int>(3171625685u));
		if (Checked)
		{
			// The check mark is drawn in the text colour, so it greys out together with the label.
			Bitmap image = CheckIconProvider.O0(ImageResources.dub, color);
			e.Graphics.DrawImage(image, checked(boxLeft + Module.aal<int>(112362250u)), checked(boxTop + Module.aam<int>(2028585275u)), Module.aao<int>(556941347u), Module.aao<int>(556941347u));
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		base.Font = new Font(Module.aan<string>(3648869843u), Module.aao<float>(430901123u));
		ResumeLayout(Module.aam<int>(2420683130u) != 0);
	}
}
internal class ColoredLabel : Label
{
	private Color disabledColor = Color.Gray;

	private Color borderColor = Color.White;

	private bool showBorder;

	private IContainer components;

	[DefaultValue(typeof(Color), "Gray")]
	[Browsable(true)]
	public Color DisabledColor
	{
		get
		{
			return disabledColor;
		}
		set
		{
			disabledColor = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(typeof(Color), "White")]
	public Color BorderColor
	{
		get
		{
			return borderColor;
		}
		set
		{
			borderColor = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(false)]
	public bool ShowBorder
	{
		get
		{
			return showBorder;
		}
		set
		{
			showBorder = value;
		}
	}

	public ColoredLabel()
	{
		InitializeComponent();
	}

	public void RaiseClick()
	{
		OnClick(EventArgs.Empty);
	}

	/// <summary>
	/// The base paint is used only when enabled. When disabled, the text is drawn in DisabledColor
	/// instead of the system greyed style.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		if (Enabled)
		{
			base.OnPaint(e);
		}
		else
		{
			TextFormatFlags flags = FormChrome.GetTextFormatFlags(TextAlign, ShowKeyboardCues, base.RightToLeft);
			TextRenderer.DrawText(e.Graphics, Text, Font, base.ClientRectangle, disabledColor, flags);
		}
		if (showBorder)
		{
			Pen pen = new Pen(borderColor);
			// The size is reduced because a GDI+ outline extends past the given width and height,
			// which would clip the right and bottom edges.
			e.Graphics.DrawRectangle(pen, base.ClientRectangle.X, base.ClientRectangle.Y, checked(base.ClientRectangle.Width - Module.aal<int>(1984455131u)), checked(base.ClientRectangle.Height - Module.aam<int>(3204878840u)));
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		BackColor = Color.Black;
		base.Font = new Font(Module.aan<string>(3648869843u), Module.aal<float>(229290572u), (FontStyle)Module.aao<int>(2642779100u), (GraphicsUnit)Module.aap<int>(3145672894u), (byte)Module.aal<int>(1965346585u));
		ForeColor = Color.White;
		base.Size = new Size(Module.aam<int>(1631769686u), Module.aan<int>(1163510084u));
		ResumeLayout(Module.aao<int>(2642779100u) != 0);
	}
}
internal enum ToggleState
{
	Off,
	On
}
internal enum Tier
{
	None,
	Bronze,
	Silver,
	Gold,
	Platinum,
	Diamond,
	Master,
	Legendary
}
internal enum ControlMode
{
	Off,
	Auto,
	Manual
}
internal enum DoorState
{
	Closed,
	Open
}
internal enum AccessFlags
{
	None = 0,
	Hidden = 0x40,
	Locked = 0x80,
	LockedHidden = 129
}
public enum PriorityLevel
{
	Low,
	Normal,
	High
}
internal enum Placement
{
	Start,
	Center,
	End
}
internal enum Visibility
{
	Hidden,
	Visible
}
public enum Orientation
{
	Horizontal,
	Vertical
}
