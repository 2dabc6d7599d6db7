/// <summary>
/// Four layer kinds, Layer0 through Layer3, numbered 0 to 3.
/// </summary>
internal enum LayerKind
{
	Layer0,
	Layer1,
	Layer2,
	Layer3
}
