/*
 * Groups a list of MeasuredItem entries with a summary and two ca values, all created non-null.
 */
using System.Collections.Generic;

internal class MeasurementSet
{
	public List<MeasuredItem> Items;

	public A8c Summary;

	public ca Primary;

	public ca Secondary;

	public MeasurementSet()
	{
		Items = new List<MeasuredItem>();
		Summary = new A8c();
		Primary = new ca();
		Secondary = new ca();
	}
}
