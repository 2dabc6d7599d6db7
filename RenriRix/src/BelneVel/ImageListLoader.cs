/*
 * Fills an image catalog with named pictures. Load replaces the catalog's list, then either reads
 * up to eight fixed picture files from a folder under the base path or, when that folder is
 * missing, copies every bitmap from the built-in resource set. Each picture file is resized, cut
 * to a fixed-size picture and wrapped in an entry whose name and title are the same; the list is
 * then sorted and its count returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NLog;

namespace BelneVel
{
    /// <summary>
    /// Fills the image catalog, either from the picture files of a folder or from the built-in resources.
    /// </summary>
    internal class ImageListLoader
    {
        private ImageCatalog catalog;
        private Action<string> reportStatus;
        private Logger log = LogManager.GetLogger(Module.aah<string>(1104940087u));

        public ImageListLoader(ImageCatalog catalog, Action<string> reportStatus)
        {
            this.catalog = catalog;
            this.reportStatus = reportStatus;
        }

        /// <summary>
        /// Load all images and return how many were found
        /// </summary>
        public int Load(string basePath, ref bool cancel)
        {
            log.Debug(Module.aag<string>(891592760u));
            reportStatus(Module.aaf<string>(2868762818u));
            catalog.Images = new List<ImageEntry>();
            string folder = basePath + Module.aaj<string>(604091200u);
            if (Directory.Exists(folder))
            {
                // Each file is skipped when it is missing or cancellation is set; because cancel
                // is a ref parameter, every call reads the caller's current value, so a cancel
                // raised during loading stops the remaining files.
                AddFromFile(folder + Module.aai<string>(623021778u), Module.aah<string>(2435921004u), cancel);
                AddFromFile(folder + Module.aaj<string>(4214585090u), Module.aaf<string>(1868221495u), cancel);
                AddFromFile(folder + Module.aaj<string>(3568458727u), Module.aaf<string>(502306844u), cancel);
                AddFromFile(folder + Module.aah<string>(1100344306u), Module.aaf<string>(3539370456u), cancel);
                AddFromFile(folder + Module.aag<string>(2147512710u), Module.aaj<string>(1246838479u), cancel);
                AddFromFile(folder + Module.aah<string>(1839409422u), Module.aai<string>(21648285u), cancel);
                AddFromFile(folder + Module.aaj<string>(299479869u), Module.aag<string>(1928902260u), cancel);
                AddFromFile(folder + Module.aaf<string>(1939342645u), Module.aah<string>(1803582386u), cancel);
            }
            else
            {
                log.Debug(Module.aah<string>(3626922751u));
                // Resource bitmaps are copied with new Bitmap so each entry holds its own bitmap;
                // this branch does not check cancel.
                ImageResourceSet resources = ImageResources.Load();
                foreach (KeyValuePair<string, Bitmap> pair in resources.Bitmaps)
                {
                    catalog.Images.Add(CreateEntry(pair.Key, new Bitmap(pair.Value)));
                }
            }
            // Sorting uses ImageEntry's own ordering; the returned count is zero when no listed
            // file exists.
            catalog.Images.Sort();
            return catalog.Images.Count;
        }

        private void AddFromFile(string file, string name, bool cancel)
        {
            if (!cancel && File.Exists(file))
            {
                catalog.Images.Add(LoadImage(name, file));
            }
        }

        private ImageEntry LoadImage(string name, string file)
        {
            log.Debug(Module.aag<string>(2467455000u), file);
            reportStatus(Module.aaf<string>(3741121036u) + name);
            Bitmap original = new Bitmap(file);
            // The image is first resized to fixed dimensions, then a window of it is drawn onto a
            // new picture of fixed width and the same height.
            Bitmap scaled = ImageTools.Resize(original, Module.aaj<int>(2612480067u), Module.aai<int>(24192227u));
            Bitmap picture = new Bitmap(Module.aag<int>(650381841u), Module.aai<int>(24192227u));
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                // The window's left edge is derived from how much the scaled width exceeds a fixed
                // width.
                RectangleF source = new RectangleF((scaled.Width - Module.aaj<int>(315068882u)) / Module.aaf<float>(1569568751u), 0f, Module.aaf<float>(3112169194u), Module.aaf<float>(2511845548u));
                graphics.DrawImage(scaled, 0f, 0f, source, GraphicsUnit.Pixel);
            }
            return CreateEntry(name, picture);
        }

        private ImageEntry CreateEntry(string name, Bitmap picture)
        {
            ImageEntry entry = new ImageEntry();
            entry.Name = name;
            entry.Title = name;
            entry.Picture = picture;
            return entry;
        }
    }
}
