/*
 * Decodes a scenery record whose 32-bit header packs category, variant, state, group and a count
 * of fixed-width name entries. Load then reads position, scale, optional rotation, raw coordinates
 * and the names. The constructor decodes only arrays longer than a minimum and afterwards builds
 * the description from Category, State and Group, so the description reflects the data only when
 * Load has run. Load joins the names into the model field directly, bypassing the normalization
 * the Model setter applies to text assigned from outside.
 */
using System;
internal sealed class SceneryObject3 : SceneryObject
{
    private string description;
    private int nameCount;
    private double positionX;
    private double positionY;
    private double positionZ;
    private int id;
    private float rotationX;
    private float rotationY;
    private float rotationZ;
    private float rotationW;
    private CategoryKind category;
    private VariantKind variant;
    private StateKind state;
    private int group;
    public double PositionX
    {
        get
        {
            return positionX;
        }
        set
        {
            positionX = value;
        }
    }
    public double PositionY
    {
        get
        {
            return positionY;
        }
        set
        {
            positionY = value;
        }
    }
    public double PositionZ
    {
        get
        {
            return positionZ;
        }
        set
        {
            positionZ = value;
        }
    }
    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }
    public string Model
    {
        get
        {
            return model;
        }
        set
        {
            // A null value throws NullReferenceException here. One character is replaced by
            // another, then the text is split on a single separator character and empty pieces are
            // dropped.
            string normalized = value.Replace((char)Module1.wr<int>(342387365u), (char)Module1.wp<int>(3903814790u));
            string text = normalized;
            char[] separators = new char[Module1.xf<int>(2291145673u)];
            separators[Module1.wr<int>(4136959822u)] = (char)Module1.ws<int>(404540715u);
            string[] parts = text.Split(separators);
            string result = string.Empty;
            // The joining string goes before a kept piece only when its index n exceeds a fixed
            // bound, so the test depends on the piece's position in parts and not on whether
            // result already holds text.
            for (int n = Module1.xa<int>(3702629010u); n < parts.Length; n += Module1.wr<int>(3293658459u))
            {
                if (parts[n] != string.Empty)
                {
                    if (n > Module1.wp<int>(3761960705u))
                    {
                        result += Module1.wr<string>(48004784u);
                    }
                    result += parts[n];
                }
            }
            model = result;
        }
    }
    public float RotationX
    {
        get
        {
            return rotationX;
        }
        set
        {
            rotationX = value;
        }
    }
    public float RotationY
    {
        get
        {
            return rotationY;
        }
        set
        {
            rotationY = value;
        }
    }
    public float RotationZ
    {
        get
        {
            return rotationZ;
        }
        set
        {
            rotationZ = value;
        }
    }
    public float RotationW
    {
        get
        {
            return rotationW;
        }
        set
        {
            rotationW = value;
        }
    }
    public CategoryKind Category
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }
    public VariantKind Variant
    {
        get
        {
            return variant;
        }
        set
        {
            variant = value;
        }
    }
    public StateKind State
    {
        get
        {
            return state;
        }
        set
        {
            state = value;
        }
    }
    public int Group
    {
        get
        {
            return group;
        }
        set
        {
            group = value;
        }
    }
    /// <summary>
    /// Initialized before the constructor body runs, so during construction Load appends names to
    /// an empty string; a second Load call would append to the names already present.
    /// </summary>
    private string model = string.Empty;
    public SceneryObject3(int id, byte[] data, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        Id = id;
        objectType = (SceneryObjectType)Module1.wp<int>(3087410588u);
        if (data.Length > Module1.xf<int>(2291145673u))
        {
            Load(data);
        }
        BuildDescription();
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        int header = System.BitConverter.ToInt32(data, Module1.wp<int>(3761960705u));
        // Category is taken from a header bit field and raised by a fixed amount when it falls
        // below a fixed bound.
        int value = (int)BitOps.RotateBits(header, Module1.wr<int>(4136959822u), Module1.wr<int>(1836624256u));
        if (value < Module1.wp<int>(3761960705u))
        {
            value += Module1.ws<int>(4206637453u);
        }
        Category = (CategoryKind)value;
        Variant = (VariantKind)(int)BitOps.RotateBits(header, Module1.wr<int>(3065252520u), Module1.ws<int>(119611748u));
        State = (StateKind)(int)BitOps.RotateBits(header, Module1.xa<int>(2592648602u), Module1.wr<int>(3368631188u));
        Group = (int)BitOps.RotateBits(header, Module1.ws<int>(176323091u), Module1.xf<int>(1542428009u));
        nameCount = (int)BitOps.RotateBits(header, Module1.ws<int>(439603773u), Module1.ws<int>(2302844580u));
        PositionZ = System.BitConverter.ToSingle(data, Module1.wp<int>(1841256002u));
        Scale = System.BitConverter.ToSingle(data, Module1.wp<int>(4124807017u));
        int offset = Module1.xa<int>(95693747u);
        // value is reused here as the byte count left after setting aside nameCount times a fixed
        // record size; this remainder decides whether rotation floats are present and how far
        // offset advances.
        value = data.Length - nameCount * Module1.wr<int>(2373059199u);
        if (value != Module1.xf<int>(2550719163u))
        {
            RotationX = System.BitConverter.ToSingle(data, Module1.xa<int>(95693747u));
            RotationY = System.BitConverter.ToSingle(data, Module1.ws<int>(1683136563u));
            RotationZ = System.BitConverter.ToSingle(data, Module1.wr<int>(2491614889u));
            RotationW = System.BitConverter.ToSingle(data, Module1.xa<int>(3787018685u));
            // When rotation is present, the coordinate block starts at a later fixed offset.
            offset = Module1.wr<int>(1505343572u);
        }
        placement.RawLongitude = System.BitConverter.ToInt32(data, offset);
        boundingBox.RawLatitude = System.BitConverter.ToInt32(data, offset + Module1.xa<int>(288298111u));
        // offset moves past the coordinate block, plus an extra fixed step for one particular
        // remainder, to reach the first name entry.
        offset += Module1.wr<int>(455725366u);
        if (value == Module1.xf<int>(3833598247u))
        {
            offset += Module1.xf<int>(2534603165u);
        }
        // With a name count at or below this bound, model is left unchanged and the trimming below
        // is skipped.
        if (nameCount <= Module1.wr<int>(4136959822u))
        {
            return;
        }
        for (int n = Module1.xa<int>(3702629010u); n < nameCount; n += Module1.wp<int>(2385525470u))
        {
            // Each entry is decoded as a fixed-width ASCII line and followed by a separator
            // string; offset then advances by that width.
            string name = NumericText.DecodeAsciiLine(data, offset, Module1.xa<int>(288298111u));
            model = model + name + Module1.xf<string>(821804980u);
            offset += Module1.xa<int>(288298111u);
        }
        // Substring keeps model.Length minus a fixed count of characters from a fixed start,
        // trimming the joined text; it throws ArgumentOutOfRangeException if model is shorter than
        // that count.
        model = model.Substring(Module1.xf<int>(887652438u), model.Length - Module1.xa<int>(4016362696u));
    }
    public void BuildDescription()
    {
        // description is not recomputed when Category, State or Group change later, so it must be
        // called again after such edits.
        description = string.Format(Module1.ws<string>(3113467180u), Category, State, Group);
    }
}
