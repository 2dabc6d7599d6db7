using System.Windows.Forms;
using NLog;

/// <summary>
/// Written from its callers (StatusPresenter, StatusController: a simulator entry other than the
/// active one picked in the connection picker; OptionsForm2: the selected entry of the simulator
/// list): ShowFor asks over owner whether to switch to entry and, on Yes, makes it the active entry.
/// The choice is stored (UserStorage.RootItem, what the next start selects), the entry's data is
/// read into the session (SimulationHub.Reload) and ClientChanged tells the windows to re-resolve
/// their link.
/// </summary>
internal class ViewerDialog
{
    private readonly Logger logger = LogManager.GetCurrentClassLogger();
    private EntryBase entry;

    public void ShowFor(Control owner, EntryBase entry)
    {
        if (entry == null)
        {
            return;
        }
        this.entry = entry;
        ControlDialogRegistry.Instance.ShowDialog(owner, "Switch to " + entry.Name + "?", "Simulator", MessageIcon.YesNo, MessageButtons.Question, new ControlDialogRegistry.DialogClosedHandler(this.OnAnswer));
    }

    private void OnAnswer(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        AppContext context = AppContext.Instance;
        if (context.Simulation.Settings == this.entry)
        {
            return;
        }
        this.logger.Info("Switching to {0}", this.entry.Name);
        context.Storage.RootItem = this.entry;
        context.Simulation.Settings = this.entry;
        context.Simulation.Reload();
        context.Simulation.RaiseClientChanged();
    }
}
