/*
 * Parses one data block record. A packed header word gives a child count and a type flag, four
 * 32-bit values fill the value slots, and the bytes that follow are cut into child records built
 * by the JFb.Qp factory. The data constructor sets owner and offset before parsing, so each child
 * gets an offset relative to the same base as its parent. The parameterless constructor only sets
 * the kind and the name.
 */
using System;

internal class DataBlock : po
{
	public AccessFlags BlockType
	{
		get
		{
			return this.blockType;
		}
		set
		{
			this.blockType = value;
		}
	}

	public string XLabel
	{
		get
		{
			return this.xValue.xjA;
		}
	}

	public string YLabel
	{
		get
		{
			return this.yValue.xjA;
		}
	}

	public string ZLabel
	{
		get
		{
			return this.zValue.xjA;
		}
	}

	public string ValueLabel
	{
		get
		{
			return this.yValue.xjA;
		}
	}

	public DataBlock(string name, byte[] data, int offset, po owner)
	{
		this.Al = owner;
		this.MgA = offset;
		this.Initialize(name);
		if (data.Length > Module.aal<int>(1984455131u))
		{
			this.ParseData(data);
		}
	}

	public DataBlock()
	{
		this.Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		this.lG = EW.cse;
		if (name != string.Empty)
		{
			this.cop = name;
		}
		else
		{
			this.cop = XG.Jo(this.lG);
		}
		this.cBA = z6B.ejw;
		this.yMb = (Module.aan<int>(3671283147u) != 0);
	}

	public override void ParseData(byte[] data)
	{
		base.ParseData(data);
		ushort header = BitConverter.ToUInt16(data, Module.aap<int>(461085578u));
		// The child count and the flag come from two bit ranges of the same header word. The count
		// sets how many child records the loop below reads.
		this.childCount = (int)BitFieldMath.ExtractBits((int)header, Module.aan<int>(717051545u), Module.aap<int>(2544757050u));
		uint flag = BitFieldMath.ExtractBits((int)header, Module.aap<int>(3171625685u), Module.aal<int>(2837607101u));
		if ((int)flag == Module.aam<int>(3861524498u))
		{
			this.blockType = AccessFlags.ceD;
		}
		else
		{
			this.blockType = AccessFlags.ejD;
		}
		this.zValue.oC = BitConverter.ToInt32(data, Module.aan<int>(2405183889u));
		this.xValue.oC = BitConverter.ToInt32(data, Module.aao<int>(3492950519u));
		this.extraValue.oC = BitConverter.ToInt32(data, Module.aal<int>(758686514u));
		this.yValue.oC = BitConverter.ToInt32(data, Module.aap<int>(547502363u));
		int offset = Module.aal<int>(2563899484u);
		// Each child's recorded offset is MgA plus the local offset, which places it on the same
		// base as this block's MgA.
		for (int i = Module.aam<int>(2420683130u); i < this.childCount; i += Module.aal<int>(1984455131u))
		{
			po item = JFb.Qp((EW)Module.aam<int>(2639565016u), Module.aal<string>(3819271033u), sz.gdA(data, offset, Module.aal<int>(3181560929u)), this.MgA + offset, this);
			this.LG.Add(item);
			offset += Module.aam<int>(131871026u);
		}
	}

	private AccessFlags blockType;

	private IWA xValue = new IWA();

	private IWA yValue = new IWA();

	private jp zValue = new jp();

	private jp extraValue = new jp();

	private int childCount;
}
