/// <summary>
/// Holds six independent text settings as plain string properties whose getters and setters only
/// read and write their backing fields. No setter validates or trims its value, and no property
/// depends on another, so they can be set in any order.
/// </summary>
internal class TextOptions
{
    /// <summary>
    /// Every backing field starts as string.Empty, so each getter on a fresh instance returns a
    /// non-null string until a caller assigns null.
    /// </summary>
    private string label = string.Empty; 
    public string Label
    {
        get
        {
            return this.label; 
        }
        set
        {
            this.label = value;
        }
    }

    private string tooltip = string.Empty; 
    public string Tooltip
    {
        get
        {
            return this.tooltip; 
        }
        set
        {
            this.tooltip = value;
        }
    }

    private string prefix = string.Empty; 
    public string Prefix
    {
        get
        {
            return this.prefix; 
        }
        set
        {
            this.prefix = value;
        }
    }

    private string suffix = string.Empty; 
    public string Suffix
    {
        get
        {
            return this.suffix; 
        }
        set
        {
            this.suffix = value;
        }
    }

    private string format = string.Empty; 
    public string Format
    {
        get
        {
            return this.format; 
        }
        set
        {
            this.format = value;
        }
    }

    private string comment = string.Empty; 
    public string Comment
    {
        get
        {
            return this.comment; 
        }
        set
        {
            this.comment = value;
        }
    }
}
