/// <summary>
/// ThemedColorControl under the name its callers use.
/// </summary>
class StatusLamp : ThemedColorControl
{
}
