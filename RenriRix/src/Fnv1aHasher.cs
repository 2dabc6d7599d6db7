/// <summary>
/// Hashes a string to 32 bits by XORing each visited character into the running hash and then
/// multiplying; null gives 0.
/// </summary>
internal sealed class Fnv1aHasher {
    internal static uint ComputeHash(string text) {
        uint hash = default;
        if (text != null) {
            hash = (uint)Module1.pp<int>(434393898u);
            for (int i = Module1.pm<int>(1593900233u); i < text.Length; i += Module1.pp<int>(31612423u)) {
                hash = (text[i] ^ hash) * (uint)Module1.pm<int>(1598954122u);
            }
        }
        return hash;
    }
}
