/*
 * Parses a header whose first ushort packs a child count and mode bits, which nc.ZE extracts,
 * followed by two `ne` values and two `mLB` values at fixed offsets. It then reads that many
 * fixed-size child slices. aMC.tCb creates each child with a fixed scenery type and an empty name,
 * places it at BJB plus its offset, and adds it to onA. q5 takes one of two `Glc` values,
 * depending on whether the mode bits equal a Module1 constant.
 */
using System;

internal sealed class U8B : dhd
{
	private int _count;

	private Glc _mode;

	private readonly mLB _firstLimit = new mLB();

	private readonly mLB _secondLimit = new mLB();

	private readonly ne _firstValue = new ne();

	private readonly ne _secondValue = new ne();

	public Glc q5
	{
		get
		{
			return this._mode;
		}
		set
		{
			this._mode = value;
		}
	}

	public U8B(byte[] b, int c, dhd d)
	{
		this.ZC = d;
		this.BJB = c;
		this.v5 = (SceneryObjectType)Module1.vo<int>(149130390u);
		if (b.Length > Module1.vk<int>(75844984u))
		{
			this.Hf(b);
		}
	}

	public override void Hf(byte[] b)
	{
		base.Hf(b);
		ushort flags = System.BitConverter.ToUInt16(b, Module1.vj<int>(2989436426u));
		this._count = (int)nc.ZE((int)flags, Module1.vk<int>(253457706u), Module1.vq<int>(340105557u));
		uint modeBits = nc.ZE((int)flags, Module1.vq<int>(1356928706u), Module1.vo<int>(2064853507u));
		this.q5 = (Glc)((int)modeBits == Module1.vq<int>(2847410343u) ? Module1.vj<int>(1218514300u) : Module1.vk<int>(760922626u));
		this._firstValue.QNA = System.BitConverter.ToInt32(b, Module1.vl<int>(3376866794u));
		this._firstLimit.QNA = System.BitConverter.ToInt32(b, Module1.vq<int>(1951290452u));
		this._secondValue.QNA = System.BitConverter.ToInt32(b, Module1.vj<int>(1717617348u));
		this._secondLimit.QNA = System.BitConverter.ToInt32(b, Module1.vo<int>(2300264372u));
		int offset = Module1.vo<int>(1921158552u);
		// A count of zero creates no children. Slices start at a fixed offset and step by a fixed
		// width, so the buffer must hold as many slices as the count says.
		for (int i = Module1.vo<int>(56785631u); i < this._count; i += Module1.vj<int>(3802713115u))
		{
			dhd child = aMC.tCb((SceneryObjectType)Module1.vj<int>(2643639070u), string.Empty, m7.Rz(b, offset, Module1.vl<int>(3376866794u)), this.BJB + offset, this);
			base.onA.Add(child);
			offset += Module1.vj<int>(2579016953u);
		}
	}
}
