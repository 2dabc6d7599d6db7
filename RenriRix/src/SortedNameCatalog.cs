/*
 * Pairs an entry descriptor with a string key so that entries sort by that key, comparing keys
 * with a StringComparison mode read at runtime from Module1.us.
 */
using System;

internal partial class SortedNameCatalog : PageControlBase
{
    private static readonly int ConstantValue = Module1.vl<int>(1165094406u);

    private class SortableEntry : System.IComparable
    {
        private readonly string sortKey;
        private readonly EntryDescriptor descriptor;

        public SortableEntry(EntryDescriptor b, string e)
        {
            descriptor = b;
            sortKey = e;
        }

        public EntryDescriptor Target
        {
            get { return descriptor; }
        }

        public string GetSortKey()
        {
            return sortKey;
        }

        public int CompareTo(object obj)
        {
            // Throws InvalidCastException when obj is another type; a null obj passes the cast but
            // throws at b.sortKey.
            var b = (SortedNameCatalog.SortableEntry)obj;
            return string.Compare(sortKey, b.sortKey, (StringComparison)Module1.us<int>(2499913439u));
        }
    }
}
