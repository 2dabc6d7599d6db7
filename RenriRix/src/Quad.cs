/// <summary>
/// Four integer edges: left, top, right and bottom. Nothing checks their order.
/// </summary>
internal struct Quad
{
	public int Left;

	public int Top;

	public int Right;

	public int Bottom;
}
