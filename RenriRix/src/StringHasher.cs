/// <summary>
/// Hashes a string with 32-bit FNV-1a over its UTF-16 chars, wrapping on overflow; null gives 0.
/// </summary>
internal sealed class StringHasher
{
    internal static uint ComputeHash(string value)
    {
        uint num = 0U;
        if (value != null)
        {
            num = 2166136261U;
            for (int i = 0; i < value.Length; i++)
                num = (value[i] ^ num) * 16777619U;
        }
        return num;
    }
}
