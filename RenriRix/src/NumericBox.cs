using System.Windows.Forms;

/// <summary>
/// Whole-number setting picked on a track (the older copy of the same page holds a TrackBar in
/// these places); callers read and write Value and handle ValueChanged.
/// </summary>
class NumericBox : TrackBar
{
}
