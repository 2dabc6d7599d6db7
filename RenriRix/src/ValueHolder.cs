/*
 * Extends SearchableControl with one static integer field, set once at class initialization.
 */
using System.Drawing;
using System.Windows.Forms;
using Brushes = System.Drawing.Brushes;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;

internal partial class ValueHolder : SearchableControl {
    /// <summary>
    /// Evaluated once per type, so every instance reads the same value.
    /// </summary>
    private static readonly int StoredValue = Module1.te<int>(639218489u);
}
