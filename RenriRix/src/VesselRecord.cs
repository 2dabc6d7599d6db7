/*
 * Decodes a vessel item record. After the base loader runs, Load reads the category, ratio,
 * progress, distance and three code objects from fixed offsets. When a 16-bit marker matches, it
 * also reads a length-prefixed description and rebuilds Tag from it. Name, Label and Title expose
 * the codes' Text, and Caption joins Label and Name.
 */
using System;

internal sealed class VesselRecord : SceneryObject
{
    private readonly CodeEncoder titleCode;
    private readonly CodeEncoder nameCode;
    /// <summary>
    /// Stored in tenths; Ratio divides by 10, so 25 reads as 2.5.
    /// </summary>
    private int ratioTenths;
    private double progress;
    private IdCode labelCode;
    private string tag;
    private ItemCategory category;
    private double distance;
    private string description;
    private bool isEnabled;

    public double Progress
    {
        get
        {
            return this.progress;
        }
        set
        {
            this.progress = value;
        }
    }

    public string Tag
    {
        get
        {
            return this.tag;
        }
        set
        {
            this.tag = value;
        }
    }

    public ItemCategory Category
    {
        get
        {
            return this.category;
        }
        set
        {
            this.category = value;
        }
    }

    public double Ratio
    {
        get
        {
            return ratioTenths / 10.0;
        }
    }

    public double Distance
    {
        get
        {
            return this.distance;
        }
        set
        {
            this.distance = value;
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

    public string Title
    {
        get
        {
            return this.titleCode.Text;
        }
    }

    public string Description
    {
        get
        {
            return this.description;
        }
        set
        {
            this.description = value;
        }
    }

    public bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
        set
        {
            this.isEnabled = value;
        }
    }

    public string Caption
    {
        get
        {
            // Label and Name are joined with no separator between them.
            return "Vessel: " + this.Label + this.Name;
        }
    }

    public VesselRecord(byte[] data, int position, SceneryObject parent) : base()
    {
        // The title encoder is built with false and the name encoder with true.
        this.titleCode = new CodeEncoder(false);
        this.nameCode = new CodeEncoder(true);
        this.labelCode = new IdCode();
        this.description = string.Empty;
        this.Parent = parent;
        this.index = position;
        this.objectType = SceneryObjectType.Item;
        // Default tag, kept unless the description branch in Load succeeds.
        this.Tag = "Boat Red";
        // Only arrays longer than 481 bytes are loaded.
        if (data.Length > 0x1e1)
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // A 9-byte array skips every field read here, so only the base loader runs.
        if (data.Length != 9)
        {
            this.DataLength = BitConverter.ToInt32(data, 18);
            this.Category = (ItemCategory)BitConverter.ToInt16(data, 2);
            this.ratioTenths = BitConverter.ToInt32(data, 12);
            this.placement.Number = BitConverter.ToInt32(data, 0x1f);
            this.boundingBox.Number = BitConverter.ToInt32(data, 0x33);
            this.extents.Number = BitConverter.ToInt32(data, 6);
            this.Progress = (double)BitConverter.ToSingle(data, 8);
            this.Distance = (double)BitConverter.ToSingle(data, 0x18);
            // Offset 0x18 feeds both Distance, read as a float, and the name code, read as an
            // unsigned integer.
            this.nameCode.Code = BitConverter.ToUInt32(data, 0x18);
            // One 32-bit value at 0x1a supplies both the label number and the title code, through
            // RotateBits with different arguments.
            uint packed = BitConverter.ToUInt32(data, 0x1a);
            this.labelCode.Number = (int)BitOps.RotateBits(packed, 0x1f, 1);
            this.titleCode.Code = BitOps.RotateBits(packed, 3201, 0);
            // Any exception in this block is swallowed. Description and Tag stay as they were, and
            // the fields read above stay set.
            try
            {
                // The description is read only when the 16-bit value at offset 1 equals 0x1c9.
                if (BitConverter.ToUInt16(data, 1) == 0x1c9)
                {
                    // The 32-bit value at 0x2f minus 0x1d gives the character count. A stored 50
                    // yields 21, which is over 15, so 21 characters are decoded from 0x20; a
                    // stored 44 yields 15 and an empty description.
                    int descriptionLength = BitConverter.ToInt32(data, 0x2f) - 0x1d;
                    this.Description = (descriptionLength > 15) ? NumericText.DecodeAsciiLine(data, 0x20, descriptionLength) : string.Empty;
                    // Tag becomes the name text, an underscore and the description, even when the
                    // description is empty.
                    this.Tag = this.nameCode.Text + "_" + this.Description;
                }
            }
            catch
            {
            }
        }
    }
}
