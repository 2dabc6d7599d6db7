/*
 * Record that carries a descriptor, buffer and footer, all set through plain properties. Its
 * constructor stores the parent, the index and a looked-up type, and calls Load only when the data
 * is longer than a looked-up threshold.
 */
using System;

internal sealed class SealedRecord : RecordBase
{
	private oa descriptor;

	private evd buffer;

	private nv footer;

	public oa Descriptor
	{
		get
		{
			return descriptor;
		}
		set
		{
			descriptor = value;
		}
	}

	public evd Buffer
	{
		get
		{
			return buffer;
		}
		set
		{
			buffer = value;
		}
	}

	public nv Footer
	{
		get
		{
			return footer;
		}
		set
		{
			footer = value;
		}
	}

	public SealedRecord(string name, byte[] data, int index, RecordBase parent)
	{
		uXb = parent;
		Se = index;
		yQ = (RecordType)Module.va<int>(3018133633u);
		if (data.Length > Module.va<int>(1980442474u))
		{
			Load(data);
		}
	}

	/// <summary>
	/// This override does not call RecordBase.Load, so bytes passed in leave the descriptor, buffer
	/// and footer unchanged.
	/// </summary>
	public override void Load(byte[] data)
	{
	}
}
