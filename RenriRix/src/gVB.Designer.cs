using System;
using System.Windows.Forms;

class gVB : SZb
{
    private System.Windows.Forms.CharacterCasing characterCasing;
    private Wgb.vWA inputMode;
    private bool optionalKeyEnabled;
    private System.Collections.Generic.List<string> allowedValues;
    private System.ComponentModel.IContainer components;
    private fjB lbStatus;
    private aar btOk;
    private Wgb tbInput;
    private System.Windows.Forms.TableLayoutPanel tlpKeys;
    private aar btBackspace;
    private aar btKey01;
    private aar btKey02;
    private aar btKey03;
    private aar btKey04;
    private aar btKey05;
    private aar btKey06;
    private aar btKey07;
    private aar btKey08;
    private aar btKey09;
    private aar btKey10;
    private aar btKey11;
    private aar btKey12;
    private aar btKey13;
    private aar btKey14;
    private aar btKey15;
    private aar btKey16;
    private aar btKey17;
    private aar btKey18;
    private aar btKey19;
    private aar btKey20;
    private aar btKey21;
    private aar btKey22;
    private aar btKey23;
    private aar btKey24;
    private aar btKey25;
    private aar btKey26;
    private aar btKey27;
    private aar btKey28;
    private aar btKey29;
    private aar btKey30;
    private aar btKey31;
    private aar btKey32;
    private aar btKey33;
    private aar btKey34;
    private aar btKey35;
    private aar btKey36;
    private aar btDecimalSeparator;
    private aar btKey37;
    private aar btSelect;
    private aar btAltSeparator;
    private aar btKey38;
    private aar btKey39;
    private aar btKey40;
    private aar btKey41;
    private aar btKey42;
    private ckA ckRemember;
    private fjB lbHint;

    public string lc
    {
        get
        {
            return inputText;
        }
        set
        {
            inputText = value;
            tbInput.Text = inputText;
            tbInput.atD = tbInput.Text.Length;
        }
    }

    public int DBA
    {
        get
        {
            return maxLength;
        }
        set
        {
            maxLength = value;
            tbInput.DBA = maxLength;
        }
    }

    public CharacterCasing exu
    {
        get
        {
            return characterCasing;
        }
        set
        {
            characterCasing = value;
            tbInput.fdx = characterCasing;
        }
    }

    public Wgb.vWA FJA
    {
        get
        {
            return inputMode;
        }
        set
        {
            inputMode = value;
            tbInput.FJA = inputMode;
        }
    }

    public bool exv
    {
        get
        {
            return optionalKeyEnabled;
        }
        set
        {
            optionalKeyEnabled = value;
            tbInput.fdz = optionalKeyEnabled;
        }
    }

    public System.Collections.Generic.List<string> J7A
    {
        get
        {
            return allowedValues;
        }
        set
        {
            allowedValues = value;
        }
    }

    private CBb app = CBb.Ak;

    private string inputText = string.Empty;

    private int maxLength = Module.abk<int>(1470440139u);

    public gVB()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        btDecimalSeparator.Text = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        btDecimalSeparator.Tag = btDecimalSeparator.Text;
        if (btDecimalSeparator.Text == Module.abj<string>(441891427u))
        {
            btAltSeparator.Text = Module.abj<string>(1827249165u);
        }
        else
        {
            btAltSeparator.Text = Module.abj<string>(441891427u);
        }

