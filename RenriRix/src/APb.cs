/// <summary>
/// Plain holder of six public string fields, each starting empty instead of null.
/// </summary>
class APb
{

    public string thA = string.Empty;

    public string cm = string.Empty;

    public string jDB = string.Empty;

    public string iE = string.Empty;

    public string pgA = string.Empty;

    public string SG = string.Empty;
}
