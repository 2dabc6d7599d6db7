/*
 * Holds a list of doubles and a separate threshold. Nothing here compares the values with it, and
 * the list is null until assigned.
 */
using LanreTec;
using System.Collections.Generic;

using AqlaSerializer;
using System.Drawing.Imaging;

[SerializableType]
internal class ValueSeries
{
	#region props

	[SerializableMember(1)]
	public List<double> Values {
		get { return _Values; }
		set { _Values = value; }
	} List<double> _Values;

	[SerializableMember(2)]
	public double Threshold
	{
		get { return _Threshold; }
		set { _Threshold = value; }
	} double _Threshold;

	#endregion
}
