/*
 * Pairs a cmB.SortItem with a text key so that items sort by their key strings, using a comparison
 * mode read through Module1.vr.
 */
using System;

internal partial class MainForm : ThemedUserControl
{
    private class SortKey : System.IComparable
    {
        private readonly string keyText;

        private readonly cmB.SortItem source;

        public SortKey(cmB.SortItem item, string text)
        {
            this.source = item;
            this.keyText = text;
        }

        public cmB.SortItem Source
        {
            get
            {
                return this.source;
            }
        }

        public string ToText()
        {
            return this.keyText;
        }

        public int CompareTo(object obj)
        {
            // If obj is not a SortKey, the cast throws. If obj is null, reading other.keyText
            // throws.
            MainForm.SortKey other = (MainForm.SortKey)obj;
            // string.Compare treats a null key as less than any non-null key, and two null keys as
            // equal.
            return string.Compare(this.keyText, other.keyText, (StringComparison)Module1.vr<int>(2990842691u));
        }
    }

    private static readonly int defaultOrder = Module1.vr<int>(1981199075u);
}
