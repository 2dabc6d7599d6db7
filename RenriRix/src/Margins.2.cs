/*
 * Holds four integer edge offsets as mutable public fields, one per side.
 */
using System.Xml.Serialization;

internal struct Margins
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}
