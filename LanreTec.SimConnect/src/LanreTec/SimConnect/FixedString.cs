namespace LanreTec.SimConnect
{
    /// <summary>
    /// A camera or observer name, sent like any other name.
    /// </summary>
    internal class FixedString : SParameterString
    {
        public FixedString(string value) : base(value)
        {
        }
    }
}
