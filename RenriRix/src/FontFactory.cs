/*
 * Hands out shared GDI+ fonts, solid brushes and pens. Each one is created on its first request,
 * and the same instance is returned for any later request with equal arguments. Fonts sit in a
 * two-level cache keyed by style and then size, brushes are keyed by color, and pens by a color,
 * width and dash tuple. Every Get, Create, Cached and Shared variant forwards to one of the three
 * building methods, so even the Create names return shared objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

internal sealed class FontFactory
{
    private FontFactory()
    {
    }
    
    /// <summary>
    /// Keys must match exactly: sizes 10f and 10.5f get separate Font objects. The inner dictionary
    /// for a style is created before its size is checked.
    /// </summary>
    public static Font GetOrCreateFont(float size, FontStyle style = FontStyle.Regular)
    {
        if (!fontCache.ContainsKey(style))
        {
            fontCache.Add(style, new Dictionary<float, Font>());
        }

        if (!fontCache[style].ContainsKey(size))
        {
            fontCache[style].Add(size, new Font(FontName, size, style));
        }

        return fontCache[style][size];
    }

    public static Font GetFont(float size, FontStyle style = FontStyle.Regular) => GetOrCreateFont(size, style);

    public static Font CreateFont(float size, FontStyle style = FontStyle.Regular) => GetOrCreateFont(size, style);

    public static Font GetCachedFont(float size, FontStyle style = FontStyle.Regular) => GetOrCreateFont(size, style);

    public static string DefaultFamily => FontName;

    /// <summary>
    /// Brushes and pens are cached like the fonts: callers share them and never dispose them.
    /// </summary>
    public static SolidBrush GetBrush(Color color)
    {
        // Color equality also compares how the color was made, so Color.Red and
        // Color.FromArgb(255, 0, 0) are cached as two separate brushes.
        if (!brushCache.ContainsKey(color))
        {
            brushCache.Add(color, new SolidBrush(color));
        }

        return brushCache[color];
    }

    public static SolidBrush GetCachedBrush(Color color) => GetBrush(color);

    public static SolidBrush GetSharedBrush(Color color) => GetBrush(color);

    public static SolidBrush CreateBrush(Color color) => GetBrush(color);

    public static Pen GetPen(Color color, float width, DashStyle style)
    {
        // Tuple compares its three items by value, so equal arguments return the same Pen. A
        // returned pen must not be changed, because later callers receive that same instance.
        var key = Tuple.Create(color, width, style);
        if (!penCache.ContainsKey(key))
        {
            penCache.Add(key, new Pen(color, width) { DashStyle = style });
        }

        return penCache[key];
    }

    public static Pen GetCachedPen(Color color, float width, DashStyle style) => GetPen(color, width, style);

    public static Pen GetSharedPen(Color color, float width, DashStyle style) => GetPen(color, width, style);

    public static Pen CreatePen(Color color, float width, DashStyle style) => GetPen(color, width, style);

    private static Dictionary<Color, SolidBrush> brushCache = new Dictionary<Color, SolidBrush>();
    private static Dictionary<Tuple<Color, float, DashStyle>, Pen> penCache = new Dictionary<Tuple<Color, float, DashStyle>, Pen>();

    private static readonly string FontName = "Cambria";
    private static Dictionary<FontStyle, Dictionary<float, Font>> fontCache = new Dictionary<FontStyle, Dictionary<float, Font>>();
}
