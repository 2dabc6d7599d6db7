/// <summary>
/// Status results: negative values for Error and Aborted, 1 for Ok, 0 for None.
/// </summary>
internal enum StatusCode : int {
    None = 0,
    Ok = 1,
    Error = -2,
    Aborted = -1
};
