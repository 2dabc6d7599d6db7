/*
 * Defines AqlaSerializer data records (series, shape groups, text styles, record sets, rows of
 * points) and a quadtree index over Element objects, whose bounds come from their coordinate
 * arrays. SpatialIndex wraps one root QuadNode and forwards Insert, Query, Count and Visit to it.
 * Insert sends an element down to the deepest quadrant that fully contains its bounds, splitting
 * nodes into quadrants on first use. Query walks the tree, filtering by category and rectangle
 * overlap. Every type sets ImplicitFields to None, so only members with a SerializableMember
 * number are written, and nodes serialize their items and children so the whole tree can be
 * stored.
 */
#define TRACE
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// Member numbers are the serialized field identifiers, so renumbering a member stops it matching
/// data already written.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Series {
	[AqlaSerializer.SerializableMember(1)]
	public List<double> Values { get; set; }
	[AqlaSerializer.SerializableMember(2)]
	public double Scale { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ShapeGroup {
	[AqlaSerializer.SerializableMember(1)]
	public string Title { get; set; }
	[AqlaSerializer.SerializableMember(2)]
	public string Subtitle { get; set; }
	[AqlaSerializer.SerializableMember(3)]
	public string Caption { get; set; }
	[AqlaSerializer.SerializableMember(4)]
	public double Left { get; set; }
	[AqlaSerializer.SerializableMember(5)]
	public double Top { get; set; }
	[AqlaSerializer.SerializableMember(6)]
	public List<ShapeData> Shapes { get; set; }
	[AqlaSerializer.SerializableMember(7)]
	public List<Annotation> Annotations { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TextStyle {
	[AqlaSerializer.SerializableMember(1)]
	public string FontName { get; set; }
	[AqlaSerializer.SerializableMember(2)]
	public string ColorName { get; set; }
	[AqlaSerializer.SerializableMember(3)]
	public string SizeName { get; set; }
	[AqlaSerializer.SerializableMember(4)]
	public double Padding { get; set; }
	[AqlaSerializer.SerializableMember(5)]
	public double Margin { get; set; }
	[AqlaSerializer.SerializableMember(6)]
	public float Opacity { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ShapeData {
	[AqlaSerializer.SerializableMember(1)]
	public double Left { get; set; }
	[AqlaSerializer.SerializableMember(2)]
	public double Top { get; set; }
	[AqlaSerializer.SerializableMember(3)]
	public float Width { get; set; }
	[AqlaSerializer.SerializableMember(4)]
	public float Height { get; set; }
	[AqlaSerializer.SerializableMember(5)]
	public float Scale { get; set; }
	[AqlaSerializer.SerializableMember(6)]
	public float Rotation { get; set; }
	[AqlaSerializer.SerializableMember(7)]
	public NodeKind Style { get; set; }
	[AqlaSerializer.SerializableMember(8)]
	public string Label { get; set; }
	/// <summary>
	/// The gaps in the numbering are just the chosen identifiers; new members need numbers not used
	/// here.
	/// </summary>
	[AqlaSerializer.SerializableMember(15)]
	public string Tooltip { get; set; }
	[AqlaSerializer.SerializableMember(41)]
	public double Angle { get; set; }
	[AqlaSerializer.SerializableMember(42)]
	public double Opacity { get; set; }
	[AqlaSerializer.SerializableMember(43)]
	public float Weight { get; set; }
	[AqlaSerializer.SerializableMember(46)]
	public double Offset { get; set; }
	[AqlaSerializer.SerializableMember(47)]
	public double Spacing { get; set; }
	[AqlaSerializer.SerializableMember(48)]
	public float Elevation { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RecordSet {
	[AqlaSerializer.SerializableMember(1)]
	public List<Entry> Records { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class Element {
	internal enum Align : byte
	{
		Left = 0,
		Right = 1
	}
	[AqlaSerializer.SerializableMember(1)]
	public Label Tag { get; set; }
	[AqlaSerializer.SerializableMember(2)]
	public SpatialIndex.Category Category { get; set; }
	[AqlaSerializer.SerializableMember(3)]
	public Align Alignment { get; set; }
	[AqlaSerializer.SerializableMember(11)]
	public double[] XValues { get; set; }
	[AqlaSerializer.SerializableMember(12)]
	public double[] YValues { get; set; }

	/// <summary>
	/// Y values set the rectangle's X and width, and X values set its Y and height. For XValues
	/// {2,5} and YValues {1,4} the result is (1, 2, 3, 3). With an empty array the
	/// MaxValue/MinValue starting points are never replaced and end up in the rectangle.
	/// </summary>
	public RectangleF Bounds
	{
		get
		{
			float num = float.MaxValue;
			float num2 = float.MinValue;
			double[] array = this.XValues;
			for (int i = 0; i < array.Length; i += 1)
			{
				double num3 = array[i];
				if (num3 < num)
				{
					num = (float)num3;
				}
				if (num3 > num2)
				{
					num2 = (float)num3;
				}
			}
			float num4 = float.MaxValue;
			float num5 = float.MinValue;
			double[] array2 = this.YValues;
			for (int j = 0; j < array2.Length; j += 1)
			{
				double num6 = array2[j];
				if (num6 < num4)
				{
					num4 = (float)num6;
				}
				if (num6 > num5)
				{
					num5 = (float)num6;
				}
			}
			return new RectangleF(num4, num, num5 - num4, num2 - num);
		}
	}

	/// <summary>
	/// Uses the same axis swap as Bounds: point.X is subtracted from YValues and point.Y from
	/// XValues. Point(3,0) takes 3 from each Y value, which moves Bounds 3 to the left. A zero
	/// component skips its loop.
	/// </summary>
	public void Shift(Point point)
	{
		if (point.X != 0)
		{
			for (int i = 0; i < this.YValues.Length; i += 1)
			{
				this.YValues[i] -= (double)point.X;
			}
		}
		if (point.Y != 0)
		{
			for (int i = 0; i < this.XValues.Length; i += 1)
			{
				this.XValues[i] -= (double)point.Y;
			}
		}
	}
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SpatialIndex
{
	public enum Category : byte
	{
		Standard = 0,
		Special = 1,
		Reserved = 2
	}

	public delegate void NodeVisitor(QuadNode obj);

	/// <summary>
	/// Both fields are restored by the serializer through the private parameterless constructor.
	/// </summary>
	[AqlaSerializer.SerializableMember(1)]
	private readonly QuadNode root;

	[AqlaSerializer.SerializableMember(2)]
	private RectangleF bounds;

	private SpatialIndex()
	{
	}

	public SpatialIndex(RectangleF rect)
	{
		this.bounds = rect;
		this.root = new QuadNode(rect);
	}

	public int Count
	{
		get
		{
			return this.root.Count;
		}
	}

	public void Insert(Element element)
	{
		this.root.Insert(element);
	}

	public List<Element> Query(RectangleF rect, Category category)
	{
		return this.root.Query(rect, category);
	}

	public void Visit(NodeVisitor visitor)
	{
		this.root.Visit(visitor);
	}
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class QuadNode
{
	[AqlaSerializer.SerializableMember(1)]
	private readonly RectangleF area;

	[AqlaSerializer.SerializableMember(2)]
	private readonly List<Element> items = new List<Element>();

	[AqlaSerializer.SerializableMember(3)]
	private readonly List<QuadNode> children = new List<QuadNode>(4);

	/// <summary>
	/// Used when deserializing; the public constructor keeps the lists from the field initializers.
	/// </summary>
	private QuadNode()
	{
		this.items = new List<Element>();
		this.children = new List<QuadNode>(4);
	}

	public QuadNode(RectangleF rect)
	{
		this.area = rect;
	}

	public RectangleF Area
	{
		get
		{
			return this.area;
		}
	}

	/// <summary>
	/// Recomputed by walking the whole subtree on every call, which Query does once for each child
	/// it looks at.
	/// </summary>
	public int Count
	{
		get
		{
			int num = 0;
			IEnumerator<QuadNode> enumerator = this.children.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					QuadNode current = enumerator.Current;
					num += current.Count;
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			return num + this.Items.Count;
		}
	}

	/// <summary>
	/// Returns every element of the category in this subtree with no rectangle test, children's
	/// items first and then this node's own.
	/// </summary>
	public List<Element> CollectCategory(SpatialIndex.Category category)
	{
		List<Element> list = new List<Element>();
		foreach (QuadNode current in this.children)
		{
			list.AddRange(current.CollectCategory(category));
		}
		foreach (Element current2 in this.Items)
		{
			if (current2.Category == category)
			{
				list.Add(current2);
			}
		}
		return list;
	}

	public List<Element> Items
	{
		get
		{
			return this.items;
		}
	}

	/// <summary>
	/// This node's own items are checked one by one against the category and the rectangle.
	/// Children with no elements below them are skipped.
	/// </summary>
	public List<Element> Query(RectangleF rect, SpatialIndex.Category category)
	{
		List<Element> list = new List<Element>();
		foreach (Element current in this.Items)
		{
			if (current.Category == category && rect.IntersectsWith(current.Bounds))
			{
				list.Add(current);
			}
		}
		foreach (QuadNode current2 in this.children)
		{
			if (current2.Count != 0)
			{
				// When one child fully contains the query rectangle, the search recurses into it
				// and the loop stops, so the remaining siblings are not visited.
				if (current2.Area.Contains(rect))
				{
					list.AddRange(current2.Query(rect, category));
					break;
				}
				// A child lying completely inside the rectangle has every element pass the overlap
				// test, so its elements of the category are gathered without testing bounds.
				if (rect.Contains(current2.Area))
				{
					list.AddRange(current2.CollectCategory(category));
				}
				else if (current2.Area.IntersectsWith(rect))
				{
					list.AddRange(current2.Query(rect, category));
				}
			}
		}
		return list;
	}

	/// <summary>
	/// An element is stored at the lowest node whose area fully contains its bounds. One that
	/// straddles a quadrant edge stays in the parent's Items.
	/// </summary>
	public void Insert(Element element)
	{
		// Out-of-area elements are not stored anywhere; only a trace warning is written, which the
		// TRACE define above keeps compiled in.
		if (!this.area.Contains(element.Bounds))
		{
			Trace.TraceWarning("This is OUT of boundaries");
			return;
		}
		// Nodes split on their first insert. If Subdivide declines, children stays empty and the
		// element lands in this node's Items.
		if (this.children.Count == 0)
		{
			this.Subdivide();
		}
		foreach (QuadNode current in this.children)
		{
			if (current.Area.Contains(element.Bounds))
			{
				current.Insert(element);
				return;
			}
		}
		this.Items.Add(element);
	}

	/// <summary>
	/// Pre-order walk: the visitor sees a node before any of its children.
	/// </summary>
	public void Visit(SpatialIndex.NodeVisitor visitor)
	{
		visitor(this);
		foreach (QuadNode current in this.children)
		{
			current.Visit(visitor);
		}
	}

	private void Subdivide()
	{
		// Nodes whose area is at or below the threshold never split, which ends the recursion.
		if (this.area.Height * this.area.Width <= Module1.pk<float>(1049595284u))
		{
			return;
		}
		// Quadrant order is top-left, bottom-left, top-right, bottom-right. For area (0,0,100,50)
		// the halves are 50×25, at (0,0), (0,25), (50,0) and (50,25).
		float num = this.area.Width / 2f;
		float num2 = this.area.Height / 2f;
		this.children.Add(new QuadNode(new RectangleF(this.area.Location, new SizeF(num, num2))));
		this.children.Add(new QuadNode(new RectangleF(new PointF(this.area.Left, this.area.Top + num2), new SizeF(num, num2))));
		this.children.Add(new QuadNode(new RectangleF(new PointF(this.area.Left + num, this.area.Top), new SizeF(num, num2))));
		this.children.Add(new QuadNode(new RectangleF(new PointF(this.area.Left + num, this.area.Top + num2), new SizeF(num, num2))));
	}
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Label
{
	[AqlaSerializer.SerializableMember(1)]
	public string Text { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Group
{
	[AqlaSerializer.SerializableMember(1)]
	public string Name { get; set; }

	[AqlaSerializer.SerializableMember(2)]
	public List<Row> Rows { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Point2D
{
	[AqlaSerializer.SerializableMember(1)]
	public double X { get; set; }

	[AqlaSerializer.SerializableMember(2)]
	public double Y { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Row
{
	[AqlaSerializer.SerializableMember(1)]
	public List<Point2D> Points { get; set; }
}

[AqlaSerializer.SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Entry
{
	[AqlaSerializer.SerializableMember(1)]
	public string Key { get; set; }

	[AqlaSerializer.SerializableMember(2)]
	public string Value { get; set; }

	[AqlaSerializer.SerializableMember(3)]
	public double Weight { get; set; }

	[AqlaSerializer.SerializableMember(4)]
	public double Score { get; set; }

	[AqlaSerializer.SerializableMember(5)]
	public int Rank { get; set; }
}
#pragma warning restore
