/*
 * Holds static lookup integers read through Module1 at type initialization, plus a six-member
 * action enumeration for ScheduleEditorForm.
 */
using System.Windows.Forms.DataVisualization.Charting;



using Microsoft.VisualBasic.CompilerServices;

internal partial class ScheduleEditorForm : ThemedControl
{
    private static readonly int FirstLookupValue = Module1.wp<int>(1707117541u);

    /// <summary>
    /// Same call and argument as FirstLookupValue.
    /// </summary>
    private static readonly int PageSize = Module1.wp<int>(1707117541u);

    private static readonly int ThirdLookupValue = Module1.ws<int>(3130443750u);

	/// <summary>
	/// Members take implicit values 0 through 5 in declaration order.
	/// </summary>
	private enum ActionKind
	{
        First,
        Second,
        Third,
        Fourth,
        Fifth,
        Sixth
	}
}
