/*
 * Decodes a fixed-layout parameter block. The block holds one single-precision weight, a category,
 * and many unsigned 16-bit values at fixed offsets. These values go either into plain int fields
 * or into the raw values of six ValueCells (width, depth, length, limit, drag and altitude). The
 * int properties for those cells convert to and from the cell's double Value. The remaining
 * properties simply pass their fields through. Describe turns the fields into a fixed array of
 * strings, dividing several of them by constants before formatting, and joins them with
 * ConvertUtil.JoinFields.
 */
using System;

internal class ParameterRecord : Node
{
    private double weight;

    private int offset;

    private int duration;

    private int phase;

    private int height;

    /// <summary>
    /// Deserialize sets each cell's Raw value and the properties read and write its Value; the link
    /// between Raw and Value is defined by ValueCell.
    /// </summary>
    private ValueCell widthCell;

    private ValueCell depthCell;

    private ValueCell lengthCell;

    private ValueCell limitCell;

    private ValueCell dragCell;

    private ValueCell altitudeCell;

    private int rate;

    private int span;

    private int gain;

    private int bias;

    private int lift;

    private int mass;

    private int period;

    private int priority;

    private int budget;

    private int tail;

    /// <summary>
    /// Starts from a constant so a record that is never decoded still has a category; it has no
    /// setter and only Deserialize changes it.
    /// </summary>
    private Priority category = (Priority)Module.va<int>(3051264296u);

    public double Altitude
    {
        get
        {
            return this.altitudeCell.Value;
        }
        set
        {
            this.altitudeCell.Value = value;
        }
    }

    public int Tail
    {
        get
        {
            return this.tail;
        }
        set
        {
            this.tail = value;
        }
    }

    public double Weight
    {
        get
        {
            return this.weight;
        }
        set
        {
            this.weight = value;
        }
    }

    public int Offset
    {
        get
        {
            return this.offset;
        }
        set
        {
            this.offset = value;
        }
    }

    public int Duration
    {
        get
        {
            return this.duration;
        }
        set
        {
            this.duration = value;
        }
    }

    public int Phase
    {
        get
        {
            return this.phase;
        }
        set
        {
            this.phase = value;
        }
    }

    public int Height
    {
        get
        {
            return this.height;
        }
        set
        {
            this.height = value;
        }
    }

    /// <summary>
    /// The cast to int truncates any fraction in the cell's Value toward zero. Depth, Length, Limit
    /// and Drag read their cells the same way.
    /// </summary>
    public int Width
    {
        get
        {
            return (int)this.widthCell.Value;
        }
        set
        {
            this.widthCell.Value = (double)value;
        }
    }

    public int Depth
    {
        get
        {
            return (int)this.depthCell.Value;
        }
        set
        {
            this.depthCell.Value = (double)value;
        }
    }

    public int Length
    {
        get
        {
            return (int)this.lengthCell.Value;
        }
        set
        {
            this.lengthCell.Value = (double)value;
        }
    }

    public int Rate
    {
        get
        {
            return this.rate;
        }
        set
        {
            this.rate = value;
        }
    }

    public int Span
    {
        get
        {
            return this.span;
        }
        set
        {
            this.span = value;
        }
    }

    public int Limit
    {
        get
        {
            return (int)this.limitCell.Value;
        }
        set
        {
            this.limitCell.Value = (double)value;
        }
    }

    public int Gain
    {
        get
        {
            return this.gain;
        }
        set
        {
            this.gain = value;
        }
    }

    public int Bias
    {
        get
        {
            return this.bias;
        }
        set
        {
            this.bias = value;
        }
    }

    public int Lift
    {
        get
        {
            return this.lift;
        }
        set
        {
            this.lift = value;
        }
    }

    public int Drag
    {
        get
        {
            return (int)this.dragCell.Value;
        }
        set
        {
            this.dragCell.Value = (double)value;
        }
    }

    public int Mass
    {
        get
        {
            return this.mass;
        }
        set
        {
            this.mass = value;
        }
    }

    public int Period
    {
        get
        {
            return this.period;
        }
        set
        {
            this.period = value;
        }
    }

    public int Priority
    {
        get
        {
            return this.priority;
        }
        set
        {
            this.priority = value;
        }
    }

    public int Budget
    {
        get
        {
            return this.budget;
        }
        set
        {
            this.budget = value;
        }
    }

    public Priority Category
    {
        get
        {
            return this.category;
        }
    }

    /// <summary>
    /// Adds the raw values of four cells rather than their converted Values, and leaves out width
    /// and depth.
    /// </summary>
    public int TotalMass
    {
        get
        {
            return (int)(this.lengthCell.Raw + this.limitCell.Raw + this.dragCell.Raw + this.altitudeCell.Raw);
        }
    }

    /// <summary>
    /// Arrays no longer than a fixed minimum are not decoded. Every field then keeps its default,
    /// apart from category, which keeps its initial constant.
    /// </summary>
    public ParameterRecord(string name, byte[] data, int fileOffset, Node parent)
    {
        this.Parent = parent;
        this.FileOffset = fileOffset;
        this.Initialize(name);
        if (data.Length > Module.va<int>(1804681543u))
        {
            this.Deserialize(data);
        }
    }

    public ParameterRecord()
    {
        this.Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        this.Kind = (RecordType)Module.vi<int>(855902053u);
        if (name != string.Empty)
        {
            this.Name = name;
        }
        else
        {
            this.Name = NameFactory.Create(this.Kind);
        }
        this.State = (ItemState)Module.va<int>(1904257093u);
    }

