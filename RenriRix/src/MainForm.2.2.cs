/*
 * Pairs an FXb.s7 source with a name so that items can be sorted by name.
 */
using System;

internal partial class MainForm : FormBase
{
    private static readonly int CachedKey = Module1.rk<int>(3354137928u);

    private class NamedItem : System.IComparable
    {
        private readonly string name;
        private readonly FXb.s7 source;
        public NamedItem(FXb.s7 itemSource, string itemName) { source = itemSource; name = itemName; }
        public FXb.s7 Source { get { return source; } }
        public string GetName() { return name; }

        public int CompareTo(object obj)
        {
            // A non-NamedItem argument throws InvalidCastException here, and a null argument
            // throws NullReferenceException on the next line.
            var other = (MainForm.NamedItem)obj;
            // The comparison mode comes from Module1.rk as an int, cast to StringComparison.
            return string.Compare(name, other.name, (System.StringComparison)Module1.rk<int>(3762804008u));
        }
    }
}
