/// <summary>
/// NoHit is -1, so the default value 0 is Background; Tab, Arrow and Close follow at 1 to 3.
/// </summary>
internal enum HitArea {
    NoHit = -1, Background = 0, Tab = 1, Arrow = 2, Close = 3
}
