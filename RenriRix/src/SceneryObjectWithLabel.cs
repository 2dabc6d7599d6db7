/*
 * Parses a labeled record that wraps exactly one child object. Load reads a kind code, a total
 * length and a label start, and scales three 16-bit fields into doubles. In one LoadMode it also
 * reads a weight and a variant and uses a larger header size. The kind code picks which child type
 * the factory creates; that child is then loaded from the bytes after the header and added to Ce.
 */
using System;

internal sealed class SceneryObjectWithLabel : SceneryObject2
{
    private int kindCode;
    private int dataLength;
    private double scale;
    private double offset;
    private string label;
    private Variant variant;
    /// <summary>
    /// Keeps this fixed default unless the extended LoadMode reads a weight from the record.
    /// </summary>
    private double weight = Module1.sn<double>(957222330u);

    public double Scale
    {
        get
        {
            return scale;
        }

        set
        {
            scale = value;
        }
    }

    public double Offset
    {
        get
        {
            return offset;
        }

        set
        {
            offset = value;
        }
    }

    public string Label
    {
        get
        {
            return label;
        }

        set
        {
            label = value;
        }
    }

    public Variant Variant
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

    public double Weight
    {
        get
        {
            return weight;
        }

        set
        {
            weight = value;
        }
    }

    public SceneryObjectWithLabel(byte[] data, LoadMode mode, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.se<int>(1041670342u);
        if (data.Length > Module1.sd<int>(3216437448u))
        {
            Load(data, mode);
        }
    }

    public void Load(byte[] data, LoadMode mode)
    {
        base.Load(data);
        kindCode = BitConverter.ToInt16(data, Module1.se<int>(754903369u));
        dataLength = BitConverter.ToInt16(data, Module1.sn<int>(1182380778u));
        int labelStart = BitConverter.ToInt16(data, Module1.sf<int>(1448607333u));
        // The label runs from labelStart up to the record's stated total length.
        int labelLength = dataLength - labelStart;
        Label = TextHelpers.ReadAsciiLine(data, labelStart, labelLength);
        // Each of these values is stored as a signed 16-bit integer and divided by its own fixed
        // divisor. RW is a base-class field filled the same way.
        Scale = BitConverter.ToInt16(data, Module1.sn<int>(868839687u)) / Module1.se<double>(2620495947u);
        Offset = BitConverter.ToInt16(data, Module1.sd<int>(3064774243u)) / Module1.sn<double>(788657876u);
        RW = BitConverter.ToInt16(data, Module1.sd<int>(652996942u)) / Module1.sd<double>(1691991001u);
        int headerSize = Module1.se<int>(512405086u);
        // In this mode the header is larger, which moves the child's offset and shortens its
        // payload.
        if ((int)mode == Module1.sd<int>(2008171835u))
        {
            Weight = BitConverter.ToUInt16(data, Module1.se<int>(1819540654u)) / Module1.se<double>(1716371302u);
            Variant = (Variant)BitConverter.ToInt16(data, Module1.se<int>(733095528u));
            headerSize = Module1.sm<int>(3243082364u);
        }

        // dataLength becomes the payload size after the header. For example, a stated length of
        // 100 with a 40-byte header gives the child 60 bytes starting at offset 40.
        dataLength -= headerSize;
        SceneryObject2 child = null;
        switch (kindCode - Module1.sn<int>(1182380778u))
        {
            case 0:
            case 9:
                // The child is created from ByteSlicer.ssA at offset OS plus the header size, and
                // it is given its real bytes by the explicit Load call after the switch.
                child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sf<int>(1412147059u), string.Empty, ByteSlicer.ssA, OS + headerSize, this);
                break;
            case 1:
            case 10:
                // These kinds return before any child is made, so the record ends up with no child
                // in Ce.
                return;
            case 2:
            case 11:
                child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sn<int>(1637897905u), string.Empty, ByteSlicer.ssA, OS + headerSize, this);
                break;
            case 6:
                child = SceneryObjectFactory.Create((SceneryObjectType)Module1.se<int>(717394460u), string.Empty, ByteSlicer.ssA, OS + headerSize, this);
                break;
            case 3:
            case 4:
            case 5:
            case 7:
            case 8:
                // These kinds leave child null, so they reach the exception below.
                break;
            default:
                // Outside the listed cases, only this one code builds a child; every other code
                // throws below.
                if (kindCode == Module1.sm<int>(3938468236u))
                {
                    child = SceneryObjectFactory.Create((SceneryObjectType)Module1.se<int>(717394460u), string.Empty, ByteSlicer.ssA, OS + headerSize, this);
                }

                break;
        }

        if (child == null)
        {
            throw new Exception(Module1.se<string>(1492290141u));
        }

        child.Load(ByteSlicer.DYA(data, headerSize, dataLength));
        // The payload length is stored on the child after it has loaded.
        child.d1D = dataLength;
        Ce.Add(child);
    }
}
