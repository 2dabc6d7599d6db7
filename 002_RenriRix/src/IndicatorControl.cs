/// <summary>
/// LoadingCircleControl under the name its callers use.
/// </summary>
class IndicatorControl : LoadingCircleControl
{
}
