/*
 * Pairs a Bitmap with a palette keyed by byte, so the palette holds at most 256 colors; both start
 * null.
 */
using LanreTec;
using System.Drawing;
using System.Collections.Generic;

using AqlaSerializer;
using System.Drawing.Imaging;

[SerializableType]
internal class ImageTheme
{
    #region props

    [SerializableMember(1)]
    public Bitmap Image {
        get { return _Image; }
        set { _Image = value; }
    } Bitmap _Image; 

    [SerializableMember(2)]
    public Dictionary<byte, Color> Palette {
        get { return _Palette; }
        set { _Palette = value; }
    } Dictionary<byte, Color> _Palette;

    #endregion
}
