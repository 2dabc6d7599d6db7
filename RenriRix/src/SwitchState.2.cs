internal enum SwitchState : int
{
    Off = 0,
    On = 1,
    Toggle = 2,
}
