/*
 * Turns a 16-bit flag word read at byte 20 into named boolean properties. The low eight bits are
 * always decoded, the next four only for one file-type string, and a separate marker is set from
 * the buffer length. The constructor that takes data parses only when the buffer is longer than 20
 * bytes; the parameterless one sets only the record kind, leaving every flag false.
 */
using System;

class FlagsRecord : RecordBase
{
    private bool m_isEnabled;
    private bool m_isLocked;
    private bool m_isHidden;
    private bool m_isReadOnly;
    private bool m_isSystem;
    private bool m_isArchived;
    private bool m_isTemporary;
    private bool m_isCompressed;
    private bool m_isEncrypted;
    private bool m_isSigned;
    private bool m_isPinned;
    private bool m_isLinked;
    private bool m_isMarked;

    public bool IsEnabled
    {
        get { return m_isEnabled; }
        set { m_isEnabled = value; }
    }

    public bool IsLocked
    {
        get { return m_isLocked; }
        set { m_isLocked = value; }
    }

    public bool IsHidden
    {
        get { return m_isHidden; }
        set { m_isHidden = value; }
    }

    public bool IsReadOnly
    {
        get { return m_isReadOnly; }
        set { m_isReadOnly = value; }
    }

    public bool IsSystem
    {
        get { return m_isSystem; }
        set { m_isSystem = value; }
    }

    public bool IsArchived
    {
        get { return m_isArchived; }
        set { m_isArchived = value; }
    }

    public bool IsTemporary
    {
        get { return m_isTemporary; }
        set { m_isTemporary = value; }
    }

    public bool IsCompressed
    {
        get { return m_isCompressed; }
        set { m_isCompressed = value; }
    }

    public bool IsEncrypted
    {
        get { return m_isEncrypted; }
        set { m_isEncrypted = value; }
    }

    public bool IsSigned
    {
        get { return m_isSigned; }
        set { m_isSigned = value; }
    }

    public bool IsLinked
    {
        get { return m_isLinked; }
        set { m_isLinked = value; }
    }

    public bool IsPinned
    {
        get { return m_isPinned; }
        set { m_isPinned = value; }
    }

    public FlagsRecord(string sTitle, byte[] data, string filetype, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        // Both constructors go through SetKind, so the record kind is set the same way whether or
        // not data is parsed.
        this.SetKind();
        if (data.Length > 20)
        {
            this.Parse(data, filetype);
        }
    }

    public FlagsRecord()
    {
        this.SetKind();
    }

    private void SetKind()
    {
        this.eF = RecordKind.FlightDynamicsInstrument;
    }

    public bool IsMarked
    {
        get { return m_isMarked; }
        set { m_isMarked = value; }
    }

    public override void Parse(byte[] data, string filetype)
    {
        // Call Custom Data
        base.Parse(data);
        BitFlags flags = new BitFlags();
        // base.Parse runs first. Each flag then takes one bit of the little-endian UInt16 at byte
        // 20, from bit 0 for IsEnabled up to bit 7 for IsCompressed. A word of 0x0105 sets
        // IsEnabled, IsHidden and, when the file type matches, IsEncrypted.
        ushort key = BitConverter.ToUInt16(data, 20);
        m_isEnabled = flags.GetBit(key, 0);
        m_isLocked = flags.GetBit(key, 1);
        m_isHidden = flags.GetBit(key, 2);
        m_isReadOnly = flags.GetBit(key, 3);
        m_isSystem = flags.GetBit(key, 4);
        m_isArchived = flags.GetBit(key, 5);
        m_isTemporary = flags.GetBit(key, 6);
        m_isCompressed = flags.GetBit(key, 7);
        // For any other file type, bits 8 to 11 are not read, so IsEncrypted, IsSigned, IsPinned
        // and IsLinked keep whatever they held before (false on a new record). The comparison is
        // ordinal and case-sensitive.
        if (filetype == "FSX") 
        {
            m_isEncrypted = flags.GetBit(key, 8);
            m_isSigned = flags.GetBit(key, 9);
            m_isPinned = flags.GetBit(key, 10);
            m_isLinked = flags.GetBit(key, 11);
        }
        // A buffer of 28 bytes or more marks the record; a shorter one leaves IsMarked unchanged
        // rather than clearing it.
        if (data.Length > 0x1b)
        {
            IsMarked = true;
        }
    }
}
