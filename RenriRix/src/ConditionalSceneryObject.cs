/*
 * Reads three 32-bit values from a byte block into Dh, dh and eh after the base header.
 * IsDefaultState then reports whether those values match one fixed combination.
 */
using System;

internal sealed class ConditionalSceneryObject : SceneryObject
{
	private bool isMarked;

	public bool IsDefaultState
	{
		get
		{
			// eh is examined only when dh and Dh both equal their constants. In every other case
			// the result is a fixed constant comparison.
			if (dh.VlA == Module1.ue<double>(1086994468u) && Dh.VlA == Module1.uj<double>(1916789804u))
			{
				return (eh.VlA == Module1.uj<double>(1916789804u) ? 1 : 0) == Module1.ua<int>(1882050556u);
			}
			return Module1.uk<int>(2283812993u) != 0;
		}
	}

	public bool IsMarked
	{
		get
		{
			return isMarked;
		}
		set
		{
			isMarked = value;
		}
	}

	public ConditionalSceneryObject(byte[] data, int offset, SceneryObject parent)
	{
		jyB = parent;
		Z2 = offset;
		XF = (SceneryObjectType)Module1.uj<int>(1655850065u);
		if (data.Length > Module1.ub<int>(4151936260u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		Dh.lj = BitConverter.ToInt32(data, Module1.uk<int>(4190513529u));
		dh.lj = BitConverter.ToInt32(data, Module1.ua<int>(4282049595u));
		eh.lj = BitConverter.ToInt32(data, Module1.ub<int>(2281376580u));
		// xWA is assigned the same constant that served as Dh's read offset.
		xWA = Module1.uk<int>(4190513529u);
	}
}
