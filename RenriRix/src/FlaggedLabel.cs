/// <summary>
/// Holds a label string with a boolean flag; the constructor sets both through the public
/// properties, which store values unchecked.
/// </summary>
internal class FlaggedLabel
{
	private bool isFlagged;

	private string label;

	public bool IsFlagged
	{
		get
		{
			return this.isFlagged;
		}
		set
		{
			this.isFlagged = value;
		}
	}

	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	public FlaggedLabel(bool isFlagged, string label)
	{
		this.IsFlagged = isFlagged;
		this.Label = label;
	}
}
