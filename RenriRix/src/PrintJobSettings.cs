/*
 * Holds serializable print-job settings: flags, counts and sizes, a list of entries, three text
 * blocks and two string-keyed flag dictionaries. The constructor given true fills the scalar and
 * text members with starting values. InitializeOptions then seeds both dictionaries from some of
 * those flags through SetOptionState and SetExtraState, which create a dictionary on first use and
 * never replace an existing key, so running it on loaded data only adds keys the stored
 * dictionaries lack.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType]
class PrintJobSettings {
    /// <summary>
    /// With false, the default, nothing is assigned: numbers and flags stay zero or false, and
    /// Entries and the three texts stay null. OptionStates and ExtraStates stay null on both paths.
    /// </summary>
    public PrintJobSettings(bool b = false) {
        if (b) {
            this.FeatureEnabled = true;

            this.RetryCount = 0;
            this.Mode = PrintMode.Simplex;
            this.PageLimit = 0;
            this.AllowRetry = false;
            this.UseColor = false;
            this.EnableLogging = false;
            this.ShowHeader = false;
            this.AutoFeed = false;
            this.Collate = false;
            this.Staple = false;
            this.Copies = -1;
            this.Priority = 0;

            // Only this path creates the list, so an instance built with false has a null Entries
            // until it is set.
            Entries = new List<NamedLocation>();

            this.Weight = 25.40;
            this.Scale = 0;
            this.Ratio = 0;

            this.Width = 0;
            this.Height = -1;
            this.Margin = 0;


            // Static readonly fields are initialized before any instance constructor runs, so
            // these defaults are already in place here even though they are declared further down.
            HeaderText = DefaultHeaderText;
            this.FooterText = DefaultFooterText;
            this.BodyText = DefaultBodyText;

            this.Density = 0;
            this.Landscape = false;
        }
    }

    /// <summary>
    /// Each call copies the current flag value only for keys not yet present, so it has to run
    /// after the flags hold their intended values. For example, if OptionStates already maps
    /// Resources.ewo to true and UseColor is false, that entry stays true.
    /// </summary>
    public void InitializeOptions() {
        this.SetOptionState(Resources.rmA, this.AllowRetry);
        this.SetOptionState(Resources.ewn, this.AllowRetry);
        this.SetOptionState(Resources.ewo, this.UseColor);
        this.SetOptionState(Resources.ewp, this.AutoFeed);
        this.SetOptionState(Resources.ewq, this.AllowRetry);

        this.SetExtraState(Resources.ewr, this.ShowHeader);
        this.SetExtraState(Resources.ews, this.ShowHeader);
        this.SetExtraState(Resources.ewt, this.Collate);
        this.SetExtraState(Resources.ewu, this.AutoFeed);
        this.SetExtraState(Resources.ewv, this.AllowRetry);
    }




    #region serialize
    /// <summary>
    /// Each SerializableMember number identifies its member in stored data, so renumbering or
    /// reusing one stops older data from mapping to it. Source order does not matter; AutoFeed's 40
    /// sits before 37 and 38.
    /// </summary>
    [SerializableMember(1)]
    public bool FeatureEnabled { get; set; }

    [SerializableMember(2)]
    public int RetryCount { get; set; }

    public enum PrintMode { Simplex, Duplex, };
    [SerializableMember(10)]
    public PrintMode Mode { get; set; }

    [Obsolete("use Other.PrintPrinter instead")]
    [SerializableMember(11)]
    public String PrinterName { get; set; }

    [Obsolete("use Other.PrintFooter instead")]
    [SerializableMember(12)]
    public String FooterLabel { get; set; }

    [SerializableMember(21)]
    public int PageLimit { get; set; }

    [SerializableMember(31)]
    public bool AllowRetry { get; set; }

    [SerializableMember(32)]
    public bool UseColor { get; set; }

    [SerializableMember(33)]
    public bool EnableLogging { get; set; }

    [SerializableMember(36)]
    public bool ShowHeader { get; set; }

    [SerializableMember(40)]
    public bool AutoFeed { get; set; }

    [SerializableMember(37)]
    public bool Collate { get; set; }

    [SerializableMember(38)]
    public bool Staple { get; set; }

    [SerializableMember(39)]
    public int Copies { get; set; }

    [SerializableMember(41)]
    public int Priority { get; set; }

    /// <summary>
    /// Starts null; SetOptionState creates it on its first call.
    /// </summary>
    [SerializableMember(42)]
    public Dictionary<String, bool> OptionStates { get; set; }

    [SerializableMember(43)]
    public Dictionary<String, bool> ExtraStates { get; set; }


    [SerializableMember(101)]
    public List<NamedLocation> Entries { set; get; }



    [SerializableMember(111)]
    public double Weight { set; get; }

    [SerializableMember(112)]
    public double Scale { set; get; }


    [SerializableMember(113)]
    public double Ratio { set; get; }

    [SerializableMember(121)]
    public int Width { set; get; }

    [SerializableMember(122)]
    public int Height { set; get; }

    [SerializableMember(123)]
    public int Margin { set; get; }



    [SerializableMember(131)]
    public String HeaderText { set; get; }

    [SerializableMember(132)]
    public String FooterText { set; get; }

    [SerializableMember(133)]
    public String BodyText { set; get; }

    [SerializableMember(141)]
    public int Density { set; get; }

    [SerializableMember(142)]
    public bool Landscape { set; get; }

    #endregion

    /// <summary>
    /// Adds b with value i only when b is absent, so a second call with the same key and a
    /// different value keeps the first value.
    /// </summary>
    public void SetOptionState(String b, bool i) {
        if (this.OptionStates == null) {
            this.OptionStates = new Dictionary<string, bool>();
        }
        if (!this.OptionStates.ContainsKey(b)) {
            this.OptionStates.Add(b, i);
        }

    }
    public void SetExtraState(String b, bool i) {
        if (this.ExtraStates == null) {
            this.ExtraStates = new Dictionary<string, bool>();
        }
        if (!this.ExtraStates.ContainsKey(b)) {
            this.ExtraStates.Add(b, i);
        }
    }

    /// <summary>
    /// Each label line is indented with two full-width spaces and followed by blank lines. The text
    /// opens with one line break and ends with two.
    /// </summary>
    public static readonly String DefaultHeaderText = Environment.NewLine +
       @"　　貫通方位" + Environment.NewLine + Environment.NewLine +
       Environment.NewLine +
       @"　　孔名" + Environment.NewLine + Environment.NewLine +
        Environment.NewLine +
       @"　　Coord-X(o'x)" + Environment.NewLine + Environment.NewLine +
        Environment.NewLine +
       @"　　Coord-Y(o'y)" + Environment.NewLine + Environment.NewLine +
        Environment.NewLine +
        @"　　Coord-Z(o'z)" + Environment.NewLine + Environment.NewLine +
        Environment.NewLine +
       @"　　方位線角度(α)" + Environment.NewLine + Environment.NewLine;
    /// <summary>
    /// Same layout as the header text, with four lines that hold only the indent.
    /// </summary>
    public static readonly String DefaultFooterText = Environment.NewLine +
                @"　　" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　" + Environment.NewLine + Environment.NewLine;
    public static readonly String DefaultBodyText = Environment.NewLine +
                @"　　機種" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　ｼｽﾃﾑ" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　NC形番" + Environment.NewLine + Environment.NewLine +
                Environment.NewLine +
                @"　　ｶﾊﾞﾚｯｼﾞ" + Environment.NewLine + Environment.NewLine;


}
