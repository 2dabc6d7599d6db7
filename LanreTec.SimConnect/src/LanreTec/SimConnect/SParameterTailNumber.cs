namespace LanreTec.SimConnect
{
    /// <summary>
    /// An aircraft tail number: twelve bytes.
    /// </summary>
    internal class SParameterTailNumber : SParameterString
    {
        public SParameterTailNumber(string value) : base(value)
        {
        }

        public override int Size
        {
            get { return 12; }
        }
    }
}
