/// <summary>
/// Stores kind, group and prefix codes set through its properties. Its byte reader is empty and
/// does not call the base reader, so the constructor's call on long enough data leaves every field
/// as it was.
/// </summary>
internal sealed class PlacementRecord : BaseRecord
{
	private StepKind kind;
	private GroupCode group;
	private PrefixCode prefix;

	public StepKind Kind
	{
		get
		{
			return this.kind;
		}
		set
		{
			this.kind = value;
		}
	}

	public GroupCode Group
	{
		get
		{
			return this.group;
		}
		set
		{
			this.group = value;
		}
	}

	public PrefixCode Prefix
	{
		get
		{
			return this.prefix;
		}
		set
		{
			this.prefix = value;
		}
	}

	public PlacementRecord(string name, byte[] data, int offset, BaseRecord parent)
	{
		base.uDB = parent;
		base.TkA = offset;
		base.Ue = (RecordTypeId)Module.zs<int>(2089059909u);
		bool flag = data.Length > Module.aab<int>(1212584708u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
	}
}
