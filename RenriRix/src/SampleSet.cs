/*
 * Holds a list of double samples and a single weight. No list is created here, so Samples stays
 * null until it is assigned.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SampleSet
{
	private List<double> samples;

	private double weight;

	[SerializableMember(1)]
	public List<double> Samples
	{
		get
		{
			return samples;
		}
		set
		{
			samples = value;
		}
	}

	[SerializableMember(2)]
	public double Weight
	{
		get
		{
			return weight;
		}
		set
		{
			weight = value;
		}
	}
}
