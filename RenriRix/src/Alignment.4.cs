internal enum Alignment
{
    Near = 0,
    Center = 1,
    Far = 2,
}
