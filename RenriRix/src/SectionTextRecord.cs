/*
 * Extracts two text runs from a record block; both start as empty strings, so short blocks yield
 * empty text rather than null.
 */
using System;
using System.Text;

internal sealed class SectionTextRecord : RecordBase {
    private string _primaryText;
    private string _secondaryText;
    public string PrimaryText
    {
        get { return _primaryText; }
        set { _primaryText = value; }
    }
    public string SecondaryText
    {
        get { return _secondaryText; }
        set { _secondaryText = value; }
    }

    public SectionTextRecord(byte[] d, int e, RecordBase f) {
        this.Parent = f;
        this.Position = e;
        this.Type = RecordType.SectionText;
        this.PrimaryText = string.Empty;
        this.SecondaryText = string.Empty;
        if (d.Length > 50) { this.ParseData(d); }
    }

    public override void ParseData(byte[] d) {
        base.ParseData(d);
        // Takes up to 30 bytes from index 23, and fewer for blocks under 53 bytes: a 51-byte block
        // yields 28.
        this.PrimaryText = BinaryText.GetString(d, 24 - 1, Math.Min(30, d.Length - (24 - 1)));
        // The second run starts at index 54 and leaves out the last four bytes.
        if (d.Length > 54 + 4) { this.SecondaryText = BinaryText.GetString(d, 54, d.Length - 54 - 4); }
    }
}
