using System.Windows.Forms;

/// <summary>
/// Plain label of the route list; callers set only the common Label members.
/// </summary>
class SmartLabel : Label
{
}
