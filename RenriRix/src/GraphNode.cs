/// <summary>
/// Holds plain per-node data: four kAA endpoints, a weight, a shape, a style, a size, a level and
/// an index, plus seven GraphNode links that all start null. The class has no behavior.
/// </summary>
internal class GraphNode
{
    internal kAA Origin;
    internal kAA Target;
    internal kAA Source;
    internal kAA Sink;
    internal double Weight;
    internal o5B Shape;
    internal v0b Style;
    internal int Width;
    internal int Height;
    internal int Level;
    internal int Index;
    internal GraphNode Parent = null;
    internal GraphNode Child = null;
    internal GraphNode Sibling = null;
    internal GraphNode Previous = null;
    internal GraphNode Next = null;
    internal GraphNode Head = null;
    internal GraphNode Tail = null;

    public GraphNode()
    {
    }
}
