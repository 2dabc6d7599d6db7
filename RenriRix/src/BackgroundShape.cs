/*
 * A Shape that LinkTool can return as a hit target: its offsets are read from the assigned Diagram
 * through Yqb, and GetBounds anchors at QB and PN.
 */
#region Using directives

using System.Drawing;
using System.Runtime.CompilerServices;

#endregion

internal class BackgroundShape : Shape
{
	public Diagram Diagram
	{
		set
		{
			this.diagram = value;
		}
	}

	[SpecialName]
	public double GetOffsetX()
	{
		// Diagram must be assigned first, since this field stays null until then.
		return this.diagram.Yqb(Module1.re<string>(3688918713u));
	}

	[SpecialName]
	public void SetOffsetX(double value)
	{
	}

	[SpecialName]
	public double GetOffsetY()
	{
		return this.diagram.Yqb(Module1.qt<string>(3591291948u));
	}

	[SpecialName]
	public void SetOffsetY(double value)
	{
	}

	[SpecialName]
	public RectangleF GetBounds()
	{
		return new RectangleF((float)this.QB, (float)this.PN, Module1.qt<float>(3837634229u), Module1.qa<float>(4076081430u));
	}

	private Diagram diagram;
}
