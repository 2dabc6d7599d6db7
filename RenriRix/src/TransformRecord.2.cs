/*
 * Reads a transform record. After the base read, it overwrites the three shared settings LastValue
 * statics and stores a scale read as a 4-byte float and widened to double.
 */
using System;

internal sealed class TransformRecord : RecordBase2
{
    private double scale;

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

    public TransformRecord(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.Offset = offset;
        base.ObjectType = (SceneryObjectType)Module1.rm<int>(966615496u);
        if (data.Length > Module1.ri<int>(1237623350u))
        {
            this.ReadFields(data);
        }
    }

    public override void ReadFields(byte[] data)
    {
        base.ReadFields(data);
        // These statics are also written by LightRecord and HeaderExtension, and two of them by
        // SceneryHeader. The record read last leaves its values in them.
        SceneSettings.LastValue = System.BitConverter.ToInt32(data, Module1.re<int>(363286021u));
        EngineSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rk<int>(2322386025u));
        AudioSettings.LastValue = System.BitConverter.ToInt32(data, Module1.ri<int>(1486936889u));
        this.Scale = (double)System.BitConverter.ToSingle(data, Module1.re<int>(2262645726u));
    }
}
