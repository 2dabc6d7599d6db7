/*
 * Four 64-bit edges with sequential layout, so memory order follows declaration order: Left, Top,
 * Right, Bottom.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct Region
{
	/// <summary>
	/// Edges are stored exactly as given; no ordering between them is checked.
	/// </summary>
	public Region(long left, long top, long right, long bottom)
	{
		this.Left = left;
		this.Top = top;
		this.Right = right;
		this.Bottom = bottom;
	}

	public Region(Region other)
	{
		this.Left = other.Left;
		this.Top = other.Top;
		this.Right = other.Right;
		this.Bottom = other.Bottom;
	}

	public long Left;

	public long Top;

	public long Right;

	public long Bottom;
}
