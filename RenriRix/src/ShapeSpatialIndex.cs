/*
 * Stores PathShape outlines in a region quadtree, so area queries can skip zones that miss the
 * selection. SpatialIndex owns one root SpatialNode covering the layer bounds and passes Insert,
 * Query, Visit and ItemCount on to it. A node splits into four quarters on its first insert unless
 * its area is 50000 or less. Each shape sinks to the deepest zone whose area fully contains its
 * bounds and stays higher when it straddles a boundary.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using LanreTec;
using AqlaSerializer;

[SerializableType(EnumPassthru = true)]
internal class PathShape
{
    [SerializableMember(1)]
    public LabelInfo Label { get { return _Label; } set { _Label = value; } } LabelInfo _Label;
    [SerializableMember(2)]
    public SpatialIndex.ShapeRole Role { get { return _Role; } set { _Role = value; } } SpatialIndex.ShapeRole _Role;
    [SerializableMember(3)]
    public FillKind Fill { get { return _Fill; } set { _Fill = value; } } FillKind _Fill;

	internal enum FillKind : byte
	{
		Solid, Gradient
	}
    [SerializableMember(11)]
    public double[] XValues {
        get { return _XValues; }
        set { _XValues = value; }
    } double[] _XValues;

    [SerializableMember(12)]
    public double[] YValues {
        get { return _YValues; }
        set { _YValues = value; }
    } double[] _YValues;

    /// <summary>
    /// Scans both arrays on every read, taking the vertical extent from XValues and the horizontal
    /// extent from YValues. Example: XValues {2, 8} and YValues {1, 5} give a rectangle at (1, 2)
    /// sized 4 by 6. Empty arrays leave the extremes at float.MaxValue and float.MinValue, so the
    /// size comes out negative infinite, and null arrays throw.
    /// </summary>
    public RectangleF Bounds {
        get {
            float minY = float.MaxValue, maxY = float.MinValue;
            foreach (double y in XValues) {
                if (y < minY) minY = (float)y;
                if (y > maxY) maxY = (float)y;
            }

            float minX = float.MaxValue, maxX = float.MinValue;
            foreach (double x in YValues) {
                if (x < minX) minX = (float)x;
                if (x > maxX) maxX = (float)x;
            }
            return new RectangleF(minX, minY, maxX - minX, maxY - minY);
        }
    }

    /// <summary>
    /// Shifts values in place with the same pairing as Bounds, so an offset of (3, 0) moves Bounds
    /// left by 3. A shape already inserted is not moved to another zone.
    /// </summary>
    public void Translate(Point offset) {
        if (offset.X != 0) {
            for (int i = 0; i < YValues.Length; i++) {
                YValues[i] -= offset.X;
            }
        }
        if (offset.Y != 0) {
            for (int i = 0; i < XValues.Length; i++) {
                XValues[i] -= offset.Y;
            }
        }
    }
}



[SerializableType()]
internal class SpatialIndex
{
    [SerializableMember(1)]
    private readonly SpatialNode _RootNode;
    [SerializableMember(2)]
    private RectangleF _LayerBoundaries;
    /// <summary>
    /// Leaves _RootNode null, so the members below need that field set before use.
    /// </summary>
    private SpatialIndex() { }
    public SpatialIndex(RectangleF layerBoundaries) {
        _LayerBoundaries = layerBoundaries;
        _RootNode = new SpatialNode(layerBoundaries);
    }

    public int ItemCount { get { return _RootNode.ItemCount; } }
    public void Insert(PathShape mapObject) {
        _RootNode.Insert(mapObject);
    }

    public List<PathShape> Query(RectangleF selectedArea, ShapeRole role) {
        return _RootNode.Query(selectedArea, role);
    }

    public void Visit(NodeVisitor action) {
        _RootNode.Visit(action);
    }

	public enum ShapeRole : byte
	{
		Fill, Stroke, Outline
	}
	/// <summary>
	/// Visit calls the visitor on a node before it visits that node's children, depth first.
	/// </summary>
	public delegate void NodeVisitor(SpatialNode obj);
}

[SerializableType()]
internal class SpatialNode
{
	#region Implementation

    [SerializableMember(1)]
    private readonly RectangleF _Boundaries;
    [SerializableMember(2)]
    private readonly List<PathShape> _Objects = new List<PathShape>();

    [SerializableMember(3)]
    private readonly List<SpatialNode> _ChildZones = new List<SpatialNode>(4);

    public SpatialNode(RectangleF boundaries) {
        _Boundaries = boundaries;
    }
    private SpatialNode() {
        _Objects = new List<PathShape>();
        _ChildZones = new List<SpatialNode>(4);
    }

    public RectangleF Area { get { return _Boundaries; } }

    public int ItemCount {
        get {
            int result = 0;
            foreach (SpatialNode zone in _ChildZones) {
                result += zone.ItemCount;
            }
            result += Shapes.Count;
            return result;
        }
    }

    /// <summary>
    /// Returns every shape of the role in this subtree, children first, with no bounds test.
    /// </summary>
    public List<PathShape> CollectShapes(SpatialIndex.ShapeRole role) {
        List<PathShape> result = new List<PathShape>();
        foreach (SpatialNode zone in _ChildZones) {
            result.AddRange(zone.CollectShapes(role));
        }
        foreach(PathShape obj in Shapes) {
            if (obj.Role == role) result.Add(obj);
        }
        return result;
    }

    /// <summary>
    /// Returns the node's own list, so changes made through it change the node.
    /// </summary>
    public List<PathShape> Shapes {
        get { return _Objects; }
    }

	public List<PathShape> Query(RectangleF selectedArea, SpatialIndex.ShapeRole role) {
        List<PathShape> result = new List<PathShape>();
        foreach (PathShape obj in Shapes) {
            if (obj.Role == role && selectedArea.IntersectsWith(obj.Bounds)) result.Add(obj);
        }
        foreach (SpatialNode zone in _ChildZones) {
            // Skips empty subtrees, but each check recounts the child's whole subtree.
            if (zone.ItemCount == 0) continue;

            // A child holding the whole selection is searched alone, and break leaves the later
            // children, in Subdivide's order, unexamined. Otherwise a child lying wholly inside
            // the selection gives all its shapes of that role through CollectShapes, and a child
            // that only overlaps is queried recursively.
            if (zone.Area.Contains(selectedArea)) {
                result.AddRange(zone.Query(selectedArea, role));
                break;
            }
            else if (selectedArea.Contains(zone.Area))
                result.AddRange(zone.CollectShapes(role));
            else if (zone.Area.IntersectsWith(selectedArea))
                result.AddRange(zone.Query(selectedArea, role));

        }
        return result;
    }

	/// <summary>
	/// Drops a shape whose Bounds fall outside this node, with only a trace warning. Otherwise the
	/// shape goes to the first child that contains it, or stays here if no child does.
	/// </summary>
	public void Insert(PathShape mapObject) {
        if (!_Boundaries.Contains(mapObject.Bounds)) {
            Trace.TraceWarning("tried to put map object outside of zone");
            return;
        }
        // For small nodes Subdivide adds nothing, so this check reruns on every insert into such a
        // leaf.
        if (_ChildZones.Count == 0) {
            Subdivide();
        }
        foreach (SpatialNode zone in _ChildZones) {
            if (zone.Area.Contains(mapObject.Bounds)) {
                zone.Insert(mapObject);
                return;
            }
        }
		Shapes.Add( mapObject );
	}

    public void Visit(SpatialIndex.NodeVisitor action) {
        action(this);
        foreach (SpatialNode zone in _ChildZones) {
            zone.Visit(action);
        }
    }

    /// <summary>
    /// Example: a 1000 by 1000 root (area 1000000) splits into 500 by 500 quarters (250000), then
    /// 250 by 250 (62500), then 125 by 125 (15625). Those are never split, so that tree has at most
    /// four levels.
    /// </summary>
    private void Subdivide() {
        if (_Boundaries.Height * _Boundaries.Width <= 50000) return;

        float newWidth = _Boundaries.Width / 2;
        float newHeight = _Boundaries.Height / 2;

        _ChildZones.Add(new SpatialNode(new RectangleF(_Boundaries.Location, new SizeF(newWidth, newHeight))));
        _ChildZones.Add(new SpatialNode(new RectangleF(new PointF(_Boundaries.Left, _Boundaries.Top + newHeight), new SizeF(newWidth, newHeight))));
        _ChildZones.Add(new SpatialNode(new RectangleF(new PointF(_Boundaries.Left + newWidth, _Boundaries.Top), new SizeF(newWidth, newHeight))));
        _ChildZones.Add(new SpatialNode(new RectangleF(new PointF(_Boundaries.Left + newWidth, _Boundaries.Top + newHeight), new SizeF(newWidth, newHeight))));
    }
	#endregion
}
