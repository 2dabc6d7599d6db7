using System;

/// <summary>
/// Slot pair. It has no properties of its own and fills the inherited placement and boundingBox raw
/// values.
/// </summary>
internal sealed class ScenerySlotPair : SceneryObject
{
    #region Constructor
    public ScenerySlotPair(byte[] b, int i, SceneryObject j)
    {
        base.Parent = j;
        base.index = i;
        base.objectType = (SceneryObjectType)Module1.xf<int>(1175576397U);
        bool flag = b.Length > Module1.ws<int>(3943356771U);
        if (flag)
        {
            this.Load(b);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] b)
    {
        base.Load(b);
        // Both values are read as signed 32-bit integers.
        this.placement.RawValue = BitConverter.ToInt32(b, Module1.wr<int>(4136959822U));
        this.boundingBox.RawValue = BitConverter.ToInt32(b, Module1.xa<int>(288298111U));
    }
    #endregion
}
