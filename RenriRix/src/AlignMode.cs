/// <summary>
/// Four alignment values, Align0 through Align3, numbered 0 to 3.
/// </summary>
internal enum AlignMode
{
	Align0,
	Align1,
	Align2,
	Align3
}
