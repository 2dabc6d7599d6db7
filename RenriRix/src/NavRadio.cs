/*
 * A settings editor control that shows one uZA object as groups of ListSelector buttons (mode,
 * option, type with variant, level) plus a lower and upper range field. Assigning Settings runs
 * updateUi, which clears every selector, marks the ones whose constant matches the current string
 * values, and enables or disables groups from mode and type. Each click handler writes a new
 * string straight into the shared _settings object, refreshes through updateUi and raises IsDirty;
 * mode buttons mostly go through applyMode, which also seeds the range and applies mode
 * dependencies. The range fields show stored values minus MagneticVariation and, on validation,
 * add it back, round, and keep the two bounds apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class NavRadio : mO
{
    /// <summary>
    /// Smallest gap the validation handlers accept between the upper and lower bound before moving
    /// the other bound.
    /// </summary>
    private static readonly int MinimumSpacing = Module1.ra<int>(1160252776u);
    /// <summary>
    /// Gap used when initializeRange seeds the range and when a validation handler moves the
    /// opposite bound.
    /// </summary>
    private static readonly int DefaultSpacing = Module1.qw<int>(3122001063u);

    /// <summary>
    /// Handlers write their edits directly into this object. Under a ManagedView session, Load
    /// reads it through updateModeDependencies, so Settings must be assigned before the control
    /// loads.
    /// </summary>
    private uZA _settings;
    /// <summary>
    /// Read only by initializeRange, as the seed value for the lower bound.
    /// </summary>
    private int _defaultLowerValue;
    /// <summary>
    /// Offset between stored and displayed range values: subtracted in updateRangeFields and added
    /// back in the Validated handlers.
    /// </summary>
    private double _magVar;
    private bool _dirtyFlag;

    public uZA Settings
    {
        get { return _settings; }
        // Assigning refreshes every button at once; a null value makes updateUi throw, because it
        // reads _settings.J9D straight away.
        set
        {
            _settings = value;
            updateUi();
        }
    }

    public int DefaultLowerValue
    {
        private get { return _defaultLowerValue; }
        set { _defaultLowerValue = value; }
    }

    public double MagneticVariation
    {
        get
        {
            return _magVar;
        }
        set
        {
            _magVar = value;
        }
    }

    /// <summary>
    /// Takes effect only under a ManagedView session with the theme's OOA value not 1; otherwise
    /// the assignment is ignored. updateUi also writes typeGroup.Enabled, so a later refresh
    /// replaces the value set here.
    /// </summary>
    public bool TypeSelectionLocked
    {
        set
        {
            if ((int)_themeContext.tJB.K2A.W7.OOA == 1 || !(_session is ManagedView))
            {
                return;
            }
            typeGroup.Enabled = !value;
        }
    }

    /// <summary>
    /// Set to true by every handler that changes a value and never cleared in this class, so it
    /// means "changed at least once since construction".
    /// </summary>
    public bool IsDirty
    {
        get { return _dirtyFlag; }
        private set
        { _dirtyFlag = value; }
    }

    /// <summary>
    /// The theme context and session are captured once, at construction; Load, TypeSelectionLocked
    /// and updateModeDependencies all branch on them.
    /// </summary>
    private readonly ThemeContext _themeContext = ThemeContext.ekp;
    private readonly ClientSession _session = ClientSession.vgA();

    public NavRadio()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Load handler: attaches cEb.AP as the validator for both range fields and fills both unit
    /// labels with FormatHelpers.gIB before any layout branch. When the theme's OOA value is 1, it
    /// returns with the designer layout left unchanged.
    /// </summary>
    private void navRadio_Load(object sender, EventArgs e)
    {
        lowerField.Validating += cEb.AP;
        upperField.Validating += cEb.AP;
        lowerUnitLabel.Text = FormatHelpers.gIB();
        upperUnitLabel.Text = FormatHelpers.gIB();
        if ((int)_themeContext.tJB.K2A.W7.OOA == 1)
        {
            return;
        }
        // ManagedView sessions resize the option group, pass optionButton4, typeButton3 and
        // levelGroup to ControlStateHelper.QEB, give typeButton2 two lines of text, align
        // cancelButton to typeGroup's right edge, and then apply the mode rules for the current
        // settings.
        if (_session is ManagedView)
        {
            optionGroup.Height = Module1.ra<int>(3284293992u);
            ControlStateHelper.QEB(optionButton4);
            typeButton2.Text = Module1.qv<string>(1994228757u) + Environment.NewLine + Module1.qr<string>(1116283076u);
            ControlStateHelper.QEB(typeButton3);
            ControlStateHelper.QEB(levelGroup);
            cancelButton.Left = typeGroup.Right - cancelButton.Width - Module1.qw<int>(1987781435u);
            updateModeDependencies();
            return;
        }
        // All other sessions pass the three upper-range controls to QEB; in ManagedView sessions
        // updateModeDependencies chooses QEB or daB for them per mode.
        ControlStateHelper.QEB(upperLabel);
        ControlStateHelper.QEB(upperField);
        ControlStateHelper.QEB(upperUnitLabel);
    }

    /// <summary>
    /// Every selector is reset first, so at most one button per group ends up Selected. A value
    /// that matches none of a group's constants leaves that group with nothing selected.
    /// </summary>
    private void updateUi()
    {
        ListSelector[] selectors =
        {
            modeButton1, modeButton2, modeButton3, modeButton4, modeButton5,
            optionButton1, optionButton2, optionButton3, optionButton4,
            typeButton1, typeButton2, typeButton3,
            variantButton1, variantButton2, variantButton3, variantButton4,
            levelButton1, levelButton2, levelButton3, levelButton4
        };
        foreach (ListSelector selector in selectors)
        {
            selector.hhA = ListSelector.ikc.Unselected;
        }

        string mode = _settings.J9D;
        if (mode == Module1.qw<string>(4176388499u))
            modeButton1.hhA = ListSelector.ikc.Selected;
        else if (mode == Module1.qv<string>(1559487532u))
            modeButton2.hhA = ListSelector.ikc.Selected;
        else if (mode == Module1.qy<string>(4270841994u))
            modeButton3.hhA = ListSelector.ikc.Selected;
        else if (mode == Module1.qv<string>(3409159456u))
            modeButton4.hhA = ListSelector.ikc.Selected;
        else if (mode == Module1.qy<string>(743203702u))
            modeButton5.hhA = ListSelector.ikc.Selected;

        // For this mode the four dependent groups are disabled and the method returns early, which
        // also skips updateRangeFields and updateModeDependencies, so the range text is not
        // refreshed.
        if (_settings.J9D == Module1.qr<string>(3221309703u))
        {
            optionGroup.Enabled = false;
            typeGroup.Enabled = false;
            levelGroup.Enabled = false;
            rangeGroup.Enabled = false;
            return;
        }

        string option = _settings.qSb;
        if (option == Module1.qr<string>(49001640u))
            optionButton1.hhA = ListSelector.ikc.Selected;
        else if (option == Module1.qr<string>(1350722092u))
            optionButton2.hhA = ListSelector.ikc.Selected;
        else if (option == Module1.qv<string>(3794376497u))
            optionButton3.hhA = ListSelector.ikc.Selected;
        else if (option == Module1.qw<string>(2568194396u))
            optionButton4.hhA = ListSelector.ikc.Selected;

        string type = _settings.mU;
        if (type == Module1.qr<string>(2172218250u))
            typeButton1.hhA = ListSelector.ikc.Selected;
        else if (type == Module1.qw<string>(3596146301u))
            typeButton2.hhA = ListSelector.ikc.Selected;
        else if (type == Module1.qr<string>(3031773395u))
            typeButton3.hhA = ListSelector.ikc.Selected;

        // When the type equals this constant, the variant buttons are disabled and no variant is
        // highlighted; any other type shows the variant and re-enables the buttons.
        if (_settings.mU == Module1.qy<string>(1567615141u))
        {
            variantButton1.Enabled = false;
            variantButton2.Enabled = false;
            variantButton3.Enabled = false;
            variantButton4.Enabled = false;
        }
        else
        {
            string variant = _settings.FcA;
            if (variant == Module1.qy<string>(491695108u))
                variantButton1.hhA = ListSelector.ikc.Selected;
            else if (variant == Module1.qv<string>(4150281442u))
                variantButton2.hhA = ListSelector.ikc.Selected;
            else if (variant == Module1.qw<string>(3555367073u))
                variantButton3.hhA = ListSelector.ikc.Selected;
            else if (variant == Module1.qr<string>(4027989011u))
                variantButton4.hhA = ListSelector.ikc.Selected;
            variantButton1.Enabled = true;
            variantButton2.Enabled = true;
            variantButton3.Enabled = true;
            variantButton4.Enabled = true;
        }

        string level = _settings.nlA;
        if (level == Module1.qr<string>(2172218250u))
            levelButton1.hhA = ListSelector.ikc.Selected;
        else if (level == Module1.ra<string>(2677654306u))
            levelButton2.hhA = ListSelector.ikc.Selected;
        else if (level == Module1.qr<string>(2902521349u))
            levelButton3.hhA = ListSelector.ikc.Selected;
        else if (level == Module1.ra<string>(3614621366u))
            levelButton4.hhA = ListSelector.ikc.Selected;

        // Runs after the highlighting, so an option that updateModeDependencies rewrites here is
        // highlighted only on the next refresh. The groups are re-enabled last, undoing the
        // early-return branch above.
        updateRangeFields();
        updateModeDependencies();
        optionGroup.Enabled = true;
        typeGroup.Enabled = true;
        levelGroup.Enabled = true;
        rangeGroup.Enabled = true;
    }

    /// <summary>
    /// Display value = stored value minus MagneticVariation; for example, a stored 100 with a
    /// variation of 5 shows as 95 before e8B formats it.
    /// </summary>
    private void updateRangeFields()
    {
        lowerField.Text = FormatHelpers.e8B(_settings.qMB.oiA - MagneticVariation, 0, false, Module1.qy<int>(4126547944u));
        upperField.Text = FormatHelpers.e8B(_settings.diB.oiA - MagneticVariation, 0, false, Module1.qv<int>(1406112404u));
    }

    /// <summary>
    /// The order matters: the mode is stored and z9B is zeroed before fp.d9A sees the settings. The
    /// range is seeded, and updateModeDependencies may rewrite the option value before updateUi
    /// runs, so the highlight shows the corrected option.
    /// </summary>
    private void applyMode(string mode)
    {
        _settings.J9D = mode;
        _settings.z9B = 0;
        fp.d9A(_settings);
        initializeRange();
        updateModeDependencies();
        updateUi();
        IsDirty = true;
    }

    /// <summary>
    /// This mode goes through fp.nQB instead of applyMode, so z9B is not reset, initializeRange is
    /// not called and updateModeDependencies runs only inside updateUi.
    /// </summary>
    private void modeButton1_Click(object sender, EventArgs e)
    {
        if (_settings.J9D == Module1.qw<string>(4176388499u))
        {
            return;
        }
        fp.nQB(_settings);
        updateUi();
        IsDirty = true;
    }

    /// <summary>
    /// Each mode handler returns early when the stored mode already equals its constant, leaving
    /// IsDirty untouched.
    /// </summary>
    private void modeButton2_Click(object sender, EventArgs e)
    {
        if (_settings.J9D == Module1.qw<string>(2832050727u))
        {
            return;
        }
        applyMode(Module1.qy<string>(1259024112u));
    }

    private void modeButton3_Click(object sender, EventArgs e)
    {
        if (_settings.J9D == Module1.ra<string>(3831210188u))
        {
            return;
        }
        applyMode(Module1.qw<string>(371118789u));
    }

    private void modeButton4_Click(object sender, EventArgs e)
    {
        if (_settings.J9D == Module1.qr<string>(3290277487u))
        {
            return;
        }
        applyMode(Module1.qw<string>(283685179u));
    }

    private void modeButton5_Click(object sender, EventArgs e)
    {
        if (_settings.J9D == Module1.qr<string>(2495348365u))
        {
            return;
        }
        applyMode(Module1.ra<string>(2252480416u));
    }

    /// <summary>
    /// Applies only to ManagedView sessions whose theme OOA value is not 1. Each mode branch
    /// enables or disables optionButton1 and optionButton2, replaces an option value the mode does
    /// not allow with one it does, and passes the upper-range controls to QEB or daB. A mode that
    /// matches no branch changes nothing.
    /// </summary>
    private void updateModeDependencies()
    {
        if (!(_session is ManagedView) || (int)_themeContext.tJB.K2A.W7.OOA == 1)
        {
            return;
        }
        string mode = _settings.J9D;
        if (mode == Module1.qw<string>(4176388499u))
        {
            optionButton1.Enabled = true;
            optionButton2.Enabled = true;
            ControlStateHelper.QEB(upperLabel);
            ControlStateHelper.QEB(upperField);
            ControlStateHelper.QEB(upperUnitLabel);
        }
        else if (mode == Module1.qr<string>(563201395u))
        {
            optionButton1.Enabled = true;
            optionButton2.Enabled = false;
            if (_settings.qSb == Module1.qy<string>(1001113907u))
            {
                _settings.qSb = Module1.qr<string>(555792970u);
            }
            ControlStateHelper.QEB(upperLabel);
            ControlStateHelper.QEB(upperField);
            ControlStateHelper.QEB(upperUnitLabel);
        }
        else if (mode == Module1.qw<string>(371118789u) || mode == Module1.qy<string>(2026353116u))
        {
            optionButton1.Enabled = false;
            optionButton2.Enabled = false;
            if (_settings.qSb == Module1.qv<string>(2542416715u) || _settings.qSb == Module1.qv<string>(1575187927u))
            {
                _settings.qSb = Module1.qv<string>(3794376497u);
            }
            ControlStateHelper.daB(upperLabel);
            ControlStateHelper.daB(upperField);
            ControlStateHelper.daB(upperUnitLabel);
        }
        else if (mode == Module1.ra<string>(2252480416u))
        {
            optionButton1.Enabled = false;
            optionButton2.Enabled = true;
            if (_settings.qSb == Module1.qr<string>(49001640u))
            {
                _settings.qSb = Module1.qw<string>(734159038u);
            }
            ControlStateHelper.daB(upperLabel);
            ControlStateHelper.daB(upperField);
            ControlStateHelper.daB(upperUnitLabel);
        }
    }

    /// <summary>
    /// Option handlers follow one pattern: skip if the value is unchanged, otherwise store the new
    /// constant, refresh and mark the control dirty.
    /// </summary>
    private void optionButton1_Click(object sender, EventArgs e)
    {
        if (_settings.qSb == Module1.qw<string>(2699518236u))
        {
            return;
        }
        _settings.qSb = Module1.qw<string>(2699518236u);
        updateUi();
        IsDirty = true;
    }

    private void optionButton2_Click(object sender, EventArgs e)
    {
        if (_settings.qSb == Module1.ra<string>(804512437u))
        {
            return;
        }
        _settings.qSb = Module1.qr<string>(1350722092u);
        updateUi();
        IsDirty = true;
    }

    private void optionButton3_Click(object sender, EventArgs e)
    {
        if (_settings.qSb == Module1.qr<string>(555792970u))
        {
            return;
        }
        _settings.qSb = Module1.ra<string>(2209963027u);
        updateUi();
        IsDirty = true;
    }

    private void optionButton4_Click(object sender, EventArgs e)
    {
        if (_settings.qSb == Module1.qy<string>(3567412735u))
        {
            return;
        }
        _settings.qSb = Module1.ra<string>(1741479497u);
        updateUi();
        IsDirty = true;
    }

    /// <summary>
    /// Besides the type, this handler also resets the variant string and fpD.oiA, so the other type
    /// buttons keep the variant value that was there before.
    /// </summary>
    private void typeButton1_Click(object sender, EventArgs e)
    {
        if (_settings.mU == Module1.qr<string>(2172218250u))
        {
            return;
        }
        _settings.mU = Module1.qw<string>(3693774718u);
        _settings.FcA = Module1.qr<string>(326664343u);
        _settings.fpD.oiA = Module1.qy<double>(3298046119u);
        updateUi();
        IsDirty = true;
    }

    private void typeButton2_Click(object sender, EventArgs e)
    {
        if (_settings.mU == Module1.qv<string>(2271297422u))
        {
            return;
        }
        _settings.mU = Module1.ra<string>(643279508u);
        updateUi();
        IsDirty = true;
    }

    private void typeButton3_Click(object sender, EventArgs e)
    {
        if (_settings.mU == Module1.qw<string>(2348228295u))
        {
            return;
        }
        _settings.mU = Module1.qv<string>(3766108748u);
        updateUi();
        IsDirty = true;
    }

    private void variantButton1_Click(object sender, EventArgs e)
    {
        if (_settings.FcA == Module1.qy<string>(491695108u))
        {
            return;
        }
        _settings.FcA = Module1.qy<string>(491695108u);
        updateUi();
        IsDirty = true;
    }

    private void variantButton2_Click(object sender, EventArgs e)
    {
        if (_settings.FcA == Module1.qv<string>(4150281442u))
        {
            return;
        }
        _settings.FcA = Module1.qy<string>(703962638u);
        updateUi();
        IsDirty = true;
    }

    private void variantButton3_Click(object sender, EventArgs e)
    {
        if (_settings.FcA == Module1.qr<string>(3826702517u))
        {
            return;
        }
        _settings.FcA = Module1.qy<string>(3503512990u);
        updateUi();
        IsDirty = true;
    }

    private void variantButton4_Click(object sender, EventArgs e)
    {
        if (_settings.FcA == Module1.qv<string>(2059846668u))
        {
            return;
        }
        _settings.FcA = Module1.qw<string>(3736109447u);
        updateUi();
        IsDirty = true;
    }

    private void levelButton1_Click(object sender, EventArgs e)
    {
        if (_settings.nlA == Module1.ra<string>(1085293779u))
        {
            return;
        }
        _settings.nlA = Module1.qy<string>(1567615141u);
        updateUi();
        IsDirty = true;
    }

    private void levelButton2_Click(object sender, EventArgs e)
    {
        if (_settings.nlA == Module1.qr<string>(326664343u))
        {
            return;
        }
        _settings.nlA = Module1.qw<string>(1721331715u);
        updateUi();
        IsDirty = true;
    }

    private void levelButton3_Click(object sender, EventArgs e)
    {
        if (_settings.nlA == Module1.qr<string>(2902521349u))
        {
            return;
        }
        _settings.nlA = Module1.qv<string>(4150281442u);
        updateUi();
        IsDirty = true;
    }

    private void levelButton4_Click(object sender, EventArgs e)
    {
        if (_settings.nlA == Module1.qy<string>(3057993936u))
        {
            return;
        }
        _settings.nlA = Module1.ra<string>(3614621366u);
        updateUi();
        IsDirty = true;
    }

    /// <summary>
    /// Seeds the range only while the lower bound is at or below the threshold constant; an
    /// existing range above it is kept. For example, if DefaultLowerValue were 100 and
    /// DefaultSpacing 10, the bounds would become 100 and 110.
    /// </summary>
    private void initializeRange()
    {
        if (_settings.qMB.oiA > Module1.qr<double>(1391980880u))
        {
            return;
        }
        _settings.qMB.oiA = DefaultLowerValue;
        _settings.diB.oiA = DefaultLowerValue + DefaultSpacing;
    }

    /// <summary>
    /// The typed text is parsed, MagneticVariation is added back to get the stored value, and the
    /// result is rounded by dividing by one constant and multiplying by another. For example, a
    /// shown 95 with a variation of 5 becomes 100 before rounding. An unchanged result returns
    /// without marking the control dirty.
    /// </summary>
    private void lowerField_Validated(object sender, EventArgs e)
    {
        double value = Math.Round((FormatHelpers.cbt(lowerField.Text) + MagneticVariation) / Module1.ra<double>(3587705204u)) * Module1.qw<double>(1909333981u);
        if (_settings.qMB.oiA == value)
        {
            return;
        }
        _settings.qMB.oiA = value;
        // If the upper bound is now less than MinimumSpacing above the lower, it is pushed to
        // lower plus DefaultSpacing; the upper bound is never pulled down here.
        if (_settings.diB.oiA < _settings.qMB.oiA + MinimumSpacing)
        {
            _settings.diB.oiA = _settings.qMB.oiA + DefaultSpacing;
        }
        // Rewriting both fields also replaces what the user typed with the rounded, formatted
        // value.
        updateRangeFields();
        IsDirty = true;
    }

    private void upperField_Validated(object sender, EventArgs e)
    {
        // Mirrors lowerField_Validated: the upper value is converted to its stored form and
        // rounded, and the lower bound is pushed down when the gap falls below MinimumSpacing.
        double value = Math.Round((FormatHelpers.cbt(upperField.Text) + MagneticVariation) / Module1.qw<double>(1909333981u)) * Module1.qw<double>(1909333981u);
        if (_settings.diB.oiA == value)
        {
            return;
        }
        _settings.diB.oiA = value;
        if (_settings.qMB.oiA > _settings.diB.oiA - MinimumSpacing)
        {
            _settings.qMB.oiA = _settings.diB.oiA - DefaultSpacing;
            // If moving the lower bound by DefaultSpacing would take it below the floor constant,
            // it is placed MinimumSpacing below the upper bound.
            if (_settings.qMB.oiA < Module1.qw<double>(4111937892u))
            {
                _settings.qMB.oiA = _settings.diB.oiA - MinimumSpacing;
            }
        }
        updateRangeFields();
        IsDirty = true;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        // Passes DialogResult.OK to HSd.
        HSd(DialogResult.OK);
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        gw();
    }

    /// <summary>
    /// Compares the raw key code with two constants: the first goes through okButton.PerformClick,
    /// so it follows the same path as a mouse click, and the second calls gw like cancelButton.
    /// Setting e.Handled stops further processing of that key.
    /// </summary>
    private void navRadio_KeyDown(object sender, KeyEventArgs e)
    {
        int key = (int)e.KeyCode;
        if (key == Module1.qy<int>(1908081209u))
        {
            okButton.PerformClick();
            e.Handled = true;
        }
        else if (key == Module1.qw<int>(2103035314u))
        {
            gw();
            e.Handled = true;
        }
    }

    /// <summary>
    /// The designer container is disposed only on an explicit dispose and only when it exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout: builds every control, wires the click, Validated, Load and KeyDown
    /// handlers, and suspends layout until all properties are set.
    /// </summary>
    private void InitializeComponent()
    {
            this.mainPanel = new HostPanel();
            this.optionGroup = new ContentContainer();
            this.optionButton4 = new ListSelector();
            this.optionButton3 = new ListSelector();
            this.optionButton2 = new ListSelector();
            this.optionButton1 = new ListSelector();
            this.rangeGroup = new ContentContainer();
            this.upperField = new FieldGroup();
            this.upperUnitLabel = new ActionButton();
            this.upperLabel = new ActionButton();
            this.lowerField = new FieldGroup();
            this.lowerUnitLabel = new ActionButton();
            this.lowerLabel = new ActionButton();
            this.levelGroup = new ContentContainer();
            this.levelButton4 = new ListSelector();
            this.levelButton3 = new ListSelector();
            this.levelButton2 = new ListSelector();
            this.levelButton1 = new ListSelector();
            this.typeGroup = new ContentContainer();
            this.variantButton4 = new ListSelector();
            this.variantButton3 = new ListSelector();
            this.variantButton2 = new ListSelector();
            this.variantButton1 = new ListSelector();
            this.typeButton3 = new ListSelector();
            this.typeButton2 = new ListSelector();
            this.typeButton1 = new ListSelector();
            this.modeGroup = new ContentContainer();
            this.modeButton2 = new ListSelector();
            this.modeButton1 = new ListSelector();
            this.modeButton5 = new ListSelector();
            this.modeButton4 = new ListSelector();
            this.modeButton3 = new ListSelector();
            this.okButton = new ListSelector();
            this.cancelButton = new ListSelector();
            this.mainPanel.SuspendLayout();
            this.optionGroup.SuspendLayout();
            this.rangeGroup.SuspendLayout();
            this.levelGroup.SuspendLayout();
            this.typeGroup.SuspendLayout();
            this.modeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.optionGroup);
            this.mainPanel.Controls.Add(this.rangeGroup);
            this.mainPanel.Controls.Add(this.levelGroup);
            this.mainPanel.Controls.Add(this.typeGroup);
            this.mainPanel.Controls.Add(this.modeGroup);
            this.mainPanel.Controls.Add(this.okButton);
            this.mainPanel.Controls.Add(this.cancelButton);
            this.mainPanel.Location = new Point(Module1.qv<int>(1662575649u), Module1.qy<int>(1114730062u));
            this.mainPanel.Name = Module1.qy<string>(558005600u);
            this.mainPanel.Padding = new Padding(Module1.ra<int>(87729795u), Module1.qy<int>(2799119317u), Module1.qr<int>(2661517438u), Module1.qr<int>(929123630u));
            this.mainPanel.Size = new Size(Module1.qv<int>(133564797u), Module1.qw<int>(1293483361u));
            this.mainPanel.TabIndex = Module1.ra<int>(3947894323u);
            // 
            // optionGroup
            // 
            this.optionGroup.Controls.Add(this.optionButton4);
            this.optionGroup.Controls.Add(this.optionButton3);
            this.optionGroup.Controls.Add(this.optionButton2);
            this.optionGroup.Controls.Add(this.optionButton1);
            this.optionGroup.FlatStyle = FlatStyle.Flat;
            this.optionGroup.Location = new Point(Module1.qy<int>(3045706127u), 0);
            this.optionGroup.SB = Module1.qv<string>(3390642730u);
            this.optionGroup.Margin = new Padding(Module1.qv<int>(3557260064u), 0, 0, Module1.qy<int>(3966324700u));
            this.optionGroup.Name = Module1.qy<string>(2117322289u);
            this.optionGroup.Size = new Size(Module1.qv<int>(297597656u), Module1.qw<int>(2629181827u));
            this.optionGroup.TabIndex = 1;
            this.optionGroup.TabStop = false;
            this.optionGroup.Text = Module1.qv<string>(1106194391u);
            // 
            // optionButton4
            // 
            this.optionButton4.FlatStyle = FlatStyle.Flat;
            this.optionButton4.Location = new Point(Module1.ra<int>(87729795u), Module1.qr<int>(2050523844u));
            this.optionButton4.Name = Module1.qv<string>(1601683692u);
            this.optionButton4.Size = new Size(Module1.qy<int>(1838195552u), Module1.ra<int>(3245981590u));
            this.optionButton4.TabIndex = 3;
            this.optionButton4.Text = Module1.qw<string>(2479920281u);
            this.optionButton4.UseVisualStyleBackColor = true;
            this.optionButton4.Click += optionButton4_Click;
            // 
            // optionButton3
            // 
            this.optionButton3.FlatStyle = FlatStyle.Flat;
            this.optionButton3.Location = new Point(Module1.ra<int>(87729795u), Module1.qr<int>(1964189016u));
            this.optionButton3.Name = Module1.qy<string>(1404764495u);
            this.optionButton3.Size = new Size(Module1.qy<int>(1838195552u), Module1.qw<int>(1707855143u));
            this.optionButton3.TabIndex = 2;
            this.optionButton3.Text = Module1.qv<string>(1817171074u);
            this.optionButton3.UseVisualStyleBackColor = true;
            this.optionButton3.Click += optionButton3_Click;
            // 
            // optionButton2
            // 
            this.optionButton2.FlatStyle = FlatStyle.Flat;
            this.optionButton2.Location = new Point(Module1.qr<int>(1237695130u), Module1.qw<int>(2127397731u));
            this.optionButton2.Name = Module1.qr<string>(2607701603u);
            this.optionButton2.Size = new Size(Module1.ra<int>(3854022918u), Module1.ra<int>(3245981590u));
            this.optionButton2.TabIndex = 1;
            this.optionButton2.Text = Module1.qv<string>(2783355515u);
            this.optionButton2.UseVisualStyleBackColor = true;
            this.optionButton2.Click += optionButton2_Click;
            // 
            // optionButton1
            // 
            this.optionButton1.FlatStyle = FlatStyle.Flat;
            this.optionButton1.Location = new Point(Module1.qv<int>(1662575649u), Module1.ra<int>(4071444613u));
            this.optionButton1.Name = Module1.ra<string>(2315190111u);
            this.optionButton1.Size = new Size(Module1.qr<int>(4211783363u), Module1.ra<int>(3245981590u));
            this.optionButton1.TabIndex = 0;
            this.optionButton1.Text = Module1.qw<string>(2786436895u);
            this.optionButton1.UseVisualStyleBackColor = true;
            this.optionButton1.Click += optionButton1_Click;
            // 
            // rangeGroup
            // 
            this.rangeGroup.Controls.Add(this.upperField);
            this.rangeGroup.Controls.Add(this.upperUnitLabel);
            this.rangeGroup.Controls.Add(this.upperLabel);
            this.rangeGroup.Controls.Add(this.lowerField);
            this.rangeGroup.Controls.Add(this.lowerUnitLabel);
            this.rangeGroup.Controls.Add(this.lowerLabel);
            this.rangeGroup.FlatStyle = FlatStyle.Flat;
            this.rangeGroup.Location = new Point(Module1.qw<int>(1846252140u), Module1.qw<int>(2965957308u));
            this.rangeGroup.SB = Module1.qw<string>(402418206u);
            this.rangeGroup.Margin = new Padding(Module1.qv<int>(3557260064u), 0, 0, Module1.qv<int>(3557260064u));
            this.rangeGroup.Name = Module1.qw<string>(2574058902u);
            this.rangeGroup.Size = new Size(Module1.qy<int>(2433030154u), Module1.ra<int>(3245981590u));
            this.rangeGroup.TabIndex = Module1.qv<int>(371887053u);
            this.rangeGroup.TabStop = false;
            this.rangeGroup.Text = Module1.qw<string>(3443592342u);
            // 
            // upperField
            // 
            this.upperField.fcn = (FieldGroup.pa)Module1.ra<int>(244960847u);
            this.upperField.AH = true;
            this.upperField.Location = new Point(Module1.qv<int>(1826978003u), Module1.qr<int>(1866588316u));
            this.upperField.Margin = new Padding(0, Module1.qy<int>(1836416391u), Module1.qy<int>(1836416391u), Module1.qy<int>(1836416391u));
            this.upperField.zP = Module1.qv<int>(2402653288u);
            this.upperField.Name = Module1.qw<string>(842697258u);
            this.upperField.Padding = new Padding(1);
            this.upperField.Size = new Size(Module1.qr<int>(2169284723u), Module1.qr<int>(2681951146u));
            this.upperField.TabIndex = 1;
            this.upperField.a0c = Module1.qr<int>(325796696u);
            this.upperField.BUc = Module1.qv<double>(2919757166u);
            this.upperField.Validated += upperField_Validated;
            // 
            // upperUnitLabel
            // 
            this.upperUnitLabel.Location = new Point(Module1.qy<int>(1533395575u), Module1.ra<int>(4071444613u));
            this.upperUnitLabel.Margin = new Padding(3, 3, 0, 3);
            this.upperUnitLabel.Name = Module1.qr<string>(531485737u);
            this.upperUnitLabel.Size = new Size(Module1.ra<int>(4071444613u), Module1.qw<int>(3105931102u));
            this.upperUnitLabel.TabIndex = Module1.qy<int>(2574048565u);
            this.upperUnitLabel.TextAlign = (ContentAlignment)Module1.qv<int>(1662575649u);
            // 
            // upperLabel
            // 
            this.upperLabel.Location = new Point(Module1.qw<int>(3815941639u), Module1.qv<int>(2591075623u));
            this.upperLabel.Margin = new Padding(Module1.qy<int>(1836416391u), Module1.qv<int>(3874436195u), 0, 3);
            this.upperLabel.Name = Module1.qw<string>(3593750295u);
            this.upperLabel.Size = new Size(Module1.qw<int>(448533679u), Module1.qv<int>(2265527121u));
            this.upperLabel.TabIndex = Module1.qv<int>(425271915u);
            this.upperLabel.Text = Module1.qy<string>(3685767513u);
            this.upperLabel.TextAlign = (ContentAlignment)Module1.qr<int>(1237695130u);
            // 
            // lowerField
            // 
            this.lowerField.fcn = (FieldGroup.pa)Module1.qr<int>(2661517438u);
            this.lowerField.AH = true;
            this.lowerField.Location = new Point(Module1.qv<int>(2722962460u), Module1.qr<int>(1866588316u));
            this.lowerField.Margin = new Padding(0, 3, Module1.qy<int>(1836416391u), Module1.qy<int>(1836416391u));
            this.lowerField.zP = Module1.qy<int>(936249748u);
            this.lowerField.Name = Module1.qr<string>(1011968266u);
            this.lowerField.Padding = new Padding(1);
            this.lowerField.Size = new Size(Module1.qw<int>(1707855143u), Module1.qw<int>(3105931102u));
            this.lowerField.TabIndex = 0;
            this.lowerField.a0c = Module1.qv<int>(967545691u);
            this.lowerField.BUc = Module1.qw<double>(1909333981u);
            this.lowerField.Validated += lowerField_Validated;
            // 
            // lowerUnitLabel
            // 
            this.lowerUnitLabel.Location = new Point(Module1.ra<int>(2510347473u), Module1.qw<int>(443867176u));
            this.lowerUnitLabel.Margin = new Padding(Module1.qy<int>(1836416391u), Module1.qw<int>(1951321860u), 0, 3);
            this.lowerUnitLabel.Name = Module1.qw<string>(3013508097u);
            this.lowerUnitLabel.Size = new Size(Module1.ra<int>(4071444613u), Module1.qv<int>(2265527121u));
            this.lowerUnitLabel.TabIndex = Module1.qr<int>(3728492405u);
            this.lowerUnitLabel.TextAlign = (ContentAlignment)Module1.qy<int>(2799119317u);
            // 
            // lowerLabel
            // 
            this.lowerLabel.Location = new Point(Module1.ra<int>(87729795u), Module1.qw<int>(443867176u));
            this.lowerLabel.Margin = new Padding(Module1.qv<int>(3874436195u), Module1.qv<int>(3874436195u), 0, 3);
            this.lowerLabel.Name = Module1.qr<string>(3104276079u);
            this.lowerLabel.Size = new Size(Module1.qw<int>(4063381159u), Module1.qw<int>(3105931102u));
            this.lowerLabel.TabIndex = Module1.qw<int>(2728723243u);
            this.lowerLabel.Text = Module1.qv<string>(2703949953u);
            this.lowerLabel.TextAlign = (ContentAlignment)Module1.qy<int>(2799119317u);
            // 
            // levelGroup
            // 
            this.levelGroup.Controls.Add(this.levelButton4);
            this.levelGroup.Controls.Add(this.levelButton3);
            this.levelGroup.Controls.Add(this.levelButton2);
            this.levelGroup.Controls.Add(this.levelButton1);
            this.levelGroup.FlatStyle = FlatStyle.Flat;
            this.levelGroup.Location = new Point(Module1.qw<int>(3073780532u), 0);
            this.levelGroup.SB = Module1.ra<string>(2220526455u);
            this.levelGroup.Margin = new Padding(Module1.ra<int>(2158202730u), 0, 0, Module1.qv<int>(3557260064u));
            this.levelGroup.Name = Module1.ra<string>(4094460575u);
            this.levelGroup.Size = new Size(Module1.qy<int>(1645249220u), Module1.qw<int>(2629181827u));
            this.levelGroup.TabIndex = Module1.qy<int>(1836416391u);
            this.levelGroup.TabStop = false;
            this.levelGroup.Text = Module1.qv<string>(1025586127u);
            // 
            // levelButton4
            // 
            this.levelButton4.FlatStyle = FlatStyle.Flat;
            this.levelButton4.Location = new Point(Module1.qy<int>(2799119317u), Module1.qy<int>(2969418859u));
            this.levelButton4.Name = Module1.ra<string>(2649702222u);
            this.levelButton4.Size = new Size(Module1.qy<int>(1838195552u), Module1.ra<int>(3245981590u));
            this.levelButton4.TabIndex = 3;
            this.levelButton4.Text = Module1.ra<string>(3942714225u);
            this.levelButton4.UseVisualStyleBackColor = true;
            this.levelButton4.Click += levelButton4_Click;
            // 
            // levelButton3
            // 
            this.levelButton3.FlatStyle = FlatStyle.Flat;
            this.levelButton3.Location = new Point(Module1.ra<int>(87729795u), Module1.qv<int>(2144136539u));
            this.levelButton3.Name = Module1.qw<string>(1428814610u);
            this.levelButton3.Size = new Size(Module1.qr<int>(4211783363u), Module1.ra<int>(3245981590u));
            this.levelButton3.TabIndex = 2;
            this.levelButton3.Text = Module1.qw<string>(215085682u);
            this.levelButton3.UseVisualStyleBackColor = true;
            this.levelButton3.Click += levelButton3_Click;
            // 
            // levelButton2
            // 
            this.levelButton2.FlatStyle = FlatStyle.Flat;
            this.levelButton2.Location = new Point(Module1.qv<int>(1662575649u), Module1.qv<int>(3152165240u));
            this.levelButton2.Name = Module1.ra<string>(4055152812u);
            this.levelButton2.Size = new Size(Module1.qy<int>(1838195552u), Module1.qv<int>(1119292716u));
            this.levelButton2.TabIndex = 1;
            this.levelButton2.Text = Module1.qv<string>(4148192748u);
            this.levelButton2.UseVisualStyleBackColor = true;
            this.levelButton2.Click += levelButton2_Click;
            // 
            // levelButton1
            // 
            this.levelButton1.FlatStyle = FlatStyle.Flat;
            this.levelButton1.Location = new Point(Module1.qw<int>(4251901038u), Module1.qy<int>(4189084227u));
            this.levelButton1.Name = Module1.qv<string>(2522855642u);
            this.levelButton1.Size = new Size(Module1.qy<int>(1838195552u), Module1.qr<int>(2169284723u));
            this.levelButton1.TabIndex = 0;
            this.levelButton1.Text = Module1.qw<string>(3586287696u);
            this.levelButton1.UseVisualStyleBackColor = true;
            this.levelButton1.Click += levelButton1_Click;
            // 
            // typeGroup
            // 
            this.typeGroup.Controls.Add(this.variantButton4);
            this.typeGroup.Controls.Add(this.variantButton3);
            this.typeGroup.Controls.Add(this.variantButton2);
            this.typeGroup.Controls.Add(this.variantButton1);
            this.typeGroup.Controls.Add(this.typeButton3);
            this.typeGroup.Controls.Add(this.typeButton2);
            this.typeGroup.Controls.Add(this.typeButton1);
            this.typeGroup.FlatStyle = FlatStyle.Flat;
            this.typeGroup.Location = new Point(Module1.qr<int>(674218750u), 0);
            this.typeGroup.SB = Module1.ra<string>(3822515860u);
            this.typeGroup.Margin = new Padding(Module1.qw<int>(1987781435u), 0, 0, Module1.qw<int>(1987781435u));
            this.typeGroup.Name = Module1.qw<string>(1045384747u);
            this.typeGroup.Size = new Size(Module1.qr<int>(2179759812u), Module1.qw<int>(2629181827u));
            this.typeGroup.TabIndex = Module1.qy<int>(2576359790u);
            this.typeGroup.TabStop = false;
            this.typeGroup.Text = Module1.ra<string>(1830658451u);
            // 
            // variantButton4
            // 
            this.variantButton4.FlatStyle = FlatStyle.Flat;
            this.variantButton4.Location = new Point(Module1.qv<int>(1984991110u), Module1.qv<int>(1389420447u));
            this.variantButton4.Name = Module1.qr<string>(1194096149u);
            this.variantButton4.Size = new Size(Module1.qy<int>(1838195552u), Module1.qr<int>(2169284723u));
            this.variantButton4.TabIndex = Module1.qy<int>(936249748u);
            this.variantButton4.Text = Module1.qy<string>(4137239561u);
            this.variantButton4.UseVisualStyleBackColor = true;
            this.variantButton4.Click += variantButton4_Click;
            // 
            // variantButton3
            // 
            this.variantButton3.FlatStyle = FlatStyle.Flat;
            this.variantButton3.Location = new Point(Module1.qy<int>(813372042u), Module1.qv<int>(2144136539u));
            this.variantButton3.Name = Module1.qv<string>(3745503328u);
            this.variantButton3.Size = new Size(Module1.qy<int>(1838195552u), Module1.qv<int>(1119292716u));
            this.variantButton3.TabIndex = Module1.qr<int>(3616607403u);
            this.variantButton3.Text = Module1.qr<string>(635800547u);
            this.variantButton3.UseVisualStyleBackColor = true;
            this.variantButton3.Click += variantButton3_Click;
            // 
            // variantButton2
            // 
            this.variantButton2.FlatStyle = FlatStyle.Flat;
            this.variantButton2.Location = new Point(Module1.qr<int>(444041105u), Module1.qv<int>(3152165240u));
            this.variantButton2.Name = Module1.ra<string>(539921524u);
            this.variantButton2.Size = new Size(Module1.qr<int>(4211783363u), Module1.qr<int>(2169284723u));
            this.variantButton2.TabIndex = Module1.qy<int>(1177266345u);
            this.variantButton2.Text = Module1.qw<string>(215085682u);
            this.variantButton2.UseVisualStyleBackColor = true;
            this.variantButton2.Click += variantButton2_Click;
            // 
            // variantButton1
            // 
            this.variantButton1.FlatStyle = FlatStyle.Flat;
            this.variantButton1.Location = new Point(Module1.qv<int>(1984991110u), Module1.ra<int>(4071444613u));
            this.variantButton1.Name = Module1.qv<string>(990359849u);
            this.variantButton1.Size = new Size(Module1.qr<int>(4211783363u), Module1.qw<int>(1707855143u));
            this.variantButton1.TabIndex = Module1.qw<int>(1951321860u);
            this.variantButton1.Text = Module1.qy<string>(2113548080u);
            this.variantButton1.UseVisualStyleBackColor = true;
            this.variantButton1.Click += variantButton1_Click;
            // 
            // typeButton3
            // 
            this.typeButton3.FlatStyle = FlatStyle.Flat;
            this.typeButton3.Location = new Point(Module1.qv<int>(1662575649u), Module1.qr<int>(1964189016u));
            this.typeButton3.Name = Module1.qr<string>(2326972236u);
            this.typeButton3.Size = new Size(Module1.qy<int>(1838195552u), Module1.qr<int>(2169284723u));
            this.typeButton3.TabIndex = 2;
            this.typeButton3.Text = Module1.qy<string>(1072013931u);
            this.typeButton3.UseVisualStyleBackColor = true;
            this.typeButton3.Click += typeButton3_Click;
            // 
            // typeButton2
            // 
            this.typeButton2.FlatStyle = FlatStyle.Flat;
            this.typeButton2.Location = new Point(Module1.qy<int>(2799119317u), Module1.qy<int>(1598958116u));
            this.typeButton2.Name = Module1.qy<string>(835536337u);
            this.typeButton2.Size = new Size(Module1.qr<int>(4211783363u), Module1.ra<int>(3245981590u));
            this.typeButton2.TabIndex = 1;
            this.typeButton2.Text = Module1.qv<string>(3251269514u);
            this.typeButton2.UseVisualStyleBackColor = true;
            this.typeButton2.Click += typeButton2_Click;
            // 
            // typeButton1
            // 
            this.typeButton1.FlatStyle = FlatStyle.Flat;
            this.typeButton1.Location = new Point(Module1.qr<int>(1237695130u), Module1.qw<int>(443867176u));
            this.typeButton1.Name = Module1.qr<string>(1852364800u);
            this.typeButton1.Size = new Size(Module1.qv<int>(2722962460u), Module1.ra<int>(3245981590u));
            this.typeButton1.TabIndex = 0;
            this.typeButton1.Text = Module1.qv<string>(1272685439u);
            this.typeButton1.UseVisualStyleBackColor = true;
            this.typeButton1.Click += typeButton1_Click;
            // 
            // modeGroup
            // 
            this.modeGroup.Controls.Add(this.modeButton2);
            this.modeGroup.Controls.Add(this.modeButton1);
            this.modeGroup.Controls.Add(this.modeButton5);
            this.modeGroup.Controls.Add(this.modeButton4);
            this.modeGroup.Controls.Add(this.modeButton3);
            this.modeGroup.FlatStyle = FlatStyle.Flat;
            this.modeGroup.Location = new Point(0, 0);
            this.modeGroup.SB = Module1.ra<string>(189361283u);
            this.modeGroup.Margin = new Padding(Module1.qw<int>(1987781435u), 0, 0, Module1.qy<int>(3966324700u));
            this.modeGroup.Name = Module1.qr<string>(250756370u);
            this.modeGroup.Size = new Size(Module1.qr<int>(3288134743u), Module1.ra<int>(378729156u));
            this.modeGroup.TabIndex = 0;
            this.modeGroup.TabStop = false;
            this.modeGroup.Text = Module1.qr<string>(2556407332u);
            // 
            // modeButton2
            // 
            this.modeButton2.FlatStyle = FlatStyle.Flat;
            this.modeButton2.Location = new Point(Module1.qr<int>(1237695130u), Module1.ra<int>(3127266050u));
            this.modeButton2.Name = Module1.qy<string>(942351833u);
            this.modeButton2.Size = new Size(Module1.ra<int>(3854022918u), Module1.qr<int>(2169284723u));
            this.modeButton2.TabIndex = 1;
            this.modeButton2.Text = Module1.qy<string>(1669991156u);
            this.modeButton2.UseVisualStyleBackColor = true;
            this.modeButton2.Click += modeButton2_Click;
            // 
            // modeButton1
            // 
            this.modeButton1.FlatStyle = FlatStyle.Flat;
            this.modeButton1.Location = new Point(Module1.qv<int>(1662575649u), Module1.qw<int>(443867176u));
            this.modeButton1.Name = Module1.qv<string>(1239495070u);
            this.modeButton1.Size = new Size(Module1.qr<int>(4211783363u), Module1.qy<int>(4233363440u));
            this.modeButton1.TabIndex = 0;
            this.modeButton1.Text = Module1.qw<string>(387893098u);
            this.modeButton1.UseVisualStyleBackColor = true;
            this.modeButton1.Click += modeButton1_Click;
            // 
            // modeButton5
            // 
            this.modeButton5.FlatStyle = FlatStyle.Flat;
            this.modeButton5.Location = new Point(Module1.ra<int>(87729795u), Module1.qw<int>(2548485172u));
            this.modeButton5.Name = Module1.qv<string>(2492499199u);
            this.modeButton5.Size = new Size(Module1.qw<int>(3731619031u), Module1.qw<int>(1707855143u));
            this.modeButton5.TabIndex = Module1.qv<int>(371887053u);
            this.modeButton5.Text = Module1.qw<string>(9119090u);
            this.modeButton5.UseVisualStyleBackColor = true;
            this.modeButton5.Click += modeButton5_Click;
            // 
            // modeButton4
            // 
            this.modeButton4.FlatStyle = FlatStyle.Flat;
            this.modeButton4.Location = new Point(Module1.qy<int>(2799119317u), Module1.qv<int>(1389420447u));
            this.modeButton4.Name = Module1.qv<string>(2266392397u);
            this.modeButton4.Size = new Size(Module1.qr<int>(4211783363u), Module1.qy<int>(4233363440u));
            this.modeButton4.TabIndex = Module1.qy<int>(1836416391u);
            this.modeButton4.Text = Module1.qv<string>(3226134806u);
            this.modeButton4.UseVisualStyleBackColor = true;
            this.modeButton4.Click += modeButton4_Click;
            // 
            // modeButton3
            // 
            this.modeButton3.FlatStyle = FlatStyle.Flat;
            this.modeButton3.Location = new Point(Module1.qr<int>(1237695130u), Module1.ra<int>(1446458009u));
            this.modeButton3.Name = Module1.qv<string>(3519396526u);
            this.modeButton3.Size = new Size(Module1.qr<int>(4211783363u), Module1.qr<int>(2169284723u));
            this.modeButton3.TabIndex = 2;
            this.modeButton3.Text = Module1.ra<string>(1583009352u);
            this.modeButton3.UseVisualStyleBackColor = true;
            this.modeButton3.Click += modeButton3_Click;
            // 
            // okButton
            // 
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.Font = new Font(Module1.qw<string>(3612563112u), Module1.qr<float>(595518426u), FontStyle.Bold, GraphicsUnit.Point, 0);
            this.okButton.Location = new Point(0, Module1.qy<int>(3675159343u));
            this.okButton.Margin = new Padding(0);
            this.okButton.Name = Module1.qy<string>(647927488u);
            this.okButton.Size = new Size(Module1.ra<int>(2064331325u), Module1.qr<int>(3728492405u));
            this.okButton.TabIndex = Module1.qv<int>(3700669908u);
            this.okButton.Text = Module1.qr<string>(375666655u);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += okButton_Click;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = (DialogResult)Module1.qw<int>(3288228977u);
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font(Module1.qy<string>(3396281795u), Module1.qv<float>(1132904417u), FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cancelButton.Location = new Point(Module1.qy<int>(2634805687u), Module1.qy<int>(3675159343u));
            this.cancelButton.Margin = new Padding(0);
            this.cancelButton.Name = Module1.qr<string>(765536907u);
            this.cancelButton.Size = new Size(Module1.qw<int>(1648231154u), Module1.qr<int>(3728492405u));
            this.cancelButton.TabIndex = Module1.qv<int>(2402653288u);
            this.cancelButton.Text = Module1.ra<string>(654635187u);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += cancelButton_Click;
            // 
            // NavRadio
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.mainPanel);
            Dt = true;
            SB = Module1.qw<string>(1925942851u);
            this.Name = Module1.qr<string>(1479167277u);
            this.Size = new Size(Module1.qr<int>(963050857u), Module1.qw<int>(108668492u));
            Text = Module1.qv<string>(347582431u);
            Load += navRadio_Load;
            this.KeyDown += navRadio_KeyDown;
            this.mainPanel.ResumeLayout(false);
            this.optionGroup.ResumeLayout(false);
            this.rangeGroup.ResumeLayout(false);
            this.levelGroup.ResumeLayout(false);
            this.typeGroup.ResumeLayout(false);
            this.modeGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
    }
    #endregion

    /// <summary>
    /// Never assigned apart from this null initializer, so the guard in Dispose skips it.
    /// </summary>
    private readonly IContainer components = null;

    private HostPanel mainPanel;
    private ContentContainer modeGroup;
    private ListSelector modeButton1;
    private ListSelector modeButton2;
    private ListSelector modeButton3;
    private ListSelector modeButton4;
    private ListSelector modeButton5;
    private ContentContainer optionGroup;
    private ListSelector optionButton1;
    private ListSelector optionButton2;
    private ListSelector optionButton3;
    private ListSelector optionButton4;
    private ContentContainer typeGroup;
    private ListSelector typeButton1;
    private ListSelector typeButton2;
    private ListSelector typeButton3;
    private ListSelector variantButton1;
    private ListSelector variantButton2;
    private ListSelector variantButton3;
    private ListSelector variantButton4;
    private ContentContainer levelGroup;
    private ListSelector levelButton1;
    private ListSelector levelButton2;
    private ListSelector levelButton3;
    private ListSelector levelButton4;
    private ContentContainer rangeGroup;
    private FieldGroup upperField;
    private ActionButton upperUnitLabel;
    private ActionButton upperLabel;
    private FieldGroup lowerField;
    private ActionButton lowerUnitLabel;
    private ActionButton lowerLabel;
    private ListSelector okButton;
    private ListSelector cancelButton;
}
