internal enum SourceKind : int {
    Source0 = 0,
    Source1 = 1,
    Source2 = 2,
    Source3 = 3,
    Source4 = 4,
    Source5 = 5
};
