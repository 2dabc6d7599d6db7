using System.Windows.Forms;

/// <summary>
/// The answer a message box shown through DialogService.S0 closed with, handed to its callback.
/// </summary>
internal class PromptResult
{
    public DialogResult Answer;
}
