/// <summary>
/// A mutable settings object tied to one MapItem source. The constructor assigns every setting
/// except Scale: processing is enabled with 3 iterations, tolerance 12.0, max depth 40, min count
/// 1, seed 2 and smoothing on, while Verbose and Reverse start false.
/// </summary>
internal class ProcessingOptions
{
	private MapItem source;
	private bool isEnabled;
	private int iterations;
	private double tolerance;
	private bool verbose;
	private int maxDepth;
	private int minCount;
	private bool reverse;
	private int seed;
	private double scale;
	private bool smooth;

	public ProcessingOptions(MapItem source)
	{
		Source = source;
		IsEnabled = true;
		Iterations = 3;
		Tolerance = 12.0;
		Verbose = false;
		MaxDepth = 40;
		MinCount = 1;
		Reverse = false;
		Seed = 2;
		Smooth = true;
	}

	public MapItem Source
	{
		get => source;
		set => source = value;
	}

	public bool IsEnabled
	{
		get => isEnabled;
		set => isEnabled = value;
	}

	public int Iterations
	{
		get => iterations;
		set => iterations = value;
	}

	public double Tolerance
	{
		get => tolerance;
		set => tolerance = value;
	}

	public bool Verbose
	{
		get => verbose;
		set => verbose = value;
	}

	public int MaxDepth
	{
		get => maxDepth;
		set => maxDepth = value;
	}

	public int MinCount
	{
		get => minCount;
		set => minCount = value;
	}


	public bool Reverse
	{
		get => reverse;
		set => reverse = value;
	}

	public int Seed
	{
		get => seed;
		set => seed = value;
	}

	/// <summary>
	/// The constructor never assigns this, so it reads 0.0 until a caller sets it.
	/// </summary>
	public double Scale
	{
		get => scale;
		set => scale = value;
	}

	public bool Smooth
	{
		get => smooth;
		set => smooth = value;
	}
}
