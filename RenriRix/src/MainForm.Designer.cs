using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using NLog;
using H2B = LocalizedResources;

partial class MainForm
{
    private Dnb _simulator;
    private ch _host = ch.xs;
    private Axc _trial = Axc.xs;
    private Kw _remote = Kw.xs;
    private KL _dialogs = KL.xs;
    private Logger _log = LogManager.GetLogger(Module.tx<string>(2500382334u));
    private Nhb _CaptureWindow;
    private PerformanceCounter _PmCPUCounter;
    private PerformanceCounter _PmRAMCounter;

    private lib _activePage;
    private cn _page1;
    private rvB _page2;
    private ci _page3;
    private sEA _page4;
    private UtA _page5;
    private d8B _page6;
    private czA _page7;
    private K7b _page8;
    private m7b _page9;
    private cGC _page10;
    private b6A _page11;
    private dNb _page12;
    private tDb _page13;
    private iq _page14;
    private RJB _Profile;

    private bool _loaded;
    private Dictionary<string, string> _variables;
    private bool _noticeShown;
    private bool _gSwitch;
    private bool _gBool;
    private string _sTitle;
    private bool _WindowHasChanged;
    private bool _AvcOnTop;
    private bool _Maximize;
    private Point _WindowPosition;
    private Size _WindowSize;
    private FormWindowState _HistoryValue;
    private Bitmap _imageUpperLeft;
    private DateTime _Pump = DateTime.MinValue;
    private Point _Touchdown;

    public MainForm()
    {
        if (!this.DesignMode)
        {
            eCb.uBA(Module.uk<string>(2980737868u));
            _Profile = _host.a3.ZRb[Module.ud<int>(162024759u)];
        }
        
        try
        {
            InitializeComponent();
        }
        catch (Exception e8)
        {
            _log.Error(e8, Module.uc<string>(2612887035u));
        }

        this._CaptureWindow = new Nhb();

        if (this.DesignMode)
        {
            return;
        }

        this.SetStyle((ControlStyles)Module.uc<int>(3563819173u), Module.ua<int>(945053445u) != 0);
    }
    
    private void MyForm_Load(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }

        try
        {
            base.Icon = H2B.WAb;
            
            _host.AYC.VT = this;
            _host.AYC.U7b += new deD.EvA(UpdateSimState);
            _host.AYC.W2 += new deD.hQb(OnSimulatorReset);
            _host.AYC.VX += new deD.Z0b(OnLockChanged);
            _host.AYC.GbA += new deD.ZX(OnLayoutRequested);
            _host.AYC.vyA += new deD.vV(OnTrialChanged);
            _host.AYC.E0b += new deD.rAA(OnTopMostChanged);
            _host.AYC.yDc += new deD.HsB(OnStateChanged);

            _CreateSim();

            O1b.lzb(Module.uk<string>(2770993329u));

            _variables = mnB.r2();

            _page1 = new cn();

            _page1.Dock = (DockStyle)Module.ud<int>(2033935803u);
            _page1.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page1);
            _page2 = new rvB();

