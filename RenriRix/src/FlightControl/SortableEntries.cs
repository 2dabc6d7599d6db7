/*
 * Pairs a text source with a display label inside SortableEntries, so items render as their label
 * and sort by it.
 */
using System;
using System.Windows.Forms;
using FlightControl.Parsers;
using QP;

namespace FlightControl
{
    partial class SortableEntries : ThemedUserControl
    {
        class LabeledItem : IComparable
        {
            private readonly TextSources.TextSource source;
            private readonly String label;
            public LabeledItem(TextSources.TextSource b, String d)
            {
                source = b;
                label = d;
            }

            public TextSources.TextSource Source
            {
                get
                {
                    return source;
                }
            }

            public String GetLabel()
            {
                return label;
            }

            /// <summary>
            /// Anything that turns the item into text shows its label rather than the type name.
            /// </summary>
            public override String ToString()
            {
                return GetLabel();
            }

            public int CompareTo(Object obj)
            {
                // A non-LabeledItem argument throws InvalidCastException; a null argument passes
                // the cast but fails on b.label.
                LabeledItem b = (LabeledItem)obj;
                // Ordering follows the current culture's rules, so the same labels can sort
                // differently between locales.
                return string.Compare(label, b.label, StringComparison.CurrentCulture);
            }
        }
    }
}
