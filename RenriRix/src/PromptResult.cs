using System.Windows.Forms;

/// <summary>
/// The answer a message box shown through DialogService.ShowMessage closed with, handed to its callback.
/// </summary>
internal class PromptResult
{
    public DialogResult Answer;
}
