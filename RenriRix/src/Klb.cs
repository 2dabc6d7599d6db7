/*
 * Declares data shapes for AqlaSerializer: a named record with a category and a payload, a
 * width/height pair that converts to and from System.Drawing.Size, and a model source base class
 * with two registered subtypes. Implicit fields are off, so only members with a SerializableMember
 * number are stored, and those numbers must stay stable for stored data to read back.
 */
using System;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class SerializedRecord
{
    private string name;
    private SerializedRecord.RecordKind category;
    private PayloadEntry payload;

    [SerializableMember(1)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(2)]
    public SerializedRecord.RecordKind Category { get { return category; } set { category = value; } }

    [SerializableMember(3)]
    public PayloadEntry Payload { get { return payload; } set { payload = value; } }

    public SerializedRecord()
    {
    }

    public enum RecordKind : int
    {
        None = 0,
        Text = 1,
        Binary = 2,
        Link = 3,
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal struct SimpleSize
{
    private int width;
    private int height;

    [SerializableMember(1)]
    public int Width { get { return width; } set { width = value; } }

    [SerializableMember(2)]
    public int Height { get { return height; } set { height = value; } }

    /// <summary>
    /// Both conversions copy the two fields, so Size(3, 4) becomes Width 3, Height 4 and converts
    /// back unchanged.
    /// </summary>
    public static implicit operator SimpleSize(Size value)
    {
        return new SimpleSize() { Width = value.Width, Height = value.Height };
    }

    public static implicit operator Size(SimpleSize value)
    {
        return new Size(value.Width, value.Height);
    }
}

/// <summary>
/// Subtype tags 1 and 2 let a stored ModelSource be read back as a UrlSource or a FileSource.
/// </summary>
[SerializeDerivedType(1, typeof(UrlSource))]
[SerializeDerivedType(2, typeof(FileSource))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ModelSource : IComparable
{
    private ModelHost.ModelDefinition definition;
    private string name;
    private string description;
    private DetailsData details;

    [SerializableMember(11)]
    public ModelHost.ModelDefinition Definition { get { return definition; } set { definition = value; } }

    [SerializableMember(12)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(13)]
    public string Description { get { return description; } set { description = value; } }

    [SerializableMember(101)]
    public DetailsData Details { get { return details; } set { details = value; } }

    /// <summary>
    /// The check compares references with the library's active source, so only that exact instance
    /// gets the suffix: Name "A" shows as "A (active)".
    /// </summary>
    public override string ToString()
    {
        if ((object)AppState.Current.Library.ActiveSource == (object)this)
        {
            return string.Format("{0} (active)", Name);
        }
        return Name;
    }

    /// <summary>
    /// Orders by displayed text, so the active source sorts as "Name (active)". obj must be
    /// non-null because its ToString is called.
    /// </summary>
    public int CompareTo(object obj)
    {
        return this.ToString().CompareTo(obj.ToString());
    }

    public ModelSource()
    {
    }
}
