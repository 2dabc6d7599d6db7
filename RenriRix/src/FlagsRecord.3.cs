/*
 * Turns a raw record block into boolean flags. The four-argument constructor records the parent
 * and position, and for blocks over 511 bytes ParseFlags tests bits of one 16-bit word and, when
 * the block reaches that far, a second word near the end. The version tag decides whether four
 * extra flags are read from the same word.
 */
using System;

internal sealed class FlagsRecord : RecordBase {
    #region member field
    private bool _isActive;
    private bool _isLocked;
    private bool _isVisible;
    private bool _isHidden;
    private bool _isSelected;
    private bool _isEnabled;
    private bool _isDirty;
    private bool _isReadOnly;
    private bool _isPinned;
    private bool _isDefault;
    private bool _isArchived;
    private bool _isShared;
    private bool _isExtended;
    #endregion
    #region member 
    public bool IsActive
    {
        get { return this._isActive; }
        set { this._isActive = value; }
    }
    public bool IsLocked
    {
        get { return this._isLocked; }
        set { this._isLocked = value; }
    }
    public bool IsVisible
    {
        get { return this._isVisible; }
        set { this._isVisible = value; }
    }
    public bool IsHidden
    {
        get { return this._isHidden; }
        set { this._isHidden = value; }
    }
    public bool IsSelected
    {
        get { return this._isSelected; }
        set { this._isSelected = value; }
    }
    public bool IsEnabled
    {
        get { return this._isEnabled; }
        set { this._isEnabled = value; }
    }
    public bool IsDirty
    {
        get { return this._isDirty; }
        set { this._isDirty = value; }
    }
    public bool IsReadOnly
    {
        get { return this._isReadOnly; }
        set { this._isReadOnly = value; }
    }
    public bool IsPinned
    {
        get { return this._isPinned; }
        set { this._isPinned = value; }
    }
    public bool IsDefault
    {
        get { return this._isDefault; }
        set { this._isDefault = value; }
    }
    public bool IsArchived
    {
        get { return this._isArchived; }
        set { this._isArchived = value; }
    }
    public bool IsShared
    {
        get { return this._isShared; }
        set { this._isShared = value; }
    }
    #endregion
    #region member ctor

    /// <summary>
    /// init
    /// </summary>
    public FlagsRecord(byte[] d, VersionTag e, int f, RecordBase g) {
        this.Parent = g;
        this.Position = f;
        this.Type = RecordType.Flags;
        // Blocks of 511 bytes or fewer skip parsing, so every flag keeps its false default while
        // Type is still Flags.
        if (d.Length > 511) { this.ParseFlags(d, e); }
    }
    /// <summary>
    /// init
    /// </summary>
    public FlagsRecord() {
        // Builds an empty record with Type None; this constructor does not assign Parent or
        // Position.
        this.Type = RecordType.None;
    }
    #endregion
    public bool IsExtended
    {
        get { return this._isExtended; }
        set { this._isExtended = value; }
    }

    public void ParseFlags(byte[] d, VersionTag e) {
        base.ParseData(d);

        // Bytes 24 and 25 form the flag word in the machine's byte order. A flag is true when its
        // mask shares any set bit with the word, so 0x0300 makes IsActive, IsLocked and IsVisible
        // true and the rest false.
        ushort _flags = BitConverter.ToUInt16(d, 25 - 1);
        this.IsActive = Convert.ToBoolean(_flags & 0x101);
        this.IsLocked = Convert.ToBoolean(_flags & 0x200);
        this.IsVisible = Convert.ToBoolean(_flags & 0x100);
        this.IsHidden = Convert.ToBoolean(_flags & 0x400);
        this.IsSelected = Convert.ToBoolean(_flags & 0x1000);
        this.IsEnabled = Convert.ToBoolean(_flags & 0x800);
        this.IsDirty = Convert.ToBoolean(_flags & 0x4000);
        this.IsReadOnly = Convert.ToBoolean(_flags & 0x2000);


        // These four flags are read only under the A320 tag. For any other tag they keep the value
        // they already held, which is false on a new instance, even if ParseFlags runs again.
        if (e == VersionTag.A320)
        {
            this.IsPinned = Convert.ToBoolean(_flags & 0x8000);
            this.IsDefault = Convert.ToBoolean(_flags & 0x8000);
            this.IsShared = Convert.ToBoolean(_flags & 0x100);
            this.IsArchived = Convert.ToBoolean(_flags & 0x4000);
        }

        // Through the constructor this test always passes, because that path already requires more
        // than 511 bytes. Direct callers need at least 510 bytes for the word at 508 and 509 to be
        // read, and IsExtended is true when that word is nonzero.
        if (d.Length > 509)
        {
            this.IsExtended = Convert.ToBoolean(BitConverter.ToUInt16(d, 509 - 1));
        }
    }
}
