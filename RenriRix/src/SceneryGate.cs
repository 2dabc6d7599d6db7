/*
 * Models a gate object whose kind and model come either from the caller or from a loaded record.
 * Both constructors set the parent and pass the object type to SetObjectType, which may preset
 * Gate from that type. The data constructor also stores the absolute index and calls Load when the
 * buffer is long enough. Load reads a 16-bit gate code, lets ApplyGateCode possibly overwrite Gate
 * and Model, then reads the side and two float coordinates.
 */
using System;

internal sealed class SceneryGate : SceneryObject
{
    #region Get & Set
    public double XPos
    {
        get;
        set;
    }

    public double YPos
    {
        get;
        set;
    }

    public StatusCode Side
    {
        get;
        set;
    }

    public ModelKind Model
    {
        get;
        set;
    }

    public GateKind Gate
    {
        get;
        set;
    }

    /// <summary>
    /// True only when XPos is strictly above the compared value; equality counts as no position.
    /// </summary>
    public bool HasXPos => XPos > Module1.wp<double>(4109045452U);
    #endregion

    #region Private Properties
    /// <summary>
    /// Raw code from the record, kept after Load; ApplyGateCode reads this field rather than taking
    /// a parameter, so it must be set first.
    /// </summary>
    private int gateCode;
    #endregion
    #region Constructor
    public SceneryGate(SceneryObjectType gateType, ModelKind modelKind, SceneryObject parentObject)
    {
        base.Parent = parentObject;
        this.SetObjectType(gateType);
        this.Model = modelKind;
    }

    public SceneryGate(SceneryObjectType gateType, byte[] data, int absoluteIndex, SceneryObject parentObject)
    {
        base.Parent = parentObject;
        base.index = absoluteIndex;
        this.SetObjectType(gateType);
        if (data.Length > Module1.xf<int>(2291145673U))
        {
            this.Load(data);
        }
    }

    private void SetObjectType(SceneryObjectType newType)
    {
        base.objectType = newType;
        SceneryObjectType type = base.objectType;
        // Subtracting a base value makes case k cover the type k above that base; for example base
        // plus two selects case 2. Types outside the three cases leave Gate unchanged.
        switch ((int)type - Module1.ws<int>(3896251192U))
        {
            case 0:
                this.Gate = (GateKind)Module1.wr<int>(3293658459U);
                return;
            case 1:
                this.Gate = (GateKind)Module1.wr<int>(916024996U);
                return;
            case 2:
                this.Gate = (GateKind)Module1.ws<int>(2398735737U);
                return;
            default:
                return;
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        // Must come before ApplyGateCode, which reads the field this line sets.
        this.gateCode = BitConverter.ToInt16(data, Module1.ws<int>(458507554U));
        this.ApplyGateCode();
        this.Side = (StatusCode)BitConverter.ToInt16(data, Module1.xf<int>(1354556860U));
        // Single-precision values widen to double exactly, so no precision is lost here.
        this.XPos = (double)BitConverter.ToSingle(data, Module1.wp<int>(4124807017U));
        this.YPos = (double)BitConverter.ToSingle(data, Module1.wr<int>(1451297355U));
    }

    private void ApplyGateCode()
    {
        int code = this.gateCode;
        // Same offset-from-base switch as SetObjectType: a code three above the base selects case
        // 3. Codes outside the six cases leave Gate and Model as they were, such as the Gate
        // chosen by SetObjectType.
        switch (code - Module1.xf<int>(1449049732U))
        {
            case 0:
                this.Gate = (GateKind)Module1.wp<int>(2385525470U);
                this.Model = (ModelKind)Module1.ws<int>(3943356771U);
                break;
            case 1:
                this.Gate = (GateKind)Module1.wr<int>(3293658459U);
                this.Model = (ModelKind)Module1.wr<int>(916024996U);
                break;
            case 2:
                this.Gate = (GateKind)Module1.wp<int>(101974455U);
                this.Model = (ModelKind)Module1.wr<int>(3293658459U);
                break;
            case 3:
                this.Gate = (GateKind)Module1.xf<int>(3254970360U);
                this.Model = (ModelKind)Module1.wr<int>(916024996U);
                break;
            case 4:
                this.Gate = (GateKind)Module1.wp<int>(1931967580U);
                this.Model = (ModelKind)Module1.ws<int>(3943356771U);
                break;
            case 5:
                this.Gate = (GateKind)Module1.ws<int>(2398735737U);
                this.Model = (ModelKind)Module1.wr<int>(916024996U);
                break;
        }
    }
    #endregion
}
