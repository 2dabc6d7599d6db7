/*
 * Checks whether a string contains bxC's current text, ignoring case.
 */
using System.Windows.Forms;

internal partial class fQA : Fc
{
	private bool azx(string b)
	{
		// Both sides are lowercased, so an empty bxC text matches every string.
		return b.ToLower().Contains(this.bxC.Text.ToLower());
	}
}
