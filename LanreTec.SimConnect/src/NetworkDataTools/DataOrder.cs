namespace NetworkDataTools
{
    /// <summary>
    /// Byte offsets of the header fields in a transfer's client data area; COUNTER2 doubles as
    /// the token of records meant for this side.
    /// </summary>
    internal enum DataOrder
    {
        TOKEN = 0,
        LENGTH = 4,
        COUNTER1 = 8,
        COUNTER2 = 12
    }
}
