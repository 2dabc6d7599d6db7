/// <summary>
/// A state record that is either decoded from a payload into a category, a kind, three flags and an
/// index, or built empty with a given category. Both constructors call Initialize first, so the
/// record type is State and the category starts at None before any parsing or assignment.
/// </summary>
internal class StateBlock : RecordBase {
    private int rawType;
    private StateKind kind;
    private bool isFlagged;
    private bool isLocked;
    private bool isHidden;
    private int index;
    private Choice category;
    public bool IsFlagged {
        get {
            return this.isFlagged;
        }
        set {
            this.isFlagged = value;
        }
    }

    public bool IsLocked {
        get {
            return this.isLocked;
        }
        set {
            this.isLocked = value;
        }
    }

    public bool IsHidden {
        get {
            return this.isHidden;
        }
        set {
            this.isHidden = value;
        }
    }

    public StateKind Kind {
        get {
            return this.kind;
        }
        set {
            this.kind = value;
        }
    }

    public int Index {
        get {
            return this.index;
        }
        set {
            this.index = value;
        }
    }

    public Choice Category {
        get {
            return this.category;
        }
        set {
            this.category = value;
        }
    }

    /// <summary>
    /// True when no flag is set and Kind is zero, so a block built with the Choice
    /// constructor and no flags returns true.
    /// </summary>
    public bool IsEmpty {
        get {
            // A Kind whose integer value is zero or negative counts as empty.
            return !(this.IsFlagged || this.IsLocked || this.IsHidden || (int)this.Kind > 0);
        }
    }

    /// <summary>
    /// Field initializers run before constructor bodies, so this helper already exists when the
    /// data constructor calls ParsePayload.
    /// </summary>
    private readonly BitFlags bits = new BitFlags();
    /// <summary>
    /// Builds a block with no payload; Initialize runs before Category is set.
    /// </summary>
    public StateBlock(Choice category, RecordBase parent) {
        this.Parent = parent;
        this.Initialize();
        this.Category = category;
        this.Kind = StateKind.None;
    }

    public StateBlock(string name, byte[] data, int offset, RecordBase parent) {
        this.Parent = parent;
        this.Offset = offset;
        this.Initialize();
        // Payloads of 24 bytes or fewer are not parsed, which leaves Category as None and every
        // flag false.
        if (data.Length > 24)
        {
            this.ParsePayload(data);
        }
    }

    private void Initialize() {
        this.RecordType = RecordKind.State;
        this.category = Choice.None;
    }

    public override void ParsePayload(byte[] b) {
        base.ParsePayload(b);
        this.rawType = System.BitConverter.ToInt16(b, 0);
        // A type value of 6 in bytes 0–1 means Primary; any other value, including zero, means
        // Other.
        if (this.rawType == 6)
        {
            this.category = Choice.Primary;
        }
        else
        {
            this.category = Choice.Other;
        }
        // Byte 20 packs the kind, which is read through BitFieldDecoder.Extract with arguments 0
        // and 4, and the flags at bits 6 and 7.
        byte b2 = b[20];
        this.kind = (StateKind)BitFieldDecoder.Extract(b2, 0, 4);
        this.isFlagged = this.bits.GetBit(b2, 6);
        this.isLocked = this.bits.GetBit(b2, 7);
        this.isHidden = this.bits.GetBit(b2, 7);
        this.index = (int)b[7];
    }
}