        btAltSeparator.Tag = btAltSeparator.Text;
        if (inputMode == 0 || (int)inputMode == Module.abj<int>(708741108u) || (int)inputMode == Module.abl<int>(1095697425u) || (int)inputMode == Module.abj<int>(4283903940u))
        {
            btKey01.Enabled = Module.abj<int>(708741108u) != 0;
            btKey02.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey03.Enabled = Module.abm<int>(393359749u) != 0;
            btKey04.Enabled = Module.abj<int>(708741108u) != 0;
            btKey05.Enabled = Module.abm<int>(393359749u) != 0;
            btKey06.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey07.Enabled = Module.abm<int>(393359749u) != 0;
            btKey08.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey09.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey10.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey11.Enabled = Module.abm<int>(393359749u) != 0;
            btKey12.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey13.Enabled = Module.abj<int>(708741108u) != 0;
            btKey14.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey15.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey16.Enabled = Module.abm<int>(393359749u) != 0;
            btKey17.Enabled = Module.abm<int>(393359749u) != 0;
            btKey18.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey19.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey20.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey21.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey22.Enabled = Module.abj<int>(708741108u) != 0;
            btKey23.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey24.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey25.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey26.Enabled = Module.abl<int>(3065690826u) != 0;
        }
        if (inputMode == 0 || (int)inputMode == Module.abj<int>(1588530035u) || (int)inputMode == Module.abj<int>(4283903940u) || (int)inputMode == Module.abl<int>(705515563u) || (int)inputMode == Module.abi<int>(998343275u))
        {
            btKey33.Enabled = Module.abm<int>(393359749u) != 0;
            btKey34.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey35.Enabled = Module.abk<int>(3764852598u) != 0;
            btKey30.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey31.Enabled = Module.abm<int>(393359749u) != 0;
            btKey32.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey27.Enabled = Module.abm<int>(393359749u) != 0;
            btKey28.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey29.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey36.Enabled = Module.abk<int>(3764852598u) != 0;
        }
        if (inputMode == 0 || (int)inputMode == Module.abj<int>(4283903940u) || (int)inputMode == Module.abk<int>(4109229636u))
        {
            btDecimalSeparator.Enabled = Module.abk<int>(3764852598u) != 0;
        }
        if (inputMode == 0 || optionalKeyEnabled)
        {
            btKey37.Enabled = Module.abj<int>(708741108u) != 0;
        }
        if (inputMode == 0)
        {
            btAltSeparator.Enabled = Module.abl<int>(3065690826u) != 0;
            btKey38.Enabled = Module.abj<int>(708741108u) != 0;
            btKey42.Enabled = Module.abm<int>(393359749u) != 0;
            btKey39.Enabled = Module.abi<int>(3981150965u) != 0;
            btKey41.Enabled = Module.abm<int>(393359749u) != 0;
            btKey40.Enabled = Module.abl<int>(3065690826u) != 0;
        }
        if (!string.IsNullOrEmpty(inputText))
        {
            UpdateKeyStates();
            ValidateInput();
        }
        if (app.mfB.x9b)
        {
            jlB.fdb(ckRemember);
            jlB.fdb(lbHint);
            btSelect.Location = new System.Drawing.Point(Module.abm<int>(3024445874u), Module.abl<int>(61789297u));
            btOk.Location = new System.Drawing.Point(Module.abl<int>(3214195540u), Module.abl<int>(61789297u));
            Height = Module.abj<int>(3724086678u);
            return;
        }
        app.mfB.x9b = Module.abk<int>(3764852598u) != 0;
    }

    private void tbInput_TextChanged(object sender, EventArgs e)
    {
        inputText = tbInput.Text;
        UpdateKeyStates();
        ValidateInput();
    }

    private void ValidateInput()
    {
        if (allowedValues != null)
        {
            if (allowedValues.Contains(tbInput.Text))
            {
                jlB.fdb(lbStatus);
                btSelect.Enabled = Module.abl<int>(3065690826u) != 0;
                return;
            }
            btSelect.Enabled = Module.abj<int>(3660039906u) != 0;
            bool matchesPrefix = Module.abl<int>(1255586988u) != 0;
            foreach (string value in allowedValues)
            {
                if (value.Length > inputText.Length && value.Substring(Module.abk<int>(503016416u), inputText.Length) == inputText)
                {
                    matchesPrefix = Module.abl<int>(3065690826u) != 0;
                    break;
                }
            }

            if (matchesPrefix)
            {
                jlB.fdb(lbStatus);
                return;
            }

            lbStatus.rO = (fjB.aat)Module.abm<int>(2950244629u);
            jlB.CXB(lbStatus);
        }
    }

    private void tbInput_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == (Keys)Module.abi<int>(2722994072u))
        {
            g1B((DialogResult)Module.abk<int>(3764852598u));
        }
    }

    private void btBackspace_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(inputText))
        {
            return;
        }

        if (tbInput.atD > Module.abj<int>(3660039906u))
        {
            int caret = tbInput.atD;
            tbInput.Text = string.Concat(tbInput.Text.Substring(Module.abk<int>(503016416u), caret - Module.abi<int>(3981150965u)), tbInput.Text.Substring(caret));
            tbInput.atD = caret - Module.abi<int>(3981150965u);
        }
        else
        {
            tbInput.Text = tbInput.Text.Substring(Module.abj<int>(3660039906u), tbInput.Text.Length - Module.abi<int>(3981150965u));
        }

        inputText = tbInput.Text;
        tbInput.KgA = Module.abj<int>(3660039906u);
        tbInput.Focus();
        UpdateKeyStates();
    }

    private void btKey_Click(object sender, EventArgs e)
    {
        aar button = (aar)sender;
        string text = (string)button.Tag;
        if (tbInput.atD > Module.abk<int>(2496747287u))
        {
            int caret = tbInput.atD;
            tbInput.Text = string.Concat(tbInput.Text.Substring(Module.abl<int>(1255586988u), caret), text, tbInput.Text.Substring(caret));
            tbInput.atD = caret + Module.abk<int>(3764852598u);
        }
        else
        {
            tbInput.Text += text;
        }

        inputText = tbInput.Text;
        tbInput.KgA = Module.abk<int>(503016416u);
        tbInput.Focus();
        UpdateKeyStates();
    }

    private void UpdateKeyStates()
    {
        if (allowedValues != null)
        {
            foreach (object control in tlpKeys.Controls)
            {
                if (control is aar && control != btBackspace)
                {
                    aar button = (aar)control;
                    bool possible = Module.abm<int>(2212859663u) != 0;
                    foreach (string value in allowedValues)
                    {
                        if (value.Length > inputText.Length && value.Substring(Module.abi<int>(281366319u), inputText.Length + Module.abj<int>(708741108u)) == string.Concat(inputText, button.Text))
                        {
                            possible = Module.abm<int>(393359749u) != 0;
                            break;
                        }
                    }

                    if (possible)
                    {
                        button.Enabled = Module.abi<int>(3981150965u) != 0;
                    }
                    else
                    {
                        button.Enabled = Module.abm<int>(2212859663u) != 0;
                    }
                }
            }
        }
    }

    private void btSelect_Click(object sender, EventArgs e)
    {
        SaveOptions();
        g1B((DialogResult)Module.abi<int>(3981150965u));
    }

    private void btOk_Click(object sender, EventArgs e)
    {
        SaveOptions();
        Ufb();
    }

    private void SaveOptions()
    {
        if (ckRemember.Checked)
        {
            app.mfB.n3.CtC = Module.abl<int>(1255586988u) != 0;
            app.q7B.ahq();
        }
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == (Keys)Module.abk<int>(2596359879u))
        {
            Ufb();
            e.Handled = Module.abl<int>(3065690826u) != 0;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lbStatus = new fjB();
        btOk = new aar();
        tbInput = new Wgb();
        btBackspace = new aar();
        btSelect = new aar();
        btKey01 = new aar();
        tlpKeys = new System.Windows.Forms.TableLayoutPanel();
        btKey42 = new aar();
        btKey41 = new aar();
        btKey02 = new aar();
        btKey03 = new aar();
        btKey04 = new aar();
        btKey05 = new aar();
        btKey06 = new aar();
        btKey07 = new aar();
        btKey08 = new aar();
        btKey09 = new aar();
        btKey10 = new aar();
        btKey11 = new aar();
        btKey12 = new aar();
        btKey13 = new aar();
        btKey14 = new aar();
        btKey15 = new aar();
        btKey16 = new aar();
        btKey17 = new aar();
        btKey18 = new aar();
        btKey19 = new aar();
        btKey20 = new aar();
        btKey21 = new aar();
        btKey22 = new aar();
        btKey23 = new aar();
        btKey24 = new aar();
        btKey25 = new aar();
        btKey27 = new aar();
        btKey28 = new aar();
        btKey29 = new aar();
        btKey30 = new aar();
        btKey31 = new aar();
        btKey32 = new aar();
        btKey33 = new aar();
        btKey34 = new aar();
        btKey35 = new aar();
        btDecimalSeparator = new aar();
        btKey36 = new aar();
        btAltSeparator = new aar();
        btKey38 = new aar();
        btKey39 = new aar();
        btKey37 = new aar();
        btKey40 = new aar();
        btKey26 = new aar();
        ckRemember = new ckA();
        lbHint = new fjB();
        tlpKeys.SuspendLayout();
        SuspendLayout();
        lbStatus.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(569757590u), (System.Drawing.FontStyle)Module.abk<int>(3764852598u), (System.Drawing.GraphicsUnit)Module.abl<int>(225846874u), (byte)Module.abk<int>(503016416u));
        lbStatus.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abk<int>(1821774853u));
        lbStatus.Name = Module.abk<string>(4067265384u);
        lbStatus.Size = new System.Drawing.Size(Module.abi<int>(3276429248u), Module.abi<int>(3960467645u));
        lbStatus.TabIndex = Module.abj<int>(1285137405u);
        lbStatus.Text = Module.abk<string>(3722888346u);
        lbStatus.TextAlign = (System.Drawing.ContentAlignment)Module.abl<int>(1095697425u);
        lbStatus.Visible = Module.abm<int>(2212859663u) != 0;
        btOk.DialogResult = (DialogResult)Module.abj<int>(1588530035u);
        btOk.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btOk.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abk<float>(1133020777u));
        btOk.Location = new System.Drawing.Point(Module.abi<int>(3310174279u), Module.abi<int>(3726056685u));
        btOk.Margin = new Padding(Module.abm<int>(2950244629u), Module.abi<int>(3325071162u), Module.abi<int>(1113243141u), Module.abj<int>(1588530035u));
        btOk.fdq = Module.abi<int>(2952793804u);
        btOk.Name = Module.abl<string>(3499682656u);
        btOk.Size = new System.Drawing.Size(Module.abm<int>(2488242936u), Module.abm<int>(3284619535u));
        btOk.fdp = Module.abi<float>(569757590u);
        btOk.TabIndex = Module.abj<int>(3692690020u);
        btOk.Text = Module.abi<string>(1250135500u);
        btOk.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btOk.Click += new EventHandler(btOk_Click);
        tbInput.fdx = (CharacterCasing)Module.abl<int>(3065690826u);
        tlpKeys.SetColumnSpan(tbInput, Module.abk<int>(43847032u));
        tbInput.Dock = (DockStyle)Module.abj<int>(1692507374u);
        tbInput.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abj<float>(949597139u), (System.Drawing.FontStyle)Module.abi<int>(281366319u), (System.Drawing.GraphicsUnit)Module.abk<int>(2224901606u), (byte)Module.abk<int>(503016416u));
        tbInput.Location = new System.Drawing.Point(Module.abj<int>(4283903940u), Module.abj<int>(3660039906u));
        tbInput.Margin = new Padding(Module.abm<int>(2950244629u), Module.abi<int>(281366319u), Module.abj<int>(4283903940u), Module.abm<int>(2057240920u));
        tbInput.Name = Module.abi<string>(2321034510u);
        tbInput.Padding = new Padding(Module.abk<int>(3764852598u));
        tbInput.nGA = (char)Module.abl<int>(1255586988u);
        tbInput.Size = new System.Drawing.Size(Module.abl<int>(2172588170u), Module.abm<int>(3991650828u));
        tbInput.TabIndex = Module.abi<int>(281366319u);
        tbInput.FPB = Module.abj<int>(3660039906u) != 0;
        tbInput.fea += new EventHandler(tbInput_TextChanged);
        tbInput.KeyDown += new KeyEventHandler(tbInput_KeyDown);
        tlpKeys.SetColumnSpan(btBackspace, Module.abi<int>(3325071162u));
        btBackspace.Dock = (DockStyle)Module.abi<int>(998343275u);
        btBackspace.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btBackspace.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abm<float>(2750420160u));
        btBackspace.Location = new System.Drawing.Point(Module.abl<int>(4036977467u), Module.abm<int>(2212859663u));
        btBackspace.Margin = new Padding(Module.abk<int>(2224901606u), Module.abm<int>(2212859663u), Module.abk<int>(4281418155u), Module.abk<int>(503016416u));
        btBackspace.fdq = Module.abj<int>(3932038617u);
        btBackspace.Name = Module.abi<string>(2138343051u);
        btBackspace.Size = new System.Drawing.Size(Module.abk<int>(2236803087u), Module.abm<int>(3991650828u));
        btBackspace.fdp = Module.abl<float>(139326861u);
        btBackspace.TabIndex = Module.abk<int>(3764852598u);
        btBackspace.Text = Module.abl<string>(3212311733u);
        btBackspace.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btBackspace.Click += new EventHandler(btBackspace_Click);
        btSelect.DialogResult = (DialogResult)Module.abm<int>(393359749u);
        btSelect.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btSelect.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abl<float>(447147089u));
        btSelect.Location = new System.Drawing.Point(Module.abl<int>(740716931u), Module.abi<int>(3726056685u));
        btSelect.Margin = new Padding(Module.abi<int>(1113243141u), Module.abi<int>(3325071162u), Module.abk<int>(2224901606u), Module.abj<int>(1588530035u));
        btSelect.fdq = Module.abk<int>(3956532475u);
        btSelect.Name = Module.abi<string>(1421366095u);
        btSelect.Size = new System.Drawing.Size(Module.abj<int>(3956152083u), Module.abl<int>(3297666732u));
        btSelect.fdp = Module.abm<float>(673693508u);
        btSelect.TabIndex = Module.abl<int>(3747667281u);
        btSelect.Text = Module.abm<string>(1506295297u);
        btSelect.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btSelect.Click += new EventHandler(btSelect_Click);
        btKey01.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey01.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey01.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey01.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abk<float>(2079072981u));
        btKey01.Location = new System.Drawing.Point(Module.abk<int>(2224901606u), Module.abk<int>(3198480745u));
        btKey01.Margin = new Padding(Module.abl<int>(225846874u), Module.abj<int>(1588530035u), Module.abl<int>(225846874u), Module.abl<int>(1095697425u));
        btKey01.fdq = Module.abk<int>(3956532475u);
        btKey01.Name = Module.abk<string>(2871691430u);
        btKey01.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abl<int>(3385469952u));
        btKey01.fdp = Module.abl<float>(1255586988u);
        btKey01.TabIndex = Module.abl<int>(1095697425u);
        btKey01.Tag = Module.abm<string>(1393878122u);
        btKey01.Text = Module.abk<string>(1228448443u);
        btKey01.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey01.Click += new EventHandler(btKey_Click);
        tlpKeys.ColumnCount = Module.abk<int>(4079992599u);
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abm<int>(2057240920u), Module.abm<float>(930920246u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abl<int>(1095697425u), Module.abi<float>(1362192552u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abj<int>(1588530035u), Module.abl<float>(837328951u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abk<int>(3707456425u), Module.abi<float>(1362192552u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abm<int>(2057240920u), Module.abi<float>(1362192552u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abk<int>(3707456425u), Module.abl<float>(837328951u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abj<int>(1588530035u), Module.abk<float>(3715848562u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abl<int>(1095697425u), Module.abi<float>(1362192552u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abi<int>(3325071162u), Module.abm<float>(930920246u)));
        tlpKeys.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abm<int>(2057240920u), Module.abm<float>(930920246u)));
        tlpKeys.Controls.Add(btKey42, Module.abl<int>(705515563u), Module.abi<int>(2952793804u));
        tlpKeys.Controls.Add(btKey41, Module.abj<int>(3460122137u), Module.abl<int>(3826970459u));
        tlpKeys.Controls.Add(tbInput, Module.abm<int>(2212859663u), Module.abi<int>(281366319u));
        tlpKeys.Controls.Add(btBackspace, Module.abi<int>(3622662487u), Module.abi<int>(281366319u));
        tlpKeys.Controls.Add(btKey01, Module.abk<int>(503016416u), Module.abj<int>(1588530035u));
        tlpKeys.Controls.Add(btKey02, Module.abk<int>(3764852598u), Module.abj<int>(1588530035u));
        tlpKeys.Controls.Add(btKey03, Module.abj<int>(1588530035u), Module.abj<int>(1588530035u));
        tlpKeys.Controls.Add(btKey04, Module.abl<int>(225846874u), Module.abl<int>(1095697425u));
        tlpKeys.Controls.Add(btKey05, Module.abi<int>(2966582684u), Module.abk<int>(3707456425u));
        tlpKeys.Controls.Add(btKey06, Module.abm<int>(278449755u), Module.abi<int>(3325071162u));
        tlpKeys.Controls.Add(btKey07, Module.abm<int>(2212859663u), Module.abl<int>(225846874u));
        tlpKeys.Controls.Add(btKey08, Module.abl<int>(3065690826u), Module.abj<int>(4283903940u));
        tlpKeys.Controls.Add(btKey09, Module.abk<int>(3707456425u), Module.abk<int>(2224901606u));
        tlpKeys.Controls.Add(btKey10, Module.abl<int>(225846874u), Module.abk<int>(2224901606u));
        tlpKeys.Controls.Add(btKey11, Module.abm<int>(7921018u), Module.abk<int>(2224901606u));
        tlpKeys.Controls.Add(btKey12, Module.abj<int>(1692507374u), Module.abl<int>(225846874u));
        tlpKeys.Controls.Add(btKey13, Module.abi<int>(281366319u), Module.abi<int>(2966582684u));
        tlpKeys.Controls.Add(btKey14, Module.abj<int>(708741108u), Module.abi<int>(2966582684u));
        tlpKeys.Controls.Add(btKey15, Module.abj<int>(1588530035u), Module.abk<int>(4281418155u));
        tlpKeys.Controls.Add(btKey16, Module.abj<int>(4283903940u), Module.abl<int>(705515563u));
        tlpKeys.Controls.Add(btKey17, Module.abj<int>(1796484713u), Module.abk<int>(4281418155u));
        tlpKeys.Controls.Add(btKey18, Module.abi<int>(998343275u), Module.abm<int>(7921018u));
        tlpKeys.Controls.Add(btKey19, Module.abi<int>(281366319u), Module.abi<int>(998343275u));
        tlpKeys.Controls.Add(btKey20, Module.abm<int>(393359749u), Module.abm<int>(278449755u));
        tlpKeys.Controls.Add(btKey21, Module.abm<int>(2057240920u), Module.abm<int>(278449755u));
        tlpKeys.Controls.Add(btKey22, Module.abm<int>(2950244629u), Module.abj<int>(1692507374u));
        tlpKeys.Controls.Add(btKey23, Module.abm<int>(7921018u), Module.abj<int>(1692507374u));
        tlpKeys.Controls.Add(btKey24, Module.abj<int>(1692507374u), Module.abm<int>(278449755u));
        tlpKeys.Controls.Add(btKey25, Module.abj<int>(3660039906u), Module.abk<int>(3956532475u));
        tlpKeys.Controls.Add(btKey27, Module.abk<int>(1526401851u), Module.abk<int>(3707456425u));
        tlpKeys.Controls.Add(btKey28, Module.abl<int>(2675508964u), Module.abk<int>(3707456425u));
        tlpKeys.Controls.Add(btKey29, Module.abl<int>(1124965165u), Module.abj<int>(1588530035u));
        tlpKeys.Controls.Add(btKey30, Module.abk<int>(1526401851u), Module.abi<int>(1113243141u));
        tlpKeys.Controls.Add(btKey31, Module.abm<int>(2639007143u), Module.abm<int>(2950244629u));
        tlpKeys.Controls.Add(btKey32, Module.abl<int>(1124965165u), Module.abi<int>(1113243141u));
        tlpKeys.Controls.Add(btKey33, Module.abi<int>(3913359372u), Module.abi<int>(2966582684u));
        tlpKeys.Controls.Add(btKey34, Module.abi<int>(3622662487u), Module.abj<int>(1796484713u));
        tlpKeys.Controls.Add(btKey35, Module.abj<int>(140632959u), Module.abl<int>(705515563u));
        tlpKeys.Controls.Add(btDecimalSeparator, Module.abk<int>(3696632845u), Module.abi<int>(998343275u));
        tlpKeys.Controls.Add(btKey36, Module.abm<int>(2639007143u), Module.abi<int>(998343275u));
        tlpKeys.Controls.Add(btAltSeparator, Module.abk<int>(1526401851u), Module.abk<int>(4109229636u));
        tlpKeys.Controls.Add(btKey38, Module.abj<int>(1588530035u), Module.abj<int>(3932038617u));
        tlpKeys.Controls.Add(btKey39, Module.abm<int>(278449755u), Module.abk<int>(3956532475u));
        tlpKeys.Controls.Add(btKey37, Module.abl<int>(2675508964u), Module.abj<int>(3932038617u));
        tlpKeys.Controls.Add(btKey40, Module.abm<int>(2914163364u), Module.abl<int>(3826970459u));
        tlpKeys.Controls.Add(btKey26, Module.abk<int>(3764852598u), Module.abk<int>(3956532475u));
        tlpKeys.Location = new System.Drawing.Point(Module.abm<int>(1549675942u), Module.abl<int>(428154640u));
        tlpKeys.Margin = new Padding(Module.abi<int>(1113243141u), Module.abk<int>(3707456425u), Module.abi<int>(1113243141u), Module.abm<int>(2057240920u));
        tlpKeys.Name = Module.abl<string>(3339793093u);
        tlpKeys.RowCount = Module.abl<int>(2301444379u);
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abm<int>(393359749u), Module.abl<float>(3712374271u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abi<int>(3981150965u), Module.abl<float>(139326861u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abm<int>(2057240920u), Module.abk<float>(2746901238u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abk<int>(3707456425u), Module.abm<float>(3452632069u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abi<int>(3325071162u), Module.abj<float>(942062708u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abl<int>(1095697425u), Module.abm<float>(3452632069u)));
        tlpKeys.RowStyles.Add(new RowStyle((SizeType)Module.abj<int>(1588530035u), Module.abj<float>(942062708u)));
        tlpKeys.Size = new System.Drawing.Size(Module.abj<int>(2381682592u), Module.abl<int>(4235599626u));
        tlpKeys.TabIndex = Module.abj<int>(2037089505u);
        btKey42.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey42.Enabled = Module.abi<int>(281366319u) != 0;
        btKey42.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey42.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abk<float>(2079072981u));
        btKey42.Location = new System.Drawing.Point(Module.abm<int>(446300788u), Module.abj<int>(190361847u));
        btKey42.Margin = new Padding(Module.abk<int>(2224901606u), Module.abk<int>(3707456425u), Module.abm<int>(2950244629u), Module.abl<int>(1095697425u));
        btKey42.fdq = Module.abk<int>(3956532475u);
        btKey42.Name = Module.abk<string>(1207202413u);
        btKey42.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abl<int>(3385469952u));
        btKey42.fdp = Module.abm<float>(2212859663u);
        btKey42.TabIndex = Module.abm<int>(2942478322u);
        btKey42.Tag = Module.abj<string>(3047362855u);
        btKey42.Text = Module.abk<string>(3463977477u);
        btKey42.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btKey42.Click += new EventHandler(btKey_Click);
        btKey41.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey41.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey41.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey41.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abm<float>(4030416812u));
        btKey41.Location = new System.Drawing.Point(Module.abj<int>(1425530704u), Module.abl<int>(3225980789u));
        btKey41.Margin = new Padding(Module.abj<int>(4283903940u), Module.abm<int>(2057240920u), Module.abk<int>(2224901606u), Module.abj<int>(1588530035u));
        btKey41.fdq = Module.abk<int>(3956532475u);
        btKey41.Name = Module.abk<string>(1953352662u);
        btKey41.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abl<int>(3385469952u));
        btKey41.fdp = Module.abi<float>(281366319u);
        btKey41.TabIndex = Module.abl<int>(4236718819u);
        btKey41.Tag = Module.abm<string>(3296965351u);
        btKey41.Text = Module.abi<string>(3549599255u);
        btKey41.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        btKey41.Click += new EventHandler(btKey_Click);
        btKey02.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey02.Enabled = Module.abi<int>(281366319u) != 0;
        btKey02.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey02.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abl<float>(1141236821u));
        btKey02.Location = new System.Drawing.Point(Module.abl<int>(237714130u), Module.abm<int>(2191210904u));
        btKey02.Margin = new Padding(Module.abj<int>(4283903940u), Module.abm<int>(2057240920u), Module.abk<int>(2224901606u), Module.abm<int>(2057240920u));
        btKey02.fdq = Module.abm<int>(3383608362u);
        btKey02.Name = Module.abk<string>(1723767970u);
        btKey02.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abm<int>(2074262195u));
        btKey02.fdp = Module.abl<float>(1255586988u);
        btKey02.TabIndex = Module.abj<int>(4283903940u);
        btKey02.Tag = Module.abm<string>(3382944782u);
        btKey02.Text = Module.abl<string>(3857639599u);
        btKey02.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey02.Click += new EventHandler(btKey_Click);
        btKey03.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey03.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey03.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey03.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abj<float>(4116630807u));
        btKey03.Location = new System.Drawing.Point(Module.abi<int>(2156519587u), Module.abk<int>(3198480745u));
        btKey03.Margin = new Padding(Module.abk<int>(2224901606u), Module.abl<int>(1095697425u), Module.abm<int>(2950244629u), Module.abm<int>(2057240920u));
        btKey03.fdq = Module.abk<int>(3956532475u);
        btKey03.Name = Module.abm<string>(1503156474u);
        btKey03.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abi<int>(3241185075u));
        btKey03.fdp = Module.abl<float>(1255586988u);
        btKey03.TabIndex = Module.abl<int>(705515563u);
        btKey03.Tag = Module.abk<string>(1720854478u);
        btKey03.Text = Module.abk<string>(1720854478u);
        btKey03.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey03.Click += new EventHandler(btKey_Click);
        btKey04.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey04.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey04.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey04.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abk<float>(2079072981u));
        btKey04.Location = new System.Drawing.Point(Module.abm<int>(2540406869u), Module.abk<int>(3198480745u));
        btKey04.Margin = new Padding(Module.abi<int>(1113243141u), Module.abm<int>(2057240920u), Module.abk<int>(2224901606u), Module.abi<int>(3325071162u));
        btKey04.fdq = Module.abi<int>(2952793804u);
        btKey04.Name = Module.abl<string>(695040072u);
        btKey04.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abm<int>(2074262195u));
        btKey04.fdp = Module.abm<float>(2212859663u);
        btKey04.TabIndex = Module.abk<int>(4109229636u);
        btKey04.Tag = Module.abi<string>(72607891u);
        btKey04.Text = Module.abm<string>(4178544275u);
        btKey04.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey04.Click += new EventHandler(btKey_Click);
        btKey05.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey05.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey05.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey05.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abl<float>(1141236821u));
        btKey05.Location = new System.Drawing.Point(Module.abi<int>(4264998214u), Module.abj<int>(172780595u));
        btKey05.Margin = new Padding(Module.abm<int>(2950244629u), Module.abj<int>(1588530035u), Module.abi<int>(1113243141u), Module.abk<int>(3707456425u));
        btKey05.fdq = Module.abi<int>(2952793804u);
        btKey05.Name = Module.abk<string>(2718994269u);
        btKey05.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abi<int>(3241185075u));
        btKey05.fdp = Module.abk<float>(503016416u);
        btKey05.TabIndex = Module.abm<int>(3383608362u);
        btKey05.Tag = Module.abj<string>(1495731462u);
        btKey05.Text = Module.abl<string>(3041519728u);
        btKey05.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btKey05.Click += new EventHandler(btKey_Click);
        btKey06.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey06.Enabled = Module.abi<int>(281366319u) != 0;
        btKey06.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey06.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abi<float>(1371571822u));
        btKey06.Location = new System.Drawing.Point(Module.abm<int>(2088533200u), Module.abi<int>(2817210618u));
        btKey06.Margin = new Padding(Module.abj<int>(4283903940u), Module.abk<int>(3707456425u), Module.abi<int>(1113243141u), Module.abm<int>(2057240920u));
        btKey06.fdq = Module.abi<int>(2952793804u);
        btKey06.Name = Module.abm<string>(2740890165u);
        btKey06.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abj<int>(4116385046u));
        btKey06.fdp = Module.abj<float>(3660039906u);
        btKey06.TabIndex = Module.abj<int>(3460122137u);
        btKey06.Tag = Module.abm<string>(1575773108u);
        btKey06.Text = Module.abm<string>(1575773108u);
        btKey06.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey06.Click += new EventHandler(btKey_Click);
        btKey07.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey07.Enabled = Module.abi<int>(281366319u) != 0;
        btKey07.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey07.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abm<float>(4030416812u));
        btKey07.Location = new System.Drawing.Point(Module.abj<int>(4283903940u), Module.abm<int>(1434765948u));
        btKey07.Margin = new Padding(Module.abl<int>(225846874u), Module.abl<int>(1095697425u), Module.abj<int>(4283903940u), Module.abi<int>(3325071162u));
        btKey07.fdq = Module.abi<int>(2952793804u);
        btKey07.Name = Module.abi<string>(1955651592u);
        btKey07.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abj<int>(4116385046u));
        btKey07.fdp = Module.abi<float>(281366319u);
        btKey07.TabIndex = Module.abj<int>(916695786u);
        btKey07.Tag = Module.abk<string>(32874489u);
        btKey07.Text = Module.abk<string>(32874489u);
        btKey07.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btKey07.Click += new EventHandler(btKey_Click);
        btKey08.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey08.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey08.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey08.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abi<float>(1371571822u));
        btKey08.Location = new System.Drawing.Point(Module.abj<int>(973205388u), Module.abk<int>(722855429u));
        btKey08.Margin = new Padding(Module.abk<int>(2224901606u), Module.abi<int>(3325071162u), Module.abj<int>(4283903940u), Module.abl<int>(1095697425u));
        btKey08.fdq = Module.abk<int>(3956532475u);
        btKey08.Name = Module.abi<string>(2375037223u);
        btKey08.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abl<int>(3385469952u));
        btKey08.fdp = Module.abj<float>(3660039906u);
        btKey08.TabIndex = Module.abj<int>(140632959u);
        btKey08.Tag = Module.abk<string>(2184692026u);
        btKey08.Text = Module.abk<string>(2184692026u);
        btKey08.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btKey08.Click += new EventHandler(btKey_Click);
        btKey09.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey09.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey09.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey09.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abl<float>(1141236821u));
        btKey09.Location = new System.Drawing.Point(Module.abj<int>(1294179270u), Module.abm<int>(1434765948u));
        btKey09.Margin = new Padding(Module.abi<int>(1113243141u), Module.abj<int>(1588530035u), Module.abi<int>(1113243141u), Module.abk<int>(3707456425u));
        btKey09.fdq = Module.abj<int>(3932038617u);
        btKey09.Name = Module.abk<string>(2030240193u);
        btKey09.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abj<int>(4116385046u));
        btKey09.fdp = Module.abj<float>(3660039906u);
        btKey09.TabIndex = Module.abm<int>(103771022u);
        btKey09.Tag = Module.abl<string>(3943112791u);
        btKey09.Text = Module.abi<string>(2339591432u);
        btKey09.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey09.Click += new EventHandler(btKey_Click);
        btKey10.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey10.Enabled = Module.abk<int>(503016416u) != 0;
        btKey10.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey10.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abl<float>(1141236821u));
        btKey10.Location = new System.Drawing.Point(Module.abm<int>(2540406869u), Module.abj<int>(4027979047u));
        btKey10.Margin = new Padding(Module.abm<int>(2950244629u), Module.abj<int>(1588530035u), Module.abj<int>(4283903940u), Module.abm<int>(2057240920u));
        btKey10.fdq = Module.abm<int>(3383608362u);
        btKey10.Name = Module.abi<string>(1062877617u);
        btKey10.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abm<int>(2074262195u));
        btKey10.fdp = Module.abm<float>(2212859663u);
        btKey10.TabIndex = Module.abl<int>(3117009471u);
        btKey10.Tag = Module.abl<string>(4212620093u);
        btKey10.Text = Module.abl<string>(4212620093u);
        btKey10.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btKey10.Click += new EventHandler(btKey_Click);
        btKey11.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey11.Enabled = Module.abk<int>(503016416u) != 0;
        btKey11.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey11.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abj<float>(4116630807u));
        btKey11.Location = new System.Drawing.Point(Module.abl<int>(1358706685u), Module.abl<int>(456139173u));
        btKey11.Margin = new Padding(Module.abj<int>(4283903940u), Module.abm<int>(2057240920u), Module.abi<int>(1113243141u), Module.abj<int>(1588530035u));
        btKey11.fdq = Module.abk<int>(3956532475u);
        btKey11.Name = Module.abk<string>(2604201923u);
        btKey11.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abm<int>(2074262195u));
        btKey11.fdp = Module.abj<float>(3660039906u);
        btKey11.TabIndex = Module.abi<int>(3621509680u);
        btKey11.Tag = Module.abi<string>(2243024468u);
        btKey11.Text = Module.abl<string>(3147678611u);
        btKey11.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey11.Click += new EventHandler(btKey_Click);
        btKey12.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey12.Enabled = Module.abi<int>(281366319u) != 0;
        btKey12.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey12.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abm<float>(4030416812u));
        btKey12.Location = new System.Drawing.Point(Module.abl<int>(73656553u), Module.abm<int>(1434765948u));
        btKey12.Margin = new Padding(Module.abm<int>(2950244629u), Module.abl<int>(1095697425u), Module.abl<int>(225846874u), Module.abk<int>(3707456425u));
        btKey12.fdq = Module.abj<int>(3932038617u);
        btKey12.Name = Module.abk<string>(2432013404u);
        btKey12.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abk<int>(2378676668u));
        btKey12.fdp = Module.abj<float>(3660039906u);
        btKey12.TabIndex = Module.abm<int>(1549675942u);
        btKey12.Tag = Module.abk<string>(2122627689u);
        btKey12.Text = Module.abj<string>(1747636531u);
        btKey12.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey12.Click += new EventHandler(btKey_Click);
        btKey13.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey13.Enabled = Module.abi<int>(281366319u) != 0;
        btKey13.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey13.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abm<float>(4030416812u));
        btKey13.Location = new System.Drawing.Point(Module.abl<int>(225846874u), Module.abk<int>(1028294321u));
        btKey13.Margin = new Padding(Module.abk<int>(2224901606u), Module.abl<int>(1095697425u), Module.abj<int>(4283903940u), Module.abl<int>(1095697425u));
        btKey13.fdq = Module.abl<int>(3826970459u);
        btKey13.Name = Module.abl<string>(3410195829u);
        btKey13.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abj<int>(4116385046u));
        btKey13.fdp = Module.abi<float>(281366319u);
        btKey13.TabIndex = Module.abl<int>(312366887u);
        btKey13.Tag = Module.abl<string>(1582937528u);
        btKey13.Text = Module.abi<string>(614940635u);
        btKey13.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey13.Click += new EventHandler(btKey_Click);
        btKey14.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey14.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey14.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey14.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abj<float>(4116630807u));
        btKey14.Location = new System.Drawing.Point(Module.abi<int>(1009826541u), Module.abk<int>(1028294321u));
        btKey14.Margin = new Padding(Module.abm<int>(2950244629u), Module.abj<int>(1588530035u), Module.abk<int>(2224901606u), Module.abl<int>(1095697425u));
        btKey14.fdq = Module.abj<int>(3932038617u);
        btKey14.Name = Module.abj<string>(1122024780u);
        btKey14.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abm<int>(2074262195u));
        btKey14.fdp = Module.abj<float>(3660039906u);
        btKey14.TabIndex = Module.abl<int>(1182217438u);
        btKey14.Tag = Module.abj<string>(2632944499u);
        btKey14.Text = Module.abj<string>(2632944499u);
        btKey14.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey14.Click += new EventHandler(btKey_Click);
        btKey15.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey15.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey15.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey15.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abm<float>(4030416812u));
        btKey15.Location = new System.Drawing.Point(Module.abk<int>(1657451852u), Module.abm<int>(2352945792u));
        btKey15.Margin = new Padding(Module.abk<int>(2224901606u), Module.abm<int>(2057240920u), Module.abm<int>(2950244629u), Module.abi<int>(3325071162u));
        btKey15.fdq = Module.abm<int>(3383608362u);
        btKey15.Name = Module.abj<string>(242235853u);
        btKey15.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abl<int>(3385469952u));
        btKey15.fdp = Module.abm<float>(2212859663u);
        btKey15.TabIndex = Module.abi<int>(2012911556u);
        btKey15.Tag = Module.abm<string>(534366909u);
        btKey15.Text = Module.abl<string>(2647879010u);
        btKey15.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey15.Click += new EventHandler(btKey_Click);
        btKey16.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey16.Enabled = Module.abi<int>(281366319u) != 0;
        btKey16.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey16.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abi<float>(1371571822u));
        btKey16.Location = new System.Drawing.Point(Module.abi<int>(3983478981u), Module.abk<int>(1028294321u));
        btKey16.Margin = new Padding(Module.abi<int>(1113243141u), Module.abm<int>(2057240920u), Module.abi<int>(1113243141u), Module.abk<int>(3707456425u));
        btKey16.fdq = Module.abk<int>(3956532475u);
        btKey16.Name = Module.abl<string>(2895325772u);
        btKey16.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abi<int>(3241185075u));
        btKey16.fdp = Module.abk<float>(503016416u);
        btKey16.TabIndex = Module.abl<int>(65957311u);
        btKey16.Tag = Module.abj<string>(3181712723u);
        btKey16.Text = Module.abj<string>(3181712723u);
        btKey16.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey16.Click += new EventHandler(btKey_Click);
        btKey17.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey17.Enabled = Module.abi<int>(281366319u) != 0;
        btKey17.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey17.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abl<float>(1141236821u));
        btKey17.Location = new System.Drawing.Point(Module.abk<int>(1192937533u), Module.abm<int>(2352945792u));
        btKey17.Margin = new Padding(Module.abi<int>(1113243141u), Module.abi<int>(3325071162u), Module.abj<int>(4283903940u), Module.abl<int>(1095697425u));
        btKey17.fdq = Module.abl<int>(3826970459u);
        btKey17.Name = Module.abj<string>(450190531u);
        btKey17.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abl<int>(3385469952u));
        btKey17.fdp = Module.abi<float>(281366319u);
        btKey17.TabIndex = Module.abj<int>(3060789077u);
        btKey17.Tag = Module.abi<string>(1583598254u);
        btKey17.Text = Module.abl<string>(3311253781u);
        btKey17.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey17.Click += new EventHandler(btKey_Click);
        btKey18.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey18.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey18.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey18.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abj<float>(4116630807u));
        btKey18.Location = new System.Drawing.Point(Module.abm<int>(2088533200u), Module.abm<int>(2352945792u));
        btKey18.Margin = new Padding(Module.abj<int>(4283903940u), Module.abk<int>(3707456425u), Module.abl<int>(225846874u), Module.abi<int>(3325071162u));
        btKey18.fdq = Module.abl<int>(3826970459u);
        btKey18.Name = Module.abj<string>(346213192u);
        btKey18.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abk<int>(2378676668u));
        btKey18.fdp = Module.abm<float>(2212859663u);
        btKey18.TabIndex = Module.abj<int>(4100562467u);
        btKey18.Tag = Module.abk<string>(3155758803u);
        btKey18.Text = Module.abj<string>(403968033u);
        btKey18.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btKey18.Click += new EventHandler(btKey_Click);
        btKey19.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey19.Enabled = Module.abi<int>(281366319u) != 0;
        btKey19.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey19.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abj<float>(4116630807u));
        btKey19.Location = new System.Drawing.Point(Module.abi<int>(1113243141u), Module.abj<int>(297602554u));
        btKey19.Margin = new Padding(Module.abm<int>(2950244629u), Module.abk<int>(3707456425u), Module.abm<int>(2950244629u), Module.abl<int>(1095697425u));
        btKey19.fdq = Module.abi<int>(2952793804u);
        btKey19.Name = Module.abj<string>(2569670617u);
        btKey19.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abl<int>(3385469952u));
        btKey19.fdp = Module.abi<float>(281366319u);
        btKey19.TabIndex = Module.abk<int>(1691000493u);
        btKey19.Tag = Module.abl<string>(2792934503u);
        btKey19.Text = Module.abk<string>(2956801039u);
        btKey19.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey19.Click += new EventHandler(btKey_Click);
        btKey20.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey20.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey20.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btKey20.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abj<float>(4116630807u));
        btKey20.Location = new System.Drawing.Point(Module.abl<int>(237714130u), Module.abj<int>(297602554u));
        btKey20.Margin = new Padding(Module.abl<int>(225846874u), Module.abi<int>(3325071162u), Module.abi<int>(1113243141u), Module.abm<int>(2057240920u));
        btKey20.fdq = Module.abi<int>(2952793804u);
        btKey20.Name = Module.abj<string>(2465693278u);
        btKey20.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abj<int>(4116385046u));
        btKey20.fdp = Module.abm<float>(2212859663u);
        btKey20.TabIndex = Module.abl<int>(3382503138u);
        btKey20.Tag = Module.abk<string>(983683997u);
        btKey20.Text = Module.abl<string>(132464605u);
        btKey20.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btKey20.Click += new EventHandler(btKey_Click);
        btKey21.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey21.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey21.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey21.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(1371571822u));
        btKey21.Location = new System.Drawing.Point(Module.abl<int>(757234608u), Module.abk<int>(2513049512u));
        btKey21.Margin = new Padding(Module.abk<int>(2224901606u), Module.abm<int>(2057240920u), Module.abj<int>(4283903940u), Module.abj<int>(1588530035u));
        btKey21.fdq = Module.abl<int>(3826970459u);
        btKey21.Name = Module.abm<string>(3322656388u);
        btKey21.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abl<int>(3385469952u));
        btKey21.fdp = Module.abm<float>(2212859663u);
        btKey21.TabIndex = Module.abk<int>(2110109260u);
        btKey21.Tag = Module.abl<string>(3502659105u);
        btKey21.Text = Module.abl<string>(3502659105u);
        btKey21.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey21.Click += new EventHandler(btKey_Click);
        btKey22.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey22.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey22.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey22.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abj<float>(4116630807u));
        btKey22.Location = new System.Drawing.Point(Module.abk<int>(2164360870u), Module.abl<int>(703031156u));
        btKey22.Margin = new Padding(Module.abk<int>(2224901606u), Module.abm<int>(2057240920u), Module.abl<int>(225846874u), Module.abi<int>(3325071162u));
        btKey22.fdq = Module.abj<int>(3932038617u);
        btKey22.Name = Module.abl<string>(410462314u);
        btKey22.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abi<int>(3241185075u));
        btKey22.fdp = Module.abj<float>(3660039906u);
        btKey22.TabIndex = Module.abl<int>(3426604948u);
        btKey22.Tag = Module.abk<string>(189883254u);
        btKey22.Text = Module.abl<string>(1322094282u);
        btKey22.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey22.Click += new EventHandler(btKey_Click);
        btKey23.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey23.Enabled = Module.abi<int>(281366319u) != 0;
        btKey23.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey23.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abj<float>(4116630807u));
        btKey23.Location = new System.Drawing.Point(Module.abj<int>(4240704527u), Module.abl<int>(703031156u));
        btKey23.Margin = new Padding(Module.abj<int>(4283903940u), Module.abk<int>(3707456425u), Module.abi<int>(1113243141u), Module.abj<int>(1588530035u));
        btKey23.fdq = Module.abl<int>(3826970459u);
        btKey23.Name = Module.abk<string>(4211294767u);
        btKey23.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abk<int>(2378676668u));
        btKey23.fdp = Module.abm<float>(2212859663u);
        btKey23.TabIndex = Module.abi<int>(4278742290u);
        btKey23.Tag = Module.abi<string>(1219480153u);
        btKey23.Text = Module.abl<string>(3396500222u);
        btKey23.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        btKey23.Click += new EventHandler(btKey_Click);
        btKey24.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey24.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey24.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey24.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abm<float>(4030416812u));
        btKey24.Location = new System.Drawing.Point(Module.abi<int>(631852354u), Module.abk<int>(2513049512u));
        btKey24.Margin = new Padding(Module.abl<int>(225846874u), Module.abm<int>(2057240920u), Module.abj<int>(4283903940u), Module.abl<int>(1095697425u));
        btKey24.fdq = Module.abk<int>(3956532475u);
        btKey24.Name = Module.abj<string>(970077226u);
        btKey24.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abm<int>(2074262195u));
        btKey24.fdp = Module.abl<float>(1255586988u);
        btKey24.TabIndex = Module.abm<int>(2172150914u);
        btKey24.Tag = Module.abi<string>(3913672552u);
        btKey24.Text = Module.abk<string>(1744203519u);
        btKey24.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey24.Click += new EventHandler(btKey_Click);
        btKey25.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey25.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey25.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey25.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abi<float>(1371571822u));
        btKey25.Location = new System.Drawing.Point(Module.abl<int>(225846874u), Module.abj<int>(190361847u));
        btKey25.Margin = new Padding(Module.abj<int>(4283903940u), Module.abi<int>(3325071162u), Module.abk<int>(2224901606u), Module.abl<int>(1095697425u));
        btKey25.fdq = Module.abm<int>(3383608362u);
        btKey25.Name = Module.abk<string>(3570191185u);
        btKey25.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abm<int>(2074262195u));
        btKey25.fdp = Module.abm<float>(2212859663u);
        btKey25.TabIndex = Module.abm<int>(2948205914u);
        btKey25.Tag = Module.abm<string>(1989592348u);
        btKey25.Text = Module.abj<string>(2349645511u);
        btKey25.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey25.Click += new EventHandler(btKey_Click);
        btKey27.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey27.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey27.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey27.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abl<float>(1141236821u));
        btKey27.Location = new System.Drawing.Point(Module.abm<int>(2027664353u), Module.abi<int>(2817210618u));
        btKey27.Margin = new Padding(Module.abi<int>(1113243141u), Module.abm<int>(2057240920u), Module.abj<int>(4283903940u), Module.abl<int>(1095697425u));
        btKey27.fdq = Module.abk<int>(3956532475u);
        btKey27.Name = Module.abk<string>(3398002666u);
        btKey27.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abm<int>(2074262195u));
        btKey27.fdp = Module.abj<float>(3660039906u);
        btKey27.TabIndex = Module.abl<int>(1459578361u);
        btKey27.Tag = Module.abj<string>(120660828u);
        btKey27.Text = Module.abm<string>(1196289021u);
        btKey27.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btKey27.Click += new EventHandler(btKey_Click);
        btKey28.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey28.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey28.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey28.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abj<float>(4116630807u));
        btKey28.Location = new System.Drawing.Point(Module.abl<int>(4036977467u), Module.abi<int>(2817210618u));
        btKey28.Margin = new Padding(Module.abm<int>(2950244629u), Module.abk<int>(3707456425u), Module.abk<int>(2224901606u), Module.abm<int>(2057240920u));
        btKey28.fdq = Module.abl<int>(3826970459u);
        btKey28.Name = Module.abi<string>(3619405236u);
        btKey28.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abm<int>(2074262195u));
        btKey28.fdp = Module.abj<float>(3660039906u);
        btKey28.TabIndex = Module.abi<int>(2572469199u);
        btKey28.Tag = Module.abl<string>(2115290076u);
        btKey28.Text = Module.abk<string>(1344452400u);
        btKey28.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey28.Click += new EventHandler(btKey_Click);
        btKey29.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey29.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey29.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey29.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abj<float>(4116630807u));
        btKey29.Location = new System.Drawing.Point(Module.abj<int>(1336622227u), Module.abj<int>(172780595u));
        btKey29.Margin = new Padding(Module.abi<int>(1113243141u), Module.abm<int>(2057240920u), Module.abi<int>(2966582684u), Module.abl<int>(1095697425u));
        btKey29.fdq = Module.abl<int>(3826970459u);
        btKey29.Name = Module.abi<string>(1651165827u);
        btKey29.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abm<int>(2074262195u));
        btKey29.fdp = Module.abj<float>(3660039906u);
        btKey29.TabIndex = Module.abm<int>(642239727u);
        btKey29.Tag = Module.abj<string>(3639816536u);
        btKey29.Text = Module.abl<string>(1760309582u);
        btKey29.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey29.Click += new EventHandler(btKey_Click);
        btKey30.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey30.Enabled = Module.abl<int>(1255586988u) != 0;
        btKey30.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey30.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abi<float>(1371571822u));
        btKey30.Location = new System.Drawing.Point(Module.abi<int>(2834480321u), Module.abi<int>(1647528638u));
        btKey30.Margin = new Padding(Module.abk<int>(2224901606u), Module.abl<int>(1095697425u), Module.abm<int>(2950244629u), Module.abm<int>(2057240920u));
        btKey30.fdq = Module.abi<int>(2952793804u);
        btKey30.Name = Module.abk<string>(3799775877u);
        btKey30.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abm<int>(2074262195u));
        btKey30.fdp = Module.abj<float>(3660039906u);
        btKey30.TabIndex = Module.abk<int>(667615058u);
        btKey30.Tag = Module.abj<string>(2738680511u);
        btKey30.Text = Module.abk<string>(3567634253u);
        btKey30.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey30.Click += new EventHandler(btKey_Click);
        btKey31.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey31.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey31.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey31.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abi<float>(1371571822u));
        btKey31.Location = new System.Drawing.Point(Module.abl<int>(4036977467u), Module.abj<int>(4027979047u));
        btKey31.Margin = new Padding(Module.abl<int>(225846874u), Module.abj<int>(1588530035u), Module.abk<int>(2224901606u), Module.abm<int>(2057240920u));
        btKey31.fdq = Module.abl<int>(3826970459u);
        btKey31.Name = Module.abl<string>(445663682u);
        btKey31.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abi<int>(3241185075u));
        btKey31.fdp = Module.abi<float>(281366319u);
        btKey31.TabIndex = Module.abj<int>(2364341623u);
        btKey31.Tag = Module.abl<string>(1953234499u);
        btKey31.Text = Module.abm<string>(1086718066u);
        btKey31.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey31.Click += new EventHandler(btKey_Click);
        btKey32.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey32.Enabled = Module.abk<int>(503016416u) != 0;
        btKey32.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey32.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abm<float>(4030416812u));
        btKey32.Location = new System.Drawing.Point(Module.abi<int>(3561810138u), Module.abm<int>(1434765948u));
        btKey32.Margin = new Padding(Module.abj<int>(4283903940u), Module.abk<int>(3707456425u), Module.abm<int>(7921018u), Module.abm<int>(2057240920u));
        btKey32.fdq = Module.abi<int>(2952793804u);
        btKey32.Name = Module.abj<string>(1433956797u);
        btKey32.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abm<int>(2074262195u));
        btKey32.fdp = Module.abk<float>(503016416u);
        btKey32.TabIndex = Module.abl<int>(3846054550u);
        btKey32.Tag = Module.abi<string>(1151598952u);
        btKey32.Text = Module.abj<string>(3175936965u);
        btKey32.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey32.Click += new EventHandler(btKey_Click);
        btKey33.Dock = (DockStyle)Module.abm<int>(278449755u);
        btKey33.Enabled = Module.abk<int>(503016416u) != 0;
        btKey33.FlatStyle = (FlatStyle)Module.abm<int>(2212859663u);
        btKey33.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abi<float>(1371571822u));
        btKey33.Location = new System.Drawing.Point(Module.abl<int>(3727782390u), Module.abi<int>(397441394u));
        btKey33.Margin = new Padding(Module.abj<int>(4283903940u), Module.abj<int>(1588530035u), Module.abl<int>(225846874u), Module.abl<int>(1095697425u));
        btKey33.fdq = Module.abm<int>(3383608362u);
        btKey33.Name = Module.abi<string>(2368142783u);
        btKey33.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abi<int>(3241185075u));
        btKey33.fdp = Module.abj<float>(3660039906u);
        btKey33.TabIndex = Module.abm<int>(3881918372u);
        btKey33.Tag = Module.abm<string>(2040494672u);
        btKey33.Text = Module.abm<string>(2040494672u);
        btKey33.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey33.Click += new EventHandler(btKey_Click);
        btKey34.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey34.Enabled = Module.abi<int>(281366319u) != 0;
        btKey34.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey34.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abj<float>(4116630807u));
        btKey34.Location = new System.Drawing.Point(Module.abk<int>(3246220379u), Module.abm<int>(2352945792u));
        btKey34.Margin = new Padding(Module.abi<int>(1113243141u), Module.abm<int>(2057240920u), Module.abj<int>(4283903940u), Module.abk<int>(3707456425u));
        btKey34.fdq = Module.abm<int>(3383608362u);
        btKey34.Name = Module.abk<string>(3111021801u);
        btKey34.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abk<int>(2378676668u));
        btKey34.fdp = Module.abm<float>(2212859663u);
        btKey34.TabIndex = Module.abl<int>(1361191092u);
        btKey34.Tag = Module.abi<string>(632210338u);
        btKey34.Text = Module.abk<string>(3797218945u);
        btKey34.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey34.Click += new EventHandler(btKey_Click);
        btKey35.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey35.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey35.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btKey35.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abl<float>(1141236821u));
        btKey35.Location = new System.Drawing.Point(Module.abl<int>(1305704433u), Module.abi<int>(397441394u));
        btKey35.Margin = new Padding(Module.abj<int>(4283903940u), Module.abi<int>(3325071162u), Module.abk<int>(4281418155u), Module.abj<int>(1588530035u));
        btKey35.fdq = Module.abi<int>(2952793804u);
        btKey35.Name = Module.abm<string>(413825273u);
        btKey35.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abi<int>(3241185075u));
        btKey35.fdp = Module.abm<float>(2212859663u);
        btKey35.TabIndex = Module.abl<int>(3093675359u);
        btKey35.Tag = Module.abl<string>(2663195487u);
        btKey35.Text = Module.abk<string>(3682426599u);
        btKey35.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey35.Click += new EventHandler(btKey_Click);
        btDecimalSeparator.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btDecimalSeparator.Enabled = Module.abm<int>(2212859663u) != 0;
        btDecimalSeparator.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btDecimalSeparator.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abj<float>(4116630807u));
        btDecimalSeparator.Location = new System.Drawing.Point(Module.abj<int>(1336622227u), Module.abm<int>(2962476919u));
        btDecimalSeparator.Margin = new Padding(Module.abl<int>(225846874u), Module.abk<int>(3707456425u), Module.abj<int>(1796484713u), Module.abj<int>(1588530035u));
        btDecimalSeparator.fdq = Module.abj<int>(3932038617u);
        btDecimalSeparator.Name = Module.abk<string>(1226693771u);
        btDecimalSeparator.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abi<int>(3241185075u));
        btDecimalSeparator.fdp = Module.abj<float>(3660039906u);
        btDecimalSeparator.TabIndex = Module.abj<int>(85379552u);
        btDecimalSeparator.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        btDecimalSeparator.Click += new EventHandler(btKey_Click);
        btKey36.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey36.Enabled = Module.abj<int>(3660039906u) != 0;
        btKey36.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey36.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abl<float>(1141236821u));
        btKey36.Location = new System.Drawing.Point(Module.abm<int>(2638845642u), Module.abm<int>(2962476919u));
        btKey36.Margin = new Padding(Module.abk<int>(2224901606u), Module.abk<int>(3707456425u), Module.abk<int>(2224901606u), Module.abk<int>(3707456425u));
        btKey36.fdq = Module.abk<int>(3956532475u);
        btKey36.Name = Module.abj<string>(3249541775u);
        btKey36.Size = new System.Drawing.Size(Module.abi<int>(1030509861u), Module.abl<int>(3385469952u));
        btKey36.fdp = Module.abj<float>(3660039906u);
        btKey36.TabIndex = Module.abl<int>(231780502u);
        btKey36.Tag = Module.abk<string>(35751632u);
        btKey36.Text = Module.abk<string>(35751632u);
        btKey36.UseVisualStyleBackColor = Module.abj<int>(708741108u) != 0;
        btKey36.Click += new EventHandler(btKey_Click);
        btAltSeparator.Dock = (DockStyle)Module.abi<int>(998343275u);
        btAltSeparator.Enabled = Module.abj<int>(3660039906u) != 0;
        btAltSeparator.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btAltSeparator.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abi<float>(1371571822u));
        btAltSeparator.Location = new System.Drawing.Point(Module.abi<int>(2834480321u), Module.abl<int>(703031156u));
        btAltSeparator.Margin = new Padding(Module.abk<int>(2224901606u), Module.abj<int>(1588530035u), Module.abi<int>(1113243141u), Module.abi<int>(3325071162u));
        btAltSeparator.fdq = Module.abk<int>(3956532475u);
        btAltSeparator.Name = Module.abi<string>(812394565u);
        btAltSeparator.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abl<int>(3385469952u));
        btAltSeparator.fdp = Module.abl<float>(1255586988u);
        btAltSeparator.TabIndex = Module.abl<int>(1210201971u);
        btAltSeparator.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btAltSeparator.Click += new EventHandler(btKey_Click);
        tlpKeys.SetColumnSpan(btKey38, Module.abl<int>(1095697425u));
        btKey38.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey38.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey38.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey38.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(3499334540u));
        btKey38.Location = new System.Drawing.Point(Module.abk<int>(1657451852u), Module.abj<int>(190361847u));
        btKey38.Margin = new Padding(Module.abk<int>(2224901606u), Module.abj<int>(1588530035u), Module.abk<int>(2224901606u), Module.abl<int>(1095697425u));
        btKey38.fdq = Module.abm<int>(3383608362u);
        btKey38.Name = Module.abi<string>(2246348477u);
        btKey38.Size = new System.Drawing.Size(Module.abj<int>(3084648565u), Module.abi<int>(3241185075u));
        btKey38.fdp = Module.abi<float>(281366319u);
        btKey38.TabIndex = Module.abi<int>(483588291u);
        btKey38.Tag = Module.abm<string>(2377458347u);
        btKey38.Text = Module.abi<string>(3916996561u);
        btKey38.UseVisualStyleBackColor = Module.abk<int>(3764852598u) != 0;
        btKey38.Click += new EventHandler(btKey_Click);
        btKey39.Dock = (DockStyle)Module.abi<int>(998343275u);
        btKey39.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey39.FlatStyle = (FlatStyle)Module.abk<int>(503016416u);
        btKey39.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abi<float>(1371571822u));
        btKey39.Location = new System.Drawing.Point(Module.abi<int>(631852354u), Module.abj<int>(190361847u));
        btKey39.Margin = new Padding(Module.abk<int>(2224901606u), Module.abl<int>(1095697425u), Module.abk<int>(2224901606u), Module.abl<int>(1095697425u));
        btKey39.fdq = Module.abi<int>(2952793804u);
        btKey39.Name = Module.abl<string>(3905981795u);
        btKey39.Size = new System.Drawing.Size(Module.abm<int>(3233167157u), Module.abk<int>(2378676668u));
        btKey39.fdp = Module.abl<float>(1255586988u);
        btKey39.TabIndex = Module.abj<int>(1285137405u);
        btKey39.Tag = Module.abl<string>(2347994410u);
        btKey39.Text = Module.abl<string>(2347994410u);
        btKey39.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey39.Click += new EventHandler(btKey_Click);
        btKey37.Dock = (DockStyle)Module.abj<int>(1692507374u);
        btKey37.Enabled = Module.abi<int>(281366319u) != 0;
        btKey37.FlatStyle = (FlatStyle)Module.abi<int>(281366319u);
        btKey37.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abm<float>(4030416812u));
        btKey37.Location = new System.Drawing.Point(Module.abm<int>(2638845642u), Module.abj<int>(190361847u));
        btKey37.Margin = new Padding(Module.abj<int>(4283903940u), Module.abj<int>(1588530035u), Module.abm<int>(2950244629u), Module.abk<int>(3707456425u));
        btKey37.fdq = Module.abm<int>(3383608362u);
        btKey37.Name = Module.abj<string>(3921376024u);
        btKey37.Size = new System.Drawing.Size(Module.abk<int>(275587526u), Module.abl<int>(3385469952u));
        btKey37.fdp = Module.abi<float>(281366319u);
        btKey37.TabIndex = Module.abl<int>(577860554u);
        btKey37.Tag = Module.abi<string>(2055990605u);
        btKey37.Text = Module.abk<string>(3715574110u);
        btKey37.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        btKey37.Click += new EventHandler(btKey_Click);
        btKey40.Dock = (DockStyle)Module.abl<int>(1965547976u);
        btKey40.Enabled = Module.abm<int>(2212859663u) != 0;
        btKey40.FlatStyle = (FlatStyle)Module.abj<int>(3660039906u);
        btKey40.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abi<float>(1371571822u));
        btKey40.Location = new System.Drawing.Point(Module.abl<int>(1305704433u), Module.abj<int>(190361847u));
        btKey40.Margin = new Padding(Module.abk<int>(2224901606u), Module.abj<int>(1588530035u), Module.abl<int>(705515563u), Module.abj<int>(1588530035u));
        btKey40.fdq = Module.abm<int>(3383608362u);
        btKey40.Name = Module.abl<string>(516066418u);
        btKey40.Size = new System.Drawing.Size(Module.abj<int>(3692690020u), Module.abm<int>(2074262195u));
        btKey40.fdp = Module.abj<float>(3660039906u);
        btKey40.TabIndex = Module.abi<int>(1030509861u);
        btKey40.Tag = Module.abk<string>(828020553u);
        btKey40.Text = Module.abl<string>(3268116785u);
        btKey40.UseVisualStyleBackColor = Module.abm<int>(393359749u) != 0;
        btKey40.Click += new EventHandler(btKey_Click);
        btKey26.Dock = (DockStyle)Module.abk<int>(4109229636u);
        btKey26.Enabled = Module.abi<int>(281366319u) != 0;
        btKey26.FlatStyle = (FlatStyle)Module.abl<int>(1255586988u);
        btKey26.Font = new System.Drawing.Font(Module.abi<string>(2955659020u), Module.abi<float>(1371571822u));
        btKey26.Location = new System.Drawing.Point(Module.abk<int>(1031483454u), Module.abm<int>(3507773324u));
        btKey26.Margin = new Padding(Module.abl<int>(225846874u), Module.abj<int>(1588530035u), Module.abi<int>(1113243141u), Module.abl<int>(1095697425u));
        btKey26.fdq = Module.abl<int>(3826970459u);
        btKey26.Name = Module.abi<string>(3782566182u);
        btKey26.Size = new System.Drawing.Size(Module.abl<int>(3535175866u), Module.abm<int>(2074262195u));
        btKey26.fdp = Module.abm<float>(2212859663u);
        btKey26.TabIndex = Module.abm<int>(271233502u);
        btKey26.Tag = Module.abi<string>(1431875770u);
        btKey26.Text = Module.abl<string>(2403153041u);
        btKey26.UseVisualStyleBackColor = Module.abl<int>(3065690826u) != 0;
        btKey26.Click += new EventHandler(btKey_Click);
        ckRemember.AutoSize = Module.abm<int>(393359749u) != 0;
        ckRemember.Location = new System.Drawing.Point(Module.abk<int>(3822248771u), Module.abk<int>(3874255439u));
        ckRemember.Name = Module.abi<string>(3721669029u);
        ckRemember.Size = new System.Drawing.Size(Module.abi<int>(3624968101u), Module.abm<int>(1638309693u));
        ckRemember.TabIndex = Module.abm<int>(4180762067u);
        ckRemember.Text = Module.abl<string>(1616209268u);
        ckRemember.UseVisualStyleBackColor = Module.abi<int>(3981150965u) != 0;
        lbHint.Location = new System.Drawing.Point(Module.abl<int>(385736437u), Module.abm<int>(484032215u));
        lbHint.Name = Module.abk<string>(1866719452u);
        lbHint.Size = new System.Drawing.Size(Module.abm<int>(1038972141u), Module.abl<int>(3542392701u));
        lbHint.TabIndex = Module.abl<int>(4236718819u);
        lbHint.Text = Module.abm<string>(468966528u);
        AutoScaleDimensions = new System.Drawing.SizeF(Module.abj<float>(2005444347u), Module.abj<float>(949597139u));
        AutoScaleMode = (AutoScaleMode)Module.abi<int>(3981150965u);
        Controls.Add(lbStatus);
        Controls.Add(btOk);
        Controls.Add(btSelect);
        Controls.Add(tlpKeys);
        Controls.Add(lbHint);
        Controls.Add(ckRemember);
        TIA = Module.abl<int>(3065690826u) != 0;
        ewz = Module.abj<int>(708741108u) != 0;
        ewy = Module.abk<string>(3119689579u);
        Margin = new Padding(Module.abm<int>(2950244629u), Module.abj<int>(1588530035u), Module.abj<int>(4283903940u), Module.abi<int>(3325071162u));
        Name = Module.abl<string>(2591663923u);
        Size = new System.Drawing.Size(Module.abm<int>(1642028969u), Module.abj<int>(2405793319u));
        Text = Module.abj<string>(722189242u);
        Load += new EventHandler(OnFormLoad);
        KeyDown += new KeyEventHandler(OnFormKeyDown);
        tlpKeys.ResumeLayout(Module.abk<int>(503016416u) != 0);
        ResumeLayout(Module.abi<int>(281366319u) != 0);
        PerformLayout();
    }
}
