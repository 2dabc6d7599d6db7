/// <summary>
/// Node linking to its parent and next sibling, carrying an id and data.
/// </summary>
internal class TreeNode
{
    internal int Id;
    internal xUb Data;
    internal TreeNode Parent;
    internal TreeNode NextSibling;
}
