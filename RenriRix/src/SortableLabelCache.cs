/*
 * Pairs an owner with a fixed text label so that lists of these items sort by label.
 */
using System;

internal partial class SortableLabelCache : ItemBase
{
    private class LabelledItem : IComparable
    {
        readonly string label;
        readonly ItemOwner owner;

        public LabelledItem(ItemOwner owner, string label) { this.owner = owner; this.label = label; }

        public ItemOwner Owner => this.owner;

        public string GetLabel() => this.label;

        public int CompareTo(object obj)
        {
            LabelledItem other = (LabelledItem)obj;
            // The order follows the current thread's culture, so it can differ between machines; a
            // null label sorts first.
            return string.Compare(this.label, other.label, StringComparison.CurrentCulture);
        }
    }
}
