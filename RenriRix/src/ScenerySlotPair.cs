/*
 * Reads a slot pair record into two raw 32-bit values after the base load. The constructor calls
 * Load only when the buffer is longer than a threshold, so shorter buffers leave placement and
 * bounding box unset.
 */
using System;

internal sealed class ScenerySlotPair : SceneryObject
{
    #region Constructor
    public ScenerySlotPair(byte[] data, int position, SceneryObject parent)
    {
        base.Parent = parent;
        base.index = position;
        base.objectType = (SceneryObjectType)Module1.xf<int>(1175576397U);
        if (data.Length > Module1.ws<int>(3943356771U))
        {
            this.Load(data);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        // Both values are stored raw into inherited fields, with no decoding here.
        this.placement.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(4136959822U));
        this.boundingBox.RawValue = BitConverter.ToInt32(data, Module1.xa<int>(288298111U));
    }
    #endregion
}
