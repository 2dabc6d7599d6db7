/*
 * Edits a set of numeric settings that the caller passes in through the properties and reads back
 * from them after the dialog closes. Load copies the properties into the boxes and fills one of
 * two input areas: correctionBox when backend is a LegacyProvider, otherwise levelList. OK parses
 * the boxes back into the same properties, sends them all to backend.TE, calls assets.fZD.KN, and
 * then runs the optional callback. Load reads the properties only once, so set them before the
 * dialog is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

internal class SettingsDialog : BaseForm
{

    public AppProfile Profile
    {
        get { return profile; }
        set { profile = value; }
    }

    public double Amount
    {
        get { return amount; }
        set { amount = value; }
    }

    public double MinimumLevel
    {
        get { return minimumLevel; }
        set { minimumLevel = value; }
    }

    public double Target
    {
        get { return target; }
        set { target = value; }
    }

    public double UpperLimit
    {
        get { return upperLimit; }
        set { upperLimit = value; }
    }

    public double LowerLimit
    {
        get { return lowerLimit; }
        set { lowerLimit = value; }
    }

    public bool UseDefaults
    {
        get { return useDefaults; }
        set { useDefaults = value; }
    }

    public int SelectedIndex
    {
        get { return selectedIndex; }
        set { selectedIndex = value; }
    }

    public bool RoundValues
    {
        get { return roundValues; }
        set { roundValues = value; }
    }

    public CallbackHandler Callback
    {
        get { return callback; }
        set { callback = value; }
    }

    public CallbackData CallbackData
    {
        get { return callbackData; }
        set { callbackData = value; }
    }

    /// <summary>
    /// Load reads the PFB table from this store, and OK calls fZD on it both to refresh and to run
    /// the callback.
    /// </summary>
    private readonly AssetStore assets = AssetStore.uK;

    /// <summary>
    /// The concrete type of this backend chooses the branch in both Load and OK. A LegacyProvider
    /// works through correctionBox, and any other backend works through levelList.
    /// </summary>
    private readonly IStateBackend backend = IStateBackend.amj();



    public SettingsDialog()
    {
        InitializeComponent();
    }

    private void SettingsDialog_Load(object sender, EventArgs e)
    {
        // The designer also raises Load, so this return keeps it away from the backend, the asset
        // store and the validation wiring.
        if (DesignMode) {
            return;
        }
        // OK compares the edited Target against initialTarget, so it is recorded only when
        // rounding applies. For example, a Target of 12.6 is stored as 13.
        if (RoundValues)
        {
            initialTarget = (int)Math.Round(Target);
        }

        // The upper and lower limit boxes share the UO handler. The other boxes each get their own
        // handler.
        amountBox.Validating += new CancelEventHandler(ValidationHandlers.TxA);
        minimumLevelBox.Validating += new CancelEventHandler(ValidationHandlers.Hpd);
        targetBox.Validating += new CancelEventHandler(ValidationHandlers.Gec);
        upperLimitBox.Validating += new CancelEventHandler(ValidationHandlers.UO);
        lowerLimitBox.Validating += new CancelEventHandler(ValidationHandlers.UO);
        correctionBox.Validating += new CancelEventHandler(ValidationHandlers.CXB);

        // OK reads Profile back from headerLabel.rd, so a profile changed through the header
        // replaces the one passed in.
        headerLabel.rd = Profile;
        ShowValues();

        var legacyProvider = backend as LegacyProvider;
        if (legacyProvider != null) {
            // This branch shows a single backend value, scaled and formatted, and applies ccr and
            // jDe the opposite way round from the other branch.
            correctionBox.Text = Formatter.P4B(backend.YVB(Module1.rm<string>(1041279263u)) * Module1.ri<int>(2971711004u), Module1.rm<int>(106970207u), Module1.ri<int>(2892308864u) != 0);
            ControlHelper.ccr(levelList);
            ControlHelper.jDe(correctionBox);
            ControlHelper.jDe(correctionUnitLabel);
            correctionUnitLabel.Text = Formatter.hTb();
        }
        else
        {
            int maximum = backend.YVB(Module1.re<string>(3472907492u));
            string saveName = backend.maC(Module1.rg<string>(4046435594u));
            Dictionary<int, float> dictionary = null;
            // The dictionary is used only when all three checks pass. Otherwise it stays null and
            // every entry shows its bare index.
            if (assets.fZD.MV.TA.BBc && assets.PFB.L7b != null && assets.PFB.L7b.ContainsKey(saveName))
            {
                dictionary = assets.PFB.L7b[saveName].KIB;
            }
            // The loop includes maximum itself. An index found in the dictionary shows its float
            // formatted by Fgd, and any other index shows its own number, such as "3".
            for (int i = Module1.ri<int>(2892308864u); i <= maximum; i += Module1.rg<int>(2338586863u))
            {
                if (dictionary != null && dictionary.ContainsKey(i))
                {
                    levelList.ZD(Formatter.Fgd(dictionary[i], Module1.ri<int>(2892308864u), Module1.ri<int>(1237623350u) != 0));
                }
                else
                {
                    levelList.ZD(i.ToString());
                }
            }
            // The stored index is applied only when it is below the list's xMA, so a stale index
            // cannot select past the end of a shorter list.
            if (SelectedIndex < levelList.xMA)
            {
                levelList.bJD = SelectedIndex;
            }
            ControlHelper.jDe(levelList);
            ControlHelper.ccr(correctionBox);
            ControlHelper.ccr(correctionUnitLabel);
        }
        targetUnitLabel.Text = Formatter.SA();
        amountUnitLabel.Text = Formatter.cfn();
        levelListLabel.Text = Formatter.JGD() + Module1.re<string>(498202164u);
        upperLimitUnitLabel.Text = Formatter.SA();
        lowerLimitUnitLabel.Text = Formatter.SA();
    }



    private void EnableCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Once the box is unchecked, the boxes and the list selection are rebuilt from the
        // properties, which throws away any edits made while it was checked.
        if (enableCheckBox.Checked)
        {
            settingsGroup.Enabled = Module1.rm<int>(1108379697u) != 0;
            return;
        }
        ShowValues();
        if (SelectedIndex < levelList.xMA)
        {
            levelList.bJD = SelectedIndex;
        }
        settingsGroup.Enabled = Module1.ri<int>(2892308864u) != 0;
    }

    private void ShowValues()
    {
        amountBox.Text = Formatter.Fgd(Amount, Module1.ri<int>(2892308864u), Module1.re<int>(4230823357u) != 0);
        // Math.Max keeps the shown value from falling below a floor. The property keeps its own
        // value until OK overwrites it.
        minimumLevelBox.Text = Formatter.hND(Math.Max(this.MinimumLevel, Module1.re<double>(849311650u)), Module1.rg<int>(2951641569u), Module1.rm<int>(106970207u) != 0);
        targetBox.Text = Formatter.EaD(this.Target, Module1.re<int>(4230823357u), Module1.rg<int>(2951641569u) != 0, Module1.rk<int>(1120687710u));
        // Both limits are shown with their sign flipped. OK flips them back when reading the
        // boxes, so the stored sign matches the one loaded.
        upperLimitBox.Text = Formatter.Fgd(-this.UpperLimit, Module1.ri<int>(2892308864u), Module1.re<int>(4230823357u) != 0);
        lowerLimitBox.Text = Formatter.Fgd(-LowerLimit, Module1.rk<int>(3762804008u), Module1.ri<int>(2892308864u) != 0);
        useDefaultsCheckBox.Checked = UseDefaults;
    }

    /// <summary>
    /// Profile is read before Amount is adjusted, because the terrain sample depends on it.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        Profile = headerLabel.rd;
        Amount = Formatter.FnC(amountBox.Text);
        MinimumLevel = Formatter.ujA(minimumLevelBox.Text);
        // The int cast drops any fractional part, so 12.9 becomes 12 before it is compared with
        // initialTarget.
        Target = (int)Formatter.Wf(targetBox.Text);
        UpperLimit = -Formatter.FnC(upperLimitBox.Text);
        LowerLimit = -Formatter.FnC(lowerLimitBox.Text);
        UseDefaults = useDefaultsCheckBox.Checked;
        // When the box is unchecked, the entered amount is treated as relative to the sampled
        // height. An entry of 5 over a height of 100 stores 105.
        if (!absoluteAmountCheckBox.Checked)
        {
            Amount += TerrainSampler.SampleHeight(Profile);
        }

        // The legacy path parses the correction box with tIA. The other path takes the list
        // selection.
        var legacyProvider = backend as LegacyProvider;
        if (legacyProvider != null) {
            SelectedIndex = (int)Formatter.tIA(correctionBox.Text);
        } else {
            SelectedIndex = levelList.bJD;
        }
        // With rounding on, the flag is true only when the target is unchanged. For example, if
        // initialTarget is 13, entering 13 gives true and entering 14 gives false.
        bool flag = RoundValues ? Target == initialTarget : Module1.ri<int>(2892308864u) != 0;
        // TE and KN both run before acr, and F0d closes the dialog only after the callback has
        // been handed over.
        backend.TE(this, Profile, Target, Amount, flag, UpperLimit, LowerLimit, MinimumLevel, UseDefaults, SelectedIndex, Module1.rg<double>(858648416u));
        assets.fZD.KN();
        if (Callback != null)
        {
            assets.fZD.acr(Callback, CallbackData);
        }
        F0d(Module1.ri<DialogResult>(1237623350u));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        dRB();
    }

    private void SettingsDialog_KeyDown(object sender, KeyEventArgs e)
    {
        Keys keyCode = e.KeyCode;
        // The first key goes through okButton.PerformClick, so it follows the same path as a click
        // on OK. The second key calls dRB, the same as Cancel.
        if (keyCode == Module1.re<Keys>(1800695212u))
        {
            okButton.PerformClick();
            e.Handled = Module1.rm<int>(1108379697u) != 0;
        }
        else if (keyCode == Module1.re<Keys>(3248326660u))
        {
            dRB();
            e.Handled = Module1.rk<int>(1120687710u) != 0;
        }
    }

    public void RefreshAutoApply()
    {
        enableCheckBox.Checked = Module1.rk<int>(1120687710u) != 0;
    }

    /// <summary>
    /// Layout is suspended on the panel, the group and the form and resumed at the end, so layout
    /// runs once after all controls are added. The Load, KeyDown, CheckedChanged and button
    /// handlers are wired here, while validation is wired in Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.contentPanel = new ContentPanel();
        this.headerLabel = new HeaderLabel();
        this.settingsGroup = new GroupControl();
        this.absoluteAmountCheckBox = new CheckBoxControl();
        this.correctionUnitLabel = new LabelControl();
        this.correctionBox = new ValueBox();
        this.lowerLimitUnitLabel = new LabelControl();
        this.useDefaultsCheckBox = new CheckBoxControl();
        this.upperLimitUnitLabel = new LabelControl();
        this.limitsHintLabel = new LabelControl();
        this.levelHintLabel = new LabelControl();
        this.lowerLimitBox = new ValueBox();
        this.lowerLimitLabel = new LabelControl();
        this.upperLimitBox = new ValueBox();
        this.upperLimitLabel = new LabelControl();
        this.levelListLabel = new LabelControl();
        this.targetUnitLabel = new LabelControl();
        this.amountUnitLabel = new LabelControl();
        this.targetBox = new ValueBox();
        this.targetLabel = new LabelControl();
        this.minimumLevelBox = new ValueBox();
        this.minimumLevelLabel = new LabelControl();
        this.amountBox = new ValueBox();
        this.amountLabel = new LabelControl();
        this.levelList = new ListControl();
        this.enableCheckBox = new CheckBoxControl();
        this.noteLabel = new LabelControl();
        this.enableHintLabel = new LabelControl();
        this.introLabel = new LabelControl();
        this.cancelButton = new ActionButton();
        this.okButton = new ActionButton();
        this.contentPanel.SuspendLayout();
        this.settingsGroup.SuspendLayout();
        base.SuspendLayout();
        this.contentPanel.AutoSize = Module1.rg<int>(2338586863u) != 0;
        this.contentPanel.AutoSizeMode = Module1.rk<AutoSizeMode>(3762804008u);
        this.contentPanel.Controls.Add(this.headerLabel);
        this.contentPanel.Controls.Add(this.settingsGroup);
        this.contentPanel.Controls.Add(this.enableCheckBox);
        this.contentPanel.Controls.Add(this.noteLabel);
        this.contentPanel.Controls.Add(this.enableHintLabel);
        this.contentPanel.Controls.Add(this.introLabel);
        this.contentPanel.Controls.Add(this.cancelButton);
        this.contentPanel.Controls.Add(this.okButton);
        this.contentPanel.Location = new Point(Module1.ri<int>(1486936889u), Module1.re<int>(3093207349u));
        this.contentPanel.Margin = new Padding(Module1.re<int>(4227415938u), Module1.re<int>(4227415938u), Module1.re<int>(149571041u), Module1.re<int>(1800695212u));
        this.contentPanel.Name = Module1.re<string>(3840000442u);
        this.contentPanel.Size = new Size(Module1.ri<int>(1388166430u), Module1.rm<int>(3337452664u));
        this.contentPanel.TabIndex = Module1.rk<int>(186135507u);
        this.headerLabel.AutoSize = Module1.rk<int>(1120687710u) != 0;
        this.headerLabel.AutoSizeMode = Module1.ri<AutoSizeMode>(2892308864u);
        this.headerLabel.BackColor = Color.Black;
        this.headerLabel.Font = new Font(Module1.rm<string>(3252604196u), Module1.ri<float>(582945837u), Module1.re<FontStyle>(4230823357u), Module1.ri<GraphicsUnit>(535212747u), (byte)Module1.rg<int>(2951641569u));
        this.headerLabel.ForeColor = Color.White;
        this.headerLabel.Location = new Point(Module1.rg<int>(2825917917u), Module1.re<int>(1490456590u));
        this.headerLabel.Name = Module1.rk<string>(3540212395u);
        this.headerLabel.Size = new Size(Module1.rk<int>(2128601968u), Module1.rk<int>(958994336u));
        this.headerLabel.TabIndex = Module1.rg<int>(554661940u);
        this.settingsGroup.Controls.Add(this.absoluteAmountCheckBox);
        this.settingsGroup.Controls.Add(this.correctionUnitLabel);
        this.settingsGroup.Controls.Add(this.correctionBox);
        this.settingsGroup.Controls.Add(this.lowerLimitUnitLabel);
        this.settingsGroup.Controls.Add(this.useDefaultsCheckBox);
        this.settingsGroup.Controls.Add(this.upperLimitUnitLabel);
        this.settingsGroup.Controls.Add(this.limitsHintLabel);
        this.settingsGroup.Controls.Add(this.levelHintLabel);
        this.settingsGroup.Controls.Add(this.lowerLimitBox);
        this.settingsGroup.Controls.Add(this.lowerLimitLabel);
        this.settingsGroup.Controls.Add(this.upperLimitBox);
        this.settingsGroup.Controls.Add(this.upperLimitLabel);
        this.settingsGroup.Controls.Add(this.levelListLabel);
        this.settingsGroup.Controls.Add(this.targetUnitLabel);
        this.settingsGroup.Controls.Add(this.amountUnitLabel);
        this.settingsGroup.Controls.Add(this.targetBox);
        this.settingsGroup.Controls.Add(this.targetLabel);
        this.settingsGroup.Controls.Add(this.minimumLevelBox);
        this.settingsGroup.Controls.Add(this.minimumLevelLabel);
        this.settingsGroup.Controls.Add(this.amountBox);
        this.settingsGroup.Controls.Add(this.amountLabel);
        this.settingsGroup.Controls.Add(this.levelList);
        this.settingsGroup.Enabled = Module1.ri<int>(2892308864u) != 0;
        this.settingsGroup.FlatStyle = Module1.re<FlatStyle>(4230823357u);
        this.settingsGroup.Location = new Point(Module1.rg<int>(1211318448u), Module1.rk<int>(68456275u));
        this.settingsGroup.PX = Module1.re<string>(982442337u);
        this.settingsGroup.Name = Module1.rg<string>(3698670114u);
        this.settingsGroup.Size = new Size(Module1.rm<int>(4206202497u), Module1.re<int>(3566392226u));
        this.settingsGroup.TabIndex = Module1.ri<int>(535212747u);
        this.settingsGroup.TabStop = Module1.re<int>(4230823357u) != 0;
        this.settingsGroup.Text = Module1.re<string>(127582417u);
        this.absoluteAmountCheckBox.Location = new Point(Module1.re<int>(3392777350u), Module1.rk<int>(958994336u));
        this.absoluteAmountCheckBox.Margin = new Padding(Module1.re<int>(4230823357u), Module1.rm<int>(1904214712u), Module1.rk<int>(3762804008u), Module1.re<int>(4227415938u));
        this.absoluteAmountCheckBox.Name = Module1.re<string>(3995119753u);
        this.absoluteAmountCheckBox.Size = new Size(Module1.ri<int>(1198702564u), Module1.rk<int>(430815359u));
        this.absoluteAmountCheckBox.TabIndex = Module1.ri<int>(4072233845u);
        this.absoluteAmountCheckBox.Text = Module1.rk<string>(2752225057u);
        this.absoluteAmountCheckBox.UseVisualStyleBackColor = Module1.rm<int>(1108379697u) != 0;
        this.correctionUnitLabel.Location = new Point(Module1.rk<int>(882118014u), Module1.re<int>(2800452186u));
        this.correctionUnitLabel.Name = Module1.rg<string>(4198251630u);
        this.correctionUnitLabel.Size = new Size(Module1.re<int>(1490456590u), Module1.re<int>(2862455274u));
        this.correctionUnitLabel.TabIndex = Module1.rm<int>(1245777692u);
        this.correctionUnitLabel.TextAlign = Module1.ri<ContentAlignment>(1486936889u);
        this.correctionUnitLabel.Visible = Module1.re<int>(4230823357u) != 0;
        this.correctionBox.fcj = Module1.rk<ValueBox.BoxAlignment>(1675000277u);
        this.correctionBox.AY = Module1.rm<int>(1108379697u) != 0;
        this.correctionBox.Location = new Point(Module1.rk<int>(1503529417u), Module1.re<int>(2800452186u));
        this.correctionBox.qdA = Module1.rk<int>(4282729947u);
        this.correctionBox.Name = Module1.rg<string>(46021910u);
        this.correctionBox.Padding = new Padding(Module1.re<int>(3238104403u));
        this.correctionBox.Size = new Size(Module1.rg<int>(2166584901u), Module1.rg<int>(3317446394u));
        this.correctionBox.TabIndex = Module1.re<int>(3482932518u);
        this.correctionBox.DEA = Module1.ri<int>(2971711004u);
        this.correctionBox.Visible = Module1.rm<int>(106970207u) != 0;
        this.lowerLimitUnitLabel.Location = new Point(Module1.rk<int>(882118014u), Module1.rm<int>(1541297655u));
        this.lowerLimitUnitLabel.Name = Module1.ri<string>(4235696978u);
        this.lowerLimitUnitLabel.Size = new Size(Module1.rm<int>(2587290196u), Module1.rk<int>(186135507u));
        this.lowerLimitUnitLabel.TabIndex = Module1.ri<int>(854473614u);
        this.lowerLimitUnitLabel.TextAlign = Module1.ri<ContentAlignment>(1486936889u);
        this.useDefaultsCheckBox.Location = new Point(Module1.rk<int>(1503529417u), Module1.re<int>(1962629361u));
        this.useDefaultsCheckBox.Margin = new Padding(Module1.rg<int>(2951641569u), Module1.rm<int>(1904214712u), Module1.rm<int>(106970207u), Module1.rg<int>(1253422850u));
        this.useDefaultsCheckBox.Name = Module1.rm<string>(1413725679u);
        this.useDefaultsCheckBox.Size = new Size(Module1.rk<int>(2731052105u), Module1.rg<int>(1753004366u));
        this.useDefaultsCheckBox.TabIndex = Module1.rg<int>(3215610597u);
        this.useDefaultsCheckBox.Text = Module1.re<string>(114251186u);
        this.useDefaultsCheckBox.UseVisualStyleBackColor = Module1.rm<int>(1108379697u) != 0;
        this.upperLimitUnitLabel.Location = new Point(Module1.rk<int>(3497950750u), Module1.rk<int>(3795203908u));
        this.upperLimitUnitLabel.Name = Module1.ri<string>(937983838u);
        this.upperLimitUnitLabel.Size = new Size(Module1.rg<int>(2166584901u), Module1.rk<int>(186135507u));
        this.upperLimitUnitLabel.TabIndex = Module1.rk<int>(3517818030u);
        this.upperLimitUnitLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.limitsHintLabel.Location = new Point(Module1.rg<int>(3144489556u), Module1.ri<int>(752306467u));
        this.limitsHintLabel.Margin = new Padding(Module1.ri<int>(535212747u), Module1.ri<int>(535212747u), Module1.rk<int>(3762804008u), Module1.ri<int>(535212747u));
        this.limitsHintLabel.Name = Module1.rg<string>(2514665104u);
        this.limitsHintLabel.Size = new Size(Module1.re<int>(2483175544u), Module1.re<int>(2862455274u));
        this.limitsHintLabel.TabIndex = Module1.rk<int>(3172118085u);
        this.limitsHintLabel.Text = Module1.ri<string>(1991875127u);
        this.limitsHintLabel.TextAlign = Module1.ri<ContentAlignment>(1486936889u);
        this.levelHintLabel.Location = new Point(Module1.re<int>(2387217644u), Module1.rm<int>(1843663587u));
        this.levelHintLabel.Margin = new Padding(Module1.re<int>(4227415938u), Module1.ri<int>(535212747u), Module1.rm<int>(106970207u), Module1.re<int>(4227415938u));
        this.levelHintLabel.Name = Module1.rk<string>(4128911590u);
        this.levelHintLabel.Size = new Size(Module1.ri<int>(1510252665u), Module1.rk<int>(186135507u));
        this.levelHintLabel.TabIndex = Module1.rk<int>(2731052105u);
        this.levelHintLabel.Text = Module1.rm<string>(3886402752u);
        this.levelHintLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.lowerLimitBox.fcj = Module1.rg<ValueBox.BoxAlignment>(3864803620u);
        this.lowerLimitBox.AY = Module1.rm<int>(1108379697u) != 0;
        this.lowerLimitBox.Location = new Point(Module1.re<int>(277773560u), Module1.rm<int>(1541297655u));
        this.lowerLimitBox.qdA = Module1.rg<int>(1238790657u);
        this.lowerLimitBox.Name = Module1.re<string>(2419851528u);
        this.lowerLimitBox.Padding = new Padding(Module1.rk<int>(1120687710u));
        this.lowerLimitBox.Size = new Size(Module1.re<int>(3527675329u), Module1.re<int>(2862455274u));
        this.lowerLimitBox.TabIndex = Module1.ri<int>(648487013u);
        this.lowerLimitBox.DEA = Module1.rk<int>(232289440u);
        this.lowerLimitBox.Jgc = Module1.rk<int>(1486873369u);
        this.lowerLimitLabel.Location = new Point(Module1.rk<int>(2353261477u), Module1.rk<int>(3851903733u));
        this.lowerLimitLabel.Name = Module1.rg<string>(3570564731u);
        this.lowerLimitLabel.Size = new Size(Module1.rk<int>(2731052105u), Module1.rm<int>(491656272u));
        this.lowerLimitLabel.TabIndex = Module1.rg<int>(2728574320u);
        this.lowerLimitLabel.Text = Module1.ri<string>(1011969692u);
        this.lowerLimitLabel.TextAlign = Module1.ri<ContentAlignment>(1486936889u);
        this.upperLimitBox.fcj = Module1.rk<ValueBox.BoxAlignment>(1675000277u);
        this.upperLimitBox.AY = Module1.ri<int>(1237623350u) != 0;
        this.upperLimitBox.Location = new Point(Module1.re<int>(3392777350u), Module1.rm<int>(1843663587u));
        this.upperLimitBox.qdA = Module1.re<int>(4227415938u);
        this.upperLimitBox.Name = Module1.ri<string>(1357208776u);
        this.upperLimitBox.Padding = new Padding(Module1.re<int>(3238104403u));
        this.upperLimitBox.Size = new Size(Module1.rk<int>(388328756u), Module1.ri<int>(4141079635u));
        this.upperLimitBox.TabIndex = Module1.rm<int>(1904214712u);
        this.upperLimitBox.DEA = Module1.rg<int>(1574128473u);
        this.upperLimitBox.Jgc = Module1.re<int>(2706264168u);
        this.upperLimitLabel.Location = new Point(Module1.rm<int>(1273347634u), Module1.rm<int>(1843663587u));
        this.upperLimitLabel.Name = Module1.re<string>(4070975699u);
        this.upperLimitLabel.Size = new Size(Module1.rm<int>(2164539378u), Module1.re<int>(2862455274u));
        this.upperLimitLabel.TabIndex = Module1.ri<int>(1589104036u);
        this.upperLimitLabel.Text = Module1.rk<string>(1407163836u);
        this.upperLimitLabel.TextAlign = Module1.rg<ContentAlignment>(1211318448u);
        this.levelListLabel.Location = new Point(Module1.rm<int>(3425556170u), Module1.ri<int>(149859935u));
        this.levelListLabel.Name = Module1.rg<string>(2172453357u);
        this.levelListLabel.Size = new Size(Module1.ri<int>(1589104036u), Module1.rm<int>(491656272u));
        this.levelListLabel.TabIndex = Module1.re<int>(2152492408u);
        this.levelListLabel.TextAlign = Module1.rm<ContentAlignment>(1273347634u);
        this.targetUnitLabel.Location = new Point(Module1.re<int>(1272887827u), Module1.rm<int>(2587290196u));
        this.targetUnitLabel.Name = Module1.rm<string>(1926032292u);
        this.targetUnitLabel.Size = new Size(Module1.rg<int>(2166584901u), Module1.re<int>(2862455274u));
        this.targetUnitLabel.TabIndex = Module1.rk<int>(3938557541u);
        this.targetUnitLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.amountUnitLabel.Location = new Point(Module1.rm<int>(910430577u), Module1.ri<int>(752306467u));
        this.amountUnitLabel.Name = Module1.re<string>(3002400799u);
        this.amountUnitLabel.Size = new Size(Module1.ri<int>(3583612348u), Module1.rm<int>(491656272u));
        this.amountUnitLabel.TabIndex = Module1.rk<int>(4256596357u);
        this.amountUnitLabel.TextAlign = Module1.rm<ContentAlignment>(1273347634u);
        this.targetBox.fcj = Module1.rg<ValueBox.BoxAlignment>(3864803620u);
        this.targetBox.AY = Module1.re<int>(3238104403u) != 0;
        this.targetBox.Location = new Point(Module1.re<int>(277773560u), Module1.rm<int>(2587290196u));
        this.targetBox.qdA = Module1.rm<int>(732036351u);
        this.targetBox.Name = Module1.ri<string>(1119553125u);
        this.targetBox.Padding = new Padding(Module1.rg<int>(2338586863u));
        this.targetBox.Size = new Size(Module1.rg<int>(2222708427u), Module1.rg<int>(3317446394u));
        this.targetBox.TabIndex = Module1.rm<int>(1108379697u);
        this.targetBox.DEA = Module1.rk<int>(2535275138u);
        this.targetBox.DBd = Module1.rg<double>(3822993995u);
        this.targetLabel.Location = new Point(Module1.ri<int>(15839925u), Module1.rg<int>(1952478537u));
        this.targetLabel.Name = Module1.re<string>(3067811306u);
        this.targetLabel.Size = new Size(Module1.ri<int>(1510252665u), Module1.ri<int>(4141079635u));
        this.targetLabel.TabIndex = Module1.ri<int>(2759574205u);
        this.targetLabel.Text = Module1.ri<string>(1311127323u);
        this.targetLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.minimumLevelBox.fcj = Module1.rg<ValueBox.BoxAlignment>(3864803620u);
        this.minimumLevelBox.Location = new Point(Module1.re<int>(3392777350u), Module1.re<int>(2800452186u));
        this.minimumLevelBox.qdA = Module1.rm<int>(2917226070u);
        this.minimumLevelBox.Name = Module1.rk<string>(2627820326u);
        this.minimumLevelBox.Padding = new Padding(Module1.rm<int>(1108379697u));
        this.minimumLevelBox.Size = new Size(Module1.re<int>(3527675329u), Module1.re<int>(2862455274u));
        this.minimumLevelBox.TabIndex = Module1.rg<int>(2552693227u);
        this.minimumLevelBox.DEA = Module1.rm<int>(980041785u);
        this.minimumLevelBox.DBd = Module1.rm<double>(2893632641u);
        this.minimumLevelLabel.Location = new Point(Module1.re<int>(4151559992u), Module1.re<int>(2800452186u));
        this.minimumLevelLabel.Name = Module1.re<string>(1085780817u);
        this.minimumLevelLabel.Size = new Size(Module1.rk<int>(2731052105u), Module1.rg<int>(3317446394u));
        this.minimumLevelLabel.TabIndex = Module1.rk<int>(1169440623u);
        this.minimumLevelLabel.Text = Module1.ri<string>(2755604567u);
        this.minimumLevelLabel.TextAlign = Module1.rm<ContentAlignment>(1273347634u);
        this.amountBox.fcj = Module1.ri<ValueBox.BoxAlignment>(648487013u);
        this.amountBox.Location = new Point(Module1.rg<int>(3412997814u), Module1.rk<int>(430815359u));
        this.amountBox.qdA = Module1.rk<int>(4282729947u);
        this.amountBox.Name = Module1.rg<string>(1235403451u);
        this.amountBox.Padding = new Padding(Module1.rg<int>(2338586863u));
        this.amountBox.Size = new Size(Module1.rm<int>(1079375027u), Module1.ri<int>(4141079635u));
        this.amountBox.TabIndex = Module1.rk<int>(3762804008u);
        this.amountBox.DEA = Module1.rm<int>(2189363908u);
        this.amountLabel.Location = new Point(Module1.rm<int>(1273347634u), Module1.rk<int>(430815359u));
        this.amountLabel.Name = Module1.ri<string>(1980768008u);
        this.amountLabel.Size = new Size(Module1.rg<int>(949436374u), Module1.rm<int>(491656272u));
        this.amountLabel.TabIndex = Module1.rk<int>(1505053865u);
        this.amountLabel.Text = Module1.rg<string>(3725729971u);
        this.amountLabel.TextAlign = Module1.rm<ContentAlignment>(1273347634u);
        this.levelList.xXA = Module1.rk<int>(1120687710u) != 0;
        this.levelList.Location = new Point(Module1.rg<int>(1645745008u), Module1.rm<int>(4288460608u));
        this.levelList.Name = Module1.re<string>(1609734419u);
        this.levelList.Size = new Size(Module1.ri<int>(1510252665u), Module1.ri<int>(149859935u));
        this.levelList.TabIndex = Module1.rm<int>(4009626083u);
        this.levelList.Visible = Module1.rk<int>(3762804008u) != 0;
        this.enableCheckBox.Location = new Point(Module1.rm<int>(106970207u), Module1.rg<int>(2372025157u));
        this.enableCheckBox.Name = Module1.re<string>(231590443u);
        this.enableCheckBox.Size = new Size(Module1.rm<int>(1882118033u), Module1.re<int>(1490456590u));
        this.enableCheckBox.TabIndex = Module1.rg<int>(2552693227u);
        this.enableCheckBox.UseVisualStyleBackColor = Module1.re<int>(3238104403u) != 0;
        this.enableCheckBox.CheckedChanged += new EventHandler(this.EnableCheckBox_CheckedChanged);
        this.noteLabel.Location = new Point(Module1.re<int>(4230823357u), Module1.ri<int>(2249840008u));
        this.noteLabel.Name = Module1.rk<string>(1144915740u);
        this.noteLabel.Size = new Size(Module1.rk<int>(2311993196u), Module1.ri<int>(4141079635u));
        this.noteLabel.TabIndex = Module1.re<int>(2700521125u);
        this.noteLabel.Text = Module1.rm<string>(925118978u);
        this.noteLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.enableHintLabel.Location = new Point(Module1.re<int>(4230823357u), Module1.re<int>(1490456590u));
        this.enableHintLabel.Name = Module1.rk<string>(3232719471u);
        this.enableHintLabel.Size = new Size(Module1.re<int>(4278304041u), Module1.rm<int>(491656272u));
        this.enableHintLabel.TabIndex = Module1.ri<int>(467468495u);
        this.enableHintLabel.Text = Module1.rm<string>(1914926600u);
        this.enableHintLabel.TextAlign = Module1.rk<ContentAlignment>(3890263817u);
        this.introLabel.Location = new Point(Module1.rm<int>(106970207u), Module1.rm<int>(106970207u));
        this.introLabel.Name = Module1.rk<string>(1025555906u);
        this.introLabel.Size = new Size(Module1.rm<int>(3538705394u), Module1.rm<int>(2587290196u));
        this.introLabel.TabIndex = Module1.ri<int>(3617484474u);
        this.introLabel.Text = Module1.rm<string>(2771533928u);
        this.cancelButton.DialogResult = Module1.ri<DialogResult>(4229385818u);
        this.cancelButton.FlatStyle = Module1.rm<FlatStyle>(106970207u);
        this.cancelButton.Font = new Font(Module1.rm<string>(3252604196u), Module1.re<float>(3110690808u), Module1.rk<FontStyle>(3762804008u), Module1.rk<GraphicsUnit>(4282729947u), (byte)Module1.rm<int>(106970207u));
        this.cancelButton.Location = new Point(Module1.re<int>(2895696425u), Module1.rk<int>(3285361581u));
        this.cancelButton.Name = Module1.ri<string>(1537308899u);
        this.cancelButton.Size = new Size(Module1.rg<int>(1779887021u), Module1.rm<int>(1541297655u));
        this.cancelButton.TabIndex = Module1.rm<int>(2422322259u);
        this.cancelButton.Text = Module1.re<string>(4078683265u);
        this.cancelButton.UseVisualStyleBackColor = Module1.re<int>(3238104403u) != 0;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.okButton.FlatStyle = Module1.ri<FlatStyle>(2892308864u);
        this.okButton.Font = new Font(Module1.rk<string>(3525230767u), Module1.rm<float>(3946922866u), Module1.rm<FontStyle>(1108379697u), Module1.re<GraphicsUnit>(4227415938u), (byte)Module1.rm<int>(106970207u));
        this.okButton.Location = new Point(Module1.rk<int>(3762804008u), Module1.rg<int>(1752414812u));
        this.okButton.Name = Module1.rg<string>(3420175550u);
        this.okButton.Size = new Size(Module1.rg<int>(3123938308u), Module1.rk<int>(958994336u));
        this.okButton.TabIndex = Module1.rk<int>(1675000277u);
        this.okButton.Text = Module1.rk<string>(2993999803u);
        this.okButton.UseVisualStyleBackColor = Module1.re<int>(3238104403u) != 0;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.AutoScaleMode = Module1.rg<AutoScaleMode>(2951641569u);
        base.AutoSize = Module1.re<int>(3238104403u) != 0;
        base.AutoSizeMode = Module1.rk<AutoSizeMode>(3762804008u);
        base.Controls.Add(this.contentPanel);
        this.z1B = Module1.rk<int>(1120687710u) != 0;
        this.PX = Module1.re<string>(3378049928u);
        base.Name = Module1.re<string>(2037164379u);
        base.Size = new Size(Module1.rm<int>(1100426671u), Module1.ri<int>(18043001u));
        this.Text = Module1.rm<string>(2618167859u);
        base.Load += new EventHandler(this.SettingsDialog_Load);
        base.KeyDown += new KeyEventHandler(this.SettingsDialog_KeyDown);
        this.contentPanel.ResumeLayout(Module1.rg<int>(2951641569u) != 0);
        this.contentPanel.PerformLayout();
        this.settingsGroup.ResumeLayout(Module1.ri<int>(2892308864u) != 0);
        base.ResumeLayout(Module1.rk<int>(3762804008u) != 0);
        base.PerformLayout();
    }

    private AppProfile profile;

    private double minimumLevel;

    private double amount;

    private double target;

    private double upperLimit;

    private double lowerLimit;

    private bool useDefaults;

    private int selectedIndex;

    /// <summary>
    /// This is set only when RoundValues is true. Otherwise it stays 0, which OK never reads
    /// because the flag then ignores it.
    /// </summary>
    private int initialTarget;

    private bool roundValues;

    private CallbackData callbackData;

    private IContainer components;

    private ContentPanel contentPanel;

    private LabelControl introLabel;

    private ActionButton cancelButton;

    private ActionButton okButton;

    private LabelControl noteLabel;

    private LabelControl enableHintLabel;

    private CheckBoxControl enableCheckBox;

    private GroupControl settingsGroup;

    private LabelControl levelListLabel;

    private LabelControl targetUnitLabel;

    private LabelControl amountUnitLabel;

    private ValueBox targetBox;

    private LabelControl targetLabel;

    private ValueBox minimumLevelBox;

    private LabelControl minimumLevelLabel;

    private ValueBox amountBox;

    private LabelControl amountLabel;

    private LabelControl lowerLimitUnitLabel;

    private LabelControl upperLimitUnitLabel;

    private ValueBox lowerLimitBox;

    private LabelControl lowerLimitLabel;

    private ValueBox upperLimitBox;

    private LabelControl upperLimitLabel;

    private ListControl levelList;
    private CheckBoxControl useDefaultsCheckBox;
    private LabelControl limitsHintLabel;

    private LabelControl levelHintLabel;

    private CallbackHandler callback;

    private LabelControl correctionUnitLabel;

    private ValueBox correctionBox;

    private CheckBoxControl absoluteAmountCheckBox;

    private HeaderLabel headerLabel;
}
