/// <summary>
/// A panel that can be brought into view by a caller that only holds it under this interface.
/// </summary>
internal interface IDisplayable
{
	void Display();
}
