/*
 * Builds a tree of nodes, each holding a label list, a link to its parent and its slot among the
 * parent's children. AddChild sets the parent link and slot together, and GetNextNode and
 * FindNextSibling walk the tree through those links, with FindNextSibling handing over to the
 * parent's own FindNextSibling when its index test matches. Depth parity is worked out by walking
 * up through the ancestors.
 */
using System.Collections.Generic;

public class ItemNode
{
    /// <summary>
    /// Set only by AddChild; a null value marks a root, where FindNextSibling stops and returns
    /// null.
    /// </summary>
    internal ItemNode ParentNode;
    internal System.Collections.Generic.List<NodeLabel> LabelList = new System.Collections.Generic.List<NodeLabel>();
    /// <summary>
    /// Equals this node's slot in ParentNode.ChildNodes only while children are added through
    /// AddChild; inserting into or removing from the list exposed by Children leaves it stale.
    /// </summary>
    internal int IndexInParent;
    internal NodeContext Context;
    public int ChildCount
    {
        get
        {
            return this.ChildNodes.Count;
        }
    }
    public System.Collections.Generic.List<NodeLabel> Labels
    {
        get
        {
            return this.LabelList;
        }
    }
    internal System.Collections.Generic.List<ItemNode> ChildNodes = new System.Collections.Generic.List<ItemNode>();

    internal Position Layout;
    private bool isExpanded;
    /// <summary>
    /// The count is read before Add, so the new child's index is its slot: a node with three
    /// children gives the fourth index 3.
    /// </summary>
    internal void AddChild(ItemNode child)
    {
        int num = this.ChildNodes.Count;
        this.ChildNodes.Add(child);
        child.ParentNode = this;
        child.IndexInParent = num;
    }

    /// <summary>
    /// Returns a child chosen by a Module constant when the child count exceeds another constant,
    /// and otherwise falls back to FindNextSibling.
    /// </summary>
    public ItemNode GetNextNode()
    {
        if (this.ChildNodes.Count > Module.aat<int>(2391753541U))
        {
            return this.ChildNodes[Module.aaq<int>(44615010U)];
        }
        return this.FindNextSibling();
    }

    /// <summary>
    /// Each recursive call climbs one level, so stack depth is bounded by the node's depth in the
    /// tree.
    /// </summary>
    internal ItemNode FindNextSibling()
    {
        if (this.ParentNode == null)
        {
            return null;
        }
        if (this.IndexInParent == this.ParentNode.ChildNodes.Count - Module.aaq<int>(4053557160U))
        {
            return this.ParentNode.FindNextSibling();
        }
        return this.ParentNode.ChildNodes[this.IndexInParent + Module.aau<int>(1527031327U)];
    }

    public System.Collections.Generic.List<ItemNode> Children
    {
        get
        {
            return this.ChildNodes;
        }
    }

    public ItemNode Parent
    {
        get
        {
            return this.ParentNode;
        }
    }

    public bool IsOddDepth
    {
        get
        {
            return this.ComputeIsOddDepth();
        }
    }

    public bool IsExpanded
    {
        get
        {
            return this.isExpanded;
        }
        set
        {
            this.isExpanded = value;
        }
    }

    /// <summary>
    /// Every ancestor reapplies the same comparison to the flag, so the result depends only on how
    /// many ancestors the node has, not on which ones they are.
    /// </summary>
    private bool ComputeIsOddDepth()
    {
        bool flag = Module.aar<int>(3474010175U) != 0;
        for (ItemNode node = this.ParentNode; node != null; node = node.ParentNode)
        {
            flag = ((flag ? 1 : 0) == Module.aaq<int>(44615010U));
        }
        return flag;
    }
}
