namespace LanreTec.SimConnect
{
    /// <summary>
    /// A file path or flight title: MAX_PATH bytes.
    /// </summary>
    internal class SParameterPath : SParameterString
    {
        public SParameterPath(string value) : base(value)
        {
        }

        public override int Size
        {
            get { return 260; }
        }
    }
}
