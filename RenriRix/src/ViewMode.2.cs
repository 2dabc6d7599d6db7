/// <summary>
/// Six view modes, View0 through View5, numbered 0 to 5.
/// </summary>
internal enum ViewMode
{
	View0,
	View1,
	View2,
	View3,
	View4,
	View5
}
