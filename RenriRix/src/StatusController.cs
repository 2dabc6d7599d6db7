/*
 * Keeps a window button's status text and color in step with a service client and the simulation.
 * The constructor subscribes to three simulation events and to the client's events, then paints
 * the initial state. Handlers reset or set the painter's primary text and call UpdateStatus, which
 * picks the secondary text and color from the client's Active and IsConnected flags and
 * invalidates the form. Several handlers re-post themselves through BeginInvoke when
 * InvokeRequired. OnVerifyClick either changes the client directly or opens an item picker, whose
 * result turns the client on or off or opens a viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class StatusController
{
    private readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.wp<string>(3263047026u));

    private readonly System.Windows.Forms.Form form;

    private readonly WindowButtonPainter painter;

    private readonly AppContext appContext = AppContext.Instance;

    private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

    private ServiceClient client;

    /// <summary>
    /// This holds the last primary text shown, so repaints can be skipped when it has not changed.
    /// It is set to null whenever the primary text is reset, so the next status string is always
    /// applied.
    /// </summary>
    private string lastStatusText;

    /// <summary>
    /// True while the picker dialog is open, which blocks a second picker from OnVerifyClick.
    /// </summary>
    private bool pickerOpen;

    public StatusController(System.Windows.Forms.Form owner, WindowButtonPainter buttonPainter)
    {
        this.form = owner;
        this.painter = buttonPainter;
        this.appContext.Simulation.CID += new System.Action(this.OnStatusUpdate);
        this.appContext.Simulation.sEB += new System.Action(this.OnClientReset);
        this.appContext.Simulation.ndA += new System.Action(this.OnStateChanged);
        this.AttachClient();
        // Events are wired and the client attached before this first UpdateStatus, so the initial
        // paint reflects the current client.
        this.UpdateStatus(Module1.ws<int>(458507554u) != 0);
    }

    private void OnClientReset()
    {
        // On reset the client is fetched again and re-subscribed before the status is refreshed.
        this.AttachClient();
        this.UpdateStatus(Module1.wp<int>(3761960705u) != 0);
    }

    private void OnStateChanged()
    {
        this.UpdateStatus(Module1.wp<int>(3761960705u) != 0);
    }

    private void AttachClient()
    {
        // GetInstance is called again on each attach, and this controller's handlers are added to
        // whatever instance it returns.
        this.client = ServiceClient.GetInstance();
        this.client.Started += new System.Action(this.OnClientStarted);
        this.client.Stopped += new System.Action(this.OnClientStopped);
        this.client.Heartbeat += new System.Action(this.OnHeartbeat);
        this.client.Refreshed += new System.Action(this.OnRefreshed);
        this.client.VersionChecked += new ServiceClient.VersionHandler(this.OnVersionChecked);
        this.client.Idled += new System.Action(this.OnIdled);
    }

    private void UpdateStatus(bool pending)
    {
        // A missing or inactive client shows the light-blue text whatever pending is.
        if ((this.client != null) && this.client.Active)
        {
            // pending takes priority over IsConnected, so orange shows even while connected.
            // Otherwise a connected client shows green with mMd.DB and a disconnected one shows
            // red.
            if (pending)
            {
                this.painter.SecondaryText = Module1.xa<string>(3316251822u) + this.appContext.Simulation.mMd.DB + Module1.ws<string>(2681898951u);
                this.painter.TextColor = System.Drawing.Color.Orange;
            }
            else if ((this.client != null) && this.client.IsConnected)
            {
                this.painter.SecondaryText = Module1.wp<string>(2928408333u) + this.appContext.Simulation.mMd.DB;
                this.painter.TextColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                this.painter.SecondaryText = Module1.ws<string>(3507918998u);
                this.painter.TextColor = System.Drawing.Color.Red;
            }
        }
        else
        {
            this.painter.SecondaryText = Module1.xf<string>(1167479287u);
            this.painter.TextColor = System.Drawing.Color.LightBlue;
        }

        this.form.Invalidate();
    }

    public void OnVerifyClick(object sender, System.EventArgs e)
    {
        // The click is ignored while the picker is open, when Storage.X5B.ABd is false, or when
        // Simulation.nM is true.
        if (this.pickerOpen || !this.appContext.Storage.X5B.ABd || this.appContext.Simulation.nM)
        {
            return;
        }

        // When YAA holds exactly the tested count, no picker is shown. Active is set from a
        // comparison of its current value against a constant, and if that leaves it false the
        // client is also stopped.
        if (this.appContext.Storage.YAA.Count == Module1.xa<int>(2025745891u))
        {
            this.client.Active = (this.client.Active ? 1 : 0) == Module1.xf<int>(887652438u);
            if (!this.client.Active)
            {
                this.client.Stop();
            }

            return;
        }

        // The flag is set before the dialog is attached, so repeated clicks during setup are
        // ignored.
        this.pickerOpen = Module1.ws<int>(3943356771u) != 0;
        ItemPickerForm picker = new ItemPickerForm();
        // OnPickerClosed is passed as the close callback, and that is where the flag is cleared.
        this.dialogs.AttachDialog(this.form, picker, this.OnPickerClosed);
        picker.ShowItems();
    }

    private void OnPickerClosed(DialogBase dialog)
    {
        this.pickerOpen = Module1.xf<int>(887652438u) != 0;
        // A dialog result equal to the tested value ends handling without touching the client. The
        // flag has already been cleared at this point.
        if ((int)dialog.DialogResult == Module1.xf<int>(3254970360u))
        {
            return;
        }

        ItemPickerForm picker = (ItemPickerForm)dialog;
        // This is a reference comparison. Picking the simulation's current item turns the client
        // on unless it is already active, picking nothing turns it off and stops it, and any other
        // item opens a viewer without changing the client.
        if (picker.SelectedItem == this.appContext.Simulation.mMd)
        {
            if (this.client.Active)
            {
                return;
            }

            this.Log.Debug(Module1.wp<string>(3214086064u));
            this.client.Active = Module1.xf<int>(2291145673u) != 0;
        }
        else if (picker.SelectedItem == null)
        {
            if (!this.client.Active)
            {
                return;
            }

            this.Log.Debug(Module1.xf<string>(2473305346u));
            this.client.Active = Module1.xa<int>(3702629010u) != 0;
            this.client.Stop();
        }
        else
        {
            ViewerDialog viewer = new ViewerDialog();
            viewer.bOA(this.form, picker.SelectedItem);
        }
    }

    private void OnClientStarted()
    {
        this.UpdateStatus(Module1.xa<int>(3702629010u) != 0);
    }

    private void OnClientStopped()
    {
        this.lastStatusText = null;
        this.painter.PrimaryText = WindowButtonPainter.DefaultPrimaryText;
        this.UpdateStatus(Module1.xf<int>(887652438u) != 0);
    }

    private void OnHeartbeat()
    {
        // When raised off the form's thread, the handler re-posts itself with BeginInvoke and
        // returns, so the painter and form are only changed on the form's thread.
        if (this.form.InvokeRequired)
        {
            this.form.BeginInvoke(new System.Action(this.OnHeartbeat));
            return;
        }

        this.lastStatusText = null;
        this.painter.PrimaryText = WindowButtonPainter.DefaultPrimaryText;
        this.UpdateStatus(Module1.xf<int>(2291145673u) != 0);
        // DoEvents pumps pending messages, so the repaint requested by UpdateStatus can be
        // processed before this returns.
        System.Windows.Forms.Application.DoEvents();
    }

    private void OnRefreshed()
    {
        if (this.form.InvokeRequired)
        {
            this.form.BeginInvoke(new System.Action(this.OnRefreshed));
            return;
        }

        this.UpdateStatus(Module1.wr<int>(4136959822u) != 0);
    }

    private void OnVersionChecked(bool result)
    {
        if (this.form.InvokeRequired)
        {
            // result is passed in the object array so the re-posted call gets the same argument,
            // but the body below does not read it.
            this.form.BeginInvoke(new ServiceClient.VersionHandler(this.OnVersionChecked), new object[] { result });
            return;
        }

        this.lastStatusText = null;
        this.painter.PrimaryText = WindowButtonPainter.DefaultPrimaryText;
        this.UpdateStatus(Module1.wp<int>(3761960705u) != 0);
    }

    private void OnStatusUpdate()
    {
        if (this.form.InvokeRequired)
        {
            this.form.BeginInvoke(new System.Action(this.OnStatusUpdate));
            return;
        }

        try
        {
            string text = this.client.GetString(Module1.wp<string>(2533496590u));
            // Empty or unchanged text returns early without a repaint.
            if (string.IsNullOrEmpty(text) || (this.lastStatusText == text))
            {
                return;
            }

            this.lastStatusText = text;
            this.painter.PrimaryText = StringExtensions.Truncate(text, Module1.xa<int>(1831137275u), Module1.wp<int>(2385525470u) != 0);
            this.form.Invalidate();
        }
        catch (System.Exception ex)
        {
            // Any failure reading the string is logged, and the previously shown text stays in
            // place.
            this.Log.Error(ex, Module1.xf<string>(714631154u));
        }
    }

    private void OnIdled()
    {
        if (this.form.InvokeRequired)
        {
            this.form.BeginInvoke(new System.Action(this.OnIdled));
            return;
        }

        this.lastStatusText = null;
        this.painter.PrimaryText = WindowButtonPainter.DefaultPrimaryText;
        this.UpdateStatus(Module1.wp<int>(3761960705u) != 0);
    }

    public void OnRestoreClick(object sender, System.EventArgs e)
    {
        this.form.WindowState = (System.Windows.Forms.FormWindowState)Module1.wr<int>(3293658459u);
    }

    public void OnToggleWindowClick(object sender, System.EventArgs e)
    {
        // Only a Normal window is handled differently. Minimized and maximized windows both map to
        // the same target state.
        this.form.WindowState = this.form.WindowState == System.Windows.Forms.FormWindowState.Normal ? (System.Windows.Forms.FormWindowState)Module1.xf<int>(3254970360u) : (System.Windows.Forms.FormWindowState)Module1.xf<int>(887652438u);
    }
}
