/*
 * Holds a region kind and identifier for a scenery object. The data constructor sets parent and
 * position and calls Load when the buffer is long enough, while the parameterless one replaces the
 * initial region from the field initializer with another value.
 */
using System;
using System.Drawing;

internal sealed class SceneryId : SceneryObject
{
    #region Get & Set
    public RegionKind Region
    {
        get => region;
        set
        {
                this.region = value;
        }
    }

    public Guid Identifier
    {
        get => identifier;
        set
        {
                this.identifier = value;
        }
    }
    #endregion

    #region Private Properties
    /// <summary>
    /// Field initializers run before either constructor, so the data constructor keeps this region
    /// while the parameterless one overwrites it.
    /// </summary>
    private RegionKind region = (RegionKind)Module1.wp<int>(101974455U);
    private Guid identifier;
    #endregion

    #region Constructor
    public SceneryId(byte[] data, int position, SceneryObject parent)
    {
        base.Parent = parent;
        base.index = position;
        this.SetObjectType();
        if (data.Length > Module1.wp<int>(2385525470U))
        {
            this.Load(data);
        }
    }

    public SceneryId()
    {
        this.region = (RegionKind)Module1.xf<int>(3254970360U);
        this.SetObjectType();
    }

    private void SetObjectType()
    {
        this.objectType = (SceneryObjectType)Module1.wr<int>(660879625U);
    }
    #endregion
}
