using System.Windows.Forms;

internal partial class LocationSelectionForm : GridSelectionForm
{
}
