/*
 * Describes a spawn point with coordinates, scale, model, mode and trigger. It is built either
 * from caller values, with Z and Scale9 given defaults, or from a record, where Load reads a shape
 * code, derives Model and Mode from it in ApplyShape, and then reads trigger, coordinates and
 * scale. A zero trigger is replaced in the getter, in the setter and in Load, each with the value
 * from its own call.
 */
using System;

internal sealed class ScenerySpawn : SceneryObject
{
    #region Get & Set
    public TriggerKind Trigger
    {
        get
        {
            // The getter rewrites the field when it finds zero, so reading Trigger can change
            // state, for example on an object whose trigger was never set.
            if (trigger == 0)
            {
                this.trigger = (TriggerKind)Module1.xf<int>(887652438U);
            }
            return this.trigger;
        }
        set
        {
            this.trigger = value;
            // Zero from the caller is stored first and then replaced.
            if (trigger == 0)
            {
                this.trigger = (TriggerKind)Module1.wr<int>(4136959822U);
            }
        }
    }

    public double X
    {
        get => this.x;
        set
        {
            this.x = value;
        }
    }

    public double Y
    {
        get => this.y;
        set
        {
                this.y = value;
        }
    }

    public double Z
    {
        get => this.z;
        set
        {
                this.z = value;
        }
    }

    /// <summary>
    /// Private setter: only Load sets Shape, and ApplyShape must run after it to derive Model and
    /// Mode.
    /// </summary>
    public SceneryShape Shape
    {
        get => this.shape;
        private set => this.shape = value;
    }

    public float Scale9
    {
        get => this.scale;
        set
        {
                this.scale = value;
        }
    }

    public ModelKind Model 
    {
        get => model; 
        set
        {
            this.model = value;
        }
    }

    public SpawnMode Mode
    {
        get => mode;
        set
        {
            mode = value;
        }
    }

    /// <summary>
    /// The unsigned casts make negative trigger values compare as large numbers.
    /// </summary>
    public bool IsTriggered => (uint)this.trigger > (uint)Module1.xf<int>(887652438U);
    #endregion

    #region Private Properties
    private double x;
    private double y;
    private double z;
    private SceneryShape shape;
    private TriggerKind trigger;
    private float scale;
    /// <summary>
    /// Initializers run before either constructor; the data constructor then overwrites both, and
    /// the value constructor replaces them with its arguments.
    /// </summary>
    private ModelKind model = (ModelKind)Module1.wr<int>(3293658459U);
    private SpawnMode mode = (SpawnMode)Module1.xf<int>(2291145673U);
    #endregion

    #region Constructor
    public ScenerySpawn(ModelKind modelKind, SpawnMode spawnMode, SceneryObject parentObject)
    {
        base.Parent = parentObject;
        this.Model = modelKind;
        this.Mode = spawnMode;
        // Going through the setter means a zero passed here is also replaced.
        this.Trigger = (TriggerKind)Module1.wp<int>(3761960705U);
        this.Z = Module1.xf<double>(280123303U);
        this.Scale9 = Module1.wp<float>(620560507U);
        this.SetObjectType();
    }

    public ScenerySpawn(byte[] data, int absoluteIndex, SceneryObject parentObject)
    {
        // These values remain for any shape that ApplyShape does not recognise.
        this.model = (ModelKind)Module1.xf<int>(2291145673U);
        this.mode = (SpawnMode)Module1.ws<int>(3943356771U);
        base.Parent = parentObject;
        base.index = absoluteIndex;
        this.SetObjectType();
        // Too short a buffer skips Load, leaving X, Y, Z and Scale9 at zero and Shape at its
        // default.
        if (data.Length > Module1.wr<int>(3293658459U))
        {
            this.Load(data);
        }
    }

    private void SetObjectType()
    {
        base.objectType = (SceneryObjectType)Module1.ws<int>(3889389932U);
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.Shape = (SceneryShape)BitConverter.ToInt16(data, Module1.xf<int>(887652438U));
        this.ApplyShape();
        // The field is written directly rather than through Trigger, so the zero check is repeated
        // here.
        this.trigger = (TriggerKind)BitConverter.ToInt16(data, Module1.wp<int>(3793483835U));
        if (trigger == 0)
        {
            this.trigger = (TriggerKind)Module1.xa<int>(2025745891U);
        }
        // The coordinates widen from float to double, while Scale9 stays a float.
        this.X = (double)BitConverter.ToSingle(data, Module1.xa<int>(2592648602U));
        this.Y = (double)BitConverter.ToSingle(data, Module1.xa<int>(95693747U));
        this.Z = (double)BitConverter.ToSingle(data, Module1.wr<int>(3291333291U));
        this.Scale9 = BitConverter.ToSingle(data, Module1.xf<int>(2550719163U));
    }
    #endregion

    #region Library
    private void ApplyShape()
    {
        SceneryShape shapeValue = this.Shape;
        // Case k matches a shape k above the base value; a shape at base plus one, for instance,
        // gives case 1. Unmatched shapes leave Model and Mode as the constructor set them.
        switch ((int)shapeValue - Module1.xa<int>(2086310552U))
        {
            case 0:
                this.Model = (ModelKind)Module1.wp<int>(2385525470U);
                this.Mode = (SpawnMode)Module1.wr<int>(3293658459U);
                return;
            case 1:
                this.Model = (ModelKind)Module1.wp<int>(2385525470U);
                this.Mode = (SpawnMode)Module1.ws<int>(420699992U);
                return;
            case 2:
                this.Model = (ModelKind)Module1.ws<int>(420699992U);
                this.Mode = (SpawnMode)Module1.ws<int>(3943356771U);
                return;
            case 3:
                this.Model = (ModelKind)Module1.ws<int>(420699992U);
                this.Mode = (SpawnMode)Module1.wr<int>(916024996U);
                return;
            default:
                return;
        }
    }
    #endregion
}
