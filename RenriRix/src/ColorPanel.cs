using System.Windows.Forms;

/// <summary>
/// Coloured indicator box; callers set its BackColor and BorderStyle.
/// </summary>
class ColorPanel : Panel
{
}
