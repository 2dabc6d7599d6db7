/*
 * Decodes one binary record into a titled box. Parse first scans the whole buffer for fixed
 * four-byte marker patterns to find section starts, then reads a code at offset 4. Depending on
 * that code it runs the title, position and identifier decoders, which read from those starts. The
 * position decoder reads six edge floats and derives Width, Thickness and Height from them, and
 * the raw buffer is kept in Ekc. The decoders share the m_pos cursor and the marker offsets, so
 * decodeHex must run before any of them.
 */
using System;

class BoundingBoxRecord : RecordBase
{
    string m_sTitle;
    public string Title
    {
        get { return m_sTitle; }
        // Every assignment goes through TextNormalizer.pTB, including the one made while decoding
        // the title.
        set { m_sTitle = TextNormalizer.pTB(value); }
    }

    int m_index;
    public int Index
    {
        get { return m_index; }
        set { m_index = value; }
    }

    Guid m_uniqueID;
    public Guid Identifier
    {
        get { return m_uniqueID; }
        set { m_uniqueID = value; }
    }

    float m_width;
    public float Width
    {
        get { return m_width; }
        // Setting Width, Height or Thickness replaces only the derived value; the six edge fields
        // keep what was decoded.
        set { m_width = value; }
    }

    float m_height;
    public float Height
    {
        get { return m_height; }
        set { m_height = value; }
    }

    float m_thickness;
    public float Thickness
    {
        get { return m_thickness; }
        set { m_thickness = value; }
    }

    public string Variant
    {
        get { return m_variant; }
    }

    public float Left
    {
        get { return m_left; }
    }

    public float Top
    {
        get { return m_top; }
    }

    public bool IsVisible
    {
        get { return m_visible; }
        set { m_visible = value; }
    }

    /// <summary>
    /// These are the edges in the order they are read from the position block: left, near, top,
    /// right, far, bottom.
    /// </summary>
    float m_left;
    float m_near;
    float m_top;
    float m_right;
    float m_far;
    float m_bottom;
    string m_variant;
    string m_questCode;

    bool m_visible;

    /// <summary>
    /// These are byte offsets into the buffer, filled by decodeHex; m_pos is a working cursor
    /// shared by the decoders.
    /// </summary>
    int m_pos;
    int m_start;
    int m_latitude_start;
    int m_altitude_start;
    int m_body_start;
    int m_uniqueID_start;
    int m_name_end;

    public BoundingBoxRecord(string sTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;

        this.eF = RecordKind.AguaceroMotorcycleHonda;

        // An empty title falls back to the name resolved for the record kind; a title decoded
        // later in Parse replaces it.
        this.Title = sTitle != string.Empty ? sTitle : TypeNameResolver.czp(this.eF);
        // Buffers of zero or one byte are left unparsed, so all geometry stays zero.
        if (data.Length > 1)
        {
            this.Parse(data);
        }
    }

    public override void Parse(byte[] data)
    {
        this.decodeHex(data);

        // m_start is always 0 here, so the code is read from byte 4.
        this.m_pos = this.m_start + 4;
        this.m_questCode = StringDecoder.h9A(data, this.m_pos, 8);
        // A code that matches neither case leaves Variant null and decodes no geometry or
        // identifier.
        switch (this.m_questCode)
        {
            case "A320_NEO_CFM_LEAP_1A":
                m_variant = "FSX";
                this.Decode_Title(data);
                this.Decode_Position(data);
                this.Decode_UniqueID(data);
                break;
            case "LOCKHEED_2000":
                m_variant = "Lockheed U-2";
                this.Decode_Body_Size(data);
                this.Decode_Position(data);
                break;

        }

        this.Ekc = data;
    }

    private void decodeHex(byte[] data)
    {
        // BitConverter.ToString writes each byte as two hex digits joined by hyphens, so byte k
        // begins at character 3k and InStr, which is 1-based, reports 3k+1; dividing by 3 recovers
        // k. For a marker at byte 10, InStr gives 31, 31/3 is 10, and m_latitude_start becomes 15.
        // InStr returns 0 when the marker is absent, so each start then falls to its bare
        // constant, for example 5 for the latitude start.
        var dataString = BitConverter.ToString(data);
        m_start = 0;

        m_latitude_start = (Microsoft.VisualBasic.Strings.InStr(dataString, "04-00-00-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3) + 5;
        m_altitude_start = (Microsoft.VisualBasic.Strings.InStr(dataString, "08-00-00-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3) + 4;

        m_body_start = (Microsoft.VisualBasic.Strings.InStr(dataString, "0C-00-00-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3) + 4;
        m_uniqueID_start = (Microsoft.VisualBasic.Strings.InStr(dataString, "24-00-00-00", Microsoft.VisualBasic.CompareMethod.Binary) / 3) + 4;
        m_name_end = (Microsoft.VisualBasic.Strings.InStr(dataString, "FF-FF-FF-FF", Microsoft.VisualBasic.CompareMethod.Binary) / 3) + 4;
    }

    private void Decode_Body_Size(byte[] data)
    {
        m_pos = m_body_start + 4;
    }

    private void Decode_UniqueID(byte[] data)
    {
        // The 16 identifier bytes start four bytes after m_uniqueID_start, which is eight bytes
        // past the marker itself.
        m_uniqueID = new Guid(ByteSlicer.QpA(data, m_uniqueID_start + 4, 16));
    }
    private void Decode_Position(byte[] data)
    {
        // Six consecutive four-byte floats follow, starting four bytes past m_latitude_start.
        m_pos = m_latitude_start + 4;
        m_left = BitConverter.ToSingle(data, m_pos);
        m_near = BitConverter.ToSingle(data, m_pos + 4);
        m_top = BitConverter.ToSingle(data, m_pos + 8);
        m_right = BitConverter.ToSingle(data, m_pos + 12);
        m_far = BitConverter.ToSingle(data, m_pos + 16);
        m_bottom = BitConverter.ToSingle(data, m_pos + 20);

        // Each size is the difference of two opposite edges; left 1.5 and right 4 give a width of
        // 2.5.
        m_width = m_right - m_left;
        m_thickness = m_far - m_near;
        m_height = m_bottom - m_top;
    }

    private void Decode_Title(byte[] data)
    {
        m_pos = m_name_end;
        // The stored length is an Int32 at the end-marker offset. One is subtracted before
        // reading, so a stored 6 reads 5 units of text starting right after the length field.
        int nameLength = BitConverter.ToInt32(data, m_pos) - 1;
        m_pos += 4;
        this.Title = StringDecoder.h9A(data, m_pos, nameLength);
    }
}
