/*
 * Wraps an ItemSource with a string key so collections of these wrappers sort by that key, and
 * ToString returns the key.
 */
using System;
internal partial class ResourceCatalog : CatalogBase
{
    private class SortedItem : IComparable
    {
        private readonly string v;

        private readonly ItemSource bvk;

        public SortedItem(ItemSource b, string c)
        {

            bvk = b;

            v = c;

        }
        public ItemSource Source
        {
            get
            {
                return bvk;
            }
        }
        public override string ToString()
        {

            return v;

        }
        public int CompareTo(object obj)
        {
            SortedItem b = (SortedItem)obj;
            // Ordinal comparison goes by character code, so "Zeta" sorts before "alpha"; an
            // argument that is not a SortedItem makes the cast above throw.
            return string.Compare(this.v, b.v, StringComparison.Ordinal);
        }
    }
}
