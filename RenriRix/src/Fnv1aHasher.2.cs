/// <summary>
/// Hashes a string's chars with 32-bit FNV-1a; a null string hashes to zero.
/// </summary>
internal sealed class Fnv1aHasher
{
	internal static uint ComputeHash(string text)
	{
		uint hash = 0u;
		if (text != null)
		{
			hash = 2166136261u;
			for (int i = 0; i < text.Length; i++)
			{
				hash = (text[i] ^ hash) * 16777619;
			}
		}
		return hash;
	}
}
