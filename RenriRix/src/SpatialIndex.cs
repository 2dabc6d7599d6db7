/*
 * Wraps a SpatialTree built over the given bounds, forwards Count, Insert, Query and Visit to it
 * unchanged, and keeps the bounds alongside. Only tree and bounds are serialized, as members 1 and
 * 2.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;


[SerializableType(ImplicitFields=ImplicitFieldsMode.None)]
internal class SpatialIndex {

    public SpatialIndex( RectangleF bounds )
    {
        this.bounds = bounds;
        tree = new SpatialTree( bounds );
    }


    public int Count {
        get {
            return tree.Count;
        }
    }


    public void Insert( SpatialObject item )
    {
        tree.Insert( item );
    }


    public List<SpatialObject> Query( RectangleF area, QueryMode mode )
    {
        return tree.Query( area, mode );
    }


    public void Visit( ItemAction action )
    {
        tree.Visit( action );
    }





    /// <summary>
    /// Passed straight to the tree's Query; None is 0, which is also the default value of a
    /// QueryMode.
    /// </summary>
    public enum QueryMode : byte {

        None = 0, Contained = 1, Intersecting = 2
    }


    /// <summary>
    /// The callback receives SpatialTree nodes, not SpatialObject items.
    /// </summary>
    public delegate void ItemAction( SpatialTree obj );

    [SerializableMember(1, ValueFormat.NotSpecified)]
    private SpatialTree                                                                                                                                                                                                                                                   tree;

    [SerializableMember(2, ValueFormat.NotSpecified)]
    private RectangleF                                                                                                                                                                                                                                            bounds;

    

    private SpatialIndex() {}
}
