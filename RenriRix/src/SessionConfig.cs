/*
 * Holds a session's settings as serializable properties: a Decoration, a display mode, several
 * integers and strings, flags, an item kind and an obsolete record list. The constructor either
 * assigns fixed defaults or leaves every member at its type default. The properties only store and
 * return their fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AqlaSerializer;
using Ionic.Zip;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class SessionConfig
{
    /// <summary>
    /// With initDefaults true most members get fixed values, but Notes and Records are not assigned
    /// and stay null. With false, every reference member is null, including Decoration.
    /// </summary>
    public SessionConfig(Boolean initDefaults = false)
    {
        if (initDefaults == true)
        {
        // The new Decoration gets only a Level, so its Appearance stays null.
        Decoration = new Decoration { Level = 156 };
        IsLoaded = false;
        Heading = string.Empty;
        Summary = string.Empty;
        // Source is the only default read from LocalizedResources, so its text depends on that
        // resource rather than on a literal.
        Source = LocalizedResources.Text161;
        // Off and Unspecified are the zero values of their enums, so these two assignments match
        // what an unset field already holds.
        Mode = DisplayMode.Off;
        Duration = 455;
        Interval = 496;
        Caption = string.Empty;
        Limit = 188;
        Location = string.Empty;
        IsExpanded = false;
        Reference = string.Empty;
        Comment = string.Empty;
        Offset = 142;
        Kind = ItemKind.Unspecified;
        IsActive = false;
        }
    }

    private Decoration decoration;

    /// <summary>
    /// Member numbers leave gaps (1, 2, 11, 21, 31 and so on) and are what the serializer uses to
    /// match stored values. Changing or reusing one makes earlier data load into a different
    /// member.
    /// </summary>
    [SerializableMember(1)]
    public Decoration Decoration
    {
        get { return decoration; }
        set { decoration = value; }
    }


    private DisplayMode mode;

    [SerializableMember(2)]
    public DisplayMode Mode
    {
        get { return mode; }
        set { mode = value; }
    }

    private int duration;

    [SerializableMember(11)]
    public int Duration
    {
        get { return duration; }

        set { duration = value; }
    }

    private int interval;

    [SerializableMember(21)]
    public int Interval
    {
        get { return interval; }
        set { interval = value; }
    }

    private string caption;

    [SerializableMember(22)]
    public string Caption
    {
        get
        {
            return caption;
        }
        set { caption = value; }
    }

    private int limit;

    [SerializableMember(31)]
    public int Limit
    {
        get { return limit; }
        set { limit = value; }
    }


    private string location;


    [SerializableMember(32)]
    public string Location
    {
        get { return location; }
        set { location = value; }
    }


    private int offset;

    [SerializableMember(33)]
    public int Offset
    {
        get { return offset; }
        set { offset = value; }
    }

    private bool isExpanded;

    [SerializableMember(34)]
    public bool IsExpanded
    {
        get { return isExpanded; }
        set { isExpanded = value; }
    }


    private string reference;

    [SerializableMember(35)]
    public string Reference
    {
        get { return reference; }
        set { reference = value; }
    }


    private string comment;

    [SerializableMember(36)]
    public string Comment
    {
        get
        {
            return comment;
        }
        set { comment = value; }
    }


    private string notes;

    [SerializableMember(37)]
    public string Notes
    {
        get { return notes; }
        set { notes = value; }
    }




    private ItemKind kind;

    [SerializableMember(41)]
    public ItemKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }


    private bool isActive;

    [SerializableMember(42)]
    public bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }

    private List<SortableRecord> records;

    /// <summary>
    /// Obsolete, so any use in code draws a compiler warning, yet it still carries number 101 and
    /// is read and written like any other member.
    /// </summary>
    [Obsolete("use Simulator.Computers instead")]
    [SerializableMember(101)]
    public List<SortableRecord> Records
    {
        get { return records; }
        set { records = value; }
    }

    private bool isLoaded;

    [SerializableMember(111)]
    public bool IsLoaded
    {
        get { return isLoaded; }
        set { isLoaded = value; }
    }

    private string heading;

    [SerializableMember(114)]
    public string Heading
    {
        get { return heading; }
        set { heading = value; }
    }

    private string summary;

    [SerializableMember(115)]
    public string Summary
    {
        get { return summary; }
        set { summary = value; }
    }

    private string source;

    [SerializableMember(121)]
    public string Source
    {
        get { return source; }
        set { source = value; }
    }



    #region Nested type: ItemKind

    /// <summary>
    /// Enum values are written as numbers, so renumbering a member changes what saved data means.
    /// </summary>
    public enum ItemKind
    {
        Unspecified = 0,
        Primary = 1,
        Secondary = 2,
        Tertiary = 3
    }

    #endregion

    #region Nested type: DisplayMode

    public enum DisplayMode
    {
        Off = 0,
        On = 1,
        Auto = 2
    }

    #endregion
}
