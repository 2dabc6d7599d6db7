/*
 * Wraps a record slice as a scenery object tied to its parent and offset, and reads latitude,
 * longitude and altitude as 32-bit integers after the base load.
 */
using System.IO.Compression;

internal sealed class ExtendedHeader : SceneryObject2 {
    public ExtendedHeader(byte[] dat, int offset, SceneryObject2 sceneryFile) {
        Parent = sceneryFile;
        Offset = offset;
        Type = (SceneryObjectType)Module1.sf<int>(4265372896u);
        // Slices no longer than this Module1 value are never loaded, so the coordinates stay
        // unset.
        if (dat.Length > Module1.se<int>(3204528554u)) {
            Load(dat);
        }
    }

    public override void Load(byte[] dat) {
        base.Load(dat);
        Latitude.Value = System.BitConverter.ToInt32(dat, Module1.sn<int>(3820875562u));
        Longitude.Value = System.BitConverter.ToInt32(dat, Module1.sd<int>(1856508630u));
        Altitude.Value = System.BitConverter.ToInt32(dat, Module1.sf<int>(1972828470u));
    }
}
