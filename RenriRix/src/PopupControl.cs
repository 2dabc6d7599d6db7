using NLog;
using System.Windows.Forms;

public partial class PopupControl : UserControl, IDisplayable
{
    void IDisplayable.Display()
    {
        Show();
    }
}
