/*
 * Wraps a list of el objects that is serialized as member 1. The list stays null until it is
 * assigned.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ElementList
{
	private List<el> elements;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public List<el> Elements
	{
		get
		{
			return elements;
		}
		set
		{
			elements = value;
		}
	}
}
