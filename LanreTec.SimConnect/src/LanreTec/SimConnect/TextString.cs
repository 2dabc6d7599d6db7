namespace LanreTec.SimConnect
{
    /// <summary>
    /// A message text, sent in the long text block.
    /// </summary>
    internal class TextString : SParameterDescription
    {
        public TextString(string value) : base(value)
        {
        }
    }
}
