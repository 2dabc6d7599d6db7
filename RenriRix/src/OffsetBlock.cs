/// <summary>
/// A record that, once parsed, carries the two text ids behind its Title and Subtitle. It also has
/// an index and a binding that parsing leaves untouched and that are set only through their
/// properties.
/// </summary>
internal class OffsetBlock : RecordBase {
    private BindingInfo binding;
    private int index;
    public int Index {
        get {
            return this.index;
        }
        set {
            this.index = value;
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

    public BindingInfo Binding {
        get {
            return this.binding;
        }
        set {
            this.binding = value;
        }
    }

    public OffsetBlock(string name, byte[] data, int offset, RecordBase parent) {
        this.Parent = parent;
        this.Offset = offset;
        this.RecordType = RecordKind.Offset;
        // Payloads shorter than 12 bytes are left unparsed, so both text ids keep their defaults.
        if (data.Length >= 12)
        {
            this.ParsePayload(data);
        }
    }

    public override void ParsePayload(byte[] b) {
        base.ParsePayload(b);
        // Title's resource id comes from bytes 8–11 and Subtitle's reference id from bytes 0–3,
        // which is why the constructor requires at least 12 bytes.
        this.TitleText.ResourceId = System.BitConverter.ToInt32(b, 8);
        this.SubtitleText.ReferenceId = System.BitConverter.ToInt32(b, 0);
    }
}
