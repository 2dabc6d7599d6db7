/// <summary>
/// Stores a caption, angle and scale in plain settable fields, and builds a bounding rectangle when
/// asked.
/// </summary>
internal class GlyphItem : ItemBase
{
	private string caption;
	public string Caption
	{
		get { return caption; }
		set { caption = value; }
	}
	private double angle;
	public double Angle
	{
		get { return angle; }
		set { angle = value; }
	}
	private double scale;
	public double Scale
	{
		get { return scale; }
		set { scale = value; }
	}
	public System.Drawing.RectangleF Bounds
	{
		// Builds a new rectangle on every read, so changing the returned copy never changes the
		// item; the corner comes from ke and cP.
		get { return new System.Drawing.RectangleF((float)ke, (float)cP, Module1.uk<float>(4190513529u), Module1.ua<float>(1882050556u)); }
	}
	public GlyphItem() {}
}
