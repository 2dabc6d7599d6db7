/*
 * Holds the visual settings of a decoration: two images, three colors and three text lines. Each
 * is exposed through a plain property that the serializer reads and writes by its member number,
 * and no property checks or transforms its value.
 */
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// With ImplicitFields set to None, only properties that carry a SerializableMember number are
/// stored. The number, not the name, identifies each value, so renumbering changes how saved data
/// is read back.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Appearance2
{
    private Bitmap icon;

    [SerializableMember(1)]
    public Bitmap Icon
    {
        get { return icon; }
        set { icon = value; }
    }

    private Image preview;

    [SerializableMember(2)]
    public Image Preview
    {
        get { return preview; }
        set { preview = value; }
    }

    private System.Drawing.Color primaryColor;

    [SerializableMember(3)]
    public System.Drawing.Color PrimaryColor
    {
        get
        {
            return primaryColor;
        }
        set { primaryColor = value; }
    }

    private System.Drawing.Color secondaryColor;

    [SerializableMember(4)]
    public System.Drawing.Color SecondaryColor
    {
        get { return secondaryColor; }
        set { secondaryColor = value; }
    }

    private System.Drawing.Color accentColor;

    [SerializableMember(5)]
    public System.Drawing.Color AccentColor
    {
        get { return accentColor; }
        set { accentColor = value; }
    }

    private string title;

    [SerializableMember(6)]
    public string Title
    {
        get { return title; }
        set { title = value; }
    }


    private string subtitle;

    [SerializableMember(7)]
    public string Subtitle
    {
        get { return subtitle; }
        set { subtitle = value; }
    }

    private string footer;

    [SerializableMember(8)]
    public string Footer
    {
        get { return footer; }
        set { footer = value; }
    }
}