            _page2.Dock = (DockStyle)Module.uc<int>(3112762198u);
            _page2.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page2);
            _page3 = new ci();

            _page3.Dock = (DockStyle)Module.ua<int>(1419290587u);
            _page3.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page3);
            _page4 = new sEA();

            _page4.Dock = (DockStyle)Module.tx<int>(1249691824u);
            _page4.TabIndex = Module.uc<int>(1818383258u);

            pnlComponents.Controls.Add(_page4);
            _page5 = new UtA();

            _page5.Dock = (DockStyle)Module.tx<int>(1249691824u);
            _page5.TabIndex = Module.uc<int>(1818383258u);

            pnlComponents.Controls.Add(_page5);
            _page6 = new d8B();

            _page6.Dock = (DockStyle)Module.ud<int>(2033935803u);
            _page6.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page6);
            _page7 = new czA();

            _page7.Dock = (DockStyle)Module.tx<int>(1249691824u);
            _page7.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page7);
            _page8 = new K7b();

            _page8.Dock = (DockStyle)Module.tx<int>(1249691824u);
            _page8.TabIndex = Module.ud<int>(162024759u);

            pnlComponents.Controls.Add(_page8);
            _page9 = new m7b();

            _page9.Dock = (DockStyle)Module.ud<int>(2033935803u);
            _page9.TabIndex = Module.uc<int>(1818383258u);

            pnlComponents.Controls.Add(_page9);
            _page10 = new cGC();

            _page10.Dock = (DockStyle)Module.uc<int>(3112762198u);
            _page10.TabIndex = Module.tx<int>(2525799092u);

            pnlComponents.Controls.Add(_page10);
            _page11 = new b6A();

            _page11.Dock = (DockStyle)Module.ua<int>(1419290587u);
            _page11.TabIndex = Module.tx<int>(2525799092u);

            pnlComponents.Controls.Add(_page11);
            _page12 = new dNb();

            _page12.Dock = (DockStyle)Module.uk<int>(3562912896u);
            _page12.TabIndex = Module.uc<int>(1818383258u);

            pnlComponents.Controls.Add(_page12);
            _page13 = new tDb();

            _page13.Dock = (DockStyle)Module.tx<int>(1249691824u);
            _page13.TabIndex = Module.tx<int>(2525799092u);

            pnlComponents.Controls.Add(_page13);
            _page14 = new iq();

            _page14.Dock = (DockStyle)Module.uk<int>(3562912896u);
            _page14.TabIndex = Module.tx<int>(2525799092u);

            pnlComponents.Controls.Add(_page14);

            if (_Profile.vAA != default(WQB))
            {
                bool foundScreen = Module.uk<int>(1976217316u) != 0;
                Screen[] allScreens = Screen.AllScreens;
                for (int i = Module.tx<int>(2525799092u); i < allScreens.Length; i += Module.tx<int>(1752835162u))
                {
                    Screen screen = allScreens[i];
                    
                    if (screen.Bounds.Contains(_Profile.erl))
                    {
                        foundScreen = Module.ua<int>(945053445u) != 0;
                        break;
                    }
                }

                if (!foundScreen)
                {
                    eCb.aep(Module.tx<int>(2525799092u) != 0);

                    eCb.dNd();

                    hhb dialog = new hhb(
                        string.Concat(
                            Module.ud<string>(1011143149u),
                            Environment.NewLine,
                            Environment.NewLine,
                            Module.ua<string>(1250807670u)
                        ),
                        Module.ud<string>(1510147831u),
                        (km)Module.tx<int>(3648747141u),
                        (bRB)Module.uc<int>(1739930260u)
                    );
                    
                    DialogResult dialogResult = dialog.ShowDialog();
                    
                    if ((int)dialogResult == Module.tx<int>(2044817930u))
                    {
                        _Profile.erl = new Point(Module.uc<int>(1818383258u), Module.ud<int>(162024759u));
                    }

                    eCb.Azb();
                    eCb.aep(Module.uc<int>(1739930260u) != 0);
                }

                base.Location = _Profile.erl;
                base.Size = this._Profile.ZN;
                base.WindowState = this._Profile.erm;
            }
            else
            {
                _Profile.vAA = (WQB)Module.uc<int>(1739930260u);
            }

            ShowLayout(_Profile.vAA);
            CheckTrial();
            StartRemote();

            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                _PmCPUCounter = new PerformanceCounter(Module.ud<string>(2529270800u), Module.tx<string>(2652882882u), currentProcess.ProcessName);
                _PmRAMCounter = new PerformanceCounter(Module.tx<string>(3812328777u), Module.ua<string>(207382417u), currentProcess.ProcessName);
            }
            catch (Exception e8)
            {
                _log.Info(e8, Module.uk<string>(254058861u));
            }

            _loaded = Module.tx<int>(1752835162u) != 0;
        }
        catch (Exception e7)
        {
            _log.Error(e7, Module.ua<string>(3540458920u));
        }
    }

    private void MyForm_Shown(object sender, EventArgs e) {
      for (int index = Module.ud<int>(328359653u); index < _host.a3.ZRb.Count; index += Module.uk<int>(3891141242u)) {
        RJB profile = _host.a3.ZRb[index];
        NWB profileWindow = new NWB(profile, Module.uc<int>(1739930260u) != 0);
        profileWindow.Show();
      }
      eCb.uBA(Module.uk<string>(3919792540u));
      Connect();
      eCb.aeo();
      _host.AYC.T5B();
      
      if (!string.IsNullOrEmpty(_host.AYC.SO.rZ)) {
        tmStartup.Enabled = Module.ud<int>(328359653u) != 0;
      }

      TopMost = Module.uc<int>(1739930260u) != 0;
      
      if (!_host.a3.KS.ibB) {
        TopMost = Module.ua<int>(836685967u) != 0;
      }
    }

    private void _CreateSim() {
      if (_simulator != null) {
        _simulator.AGb = Module.ud<int>(162024759u) != 0;
        _simulator.fZ();
      }
      _simulator = Dnb.IY();
      _simulator.QN += new Dnb.FaA(_OnConnect);
      _simulator.tm += new Dnb.fh(_OnFlightChanged);
      _simulator.az += new Dnb.w8B(_OnSimClosed);
      _simulator.Mh += new Dnb.fp(_OnSimVersion);
      _simulator.Df += new Dnb.blC(_OnSimulationPaused);
      _simulator.oFA += new Dnb.htA(_OnSimStopped);
    }

    private void CheckTrial() {
        if (!_host.AYC.SO.P0B) {
            _trial.EdB();
            tmTrial.Enabled = Module.uc<int>(1739930260u) != 0;
        }
    }

    private void MyForm_Move(object sender, EventArgs e) {
      if (_loaded && WindowState == FormWindowState.Normal) {
        _Profile.erl = Location;
      }
    }

    private void MyForm_SizeChanged(object sender, EventArgs e) {
      if (_loaded) {
        if (WindowState == FormWindowState.Normal) {
          _Profile.ZN = Size;
        }
        _Profile.erm = WindowState;
      }
    }

    private void MyForm_FormClosing(object sender, FormClosingEventArgs e) {
      _host.AYC.cV();
      _host.AYC.oYb = Module.ua<int>(945053445u) != 0;
    }

    private void MyForm_FormClosed(object sender, FormClosedEventArgs e) {
      _log.Debug(Module.uc<string>(3613114996u));
      _simulator.Dispose();
    }

    private void UpdateSimState() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new deD.EvA(UpdateSimState));
            return;
        }

        string simTitle = _simulator.bad(Module.uk<string>(1877569023u));
        if (!string.IsNullOrEmpty(simTitle) && _sTitle != simTitle) {
            _log.Debug(Module.ua<string>(1806061569u), simTitle);
            _sTitle = simTitle;
            O1b.qC(_sTitle);

            _host.AYC.qFb(_sTitle);
            lbSimTitle.Text = simTitle;
        }

        bool simIsPaused = _simulator.itA(Module.tx<string>(2842539947u));
        if (_gBool != simIsPaused) {
            _gBool = simIsPaused;
            UpdateButtons();
        }

        bool simIsAI = _simulator.itA(Module.ua<string>(1386008166u));
        if (_gSwitch != simIsAI) {
            _gSwitch = simIsAI;
            UpdateButtons();
        }
    }

    private void UpdatePluginLabel(bool connected) {
        if (_simulator != null && _simulator.AGb) {
            if (connected) {
                lbPluginName.Text = string.Format(Module.uk<string>(3956607122u), _host.AYC.ft.Ln);
                lbPluginName.ForeColor = _host.a3.KS.f0A[Module.ud<string>(3257951191u)];
                return;
            }
            if (_simulator != null && _simulator.If) {
                lbPluginName.Text = string.Format(Module.uc<string>(4083832984u), _host.AYC.ft.Ln);
                lbPluginName.ForeColor = _host.a3.KS.f0A[Module.tx<string>(1872751117u)];
                return;
            }
            lbPluginName.Text = Module.ua<string>(2334482450u);
            lbPluginName.ForeColor = _host.a3.KS.f0A[Module.ua<string>(1751877830u)];
            return;
        }
        lbPluginName.Text = Module.uc<string>(2456076566u);
        lbPluginName.ForeColor = _host.a3.KS.f0A[Module.ud<string>(1749736856u)];
    }

    private void lbPluginName_Click(object sender, EventArgs e) {
      if (_host.a3.vWb.Count == Module.ua<int>(945053445u)) {
        _simulator.AGb = (_simulator.AGb ? 1 : 0) == Module.tx<int>(2525799092u);
        if (!_simulator.AGb) {
          _simulator.fZ();
        }
        return;
      }
      BaC selectorDialog = new BaC();
      _dialogs.M0(this, selectorDialog, new txA.cmc(displayProfileSelector));
      selectorDialog.kuB();
    }
    
    private void displayProfileSelector(txA dialog) {
        if ((int)dialog.rYB == Module.uc<int>(2347893231u)) {
            return;
        }

        BaC profileSelectorDialog = (BaC)dialog;
        if (ReferenceEquals(profileSelectorDialog.ie, _host.AYC.ft)) {
            if (!_simulator.AGb) {
                _log.Debug(Module.ua<string>(2984687318u));
                _simulator.AGb = Module.ua<int>(945053445u) != 0;
            }
            return;
        }

        if (profileSelectorDialog.ie == null) {
            if (_simulator.AGb) {
                _log.Debug(Module.uc<string>(2946360040u));

                _simulator.AGb = Module.ud<int>(162024759u) != 0;
                _simulator.fZ();
            }
            return;
        }

        XGB switcher = new XGB();
        switcher.X6A(this, profileSelectorDialog.ie);
    }

    private void Connect() {
      _log.Debug(Module.uc<string>(3828908504u));
      _simulator.AGb = Module.ua<int>(945053445u) != 0;
      _simulator.lf();
    }

    private void _OnConnect()
    {
        UpdatePluginLabel(Module.uc<int>(1818383258u) != 0);
    }

    private void _OnFlightChanged()
    {
        UpdatePluginLabel(Module.uk<int>(1976217316u) != 0);
    }

    private void _OnSimStopped() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new Dnb.htA(_OnSimStopped));
            return;
        }

        _sTitle = null;
        lbSimTitle.Text = Module.uc<string>(3632584955u);

        UpdatePluginLabel(Module.ua<int>(836685967u) != 0);
    }

    private void _OnSimVersion() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new Dnb.fp(_OnSimVersion));
            return;
        }

        _host.a3.zAc = Module.uk<int>(3891141242u) != 0;
        _host.a3.bfe = _simulator.VRA;
        _host.a3.Avb = _simulator.ejt.ToString();
        
        if (!_host.a3.jQB && _simulator is W8b && _simulator.ejt < new Version(Module.uk<int>(937086128u), Module.ud<int>(162024759u))) {
            if (_simulator.ejt < new Version(Module.tx<int>(2394802049u), Module.tx<int>(3590087119u))) {
                _dialogs.VrA(
                    this,
                    string.Concat(
                        Module.uk<string>(3774085658u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.uk<string>(4276019684u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.uk<string>(1476487236u)
                    ),
                    Module.uk<string>(2598063372u),
                    (km)Module.tx<int>(2525799092u),
                    (bRB)Module.ua<int>(2164446424u),
                    null
                );
            }
            else
            {
                _dialogs.VrA(
                    this,
                    string.Concat(
                        Module.tx<string>(1552097009u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.ua<string>(1914946750u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.tx<string>(1705256228u)
                    ),
                    Module.uk<string>(2598063372u),
                    (km)Module.uk<int>(1976217316u),
                    (bRB)Module.tx<int>(3648747141u),
                    null
                );
            }
            
            _host.a3.jQB = Module.ua<int>(945053445u) != 0;
        }

        if (_simulator.eS != _host.AYC.ft.KGA) {
            bool found = Module.uc<int>(1818383258u) != 0;
            string hint;
            foreach (YoA plugin in _host.a3.vWb) {
                if (plugin.KGA == _simulator.eS) {
                    found = Module.uc<int>(1739930260u) != 0;
                    break;
                }
            }

            hint = string.Empty;
            if (found) {
                hint = Module.uk<string>(838437835u);
            }
            else
            {
                hint = Module.ud<string>(2333195958u);
            }

            _dialogs.VrA(
                this,
                string.Format(
                    string.Concat(
                        Module.uk<string>(3245704280u), 
                        Environment.NewLine,
                        Module.ua<string>(3472858672u),
                        Environment.NewLine,
                        Module.tx<string>(1544929174u),
                        Environment.NewLine,
                        Module.tx<string>(4250302929u),
                        Environment.NewLine,
                        Environment.NewLine,
                        hint
                    )
                    , WYA.w2B(_simulator.eS), WYA.w2B(_host.AYC.ft.KGA)
                ),
                Module.ua<string>(3784544597u),
                (km)Module.ud<int>(162024759u),
                (bRB)Module.ua<int>(2164446424u),
                null
            );
        }

        UpdatePluginLabel(Module.tx<int>(2525799092u) != 0);
    }

    private void _OnSimulationPaused(bool paused) {
      if (this.InvokeRequired) { 
        this.BeginInvoke(new Dnb.blC(_OnSimulationPaused), paused);
        return;
      }

      UpdatePluginLabel(Module.uc<int>(1818383258u) != 0);
      if (!eCb.rMB) {
        return;
      }

      if ((_noticeShown ? 1 : 0) == Module.ua<int>(836685967u) && paused) {
        this._noticeShown = Module.uc<int>(1739930260u) != 0;
        string text = string.Empty;
        if ((int)_host.AYC.ft.KGA == Module.ud<int>(3437869086u)) {
          text = string.Concat(Module.ua<string>(3892912075u), Environment.NewLine, Environment.NewLine);
        }
        _dialogs.VrA(
            this, 
            string.Concat(
                Module.ua<string>(5099376u), 
                Environment.NewLine, 
                Environment.NewLine, 
                text, 
                Module.uk<string>(1839978718u), 
                Environment.NewLine, 
                Environment.NewLine, 
                Module.ua<string>(384385549u), 
                Environment.NewLine, 
                Environment.NewLine,
                Module.ud<string>(294950020u) 
            ), 
            Module.tx<string>(423298467u), 
            (km)Module.uc<int>(1818383258u), 
            (bRB)Module.ua<int>(2164446424u), 
            null
        );
      }

      if (!_noticeShown && !_host.a3.zAc) {
        _noticeShown = Module.tx<int>(1752835162u) != 0;
        _dialogs.VrA(
            this, 
            string.Concat(
                Module.ud<string>(1189965305u), 
                Environment.NewLine, 
                Environment.NewLine, 
                Module.uc<string>(161660719u)
            ), 
            Module.tx<string>(262971413u), 
            (km)Module.uc<int>(1818383258u), 
            (bRB)Module.tx<int>(2525799092u), 
            null
        );

        if (_simulator is W8b) {
            bool SwitchFound = Module.ud<int>(162024759u) != 0;
            foreach (string key in _variables.Keys) {
                if (key.StartsWith(Module.uk<string>(153206622u))) {
                    SwitchFound = Module.uk<int>(3891141242u) != 0;
                    break;
                }
            }
            if (!SwitchFound) {
                _dialogs.VrA(
                    this, 
                    string.Concat(
                        Module.ua<string>(763671722u), 
                        Environment.NewLine, 
                        Environment.NewLine,
                        Module.ua<string>(2687453308u), 
                        Environment.NewLine, 
                        Environment.NewLine,
                        Module.ud<string>(3009735823u),
                        Environment.NewLine, 
                        Environment.NewLine,
                        Module.uk<string>(3974238690u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.uc<string>(1456135186u)
                    ),
                    Module.uk<string>(2341912744u),
                    (km)Module.uk<int>(179777197u),
                    (bRB)Module.tx<int>(1752835162u),
                    new KL.da(OnLayoutNoticeClosed)
                );

                return;
            }

            _dialogs.VrA(
                this, 
                string.Concat(
                    Module.uc<string>(1730720679u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.tx<string>(1721567911u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.ud<string>(4185280370u)
                ),
                Module.ud<string>(3156244085u),
                (km)Module.ud<int>(162024759u),
                (bRB)Module.uk<int>(179777197u),
                null
            );

            return;
        }

        bool flag = Module.ud<int>(162024759u) != 0;
        foreach (string key2 in _variables.Keys) {
            if (!key2.StartsWith(Module.uk<string>(153206622u))) {
                flag = Module.ua<int>(945053445u) != 0;
                break;
            }
        }

        if (!flag) {
            _dialogs.VrA(
                this, 
                string.Concat(
                    Module.ua<string>(249185053u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.ud<string>(1034830700u),
                    Environment.NewLine,
                    Module.ud<string>(1450667935u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.tx<string>(1211256738u)
                ),
                Module.uk<string>(1419713917u),
                (km)Module.uk<int>(179777197u),
                (bRB)Module.ua<int>(945053445u),
                new KL.da(OnSetupNoticeClosed)
            );
            return;
        }

        _dialogs.VrA(
            this, 
            string.Concat(
                Module.uk<string>(3170523670u),
                Environment.NewLine,
                Environment.NewLine,
                Module.ua<string>(1347311748u), 
                Environment.NewLine, 
                Environment.NewLine,
                Module.ud<string>(618993465u)
            ), Module.uk<string>(1913607882u), 
            (km)Module.uk<int>(1976217316u), 
            (bRB)Module.ua<int>(2164446424u),
            null
        );
      }
    }

    private void btnToggle_Click(object sender, EventArgs e) {
      if (_simulator.itA(Module.ud<string>(3673788426u))) {
        _log.Debug(Module.tx<string>(1334427275u));
        _simulator.J5A(Module.uc<string>(1240628259u), (object)Module.tx<int>(2525799092u));
        return;
      }
      _log.Debug(Module.uc<string>(1554440251u));
      _simulator.J5A(Module.uc<string>(1240628259u), (object)Module.uk<int>(3891141242u));
    }

    private void btnSequence_Click(object sender, EventArgs e) {
      if (_simulator.itA(Module.uk<string>(664732155u))) {
        if (_host.a3.KS.drb == 0 && _host.a3.KS.sZA == 0) {
          _log.Debug(Module.ua<string>(1320478730u));
          _simulator.J5A(Module.uc<string>(789571284u), (object)Module.tx<int>(2525799092u));
          return;
        }
        _log.Debug<int, int>(Module.uk<string>(2578104635u), _host.a3.KS.drb, _host.a3.KS.sZA);
        Thread sequenceThread = new Thread(new ThreadStart(RunSequence));
        sequenceThread.Start();
        return;
      }
      _log.Debug(Module.uk<string>(3909425310u));
      _simulator.J5A(Module.ud<string>(3687562661u), (object)Module.ud<int>(328359653u));
    }

    private void RunSequence() {
      while (_simulator.LeA(Module.ud<string>(2886915112u)) > Module.tx<double>(652707960u)) {
        _simulator.A3b();
        Thread.Sleep(Module.uc<int>(3093196712u));
      }
      _simulator.J5A(Module.uk<string>(1201153594u), (object)Module.ud<int>(162024759u));
      int num2 = _host.a3.KS.drb * Module.uk<int>(1884956584u);
      DateTime now = DateTime.Now;

      while (!_host.AYC.oYb && (DateTime.Now - now).TotalMilliseconds < (double)num2) {
        Thread.Sleep(Module.uk<int>(4164923438u));
      }
      _simulator.dzA();
      num2 = _host.a3.KS.sZA * Module.uk<int>(1884956584u);
      now = DateTime.Now;
      while (!_host.AYC.oYb && (DateTime.Now - now).TotalMilliseconds < (double)num2) {
        Thread.Sleep(Module.ua<int>(3193937465u));
      }
      _simulator.dzA();
    }

    private void btnExit_Click(object sender, EventArgs e) {
      _log.Debug(Module.uk<string>(362175438u));
      if (_host.a3.KS.ese) {
        PromptExit();
        return;
      }
      Application.Exit();
    }

    private void PromptExit() {
      _log.Debug(Module.uk<string>(280506213u));
      _dialogs.VrA(this, Module.uc<string>(2476215214u), Module.tx<string>(1830402778u), (km)Module.uk<int>(179777197u), (bRB)Module.tx<int>(1752835162u), new KL.da(ReallyExit));
    }

    private void ReallyExit(ndB dialog) {
      if ((int)dialog.rYB == Module.tx<int>(2985276749u)) {
        return;
      }
      _log.Debug(Module.ud<string>(4249908158u));
      Application.Exit();
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m) {
      if (_CaptureWindow.hEB(this, ref m, (tmCapture.Enabled ? 1 : 0) == Module.ud<int>(162024759u))) {
        return;
      }
      base.WndProc(ref m);
    }

    private void MyForm_Paint(object sender, PaintEventArgs e) {
      _CaptureWindow.doA(this, e);
      string _EchoText = Module.uc<string>(3201857682u) + gm.gEb();
      bool flag = _trial.ytB();
      string _AircraftDataTemp = _trial.aZC();
      if (_host.a3.a9d.KP == Module.ud<string>(3012309769u)) {
        _EchoText = Module.uc<string>(3162631183u);
        if (!flag)
        {
            _AircraftDataTemp = string.Empty;
        }
      }

      _CaptureWindow.Ng(this, e, _EchoText, null, _AircraftDataTemp, flag);
      if (!tmCapture.Enabled) {
        _CaptureWindow.E5(this, e);
      }
    }
    
    private void UpdateWindowButtons() {
      if (tmCapture.Enabled) {
        btnMinimize.Enabled = Module.ud<int>(162024759u) != 0;
        btnMinimize.Image = WsB.cbq(H2B.BGC, Color.Gray);
      }
      else {
        btnMinimize.Enabled = Module.ud<int>(328359653u) != 0;
        btnMinimize.Image = WsB.cbq(H2B.BGC, Color.White);
      }

      if (WindowState == FormWindowState.Normal) {
        if (tmCapture.Enabled) {
          btnMaximize.Enabled = Module.ua<int>(836685967u) != 0;
          btnMaximize.Image = WsB.cbq(H2B.cuA, Color.Gray);
        }
        else {
          btnMaximize.Enabled = Module.uc<int>(1739930260u) != 0;
          btnMaximize.Image = WsB.cbq(H2B.cuA, Color.White);
        }
      }
      else {
        btnMaximize.Image = WsB.cbq(H2B.LvA, Color.White);
      }
      
      if (_activePage.zj) {
        btnNewWindow.Enabled = Module.uc<int>(1739930260u) != 0;
        btnNewWindow.Image = WsB.cbq(H2B.oe, Color.White);
      }
      else {
        btnNewWindow.Enabled = Module.uk<int>(1976217316u) != 0;
        btnNewWindow.Image = WsB.cbq(H2B.oe, Color.Gray);
      }

      btnHelp.Image = WsB.cbq(H2B.bND, Color.White);
      btnClose.Image = WsB.cbq(H2B.eis, Color.White);
    }

    private void HandleButtonHover(object sender, EventArgs e) {
      PictureBox pictureBox = (PictureBox)sender;
      pictureBox.BackColor = Color.Gray;
    }

    private void HandleButtonLeave(object sender, EventArgs e) {
      PictureBox pictureBox = (PictureBox)sender;
      pictureBox.BackColor = Color.Transparent;
    }

    private void btnMinimize_Click(object sender, EventArgs e) {
      WindowState = (FormWindowState)Module.ud<int>(328359653u);
    }

    private void btnMaximize_Click(object sender, EventArgs e) {
      if (WindowState == FormWindowState.Normal) {
        WindowState = (FormWindowState)Module.ua<int>(2164446424u);
      }
      else {
        WindowState = (FormWindowState)Module.ua<int>(836685967u);
      }
      UpdateWindowButtons();
    }

    private void btnNewWindow_Click(object sender, EventArgs e) {
      RJB profile = new RJB();
      profile.vAA = this._Profile.vAA;
      _host.a3.ZRb.Add(profile);
      NWB profileWindow = new NWB(profile, Module.ud<int>(162024759u) != 0);
      profileWindow.Show();
    }

    private void btnHelp_Click(object sender, EventArgs e) {
      Akc.nhB(this, Module.uc<string>(4084406146u), _activePage.wF);
    }

    private void btnClose_Click(object sender, EventArgs e) {
      _log.Debug(Module.ua<string>(385420955u));
      if (_host.a3.KS.ese) {
        PromptExit();
        return;
      }
      Application.Exit();
    }

    private void tmStartup_Tick(object sender, EventArgs e) {
      tmStartup.Enabled = Module.ua<int>(836685967u) != 0;
      LqB startupDialog = new LqB();
      _dialogs.M0(this, startupDialog, null);
    }

    private void TimeElapsed(object sender, EventArgs e) {
      try {
        Process currentProcess = Process.GetCurrentProcess();
        Microsoft.VisualBasic.Devices.ComputerInfo computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
        long totalMemory = GC.GetTotalMemory(Module.uc<int>(1818383258u) != 0);
        float processCpuUsage = Module.ud<float>(3568411635u);
        if (_PmCPUCounter != null) {
          processCpuUsage = _PmCPUCounter.NextValue();
        }
        float processMemoryUsage = Module.ud<float>(3568411635u);
        if (_PmRAMCounter != null) {
          processMemoryUsage = _PmRAMCounter.NextValue();
        }
        _log.Debug(
            Module.uc<string>(2829253705u),
            new object[] {
                currentProcess.Threads.Count,
                processCpuUsage.ToString(Module.uc<string>(3554896173u)),
                totalMemory,
                computerInfo.TotalPhysicalMemory,
                processMemoryUsage.ToString(Module.uc<string>(2338970231u)),
                Environment.ProcessorCount
            }
        );
        if (totalMemory > Module.ud<int>(1446998250u) && totalMemory > (long)computerInfo.TotalPhysicalMemory / Module.uk<int>(343891370u)) {
          _log.Debug(Module.ua<string>(859658097u));
          GC.Collect();
        }
      }
      catch (Exception e5) {
        _log.Error(e5, Module.tx<string>(52469514u));
      }
    }

    private void StartRemote() {
      _remote.JW += new Kw.djc(OnRemoteResize);
      _remote.JLA += new Kw.EA(OnRemoteClick);

      _remote.C0 += new Kw.M9A(OnRemoteScroll);
      _remote.oFA += new Kw.X2(OnRemoteClosed);
      _remote.AXC();
    }

    private void tmCapture_Tick(object sender, EventArgs e) {
      tmCapture.Enabled = Module.uk<int>(1976217316u) != 0;
      
      try {
        txA openDialog = _dialogs.tcc(this);
        if (openDialog != null && openDialog.xVB) {
          openDialog.xVB = Module.ua<int>(836685967u) != 0;
          openDialog = null;
        }
        Bitmap bitmap;
        Point imageUpperLeftPoint;

        if (_dialogs.abd(this) || openDialog == null || _remote.MzB == null) {
            _dialogs.dPD(this, Module.uk<int>(1976217316u) != 0);
            if (_imageUpperLeft == null || _imageUpperLeft.Size != base.ClientSize) {
                if (_imageUpperLeft != null) {
                _imageUpperLeft.Dispose();
                }
                _imageUpperLeft = new Bitmap(base.ClientSize.Width, base.ClientSize.Height, (PixelFormat)Module.uc<int>(738842556u));
            }
            BeginCapture();
            this.DrawToBitmap(_imageUpperLeft, new Rectangle(Point.Empty, _imageUpperLeft.Size));
            EndCapture();
            bitmap = _imageUpperLeft.Clone(new Rectangle(_CaptureWindow.X4b, _CaptureWindow.X4b, _imageUpperLeft.Width - _CaptureWindow.X4b * Module.ud<int>(4155349188u), _imageUpperLeft.Height - _CaptureWindow.X4b * Module.uc<int>(2347893231u)), _imageUpperLeft.PixelFormat);
            imageUpperLeftPoint = new Point(Module.ud<int>(162024759u), Module.uc<int>(1818383258u));
        }
        else {
            bitmap = new Bitmap(openDialog.Width, openDialog.Height, (PixelFormat)Module.uc<int>(738842556u));
            openDialog.__nafc0c584bdabb3cd34bcb1b9();
            openDialog.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            openDialog.__n7902699be42c8a8e46fbbb45();
            imageUpperLeftPoint = new Point(openDialog.Location.X - _CaptureWindow.X4b, openDialog.Location.Y - _CaptureWindow.X4b);
        }

        if (_remote.MzB == null || !lwb.jo(bitmap, _remote.MzB)) {
          if (_activePage is rvB && (int)_host.AYC.F5A.LMA.uHB != 0) {
            _remote.ejp = ImageFormat.Jpeg;
          }
          else {
            _remote.ejp = ImageFormat.Png;
          }
          _remote.C3b = imageUpperLeftPoint;
          if (_remote.MzB != null) {
            _remote.MzB.Dispose();
          }
          _remote.MzB = bitmap;
          _remote.Rib = Module.tx<int>(1752835162u) != 0;
        }
        else {
          bitmap.Dispose();
        }
      }
      catch (Exception e6) {
        _log.Error(e6, Module.ud<string>(815972812u));
      }
      tmCapture.Interval = Module.uc<int>(2544025726u) / _host.a3.mS.vqA;
      tmCapture.Enabled = Module.uc<int>(1739930260u) != 0;
    }

    public void BeginCapture() {
      _activePage.__nafc0c584bdabb3cd34bcb1b9();
    } 

    public void EndCapture() {
      _activePage.__n7902699be42c8a8e46fbbb45();
    }

    private void OnRemoteResize(int width, int height) {
      if (this.InvokeRequired) {
        this.BeginInvoke(new Kw.djc(OnRemoteResize), width, height);
        return;
      }
      if (!_WindowHasChanged) {
        _WindowPosition = Location;
        _WindowSize = Size;
        _HistoryValue = WindowState;
        _AvcOnTop = _host.a3.KS.glA;
        _Maximize = _host.a3.KS.BqD;
        _host.a3.KS.glA = Module.tx<int>(1752835162u) != 0;
        _host.a3.KS.BqD = Module.tx<int>(1752835162u) != 0;
        _WindowHasChanged = Module.tx<int>(1752835162u) != 0;
      }
      if (WindowState != FormWindowState.Normal) {
        WindowState = (FormWindowState)Module.tx<int>(2525799092u);
      }
      double num = (double)width / (double)height;
      if (Module.uc<double>(1915541999u) * num >= Module.ua<double>(1497201126u)) {
        Width = (int)Math.Round(Module.uc<double>(1915541999u) * num);
        Height = Module.tx<int>(537363929u);
      }
      else {
        Width = Module.uk<int>(763380448u);
        Height = (int)Math.Round(Module.ud<double>(2578646146u) / num);
      }
      _log.Debug(
          Module.tx<string>(3107827388u), 
          new object[] { 
              _remote.mDb, 
              width, 
              height, 
              num, 
              Width, 
              Height
          }
      );
      tmCapture.Interval = Module.ua<int>(2584499827u) / _host.a3.mS.vqA;
      tmCapture.Enabled = Module.uc<int>(1739930260u) != 0;
      _remote.yrA = Module.uk<int>(3891141242u) != 0;
      UpdateWindowButtons();
    }

    private void OnRemoteClick(string action, int x, int y) {
      if (this.InvokeRequired) {
        this.BeginInvoke(new Kw.EA(OnRemoteClick), action, x, y);
        return;
      }
      Point scp = this.PointToScreen(new Point(x, y));
      Control target = _CaptureWindow.cbn(this, scp);
      if (target == null) {
        _log.Debug<string, int, int>(Module.ua<string>(840029152u), action, x, y);
        return;
      }
      _log.Debug(
          Module.uc<string>(1984212254u), 
          new object[] { 
            action, 
            x, 
            y, 
            target.Name
          }
      );
      Point clientPoint = target.PointToClient(scp);

      if (action == Module.uk<string>(2686221212u)) {
        _Pump = DateTime.Now;
        _Touchdown = clientPoint;
        return;
      }

      if (action == Module.uc<string>(3435497190u)) {
        IntPtr handle = target.Handle;
        Thread clickThread = new Thread(() => moveMousePointerTo(target, handle, clientPoint));
        clickThread.Start();
        return;
      }
      throw new NotSupportedException();
    }

    private void moveMousePointerTo(Control target, IntPtr handle, Point point) {
      AW.efx(handle, AW.KhB, Module.tx<int>(2525799092u), AW.RWB(point));
      Thread.Sleep(Module.uk<int>(4164923438u));
      if ((DateTime.Now - _Pump).TotalMilliseconds > Module.ua<double>(440359364u)) {
        AW.efx(handle, AW.hab, Module.ua<int>(945053445u), AW.RWB(_Touchdown));
        Thread.Sleep(Module.tx<int>(622719278u));
        AW.efx(handle, AW.fLA, Module.ua<int>(836685967u), AW.RWB(point));
        return;
      }

      if (target is aCC) {
        try {
          aCC button = (aCC)target;
          this.BeginInvoke(new MethodInvoker(() => button.PerformClick()));
        }
        catch (Exception e6) {
          _log.Error(e6, Module.uc<string>(2749081221u));
        }
      }
      else if (target is bjD) {
        try {
          bjD label = (bjD)target;
          this.BeginInvoke(new MethodInvoker(() => label.rzB()));
        }
        catch (Exception e7) {
          _log.Error(e7, Module.uk<string>(1227600946u));
        }
      }
      else if (target is arb) {
        try {
          arb checkBox = (arb)(object)target;
          this.BeginInvoke(new MethodInvoker(() => checkBox.qqA()));
        }
        catch (Exception e8) {
          _log.Error(e8, Module.ud<string>(4248238717u));
        }
      }
      else if (target is rn) {
        try {
          rn radioButton = (rn)(object)target;
          this.BeginInvoke(new MethodInvoker(() => {
            radioButton.Checked = (radioButton.Checked ? 1 : 0) == Module.ud<int>(162024759u);
          }));
        }
        catch (Exception e9) {
          _log.Error(e9, Module.ud<string>(4248238717u));
        }
      }
      else if (target is TextBox) {
        try {
          TextBox textBox = (TextBox)target;
          this.BeginInvoke(new MethodInvoker(() => {
            if (textBox.Parent != null && textBox.Parent.Parent is bnd) {
              bnd editor = (bnd)textBox.Parent.Parent;
              editor.gTB();
            }
          }));
        }
        catch (Exception e10) {
          _log.Error(e10, Module.uk<string>(2185062909u));
        }
      }
      else {
        AW.efx(handle, AW.uDB, Module.uk<int>(3891141242u), AW.RWB(_Touchdown));
        Thread.Sleep(Module.tx<int>(622719278u));
        AW.efx(handle, AW.w9A, Module.ud<int>(162024759u), AW.RWB(point));
      }
    }

    private void OnRemoteScroll(int x, int y, float delta) {
      if (this.InvokeRequired) {
        this.BeginInvoke(new Kw.M9A(OnRemoteScroll), x, y, delta);
        return;
      }
      Point scp = this.PointToScreen(new Point(x, y));
      Control target = _CaptureWindow.cbn(this, scp);
      if (target == null) {
        return;
      }
      _log.Debug(
          Module.uc<string>(2984440215u), 
          new object[] { 
            x, 
            y, 
            delta, 
            target.Name
          }
      );
      if (!(target is rw)) {
        return;
      }
      rw panel = (rw)target;
      if (delta < Module.tx<double>(3911399898u)) {
        panel.zfB /= Module.ua<double>(2039038516u);
        return;
      }
      if (delta < Module.uc<float>(3504167445u)) {
        panel.zfB /= Module.ua<double>(647301732u);
        return;
      }
      if (delta > Module.ud<float>(921732071u)) {
        panel.zfB *= Module.ud<double>(1851252728u);
        return;
      }
      if (delta > Module.ud<float>(915297206u)) {
        panel.zfB *= Module.uk<double>(1383798281u);
      }
    }

    private void OnRemoteClosed() {
      _log.Debug(Module.ua<string>(2384524565u));
      if (this.InvokeRequired) {
        this.BeginInvoke(new Kw.X2(OnRemoteClosed));
        return;
      }
      if (_WindowHasChanged && _remote.Q8B == 0) {
        Location = _WindowPosition;
        Size = _WindowSize;
        WindowState = _HistoryValue;
        _host.a3.KS.glA = _AvcOnTop;
        _host.a3.KS.BqD = _Maximize;
        _WindowHasChanged = Module.uc<int>(1818383258u) != 0;
      }
      tmCapture.Enabled = Module.uc<int>(1818383258u) != 0;
      UpdateWindowButtons();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    private aCC btnLayout1;
    private aCC btnLayout2;
    private Panel pnlComponents;
    private aCC btnLayout4;
    private TableLayoutPanel tlpLayouts;
    private aCC btnLayout13;
    private aCC btnLayout10;
    private aCC btnSequence;
    private bjD lbPluginName;
    private TableLayoutPanel tlpStatus;
    private bjD lbTitle;
    private bjD lbSimTitle;
    private PictureBox btnClose;
    private PictureBox btnMaximize;
    private PictureBox btnMinimize;
    private aCC btnLayout5;
    private aCC btnLayout9;
    private aCC btnLayout8;
    private aCC btnLayout7;
    private aCC btnLayout6;
    private System.Windows.Forms.Timer tmTrial;
    private aCC btnLayout11;
    private PictureBox btnNewWindow;
    private TableLayoutPanel tlpMain;
    private aCC btnLayout3;
    private PictureBox btnHelp;
    private System.Windows.Forms.Timer tmCapture;
    private aCC btnToggle;
    private aCC btnLayout12;
    private TableLayoutPanel tlpBottom;
    private aCC btnExit;
    private aCC btnLayout14;
    private System.Windows.Forms.Timer tmDiagnostics;
    private System.Windows.Forms.Timer tmStartup;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pnlComponents = new Panel();
        this.tlpLayouts = new TableLayoutPanel();
        this.btnLayout12 = new aCC();
        this.tlpBottom = new TableLayoutPanel();
        this.btnExit = new aCC();
        this.btnLayout14 = new aCC();
        this.btnLayout3 = new aCC();
        this.btnLayout11 = new aCC();
        this.btnLayout9 = new aCC();
        this.btnLayout1 = new aCC();
        this.btnLayout2 = new aCC();
        this.btnLayout10 = new aCC();
        this.btnLayout8 = new aCC();
        this.btnLayout7 = new aCC();
        this.btnLayout6 = new aCC();
        this.btnLayout5 = new aCC();
        this.btnLayout4 = new aCC();
        this.btnSequence = new aCC();
        this.btnToggle = new aCC();
        this.btnLayout13 = new aCC();
        this.tlpStatus = new TableLayoutPanel();
        this.lbTitle = new bjD();
        this.lbPluginName = new bjD();
        this.lbSimTitle = new bjD();
        this.tmTrial = new System.Windows.Forms.Timer(this.components);
        this.btnMinimize = new PictureBox();
        this.btnMaximize = new PictureBox();
        this.btnClose = new PictureBox();
        this.btnNewWindow = new PictureBox();
        this.tlpMain = new TableLayoutPanel();
        this.btnHelp = new PictureBox();
        this.tmCapture = new System.Windows.Forms.Timer(this.components);
        this.tmDiagnostics = new System.Windows.Forms.Timer(this.components);
        this.tmStartup = new System.Windows.Forms.Timer(this.components);
        this.tlpLayouts.SuspendLayout();
        this.tlpBottom.SuspendLayout();
        this.tlpStatus.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.btnMinimize).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.btnMaximize).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.btnClose).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.btnNewWindow).BeginInit();
        this.tlpMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.btnHelp).BeginInit();
        this.SuspendLayout();
        // 
        // pnlComponents
        // 
        this.pnlComponents.Dock = (DockStyle)Module.tx<int>(1249691824u);
        this.pnlComponents.Location = new Point(Module.uc<int>(1818383258u), Module.ud<int>(162024759u));
        this.pnlComponents.Margin = new Padding(Module.uk<int>(1976217316u));
        this.pnlComponents.Name = Module.ud<string>(1742015018u);
        this.pnlComponents.Size = new Size(Module.ua<int>(982196754u), Module.uc<int>(2817751476u));
        this.pnlComponents.TabIndex = Module.tx<int>(3415424395u);
        // 
        // tlpLayouts
        // 
        this.tlpLayouts.Anchor = (AnchorStyles)Module.tx<int>(352898686u);
        this.tlpLayouts.ColumnCount = Module.tx<int>(243405148u);
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.uk<int>(179777197u), Module.ud<float>(1081632100u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ua<int>(2164446424u), Module.uk<float>(1206989709u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.uc<int>(2347893231u), Module.ud<float>(1081632100u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.tx<int>(3648747141u), Module.uk<float>(1206989709u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ud<int>(4155349188u), Module.tx<float>(2229283173u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.tx<int>(3648747141u), Module.tx<float>(2229283173u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ua<int>(2164446424u), Module.ua<float>(3420982712u)));
        this.tlpLayouts.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ud<int>(4155349188u), Module.ua<float>(3420982712u)));
        this.tlpLayouts.Controls.Add(this.btnLayout12, Module.uc<int>(2622478724u), Module.ua<int>(945053445u));
        this.tlpLayouts.Controls.Add(this.tlpBottom, Module.uk<int>(4292223029u), Module.ua<int>(945053445u));
        this.tlpLayouts.Controls.Add(this.btnLayout3, Module.tx<int>(3648747141u), Module.tx<int>(2525799092u));
        this.tlpLayouts.Controls.Add(this.btnLayout11, Module.ud<int>(4155349188u), Module.ua<int>(945053445u));
        this.tlpLayouts.Controls.Add(this.btnLayout9, Module.uc<int>(1818383258u), Module.ud<int>(328359653u));
        this.tlpLayouts.Controls.Add(this.btnLayout1, Module.uk<int>(1976217316u), Module.ua<int>(836685967u));
        this.tlpLayouts.Controls.Add(this.btnLayout2, Module.ud<int>(328359653u), Module.ud<int>(162024759u));
        this.tlpLayouts.Controls.Add(this.btnLayout10, Module.tx<int>(1752835162u), Module.uc<int>(1739930260u));
        this.tlpLayouts.Controls.Add(this.btnLayout8, Module.tx<int>(2985276749u), Module.ud<int>(162024759u));
        this.tlpLayouts.Controls.Add(this.btnLayout7, Module.tx<int>(2044817930u), Module.ud<int>(162024759u));
        this.tlpLayouts.Controls.Add(this.btnLayout6, Module.ud<int>(2033935803u), Module.uk<int>(1976217316u));
        this.tlpLayouts.Controls.Add(this.btnLayout5, Module.ua<int>(3221288186u), Module.tx<int>(2525799092u));
        this.tlpLayouts.Controls.Add(this.btnLayout4, Module.tx<int>(2562296938u), Module.tx<int>(2525799092u));
        this.tlpLayouts.Controls.Add(this.btnSequence, Module.ua<int>(1907461941u), Module.tx<int>(1752835162u));
        this.tlpLayouts.Controls.Add(this.btnToggle, Module.ua<int>(1419290587u), Module.tx<int>(1752835162u));
        this.tlpLayouts.Controls.Add(this.btnLayout13, Module.uc<int>(1857609757u), Module.uk<int>(3891141242u));
        this.tlpLayouts.Location = new Point(Module.tx<int>(2139317127u), Module.ud<int>(1549609861u));
        this.tlpLayouts.Margin = new Padding(Module.ud<int>(3437869086u), Module.uk<int>(1976217316u), Module.uk<int>(2185961855u), Module.uk<int>(1602358604u));
        this.tlpLayouts.Name = Module.ua<string>(1327682803u);
        this.tlpLayouts.RowCount = Module.uk<int>(179777197u);
        this.tlpLayouts.RowStyles.Add(new RowStyle((SizeType)Module.uk<int>(179777197u), Module.tx<float>(3658549660u)));
        this.tlpLayouts.RowStyles.Add(new RowStyle((SizeType)Module.ud<int>(4155349188u), Module.ua<float>(2160822503u)));
        this.tlpLayouts.Size = new Size(Module.uc<int>(660485085u), Module.tx<int>(3155406322u));
        this.tlpLayouts.TabIndex = Module.uk<int>(3389982939u);
        // 
        // btnLayout12
        // 
        this.btnLayout12.Dock = (DockStyle)Module.uc<int>(3112762198u);
        this.btnLayout12.FlatStyle = (FlatStyle)Module.tx<int>(2525799092u);
        this.btnLayout12.Font = new Font(Module.uk<string>(507106597u), Module.ud<float>(3234072406u), (FontStyle)Module.uc<int>(1739930260u));
        this.btnLayout12.ForeColor = Color.White;
        this.btnLayout12.Location = new Point(Module.ua<int>(3434399221u), Module.tx<int>(3038744949u));
        this.btnLayout12.Margin = new Padding(Module.ud<int>(3437869086u), Module.uk<int>(2185961855u), Module.uk<int>(2185961855u), Module.tx<int>(2525799092u));
        this.btnLayout12.Frb = Module.tx<int>(2518631257u);
        this.btnLayout12.TPA = Module.uk<int>(4064846922u);
        this.btnLayout12.Name = Module.uc<string>(336890350u);
        this.btnLayout12.Size = new Size(Module.uc<int>(2446389350u), Module.uk<int>(2140331489u));
        this.btnLayout12.q8B = Module.ua<float>(4125371319u);
        this.btnLayout12.TabIndex = Module.ud<int>(2679448747u);
        this.btnLayout12.Text = Module.uk<string>(87617519u);
        this.btnLayout12.UseVisualStyleBackColor = Module.uk<int>(3891141242u) != 0;
        this.btnLayout12.Click += new EventHandler(this.btnLayout_Click);
        // 
        // tlpBottom
        // 
        this.tlpBottom.ColumnCount = Module.ua<int>(2164446424u);
        this.tlpBottom.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ua<int>(2164446424u), Module.ua<float>(2160822503u)));
        this.tlpBottom.ColumnStyles.Add(new ColumnStyle((SizeType)Module.uc<int>(2347893231u), Module.uc<float>(52522114u)));
        this.tlpBottom.Controls.Add(this.btnExit, Module.ua<int>(945053445u), Module.tx<int>(2525799092u));
        this.tlpBottom.Controls.Add(this.btnLayout14, Module.ua<int>(836685967u), Module.uk<int>(1976217316u));
        this.tlpBottom.Dock = (DockStyle)Module.uk<int>(3562912896u);
        this.tlpBottom.Location = new Point(Module.ua<int>(3542766699u), Module.uc<int>(504438832u));
        this.tlpBottom.Margin = new Padding(Module.tx<int>(2525799092u));
        this.tlpBottom.Name = Module.tx<string>(4143444075u);
        this.tlpBottom.RowCount = Module.ua<int>(945053445u);
        this.tlpBottom.RowStyles.Add(new RowStyle((SizeType)Module.uc<int>(2347893231u), Module.uc<float>(1150768559u)));
        this.tlpBottom.RowStyles.Add(new RowStyle((SizeType)Module.ud<int>(328359653u), Module.uk<float>(2912169096u)));
        this.tlpBottom.Size = new Size(Module.uc<int>(4229809913u), Module.uc<int>(504438832u));
        this.tlpBottom.TabIndex = Module.uc<int>(1818383258u);
        // 
        // btnExit
        // 
        this.btnExit.Dock = (DockStyle)Module.uk<int>(3562912896u);
        this.btnExit.FlatStyle = (FlatStyle)Module.tx<int>(2525799092u);
        this.btnExit.Font = new Font(Module.ua<string>(3671517792u), Module.uc<float>(2405921000u), (FontStyle)Module.uk<int>(3891141242u));
        this.btnExit.ForeColor = Color.White;
        this.btnExit.Location = new Point(Module.uc<int>(249609879u), Module.uc<int>(1857609757u));
        this.btnExit.Margin = new Padding(Module.ua<int>(3221288186u), Module.uk<int>(2185961855u), Module.ua<int>(3221288186u), Module.uc<int>(1818383258u));
        this.btnExit.Frb = Module.tx<int>(2518631257u);
        this.btnExit.TPA = Module.uk<int>(4064846922u);
        this.btnExit.Name = Module.uc<string>(866400323u);
        this.btnExit.Size = new Size(Module.tx<int>(251231654u), Module.tx<int>(360066521u));
        this.btnExit.q8B = Module.ud<float>(478346366u);
        this.btnExit.TabIndex = Module.ud<int>(3853706321u);
        this.btnExit.Text = Module.uk<string>(1418938194u);
        this.btnExit.UseVisualStyleBackColor = Module.tx<int>(1752835162u) != 0;
        this.btnExit.Click += new EventHandler(this.btnExit_Click);
        // 
        // btnLayout14
        // 
        this.btnLayout14.Dock = (DockStyle)Module.tx<int>(1249691824u);
        this.btnLayout14.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnLayout14.Font = new Font(Module.uc<string>(1592042791u), Module.uc<float>(2405921000u), (FontStyle)Module.tx<int>(1752835162u));
        this.btnLayout14.ForeColor = Color.White;
        this.btnLayout14.Location = new Point(Module.uc<int>(1857609757u), Module.uc<int>(1857609757u));
        this.btnLayout14.Margin = new Padding(Module.uc<int>(1857609757u), Module.ud<int>(3437869086u), Module.uc<int>(1857609757u), Module.uk<int>(1976217316u));
        this.btnLayout14.Frb = Module.ud<int>(2055049408u);
        this.btnLayout14.TPA = Module.uk<int>(4064846922u);
        this.btnLayout14.Name = Module.uk<string>(2212285984u);
        this.btnLayout14.Size = new Size(Module.ua<int>(660718241u), Module.ud<int>(2283438144u));
        this.btnLayout14.q8B = Module.ua<float>(3746085146u);
        this.btnLayout14.TabIndex = Module.uc<int>(2465668255u);
        this.btnLayout14.Text = Module.uk<string>(625590404u);
        this.btnLayout14.UseVisualStyleBackColor = Module.ua<int>(945053445u) != 0;
        this.btnLayout14.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout3
        // 
        this.btnLayout3.Dock = (DockStyle)Module.ud<int>(2033935803u);
        this.btnLayout3.FlatStyle = (FlatStyle)Module.tx<int>(2525799092u);
        this.btnLayout3.Font = new Font(Module.uk<string>(507106597u), Module.ud<float>(3234072406u), (FontStyle)Module.ud<int>(328359653u));
        this.btnLayout3.ForeColor = Color.White;
        this.btnLayout3.Location = new Point(Module.tx<int>(279902994u), Module.uk<int>(1976217316u));
        this.btnLayout3.Margin = new Padding(Module.uc<int>(1857609757u), Module.ua<int>(836685967u), Module.tx<int>(2139317127u), Module.ud<int>(3437869086u));
        this.btnLayout3.Frb = Module.ud<int>(2055049408u);
        this.btnLayout3.TPA = Module.uk<int>(4064846922u);
        this.btnLayout3.Name = Module.ua<string>(1652785237u);
        this.btnLayout3.Size = new Size(Module.tx<int>(440230048u), Module.tx<int>(360066521u));
        this.btnLayout3.q8B = Module.ua<float>(4125371319u);
        this.btnLayout3.TabIndex = Module.ud<int>(4155349188u);
        this.btnLayout3.Text = Module.ua<string>(2289573596u);
        this.btnLayout3.UseVisualStyleBackColor = Module.ud<int>(328359653u) != 0;
        this.btnLayout3.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout11
        // 
        this.btnLayout11.Dock = (DockStyle)Module.ua<int>(1419290587u);
        this.btnLayout11.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnLayout11.Font = new Font(Module.ud<string>(3894455324u), Module.uk<float>(787500631u), (FontStyle)Module.tx<int>(1752835162u));
        this.btnLayout11.ForeColor = Color.White;
        this.btnLayout11.Location = new Point(Module.tx<int>(279902994u), Module.ua<int>(358824904u));
        this.btnLayout11.Margin = new Padding(Module.ua<int>(3221288186u), Module.uk<int>(2185961855u), Module.tx<int>(2139317127u), Module.tx<int>(2525799092u));
        this.btnLayout11.Frb = Module.ud<int>(2055049408u);
        this.btnLayout11.TPA = Module.uc<int>(3877726692u);
        this.btnLayout11.Name = Module.ud<string>(2792164908u);
        this.btnLayout11.Size = new Size(Module.ua<int>(1745428427u), Module.uk<int>(2140331489u));
        this.btnLayout11.q8B = Module.ua<float>(4125371319u);
        this.btnLayout11.TabIndex = Module.uk<int>(2687895881u);
        this.btnLayout11.Text = Module.ua<string>(1124364356u);
        this.btnLayout11.UseVisualStyleBackColor = Module.ud<int>(328359653u) != 0;
        this.btnLayout11.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout9
        // 
        this.btnLayout9.Dock = (DockStyle)Module.ua<int>(1419290587u);
        this.btnLayout9.FlatStyle = (FlatStyle)Module.uc<int>(1818383258u);
        this.btnLayout9.Font = new Font(Module.uc<string>(1592042791u), Module.tx<float>(3541888287u), (FontStyle)Module.uk<int>(3891141242u));
        this.btnLayout9.ForeColor = Color.White;
        this.btnLayout9.Location = new Point(Module.ua<int>(3221288186u), Module.ua<int>(358824904u));
        this.btnLayout9.Margin = new Padding(Module.uc<int>(1857609757u), Module.ud<int>(3437869086u), Module.ud<int>(3437869086u), Module.ua<int>(836685967u));
        this.btnLayout9.Frb = Module.uk<int>(453559393u);
        this.btnLayout9.TPA = Module.ua<int>(1907461941u);
        this.btnLayout9.Name = Module.ud<string>(3811287877u);
        this.btnLayout9.Size = new Size(Module.ua<int>(1745428427u), Module.tx<int>(360066521u));
        this.btnLayout9.q8B = Module.uk<float>(577756092u);
        this.btnLayout9.TabIndex = Module.uk<int>(1602358604u);
        this.btnLayout9.Text = Module.ua<string>(3034729433u);
        this.btnLayout9.UseVisualStyleBackColor = Module.tx<int>(1752835162u) != 0;
        this.btnLayout9.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout1
        // 
        this.btnLayout1.Dock = (DockStyle)Module.tx<int>(1249691824u);
        this.btnLayout1.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout1.Font = new Font(Module.uc<string>(1592042791u), Module.ua<float>(2215006242u), (FontStyle)Module.tx<int>(1752835162u));
        this.btnLayout1.ForeColor = Color.White;
        this.btnLayout1.Location = new Point(Module.uc<int>(1857609757u), Module.tx<int>(2525799092u));
        this.btnLayout1.Margin = new Padding(Module.uc<int>(1857609757u), Module.uc<int>(1818383258u), Module.uk<int>(2185961855u), Module.uk<int>(2185961855u));
        this.btnLayout1.Frb = Module.ua<int>(118363148u);
        this.btnLayout1.TPA = Module.uk<int>(4064846922u);
        this.btnLayout1.Name = Module.ud<string>(192860446u);
        this.btnLayout1.Size = new Size(Module.ua<int>(1745428427u), Module.ua<int>(1581841804u));
        this.btnLayout1.q8B = Module.uk<float>(577756092u);
        this.btnLayout1.TabIndex = Module.ud<int>(162024759u);
        this.btnLayout1.Text = Module.ua<string>(1477335214u);
        this.btnLayout1.UseVisualStyleBackColor = Module.ua<int>(836685967u) != 0;
        this.btnLayout1.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout2
        // 
        this.btnLayout2.Dock = (DockStyle)Module.tx<int>(1249691824u);
        this.btnLayout2.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout2.Font = new Font(Module.ua<string>(3671517792u), Module.uk<float>(787500631u), (FontStyle)Module.ud<int>(328359653u));
        this.btnLayout2.ForeColor = Color.White;
        this.btnLayout2.Location = new Point(Module.ua<int>(3596950438u), Module.uc<int>(1818383258u));
        this.btnLayout2.Margin = new Padding(Module.tx<int>(2139317127u), Module.tx<int>(2525799092u), Module.ud<int>(3437869086u), Module.uc<int>(1857609757u));
        this.btnLayout2.Frb = Module.tx<int>(2518631257u);
        this.btnLayout2.TPA = Module.tx<int>(2044817930u);
        this.btnLayout2.Name = Module.ua<string>(3970304911u);
        this.btnLayout2.Size = new Size(Module.uc<int>(2446389350u), Module.ud<int>(2283438144u));
        this.btnLayout2.q8B = Module.ud<float>(4253195375u);
        this.btnLayout2.TabIndex = Module.tx<int>(1752835162u);
        this.btnLayout2.Text = Module.ud<string>(4103017428u);
        this.btnLayout2.UseVisualStyleBackColor = Module.tx<int>(1752835162u) != 0;
        this.btnLayout2.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout10
        // 
        this.btnLayout10.Dock = (DockStyle)Module.ua<int>(1419290587u);
        this.btnLayout10.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout10.Font = new Font(Module.ud<string>(3894455324u), Module.ua<float>(2215006242u), (FontStyle)Module.uk<int>(3891141242u));
        this.btnLayout10.ForeColor = Color.White;
        this.btnLayout10.Location = new Point(Module.uk<int>(3495772347u), Module.uk<int>(1954707133u));
        this.btnLayout10.Margin = new Padding(Module.uk<int>(2185961855u), Module.tx<int>(2139317127u), Module.uk<int>(2185961855u), Module.uk<int>(1976217316u));
        this.btnLayout10.Frb = Module.ua<int>(118363148u);
        this.btnLayout10.TPA = Module.ud<int>(3064259061u);
        this.btnLayout10.Name = Module.ud<string>(3167061906u);
        this.btnLayout10.Size = new Size(Module.uc<int>(2446389350u), Module.uc<int>(4211008643u));
        this.btnLayout10.q8B = Module.ud<float>(4253195375u);
        this.btnLayout10.TabIndex = Module.tx<int>(148905951u);
        this.btnLayout10.Text = Module.uk<string>(288546274u);
        this.btnLayout10.UseVisualStyleBackColor = Module.tx<int>(1752835162u) != 0;
        this.btnLayout10.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout8
        // 
        this.btnLayout8.Dock = (DockStyle)Module.ua<int>(1419290587u);
        this.btnLayout8.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout8.Font = new Font(Module.uk<string>(507106597u), Module.ua<float>(2513793361u), (FontStyle)Module.uc<int>(1739930260u));
        this.btnLayout8.ForeColor = Color.White;
        this.btnLayout8.Location = new Point(Module.ud<int>(634767944u), Module.uc<int>(1818383258u));
        this.btnLayout8.Margin = new Padding(Module.uk<int>(2185961855u), Module.ud<int>(162024759u), Module.ua<int>(3221288186u), Module.ud<int>(3437869086u));
        this.btnLayout8.Frb = Module.uc<int>(3701159683u);
        this.btnLayout8.TPA = Module.ud<int>(3064259061u);
        this.btnLayout8.Name = Module.ud<string>(2314273831u);
        this.btnLayout8.Size = new Size(Module.uc<int>(3054256794u), Module.uk<int>(2140331489u));
        this.btnLayout8.q8B = Module.tx<float>(3388729068u);
        this.btnLayout8.TabIndex = Module.uk<int>(4292223029u);
        this.btnLayout8.Text = Module.uc<string>(1219438814u);
        this.btnLayout8.UseVisualStyleBackColor = Module.uk<int>(3891141242u) != 0;
        this.btnLayout8.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout7
        // 
        this.btnLayout7.Dock = (DockStyle)Module.ua<int>(1419290587u);
        this.btnLayout7.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout7.Font = new Font(Module.uk<string>(507106597u), Module.uc<float>(1229221557u), (FontStyle)Module.ud<int>(328359653u));
        this.btnLayout7.ForeColor = Color.White;
        this.btnLayout7.Location = new Point(Module.uk<int>(4280304353u), Module.ua<int>(836685967u));
        this.btnLayout7.Margin = new Padding(Module.ud<int>(3437869086u), Module.uc<int>(1818383258u), Module.uc<int>(1857609757u), Module.uc<int>(1857609757u));
        this.btnLayout7.Frb = Module.ua<int>(118363148u);
        this.btnLayout7.TPA = Module.tx<int>(2044817930u);
        this.btnLayout7.Name = Module.uc<string>(3965102690u);
        this.btnLayout7.Size = new Size(Module.uk<int>(1893772368u), Module.uk<int>(2140331489u));
        this.btnLayout7.q8B = Module.uk<float>(577756092u);
        this.btnLayout7.TabIndex = Module.tx<int>(2044817930u);
        this.btnLayout7.Text = Module.ud<string>(879313627u);
        this.btnLayout7.UseVisualStyleBackColor = Module.tx<int>(1752835162u) != 0;
        this.btnLayout7.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout6
        // 
        this.btnLayout6.Dock = (DockStyle)Module.uc<int>(3112762198u);
        this.btnLayout6.FlatStyle = (FlatStyle)Module.uk<int>(1976217316u);
        this.btnLayout6.Font = new Font(Module.ud<string>(3894455324u), Module.uc<float>(1229221557u), (FontStyle)Module.ud<int>(328359653u));
        this.btnLayout6.ForeColor = Color.White;
        this.btnLayout6.Location = new Point(Module.ua<int>(2188690927u), Module.ud<int>(162024759u));
        this.btnLayout6.Margin = new Padding(Module.tx<int>(2139317127u), Module.uc<int>(1818383258u), Module.uk<int>(2185961855u), Module.uk<int>(2185961855u));
        this.btnLayout6.Frb = Module.uk<int>(453559393u);
        this.btnLayout6.TPA = Module.uk<int>(4064846922u);
        this.btnLayout6.Name = Module.tx<string>(3013328191u);
        this.btnLayout6.Size = new Size(Module.uc<int>(2446389350u), Module.ua<int>(1581841804u));
        this.btnLayout6.q8B = Module.ud<float>(4253195375u);
        this.btnLayout6.TabIndex = Module.tx<int>(1249691824u);
        this.btnLayout6.Text = Module.uc<string>(2709950249u);
        this.btnLayout6.UseVisualStyleBackColor = Module.uc<int>(1739930260u) != 0;
        this.btnLayout6.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout5
        // 
        this.btnLayout5.Dock = (DockStyle)Module.tx<int>(1249691824u);
        this.btnLayout5.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnLayout5.Font = new Font(Module.tx<string>(2903834653u), Module.uc<float>(1229221557u), (FontStyle)Module.tx<int>(1752835162u));
        this.btnLayout5.ForeColor = Color.White;
        this.btnLayout5.Location = new Point(Module.uk<int>(2274119695u), Module.tx<int>(2525799092u));
        this.btnLayout5.Margin = new Padding(Module.uk<int>(2185961855u), Module.ua<int>(836685967u), Module.ud<int>(3437869086u), Module.uc<int>(1857609757u));
        this.btnLayout5.Frb = Module.uc<int>(3701159683u);
        this.btnLayout5.TPA = Module.tx<int>(2044817930u);
        this.btnLayout5.Name = Module.uc<string>(3886649692u);
        this.btnLayout5.Size = new Size(Module.ua<int>(1745428427u), Module.ud<int>(2283438144u));
        this.btnLayout5.q8B = Module.uk<float>(577756092u);
        this.btnLayout5.TabIndex = Module.uc<int>(1857609757u);
        this.btnLayout5.Text = Module.ud<string>(1045648521u);
        this.btnLayout5.UseVisualStyleBackColor = Module.uk<int>(3891141242u) != 0;
        this.btnLayout5.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnLayout4
        // 
        this.btnLayout4.Dock = (DockStyle)Module.uk<int>(3562912896u);
        this.btnLayout4.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnLayout4.Font = new Font(Module.uk<string>(507106597u), Module.uc<float>(1229221557u), (FontStyle)Module.ua<int>(945053445u));
        this.btnLayout4.ForeColor = Color.White;
        this.btnLayout4.Location = new Point(Module.ud<int>(2766094645u), Module.ua<int>(836685967u));
        this.btnLayout4.Margin = new Padding(Module.ua<int>(3221288186u), Module.uk<int>(1976217316u), Module.uk<int>(2185961855u), Module.uc<int>(1857609757u));
        this.btnLayout4.Frb = Module.tx<int>(2518631257u);
        this.btnLayout4.TPA = Module.ua<int>(1907461941u);
        this.btnLayout4.Name = Module.uk<string>(1574236583u);
        this.btnLayout4.Size = new Size(Module.uk<int>(1893772368u), Module.uk<int>(2140331489u));
        this.btnLayout4.q8B = Module.uc<float>(1189995058u);
        this.btnLayout4.TabIndex = Module.uk<int>(343891370u);
        this.btnLayout4.Text = Module.uc<string>(2023534280u);
        this.btnLayout4.UseVisualStyleBackColor = Module.ua<int>(945053445u) != 0;
        this.btnLayout4.Click += new EventHandler(this.btnLayout_Click);
        // 
        // btnSequence
        // 
        this.btnSequence.Dock = (DockStyle)Module.uc<int>(3112762198u);
        this.btnSequence.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnSequence.Font = new Font(Module.ua<string>(3671517792u), Module.uc<float>(1229221557u), (FontStyle)Module.uc<int>(1739930260u));
        this.btnSequence.ForeColor = Color.White;
        this.btnSequence.Location = new Point(Module.uc<int>(2758959491u), Module.uk<int>(1954707133u));
        this.btnSequence.Margin = new Padding(Module.tx<int>(2139317127u), Module.uc<int>(1857609757u), Module.uk<int>(2185961855u), Module.uc<int>(1818383258u));
        this.btnSequence.Frb = Module.uk<int>(453559393u);
        this.btnSequence.TPA = Module.uc<int>(3877726692u);
        this.btnSequence.Name = Module.ud<string>(4134044349u);
        this.btnSequence.Size = new Size(Module.uc<int>(2446389350u), Module.tx<int>(360066521u));
        this.btnSequence.q8B = Module.uk<float>(577756092u);
        this.btnSequence.TabIndex = Module.uk<int>(1000348062u);
        this.btnSequence.Text = Module.uk<string>(3908649587u);
        this.btnSequence.UseVisualStyleBackColor = Module.uc<int>(1818383258u) != 0;
        this.btnSequence.Click += new EventHandler(this.btnSequence_Click);
        // 
        // btnToggle
        // 
        this.btnToggle.Dock = (DockStyle)Module.ud<int>(2033935803u);
        this.btnToggle.FlatStyle = (FlatStyle)Module.ud<int>(162024759u);
        this.btnToggle.Font = new Font(Module.ua<string>(3671517792u), Module.ud<float>(3234072406u), (FontStyle)Module.tx<int>(1752835162u));
        this.btnToggle.ForeColor = Color.White;
        this.btnToggle.Location = new Point(Module.ud<int>(1154886231u), Module.ua<int>(358824904u));
        this.btnToggle.Margin = new Padding(Module.ud<int>(3437869086u), Module.tx<int>(2139317127u), Module.uc<int>(1857609757u), Module.tx<int>(2525799092u));
        this.btnToggle.Frb = Module.uk<int>(453559393u);
        this.btnToggle.TPA = Module.tx<int>(2044817930u);
        this.btnToggle.Name = Module.ud<string>(1326177783u);
        this.btnToggle.Size = new Size(Module.uk<int>(1893772368u), Module.ud<int>(2283438144u));
        this.btnToggle.q8B = Module.tx<float>(3388729068u);
        this.btnToggle.TabIndex = Module.ua<int>(2665516584u);
        this.btnToggle.Text = Module.uk<string>(3489160509u);
        this.btnToggle.UseVisualStyleBackColor = Module.uc<int>(1818383258u) != 0;
        this.btnToggle.Click += new EventHandler(this.btnToggle_Click);
        // 
        // btnLayout13
        // 
        this.btnLayout13.Dock = (DockStyle)Module.uk<int>(3562912896u);
        this.btnLayout13.FlatStyle = (FlatStyle)Module.ua<int>(836685967u);
        this.btnLayout13.Font = new Font(Module.tx<string>(2903834653u), Module.uk<float>(787500631u), (FontStyle)Module.ua<int>(945053445u));
        this.btnLayout13.ForeColor = Color.White;
        this.btnLayout13.Location = new Point(Module.tx<int>(2608597303u), Module.tx<int>(3038744949u));
        this.btnLayout13.Margin = new Padding(Module.uc<int>(1857609757u), Module.uc<int>(1857609757u), Module.ud<int>(3437869086u), Module.ud<int>(162024759u));
        this.btnLayout13.Frb = Module.ud<int>(2055049408u);
        this.btnLayout13.TPA = Module.uc<int>(3877726692u);
        this.btnLayout13.Name = Module.ud<string>(2813278513u);
        this.btnLayout13.Size = new Size(Module.ua<int>(1745428427u), Module.uk<int>(2140331489u));
        this.btnLayout13.q8B = Module.uc<float>(1189995058u);
        this.btnLayout13.TabIndex = Module.ud<int>(2679448747u);
        this.btnLayout13.Text = Module.uk<string>(3279415970u);
        this.btnLayout13.UseVisualStyleBackColor = Module.uc<int>(1739930260u) != 0;
        this.btnLayout13.Click += new EventHandler(this.btnLayout_Click);
        // 
        // tlpStatus
        // 
        this.tlpStatus.Anchor = (AnchorStyles)Module.ud<int>(3532236822u);
        this.tlpStatus.AutoSize = Module.uc<int>(1739930260u) != 0;
        this.tlpStatus.AutoSizeMode = (AutoSizeMode)Module.ua<int>(836685967u);
        this.tlpStatus.BackColor = Color.Transparent;
        this.tlpStatus.ColumnCount = Module.tx<int>(2562296938u);
        this.tlpStatus.ColumnStyles.Add(new ColumnStyle());
        this.tlpStatus.ColumnStyles.Add(new ColumnStyle());
        this.tlpStatus.ColumnStyles.Add(new ColumnStyle());
        this.tlpStatus.Controls.Add(this.lbTitle, Module.ua<int>(836685967u), Module.ud<int>(162024759u));
        this.tlpStatus.Controls.Add(this.lbPluginName, Module.uk<int>(179777197u), Module.tx<int>(2525799092u));
        this.tlpStatus.Controls.Add(this.lbSimTitle, Module.uc<int>(1739930260u), Module.ua<int>(836685967u));
        this.tlpStatus.Location = new Point(Module.uk<int>(1435141539u), Module.uc<int>(3877726692u));
        this.tlpStatus.Margin = new Padding(Module.ud<int>(162024759u));
        this.tlpStatus.Name = Module.tx<string>(3902953494u);
        this.tlpStatus.RowCount = Module.tx<int>(1752835162u);
        this.tlpStatus.RowStyles.Add(new RowStyle((SizeType)Module.ua<int>(2164446424u), Module.ud<float>(3400407300u)));
        this.tlpStatus.Size = new Size(Module.uk<int>(432049210u), Module.uc<int>(2583252225u));
        this.tlpStatus.TabIndex = Module.ua<int>(619951011u);
        // 
        // lbTitle
        // 
        this.lbTitle.AutoSize = Module.uc<int>(1739930260u) != 0;
        this.lbTitle.BackColor = Color.Transparent;
        this.lbTitle.Font = new Font(Module.uc<string>(1592042791u), Module.ud<float>(3172018564u), (FontStyle)Module.tx<int>(2525799092u), (GraphicsUnit)Module.uk<int>(343891370u), (byte)Module.ua<int>(836685967u));
        this.lbTitle.ForeColor = Color.White;
        this.lbTitle.Location = new Point(Module.uc<int>(1818383258u), Module.ua<int>(836685967u));
        this.lbTitle.Margin = new Padding(Module.ud<int>(162024759u));
        this.lbTitle.Name = Module.uc<string>(964514334u);
        this.lbTitle.Size = new Size(Module.tx<int>(251231654u), Module.uk<int>(2094701123u));
        this.lbTitle.TabIndex = Module.ua<int>(619951011u);
        this.lbTitle.Text = Module.tx<string>(4209271932u);
        this.lbTitle.TextAlign = (ContentAlignment)Module.uk<int>(2185961855u);
        // 
        // lbPluginName
        // 
        this.lbPluginName.AutoSize = Module.ud<int>(328359653u) != 0;
        this.lbPluginName.BackColor = Color.Transparent;
        this.lbPluginName.Font = new Font(Module.ud<string>(3894455324u), Module.uc<float>(640919599u), (FontStyle)Module.tx<int>(1752835162u), (GraphicsUnit)Module.uk<int>(343891370u), (byte)Module.tx<int>(2525799092u));
        this.lbPluginName.ForeColor = Color.White;
        this.lbPluginName.Location = new Point(Module.uk<int>(1993848884u), Module.ua<int>(836685967u));
        this.lbPluginName.Name = Module.ua<string>(4187039867u);
        this.lbPluginName.Size = new Size(Module.ud<int>(162024759u), Module.ua<int>(674134750u));
        this.lbPluginName.TabIndex = Module.tx<int>(3327434362u);
        this.lbPluginName.TextAlign = (ContentAlignment)Module.tx<int>(2139317127u);
        this.lbPluginName.Click += new EventHandler(this.lbPluginName_Click);
        // 
        // lbSimTitle
        // 
        this.lbSimTitle.AutoSize = Module.tx<int>(1752835162u) != 0;
        this.lbSimTitle.BackColor = Color.Transparent;
        this.lbSimTitle.Font = new Font(Module.uc<string>(1592042791u), Module.tx<float>(632521797u), (FontStyle)Module.uc<int>(1739930260u), (GraphicsUnit)Module.ua<int>(3641341589u), (byte)Module.uk<int>(1976217316u));
        this.lbSimTitle.ForeColor = Color.White;
        this.lbSimTitle.Location = new Point(Module.uc<int>(2132386304u), Module.ud<int>(162024759u));
        this.lbSimTitle.Margin = new Padding(Module.tx<int>(2525799092u), Module.uk<int>(1976217316u), Module.ud<int>(1316455701u), Module.uc<int>(1818383258u));
        this.lbSimTitle.Name = Module.uk<string>(106024810u);
        this.lbSimTitle.Size = new Size(Module.tx<int>(2518631257u), Module.uc<int>(2583252225u));
        this.lbSimTitle.TabIndex = Module.ua<int>(2790406789u);
        this.lbSimTitle.Text = Module.tx<string>(517138993u);
        // 
        // tmTrial
        // 
        this.tmTrial.Interval = Module.ua<int>(2584499827u);
        this.tmTrial.Tick += new EventHandler(this.tmTrial_Tick);
        // 
        // btnMinimize
        // 
        this.btnMinimize.Anchor = (AnchorStyles)Module.uc<int>(1406648309u);
        this.btnMinimize.BackColor = Color.Transparent;
        this.btnMinimize.Cursor = Cursors.Hand;
        this.btnMinimize.Location = new Point(Module.ua<int>(3733186340u), Module.uc<int>(2347893231u));
        this.btnMinimize.Name = Module.uk<string>(2066579102u);
        this.btnMinimize.Size = new Size(Module.uc<int>(641683815u), Module.ud<int>(2501913564u));
        this.btnMinimize.SizeMode = (PictureBoxSizeMode)Module.uk<int>(343891370u);
        this.btnMinimize.TabIndex = Module.ud<int>(3371049820u);
        this.btnMinimize.TabStop = Module.tx<int>(2525799092u) != 0;
        this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
        this.btnMinimize.MouseLeave += new EventHandler(this.HandleButtonLeave);
        this.btnMinimize.MouseHover += new EventHandler(this.HandleButtonHover);
        // 
        // btnMaximize
        // 
        this.btnMaximize.Anchor = (AnchorStyles)Module.uc<int>(1406648309u);
        this.btnMaximize.BackColor = Color.Transparent;
        this.btnMaximize.Cursor = Cursors.Hand;
        this.btnMaximize.Location = new Point(Module.uk<int>(2137228597u), Module.ud<int>(4155349188u));
        this.btnMaximize.Name = Module.uk<string>(1273231312u);
        this.btnMaximize.Size = new Size(Module.uk<int>(3353168357u), Module.ud<int>(2501913564u));
        this.btnMaximize.SizeMode = (PictureBoxSizeMode)Module.uk<int>(343891370u);
        this.btnMaximize.TabIndex = Module.uk<int>(2457416882u);
        this.btnMaximize.TabStop = Module.uk<int>(1976217316u) != 0;
        this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
        this.btnMaximize.MouseLeave += new EventHandler(this.HandleButtonLeave);
        this.btnMaximize.MouseHover += new EventHandler(this.HandleButtonHover);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = (AnchorStyles)Module.ua<int>(688068962u);
        this.btnClose.BackColor = Color.Transparent;
        this.btnClose.Cursor = Cursors.Hand;
        this.btnClose.Location = new Point(Module.uk<int>(1343880807u), Module.tx<int>(3648747141u));
        this.btnClose.Name = Module.ua<string>(3712802725u);
        this.btnClose.Size = new Size(Module.tx<int>(1636173789u), Module.uc<int>(641683815u));
        this.btnClose.SizeMode = (PictureBoxSizeMode)Module.uc<int>(2622478724u);
        this.btnClose.TabIndex = Module.uk<int>(3353168357u);
        this.btnClose.TabStop = Module.ud<int>(162024759u) != 0;
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.btnClose.MouseLeave += new EventHandler(this.HandleButtonLeave);
        this.btnClose.MouseHover += new EventHandler(this.HandleButtonHover);
        // 
        // btnNewWindow
        // 
        this.btnNewWindow.Anchor = (AnchorStyles)Module.ua<int>(688068962u);
        this.btnNewWindow.BackColor = Color.Transparent;
        this.btnNewWindow.Cursor = Cursors.Hand;
        this.btnNewWindow.Location = new Point(Module.uc<int>(3916093448u), Module.ud<int>(4155349188u));
        this.btnNewWindow.Name = Module.tx<string>(30966009u);
        this.btnNewWindow.Size = new Size(Module.uc<int>(641683815u), Module.ua<int>(1365106848u));
        this.btnNewWindow.SizeMode = (PictureBoxSizeMode)Module.ud<int>(1316455701u);
        this.btnNewWindow.TabIndex = Module.ud<int>(1212174649u);
        this.btnNewWindow.TabStop = Module.ua<int>(836685967u) != 0;
        this.btnNewWindow.Click += new EventHandler(this.btnNewWindow_Click);
        this.btnNewWindow.MouseLeave += new EventHandler(this.HandleButtonLeave);
        this.btnNewWindow.MouseHover += new EventHandler(this.HandleButtonHover);
        // 
        // tlpMain
        // 
        this.tlpMain.Anchor = (AnchorStyles)Module.ud<int>(3240507271u);
        this.tlpMain.ColumnCount = Module.uc<int>(1739930260u);
        this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)Module.tx<int>(3648747141u), Module.uc<float>(1150768559u)));
        this.tlpMain.Controls.Add(this.pnlComponents, Module.tx<int>(2525799092u), Module.uk<int>(1976217316u));
        this.tlpMain.Controls.Add(this.tlpLayouts, Module.ud<int>(162024759u), Module.uk<int>(3891141242u));
        this.tlpMain.Location = new Point(Module.tx<int>(3648747141u), Module.tx<int>(4292031370u));
        this.tlpMain.Name = Module.ua<string>(3035247136u);
        this.tlpMain.RowCount = Module.uk<int>(179777197u);
        this.tlpMain.RowStyles.Add(new RowStyle((SizeType)Module.tx<int>(3648747141u), Module.uk<float>(2702424557u)));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.Size = new Size(Module.uk<int>(39783207u), Module.uk<int>(888352870u));
        this.tlpMain.TabIndex = Module.uk<int>(3772657435u);
        // 
        // btnHelp
        // 
        this.btnHelp.Anchor = (AnchorStyles)Module.tx<int>(148905951u);
        this.btnHelp.BackColor = Color.Transparent;
        this.btnHelp.Cursor = Cursors.Hand;
        this.btnHelp.Location = new Point(Module.tx<int>(705517489u), Module.tx<int>(3648747141u));
        this.btnHelp.Name = Module.ua<string>(2506826255u);
        this.btnHelp.Size = new Size(Module.ud<int>(2501913564u), Module.uk<int>(3353168357u));
        this.btnHelp.SizeMode = (PictureBoxSizeMode)Module.ud<int>(1316455701u);
        this.btnHelp.TabIndex = Module.tx<int>(2095651446u);
        this.btnHelp.TabStop = Module.uc<int>(1818383258u) != 0;
        this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
        this.btnHelp.MouseLeave += new EventHandler(this.HandleButtonLeave);
        this.btnHelp.MouseHover += new EventHandler(this.HandleButtonHover);
        // 
        // tmCapture
        // 
        this.tmCapture.Interval = Module.tx<int>(1595142792u);
        this.tmCapture.Tick += new EventHandler(this.tmCapture_Tick);
        // 
        // tmDiagnostics
        // 
        this.tmDiagnostics.Enabled = Module.tx<int>(1752835162u) != 0;
        this.tmDiagnostics.Interval = Module.uc<int>(2327563529u);
        this.tmDiagnostics.Tick += new EventHandler(this.TimeElapsed);
        // 
        // tmStartup
        // 
        this.tmStartup.Interval = Module.ua<int>(2215523945u);
        this.tmStartup.Tick += new EventHandler(this.tmStartup_Tick);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new SizeF(Module.uk<float>(1909076767u), Module.ua<float>(3434916924u));
        this.AutoScaleMode = (AutoScaleMode)Module.uk<int>(3891141242u);
        this.BackColor = Color.Black;
        this.ClientSize = new Size(Module.tx<int>(1789333008u), Module.uc<int>(3778657411u));
        this.Controls.Add(this.btnHelp);
        this.Controls.Add(this.btnNewWindow);
        this.Controls.Add(this.btnMinimize);
        this.Controls.Add(this.btnMaximize);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.tlpStatus);
        this.Controls.Add(this.tlpMain);
        this.DoubleBuffered = Module.uc<int>(1739930260u) != 0;
        this.ForeColor = Color.White;
        this.FormBorderStyle = (FormBorderStyle)Module.uk<int>(1976217316u);
        this.KeyPreview = Module.ud<int>(328359653u) != 0;
        this.MinimumSize = new Size(Module.uc<int>(837816310u), Module.ua<int>(3935987084u));
        this.Name = Module.tx<string>(184125228u);
        this.StartPosition = (FormStartPosition)Module.uc<int>(1739930260u);
        this.Text = Module.uc<string>(2083186008u);
        this.FormClosing += new FormClosingEventHandler(this.MyForm_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.MyForm_FormClosed);
        this.Load += new EventHandler(this.MyForm_Load);
        this.Shown += new EventHandler(this.MyForm_Shown);
        this.SizeChanged += new EventHandler(this.MyForm_SizeChanged);
        this.Paint += new PaintEventHandler(this.MyForm_Paint);
        this.KeyDown += new KeyEventHandler(this.MyForm_KeyDown);
        this.Move += new EventHandler(this.MyForm_Move);
        this.tlpLayouts.ResumeLayout(Module.uc<int>(1818383258u) != 0);
        this.tlpBottom.ResumeLayout(Module.uk<int>(1976217316u) != 0);
        this.tlpStatus.ResumeLayout(Module.uc<int>(1818383258u) != 0);
        this.tlpStatus.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.btnMinimize).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.btnMaximize).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.btnClose).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.btnNewWindow).EndInit();
        this.tlpMain.ResumeLayout(Module.uc<int>(1818383258u) != 0);
        ((System.ComponentModel.ISupportInitialize)this.btnHelp).EndInit();
        this.ResumeLayout(Module.ua<int>(836685967u) != 0);
        this.PerformLayout();
    }
}
