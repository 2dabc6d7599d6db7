/// <summary>
/// Holds two MapItem references as First and Second; the constructor leaves IsFlipped at its
/// default of false.
/// </summary>
internal class SourcePair
{
	private MapItem first;
	private MapItem second;
	private bool isFlipped;

	public SourcePair(MapItem first, MapItem second)
	{
		First = first;
		Second = second;
	}

	public MapItem First
	{
		get => first;
		set => first = value;
	}

	public MapItem Second
	{
		get => second;
		set => second = value;
	}

	public bool IsFlipped
	{
		get => isFlipped;
		set => isFlipped = value;
	}
}
