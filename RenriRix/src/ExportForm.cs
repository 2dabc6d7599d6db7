/*
 * A dialog of export actions for the current flight plan, whose Load handler decides which option
 * groups are usable. It reads the shared application settings and plan capability checks, disables
 * groups that fail those checks and shows their "unavailable" labels, and prefills name boxes with
 * the route label. Each button handler then either asks for a target path with a SaveFileDialog or
 * calls ReportExporter directly. Text-changed handlers gate the report buttons by input length,
 * and the panel's mouse-move handler shows the folder button's tooltip. InitializeComponent must
 * run before Load, because Load reads and changes the controls it creates.
 */
using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Dialog offering the export options for the current flight plan
/// </summary>
internal partial class ExportForm : DialogBase
{
    /// <summary>
    /// The service, plan, dialog and context instances are read once, when the form is constructed,
    /// and then shared by every handler below.
    /// </summary>
    private readonly ServiceClient serviceClient = ServiceClient.GetInstance();
    private readonly FlightPlanController flightPlan = FlightPlanController.Instance;
    private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;
    private readonly AppContext appContext = AppContext.Instance;

    /// <summary>
    /// Constructor
    /// </summary>
    public ExportForm()
    {
        InitializeComponent();
    }

    #region Dialogs

    #region Load/Release

    private void ExportForm_Load(object sender, EventArgs e)
    {
        // When hosted in design mode, all setup is skipped, so none of the appContext lookups
        // below run there.
        if (DesignMode)
            return;

        // An empty show string means folder export is allowed; any other value is both the reason
        // shown as a tooltip and the flag that disables btnExportToFolder.
        string show = string.Empty;
        if (appContext.Simulation.Settings is ExtendedOptions)
            show = Module1.xf<string>(3488244959u);
        else
        {
            // The cast throws InvalidCastException if Settings is neither ExtendedOptions nor
            // ExtendedEntry. An empty Caption blocks the button because btnExportToFolder_Click
            // builds its file path from Caption.
            ExtendedEntry entry = (ExtendedEntry)appContext.Simulation.Settings;
            if ((int)entry.Header == Module1.xa<int>(288298111u))
                show = Module1.xa<string>(1243038503u);
            else if (string.IsNullOrEmpty(entry.Caption))
                show = Module1.xf<string>(2815124200u);
        }

        // The tooltip and Enabled come from the same string, so contentPanel_MouseMove can always
        // show why the button is disabled.
        toolTip.SetToolTip(btnExportToFolder, show);
        btnExportToFolder.Enabled = string.IsNullOrEmpty(show);

        // The route label is fetched once and reused to prefill up to three name boxes below.
        string routeLabel = flightPlan.GetRouteLabel();

        // Each plan check below follows the same pattern. On failure, the group's Enabled comes
        // from a looked-up flag and its unavailable label is revealed. On success, the label is
        // hidden and the group's text box may be prefilled.
        if (!appContext.Simulation.Settings.Plan.kAA())
        {
            groupRunExport.Enabled = Module1.ws<int>(458507554u) != 0;
            WindowButtonPainter.RevealControl(lblRunExportUnavailable);
        }
        else
            WindowButtonPainter.HideControl(lblRunExportUnavailable);

        if (!appContext.Simulation.Settings.Plan.faC())
        {
            groupRegister.Enabled = Module1.wp<int>(3761960705u) != 0;
            WindowButtonPainter.RevealControl(lblRegisterUnavailable);
        }
        else
        {
            txtRegisterName.Text = routeLabel;
            WindowButtonPainter.HideControl(lblRegisterUnavailable);
        }

        if (!appContext.Simulation.Settings.Plan.dmv())
        {
            groupNamedReport.Enabled = Module1.wr<int>(4136959822u) != 0;
            WindowButtonPainter.RevealControl(lblNamedReportUnavailable);
        }
        else
        {
            txtReportName.Text = routeLabel;
            WindowButtonPainter.HideControl(lblNamedReportUnavailable);
        }

        // The license check wraps the existing-report group. When licensed, the plan check decides
        // between setting Enabled and prefilling the text, and the unavailable label is hidden
        // either way.
        if (LicenseValidator3.IsLicensed())
        {
            if (!appContext.Simulation.Settings.Plan.kkB())
                groupExistingReport.Enabled = Module1.ws<int>(458507554u) != 0;
            else
                txtExistingReport.Text = routeLabel;
            WindowButtonPainter.HideControl(lblExistingReportUnavailable);
        }
        else
        {
            groupExistingReport.Enabled = Module1.wr<int>(4136959822u) != 0;
            WindowButtonPainter.RevealControl(lblExistingReportUnavailable);
        }

        if (!appContext.Simulation.Settings.Plan.gde())
        {
            groupProjectReport.Enabled = Module1.wr<int>(4136959822u) != 0;
            WindowButtonPainter.RevealControl(lblProjectReportUnavailable);
        }
        else
            WindowButtonPainter.HideControl(lblProjectReportUnavailable);

        // This runs last so the read-only list box matches the radio button state set by the
        // designer.
        UpdateLabelList();
    }

