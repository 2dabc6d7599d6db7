/*
 * Chooses and composes status bitmaps from LocalizedResources. SelectIcon works as an ordered
 * decision table: an active override from the session elements is checked first, then a status
 * string match, then the kind and level pair, and finally a default, with every branch picking one
 * of three images by IconStyle. BuildTrayIcon passes the chosen image through crop, tint, rotate
 * and scale. DrawStatusImage draws the location name on a scaled background and can place an icon
 * near its bottom. Both read shared state through AppContext.Instance.
 */
using System;
using System.Drawing;

internal static class IconRenderer
{
    private static readonly AppContext appContext = AppContext.Instance;

    /// <summary>
    /// Each member picks the variant in every SelectIcon switch. The numeric values matter because
    /// callers cast ints to this enum.
    /// </summary>
    public enum IconStyle : int
    {
        Light = 0,
        Dark = 1,
        Mono = 2,
    }

    public static System.Drawing.Bitmap SelectIcon(IconRenderer.IconStyle style, string status, int kind, int level, string overrideKey = null)
    {
        // If an override is active but level matches neither of its two tests, execution falls
        // through to the status and kind checks instead of returning.
        if (HasIconOverride(overrideKey))
        {
            if (level == Module1.xa<int>(2025745891u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image084;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image083;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image082;
                    default:
                        // An IconStyle outside the three named members, which is possible through
                        // an int cast, throws here and in every other switch of this method.
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }
            else if (level >= Module1.ws<int>(420699992u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image087;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image086;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image085;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }
        }

        // String == is an ordinal, case-sensitive comparison, and a null status simply fails it.
        if (status == Module1.ws<string>(3347249469u))
        {
            switch (style)
            {
                case IconRenderer.IconStyle.Light:
                    return LocalizedResources.Image036;
                case IconRenderer.IconStyle.Dark:
                    return LocalizedResources.Image035;
                case IconRenderer.IconStyle.Mono:
                    return LocalizedResources.Image034;
                default:
                    throw new System.ArgumentOutOfRangeException("style");
            }
        }

        // Kind 0 and one other kind share these level tests. Exact levels use ==, and the last
        // test uses >= so that every higher level maps to the top image.
        if ((kind == 0) || (kind == Module1.ws<int>(2756535324u)))
        {
            if (level == Module1.xf<int>(2291145673u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image093;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image092;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image091;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }

            if (level == Module1.wp<int>(101974455u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image096;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image095;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image094;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }

            if (level >= Module1.wr<int>(2526492409u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image099;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image098;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image097;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }
        }
        else if (kind == Module1.xa<int>(2025745891u))
        {
            // This test repeats the override block's level test and images, so this kind at that
            // level gets the same bitmaps an override would.
            if (level == Module1.xa<int>(2025745891u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image084;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image083;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image082;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }

            if (level == Module1.wr<int>(916024996u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image102;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image101;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image100;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }

            if (level == Module1.ws<int>(2398735737u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image105;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image104;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image103;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }

            if (level >= Module1.wp<int>(1841256002u))
            {
                switch (style)
                {
                    case IconRenderer.IconStyle.Light:
                        return LocalizedResources.Image108;
                    case IconRenderer.IconStyle.Dark:
                        return LocalizedResources.Image107;
                    case IconRenderer.IconStyle.Mono:
                        return LocalizedResources.Image106;
                    default:
                        throw new System.ArgumentOutOfRangeException("style");
                }
            }
        }

        // This is reached when no branch above returned: an unmatched kind, or a matched kind
        // whose level hits none of its tests.
        switch (style)
        {
            case IconRenderer.IconStyle.Light:
                return LocalizedResources.Image090;
            case IconRenderer.IconStyle.Dark:
                return LocalizedResources.Image089;
            case IconRenderer.IconStyle.Mono:
                return LocalizedResources.Image088;
            default:
                throw new System.ArgumentOutOfRangeException("style");
        }
    }

    public static bool HasIconOverride(string key)
    {
        // Short-circuit order protects the lookup. A null key or a null ElementsByKey returns
        // false before the dictionary is indexed, and the element's AWB must exceed a fixed
        // threshold.
        return (key != null) && (appContext.Session.ElementsByKey != null) && appContext.Session.ElementsByKey.ContainsKey(key) && (appContext.Session.ElementsByKey[key].AWB > Module1.ws<int>(458507554u));
    }

    public static System.Drawing.Bitmap BuildTrayIcon(string status, int kind, int level, string overrideKey, int width, int height, float angle)
    {
        System.Drawing.Color color = WindowButtonPainter.GetButtonColor(Module1.ws<int>(458507554u) != 0, Module1.wr<int>(3293658459u) != 0);
        var icon = IconRenderer.SelectIcon((IconRenderer.IconStyle)Module1.ws<int>(458507554u), status, kind, level, overrideKey);
        // Each step's result replaces icon and feeds the next one, so the order is crop, tint with
        // the color computed above, rotate by angle, then fit to width and height.
        icon = BitmapExtensions.CropToContent(icon, System.Drawing.Color.Transparent, Module1.wp<int>(3761960705u));
        icon = ImageTools.TintImage(icon, color);
        icon = ImageTools.Rotate(icon, angle, Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
        return ImageTools.ScaleToFit(icon, width, height);
    }

    public static System.Drawing.Bitmap DrawStatusImage(string status, int kind, int level, string overrideKey, int availableHeight, float fontSize, bool showIcon = true, GeoHelper.LocationInfo location = null)
    {
        // A null location falls back to the simulation runway. If the chosen location has no
        // Feature, no image is produced.
        if (location == null)
        {
            location = appContext.Simulation.Runway;
        }

        if (location.Feature == null)
        {
            return null;
        }

        // The available height is reduced by a fixed margin and by a multiple of the font size.
        // The cast binds before the multiply, so a fontSize of 12.7 counts as 12.
        int height = availableHeight - Module1.ws<int>(2783672617u) - (int)fontSize * Module1.wr<int>(916024996u);
        // Too little room returns null, so callers must cope with having no image.
        if (height < Module1.xa<int>(3702629010u))
        {
            return null;
        }

        // The height is capped, so the background never scales past the cap however much space is
        // available.
        height = System.Math.Min(height, Module1.xf<int>(1402380149u));
        System.Drawing.Bitmap image = ImageTools.ScaleToFit(LocalizedResources.Image135, Module1.xa<int>(2542105201u), height);
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
        {
            graphics.SmoothingMode = (System.Drawing.Drawing2D.SmoothingMode)Module1.ws<int>(1607521439u);
            graphics.InterpolationMode = (System.Drawing.Drawing2D.InterpolationMode)Module1.xa<int>(348862772u);
            graphics.PixelOffsetMode = (System.Drawing.Drawing2D.PixelOffsetMode)Module1.ws<int>(420699992u);
            string name = GeoHelper.GetLocationName(location);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat
            {
                Alignment = (System.Drawing.StringAlignment)Module1.wp<int>(2385525470u),
            };

            System.Drawing.Font font = FontFactory.GetCachedFont(fontSize + Module1.ws<float>(466292055u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u));
            // The text top is a fixed offset in source-image pixels, scaled by the same ratio as
            // the background. If height is half of Image135.Height, the offset is halved too, so
            // the text keeps its relative position.
            int top = (int)(Module1.xf<double>(3237306321u) * (height / (double)LocalizedResources.Image135.Height));
            // The text box spans the full width from top to the bottom edge, and format sets the
            // alignment inside it.
            System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(Module1.ws<int>(458507554u), top, image.Width, image.Height - top);
            graphics.DrawString(name, font, FontFactory.GetSharedBrush(System.Drawing.Color.Black), textBounds, format);
            if (showIcon)
            {
                System.Drawing.Bitmap icon = IconRenderer.SelectIcon((IconRenderer.IconStyle)Module1.wp<int>(3761960705u), status, kind, level, overrideKey);
                icon = ImageTools.ScaleToFit(icon, (int)(image.Width * Module1.ws<double>(1381997881u)), Module1.wr<int>(3701641809u));
                // The same margin is used for the left inset and for the gap above the bottom
                // edge.
                int margin = (image.Width - icon.Width) / Module1.xf<int>(3254970360u);
                graphics.DrawImage(icon, margin, image.Height - icon.Height - margin);
            }

            // Flush pushes any pending drawing before the Graphics is disposed and the bitmap is
            // returned.
            graphics.Flush();
        }

        return image;
    }
}
