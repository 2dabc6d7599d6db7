/// <summary>
/// Joins a source Shape to a target Shape; both ends stay writable after construction, and
/// IsPending starts false because the constructor leaves it unset.
/// </summary>
internal class Link
{
	public Link(Shape source, Shape target)
	{
		this.Source = source;
		this.Target = target;
	}

	public Shape Source
	{
		get
		{
			return this.source;
		}
		set
		{
			this.source = value;
		}
	}

	public Shape Target
	{
		get
		{
			return this.target;
		}
		set
		{
			this.target = value;
		}
	}

	public bool IsPending
	{
		get
		{
			return this.isPending;
		}
		set
		{
			this.isPending = value;
		}
	}

	private Shape source;

	private Shape target;

	private bool isPending;
}