    /// <summary>
    /// Both radio buttons share this handler. Switching can raise it once per button, and each call
    /// rebuilds the list from the current state.
    /// </summary>
    private void ListOption_CheckedChanged(object sender, EventArgs e)
    {
        UpdateLabelList();
    }

    private void UpdateLabelList()
    {
        // Passing true selects the default list; the alternative option corresponds to false.
        txtLabelList.Text = ReportExporter.BuildLabelList(radioDefaultList.Checked);
    }

    #endregion

    #region Export

    private void btnExportToFile_Click(object sender, EventArgs e)
    {
        // Every button handler first reports its button to renderer.SetItemState with a looked-up
        // flag, before doing any work.
        renderer.SetItemState(btnExportToFile, Module1.wp<int>(3761960705u) != 0);

        var dialog = new SaveFileDialog
        {
            Title = Module1.wp<string>(1875119665u),
            Filter = Module1.wp<string>(1411994923u),
            FileName = flightPlan.GetRouteLabel()
        };
        // The entry's Caption becomes the starting folder only when Settings is an ExtendedEntry;
        // otherwise the dialog uses its own default.
        ExtendedEntry entry = appContext.Simulation.Settings as ExtendedEntry;
        if (entry != null)
            dialog.InitialDirectory = entry.Caption;

        // The export is abandoned when the dialog result equals a looked-up value or when no file
        // name was chosen.
        if ((int)dialog.ShowDialog() == Module1.wr<int>(916024996u) || string.IsNullOrEmpty(dialog.FileName))
            return;

        bool exported = ReportExporter.ExportToFile(dialog.FileName);
        if (exported)
        {
            dialogs.ShowDialog(this, Module1.xa<string>(57514873u), Module1.xa<string>(3242501761u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xa<int>(3702629010u), null);

            // The follow-up registration prompt is offered only when the service client is
            // connected.
            if (!serviceClient.IsConnected)
                return;

            // Settings is read again after the export instead of reusing entry. The chosen path is
            // passed as the dialog payload so OnRegisterDialogClosed can get it back.
            ExtendedEntry current = appContext.Simulation.Settings as ExtendedEntry;
            if (current != null && (int)current.Header != Module1.wr<int>(2373059199u) && !string.IsNullOrEmpty(current.Caption))
                dialogs.ShowDialog(this, Module1.wr<string>(2230045355u), Module1.ws<string>(2118735794u), (MessageIcon)Module1.wp<int>(101974455u), (MessageButtons)Module1.ws<int>(3943356771u), dialog.FileName, new ControlDialogRegistry.DialogClosedHandler(OnRegisterDialogClosed));
        }
        else
        {
            dialogs.ShowDialog(this, Module1.wp<string>(3195033670u), Module1.xa<string>(974890917u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.wp<int>(1931967580u), null);
        }
    }

    private void OnRegisterDialogClosed(IDialogResultSource result)
    {
        // Only one dialog result, a looked-up value, leads to registration; any other result just
        // closes the prompt.
        if ((int)result.DialogResult != Module1.wp<int>(3793483835u))
            return;

        // The payload is the full path from btnExportToFile_Click, so this cast holds for that
        // caller.
        string fileName = (string)result.Payload;
        serviceClient.RegisterFile(fileName);
    }

    private void btnExportToFolder_Click(object sender, EventArgs e)
    {
        // Folder export needs an ExtendedEntry, because its Caption is the path prefix.
        if (!(appContext.Simulation.Settings is ExtendedEntry))
            return;

        renderer.SetItemState(btnExportToFolder, Module1.wr<int>(4136959822u) != 0);
        ExtendedEntry entry = (ExtendedEntry)appContext.Simulation.Settings;
        // Caption, a fixed piece, a fresh GUID and a fixed suffix are joined, so each click yields
        // a new, distinct file name. Nothing checks whether a file already exists.
        string fileName = string.Concat(entry.Caption, Module1.xa<string>(1303603164u), Guid.NewGuid().ToString(), Module1.wr<string>(4205870802u));
        // The name is added to the simulation before the export runs, so it is added even when
        // ExportToFile fails.
        appContext.Simulation.AddItem(fileName);

        bool exported = ReportExporter.ExportToFile(fileName);
        if (exported)
        {
            // Only the file-name part is registered, with directory and extension removed, unlike
            // the full path in OnRegisterDialogClosed.
            serviceClient.RegisterFile(Path.GetFileNameWithoutExtension(fileName));
            dialogs.ShowDialog(this, Module1.xa<string>(507356442u), Module1.xa<string>(2582362922u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.ws<int>(458507554u), null);
            return;
        }

        dialogs.ShowDialog(this, Module1.ws<string>(102892487u), Module1.wp<string>(167361248u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wr<int>(2526492409u), null);
    }

    private void btnOpenFileByExtension_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnOpenFileByExtension, Module1.xa<int>(3702629010u) != 0);

        string folder = string.Empty;
        // The Session.DxB subfolder is offered as the starting folder only for one header value,
        // and only if the folder exists. Otherwise the string stays empty and the dialog picks its
        // own folder.
        if ((int)appContext.Simulation.Settings.Header == Module1.ws<int>(2756535324u))
        {
            folder = string.Concat(appContext.Session.DxB, Module1.wr<string>(58440162u));
            if (!Directory.Exists(folder))
                folder = string.Empty;
        }

        var dialog = new SaveFileDialog
        {
            Title = Module1.xf<string>(72614759u),
            Filter = Module1.xa<string>(1424732486u),
            InitialDirectory = folder,
            FileName = flightPlan.GetRouteLabel()
        };

        if ((int)dialog.ShowDialog() == Module1.xf<int>(3254970360u) || string.IsNullOrEmpty(dialog.FileName))
            return;

        ReportExporter.OpenFileByExtension(this, dialog.FileName);
    }

    private void btnExportByExtension_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnExportByExtension, Module1.xa<int>(3702629010u) != 0);

        string folder = string.Empty;
        // Unlike btnOpenFileByExtension_Click, this uses != against its looked-up value, so the
        // subfolder is offered for every header except one.
        if ((int)appContext.Simulation.Settings.Header != Module1.wp<int>(646243923u))
        {
            folder = string.Concat(appContext.Session.DxB, Module1.xf<string>(1926779085u));
            if (!Directory.Exists(folder))
                folder = string.Empty;
        }

        var dialog = new SaveFileDialog
        {
            Title = Module1.ws<string>(1760936207u),
            Filter = Module1.ws<string>(1384232839u),
            InitialDirectory = folder,
            FileName = flightPlan.GetRouteLabel()
        };

        if ((int)dialog.ShowDialog() == Module1.ws<int>(420699992u) || string.IsNullOrEmpty(dialog.FileName))
            return;

        ReportExporter.ExportByExtension(this, dialog.FileName);
    }

