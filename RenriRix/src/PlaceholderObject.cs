/*
 * Represents a placeholder item whose Load reads three Int32 values from fixed offsets into fo, SC
 * and gh and sets NTb to a Module1 constant. IsEmpty compares all three stored DOB values with
 * Module1 constants and returns another constant as soon as the first two checks fail.
 */
using System;

internal sealed class PlaceholderObject : SceneryObject2
{
	private bool isPlaceholder;

	public bool IsEmpty
	{
		get
		{
			if (SC.DOB == Module1.sd<double>(2120659232u) && fo.DOB == Module1.sm<double>(1614300739u))
			{
				return (gh.DOB == Module1.sd<double>(2120659232u) ? 1 : 0) == Module1.sf<int>(1871630270u);
			}
			return Module1.sf<int>(1209750659u) != 0;
		}
	}

	public bool IsPlaceholder
	{
		get
		{
			return isPlaceholder;
		}
		set
		{
			isPlaceholder = value;
		}
	}

	public PlaceholderObject(byte[] data, int offset, SceneryObject2 parent)
	{
		Qc = parent;
		OS = offset;
		Bm = (SceneryObjectType)Module1.sf<int>(740219933u);
		if (data.Length > Module1.sf<int>(1209750659u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		fo.CT = BitConverter.ToInt32(data, Module1.sm<int>(1280575438u));
		SC.CT = BitConverter.ToInt32(data, Module1.sf<int>(1448607333u));
		gh.CT = BitConverter.ToInt32(data, Module1.sd<int>(3064774243u));
		NTb = Module1.sm<int>(1280575438u);
	}
}
