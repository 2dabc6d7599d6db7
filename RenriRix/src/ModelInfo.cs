/*
 * Scenery objects for two kinds of model chunks. ModelInfo records its parent, offset and object
 * type, but its Load reads nothing. ModelShadowInfo reads three integer settings and a float
 * shadow bias at fixed chunk offsets. Each constructor calls Load only when the chunk is longer
 * than a threshold.
 */
using System;

internal sealed class ModelInfo : SceneryObject
{
    #region Properties

    public ImageLodInfo ImageLod { get; set; }
    public BglFileContent FileContent { get; set; }
    public SectionHeaderInfo SectionHeader { get; set; }

    #endregion

    /// <summary>
    /// A chunk at or below the length threshold is not passed to Load.
    /// </summary>
    public ModelInfo(byte[] chunkBuffer, int offset, SceneryObject parent)
    {
        Parent = parent;
        Offset = offset;
        ObjectType = (SceneryObjectType)Module1.va<int>(1818316596u);
        if (chunkBuffer.Length > Module1.uw<int>(3198876305u))
        {
            Load(chunkBuffer);
        }
    }

    public override void Load(byte[] chunkBuffer)
    {
    }
}

internal sealed class ModelShadowInfo : SceneryObject
{
    #region Properties

    private double shadowBias;

    public double ShadowBias { get { return shadowBias; } set { shadowBias = value; } }
    #endregion

    /// <summary>
    /// Chunks at or below the length threshold skip Load, so the settings keep their defaults.
    /// </summary>
    public ModelShadowInfo(byte[] chunkBuffer, int offset, SceneryObject parent)
    {
        Parent = parent;
        Offset = offset;
        ObjectType = (SceneryObjectType)Module1.uo<int>(606836284u);
        if (chunkBuffer.Length > Module1.uo<int>(225614093u))
        {
            Load(chunkBuffer);
        }
    }

    public override void Load(byte[] chunkBuffer)
    {
       // base.Load runs first, then the three settings and the bias are read from fixed positions
       // in the same chunk.
       base.Load(chunkBuffer);
       FirstSetting.Value = BitConverter.ToInt32(chunkBuffer, Module1.va<int>(1934223160u));
       SecondSetting.Value = BitConverter.ToInt32(chunkBuffer, Module1.un<int>(2465807974u));
       ThirdSetting.Value = BitConverter.ToInt32(chunkBuffer, Module1.un<int>(1794076910u));
       ShadowBias = BitConverter.ToSingle(chunkBuffer, Module1.um<int>(3238427123u));
    }
}
