/*
 * Mutable value type bundling a drawing offset, scale, weight, grid row and column, tint colour
 * and ColorStyle source; its constructor sets all eight fields.
 */
using System.Drawing;

internal struct ThemeStyleSlot {
    internal float OffsetX;
    internal float OffsetY;
    internal float Scale;
    internal float Weight;
    internal int Row;
    internal int Column;
    internal Color Tint;
    internal ColorStyle Source;

    public ThemeStyleSlot(float offsetX, float offsetY, float scale, float weight, int row, int column, Color tint, ColorStyle source) {
        OffsetX = offsetX;
        OffsetY = offsetY;
        Scale = scale;
        Weight = weight;
        Row = row;
        Column = column;
        Tint = tint;
        Source = source;
    }
}
