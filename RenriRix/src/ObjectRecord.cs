/*
 * Decodes an object record. After the base loader runs, Load reads fixed-offset fields from the
 * same byte array into the kind, scale, placement, bounding box and extents, plus two code objects
 * whose Text the Name and Label properties expose.
 */
using System;

internal sealed class ObjectRecord : SceneryObject
{
    private readonly CodeEncoder nameCode;
    private IdCode labelCode;
    private ObjectKind kind;

    public ObjectKind Kind
    {
        get
        {
            return this.kind;
        }
        set
        {
            this.kind = value;
        }
    }

    public string Name
    {
        get
        {
            return this.nameCode.Text;
        }
    }

    public string Label
    {
        get
        {
            string text;
            // Label recreates labelCode when it is null and returns an empty string for that call.
            if (this.labelCode == null)
            {
                this.labelCode = new IdCode();
                text = string.Empty;
            }
            else
            {
                text = this.labelCode.Text;
            }
            return text;
        }
    }

    public string Summary
    {
        get
        {
            return string.Format("{0}:  {1} (BGP {2})", this.Kind, this.ExtentY, this.ExtentZ);
        }
    }

    public ObjectRecord(byte[] b, int i, SceneryObject j)
    {
        // 0x8b != 0 is always true, so this encoder is built with true.
        this.nameCode = new CodeEncoder(0x8b != 0);
        this.labelCode = new IdCode();
        this.Parent = j;
        this.index = i;
        this.objectType = SceneryObjectType.Object;
        // Only arrays longer than 481 bytes are loaded.
        if (b.Length > 0x1e1)
        {
            this.Load(b);
        }
    }

    public override void Load(byte[] b)
    {
        base.Load(b);
        // A 16-bit value scaled to the range 0–360, e.g. 16384 * 360 / 65536 = 90.
        this.Scale = (((double)BitConverter.ToUInt16(b, 30)) * 360) / 65536.0;
        // Kind is the single byte at 15, cast to the enum.
        this.Kind = (ObjectKind)b[15];
        this.placement.Number = BitConverter.ToInt32(b, 0x33);
        this.boundingBox.Number = BitConverter.ToInt32(b, 0x1f);
        this.extents.Number = BitConverter.ToInt32(b, 0x10);
        // Name comes from the 32-bit code at 0x37, which covers bytes 0x37–0x3A.
        this.nameCode.Code = BitConverter.ToUInt32(b, 0x37);
        this.labelCode.Number = BitConverter.ToInt16(b, 0x23);
    }
}
