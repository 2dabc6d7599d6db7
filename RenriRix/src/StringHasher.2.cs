/// <summary>
/// Folds each visited character into the hash by XOR, then multiply; null text returns 0.
/// </summary>
internal sealed class StringHasher {
	internal static uint ComputeHash(string text) {
		uint hash = 0u;
		if (text != null) {
			hash = (uint)2607625330u.aaj<int>();
			for (int i = 1053044422u.aaj<int>(); i < text.Length; i += 426361559u.aai<int>()) {
				hash = (text[i] ^ hash) * (uint)459961651u.aaj<int>();
			}
		}
		return hash;
	}
}
