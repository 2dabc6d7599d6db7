/*
 * Holds three integer spacing values that AqlaSerializer stores under the explicit member numbers
 * 1, 11 and 12, because implicit fields are switched off.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class LayoutSpacing
{
	private int left;

	private int top;

	private int gap;

	/// <summary>
	/// With useDefaults false, all three fields keep their zero default. Otherwise each value is
	/// loaded from a Module lookup.
	/// </summary>
	public LayoutSpacing(bool useDefaults = false)
	{
		if (!useDefaults)
		{
			return;
		}
		Left = Module.td<int>(1244811367u);
		Top = Module.td<int>(3265399012u);
		Gap = Module.sy<int>(3806945147u);
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Left
	{
		get
		{
			return left;
		}
		set
		{
			left = value;
		}
	}

	[SerializableMember(11, ValueFormat.NotSpecified)]
	public int Top
	{
		get
		{
			return top;
		}
		set
		{
			top = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified)]
	public int Gap
	{
		get
		{
			return gap;
		}
		set
		{
			gap = value;
		}
	}
}
