/// <summary>
/// Holds a block's 16-bit start and count plus its 32-bit offset and size.
/// </summary>
internal struct BlockInfo {
    public short Start;
    public short Count;
    public int Offset;
    public int Size;
}
