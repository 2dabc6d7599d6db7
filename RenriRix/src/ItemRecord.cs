internal partial class ItemRecord
{
	private ItemContainer parent;
	public ItemContainer Parent
	{
		get { return parent; }
		set { parent = value; }
	}
	private ItemStyle style;
	public ItemStyle Style
	{
		get { return style; }
		set { style = value; }
	}
	private System.DateTime createdAt;
	public System.DateTime CreatedAt
	{
		get { return createdAt; }
		set { createdAt = value; }
	}
	private int priority;
	public int Priority
	{
		get { return priority; }
		set { priority = value; }
	}
	/// <summary>
	/// The constructor sets nothing, so Parent and Style start null, CreatedAt starts at
	/// DateTime.MinValue and Priority starts at zero until assigned.
	/// </summary>
	public ItemRecord() {}
}
