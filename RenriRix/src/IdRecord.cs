/*
 * Wraps a record whose Magnitude maps to the inherited lg and whose Id and Kind change only
 * through their properties, since Parse just runs the base parse. Kind starts from the field
 * initializer, and only the parameterless constructor replaces it with another constant.
 */
using System;

internal sealed class IdRecord : MapObject
{
	private Guid id;

	private PointKind kind = (PointKind)Module.zp<int>(1957387902u);

	public double Magnitude
	{
		get
		{
			return lg;
		}
		set
		{
			lg = value;
		}
	}

	public PointKind Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	public Guid Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public IdRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		if (data.Length > Module.zl<int>(2711363829u))
		{
			Parse(data);
		}
	}

	public IdRecord()
	{
		kind = (PointKind)Module.zk<int>(1345562978u);
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zk<int>(325866035u);
		uHb(name);
		jUb = (RecordFlags)Module.zk<int>(16388915u);
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
	}
}
