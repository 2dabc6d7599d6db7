/*
 * Models a tree of nodes, where each node holds a name, a kind, X/Y coordinates, a raw byte buffer
 * and a list of children that point back to it through Parent. Most operations walk the tree
 * recursively through Children: building a WinForms TreeNode view, translating positions, clearing
 * buffers and caches, collecting descendants and disposing. Fixed NodeKind values decide which
 * nodes count as selectable, which grandchildren FilterByKind returns and whether Translate moves
 * the node itself. Deserialize keeps the raw bytes and reads a two-byte header, and subclasses
 * override it to decode more fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
internal class ObjectNode : IComparable, IDisposable
{
    protected string name;
    protected string label;
    protected NodeKind kind;
    protected ObjectNode parent;
    protected List<ObjectNode> children;
    protected int length;
    protected bool visible;
    protected bool expanded;
    protected int header;
    protected Guid guid;
    protected Transform transform;
    public CoordinateX CoordinateXValue;
    public CoordinateY CoordinateYValue;
    protected double angle;
    protected int order;
    /// <summary>
    /// The Corners setter keeps the whole assigned Placement here, but the Corners getter never
    /// reads it back; it builds a new Placement from the coordinate fields and transform.
    /// </summary>
    protected Placement junk;
    protected bool selectable;
    protected bool disposed;
    protected Container owner;
    /// <summary>
    /// GetStackedItems copies this stack, GetQueuedItems copies the one below it, and ClearCaches
    /// empties both on every node of the subtree.
    /// </summary>
    protected Stack<ObjectNode> priorStack;
    protected Stack<ObjectNode> queue;
    private bool isDirty;
    public object Tag;
    private int revision;
    private Placement bounds;
    private byte[] data;
    public event EventHandler<ChangedArgs> Changed;
    public event EventHandler<SelectedArgs> Selected;
    public int Revision
    {
        get
        {
            return revision;
        }
        set
        {
            revision = value;
        }
    }
    public bool IsExpanded
    {
        get
        {
            return expanded;
        }
        set
        {
            expanded = value;
        }
    }
    public bool IsDirty
    {
        get
        {
            return isDirty;
        }
        set
        {
            isDirty = value;
        }
    }
    /// <summary>
    /// The setter parses the text with the Guid(string) constructor, so null or badly formatted
    /// text throws instead of changing the id.
    /// </summary>
    public string Id
    {
        get
        {
            return guid.ToString();
        }
        set
        {
            guid = new Guid(value);
        }
    }
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = TextUtil.ckj(value);
        }
    }
    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = TextUtil.ckj(value);
        }
    }
    public NodeKind Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }
    /// <summary>
    /// A node whose parent is null (a root) throws NullReferenceException here.
    /// </summary>
    public string ParentName
    {
        get
        {
            return TextUtil.ckj(parent.Name);
        }
    }
    public virtual double Rotation
    {
        get
        {
            return angle;
        }
        set
        {
            angle = MathUtil.y2b(value);
        }
    }
    /// <summary>
    /// Each coordinate is rounded to 7 decimal places before the cast to float, so SamePositionAs
    /// compares these rounded float values exactly.
    /// </summary>
    public PointF Position
    {
        get
        {
            return new PointF
            {
                Y = (float)Math.Round(CoordinateYValue.OC, 7),
                X = (float)Math.Round(CoordinateXValue.OC, 7)
            };
        }
    }
    public Placement Bounds
    {
        get
        {
            return bounds;
        }
        set
        {
            bounds = value;
        }
    }
    public byte[] Data
    {
        get
        {
            return data;
        }
        set
        {
            data = value;
        }
    }
    public int Length
    {
        get
        {
            return length;
        }
        set
        {
            length = value;
        }
    }
    public int Order
    {
        get
        {
            return order;
        }
        set
        {
            order = value;
        }
    }
    public ObjectNode Parent
    {
        get
        {
            return parent;
        }
        set
        {
            parent = value;
        }
    }
    /// <summary>
    /// The getter returns a new Placement on every call, built from the current X, Y and transform;
    /// the setter spreads the given Placement's parts back into those fields.
    /// </summary>
    public Placement Corners
    {
        get
        {
            return new Placement
            {
                QF = CoordinateXValue,
                eta = CoordinateYValue,
                Kk = transform
            };
        }
        set
        {
            junk = value;
            CoordinateXValue = value.QF;
            CoordinateYValue = value.eta;
            transform = value.Kk;
        }
    }
    public Container Owner
    {
        get
        {
            return owner;
        }
        set
        {
            owner = value;
        }
    }
    public bool IsVisible
    {
        get
        {
            return visible;
        }
        set
        {
            visible = value;
        }
    }
    /// <summary>
    /// Builds a fresh WinForms tree on every read by recursing into each child's TreeNodeView, so
    /// the result mirrors the children at that moment. Every TreeNode's Tag holds its node.
    /// </summary>
    public TreeNode TreeNodeView
    {
        get
        {
            TreeNode treeNode = new TreeNode(Name)
            {
                Tag = this
            };
            if (children.Count > 0)
            {
                using (List<ObjectNode>.Enumerator enumerator = children.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        ObjectNode current = enumerator.Current;
                        treeNode.Nodes.Add(current.TreeNodeView);
                    }
                }
            }
            return treeNode;
        }
    }
    public List<ObjectNode> Children
    {
        get
        {
            return children;
        }
        set
        {
            children = value;
        }
    }
    /// <summary>
    /// A new node starts hidden, with a fresh Guid, zero coordinates, empty children and stacks,
    /// and a fixed starting kind that subclasses overwrite.
    /// </summary>
    public ObjectNode()
    {
        children = new List<ObjectNode>();
        visible = false;
        guid = Guid.NewGuid();
        CoordinateXValue = new CoordinateX();
        CoordinateYValue = new CoordinateY();
        junk = new Placement();
        priorStack = new Stack<ObjectNode>();
        queue = new Stack<ObjectNode>();
        Kind = (NodeKind)(129382910);
    }
    /// <summary>
    /// Falls back to the display name for the current kind when nodeName is null or empty, so kind
    /// must already be set. It also resets Bounds to a new Placement.
    /// </summary>
    protected void InitializeName(string nodeName)
    {
        name = (string.IsNullOrEmpty(nodeName) ? KindNames.oGb(kind) : nodeName);
        Bounds = new Placement();
    }
    /// <summary>
    /// The null check lets this be called when nothing has subscribed to Changed.
    /// </summary>
    public virtual void RaiseChanged(ChangeInfo info)
    {
        ChangedArgs value = new ChangedArgs
        {
            CZA = info
        };
        if (Changed != null)
        {
            Changed(this, value);
        }
    }
    /// <summary>
    /// The factory gets this node as the parent of the new child, and childName serves as both of
    /// its name arguments; the child is appended at the end.
    /// </summary>
    public virtual ObjectNode AddChild(string childName)
    {
        ObjectNode node = NodeFactory.tRA(childName, childName, NodeOrigin.Ur, 0, this);
        children.Add(node);
        return node;
    }
    /// <summary>
    /// List.Insert throws ArgumentOutOfRangeException when position is below 0 or above
    /// Children.Count.
    /// </summary>
    public virtual ObjectNode InsertChild(string childName, int position)
    {
        ObjectNode node = NodeFactory.tRA(childName, childName, NodeOrigin.Ur, 16, this);
        children.Insert(position, node);
        return node;
    }
    /// <summary>
    /// Returns true only when the child was in the list; then only the first matching entry is
    /// removed.
    /// </summary>
    public virtual bool RemoveChild(ObjectNode child)
    {
        bool result = false;
        if (children.Contains(child))
        {
            children.Remove(child);
            result = true;
        }
        return result;
    }
    public virtual string Describe()
    {
        return string.Empty;
    }
    /// <summary>
    /// Clears Tag on this node and, recursively, on every descendant.
    /// </summary>
    public virtual void ResetState()
    {
        Tag = null;
        using (List<ObjectNode>.Enumerator enumerator = children.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode current = enumerator.Current;
                current.ResetState();
            }
        }
    }
    public virtual bool MatchesPosition(ObjectNode other)
    {
        return SamePositionAs(other);
    }
    /// <summary>
    /// Sets each child's Parent to this node, recursing through the whole subtree. A child whose
    /// Children is null gets an empty list first, so the recursive call has something to enumerate.
    /// </summary>
    public virtual void LinkChildren()
    {
        using (List<ObjectNode>.Enumerator enumerator = Children.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode current = enumerator.Current;
                current.Parent = this;
                if (current.Children == null)
                {
                    current.Children = new List<ObjectNode>();
                }
                current.LinkChildren();
            }
        }
    }
    /// <summary>
    /// Stack enumeration runs from the top down, so the most recently pushed node comes first in
    /// the returned list.
    /// </summary>
    public List<ObjectNode> GetStackedItems()
    {
        List<ObjectNode> list = new List<ObjectNode>();
        using (Stack<ObjectNode>.Enumerator enumerator = priorStack.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode item = enumerator.Current;
                list.Add(item);
            }
        }
        return list;
    }
    public List<ObjectNode> GetQueuedItems()
    {
        List<ObjectNode> list = new List<ObjectNode>();
        using (Stack<ObjectNode>.Enumerator enumerator = queue.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode item = enumerator.Current;
                list.Add(item);
            }
        }
        return list;
    }
    /// <summary>
    /// Maps filterKind to a rule: kind values 6, 8, 10, 12 and 14 (and 28 in the default branch)
    /// select the grandchildren under children of one fixed kind. Every other value returns the
    /// direct children that are of type T0.
    /// </summary>
    public List<T0> FilterByKind<T0>(NodeKind filterKind) where T0 : class
    {
        List<T0> result = new List<T0>();
        switch ((int)filterKind - 6)
        {
            case 0:
                // y as T0 gives null for a grandchild that is not a T0, and that null is still
                // added to the result.
                result.AddRange(from x in Children
                                where x.Kind == (NodeKind)12
                                from y in x.Children
                                select y as T0);
                return result;
            case 2:
                result.AddRange(from x in Children
                                where x.Kind == (NodeKind)17
                                from y in x.Children
                                select y as T0);
                return result;
            case 4:
                result.AddRange(from x in Children
                                where x.Kind == (NodeKind)15
                                from y in x.Children
                                select y as T0);
                return result;
            case 6:
                result.AddRange(from x in Children
                                where x.Kind == (NodeKind)14
                                from y in x.Children
                                select y as T0);
                return result;
            case 8:
                result.AddRange(from x in Children
                                where x.Kind == (NodeKind)11
                                from y in x.Children
                                select y as T0);
                return result;
            case 1:
            case 3:
            case 5:
            case 7:
                result.AddRange(from x in Children.OfType<T0>()
                                select x);
                return result;
            default:
                // Any value outside 6..14, other than 28, takes the OfType branch. For example,
                // filterKind 3 gives (int)3 - 6 = -3, which lands here.
                if ((int)filterKind != 28)
                {
                    result.AddRange(from x in Children.OfType<T0>()
                                    select x);
                }
                else
                {
                    result.AddRange(from x in Children
                                    where x.Kind == (NodeKind)26
                                    from y in x.Children
                                    select y as T0);
                }
                return result;
        }
    }
    /// <summary>
    /// Each of the three lists is checked for null, so this also runs on a node whose fields were
    /// cleared by disposal.
    /// </summary>
    public void ClearCaches()
    {
        if (priorStack != null)
        {
            priorStack.Clear();
        }
        if (queue != null)
        {
            queue.Clear();
        }
        if (children != null)
        {
            int count = children.Count;
            for (int i = 0; i < count; i++)
            {
                children[i].ClearCaches();
            }
        }
    }
    /// <summary>
    /// Sets Data to null on this node and recursively on every descendant; a null children list
    /// stops the recursion at that node.
    /// </summary>
    public void ClearBuffers()
    {
        Data = null;
        if (children != null)
        {
            using (List<ObjectNode>.Enumerator enumerator = children.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ObjectNode current = enumerator.Current;
                    current.ClearBuffers();
                }
            }
        }
    }
    public virtual string ToString2()
    {
        return string.Format("{0} {1}", kind, name);
    }
    /// <summary>
    /// Both sides go through Position, so other must not be null and the comparison uses the
    /// rounded float coordinates.
    /// </summary>
    public bool SamePositionAs(ObjectNode other)
    {
        return other.Position.X == Position.X && other.Position.Y == Position.Y;
    }
    /// <summary>
    /// Asks other whether it matches each direct child in turn, through the virtual
    /// MatchesPosition, so a subclass of other decides what matching means.
    /// </summary>
    public bool ContainsPosition(ObjectNode other)
    {
        return children.Any(new Func<ObjectNode, bool>(other.MatchesPosition));
    }
    /// <summary>
    /// Returns true for exactly eight fixed kinds and false for every other kind.
    /// </summary>
    public bool IsSelectable()
    {
        NodeKind nodeKind = kind;
        if (nodeKind != (NodeKind)30878738)
        {
            if (nodeKind != (NodeKind)131107)
            {
                if (nodeKind != (NodeKind)292351)
                {
                    if (nodeKind != (NodeKind)107218330)
                    {
                        if (nodeKind != (NodeKind)68173616)
                        {
                            if (nodeKind != (NodeKind)62465053)
                            {
                                if (nodeKind != (NodeKind)88213505)
                                {
                                    if (nodeKind != (NodeKind)39863861)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return true;
    }
    /// <summary>
    /// A node that is not selectable just gets its own Corners back. For a selectable one, the
    /// result is the midpoint of the bounding box of its children of one fixed kind: children at X
    /// 2 and 10 and Y 4 and 8 give (6, 6).
    /// </summary>
    public Placement GetChildrenCenter()
    {
        Placement result;
        if (!IsSelectable())
        {
            result = Corners;
        }
        else
        {
            double num = 1.7976931348623157E+308;
            // This is the most negative double, so any child value can become the maximum; with no
            // matching child num stays above num2 and Corners is returned as it is.
            double num2 = -1.7976931348623157E+308;
            double num3 = 1.7976931348623157E+308;
            double num4 = -1.7976931348623157E+308;
            using (List<ObjectNode>.Enumerator enumerator = Children.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ObjectNode current = enumerator.Current;
                    if (current.Kind == (NodeKind)8380264)
                    {
                        if (current.Corners.QF.OC < num)
                        {
                            num = current.Corners.QF.OC;
                        }
                        if (current.Corners.QF.OC > num2)
                        {
                            num2 = current.Corners.QF.OC;
                        }
                        if (current.Corners.eta.OC < num3)
                        {
                            num3 = current.Corners.eta.OC;
                        }
                        if (current.Corners.eta.OC > num4)
                        {
                            num4 = current.Corners.eta.OC;
                        }
                    }
                }
            }
            // Only when no child of the matching kind was found does num keep its starting
            // maximum, which is above num2.
            if (num > num2)
            {
                return Corners;
            }
            double num5 = (num + num2) / 2.0;
            double num6 = (num3 + num4) / 2.0;
            // The midpoint goes into the coordinates exposed by Corners, and a separate new
            // Placement holding the same values is returned.
            Corners.QF.OC = num5;
            Corners.eta.OC = num6;
            result = new Placement(num5, num6);
        }
        return result;
    }
    /// <summary>
    /// Every Deserialize overload in this class ignores its extra argument and only records the raw
    /// bytes, header and length; subclasses override them to decode more.
    /// </summary>
    public virtual void Deserialize(byte[] bytes)
    {
        ReadHeader(bytes);
    }
    public virtual void Deserialize(byte[] bytes, string text)
    {
        ReadHeader(bytes);
    }
    public virtual void Deserialize(byte[] bytes, double number)
    {
        ReadHeader(bytes);
    }
    public virtual void Deserialize(byte[] bytes, int number)
    {
        ReadHeader(bytes);
    }
    /// <summary>
    /// Data keeps the array passed in, so later changes to that array show through Data.
    /// </summary>
    private void ReadHeader(byte[] bytes)
    {
        Data = bytes;
        // BitConverter reads the first two bytes in machine byte order; an array shorter than two
        // bytes, or a null one, throws here before length is set.
        header = BitConverter.ToInt16(bytes, 0);
        length = bytes.Length;
    }
    /// <summary>
    /// One fixed kind moves only its children and leaves its own position alone; every other kind
    /// moves itself and then its children. Each child goes through its own virtual Translate, so it
    /// applies its own rule.
    /// </summary>
    public virtual void Translate(double x, double y)
    {
        NodeKind nodeKind = kind;
        if (nodeKind == (NodeKind)3940796)
        {
            MoveChildren(x, y);
        }
        else
        {
            MoveSelfAndChildren(x, y);
        }
    }
    private void MoveSelfAndChildren(double x, double y)
    {
        MoveSelf(x, y);
        MoveChildren(x, y);
    }
    private void MoveSelf(double x, double y)
    {
        // TransformUtil.Aab computes the moved placement; only its X and Y values are copied back,
        // and the transform is left as it was.
        Placement placement = TransformUtil.Aab(Corners, x, y, TransformUtil.bSD);
        Corners.QF.OC = placement.QF.OC;
        Corners.eta.OC = placement.eta.OC;
    }
    private void MoveChildren(double x, double y)
    {
        using (List<ObjectNode>.Enumerator enumerator = Children.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode current = enumerator.Current;
                current.Translate(x, y);
            }
        }
    }
    public List<ObjectNode> FindChildren(string kindName)
    {
        return FindByKindName(kindName);
    }
    /// <summary>
    /// The kind is turned into its display name before matching, so any direct child whose kind has
    /// the same display name matches too.
    /// </summary>
    public List<ObjectNode> FindChildren(NodeKind childKind)
    {
        return FindByKindName(KindNames.oGb(childKind));
    }
    /// <summary>
    /// Depth-first, pre-order: each child comes right before its own descendants. Children A
    /// (holding B) and C give A, B, C.
    /// </summary>
    public List<ObjectNode> GetAllDescendants()
    {
        List<ObjectNode> list = new List<ObjectNode>();
        using (List<ObjectNode>.Enumerator enumerator = children.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                ObjectNode node = enumerator.Current;
                list.Add(node);
                list.AddRange(node.GetAllDescendants());
            }
        }
        return list;
    }
    /// <summary>
    /// Searches direct children only, comparing the display name of each child's kind with kindName
    /// by exact ordinal equality.
    /// </summary>
    private List<ObjectNode> FindByKindName(string kindName)
    {
        return (from p in children
                where KindNames.oGb(p.Kind) == kindName
                select p).ToList<ObjectNode>();
    }
    public void Dispose()
    {
        DisposeCore(true);
        GC.SuppressFinalize(this);
    }
    protected virtual void DisposeCore(bool disposing)
    {
        // The disposed flag makes further calls do nothing, so disposing a node twice, or through
        // both a parent and directly, is harmless.
        if (!disposed)
        {
            if (disposing)
            {
                using (List<ObjectNode>.Enumerator enumerator = Children.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        ObjectNode current = enumerator.Current;
                        current.Dispose();
                    }
                }
                // Children becomes null after disposal, so methods that enumerate Children without
                // a null check throw NullReferenceException on a disposed node.
                children = null;
                parent = null;
                Tag = null;
            }
            disposed = true;
        }
    }
    /// <summary>
    /// Casting obj to ObjectNode throws InvalidCastException for other types; string.Compare orders
    /// a null name before any non-null one.
    /// </summary>
    public virtual int CompareTo(object obj)
    {
        return string.Compare(name, ((ObjectNode)obj).Name);
    }
    /// <summary>
    /// A sortOrder of 1 compares by Order; 0 and every other value compare by name, which throws
    /// NullReferenceException when this node's name is null.
    /// </summary>
    public virtual int CompareBy(ObjectNode other, SortOrder sortOrder)
    {
        if (sortOrder != 0)
        {
            if (sortOrder != (SortOrder)1)
            {
                return name.CompareTo(other.Name);
            }
            return Order.CompareTo(other.Order);
        }
        else
        {
            return name.CompareTo(other.Name);
        }
    }
}
