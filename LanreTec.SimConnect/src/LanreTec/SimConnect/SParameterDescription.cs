namespace LanreTec.SimConnect
{
    /// <summary>
    /// A flight description: 2048 bytes.
    /// </summary>
    internal class SParameterDescription : SParameterString
    {
        public SParameterDescription(string value) : base(value)
        {
        }

        public override int Size
        {
            get { return 2048; }
        }
    }
}
