/*
 * Reacts to host and simulator events, switches between fourteen layout pages, and turns
 * Ctrl+Shift shortcuts into button clicks. Layout buttons, shortcuts and host layout requests all
 * end in ShowLayout, which hides every page through HidePages, picks the active page, stores the
 * choice in the profile and recolours buttons through UpdateButtons. Handlers that can be raised
 * off the UI thread post themselves back with BeginInvoke before touching controls. A trial timer
 * counts down and, at zero, leads to a settings dialog loop that either adopts the accepted
 * settings or exits the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class MainForm : Form
{
    private void OnSimulatorReset()
    {
        // The current simulator is detached and shut down before _CreateSim replaces it, so its
        // events stop reaching this form.
        if (_simulator != null)
        {
            _simulator.AGb = Module.ua<int>(836685967u) != 0;
            _simulator.fZ();
        }

        _CreateSim();
        // Connect runs after _CreateSim so it acts on the newly created simulator instance.
        Connect();
    }

    private void OnTopMostChanged()
    {
        TopMost = _host.a3.KS.ibB;
    }

    private void OnStateChanged()
    {
        UpdateButtons();
    }

    private void OnLayoutRequested(WQB layout)
    {
        // Only a different layout is shown, which skips a redundant hide-and-show of every page.
        if (_Profile.vAA != layout)
        {
            ShowLayout(layout);
        }
    }

    private void OnLockChanged(bool locked)
    {
        // The layout table is enabled only when the lock flag, taken as 0 or 1, equals the
        // configured integer.
        tlpLayouts.Enabled = (locked ? 1 : 0) == Module.tx<int>(2525799092u);
    }

    private void OnTrialChanged()
    {
        CheckTrial();
        this.Invalidate();
    }

    private void _OnSimClosed()
    {
        // Simulator events may arrive on a worker thread, so the handler re-posts itself to the UI
        // thread and exits.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Dnb.w8B(_OnSimClosed));
            return;
        }

        _sTitle = null;
        lbSimTitle.Text = Module.tx<string>(517138993u);

        UpdatePluginLabel(Module.tx<int>(1752835162u) != 0);
        // Pending window messages are processed here so the reset title and plugin label repaint
        // at once.
        Application.DoEvents();
    }

    private void OnLayoutNoticeClosed(ndB dialog)
    {
        // One dialog result leaves everything as it is; any other result asks the host to switch
        // to a fixed layout.
        if ((int)dialog.rYB == Module.uk<int>(4292223029u))
        {
            return;
        }

        _host.AYC.c4D((WQB)Module.uc<int>(2465668255u));
    }

    private void OnSetupNoticeClosed(ndB dialog)
    {
        if ((int)dialog.rYB == Module.uc<int>(3544253687u))
        {
            return;
        }

        bYd.X6B(this);
    }

    private void tmTrial_Tick(object sender, EventArgs e)
    {
        // The counter is reduced only while it is above the threshold, so each tick lowers it by a
        // fixed step and repeated ticks cannot keep lowering it once it reaches that threshold.
        if (_trial.tIA > Module.ud<int>(162024759u))
        {
            _trial.tIA -= Module.ua<int>(945053445u);
        }

        this.Invalidate();

        // Expiry is handled only while the layout table is still enabled; the timer state is
        // changed and a dialog is shown whose close calls OnTrialExpired.
        if (_trial.tIA == 0 && tlpLayouts.Enabled)
        {
            tmTrial.Enabled = Module.uk<int>(1976217316u) != 0;
            _log.Debug(Module.uk<string>(1027447914u));
            _dialogs.VrA(
                this,
                string.Concat(
                    Module.uc<string>(828702256u),
                    Environment.NewLine,
                    Module.uc<string>(1397438728u)
                ),
                Module.uk<string>(3982278751u),
                (km)Module.ua<int>(836685967u),
                (bRB)Module.uk<int>(179777197u),
                new KL.da(OnTrialExpired)
            );
        }
    }

    private void OnTrialExpired(ndB dialog)
    {
        // The dialog edits the host's current SO settings object, and its result is written back
        // only if it ends up valid.
        hZb settingsDialog = new hZb();
        settingsDialog.JHB = Module.uk<int>(3891141242u) != 0;
        settingsDialog.SO = _host.AYC.SO;

        // The dialog is shown again for as long as it returns the given result and the settings
        // still fail the P0B check; any other result ends the loop at once.
        while ((int)settingsDialog.ShowDialog() == Module.ua<int>(945053445u))
        {
            if (settingsDialog.SO.P0B)
            {
                break;
            }
        }

        // Valid settings are stored on the host and IIb is called; otherwise the whole application
        // exits.
        if (settingsDialog.SO.P0B)
        {
            _host.AYC.SO = settingsDialog.SO;
            _host.AYC.IIb();
            return;
        }

        Application.Exit();
    }

    /// <summary>
    /// Every page is hidden and every layout button reset to black, so the caller must select a
    /// page and recolour the active button afterwards.
    /// </summary>
    private void HidePages()
    {
        _page1.Hide();
        _page2.Hide();
        _page3.Hide();
        _page4.Hide();
        _page5.Hide();
        _page6.Hide();
        _page7.Hide();
        _page8.Hide();
        _page9.Hide();
        _page10.Hide();
        _page11.Hide();
        _page12.Hide();
        _page13.Hide();
        _page14.Hide();

        btnLayout1.BackColor = Color.Black;
        btnLayout2.BackColor = Color.Black;
        btnLayout3.BackColor = Color.Black;
        btnLayout4.BackColor = Color.Black;
        btnLayout5.BackColor = Color.Black;
        btnLayout6.BackColor = Color.Black;
        btnLayout7.BackColor = Color.Black;
        btnLayout8.BackColor = Color.Black;
        btnLayout9.BackColor = Color.Black;
        btnLayout10.BackColor = Color.Black;
        btnLayout11.BackColor = Color.Black;
        btnLayout12.BackColor = Color.Black;
        btnLayout13.BackColor = Color.Black;
        btnLayout14.BackColor = Color.Black;
    }

    private void btnLayout_Click(object sender, EventArgs e)
    {
        // The sender is cast directly, so only aCC buttons may be wired to this handler; an
        // unmatched button does nothing.
        aCC button = (aCC)sender;

        if (button == btnLayout1)
        {
            ShowLayout((WQB)Module.ua<int>(945053445u));
            return;
        }
        if (button == btnLayout2)
        {
            ShowLayout((WQB)Module.ua<int>(2164446424u));
            return;
        }
        if (button == btnLayout3)
        {
            ShowLayout((WQB)Module.tx<int>(2562296938u));
            return;
        }
        if (button == btnLayout4)
        {
            ShowLayout((WQB)Module.ua<int>(3221288186u));
            return;
        }
        if (button == btnLayout5)
        {
            ShowLayout((WQB)Module.uc<int>(3112762198u));
            return;
        }
        if (button == btnLayout6)
        {
            ShowLayout((WQB)Module.ud<int>(3064259061u));
            return;
        }
        if (button == btnLayout7)
        {
            ShowLayout((WQB)Module.ua<int>(2963786000u));
            return;
        }
        if (button == btnLayout8)
        {
            ShowLayout((WQB)Module.uc<int>(1249646786u));
            return;
        }
        if (button == btnLayout9)
        {
            ShowLayout((WQB)Module.ua<int>(688068962u));
            return;
        }
        if (button == btnLayout10)
        {
            ShowLayout((WQB)Module.uc<int>(2622574251u));
            return;
        }
        if (button == btnLayout11)
        {
            ShowLayout((WQB)Module.ud<int>(2679448747u));
            return;
        }
        if (button == btnLayout12)
        {
            ShowLayout((WQB)Module.uk<int>(453559393u));
            return;
        }
        if (button == btnLayout13)
        {
            ShowLayout((WQB)Module.ua<int>(2665516584u));
            return;
        }
        if (button == btnLayout14)
        {
            ShowLayout((WQB)Module.ud<int>(3853706321u));
        }
    }

    private void ShowLayout(WQB layout)
    {
        // The layout's name is logged before any page changes.
        _log.Debug(Module.uc<string>(44267803u), WYA.C2b(layout));
        HidePages();

        // The layout value minus a fixed offset selects the page; the order is not linear:
        // offset+11 gives _page13, offset+12 gives _page14 and offset+13 gives _page12.
        switch ((int)layout - Module.ud<int>(328359653u))
        {
            case 0:
                _activePage = _page1;
                break;
            case 1:
                _activePage = _page2;
                break;
            case 2:
                _activePage = _page3;
                break;
            case 3:
                _activePage = _page4;
                break;
            case 4:
                _activePage = _page5;
                break;
            case 5:
                _activePage = _page6;
                break;
            case 6:
                _activePage = _page7;
                break;
            case 7:
                _activePage = _page8;
                // This notice appears only until the zmB flag is set, so normally once per stored
                // setting.
                if (!_host.a3.zmB)
                {
                    _dialogs.VrA(
                        this,
                        string.Concat(
                            Module.uc<string>(5041304u),
                            Environment.NewLine,
                            Environment.NewLine,
                            Module.ua<string>(1861798417u),
                            Environment.NewLine,
                            Module.uk<string>(2094577900u),
                            Environment.NewLine,
                            Module.uc<string>(1005269265u),
                            Environment.NewLine,
                            Module.tx<string>(1801072767u),
                            Environment.NewLine,
                            Module.uk<string>(1301230110u),
                            Environment.NewLine,
                            Module.tx<string>(2151056886u),
                            Environment.NewLine,
                            Module.tx<string>(641626872u),
                            Environment.NewLine,
                            Module.ud<string>(1919932669u),
                            Environment.NewLine,
                            Environment.NewLine,
                            Module.uk<string>(1757533770u)
                        ),
                        Module.uc<string>(2907611176u),
                        (km)Module.ud<int>(162024759u),
                        (bRB)Module.uk<int>(1976217316u),
                        null
                    );
                    // The flag is set after the dialog call so later visits to this page skip the
                    // notice.
                    _host.a3.zmB = Module.uc<int>(1739930260u) != 0;
                }
                break;
            case 8:
                _activePage = _page9;
                break;
            case 9:
                _activePage = _page10;
                break;
            case 10:
                _activePage = _page11;
                break;
            case 13:
                _activePage = _page12;
                break;
            case 11:
                _activePage = _page13;
                break;
            case 12:
                _activePage = _page14;
                break;
            default:
                // For an unknown layout the method returns with every page hidden and the profile
                // left unchanged.
                return;
        }

        // The profile is updated only after a page is chosen, and Q4b runs before BringToFront and
        // the button refresh.
        _Profile.vAA = layout;
        _activePage.Q4b();
        ((UserControl)(object)_activePage).BringToFront();
        UpdateButtons();
        UpdateWindowButtons();
    }

    private aCC FindLayoutButton(WQB layout)
    {
        // A button is matched by a name prefix plus this layout name, so button names must follow
        // that pattern.
        string layoutName = WYA.C2b(layout);

        foreach (Control control in tlpLayouts.Controls)
        {
            // Only controls of exactly type aCC are checked here; subclasses and other controls in
            // the table are skipped.
            if (control.GetType() == typeof(aCC))
            {
                aCC button = (aCC)control;
                if (button.Name == Module.uc<string>(1966270727u) + layoutName)
                {
                    return button;
                }
            }
        }

        // Every control in tlpBottom is cast to aCC by the loop, so that panel may hold only aCC
        // controls.
        foreach (aCC bottomButton in tlpBottom.Controls)
        {
            if (bottomButton.Name == Module.uk<string>(3462713157u) + layoutName)
            {
                return bottomButton;
            }
        }

        return null;
    }

    private void UpdateButtons()
    {
        // The active layout's button is coloured from the theme's f0A colour table; HidePages has
        // already made every other layout button black.
        aCC button = FindLayoutButton(_Profile.vAA);
        button.BackColor = _host.a3.KS.f0A[Module.uk<string>(4256060947u)];

        // Sequence and toggle buttons are highlighted while the matching simulator state is on and
        // shown black otherwise.
        if (_simulator.itA(Module.uk<string>(664732155u)))
        {
            btnSequence.BackColor = _host.a3.KS.f0A[Module.ua<string>(3000692342u)];
        }
        else
        {
            btnSequence.BackColor = Color.Black;
        }

        if (_simulator.itA(Module.uk<string>(290873443u)))
        {
            btnToggle.BackColor = _host.a3.KS.f0A[Module.ua<string>(3000692342u)];
            return;
        }

        btnToggle.BackColor = Color.Black;
    }

    private void MyForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Only Ctrl+Shift combinations are mapped; the key code minus an offset picks a button,
        // and PerformClick sends it through the same click handler as the mouse.
        if (e.Control && e.Shift)
        {
            switch ((int)e.KeyCode - Module.uk<int>(424009149u))
            {
                case 15:
                    btnLayout1.PerformClick();
                    break;
                case 12:
                    btnLayout2.PerformClick();
                    break;
                case 5:
                    btnLayout3.PerformClick();
                    break;
                case 2:
                    btnLayout4.PerformClick();
                    break;
                case 1:
                    btnLayout5.PerformClick();
                    break;
                case 11:
                    btnLayout6.PerformClick();
                    break;
                case 21:
                    btnLayout7.PerformClick();
                    break;
                case 8:
                    btnLayout8.PerformClick();
                    break;
                case 0:
                    btnLayout9.PerformClick();
                    break;
                case 18:
                    btnLayout10.PerformClick();
                    break;
                case 13:
                    btnLayout11.PerformClick();
                    break;
                case 14:
                    btnLayout12.PerformClick();
                    break;
                case 19:
                    btnLayout13.PerformClick();
                    break;
                case 7:
                    btnLayout14.PerformClick();
                    break;
                case 20:
                    btnSequence.PerformClick();
                    break;
                case 4:
                    btnExit.PerformClick();
                    break;
            }
        }

        // Every key, mapped or not and with or without modifiers, is also passed to the active
        // page.
        _activePage.__n9c9f047d11a5519c6ab5cbce(e);
    }
}
