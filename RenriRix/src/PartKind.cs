/// <summary>
/// Default is set to 0 and so is an alias of Empty; the others run 0 to 13.
/// </summary>
internal enum PartKind {
    Empty, Header, Body, Footer, Label, Key, Title, Icon, Border, Shadow, Gradient, Glow, Overlay, Highlight, Default = 0
}
