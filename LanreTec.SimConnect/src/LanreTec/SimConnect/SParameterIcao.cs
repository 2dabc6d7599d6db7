namespace LanreTec.SimConnect
{
    /// <summary>
    /// An ICAO station or airport code: four letters and the terminator.
    /// </summary>
    internal class SParameterIcao : SParameterString
    {
        public SParameterIcao(string value) : base(value)
        {
        }

        public override int Size
        {
            get { return 5; }
        }
    }
}
