/*
 * Indexes rectangular items in a quadtree for area lookups. Insert pushes an item down into the
 * smallest quadrant that fully contains it and splits nodes into four only when needed; items that
 * cross a split line stay in that node's own list. Query, Count, AllItems, Remove and Visit all
 * walk the same children recursively, and bounds, items and children are serialized as members 1
 * to 3.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using AqlaSerializer;


[SerializableType(ImplicitFields=ImplicitFieldsMode.None)]
internal class QuadTree {

    [SerializableMember(1, ValueFormat.NotSpecified)]
    private RectangleF                                                                                                                                                                                                                                            bounds;

    [SerializableMember(2, ValueFormat.NotSpecified)]
    private List<QuadItem>                                                                                                                                                                                                                                             items = new List<QuadItem>();

    [SerializableMember(3, ValueFormat.NotSpecified)]
    private List<QuadTree>                                                                                                                                                                                                                                             children
                                                                                                                                                                                                                                                                  = new List<QuadTree>( Module.vc<int>( 1180269274u ) );



    public RectangleF Bounds {
        get {
            return bounds;
        }
    }


    /// <summary>
    /// Recomputed on every call by walking the whole subtree, so the checks inside Query and Remove
    /// repeat that walk for each quadrant.
    /// </summary>
    public int Count {
        get {
            int           count = 0;
            foreach ( QuadTree child in children ) {
                count += child.Count;
            }
            count += Items.Count;
            return count;
        }
    }


    public List<QuadItem> AllItems {
        get {
            List<QuadItem>     result = new List<QuadItem>();
            foreach ( QuadTree child in children ) {
                result.AddRange( (IEnumerable<QuadItem>)child.AllItems );
            }
            result.AddRange( (IEnumerable<QuadItem>)Items );
            return result;
        }
    }


    public List<QuadItem> Items {
        get {
            return items;
        }
    }





    /// <summary>
    /// Tests this node's own items one by one, then descends only into quadrants that hold items
    /// and touch the area.
    /// </summary>
    public List<QuadItem> Query(
            RectangleF area
            )
    {
        List<QuadItem>     result = new List<QuadItem>();
        foreach ( QuadItem item in Items ) {
            if ( area.IntersectsWith( item.Bounds ) ) {
                result.Add( item );
            }
        }
        foreach ( QuadTree child in children ) {
            if ( child.Count == 0 ) {
                continue;
            }
            // When one quadrant contains the whole area, the search continues only inside it and
            // the remaining quadrants are skipped.
            if ( child.Bounds.Contains( area ) ) {
                result.AddRange( (IEnumerable<QuadItem>)child.Query( area ) );
                break;
            }
            // A quadrant lying wholly inside the area needs no per-item test, so all of its items
            // are added directly.
            if ( area.Contains( child.Bounds ) ) {
                result.AddRange( (IEnumerable<QuadItem>)child.AllItems );
            } else {
                if ( child.Bounds.IntersectsWith( area ) ) {
                    result.AddRange( (IEnumerable<QuadItem>)child.Query( area ) );
                }
            }
        }
        return result;
    }


    public void Insert(
            QuadItem item
            )
    {
        // An item not fully inside this node is dropped with a warning rather than stored;
        // RectangleF.Contains counts edges as inside, so an item touching the border still fits.
        if ( !bounds.Contains( item.Bounds ) ) {
            Trace.TraceWarning( Module.va<string>( 173622427u ) );
            return;
        }
        // Subdivide may leave a small node without quadrants, and then the item lands in Items
        // below.
        if ( children.Count == 0 ) {
            Subdivide();
        }
        // Example: in a node at 0,0 sized 100 by 80, an item at 10,10 sized 5 by 5 fits the
        // top-left quadrant and recurses, while one at 45,10 sized 10 by 5 crosses x = 50 and
        // stays here.
        foreach ( QuadTree child in children ) {
            if ( child.Bounds.Contains( item.Bounds ) ) {
                child.Insert( item );
                return;
            }
        }
        Items.Add( item );
    }


    public void Visit(
            ErrorLog.NodeVisitor visitor
            )
    {
        // Pre-order: the visitor sees this node before any of its quadrants.
        visitor( this );
        foreach ( QuadTree child in children ) {
            child.Visit( visitor );
        }
    }


    public void Remove(
            QuadItem item
            )
    {
        if ( Items.Contains( item ) ) {
            Items.Remove( item );
        }
        foreach ( QuadTree child in children ) {
            if ( child.Count == 0 ) {
                continue;
            }
            if ( child.Bounds.Contains( item.Bounds ) ) {
                child.Remove( item );
                return;
            }
            if ( child.Bounds.IntersectsWith( item.Bounds ) ) {
                child.Remove( item );
            }
        }
    }





    private QuadTree()
    {
        items = new List<QuadItem>();
        children = new List<QuadTree>( Module.um<int>( 3552891338u ) );
    }



    /// <summary>
    /// Only bounds is set here; items and children come from the field initializers, so a new node
    /// starts empty and unsplit.
    /// </summary>
    public QuadTree(
            RectangleF bounds
            )
    {
        this.bounds = bounds;
    }





    private void Subdivide()
    {
        // Nodes at or below this area are never split, which ends the recursion.
        if ( ( bounds.Height * bounds.Width ) <=
                    Module.uv<float>( 2384215977u ) ) {
            return;
        }
        // Quadrants are added top-left, bottom-left, top-right, bottom-right, with y growing
        // downward; for 0,0 sized 100 by 80 they start at 0,0, 0,40, 50,0 and 50,40, each 50 by
        // 40.
        float         halfWidth = bounds.Width / 2f;
        float         halfHeight = bounds.Height / 2f;
        children.Add( new QuadTree( new RectangleF( bounds.Location,
                new SizeF( halfWidth, halfHeight ) ) ) );
        children.Add( new QuadTree( new RectangleF( new PointF( bounds.Left,
                bounds.Top + halfHeight ), new SizeF( halfWidth, halfHeight ) ) ) );
        children.Add( new QuadTree( new RectangleF( new PointF( bounds.Left + halfWidth,
                bounds.Top ), new SizeF( halfWidth, halfHeight ) ) ) );
        children.Add( new QuadTree( new RectangleF( new PointF( bounds.Left + halfWidth,
                bounds.Top + halfHeight ), new SizeF( halfWidth, halfHeight ) ) ) );
    }
}
