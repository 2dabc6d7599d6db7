/*
 * Parses a list of fixed-size records into iVB children and works out their padded bounding box.
 * The data constructor sets owner and offset before ParseData runs, because each child's offset is
 * built from MgA and the box is written to the owner's nr. The parameterless constructor leaves Al
 * unset, so an owner must be assigned before ParseData is called.
 */
using System;

internal class ChunkList : po
{
	public ChunkList(string name, byte[] data, int offset, po owner)
	{
		this.Al = owner;
		this.MgA = offset;
		this.Initialize(name);
		if (data.Length > Module.aal<int>(1984455131u))
		{
			this.ParseData(data);
		}
	}

	public ChunkList()
	{
		this.Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		this.lG = EW.VBb;
		if (name != string.Empty)
		{
			this.cop = name;
		}
		else
		{
			this.cop = XG.Jo(this.lG);
		}
		this.cBA = z6B.ejw;
	}

	public override void ParseData(byte[] data)
	{
		base.ParseData(data);
		Bounds bounds = default(Bounds);
		int index = Module.aal<int>(1965346585u);
		int count = (int)BitConverter.ToInt16(data, Module.aao<int>(3962833538u));
		int offset = Module.aam<int>(131871026u);
		int i = Module.aal<int>(1965346585u);
		// The first item sets all four edges, and later items only widen them. Each comparison
		// reads the padded values that the Bounds getters return.
		while (i < count)
		{
			iVB item = new iVB(string.Empty, index, sz.gdA(data, offset, Module.aal<int>(4124067656u)), this.MgA + offset, this);
			if (i == 0)
			{
				bounds.MaxX = item.erx;
				bounds.MinX = item.erx;
				bounds.MaxY = item.Tzb;
				bounds.MinY = item.Tzb;
			}
			else
			{
				if (item.erx < bounds.MinX)
				{
					bounds.MinX = item.erx;
				}
				if (item.erx > bounds.MaxX)
				{
					bounds.MaxX = item.erx;
				}
				if (item.Tzb < bounds.MinY)
				{
					bounds.MinY = item.Tzb;
				}
				if (item.Tzb > bounds.MaxY)
				{
					bounds.MaxY = item.Tzb;
				}
			}
			this.LG.Add(item);
			i += Module.aam<int>(3204878840u);
			offset += Module.aan<int>(913815246u);
			index += Module.aal<int>(1984455131u);
		}
		// The margin from jSA widens every edge once more before the box is stored on the owner.
		double margin = jSA.clC(jSA.euj) * Module.aal<double>(2265538513u);
		bounds.MaxX += margin;
		bounds.MinX -= margin;
		bounds.MaxY += margin;
		bounds.MinY -= margin;
		this.Al.nr = bounds;
	}
}
