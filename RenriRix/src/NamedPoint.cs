/*
 * A named point whose only serialized member is Name, stored as member 1; x and y are read and
 * written through plain get and set methods. The three-argument constructor stores vertical in DH
 * and horizontal in Kb, which are not declared here and so come from HeaderData, not in x or y.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedPoint : HeaderData
{
	private string name;

	private double x;

	private double y;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	[DisplayName("Name")]
	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	[SpecialName]
	public double GetX()
	{
		return x;
	}

	[SpecialName]
	public void SetX(double value)
	{
		x = value;
	}

	[SpecialName]
	public double GetY()
	{
		return y;
	}

	[SpecialName]
	public void SetY(double value)
	{
		y = value;
	}

	public NamedPoint()
	{
	}

	public NamedPoint(string name, double vertical, double horizontal)
	{
		Name = name;
		DH = vertical;
		Kb = horizontal;
	}

	/// <summary>
	/// Uses Kb as X and DH as Y, and takes both width and height from the same Module value.
	/// </summary>
	[SpecialName]
	public RectangleF Bounds()
	{
		return new RectangleF((float)Kb, (float)DH, Module.sn<float>(1844282208u), Module.sn<float>(1844282208u));
	}
}
