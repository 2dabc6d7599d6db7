/*
 * Serializable record of names, coordinates, bounds and lists of nested serializable items, plus
 * text helpers. ToString builds the label that CompareTo sorts by. GetNameForMaxLength produces a
 * version of that same label cut to a length limit.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Drawing2D;
using AqlaSerializer;
using Math = System.Math;

[SerializableType]
class zuA : IComparable, mf {

    [SerializableMember(1)]
    public string AppName { get; set; }

    [SerializableMember(2)]
    public string Title { get; set; }

    [SerializableMember(3)]
    public string Model { get; set; }

    [SerializableMember(4)]
    public string Atc { get; set; }

    [property: SerializableMember(6)]
    public double Lat { get; set; }
    [property: SerializableMember(33)]
    public double Lon { get; set; }
    [property: SerializableMember(7)]

    public RectangleF Bounds { get; set; }

    [property: SerializableMember(8)]
    public List<ABC> Runways { get; set; }

    [property: SerializableMember(9)]
    public List<VhA> Waypoints { get; set; }

    [property: SerializableMember(10)]
    public List<eGB> Parkings { get; set; }

    [property: SerializableMember(11)]
    public List<eWC> Aprons { get; set; }

    [property: SerializableMember(12)]
    public List<WCb> Stands { get; set; }

    [property: SerializableMember(13)]
    [Obsolete("No longer needed.")]
    public List<EWd> StartLocations { get; set; }

    [property: SerializableMember(14)]
    public List<FrD> MsfsAirportFacilitiesData { get; set; }

    [property: SerializableMember(15)]
    public List<ph> Latitude { get; set; }

    [property: SerializableMember(16)]
    public JWA FileType { get; set; }

    [SerializableMember(17)]
    public List<vnB> Ils { get; set; }

    /// <summary>
    /// Not serialized. Lat becomes X and Lon becomes Y.
    /// </summary>
    public PointF Point => new PointF((float) Lat, (float) Lon);

    [property: SerializableMember(21)]
    public int Rating { get; set; } = 0;

    [SerializableMember(101)]
    [Obsolete("use SourceFiles instead")]
    public string SourceFile { get; set; }

    [property: SerializableMember(102)]
    public List<UdA> SourceFiles { get; set; }

    /// <summary>
    /// A Title that already starts with AppName is used alone, cut to len-3 characters plus "...".
    /// Otherwise only the title is cut, keeping the AppName and Atc suffix. For len 40, an
    /// 8-character AppName and a 4-character Atc, the title keeps 19 characters and the result is
    /// 38 long.
    /// </summary>
    public string GetNameForMaxLength(int len) {
        if (Title.StartsWith(AppName)) {
            if (Title.Length <= len)
                return Title;

            return Title.Substring(0, len - 3).TrimEnd() + "...";
        }

        var sum = Title + " " + AppName + " (" + Atc + ")";

        if (sum.Length > len)
            return Title.Substring(0, len - AppName.Length - 13).TrimEnd() + "... " + AppName + " (" + Atc + ")";

        return sum;
    }

    public override string ToString() {
        if (Title.StartsWith(AppName))
            return Title;

        return Title + " " + AppName + " (" + Atc + ")";
    }

    /// <summary>
    /// Orders by the ToString labels of both objects under the current culture, so ordering follows
    /// the display text.
    /// </summary>
    public int CompareTo(object obj) {
        return string.Compare(ToString(), obj.ToString(), StringComparison.CurrentCulture);
    }
}
