namespace LanreTec.SimConnect
{
    /// <summary>
    /// An agent name, sent like any other name.
    /// </summary>
    internal class NameString : SParameterString
    {
        public NameString(string value) : base(value)
        {
        }
    }
}
