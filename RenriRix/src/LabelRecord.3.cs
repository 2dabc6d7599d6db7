/*
 * A sealed record that exposes two strings, Caption and Summary, through EG on NM and oM. Its Load
 * runs the base Load and then stores two 32-bit integers from the block in NM.ems and oM.emt.
 */
using System;

internal sealed class LabelRecord : BinaryRecord
{
	public string Caption
	{
		get
		{
			return NM.EG;
		}
		set
		{
			NM.EG = value;
		}
	}

	public string Summary
	{
		get
		{
			return oM.EG;
		}
		set
		{
			oM.EG = value;
		}
	}

	/// <summary>
	/// Load runs only when the block is longer than a Module threshold, and only after jmb and LD
	/// are set.
	/// </summary>
	public LabelRecord(string name, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xt<int>(798947424u))
		{
			Load(data);
		}
	}

	public LabelRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xa<int>(4210796205u);
		PE(name);
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		NM.ems = BitConverter.ToInt32(data, Module.ww<int>(2092505263u));
		oM.emt = BitConverter.ToInt32(data, Module.ww<int>(1831669750u));
	}
}
