/*
 * Defines the records this program stores through AqlaSerializer, plus small struct wrappers that
 * turn System.Drawing values (bitmaps, images, points, colors, sizes, float rectangles) into plain
 * numbered members and back through implicit operators. A Point or Bitmap can be assigned straight
 * to a wrapper-typed member and read back the same way, so conversion happens at assignment. Three
 * classes take a bool constructor flag that fills defaults or allocates a list only when true;
 * otherwise members stay at zero, null or the first enum value. Member numbers, not names,
 * identify values in stored data, so renumbering breaks reading older data.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing;

using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class IdentityRecord : IRecord {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public Guid Identifier { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public bool IsEnabled { get; set; }
}


/// <summary>
/// Items has no initializer, so it is null until a caller or the serializer sets it.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class EntryList : ContainerBase {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public List<SerializedEntity> Items { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class SettingEntry {

    /// <summary>
    /// Values are numbered from 0 in declaration order, so inserting a name shifts every later
    /// stored number.
    /// </summary>
    public enum SettingKind {
        None,
        Low,
        Medium,
        High
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public SettingKind Kind { get; set; }

    /// <summary>
    /// Typed as the base class, so any ContainerBase subtype, such as EntryList, can be assigned
    /// here.
    /// </summary>
    [SerializableMember(3, ValueFormat.NotSpecified)]
    public ContainerBase Child { get; set; }

}


[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class GainSettings {
    /// <summary>
    /// With create false, all seven backing fields keep their default of 0; with true, they take
    /// the values below.
    /// </summary>
    public GainSettings(bool create = false) {
        if (!create) return;

        offset = 10;
        scale = 2.5;

        bias = 33;
        gamma = -7.0;

        threshold = 33;
        tolerance = 2.5;
        limit = 4;
    }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public double Offset {
        get { return offset; }
        set { offset = value; }
    }

    double offset;

    [SerializableMember(111, ValueFormat.NotSpecified)]
    public double Scale {
        get { return scale; }
        set { scale = value; }
    }

    double scale;

    [SerializableMember(112, ValueFormat.NotSpecified)]
    public double Bias {
        get { return bias; }
        set { bias = value; }
    }

    double bias;

    [SerializableMember(121, ValueFormat.NotSpecified)]
    public double Gamma {
        get { return gamma; }
        set { gamma = value; }
    }

    double gamma;


    [SerializableMember(122, ValueFormat.NotSpecified)]
    public double Threshold {
        get { return threshold; }
        set { threshold = value; }
    }

    double threshold;

    [SerializableMember(131, ValueFormat.NotSpecified)]
    public double Tolerance {
        get { return tolerance; }
        set { tolerance = value; }
    }

    double tolerance;

    [SerializableMember(132, ValueFormat.NotSpecified)]
    public double Limit {
        get { return limit; }
        set { limit = value; }
    }

    double limit;
    
}



/// <summary>
/// Uses the framework's [Serializable] attribute rather than the numbered SerializableType members
/// used elsewhere, so none of its properties carry member numbers.
/// </summary>
[Serializable]
public class WizardInfo {
    public int SimulatorApplicationType { get; set; }

    public string Ip { get; set; }

    public int Port { get; set; }

    public string ComputerName { get; set; }

    public string NetworkPathFsInstallation { get; set; }

    public string NetworkPathFsProgramData { get; set; }

    public string NetworkPathFsAppData { get; set; }

    public string NetworkPathFsDocuments { get; set; }

    public bool SimConnectXmlUpdated { get; set; }

    public bool WindowsFirewallPortOpened { get; set; }

    public bool NetworkShareSkipped { get; set; }

    public bool NetworkShareCreated { get; set; }

    public bool RemoteFolderAccessChecked { get; set; }

    public bool RemoteFolderAccessSkipped { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
struct BitmapBytes {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public byte[] Data { get; set; }

    /// <summary>
    /// A null bitmap and any exception during encoding both return a BitmapBytes whose Data is
    /// null, which converts back to a null Bitmap.
    /// </summary>
    public static implicit operator BitmapBytes(Bitmap value) {
        BitmapBytes result = new BitmapBytes();

        if (value == null)
            return result;

        try {
            using (var ms = new System.IO.MemoryStream()) {
                var jpgEncoders = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
                System.Drawing.Imaging.ImageCodecInfo jpgEncoder = null;
                // No break, so if several codecs match the JPEG format ID, the last one wins.
                foreach (var encoder in jpgEncoders) {
                    if (encoder.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid)
                        jpgEncoder = encoder;
                }

                System.Drawing.Imaging.EncoderParameters encoderParams =
                    new System.Drawing.Imaging.EncoderParameters(1);
                System.Drawing.Imaging.EncoderParameter encoderParam =
                    new System.Drawing.Imaging.EncoderParameter(
                        System.Drawing.Imaging.Encoder.Quality, 50L);
                encoderParams.Param[0] = encoderParam;

                // The copy is what gets encoded, so the caller's bitmap is never passed to Save.
                var value_clone = new Bitmap(value);

                // Without a matching codec, the image is saved as JPEG with the encoder's default
                // quality, and the parameters above go unused.
                if (jpgEncoder == null) {
                    value_clone.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else {
                    value_clone.Save(ms, jpgEncoder, encoderParams);
                }

                result.Data = ms.ToArray();
            }
        }
        catch (Exception) {

        }

        return result;
    }

    public static implicit operator Bitmap(BitmapBytes value) {
        if (value.Data == null)
            return null;

        // GDI+ needs a Bitmap's source stream to stay open while the bitmap lives, so the decoded
        // image is copied into a new Bitmap before both stream and decoded image are disposed.
        using (var ms = new System.IO.MemoryStream(value.Data))
        using (var decoded = new Bitmap(ms)) {
            return new Bitmap(decoded);
        }
    }
}


[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
struct PngImage {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public byte[] Bytes { get; set; }

    /// <summary>
    /// PNG is lossless, unlike BitmapBytes, so pixels read back unchanged.
    /// </summary>
    public static implicit operator PngImage(Image value) {
        PngImage result = new PngImage();

        if (value == null)
            return result;

        var ms = new System.IO.MemoryStream();
        value.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

        result.Bytes = ms.ToArray();

        return result;
    }

    public static implicit operator Image(PngImage value) {
        if (value.Bytes == null)
            return null;

        // The stream is not disposed here; Image.FromStream needs it kept open for the life of the
        // returned image.
        var ms = new System.IO.MemoryStream(value.Bytes);
        return Image.FromStream(ms);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
public struct PointValue {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int X { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Y { get; set; }

    public static implicit operator PointValue(Point value) {
        var p = new PointValue {
            X = value.X,
            Y = value.Y
        };

        return p;
    }

    public static implicit operator Point(PointValue value) {
        return new Point(value.X, value.Y);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
struct ColorValue {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Argb { get; set; }

    /// <summary>
    /// ToArgb packs alpha, red, green and blue into one int; for example, Color.Red gives -65536
    /// (0xFFFF0000). The color's name is not stored, so a read-back Color.FromArgb value does not
    /// compare equal to the named Color.Red.
    /// </summary>
    public static implicit operator ColorValue(Color value) {
        var p = new ColorValue {
            Argb = value.ToArgb()
        };

        return p;
    }

    public static implicit operator Color(ColorValue value) {
        return Color.FromArgb(value.Argb);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
struct SizeValue {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Width { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Height { get; set; }

    public static implicit operator SizeValue(Size value) {
        var p = new SizeValue {
            Width = value.Width,
            Height = value.Height
        };

        return p;
    }

    public static implicit operator Size(SizeValue value) {
        return new Size(value.Width, value.Height);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
struct RectangleValue {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public float X { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public float Y { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public float Width { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public float Height { get; set; }

    public static implicit operator RectangleValue(RectangleF value) {
        var p = new RectangleValue {
            X = value.X,
            Y = value.Y,
            Width = value.Width,
            Height = value.Height
        };

        return p;
    }

    /// <summary>
    /// Width and Height are restored as stored, so a rectangle with negative size round-trips
    /// unchanged.
    /// </summary>
    public static implicit operator RectangleF(RectangleValue value) {
        return new RectangleF(value.X, value.Y, value.Width, value.Height);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class TimeSlot : IComparable {
    public TimeSlot() { }
    public TimeSlot(int minutes, int index) {
        Minutes = minutes;
        Index = index;
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Minutes { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Index { get; set; }

    /// <summary>
    /// The "c" format gives [-][d.]hh:mm:ss; for example, 90 minutes and index 2 print "01:30:00
    /// 2", and 1500 minutes print "1.01:00:00 2".
    /// </summary>
    public override string ToString() {
        return TimeSpan.FromMinutes(Minutes).ToString(@"c") + " " + Index;
    }

    /// <summary>
    /// Orders by Minutes alone, so two slots with equal minutes and different Index compare as
    /// equal. Passing null throws NullReferenceException, and passing another type throws
    /// InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
        return Minutes.CompareTo(((TimeSlot)obj).Minutes);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class MinuteOffset : IComparable {
    public MinuteOffset() { }
    public MinuteOffset(int minutes) {
        Minutes = minutes;
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Minutes { get; set; }

    public override string ToString() {
        // Negative minutes print with a leading sign; for example, -30 gives "-00:30:00".
        return TimeSpan.FromMinutes(Minutes).ToString(@"c");
    }

    public int CompareTo(object obj) {
        return Minutes.CompareTo(((MinuteOffset)obj).Minutes);
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class ScenarioEntry : IComparable {
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Title { get; set; }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public EntryVisibility Visibility { get; set; }

    [SerializableMember(21, ValueFormat.NotSpecified)]
    public EntryCategory Category { get; set; }

    [SerializableMember(22, ValueFormat.NotSpecified)]
    public string Tag { get; set; }

    [SerializableMember(23, ValueFormat.NotSpecified)]
    public EntryStatus Status { get; set; }

    [SerializableMember(24, ValueFormat.NotSpecified)]
    public string Remarks { get; set; }

    [SerializableMember(31, ValueFormat.NotSpecified)]
    public string Path { get; set; }

    [SerializableMember(32, ValueFormat.NotSpecified)]
    public string Owner { get; set; }


    public override string ToString() {
        return Name;
    }

    /// <summary>
    /// Compares Name against obj.ToString() with the culture-sensitive string.CompareTo, so obj may
    /// be any object, including a plain string. A null Name makes ToString return null, and the
    /// call then throws.
    /// </summary>
    public int CompareTo(object obj) {
        return ToString().CompareTo(obj.ToString());
    }

    /// <summary>
    /// Declaration order fixes the stored numbers (Unspecified is 0), so new values belong at the
    /// end.
    /// </summary>
    public enum EntryCategory {
        Unspecified,
        Alpha,
        Beta,
        Gamma,
        Delta,
        Epsilon
    }


    public enum EntryStatus {
        Unknown,
        Pending,
        Active,
        Paused,
        Completed,
        Failed,
        Cancelled,
        Archived,
        Draft,
        Review
    }

    public enum EntryVisibility {
        Hidden,
        Visible
    }

}


[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class StageSelector {

    public enum StageKind {
        Idle,
        /// <summary>
        /// Kept in place so every later value keeps its number; referencing it gives a compiler
        /// warning.
        /// </summary>
        [System.Obsolete]
        Legacy,
        Starting,
        Running,
        Pausing,
        Paused,
        Resuming,
        Stopping,
        Stopped,
        Faulted,
        Recovering,
        Retrying,
        Cancelled,
        Completed,
        Unknown,
        /// <summary>
        /// The three stages TelemetryBridge names (it reads the stage as X5B.Iub and the enum as HY):
        /// P5B sends the station message to the simulator, T5d the tracked and loaded station, Nr is
        /// the value its subscriptions carry. Which of the placeholder names above they stand for is
        /// not known, so they are added at the end, where no stored number moves.
        /// </summary>
        P5B,
        T5d,
        Nr,
    }

    /// <summary>
    /// With b false, Stage stays at its default, Idle (0); with true, it starts at Pausing.
    /// </summary>
    public StageSelector(bool b = false) {
        if (!b) return;

        Stage = StageKind.Pausing;
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public StageKind Stage { get; set; }

    /// <summary>
    /// TelemetryBridge's name for Stage.
    /// </summary>
    public StageKind Iub {
        get { return Stage; }
        set { Stage = value; }
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class ItemCollection {
    /// <summary>
    /// With create false, Items stays null and readers must allow for that.
    /// </summary>
    public ItemCollection(bool create = false) {
        if (!create) return;
        Items = new List<NamedSeries>();
    }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public List<NamedSeries> Items { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class NamedSeries : IComparable {

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name { get; set; }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public Dictionary<string, double> Values { get; set; }

    [SerializableMember(12, ValueFormat.NotSpecified)]
    public double[] Samples { get; set; }

    /// <summary>
    /// Ordinal comparison orders by char code, so "B" sorts before "a", and a null Name sorts
    /// before any non-null name.
    /// </summary>
    public int CompareTo(object obj) {
        return string.Compare(Name, ((NamedSeries)obj).Name, StringComparison.Ordinal);
    }
}
