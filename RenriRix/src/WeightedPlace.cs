using System.Drawing;

internal class WeightedPlace : MapItem
{
	private string label;

	private double latitude;

	private double longitude;

	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	public double GetLatitude()
	{
		return this.latitude;
	}

	public void SetLatitude(double value)
	{
		this.latitude = value;
	}

	public double GetLongitude()
	{
		return this.longitude;
	}

	public void SetLongitude(double value)
	{
		this.longitude = value;
	}

	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get => GetLatitude(); set => SetLatitude(value); }

	public double bD { get => GetLongitude(); set => SetLongitude(value); }

	/// <summary>
	/// Uses bD as X and Ev as Y. Width and height are fixed values that do not depend on latitude or
	/// longitude.
	/// </summary>
	public RectangleF GetBounds()
	{
		return new RectangleF((float)this.bD, (float)this.Ev, Module1.wp<float>(3761960705u), Module1.xa<float>(3702629010u));
	}
}
