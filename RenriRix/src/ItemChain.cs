/*
 * Keeps a list of chain nodes next to the inherited vG list. Reset empties both lists, and
 * PeekPrevious returns vG's first entry, or null when vG is empty.
 */
using System.Collections.Generic;

#region ItemChain
public class ItemChain : ChainNode
{
    internal List<ChainNode> Items = new List<ChainNode>();

    public void Reset()
    {
        for (int i = 0; i < Items.Count; i++)
        {
            Items[i] = null;
        }
        Items.Clear();
        vG.Clear();
    }

    public ChainNode PeekPrevious()
    {
        if (vG.Count <= 0)
        {
            return null;
        }
        return vG[0];
    }

    public int ActiveCount
    {
        get
        {
            int num = Items.Count;
            // With five items and a vG[0] that is a different object from Items[0], the count is
            // 3.
            if(num > 0 && vG[0] != (object)Items[0])
            {
                num -= 2;
            }
            return num;
        }
    }
}
#endregion
