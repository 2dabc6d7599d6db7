/// <summary>
/// Three border styles, Border0 through Border2, numbered 0 to 2.
/// </summary>
internal enum BorderStyle
{
	Border0,
	Border1,
	Border2
}
