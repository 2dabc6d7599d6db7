/*
 * Holds a top-level node whose kind is fixed to XMLMessage and whose name is generated from that
 * kind, since the only constructor passes an empty name. Identifier, Caption, Description and
 * TypeName are plain stored values, and Rating forwards to the Wx part of a RatingSource field.
 */
using System;
using System.Linq;

internal class RootChunk : TreeNode
{
    private string caption;
    private Guid identifier;
    private RatingSource rating;

    public Guid Identifier
    {
        get { return identifier; }
        set { identifier = value; }
    }

    public string Description
    {
        get { return description; }
        set { description = value; }
    }

    public string TypeName
    {
        get { return typeName; }
        set { typeName = value; }
    }

    public string Caption
    {
        get { return caption; }
        set { caption = value; }
    }

    public double Rating
    {
        get { return rating.Wx; }
        set { rating.Wx = value; }
    }

    private string typeName = string.Empty;
    private string description = string.Empty;

    public RootChunk()
    {
        Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        AS = NodeKind.XMLMessage;
        kq = (name != string.Empty ? name : NameFormatter2.cTD(AS));
        doB = StorageMode.Key1;
    }

    /// <summary>
    /// Matches only if every child's FS passes FilterMatcher.xCb with the same filter; with no
    /// children All returns true, so an empty root matches any filter.
    /// </summary>
    public override bool MatchesFilter(ItemFilter filter)
    {
        return bS.All(m => FilterMatcher.xCb(m.FS, filter));
    }
}
