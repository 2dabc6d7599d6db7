/// <summary>
/// A 112-byte group entry whose payload is read either as two text ids or, when selected, as two
/// float positions. Title, subtitle and weight forward to cells kept by the base record.
/// </summary>
internal sealed class VectorRecord : RecordBase {
    private FloatCell posX;
    private FloatCell posY;
    private int rowIndex;
    private bool isSelected;
    public int RowIndex {
        get {
            return this.rowIndex;
        }
        set {
            this.rowIndex = value;
        }
    }

    public bool IsSelected {
        get {
            return this.isSelected;
        }
        set {
            this.isSelected = value;
        }
    }

    public string Title {
        get {
            return this.TitleText.Value;
        }
        set {
            this.TitleText.Value = value;
        }
    }

    public string Subtitle {
        get {
            return this.SubtitleText.Value;
        }
        set {
            this.SubtitleText.Value = value;
        }
    }

    public double PosX {
        get {
            return this.posX.Value;
        }
        set {
            this.posX.Value = value;
        }
    }

    public double PosY {
        get {
            return this.posY.Value;
        }
        set {
            this.posY.Value = value;
        }
    }

    public double Weight {
        get {
            return this.WeightValue.Value;
        }
        set {
            this.WeightValue.Value = value;
        }
    }

    public VectorRecord(string name, byte[] data, int offset, RecordBase parent) {
        this.Parent = parent;
        this.Offset = offset;
        this.RecordType = RecordKind.Vector;
        if (data.Length > 1)
        {
            this.ParsePayload(data);
        }
    }

    public override void ParsePayload(byte[] b) {
        base.ParsePayload(b);
        // Payloads under 24 bytes are ignored, although the constructor calls this method for any
        // payload of 2 bytes or more.
        if (b.Length < 24)
        {
            return;
        }
        // At construction isSelected is still false, so the text-id branch runs. The float branch
        // runs only if ParsePayload is called again after IsSelected is set.
        if (!this.isSelected)
        {
            this.SubtitleText.ReferenceId = System.BitConverter.ToInt32(b, 0);
            this.TitleText.ResourceId = System.BitConverter.ToInt32(b, 20);
        }
        else
        {
            // Offsets 0 and 20, which hold the text ids in the other branch, are read here as
            // single-precision floats.
            this.posX.RawValue = System.BitConverter.ToSingle(b, 0);
            this.posY.RawValue = System.BitConverter.ToSingle(b, 20);
        }
    }
}
