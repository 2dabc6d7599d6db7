/*
 * Holds print settings stored with AqlaSerializer: page setups, per-column color maps, labels,
 * orientation, borders, column count and a list of default names. Each Add helper creates its
 * dictionary on first use and inserts a key only if it is absent, so the first value stored for a
 * key wins and later calls never overwrite it. LoadDefaults fills page setups, labels and colors
 * through these helpers, calling ApplyColorScheme partway through. Running it on settings that
 * already hold values therefore only adds the missing entries.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using System.Drawing;

#pragma warning disable 0169
/// <summary>
/// With implicit fields off, only members marked SerializableMember are written, under their
/// numeric tags; StandardNames is static and untagged, so it is not stored.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class PrintSettings
{
    /// <summary>
    /// With the default false, every property keeps its type default and the dictionaries stay null
    /// until an Add method creates them. True sets landscape, borders and six columns, and points
    /// DefaultNames at the shared StandardNames list instance rather than a copy.
    /// </summary>
    public PrintSettings(bool b = false)
    {
        if (b)
        {
            Landscape = true;
            DefaultNames = StandardNames;
            ShowBorders = true;
            ColumnCount = 6;
        }
    }

    public void LoadDefaults(ProfileSettings.ThemeKind themeKind)
    {
        AddPageSetup(@"ширина на длину", 1, true);
        AddPageSetup(@"ширина*длина", 1, true);
        AddPageSetup(@"ширина x длина", 1, true);
        AddPageSetup(@"ширина или длина", 2, true);

        AddLabel(@"ширина на длину", "ширина на длину");
        AddLabel(@"ширина*длина", "ширинаxдлина");
        AddLabel(@"ширина x длина", "ширина x длина");
        AddLabel(@"ширина или длина", "ширина or длина");

        // Theme colors are added before the fixed column1 to column4 colors; because AddColor
        // keeps the first value for each column and key pair, this order only matters if the same
        // pair is added twice.
        ApplyColorScheme(themeKind);

        AddColor("column1", "key1", Color.FromArgb(242, 242, 219));
        AddColor("column2", "key2", Color.FromArgb(220, 236, 241));
        AddColor("column3", "key3", Color.FromArgb(242, 220, 200));
        AddColor("column3", "key4", Color.Green);
        AddColor("column4", "key5", Color.Blue);
        AddColor("column4", "key6", Color.Orange);
        AddColor("column1", "key7", Color.Green);
        AddColor("column2", "key8", Color.Orange);
        AddColor("column3", "key9", Color.Green);
        AddColor("column1", "key10", Color.Blue);
    }

    /// <summary>
    /// A second call with another theme adds colors but replaces none: after Standard then
    /// HighContrast, column7/key3 keeps its Standard color, while column9/key3 and the other
    /// HighContrast pairs are added beside it.
    /// </summary>
    public void ApplyColorScheme(ProfileSettings.ThemeKind themeKind = ProfileSettings.ThemeKind.Standard)
    {
        switch (themeKind)
        {
            case ProfileSettings.ThemeKind.Standard:
               AddColor("column5", "key11", Color.FromArgb(220, 230, 241));
               AddColor("column6", "key12", Color.FromArgb(242, 220, 219));
               AddColor("column7", "key3", Color.FromArgb(220, 236, 225));
                break;
            case ProfileSettings.ThemeKind.HighContrast:
               AddColor("column7", "key13", Color.FromArgb(235, 242, 219));
               AddColor("column8", "key12", Color.FromArgb(230, 230, 225));
               AddColor("column9", "key3", Color.FromArgb(220, 242, 219));
                break;
            default:
                // Any other enum value throws before any color is added, including the shared ones
                // below.
                throw new ArgumentOutOfRangeException("themeKind");
        }

        // These colors are added for both themes.
        AddColor("column7", "key14", Color.LightGreen);
        AddColor("column5", "key15", Color.LightBlue);
        AddColor("column5", "key16", Color.LightYellow);
        AddColor("column8", "key17", Color.LightGreen);
        AddColor("column7", "key18", Color.LightYellow);
        AddColor("column5", "key19", Color.LightGreen);
        AddColor("column6", "key20", Color.LightBlue);
    }

    #region properties

    /// <summary>
    /// The tag numbers identify members in stored data, so changing one would stop previously saved
    /// data from mapping to this property.
    /// </summary>
    [SerializableMember(1)]
    public Dictionary<string, ItemSetting> PageSetups { get; set; }

    [SerializableMember(2)]
    public Dictionary<string, Dictionary<string, Color>> ColorMaps { get; set; }

    [SerializableMember(3)]
    public Dictionary<string, string> Labels { get; set; }

    [Obsolete("use Other.PrintPrinter instead")]
    [SerializableMember(11)]
    public string LegacyPrinter { get; set; }

    [Obsolete("use Other.PrintFooter instead")]
    [SerializableMember(12)]
    public string LegacyFooter { get; set; }

    [SerializableMember(21)]
    public bool Landscape { get; set; }

    [SerializableMember(31)]
    public List<string> DefaultNames { get; set; }
    [SerializableMember(32)]
    public bool ShowBorders { get; set; }
    [SerializableMember(33)]
    public int ColumnCount { get; set; }

    public static readonly List<string> StandardNames = new List<string>
        {
            "time_of_finish",
            "paper_format",
            "thirds_count",
            "neytral",
            "print_mode",
            "purpose",
            "event_code",
            "program_version",
            "time_of_printing",
            "seat",
            "opn",
            "pst",
            "dqit",
            "height",
            "late",
            "sk",
            "committee",
            "real_heigth_of_thirds",
            "weight",
            "iru",
            "stop_weight",
            "constDownWeight",
            "constUpWeight",
            "name",
            "predidanie",
            "exit",
            "extra"
        };
    #endregion

    #region methods

    public void AddPageSetup(string key, int val, bool flag)
    {
        // An existing key is left as it is, so repeating a key keeps its first setting.
        if (PageSetups == null) PageSetups = new Dictionary<string,ItemSetting>();

        if (!PageSetups.ContainsKey(key))
        {
            PageSetups.Add(key, new ItemSetting(val, flag));
        }
    }
    public void AddColor(string col, string key, Color color)
    {
        if (ColorMaps == null) ColorMaps = new Dictionary<string, Dictionary<string, Color>>();
        // A column's inner map is created the first time that column appears, and later keys join
        // the same map; for example, column3 collects key3, then key4 and key9.
        if (!ColorMaps.ContainsKey(col))
        {
            ColorMaps.Add(col, new Dictionary<string, Color>());
        }
        if (!ColorMaps[col].ContainsKey(key))
        {
            ColorMaps[col].Add(key, color);
        }
    }
    public void AddLabel(string key, string val)
    {
        // Like the other Add helpers, this keeps the first label stored for a key.
        if (Labels == null) Labels = new Dictionary<string, string>();
        if (!Labels.ContainsKey(key))
        {
            Labels.Add(key, val);
        }
    }
    #endregion
}
#pragma warning restore 0169
