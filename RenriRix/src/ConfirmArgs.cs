/// <summary>
/// Contract for an object carrying one read-write Data value of any type.
/// </summary>
internal interface ConfirmArgs {
    object Data { get; set; }
}
