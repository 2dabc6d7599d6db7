/// <summary>
/// The budget control as its holders see it: they can only display it.
/// </summary>
internal interface IBudgetView
{
	void Show();
}
