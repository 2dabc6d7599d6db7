/// <summary>
/// ContentPanel under the name its callers use.
/// </summary>
class ContainerPanel : ContentPanel
{
}
