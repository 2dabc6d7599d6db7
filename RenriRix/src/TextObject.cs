/// <summary>
/// Stores one indexed text label read by TextHelpers.ReadAsciiLine from a fixed offset in its data.
/// The index comes from the caller, not the bytes, and data too short to load leaves Label null.
/// </summary>
internal sealed class TextObject : SceneryObject2
{
	private int index;

	private string label;

	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}

	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	public TextObject(int entryIndex, byte[] data, int offset, SceneryObject2 parent)
	{
		Qc = parent;
		OS = offset;
		Index = entryIndex;
		Bm = (SceneryObjectType)Module1.sm<int>(3290160718u);
		if (data.Length > Module1.sf<int>(1209750659u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		Label = TextHelpers.ReadAsciiLine(data, Module1.sf<int>(1871630270u), Module1.sn<int>(1880450978u));
	}
}
