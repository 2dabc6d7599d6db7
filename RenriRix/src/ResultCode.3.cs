/// <summary>
/// Success is 0 and Warning 1, while Failed and Cancelled are negative.
/// </summary>
internal enum ResultCode
{
  Success,
  Warning,
  Failed = -2, // 0xFFFFFFFE
  Cancelled = -1, // 0xFFFFFFFF
}
