using System.Drawing;

internal class WeightedPlace : MapItem
{
	private string label;

	private double weight;

	private double cost;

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

	public double GetWeight()
	{
		return this.weight;
	}

	public void SetWeight(double value)
	{
		this.weight = value;
	}

	public double GetCost()
	{
		return this.cost;
	}

	public void SetCost(double value)
	{
		this.cost = value;
	}

	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get => GetWeight(); set => SetWeight(value); }

	public double bD { get => GetCost(); set => SetCost(value); }

	/// <summary>
	/// Uses bD as X and Ev as Y. Width and height are fixed values that do not depend on weight or
	/// cost.
	/// </summary>
	public RectangleF GetBounds()
	{
		return new RectangleF((float)this.bD, (float)this.Ev, Module1.wp<float>(3761960705u), Module1.xa<float>(3702629010u));
	}
}
