namespace LanreTec.SimConnect
{
    /// <summary>
    /// The reply family a definition's readers are kept under: sim object data or client data.
    /// </summary>
    internal enum RequestKind
    {
        SimObjectData,
        ClientData
    }
}
