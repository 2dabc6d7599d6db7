/// <summary>
/// Product kinds with values 64, 128 and 129; Unknown is 0, the default.
/// </summary>
internal enum ProductKind : int {
    Unknown = 0,
    Kind64 = 64,
    Kind128 = 128,
    Kind129 = 129
};
