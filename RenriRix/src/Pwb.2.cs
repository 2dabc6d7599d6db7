internal partial class Pwb : Lnd{
    /// <summary>
    /// Lowercases both strings, so matching d against kmb.Text ignores case.
    /// </summary>
    private bool ol(string d){return d.ToLower().Contains(kmb.Text.ToLower());}
}
