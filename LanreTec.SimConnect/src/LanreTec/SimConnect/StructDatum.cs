namespace LanreTec.SimConnect
{
    /// <summary>
    /// One value of a tagged reply: the datum id given in AddToDataDefinition and its value.
    /// </summary>
    public struct StructDatum
    {
        public uint DatumId;

        public object Datum;

        public StructDatum(uint datumId, object datum)
        {
            this.DatumId = datumId;
            this.Datum = datum;
        }
    }
}
