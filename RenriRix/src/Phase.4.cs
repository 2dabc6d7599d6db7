/// <summary>
/// Five ordered phases numbered from zero, Start through Closing.
/// </summary>
enum Phase
{
	Start,
	Middle,
	Late,
	Final,
	Closing
}
