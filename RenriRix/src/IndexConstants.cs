/*
 * Part of a form class that holds one static integer set once when the type initializes.
 */
using System.Windows.Forms;

using LanreTec;

internal partial class IndexConstants : FormBase
{
    /// <summary>
    /// Readonly and static, so every instance shares this one value.
    /// </summary>
    private static readonly int IND = Module1.rg<int>(3864803620u);
}
