/*
 * Pairs an eTd.j2C value with display text in a nested item that shows and sorts by that text,
 * comparing with a mode read from Module1.px.
 */
using System;

internal partial class kEA : jNc {
    private static readonly int InitialValue = Module1.pq<int>(2319776759u);
    private class OptionItem : IComparable {
        private readonly string text;
        private readonly eTd.j2C option;
        public OptionItem(eTd.j2C option, string text) {
            this.option = option;
            this.text = text;
        }
        public eTd.j2C Option {
            get {
                return option;
            }
        }
        public override string ToString() {
            return text;
        }
        public int CompareTo(object obj) {
            // A non-OptionItem argument throws InvalidCastException; a null one passes the cast
            // but fails on other.text.
            kEA.OptionItem other = (kEA.OptionItem)obj;
            return string.Compare(text, other.text, (System.StringComparison)Module1.px<int>(3916378552u));
        }
    }
}
