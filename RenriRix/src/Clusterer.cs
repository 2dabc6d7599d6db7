using System.Collections.Generic;
using Clipper2Lib;

/// <summary>
/// Declared nowhere in the first commit; written from its one caller (SeriesLoader.ClusterToPoints),
/// which uses it as a ClipperLib-style polygon clipper: paths of LongPoint are added as subject
/// or clip (ClusterMode, in that order), then one boolean operation (ClusterSink: intersection,
/// union, difference, xor) runs under a fill rule (ClusterOptions: even-odd, non-zero, positive,
/// negative) and its closed outlines are returned. The clipping itself is Clipper2's (NuGet).
/// </summary>
internal class Clusterer
{
	/// <summary>No construction options: output neither reversed nor keeping collinear points.</summary>
	public const int NoOptions = 0;

	/// <summary>Paths are added as closed outlines.</summary>
	public const bool ClosedPaths = true;

	private const int ReverseSolution = 1;

	private const int PreserveCollinear = 4;

	private readonly Clipper64 clipper = new Clipper64();

	public Clusterer(int options)
	{
		this.clipper.ReverseSolution = (options & ReverseSolution) != 0;
		this.clipper.PreserveCollinear = (options & PreserveCollinear) != 0;
	}

	/// <summary>
	/// Adds the paths as subject (Mode0) or clip (Mode1); open paths only as subject.
	/// </summary>
	public void AddPaths(List<List<LongPoint>> paths, ClusterMode mode, bool closed)
	{
		Paths64 converted = new Paths64(paths.Count);
		foreach (List<LongPoint> path in paths)
		{
			Path64 points = new Path64(path.Count);
			foreach (LongPoint point in path)
			{
				points.Add(new Point64(point.X, point.Y));
			}
			converted.Add(points);
		}

		if (mode == ClusterMode.Mode1)
		{
			this.clipper.AddClip(converted);
		}
		else if (closed)
		{
			this.clipper.AddSubject(converted);
		}
		else
		{
			this.clipper.AddOpenSubject(converted);
		}
	}

	/// <summary>
	/// Runs the operation and replaces the contents of solution with the closed outlines. False when
	/// the clipper fails.
	/// </summary>
	public bool Execute(ClusterSink operation, List<List<LongPoint>> solution, ClusterOptions fill)
	{
		ClipType clipType;
		switch (operation)
		{
			case ClusterSink.Sink1: clipType = ClipType.Union; break;
			case ClusterSink.Sink2: clipType = ClipType.Difference; break;
			case ClusterSink.Sink3: clipType = ClipType.Xor; break;
			default: clipType = ClipType.Intersection; break;
		}

		FillRule fillRule;
		switch (fill)
		{
			case ClusterOptions.Option1: fillRule = FillRule.NonZero; break;
			case ClusterOptions.Option2: fillRule = FillRule.Positive; break;
			case ClusterOptions.Option3: fillRule = FillRule.Negative; break;
			default: fillRule = FillRule.EvenOdd; break;
		}

		Paths64 closedPaths = new Paths64();
		Paths64 openPaths = new Paths64();
		bool done = this.clipper.Execute(clipType, fillRule, closedPaths, openPaths);

		solution.Clear();
		foreach (Path64 path in closedPaths)
		{
			List<LongPoint> points = new List<LongPoint>(path.Count);
			foreach (Point64 point in path)
			{
				points.Add(new LongPoint(point.X, point.Y));
			}
			solution.Add(points);
		}

		return done;
	}
}
