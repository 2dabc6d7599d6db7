using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The pick list ComboBoxControl opens through DialogService.Show in place of the native drop-down:
/// Items takes the entry texts, LayOutButtons lays them out as buttons once the form is shown, and PickedIndices holds the
/// index picked. The buttons are those of ButtonGridPickerDialog, hosted in this form.
/// </summary>
internal class ItemListModel : BaseForm
{
    private readonly ButtonGridPickerDialog picker;

    public List<string> Items { get; private set; }

    public List<int> PickedIndices { get; private set; }

    public ItemListModel()
    {
        Items = new List<string>();
        PickedIndices = new List<int>();
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        // ComboBoxControl reads result 6 as "nothing picked"; it stays so unless an entry is picked.
        DialogResult = (DialogResult)6;
        picker = new ButtonGridPickerDialog();
        picker.Items = Items;
        picker.SizeChanged += delegate
        {
            ClientSize = picker.Size;
            picker.Location = Point.Empty;
        };
        picker.Closed += OnPickerClosed;
        ClientSize = picker.Size;
        picker.ShowIn(this);
    }

    /// <summary>
    /// Builds the buttons from Items; called after the form is shown.
    /// </summary>
    public void LayOutButtons()
    {
        picker.ReloadItems();
        ClientSize = picker.Size;
        picker.Location = Point.Empty;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        if (Owner != null)
        {
            Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
        }
    }

    private void OnPickerClosed(DialogBase sender)
    {
        if (picker.DialogResult == DialogResult.OK && picker.SelectedIds.Count > 0)
        {
            PickedIndices.AddRange(picker.SelectedIds);
            DialogResult = DialogResult.OK;
        }
        Close();
    }
}
