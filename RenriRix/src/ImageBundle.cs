/*
 * Holds a set of bitmaps keyed by string as one serializable unit. Only the Images dictionary is
 * stored, under member number 1.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ImageBundle
{
    private Dictionary<string, Bitmap> images;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public Dictionary<string, Bitmap> Images
    {
        get
        {
            return images;
        }
        set
        {
            images = value;
        }
    }
}
