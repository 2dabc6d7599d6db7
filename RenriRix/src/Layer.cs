/// <summary>
/// Three layers numbered 0 to 2 in declaration order; Base is the default.
/// </summary>
internal enum Layer {
    Base, Overlay, Top
}
