using System.Drawing;

internal class BoundsItem : MapItem
{
	/// <summary>
	/// Owner is write-only; ReadX and ReadY throw until it is set.
	/// </summary>
	private ServiceClient client;

	public ServiceClient Owner
	{
		set => client = value;
	}

	public double ReadX()
	{
		return client.GetDouble("YZ");
	}

	public void WriteX(double value)
	{
	}

	public double ReadY()
	{
		return client.GetDouble("XZ");
	}

	public void WriteY(double value)
	{
	}

	public RectangleF Bounds()
	{
		return new RectangleF((float)bD, (float)Ev, 1, 1);
	}
}
