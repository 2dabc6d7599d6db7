/*
 * Position is fetched from the ServiceClient on every read, so Owner must be set before Ev, bD or
 * GetBounds is used.
 */
using System.Drawing;

internal class BoundsItem : MapItem
{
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

	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get => ReadX(); set => WriteX(value); }

	public double bD { get => ReadY(); set => WriteY(value); }

	/// <summary>
	/// Longitude fills the x slot and latitude the y slot, each cast to float, with a fixed 1 by 1
	/// size.
	/// </summary>
	public RectangleF GetBounds()
	{
		return new RectangleF((float)bD, (float)Ev, 1, 1);
	}
}
