/// <summary>
/// ProjectRegion supports only these two values and throws for anything else.
/// </summary>
internal enum ProjectionKind {
    Identity, Mercator
}
