using System;
using System.Windows.Forms;

/// <summary>
/// The two short fields come before the int fields. Field order and types set the struct layout, so
/// do not reorder them if the struct is copied as raw memory.
/// </summary>
internal struct Segment {
	public short Index;
	public short Flags;
	public int Start;
	public int Length;
}
