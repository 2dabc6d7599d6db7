using System.Drawing;
using System.Windows.Forms;

internal enum StageKind
{
    Stage0,
    Stage1,
    Stage2,
    Stage3,
    Stage4,
    Stage5,
    Stage6
}
