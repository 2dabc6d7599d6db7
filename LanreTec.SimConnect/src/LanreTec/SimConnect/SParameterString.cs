namespace LanreTec.SimConnect
{
    /// <summary>
    /// A string argument sent as a fixed block of ANSI bytes, cut to fit and padded with zeros.
    /// Names, titles and event names take 256 bytes.
    /// </summary>
    internal class SParameterString
    {
        public SParameterString(string value)
        {
            this.Value = value;
        }

        public string Value { get; }

        public virtual int Size
        {
            get { return 256; }
        }
    }
}
