namespace LanreTec.SimConnect
{
    /// <summary>
    /// The Prepar3D v2.1 calls' name for a parameter pack.
    /// </summary>
    internal class PacketData : ParameterPack
    {
        private PacketData() : base(null)
        {
        }
    }
}
