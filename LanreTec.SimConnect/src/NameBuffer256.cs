using LanreTec.SimConnect;

partial struct NameBuffer256 {
	/// <summary>
	/// The name as ANSI bytes, cut to 255 and closed with zeros.
	/// </summary>
	public unsafe NameBuffer256(string name) {
		bytes = default(NameBytes);
		byte[] text = StringConverter.ToFixedBytes(name, 256);
		fixed (NameBytes* target = &bytes) {
			byte* p = (byte*)target;
			for (int i = 0; i < text.Length; i++) {
				p[i] = text[i];
			}
		}
	}
}
