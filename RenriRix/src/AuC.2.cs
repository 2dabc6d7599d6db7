/*
 * Parses a byte record that carries a four-character tag, a bounding box and, under one of the
 * tags, a name and a GUID. QC runs FindOffsets first, because every Read method starts from an
 * offset it finds by searching the hex text of the bytes. The tag is then read 8 bytes in and
 * decides which readers run. The field position is scratch state that each reader overwrites, and
 * the raw buffer is kept in m4B whatever the tag.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.IO;

internal class AuC : AVb
{
    private float minX;

    private float minY;

    private float minZ;

    private float maxX;

    private float maxY;

    private float maxZ;

    private string formatName;

    private float width;

    private float depth;

    private float height;

    private Guid identifier;

    private string filePath;

    private int number;

    private bool flag;

    private int altLabelOffset;

    private int position;

    private string tag;

    private int headerOffset;

    private int boundsOffset;

    private int guidOffset;

    private int labelOffset;

    private int titleOffset;

    private int nameOffset;

    public string Cm
    {
        get
        {
            return filePath;
        }
        set
        {
            filePath = value;
        }
    }

    public bool KsB
    {
        get
        {
            return File.Exists(filePath);
        }
    }

    public int jwA
    {
        get
        {
            return number;
        }
        set
        {
            number = value;
        }
    }

    [ReadOnly(true)]
    [Category("Description")]
    public Guid MKA
    {
        get
        {
            return identifier;
        }
        set
        {
            identifier = value;
        }
    }

    public float Ic
    {
        get
        {
            return width;
        }
        set
        {
            width = value;
        }
    }

    public float ens
    {
        get
        {
            return depth;
        }
        set
        {
            depth = value;
        }
    }

    public float hLA
    {
        get
        {
            return height;
        }
        set
        {
            height = value;
        }
    }

    public string ent
    {
        get
        {
            return formatName;
        }
    }

    public float enu
    {
        get
        {
            return minX;
        }
    }

    public float AqB
    {
        get
        {
            return minZ;
        }
    }

    public bool b5B
    {
        get
        {
            return flag;
        }
        set
        {
            flag = value;
        }
    }

    public AuC(string b, byte[] c, int d, AVb e)
    {
        bY = e;
        SW = d;
        Initialize(b, c);
    }

    public AuC()
    {
        Initialize(string.Empty, new byte[0]);
    }

    private void Initialize(string b, byte[] b2)
    {
        JD = uab.pbb;
        if (b != string.Empty)
        {
            os = b;
        }
        else
        {
            os = FDc.dbr(JD);
        }
        fCb = pz.s4;
        if (b2.Length > 1)
        {
            QC(b2);
        }
    }

    public override bool Rb()
    {
        return false;
    }

    public override void QC(byte[] b)
    {
        FindOffsets(b);
        position = headerOffset + 4;
        tag = mF.Ey(b, position, 4);
        string text = tag;
        // A tag that matches neither case leaves formatName and the bounds unset, but the buffer
        // is still stored in m4B below.
        if (text != null)
        {
            if (!(text == "2D  "))
            {
                if (text == "2DW ")
                {
                    formatName = "xpml";
                    ReadName(b);
                    ReadBounds(b);
                    ReadGuid(b);
                }
            }
            else
            {
                formatName = "2dpa";
                ReadLabel(b);
                ReadBounds(b);
            }
        }
        m4B = b;
    }

    private void FindOffsets(byte[] b)
    {
        // BitConverter.ToString writes each byte as two hex digits joined by dashes, so byte k
        // starts at character 3k and the dash before it sits at 3k - 1. For a pattern that opens
        // with a dash, Strings.InStr returns the 1-based position 3k, and dividing by 3 gives k
        // back. For bytes 00 01 10 00 the text is 00-01-10-00, the bounds marker is found at 3,
        // and boundsOffset becomes 1 + 4 = 5. When a pattern is absent, InStr returns 0 and the
        // offset is just its constant.
        string byte_String = BitConverter.ToString(b);
        headerOffset = 4;
        titleOffset = Strings.InStr(byte_String, "-1-00-00-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3 + 8;
        boundsOffset = Strings.InStr(byte_String, "-01-10-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3 + 4;
        labelOffset = Strings.InStr(byte_String, "-3A-30-31", Microsoft.VisualBasic.CompareMethod.Binary) / 3 - 51;
        guidOffset = Strings.InStr(byte_String, "-2A-2A-2A", Microsoft.VisualBasic.CompareMethod.Binary) / 3 + 4;
        altLabelOffset = Strings.InStr(byte_String, "-63-91-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3 - 51;
        // This pattern has no leading dash, so InStr returns 3k + 1, and integer division still
        // gives byte index k.
        nameOffset = Strings.InStr(byte_String, "9C-9E-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3 + 4;
    }

    private void ReadLabel(byte[] b)
    {
        position = labelOffset + 25;
    }

    private void ReadGuid(byte[] b)
    {
        Guid value = new Guid(vn.xi(b, guidOffset + 8, 25));
        identifier = value;
    }

    private void ReadBounds(byte[] b)
    {
        // The six floats sit at relative offsets 0, 8, 13, 17, 21 and 25, in min-then-max order.
        // Each extent is the max minus the min on one axis, so minX 1.5 and maxX 4.0 give a width
        // of 2.5. Height uses the Y pair and depth the Z pair.
        position = boundsOffset + 4;
        minX = BitConverter.ToSingle(b, position);
        minY = BitConverter.ToSingle(b, position + 8);
        minZ = BitConverter.ToSingle(b, position + 13);
        maxX = BitConverter.ToSingle(b, position + 17);
        maxY = BitConverter.ToSingle(b, position + 21);
        maxZ = BitConverter.ToSingle(b, position + 25);
        width = maxX - minX;
        height = maxY - minY;
        depth = maxZ - minZ;
    }

    private void ReadName(byte[] b)
    {
        position = nameOffset;
        // The four-byte value at nameOffset is one more than the count passed on, so a stored 6
        // gives a count of 5 starting just after the prefix. The result replaces the name that
        // Initialize put in os.
        int count = BitConverter.ToInt32(b, position) - 1;
        position += 4;
        os = mF.Ey(b, position, count);
    }
}
