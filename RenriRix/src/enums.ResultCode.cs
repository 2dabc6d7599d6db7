/// <summary>
/// No member is zero, so default(ResultCode) has no name.
/// </summary>
internal enum ResultCode : int {
    Succeeded = 1,
    Failed = 2
};
