/// <summary>
/// Produces SHA-1 digests as hex strings, either of a file's bytes read through a stream or of a
/// string's UTF-8 bytes, and both paths format the hash through ToHex.
/// </summary>
internal static class Sha1Hasher
{
    public static string HashFile(string path)
    {
        // The file is streamed into ComputeHash, so it is not loaded into memory whole. A missing
        // or locked file throws from OpenRead.
        using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
        {
            using (System.Security.Cryptography.SHA1Managed sha = new System.Security.Cryptography.SHA1Managed())
            {
                byte[] hash = sha.ComputeHash(stream);

                return Sha1Hasher.ToHex(hash);
            }
        }
    }

    public static string HashText(string text)
    {
        using (System.Security.Cryptography.SHA1Managed sha = new System.Security.Cryptography.SHA1Managed())
        {
            // A null text throws ArgumentNullException from GetBytes.
            byte[] hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));

            return Sha1Hasher.ToHex(hash);
        }
    }

    private static string ToHex(byte[] bytes)
    {
        // The capacity is preset as a multiple of the byte count, so the per-byte appends usually
        // avoid growing the buffer.
        System.Text.StringBuilder builder = new System.Text.StringBuilder(bytes.Length * Module1.wr<int>(916024996u));
        foreach (byte value in bytes)
        {
            // Every byte uses the same format string, so the output length and letter case depend
            // only on that string.
            builder.Append(value.ToString(Module1.wp<string>(2275447154u)));
        }

        return builder.ToString();
    }
}