    private void btnExportSimpleList_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnExportSimpleList, Module1.wp<int>(3761960705u) != 0);

        string folder = string.Empty;
        if ((int)appContext.Simulation.Settings.Header != Module1.xa<int>(1313888844u))
        {
            folder = string.Concat(appContext.Session.DxB, Module1.xf<string>(1064672582u));
            if (!Directory.Exists(folder))
                folder = string.Empty;
        }

        var dialog = new SaveFileDialog
        {
            Title = Module1.ws<string>(1833806827u),
            Filter = Module1.xa<string>(4018991649u),
            InitialDirectory = folder,
            FileName = flightPlan.GetRouteDescription()
        };

        if ((int)dialog.ShowDialog() == Module1.xa<int>(4016362696u) || string.IsNullOrEmpty(dialog.FileName))
            return;

        ReportExporter.ExportSimpleList(this, dialog.FileName);
    }

    private void btnRunExport_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnRunExport, Module1.xa<int>(3702629010u) != 0);
        // RunExport takes no path; any choice of target is left to ReportExporter.
        ReportExporter.RunExport(this);
    }

    #endregion

    #region Reports

    private void txtRegisterName_TextChanged(object sender, EventArgs e)
    {
        // The button is enabled only when the length equals the same looked-up value used as this
        // box's MaxLength. It therefore stays disabled until the box is filled to its maximum.
        btnRegister.Enabled = txtRegisterName.Text.Length == Module1.ws<int>(3697607618u);
    }

    private void btnRegister_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnRegister, Module1.xa<int>(3702629010u) != 0);
        ReportExporter.RegisterIfMissing(this, txtRegisterName.Text);
    }

    private void txtReportName_TextChanged(object sender, EventArgs e)
    {
        // The button is enabled only when the name has exactly one looked-up length; shorter or
        // longer text disables it.
        btnSaveNamedReport.Enabled = txtReportName.Text.Length == Module1.wr<int>(452237614u);
    }

    private void btnSaveNamedReport_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnSaveNamedReport, Module1.xa<int>(3702629010u) != 0);
        ReportExporter.SaveNamedReport(this, txtReportName.Text);
    }

    private void txtExistingReport_TextChanged(object sender, EventArgs e)
    {
        // The Open button follows the same exact-length rule as the other name boxes, with its own
        // looked-up length.
        btnOpenExistingReport.Enabled = txtExistingReport.Text.Length == Module1.xa<int>(1002159410u);
    }

    private void btnOpenExistingReport_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnOpenExistingReport, Module1.xf<int>(887652438u) != 0);
        ReportExporter.OpenExistingReport(this, txtExistingReport.Text);
    }

    private void btnSaveProjectReport_Click(object sender, EventArgs e)
    {
        renderer.SetItemState(btnSaveProjectReport, Module1.xa<int>(3702629010u) != 0);
        ReportExporter.SaveProjectReport(this);
    }

    #endregion

    #endregion

    #region Events

    private void contentPanel_MouseMove(object sender, MouseEventArgs e)
    {
        // Disabled controls raise no mouse events of their own, so hover over btnExportToFolder is
        // detected on its parent panel. GetChildAtPoint finds only direct children, so the button
        // must stay directly in contentPanel.
        Control child = contentPanel.GetChildAtPoint(e.Location);
        if (!ReferenceEquals(child, btnExportToFolder))
            return;

        string text = toolTip.GetToolTip(child);
        // The tooltip is placed at a fraction of the button's width and height, each divided by a
        // looked-up divisor; the last argument is another looked-up value.
        toolTip.ShowIfReady(text, child, child.Width / Module1.xf<int>(3254970360u), child.Height / Module1.xa<int>(4016362696u), Module1.wr<int>(3569135111u));
    }

    private void ExportForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Every key except one looked-up key code returns here, leaving e.Handled untouched.
        if ((int)e.KeyCode != Module1.wp<int>(2369433588u))
            return;

        BOB();
        // After BOB runs, Handled is set from a looked-up flag, which decides whether the key is
        // passed on further.
        e.Handled = Module1.ws<int>(3943356771u) != 0;
    }

    #endregion
}