    /// <summary>
    /// Every read uses a fixed offset, so data must extend past the highest offset plus two bytes
    /// or BitConverter throws. Each read is independent of the others, so their order does not
    /// matter.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        // The single-precision value is widened to double when it is stored.
        this.weight = (double)BitConverter.ToSingle(data, Module.vi<int>(1016880653u));
        this.category = (Priority)BitConverter.ToUInt16(data, Module.vi<int>(855902053u));
        this.widthCell.Raw = BitConverter.ToUInt16(data, Module.va<int>(2359900580u));
        this.depthCell.Raw = BitConverter.ToUInt16(data, Module.vk<int>(346580069u));
        this.offset = (int)BitConverter.ToUInt16(data, Module.vk<int>(1264168361u));
        this.lengthCell.Raw = BitConverter.ToUInt16(data, Module.vk<int>(2608644175u));
        this.rate = (int)BitConverter.ToUInt16(data, Module.va<int>(2009497777u));
        this.span = (int)BitConverter.ToUInt16(data, Module.vk<int>(1971456323u));
        this.height = (int)BitConverter.ToUInt16(data, Module.vk<int>(1025104838u));
        this.limitCell.Raw = BitConverter.ToUInt16(data, Module.vi<int>(2486637114u));
        this.gain = (int)BitConverter.ToUInt16(data, Module.vc<int>(3519406706u));
        this.bias = (int)BitConverter.ToUInt16(data, Module.vi<int>(2116167904u));
        this.lift = (int)BitConverter.ToUInt16(data, Module.vc<int>(1220962063u));
        this.phase = (int)BitConverter.ToUInt16(data, Module.vc<int>(602524609u));
        this.dragCell.Raw = BitConverter.ToUInt16(data, Module.vm<int>(606272666u));
        this.mass = (int)BitConverter.ToUInt16(data, Module.vi<int>(1084506227u));
        this.period = (int)BitConverter.ToUInt16(data, Module.va<int>(1743563500u));
        this.duration = (int)BitConverter.ToUInt16(data, Module.vk<int>(3525287839u));
        this.priority = (int)BitConverter.ToUInt16(data, Module.vc<int>(4081183413u));
        this.budget = (int)BitConverter.ToUInt16(data, Module.va<int>(987304985u));
        this.altitudeCell.Raw = BitConverter.ToUInt16(data, Module.vi<int>(1635067601u));
        this.tail = (int)BitConverter.ToUInt16(data, Module.vm<int>(3306771941u));
    }

    public override string Describe()
    {
        string[] fields = new string[Module.va<int>(1019407411u)];
        // The first column is Code minus a constant; Code is not set in this file.
        fields[Module.vk<int>(2783894450u)] = ((int)this.Code - Module.vc<int>(3786350661u)).ToString(Module.vk<string>(848437621u));
        fields[Module.vm<int>(988828899u)] = this.offset.ToString(Module.vc<string>(1350972596u));
        fields[Module.vc<int>(3786350661u)] = this.height.ToString(Module.vi<string>(3612638177u));
        fields[Module.vm<int>(1468437043u)] = this.phase.ToString(Module.vi<string>(3612638177u));
        fields[Module.vk<int>(1270455223u)] = this.duration.ToString(Module.vi<string>(3612638177u));
        // Some columns always hold fixed text and do not depend on the record.
        fields[Module.vm<int>(2179784509u)] = Module.va<string>(3956268968u);
        fields[Module.va<int>(711238871u)] = Module.va<string>(3956268968u);
        // Integer division drops the remainder before formatting; for example, 7 / 2 yields 3 in
        // C#.
        fields[Module.va<int>(3051264296u)] = (this.rate / Module.vk<int>(884904618u)).ToString(Module.vm<string>(3404649626u));
        fields[Module.vi<int>(855902053u)] = (this.span / Module.vc<int>(3027793568u)).ToString(Module.vc<string>(2911244707u));
        fields[Module.vm<int>(590143166u)] = (this.gain / Module.vk<int>(884904618u)).ToString(Module.vm<string>(3404649626u));
        fields[Module.vk<int>(2410917569u)] = (this.bias / Module.vi<int>(1499816453u)).ToString(Module.vc<string>(2911244707u));
        fields[Module.vi<int>(3618265705u)] = (this.lift / Module.vc<int>(3027793568u)).ToString(Module.vc<string>(2911244707u));
        fields[Module.vk<int>(346580069u)] = (this.mass / Module.vk<int>(884904618u)).ToString(Module.vm<string>(3404649626u));
        fields[Module.vi<int>(1567442027u)] = (this.period / Module.va<int>(3302091549u)).ToString(Module.vc<string>(2911244707u));
        fields[Module.vm<int>(3236052708u)] = (this.priority / Module.vi<int>(1499816453u)).ToString(Module.vi<string>(2649360668u));
        fields[Module.vm<int>(3112118297u)] = (this.tail / Module.vm<int>(2185161009u)).ToString(Module.vc<string>(2911244707u));
        fields[Module.va<int>(4251836030u)] = (this.budget / Module.vi<int>(1499816453u)).ToString(Module.vm<string>(3404649626u));
        fields[Module.vc<int>(2418834155u)] = Module.vk<string>(3375852067u);
        fields[Module.va<int>(2009497777u)] = Module.va<string>(871969338u);
        fields[Module.vk<int>(722228067u)] = Module.vk<string>(3375852067u);
        fields[Module.vc<int>(3743530563u)] = Module.vc<string>(2911244707u);
        return ConvertUtil.JoinFields(fields);
    }
}
