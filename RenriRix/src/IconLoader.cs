/*
 * Fills mgr.Icons with category images, taken from .air bitmaps in an Aircraft subfolder or, when
 * that folder is absent, from ProfileLoader.LoadProfile. LoadIcons clears the list and checks a
 * fixed set of file names, each mapped to a display category. It passes each file it finds to
 * LoadAirFile, which crops the image onto a 320 by 320 canvas before CreateItem wraps it. The list
 * is sorted before its count is returned. Nothing here catches exceptions, so a file that fails to
 * load as a bitmap propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NLog;

class IconLoader
{
    private readonly CatalogState mgr;
    private readonly Action<string> reportProgress;
    private readonly Logger logger = LogManager.GetLogger("ImageLoader");

    public IconLoader(CatalogState state, Action<string> progress)
    {
        mgr = state;
        reportProgress = progress;
    }

    public int LoadIcons(string folder, ref bool cancel)
    {
        logger.Debug("ImageLoader");
        reportProgress("Loading Images");
        // A new list is assigned on every call, so icons from an earlier load are discarded even
        // if this load is cancelled at once.
        mgr.Icons = new List<IconItem>();
        IconItem d;
        string text = folder + "\\Aircraft";
        // The fallback runs only when the folder is absent; an existing Aircraft folder without
        // these files yields zero icons.
        if (Directory.Exists(text))
        {
            string text2 = text + "\\TerminalFlightControl.air";
            // cancel is rechecked before every file, so setting the caller's variable skips the
            // rest; two files below share the Civil Airliner name, so names can repeat.
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Corporate", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\McDonnel_Douglas.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Cargo", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\Airbus.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Widebody", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\Boeing.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Civil Airliner", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\McDonnell_Douglas_Commercial.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Civil Airliner", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\SAAB-Fairchild_Dornier.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Commuter", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\Lockheed_Martin_Commercial.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("Boutique", text2);
                mgr.Icons.Add(d);
            }
            text2 = text + "\\General_Aviation.air";
            if (!cancel && File.Exists(text2))
            {
                d = LoadAirFile("General Aviation", text2);
                mgr.Icons.Add(d);
            }
        }
        else
        {
            logger.Debug("Load Default Airline logos by the program.");
            IconSet2 images = ProfileLoader.LoadProfile();
            foreach (KeyValuePair<string, Bitmap> verificationImage in images.Images)
            {
                // Each profile image is wrapped in a new Bitmap instance before being stored.
                d = CreateItem(verificationImage.Key, new Bitmap(verificationImage.Value));
                mgr.Icons.Add(d);
            }
        }
        // Ordering comes from IconItem's own comparison, not from the load order above.
        mgr.Icons.Sort();
        return mgr.Icons.Count;
    }
    private IconItem LoadAirFile(string name, string path)
    {
        logger.Debug("+ {0}", path);
        reportProgress("Loading " + name);
        Bitmap bitmap = new Bitmap(path);
        // The crop below is computed from the width of whatever bitmap Resize returns.
        Bitmap image = BitmapScaler.Resize(bitmap, 160, 160);
        Bitmap bitmap2 = new Bitmap(320, 320);
        // Copies a 280 by 280 pixel region starting at x = (width - 53) / 3 and y = 20 to the
        // canvas origin without scaling; for a 160-pixel-wide image, x is 107 / 3, about 35.67.
        using (Graphics graphics = Graphics.FromImage(bitmap2))
            graphics.DrawImage(image, 0f, 0f, new RectangleF((image.Width - 53) / 3f, 20f, 280f, 280f), GraphicsUnit.Pixel);

        return CreateItem(name, bitmap2);
    }
    /// <summary>
    /// Keyword and Name both get the display name, for .air files and profile images alike.
    /// </summary>
    private IconItem CreateItem(string name, Bitmap bitmap)
    {
        IconItem gimmickImage = new IconItem
        {
            Keyword = name,
            Name = name,
            Image = bitmap
        };
        return gimmickImage;
    }
}
