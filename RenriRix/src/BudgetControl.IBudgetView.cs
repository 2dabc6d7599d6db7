/*
 * Routes the IBudgetView Show call to the control's own Show method.
 */
using System.Windows.Forms;

public partial class BudgetControl : UserControl, IBudgetView
{
    void IBudgetView.Show()
    {
        this.Show();
    }
}
