/*
 * Reads a light record. After the base Load it overwrites the shared LastValue statics of the
 * three settings classes and stores a scale and an intensity, both read as 4-byte floats.
 */
using System;

internal sealed class LightRecord : RecordBase2
{
    private double scale;

    private float intensity;

    public double Scale
    {
        get
        {
            return this.scale;
        }
        set
        {
            this.scale = value;
        }
    }

    public float Intensity
    {
        get
        {
            return this.intensity;
        }
        set
        {
            this.intensity = value;
        }
    }

    public LightRecord(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rm<int>(858939535u);
        if (data.Length > Module1.re<int>(3238104403u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // These statics are shared with the other record types that set them. The order in which
        // records are loaded decides which values remain.
        SceneSettings.LastValue = System.BitConverter.ToInt32(data, Module1.re<int>(363286021u));
        EngineSettings.LastValue = System.BitConverter.ToInt32(data, Module1.re<int>(2441840152u));
        AudioSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rk<int>(3890263817u));
        // Scale is widened to double, so a stored 1.5f becomes 1.5. Intensity keeps float
        // precision.
        this.Scale = (double)System.BitConverter.ToSingle(data, Module1.re<int>(2262645726u));
        this.Intensity = System.BitConverter.ToSingle(data, Module1.rm<int>(2587290196u));
    }
}
