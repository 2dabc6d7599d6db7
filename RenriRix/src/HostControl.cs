/*
 * Exposes this user control through IDisplayable, where displaying it simply calls Show.
 */
using System.Windows.Forms;

internal partial class HostControl : UserControl, IDisplayable
{
	void IDisplayable.Display()
	{
		this.Show();
	}
}
