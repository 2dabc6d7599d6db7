/*
 * Builds the image list in data.DMC, either from PNG files in an image subfolder of the given
 * folder or, when that subfolder is missing, from the bitmaps in LPB.byc().C5d. Each file image is
 * scaled by CEd.c1c to 120x80 and then cropped to an 80x80 thumbnail taken from the horizontal
 * centre. Built-in bitmaps are copied without scaling or cropping. CE sorts the list and returns
 * its count, reporting progress through the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NLog;

namespace Quaratix
{
    internal class CQb
    {
        private const string ImageFolder = @"Images\";

        /// <summary>
        /// Each row pairs a display name (index 0) with a file name inside ImageFolder (index 1);
        /// missing files are skipped, so the list can hold fewer than eight entries.
        /// </summary>
        private static readonly string[][] ImageFiles =
        {
            new[] { "Image 1", "image1.png" },
            new[] { "Image 2", "image2.png" },
            new[] { "Image 3", "image3.png" },
            new[] { "Image 4", "image4.png" },
            new[] { "Image 5", "image5.png" },
            new[] { "Image 6", "image6.png" },
            new[] { "Image 7", "image7.png" },
            new[] { "Image 8", "image8.png" }
        };

        private const int ScaledWidth = 120;
        private const int ScaledHeight = 80;
        private const int ThumbnailWidth = 80;
        private const int ThumbnailHeight = 80;

        private dKA data;
        private Action<string> progress;
        private Logger logger = LogManager.GetLogger("CQb");

        public CQb(dKA pData, Action<string> pProgress)
        {
            data = pData;
            progress = pProgress;
        }

        /// <summary>
        /// psFolderName is joined to ImageFolder by plain concatenation, so it needs a trailing
        /// path separator. Setting pbCancel stops further file loads, but the loop still runs to
        /// its end; the built-in branch never reads the flag.
        /// </summary>
        public int CE(string psFolderName, ref bool pbCancel)
        {
            logger.Debug("Loading images");
            progress("Loading images...");
            // A new list replaces any previous one on each call, so entries do not pile up across
            // calls.
            data.DMC = new List<dtC>();
            dtC entry;
            string folder = psFolderName + ImageFolder;

            if (Directory.Exists(folder))
            {
                for (int i = 0; i < ImageFiles.Length; i++)
                {
                    string file = folder + ImageFiles[i][1];
                    if (!pbCancel && File.Exists(file))
                    {
                        entry = LoadImage(ImageFiles[i][0], file);
                        data.DMC.Add(entry);
                    }
                }
            }
            else
            {
                logger.Debug("Image folder not found, using built-in images");
                xw resources = LPB.byc();
                foreach (KeyValuePair<string, Bitmap> pair in resources.C5d)
                {
                    // new Bitmap(pair.Value) makes a separate copy, so the entry does not hold the
                    // resource's own instance.
                    entry = CreateEntry(pair.Key, new Bitmap(pair.Value));
                    data.DMC.Add(entry);
                }
            }

            // List.Sort relies on dtC's default ordering, so dtC must be comparable for this call
            // to succeed.
            data.DMC.Sort();
            return data.DMC.Count;
        }

        private dtC LoadImage(string psName, string psFileName)
        {
            logger.Debug("Loading image {0}", psFileName);
            progress("Loading image " + psName);
            Bitmap source = new Bitmap(psFileName);
            Bitmap scaled = CEd.c1c(source, ScaledWidth, ScaledHeight);
            Bitmap thumbnail = new Bitmap(ThumbnailWidth, ThumbnailHeight);
            using (Graphics graphics = Graphics.FromImage(thumbnail))
            {
                // The source rectangle starts at x = (scaled.Width - 80) / 2; for a width of 120
                // that is 20, so columns 20 to 99 fill the thumbnail.
                graphics.DrawImage(scaled, 0f, 0f,
                    new RectangleF((scaled.Width - ThumbnailWidth) / 2f, 0f, ThumbnailWidth, ThumbnailHeight),
                    GraphicsUnit.Pixel);
            }
            return CreateEntry(psName, thumbnail);
        }

        private dtC CreateEntry(string psName, Bitmap pImage)
        {
            dtC entry = new dtC();
            entry.Yo = psName;
            // Yo and ZPA both receive the same display name.
            entry.ZPA = psName;
            entry.Kq = pImage;
            return entry;
        }
    }
}
