/*
 * Fills the znb list of a BjC target with fg entries, reporting progress through a status callback
 * and an NLog logger. Ik rebuilds the list: if a subfolder under the base folder exists, each of a
 * fixed set of image files found there is loaded and cut into a thumbnail by LoadImageEntry.
 * Otherwise it copies every bitmap from the kPb dictionary of the object LFb.RFB returns. Both
 * paths build entries through CreateEntry, and the list is sorted before its count is returned.
 */
using NLog;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal class ceA {
  private BjC target;
  private Action<string> reportStatus;
  private Logger logger = LogManager.GetLogger(Module.vf<string>(2038807175u));

  public ceA(BjC owner, Action<string> statusCallback) {
    target = owner;
    reportStatus = statusCallback;
  }

  public int Ik(string baseFolder, ref bool cancel) {
    this.logger.Debug(Module.vf<string>(634703530u));
    this.reportStatus(Module.vd<string>(1449547261u));
    // The list is replaced rather than cleared, so earlier entries are dropped even when nothing
    // gets loaded.
    this.target.znb = new List<fg>();
    fg entry;
    string folder = baseFolder + Module.va<string>(3849965923u);
    if (Directory.Exists(folder)) {
      string imagePath = folder + Module.vd<string>(1555713357u);
      // The cancel flag is read again before each file, so setting it stops only loads that have
      // not started; entries already added stay and are still sorted and counted. The fallback
      // branch below does not check the flag.
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.vg<string>(1794637802u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.vf<string>(3211631243u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.vf<string>(2253833422u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.vf<string>(3522107634u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.va<string>(2672705266u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.va<string>(3750882221u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.vd<string>(698532773u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.vd<string>(141751941u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.va<string>(1778781015u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.ve<string>(1704836810u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.vf<string>(1556126429u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.vg<string>(2876021649u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.ve<string>(1386735619u), imagePath);
        this.target.znb.Add(entry);
      }
      imagePath = folder + Module.vg<string>(1586076642u);
      if (!cancel && File.Exists(imagePath)) {
        entry = this.LoadImageEntry(Module.ve<string>(1350553652u), imagePath);
        this.target.znb.Add(entry);
      }
    }
    else {
      // Each resource bitmap is copied into a new Bitmap before it is stored, so entries do not
      // hold the dictionary's own image objects.
      this.logger.Debug(Module.vg<string>(2006359523u));
      Bab resources = LFb.RFB();
      foreach (KeyValuePair<string, Bitmap> keyValuePair in resources.kPb) {
        entry = this.CreateEntry(keyValuePair.Key, new Bitmap((Image) keyValuePair.Value));
        this.target.znb.Add(entry);
      }
    }
    // Sort uses fg's default comparer. Missing files simply yield fewer entries, so a count of
    // zero is possible.
    this.target.znb.Sort();
    return this.target.znb.Count;
  }

  /// <summary>
  /// Resizes the loaded image with jwB.aic to Module-given dimensions. It then draws one rectangle
  /// of the result onto a new fixed-size bitmap. The rectangle starts at (scaled.Width minus a
  /// Module value) divided by another Module value, so its left edge moves with the scaled width.
  /// </summary>
  private fg LoadImageEntry(string name, string file) {
    this.logger.Debug(Module.vg<string>(3745683775u), (object) file);
    this.reportStatus(Module.ve<string>(116392521u) + name);
    // new Bitmap(file) throws when the file cannot be read as an image. Nothing here catches that,
    // so the exception leaves Ik without a count.
    Bitmap source = new Bitmap(file);
    Bitmap scaled = jwB.aic(source, Module.vd<int>(3179574095u), Module.vd<int>(2080780008u));
    Bitmap thumbnail = new Bitmap(Module.va<int>(3136778395u), Module.va<int>(2684314325u));
        using (Graphics graphics = Graphics.FromImage((Image) thumbnail))
        {
            graphics.DrawImage((Image)scaled, Module.va<float>(1811583362u), Module.vd<float>(3409284841u), new RectangleF((scaled.Width - Module.ve<int>(1146710208u)) / Module.ve<float>(1848975994u), Module.va<float>(1811583362u), Module.ve<float>(3816138491u), Module.vf<float>(2757362120u)), (GraphicsUnit)Module.vg<int>(1429829456u));
        }
    return this.CreateEntry(name, thumbnail);
  }

  /// <summary>
  /// Both ewh and tVb receive the same name, and the bitmap is stored as given.
  /// </summary>
  private fg CreateEntry(string name, Bitmap image) {
    fg entry = new fg();
    entry.ewh = name;
    entry.tVb = name;
    entry.oF = image;
    return entry;
  }
}
