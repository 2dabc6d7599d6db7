/// <summary>
/// A displacement in double precision, the counterpart of SizeF that PointD adds and subtracts.
/// </summary>
internal struct Offset
{
	public double Width;

	public double Height;
}
