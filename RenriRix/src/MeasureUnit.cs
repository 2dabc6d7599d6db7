/// <summary>
/// Four length units, Pixel at 0 through Millimeter at 3.
/// </summary>
internal enum MeasureUnit
{
  Pixel,
  Point,
  Inch,
  Millimeter,
}
