/// <summary>
/// RateLimitedToolTip under the name its callers use.
/// </summary>
class ExtendedToolTip : RateLimitedToolTip
{
}
