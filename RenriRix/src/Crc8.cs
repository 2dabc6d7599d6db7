/// <summary>
/// Computes a one-byte, table-driven CRC: the static constructor fills the lookup table once, and
/// ComputeChecksum then folds in each input byte with a single lookup. Each table entry is built by
/// shifting its index bit by bit and XOR-ing in Polynomial whenever the tested bit is set.
/// </summary>
internal static class Crc8
{
    private static readonly byte Polynomial = (byte)Module1.ws<int>(3867600383u);

    private static readonly byte[] Table;

    static Crc8()
    {
        Table = new byte[Module1.ws<int>(3747765448u)];
        for (int index = Module1.xa<int>(3702629010u); index < Module1.ws<int>(3747765448u); index += Module1.xf<int>(2291145673u))
        {
            int value = index;
            for (int bit = Module1.xf<int>(887652438u); bit < Module1.xa<int>(2592648602u); bit += Module1.wp<int>(2385525470u))
            {
                if ((value & Module1.ws<int>(965716126u)) != 0)
                {
                    value = (value << Module1.xa<int>(2025745891u)) ^ Polynomial;
                }
                else
                {
                    value <<= Module1.xf<int>(2291145673u);
                }
            }

            // The shifts can carry bits above the low byte into value, and only this cast keeps
            // the low eight bits of the stored entry.
            Table[index] = (byte)value;
        }
    }

    public static byte ComputeChecksum(byte[] data)
    {
        byte crc = (byte)Module1.wp<int>(83346029u);
        // Null or empty input returns the initial value unchanged instead of throwing.
        if ((data == null) || (data.Length == 0))
        {
            return crc;
        }

        foreach (byte value in data)
        {
            // The running crc XOR the next byte selects the precomputed entry, so each input byte
            // costs one lookup rather than an inner per-bit loop.
            crc = Table[crc ^ value];
        }

        return crc;
    }
}
