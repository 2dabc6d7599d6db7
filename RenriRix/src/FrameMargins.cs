/// <summary>
/// Four public integer edge offsets, left, top, right and bottom, in a struct.
/// </summary>
internal struct FrameMargins
{
	public int Left;

	public int Top;

	public int Right;

	public int Bottom;
}
