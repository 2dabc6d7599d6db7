/*
 * Pairs a SourceKey with a file name so that entries sort by name alone, using ordinal order.
 */
using System;

internal partial class SortedNameList : BaseForm
{
    private class SortableEntry : IComparable
    {
        private readonly string FileName;
        private readonly SourceKey Key;
        public SortableEntry(SourceKey source, string c)
        {
            Key = source;
            FileName = c;
        }

        public SourceKey Source { get { return Key; } }

        public string GetLabel()
        {
            return FileName;
        }

        public int CompareTo(object obj)
        {
            // A non-SortableEntry argument throws InvalidCastException here.
            SortableEntry obj2 = (SortableEntry)obj;
            // Ordinal order compares character codes, so "Zeta" sorts before "alpha".
            return string.Compare(FileName, obj2.FileName, StringComparison.Ordinal);
        }
    }
}
