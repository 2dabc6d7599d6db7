/*
 * Bundles a glyph's position and size, an index, a level, a color and the ChartSeries it belongs
 * to into one value with directly writable fields.
 */
using System.Drawing;


/// <summary>
/// As a struct, assigning or passing a GlyphInfo copies all eight fields, so changing X on a copy
/// taken from a list or array leaves the stored element unchanged until the copy is written back. A
/// default GlyphInfo, made without the constructor, has every number at 0 and Color equal to
/// Color.Empty.
/// </summary>
internal struct GlyphInfo {

    /// <summary>
    /// Every field is assigned, which a struct constructor must do before it returns; parameters
    /// map one to one onto the fields in the same order.
    /// </summary>
    public GlyphInfo(
            float             x,
            float y,
            float             width,
            float               height,
            int index,
            int            level,
            Color             color,
            ChartSeries          owner
            )
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
        Index = index;
        Level = level;
        Color = color;
        Owner = owner;
    }



    internal float                                                                                                                                                                                                                                                X;

    internal float                                                                                                                                                                                                                                                Y;

    internal float                                                                                                                                                                                                                                                Width;

    internal float                                                                                                                                                                                                                                                Height;

    internal int                                                                                                                                                                                                                                                  Index;

    internal int                                                                                                                                                                                                                                                  Level;

    internal Color                                                                                                                                                                                                                                                Color;

    /// <summary>
    /// Stored exactly as given; nothing here checks it for null.
    /// </summary>
    internal ChartSeries                                                                                                                                                                                                                                             Owner;
}
