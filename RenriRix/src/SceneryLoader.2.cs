/*
 * Wraps a record slice as a scenery object tied to its parent and offset; when the slice exceeds a
 * Module1 length, latitude and longitude are read as 32-bit integers after the base load.
 */
using System;
using System.IO.Compression;

internal sealed class SceneryLoader : SceneryObject2 {
    public SceneryLoader(byte[] dat, int offset, SceneryObject2 sceneryFile) {
        Parent = sceneryFile;
        Offset = offset;
        Type = (SceneryObjectType)Module1.sf<int>(1999964279u);
        if (dat.Length > Module1.sf<int>(1209750659u)) {
            Load(dat);
        }
    }

    public override void Load(byte[] dat) {
        base.Load(dat);
        Latitude.Value = BitConverter.ToInt32(dat, Module1.sf<int>(1871630270u));
        Longitude.Value = BitConverter.ToInt32(dat, Module1.sm<int>(2281751341u));
    }
}
