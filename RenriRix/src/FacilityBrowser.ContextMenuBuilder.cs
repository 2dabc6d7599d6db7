/*
 * Pairs a chart item kind with a text key in a nested class that sorts by that text, using a
 * string comparison mode read through Module1.wp.
 */
using System;

internal partial class FacilityBrowser : ThemedControl {
    private static readonly int PageSize = Module1.wp<int>(3793483835u);

    #region definitions
    private class ContextMenuBuilder : IComparable {
        private readonly string keyText;
        private readonly ChartItem.ItemKind source;

        public ContextMenuBuilder(ChartItem.ItemKind b, string i) {
            source = b;
            keyText = i;
        }

        public ChartItem.ItemKind Source => source;

        public string GetText() => keyText;

        public int CompareTo(object obj) {
            // The cast throws if obj is another type, and a null obj fails on b.keyText.
            var b = (FacilityBrowser.ContextMenuBuilder) obj;
            return string.Compare(keyText, b.keyText, Module1.wp<StringComparison>(3761960705u));
        }
    }
    #endregion
}
