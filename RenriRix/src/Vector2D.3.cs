/// <summary>
/// Value type holding X and Y doubles, built from coordinates, from another vector, or from a
/// PointSource's ye and cfl.
/// </summary>
public struct Vector2D
{
  public double Y;

  public double X;

  public Vector2D(double x = 0.0, double y = 0.0)
  {
    this.X = x;
    this.Y = y;
  }

  public Vector2D(Vector2D other)
  {
    this.X = other.X;
    this.Y = other.Y;
  }

  public Vector2D(PointSource source)
  {
    this.X = source.ye;
    this.Y = source.cfl;
  }
}
