using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

internal class NumericInputForm : BaseForm
{
    private CharacterCasing casing;
    private InputBox.InputKind inputMode;
    private bool showSeparator;
    private List<string> entries;
    private IContainer components;
    private TextLabel invalidEntryLabel;
    private ActionButton cancelButton;
    private InputBox inputBox;
    private TableLayoutPanel keyPanel;
    private ActionButton backspaceButton;
    private ActionButton letterButton1;
    private ActionButton letterButton2;
    private ActionButton letterButton3;
    private ActionButton letterButton4;
    private ActionButton letterButton5;
    private ActionButton letterButton6;
    private ActionButton letterButton7;
    private ActionButton letterButton8;
    private ActionButton letterButton9;
    private ActionButton letterButton10;
    private ActionButton letterButton11;
    private ActionButton letterButton12;
    private ActionButton letterButton13;
    private ActionButton letterButton14;
    private ActionButton letterButton15;
    private ActionButton letterButton16;
    private ActionButton letterButton17;
    private ActionButton letterButton18;
    private ActionButton letterButton19;
    private ActionButton letterButton20;
    private ActionButton letterButton21;
    private ActionButton letterButton22;
    private ActionButton letterButton23;
    private ActionButton letterButton24;
    private ActionButton letterButton25;
    private ActionButton letterButton26;
    private ActionButton digitButton1;
    private ActionButton digitButton2;
    private ActionButton digitButton3;
    private ActionButton digitButton4;
    private ActionButton digitButton5;
    private ActionButton digitButton6;
    private ActionButton digitButton7;
    private ActionButton digitButton8;
    private ActionButton digitButton9;
    private ActionButton digitButton10;
    private ActionButton decimalSeparatorButton;
    private ActionButton separatorButton;
    private ActionButton okButton;
    private ActionButton altSeparatorButton;
    private ActionButton symbolButton1;
    private ActionButton symbolButton2;
    private ActionButton symbolButton3;
    private ActionButton symbolButton4;
    private ActionButton symbolButton5;
    private OptionCheckBox optionCheckBox;
    private TextLabel hintLabel;
    private ActionButton clearButton;

    // Entered text.
    public string InputText { get { return inputText; } set { inputText = value; inputBox.Text = inputText; inputBox.HRb = inputBox.Text.Length; } }

    // Maximum length of text string.
    public int MaxLength { get { return maxLength; } set { maxLength = value; inputBox.YE = maxLength; } }

    // Character casing (upper, lower, normal).
    public CharacterCasing Casing { get { return casing; } set { casing = value; inputBox.fgo = casing; } }

    // Input mode.
    public InputBox.InputKind InputMode { get { return inputMode; } set { inputMode = value; inputBox.fgq = inputMode; } }

    // Separator key allowed.
    public bool ShowSeparator { get { return showSeparator; } set { showSeparator = value; inputBox.kUb = showSeparator; } }

    // List with allowed entries.
    public List<string> Entries { get { return entries; } set { entries = value; } }

    private AppContext appContext = AppContext.MI;
    private string inputText = string.Empty;
    private int maxLength = Module.va<int>(1147687359u);

    // Standard constructor.
    public NumericInputForm()
    {
        // This call is required by the designer.
        InitializeComponent();
    }

    private void NumericInputForm_Load(object sender, EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        decimalSeparatorButton.Text = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        decimalSeparatorButton.Tag = decimalSeparatorButton.Text;
        if (decimalSeparatorButton.Text == Module.um<string>(3527588474u))
        {
            altSeparatorButton.Text = Module.ve<string>(1689829873u);
        }
        else
        {
            altSeparatorButton.Text = Module.ut<string>(2597127997u);
        }
        altSeparatorButton.Tag = altSeparatorButton.Text;

        if (inputMode == InputBox.InputKind.All || (int)inputMode == Module.ve<int>(2022811928u) || (int)inputMode == Module.uk<int>(2733717723u) || (int)inputMode == Module.ve<int>(343045288u))
        {
            letterButton1.Enabled = Module.va<int>(1980442474u) != 0;
            letterButton2.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton3.Enabled = Module.ut<int>(3992368113u) != 0;
            letterButton4.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton5.Enabled = Module.um<int>(2770161342u) != 0;
            letterButton6.Enabled = Module.va<int>(1980442474u) != 0;
            letterButton7.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton8.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton9.Enabled = Module.va<int>(1980442474u) != 0;
            letterButton10.Enabled = Module.um<int>(2770161342u) != 0;
            letterButton11.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton12.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton13.Enabled = Module.va<int>(1980442474u) != 0;
            letterButton14.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton15.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton16.Enabled = Module.ut<int>(3992368113u) != 0;
            letterButton17.Enabled = Module.ut<int>(3992368113u) != 0;
            letterButton18.Enabled = Module.ut<int>(3992368113u) != 0;
            letterButton19.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton20.Enabled = Module.um<int>(2770161342u) != 0;
            letterButton21.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton22.Enabled = Module.ve<int>(2022811928u) != 0;
            letterButton23.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton24.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton25.Enabled = Module.uk<int>(3116556226u) != 0;
            letterButton26.Enabled = Module.va<int>(1980442474u) != 0;
        }

        if (inputMode == InputBox.InputKind.All || (int)inputMode == Module.um<int>(630823031u) || (int)inputMode == Module.va<int>(3653713562u) || (int)inputMode == Module.um<int>(679695053u) || (int)inputMode == Module.uk<int>(1118619948u))
        {
            digitButton7.Enabled = Module.ve<int>(2022811928u) != 0;
            digitButton8.Enabled = Module.ut<int>(3992368113u) != 0;
            digitButton9.Enabled = Module.va<int>(1980442474u) != 0;
            digitButton4.Enabled = Module.um<int>(2770161342u) != 0;
            digitButton5.Enabled = Module.uk<int>(3116556226u) != 0;
            digitButton6.Enabled = Module.uk<int>(3116556226u) != 0;
            digitButton1.Enabled = Module.va<int>(1980442474u) != 0;
            digitButton2.Enabled = Module.ve<int>(2022811928u) != 0;
            digitButton3.Enabled = Module.uk<int>(3116556226u) != 0;
            digitButton10.Enabled = Module.ut<int>(3992368113u) != 0;
        }

        if (inputMode == InputBox.InputKind.All || (int)inputMode == Module.va<int>(3653713562u) || (int)inputMode == Module.uk<int>(1118619948u))
        {
            decimalSeparatorButton.Enabled = Module.va<int>(1980442474u) != 0;
        }

        if (inputMode == InputBox.InputKind.All || showSeparator)
        {
            separatorButton.Enabled = Module.ve<int>(2022811928u) != 0;
        }

        if (inputMode == InputBox.InputKind.All)
        {
            altSeparatorButton.Enabled = Module.um<int>(2770161342u) != 0;
            symbolButton1.Enabled = Module.um<int>(2770161342u) != 0;
            symbolButton5.Enabled = Module.va<int>(1980442474u) != 0;
            symbolButton2.Enabled = Module.uk<int>(3116556226u) != 0;
            symbolButton4.Enabled = Module.ut<int>(3992368113u) != 0;
            symbolButton3.Enabled = Module.ve<int>(2022811928u) != 0;
        }

        if (!string.IsNullOrEmpty(inputText))
        {
            UpdateKeyStates();
            UpdateEntryState();
        }

        if (appContext.RLA.fea)
        {
            ColorScheme.Ydb(optionCheckBox);
            ColorScheme.Ydb(hintLabel);
            okButton.Location = new System.Drawing.Point(Module.um<int>(614532357u), Module.ve<int>(3556603637u));
            cancelButton.Location = new System.Drawing.Point(Module.va<int>(195192479u), Module.um<int>(581286599u));
            Height = Module.ut<int>(3714133859u);
            return;
        }

        appContext.RLA.fea = Module.ve<int>(2022811928u) != 0;
    }

    private void InputBox_TextChanged(object sender, EventArgs e)
    {
        inputText = inputBox.Text;
        UpdateKeyStates();
        UpdateEntryState();
    }

    private void UpdateEntryState()
    {
        if (entries == null)
        {
            return;
        }

        if (entries.Contains(inputBox.Text))
        {
            ColorScheme.Ydb(invalidEntryLabel);
            okButton.Enabled = Module.uk<int>(3116556226u) != 0;
            return;
        }

        okButton.Enabled = Module.va<int>(1752651992u) != 0;
        bool isPrefix = Module.uk<int>(1417714688u) != 0;
        foreach (string entry in entries)
        {
            if (entry.Length > inputText.Length && entry.Substring(Module.ut<int>(335721195u), inputText.Length) == inputText)
            {
                isPrefix = Module.ve<int>(2022811928u) != 0;
                break;
            }
        }

        if (isPrefix)
        {
            ColorScheme.Ydb(invalidEntryLabel);
            return;
        }

        invalidEntryLabel.Z5 = (TextLabel.LabelLook)Module.va<int>(3653713562u);
        ColorScheme.NPb(invalidEntryLabel);
    }

    private void InputBox_KeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode == Module.ut<int>(1831869634u))
        {
            CEb((DialogResult)Module.ve<int>(2022811928u));
        }
    }

    private void BackspaceButton_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(inputText))
        {
            return;
        }

        if (inputBox.HRb > Module.va<int>(1752651992u))
        {
            int caret = inputBox.HRb;
            string before = inputBox.Text.Substring(Module.ut<int>(335721195u), caret - Module.uk<int>(3116556226u));
            inputBox.Text = before + inputBox.Text.Substring(caret);
            inputBox.HRb = caret - Module.ut<int>(3992368113u);
        }
        else
        {
            inputBox.Text = inputBox.Text.Substring(Module.uk<int>(1417714688u), inputBox.Text.Length - Module.va<int>(1980442474u));
        }

        AfterEdit();
    }

    private void ClearButton_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(inputText))
        {
            return;
        }

        inputBox.Text = string.Empty;
        AfterEdit();
    }

    private void KeyButton_Click(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string key = (string)button.Tag;

        if (inputBox.HRb > Module.ve<int>(3448109810u))
        {
            int caret = inputBox.HRb;
            string before = inputBox.Text.Substring(Module.uk<int>(1417714688u), caret);
            inputBox.Text = before + key + inputBox.Text.Substring(caret);
            inputBox.HRb = caret + Module.ut<int>(3992368113u);
        }
        else
        {
            inputBox.Text += key;
        }

        AfterEdit();
    }

    private void AfterEdit()
    {
        inputText = inputBox.Text;
        inputBox.UcB = Module.uk<int>(1417714688u);
        inputBox.Focus();
        UpdateKeyStates();
    }

    private void UpdateKeyStates()
    {
        if (entries == null)
        {
            return;
        }

        foreach (object control in keyPanel.Controls)
        {
            if (!(control is ActionButton) || control == (object)backspaceButton || control == (object)clearButton)
            {
                continue;
            }

            ActionButton button = (ActionButton)control;
            bool continuesEntry = Module.um<int>(2884196060u) != 0;
            foreach (string entry in entries)
            {
                if (entry.Length > inputText.Length && entry.Substring(Module.um<int>(2884196060u), inputText.Length + Module.um<int>(2770161342u)) == inputText + button.Text)
                {
                    continuesEntry = Module.va<int>(1980442474u) != 0;
                    break;
                }
            }

            if (continuesEntry)
            {
                button.Enabled = Module.va<int>(1980442474u) != 0;
            }
            else
            {
                button.Enabled = Module.ve<int>(1174966050u) != 0;
            }
        }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        SaveOption();
        CEb((DialogResult)Module.ve<int>(2022811928u));
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        SaveOption();
        sGB();
    }

    private void SaveOption()
    {
        if (optionCheckBox.Checked)
        {
            appContext.RLA.vZA.gTb = Module.um<int>(2884196060u) != 0;
            appContext.IEA.afl();
        }
    }

    private void NumericInputForm_KeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode == Module.ve<int>(3069721756u))
        {
            sGB();
            e.Handled = Module.ut<int>(3992368113u) != 0;
        }
    }

    // Delare optional dispose.
    protected override void Dispose(bool b)
    {
        if (b && components != null)
        {
            components.Dispose();
        }
        base.Dispose(b);
    }

    private void InitializeComponent()
    {
        invalidEntryLabel = new TextLabel();
        cancelButton = new ActionButton();
        inputBox = new InputBox();
        backspaceButton = new ActionButton();
        okButton = new ActionButton();
        letterButton1 = new ActionButton();
        keyPanel = new TableLayoutPanel();
        clearButton = new ActionButton();
        symbolButton5 = new ActionButton();
        symbolButton4 = new ActionButton();
        letterButton2 = new ActionButton();
        letterButton3 = new ActionButton();
        letterButton4 = new ActionButton();
        letterButton5 = new ActionButton();
        letterButton6 = new ActionButton();
        letterButton7 = new ActionButton();
        letterButton8 = new ActionButton();
        letterButton9 = new ActionButton();
        letterButton10 = new ActionButton();
        letterButton11 = new ActionButton();
        letterButton12 = new ActionButton();
        letterButton13 = new ActionButton();
        letterButton14 = new ActionButton();
        letterButton15 = new ActionButton();
        letterButton16 = new ActionButton();
        letterButton17 = new ActionButton();
        letterButton18 = new ActionButton();
        letterButton19 = new ActionButton();
        letterButton20 = new ActionButton();
        letterButton21 = new ActionButton();
        letterButton22 = new ActionButton();
        letterButton23 = new ActionButton();
        letterButton24 = new ActionButton();
        letterButton25 = new ActionButton();
        digitButton1 = new ActionButton();
        digitButton2 = new ActionButton();
        digitButton3 = new ActionButton();
        digitButton4 = new ActionButton();
        digitButton5 = new ActionButton();
        digitButton6 = new ActionButton();
        digitButton7 = new ActionButton();
        digitButton8 = new ActionButton();
        digitButton9 = new ActionButton();
        decimalSeparatorButton = new ActionButton();
        digitButton10 = new ActionButton();
        altSeparatorButton = new ActionButton();
        symbolButton1 = new ActionButton();
        symbolButton2 = new ActionButton();
        separatorButton = new ActionButton();
        symbolButton3 = new ActionButton();
        letterButton26 = new ActionButton();
        optionCheckBox = new OptionCheckBox();
        hintLabel = new TextLabel();
        keyPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // invalidEntryLabel
        //
        invalidEntryLabel.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.va<float>(1661919066u), (System.Drawing.FontStyle)Module.ve<int>(2022811928u), (System.Drawing.GraphicsUnit)Module.um<int>(2639835950u), (byte)Module.va<int>(1752651992u));
        invalidEntryLabel.Location = new System.Drawing.Point(Module.va<int>(156012953u), Module.ut<int>(4214396564u));
        invalidEntryLabel.Name = Module.uk<string>(2620977004u);
        invalidEntryLabel.Size = new System.Drawing.Size(Module.ve<int>(1950284367u), Module.ut<int>(3400280068u));
        invalidEntryLabel.TabIndex = Module.va<int>(518755326u);
        invalidEntryLabel.Text = Module.ve<string>(1308428040u);
        invalidEntryLabel.TextAlign = (System.Drawing.ContentAlignment)Module.ut<int>(49778508u);
        invalidEntryLabel.Visible = Module.va<int>(1752651992u) != 0;
        //
        // cancelButton
        //
        cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module.ut<int>(49778508u);
        cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        cancelButton.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.uk<float>(2387685871u));
        cancelButton.Location = new System.Drawing.Point(Module.va<int>(195192479u), Module.um<int>(1660863641u));
        cancelButton.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.uk<int>(1286107474u), Module.uk<int>(2733717723u));
        cancelButton.zj = Module.ut<int>(1970566633u);
        cancelButton.Name = Module.ut<string>(2887929555u);
        cancelButton.Size = new System.Drawing.Size(Module.um<int>(83018329u), Module.va<int>(4143813275u));
        cancelButton.FontScale = Module.ve<float>(554219624u);
        cancelButton.TabIndex = Module.ut<int>(3177667092u);
        cancelButton.Text = Module.va<string>(3672132803u);
        cancelButton.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        //
        // inputBox
        //
        inputBox.fgo = (System.Windows.Forms.CharacterCasing)Module.ve<int>(2022811928u);
        keyPanel.SetColumnSpan(inputBox, Module.ve<int>(3670728336u));
        inputBox.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        inputBox.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.ut<float>(3221944917u), (System.Drawing.FontStyle)Module.um<int>(2884196060u), (System.Drawing.GraphicsUnit)Module.um<int>(2639835950u), (byte)Module.ve<int>(1174966050u));
        inputBox.Location = new System.Drawing.Point(Module.va<int>(3653713562u), Module.um<int>(2884196060u));
        inputBox.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.uk<int>(1417714688u), Module.ve<int>(343045288u), Module.um<int>(630823031u));
        inputBox.Name = Module.ut<string>(3945062628u);
        inputBox.Padding = new System.Windows.Forms.Padding(Module.va<int>(1980442474u));
        inputBox.tUA = (char)Module.um<int>(2884196060u);
        inputBox.Size = new System.Drawing.Size(Module.um<int>(3162158764u), Module.uk<int>(1202363711u));
        inputBox.TabIndex = Module.ve<int>(1174966050u);
        inputBox.Mn = Module.um<int>(2884196060u) != 0;
        inputBox.PZb += new System.EventHandler(InputBox_TextChanged);
        inputBox.KeyDown += new System.Windows.Forms.KeyEventHandler(InputBox_KeyDown);
        //
        // backspaceButton
        //
        keyPanel.SetColumnSpan(backspaceButton, Module.uk<int>(2733717723u));
        backspaceButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        backspaceButton.Location = new System.Drawing.Point(Module.ut<int>(3148879199u), Module.uk<int>(1417714688u));
        backspaceButton.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.uk<int>(1417714688u), Module.ve<int>(1163022213u), Module.uk<int>(1417714688u));
        backspaceButton.zj = Module.uk<int>(3224197162u);
        backspaceButton.Name = Module.va<string>(3172143543u);
        backspaceButton.Size = new System.Drawing.Size(Module.um<int>(2944609362u), Module.uk<int>(1202363711u));
        backspaceButton.FontScale = Module.ve<float>(1174966050u);
        backspaceButton.TabIndex = Module.ve<int>(2022811928u);
        backspaceButton.Text = Module.uk<string>(3161365070u);
        backspaceButton.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        backspaceButton.Click += new System.EventHandler(BackspaceButton_Click);
        //
        // okButton
        //
        okButton.DialogResult = (System.Windows.Forms.DialogResult)Module.um<int>(2770161342u);
        okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        okButton.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.ve<float>(230704937u));
        okButton.Location = new System.Drawing.Point(Module.ut<int>(3639990422u), Module.um<int>(1660863641u));
        okButton.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.ve<int>(1163022213u), Module.uk<int>(1286107474u), Module.um<int>(630823031u));
        okButton.zj = Module.um<int>(1401744726u);
        okButton.Name = Module.va<string>(1879927035u);
        okButton.Size = new System.Drawing.Size(Module.um<int>(83018329u), Module.va<int>(4143813275u));
        okButton.FontScale = Module.ut<float>(3741003777u);
        okButton.TabIndex = Module.ut<int>(1023379199u);
        okButton.Text = Module.ut<string>(4065931592u);
        okButton.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        okButton.Click += new System.EventHandler(OkButton_Click);
        //
        // letterButton1
        //
        letterButton1.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton1.Enabled = Module.va<int>(1752651992u) != 0;
        letterButton1.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton1.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(251383246u));
        letterButton1.Location = new System.Drawing.Point(Module.va<int>(3653713562u), Module.uk<int>(4157223484u));
        letterButton1.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.va<int>(3804871995u), Module.um<int>(2639835950u), Module.va<int>(3804871995u));
        letterButton1.zj = Module.ut<int>(1970566633u);
        letterButton1.Name = Module.ut<string>(1830796482u);
        letterButton1.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.va<int>(3792876783u));
        letterButton1.FontScale = Module.um<float>(2884196060u);
        letterButton1.TabIndex = Module.va<int>(3804871995u);
        letterButton1.Tag = Module.uk<string>(3045541770u);
        letterButton1.Text = Module.ve<string>(3712969904u);
        letterButton1.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton1.Click += new System.EventHandler(KeyButton_Click);
        //
        // keyPanel
        //
        keyPanel.ColumnCount = Module.ut<int>(3518774396u);
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.va<int>(3804871995u), Module.ve<float>(2841924314u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ve<int>(1163022213u), Module.ut<float>(471111971u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.uk<int>(2733717723u), Module.uk<float>(2638917160u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.uk<int>(2733717723u), Module.va<float>(2811826224u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ve<int>(1163022213u), Module.va<float>(2811826224u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.uk<int>(2733717723u), Module.um<float>(2323669044u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.um<int>(630823031u), Module.um<float>(184330733u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ut<int>(49778508u), Module.uk<float>(2638917160u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ut<int>(49778508u), Module.ve<float>(2841924314u)));
        keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.ut<int>(49778508u), Module.uk<float>(2638917160u)));
        keyPanel.Controls.Add(clearButton, Module.uk<int>(305010386u), Module.uk<int>(1417714688u));
        keyPanel.Controls.Add(symbolButton5, Module.uk<int>(2267135457u), Module.ve<int>(3670728336u));
        keyPanel.Controls.Add(symbolButton4, Module.ve<int>(2962227223u), Module.uk<int>(3224197162u));
        keyPanel.Controls.Add(inputBox, Module.ve<int>(1174966050u), Module.um<int>(2884196060u));
        keyPanel.Controls.Add(letterButton1, Module.um<int>(2884196060u), Module.um<int>(630823031u));
        keyPanel.Controls.Add(letterButton2, Module.ut<int>(3992368113u), Module.um<int>(630823031u));
        keyPanel.Controls.Add(letterButton3, Module.um<int>(630823031u), Module.uk<int>(2733717723u));
        keyPanel.Controls.Add(letterButton4, Module.ut<int>(2649292353u), Module.ut<int>(49778508u));
        keyPanel.Controls.Add(letterButton5, Module.va<int>(1866547233u), Module.uk<int>(2733717723u));
        keyPanel.Controls.Add(letterButton6, Module.ut<int>(269286191u), Module.um<int>(630823031u));
        keyPanel.Controls.Add(letterButton7, Module.ve<int>(1174966050u), Module.um<int>(2639835950u));
        keyPanel.Controls.Add(letterButton8, Module.ve<int>(2022811928u), Module.va<int>(3653713562u));
        keyPanel.Controls.Add(letterButton9, Module.uk<int>(2733717723u), Module.va<int>(3653713562u));
        keyPanel.Controls.Add(letterButton10, Module.ve<int>(343045288u), Module.ve<int>(343045288u));
        keyPanel.Controls.Add(letterButton11, Module.ut<int>(3507120414u), Module.um<int>(2639835950u));
        keyPanel.Controls.Add(letterButton12, Module.um<int>(2786452016u), Module.va<int>(3653713562u));
        keyPanel.Controls.Add(letterButton13, Module.um<int>(2884196060u), Module.um<int>(679695053u));
        keyPanel.Controls.Add(letterButton14, Module.ut<int>(3992368113u), Module.um<int>(679695053u));
        keyPanel.Controls.Add(letterButton15, Module.um<int>(630823031u), Module.ut<int>(3507120414u));
        keyPanel.Controls.Add(letterButton16, Module.um<int>(2639835950u), Module.uk<int>(2267135457u));
        keyPanel.Controls.Add(letterButton17, Module.uk<int>(2267135457u), Module.ve<int>(2898526759u));
        keyPanel.Controls.Add(letterButton18, Module.ut<int>(269286191u), Module.va<int>(1866547233u));
        keyPanel.Controls.Add(letterButton19, Module.ve<int>(1174966050u), Module.um<int>(2786452016u));
        keyPanel.Controls.Add(letterButton20, Module.uk<int>(3116556226u), Module.ut<int>(269286191u));
        keyPanel.Controls.Add(letterButton21, Module.ve<int>(1163022213u), Module.va<int>(3044868500u));
        keyPanel.Controls.Add(letterButton22, Module.va<int>(3653713562u), Module.um<int>(2786452016u));
        keyPanel.Controls.Add(letterButton23, Module.ve<int>(2898526759u), Module.um<int>(2786452016u));
        keyPanel.Controls.Add(letterButton24, Module.um<int>(2786452016u), Module.ve<int>(319157614u));
        keyPanel.Controls.Add(letterButton25, Module.uk<int>(1417714688u), Module.ve<int>(3670728336u));
        keyPanel.Controls.Add(digitButton1, Module.ut<int>(555228878u), Module.um<int>(630823031u));
        keyPanel.Controls.Add(digitButton2, Module.ve<int>(3758316474u), Module.ut<int>(49778508u));
        keyPanel.Controls.Add(digitButton3, Module.um<int>(3806993838u), Module.ut<int>(49778508u));
        keyPanel.Controls.Add(digitButton4, Module.ve<int>(2962227223u), Module.va<int>(3653713562u));
        keyPanel.Controls.Add(digitButton5, Module.um<int>(2819033364u), Module.ut<int>(2649292353u));
        keyPanel.Controls.Add(digitButton6, Module.uk<int>(305010386u), Module.uk<int>(1286107474u));
        keyPanel.Controls.Add(digitButton7, Module.um<int>(810020445u), Module.va<int>(1866547233u));
        keyPanel.Controls.Add(digitButton8, Module.ve<int>(3758316474u), Module.um<int>(679695053u));
        keyPanel.Controls.Add(digitButton9, Module.ve<int>(896276520u), Module.um<int>(679695053u));
        keyPanel.Controls.Add(decimalSeparatorButton, Module.um<int>(3806993838u), Module.ut<int>(269286191u));
        keyPanel.Controls.Add(digitButton10, Module.um<int>(2819033364u), Module.uk<int>(1118619948u));
        keyPanel.Controls.Add(altSeparatorButton, Module.um<int>(810020445u), Module.ut<int>(269286191u));
        keyPanel.Controls.Add(symbolButton1, Module.va<int>(3804871995u), Module.uk<int>(3224197162u));
        keyPanel.Controls.Add(symbolButton2, Module.ut<int>(269286191u), Module.va<int>(120855426u));
        keyPanel.Controls.Add(separatorButton, Module.um<int>(2819033364u), Module.ve<int>(3670728336u));
        keyPanel.Controls.Add(symbolButton3, Module.va<int>(2054968858u), Module.um<int>(1401744726u));
        keyPanel.Controls.Add(letterButton26, Module.um<int>(2770161342u), Module.ut<int>(1970566633u));
        keyPanel.Controls.Add(backspaceButton, Module.ut<int>(555228878u), Module.ve<int>(1174966050u));
        keyPanel.Location = new System.Drawing.Point(Module.ve<int>(3786185427u), Module.um<int>(2460127913u));
        keyPanel.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        keyPanel.Name = Module.ut<string>(2249609177u);
        keyPanel.RowCount = Module.um<int>(810020445u);
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.ut<int>(3992368113u), Module.ve<float>(258573890u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.um<int>(2770161342u), Module.ve<float>(554219624u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.uk<int>(2733717723u), Module.ut<float>(1670631861u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.um<int>(630823031u), Module.uk<float>(2650388590u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.ut<int>(49778508u), Module.um<float>(4213239442u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.ve<int>(1163022213u), Module.ve<float>(3715022052u)));
        keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.uk<int>(2733717723u), Module.va<float>(3868870054u)));
        keyPanel.Size = new System.Drawing.Size(Module.ut<int>(2299435430u), Module.ut<int>(578646441u));
        keyPanel.TabIndex = Module.va<int>(1197915442u);
        //
        // clearButton
        //
        clearButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        clearButton.Location = new System.Drawing.Point(Module.um<int>(1623889735u), Module.ve<int>(1174966050u));
        clearButton.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.uk<int>(1417714688u), Module.va<int>(1866547233u), Module.um<int>(2884196060u));
        clearButton.zj = Module.ve<int>(3670728336u);
        clearButton.Name = Module.ve<string>(3051895144u);
        clearButton.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.ve<int>(2018830649u));
        clearButton.FontScale = Module.uk<float>(1417714688u);
        clearButton.TabIndex = Module.um<int>(1785929016u);
        clearButton.Text = Module.um<string>(4187692976u);
        clearButton.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        clearButton.Click += new System.EventHandler(ClearButton_Click);
        //
        // symbolButton5
        //
        symbolButton5.Dock = (System.Windows.Forms.DockStyle)Module.ve<int>(319157614u);
        symbolButton5.Enabled = Module.um<int>(2884196060u) != 0;
        symbolButton5.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        symbolButton5.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ut<float>(1959405845u));
        symbolButton5.Location = new System.Drawing.Point(Module.um<int>(3492567851u), Module.ut<int>(1780193905u));
        symbolButton5.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.ve<int>(1163022213u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        symbolButton5.zj = Module.va<int>(120855426u);
        symbolButton5.Name = Module.va<string>(436552094u);
        symbolButton5.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        symbolButton5.FontScale = Module.uk<float>(1417714688u);
        symbolButton5.TabIndex = Module.um<int>(1785929016u);
        symbolButton5.Tag = Module.ve<string>(3835041264u);
        symbolButton5.Text = Module.ut<string>(1768654089u);
        symbolButton5.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        symbolButton5.Click += new System.EventHandler(KeyButton_Click);
        //
        // symbolButton4
        //
        symbolButton4.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        symbolButton4.Enabled = Module.uk<int>(1417714688u) != 0;
        symbolButton4.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ve<int>(1174966050u);
        symbolButton4.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.uk<float>(251383246u));
        symbolButton4.Location = new System.Drawing.Point(Module.ut<int>(3148879199u), Module.va<int>(3674131434u));
        symbolButton4.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ve<int>(1163022213u), Module.uk<int>(1286107474u), Module.uk<int>(2733717723u));
        symbolButton4.zj = Module.ve<int>(3670728336u);
        symbolButton4.Name = Module.uk<string>(2573113553u);
        symbolButton4.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ut<int>(3348220744u));
        symbolButton4.FontScale = Module.ve<float>(1174966050u);
        symbolButton4.TabIndex = Module.um<int>(2276537941u);
        symbolButton4.Tag = Module.uk<string>(290110850u);
        symbolButton4.Text = Module.va<string>(2310712490u);
        symbolButton4.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        symbolButton4.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton2
        //
        letterButton2.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton2.Enabled = Module.um<int>(2884196060u) != 0;
        letterButton2.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ve<int>(1174966050u);
        letterButton2.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(251383246u));
        letterButton2.Location = new System.Drawing.Point(Module.ve<int>(2735460869u), Module.um<int>(3947839264u));
        letterButton2.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.ve<int>(1163022213u));
        letterButton2.zj = Module.um<int>(1401744726u);
        letterButton2.Name = Module.ve<string>(3039951307u);
        letterButton2.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.ve<int>(2166304521u));
        letterButton2.FontScale = Module.ut<float>(335721195u);
        letterButton2.TabIndex = Module.ve<int>(343045288u);
        letterButton2.Tag = Module.ut<string>(691519275u);
        letterButton2.Text = Module.va<string>(161561112u);
        letterButton2.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton2.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton3
        //
        letterButton3.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton3.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton3.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton3.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.ve<float>(1882451972u));
        letterButton3.Location = new System.Drawing.Point(Module.va<int>(3667814439u), Module.uk<int>(4157223484u));
        letterButton3.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.ut<int>(49778508u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        letterButton3.zj = Module.uk<int>(3224197162u);
        letterButton3.Name = Module.va<string>(3248775592u);
        letterButton3.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.um<int>(2031820995u));
        letterButton3.FontScale = Module.um<float>(2884196060u);
        letterButton3.TabIndex = Module.ve<int>(2898526759u);
        letterButton3.Tag = Module.ut<string>(236173721u);
        letterButton3.Text = Module.uk<string>(4164631706u);
        letterButton3.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        letterButton3.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton4
        //
        letterButton4.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        letterButton4.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton4.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        letterButton4.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.uk<float>(251383246u));
        letterButton4.Location = new System.Drawing.Point(Module.ve<int>(3186844337u), Module.ve<int>(2126325182u));
        letterButton4.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.um<int>(630823031u), Module.um<int>(2639835950u), Module.va<int>(3804871995u));
        letterButton4.zj = Module.ve<int>(3670728336u);
        letterButton4.Name = Module.va<string>(132129563u);
        letterButton4.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.um<int>(2031820995u));
        letterButton4.FontScale = Module.ut<float>(335721195u);
        letterButton4.TabIndex = Module.uk<int>(1118619948u);
        letterButton4.Tag = Module.ut<string>(529203783u);
        letterButton4.Text = Module.ve<string>(2009315590u);
        letterButton4.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton4.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton5
        //
        letterButton5.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton5.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton5.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        letterButton5.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.uk<float>(251383246u));
        letterButton5.Location = new System.Drawing.Point(Module.um<int>(3492567851u), Module.um<int>(3947839264u));
        letterButton5.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.va<int>(3804871995u), Module.va<int>(3653713562u), Module.um<int>(630823031u));
        letterButton5.zj = Module.ut<int>(1970566633u);
        letterButton5.Name = Module.um<string>(3315957498u);
        letterButton5.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ve<int>(2166304521u));
        letterButton5.FontScale = Module.um<float>(2884196060u);
        letterButton5.TabIndex = Module.ut<int>(1970566633u);
        letterButton5.Tag = Module.va<string>(2761491107u);
        letterButton5.Text = Module.va<string>(2761491107u);
        letterButton5.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        letterButton5.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton6
        //
        letterButton6.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton6.Enabled = Module.um<int>(2884196060u) != 0;
        letterButton6.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ve<int>(1174966050u);
        letterButton6.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.ve<float>(1882451972u));
        letterButton6.Location = new System.Drawing.Point(Module.ut<int>(3284470905u), Module.um<int>(3947839264u));
        letterButton6.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        letterButton6.zj = Module.ve<int>(3670728336u);
        letterButton6.Name = Module.uk<string>(742664801u);
        letterButton6.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ve<int>(2166304521u));
        letterButton6.FontScale = Module.um<float>(2884196060u);
        letterButton6.TabIndex = Module.uk<int>(2338896081u);
        letterButton6.Tag = Module.ut<string>(2100335915u);
        letterButton6.Text = Module.um<string>(2218970012u);
        letterButton6.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        letterButton6.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton7
        //
        letterButton7.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton7.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton7.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton7.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.um<float>(548243890u));
        letterButton7.Location = new System.Drawing.Point(Module.va<int>(3653713562u), Module.uk<int>(5984751u));
        letterButton7.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.va<int>(3804871995u), Module.uk<int>(1286107474u), Module.ve<int>(1163022213u));
        letterButton7.zj = Module.uk<int>(3224197162u);
        letterButton7.Name = Module.ut<string>(2408508847u);
        letterButton7.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.uk<int>(2398742671u));
        letterButton7.FontScale = Module.ve<float>(1174966050u);
        letterButton7.TabIndex = Module.va<int>(42117712u);
        letterButton7.Tag = Module.um<string>(3614197336u);
        letterButton7.Text = Module.ut<string>(4026951031u);
        letterButton7.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton7.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton8
        //
        letterButton8.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton8.Enabled = Module.va<int>(1752651992u) != 0;
        letterButton8.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton8.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.ut<float>(1959405845u));
        letterButton8.Location = new System.Drawing.Point(Module.uk<int>(2159632731u), Module.uk<int>(5984751u));
        letterButton8.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.um<int>(630823031u), Module.uk<int>(1286107474u), Module.ve<int>(1163022213u));
        letterButton8.zj = Module.um<int>(1401744726u);
        letterButton8.Name = Module.uk<string>(2740601079u);
        letterButton8.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        letterButton8.FontScale = Module.uk<float>(1417714688u);
        letterButton8.TabIndex = Module.um<int>(3806993838u);
        letterButton8.Tag = Module.uk<string>(2890037383u);
        letterButton8.Text = Module.ut<string>(656246800u);
        letterButton8.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton8.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton9
        //
        letterButton9.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton9.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton9.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton9.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.ve<float>(1882451972u));
        letterButton9.Location = new System.Drawing.Point(Module.va<int>(3667814439u), Module.ve<int>(2082531113u));
        letterButton9.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ut<int>(49778508u), Module.va<int>(3653713562u), Module.ut<int>(49778508u));
        letterButton9.zj = Module.uk<int>(3224197162u);
        letterButton9.Name = Module.ut<string>(3179699233u);
        letterButton9.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.va<int>(3792876783u));
        letterButton9.FontScale = Module.va<float>(1752651992u);
        letterButton9.TabIndex = Module.ve<int>(2587986997u);
        letterButton9.Tag = Module.ut<string>(436739117u);
        letterButton9.Text = Module.um<string>(3630488010u);
        letterButton9.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton9.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton10
        //
        letterButton10.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton10.Enabled = Module.um<int>(2884196060u) != 0;
        letterButton10.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ve<int>(1174966050u);
        letterButton10.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.va<float>(4264972166u));
        letterButton10.Location = new System.Drawing.Point(Module.uk<int>(1455737255u), Module.uk<int>(5984751u));
        letterButton10.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.ve<int>(343045288u), Module.ve<int>(1163022213u));
        letterButton10.zj = Module.ve<int>(3670728336u);
        letterButton10.Name = Module.ut<string>(4236832306u);
        letterButton10.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.uk<int>(2398742671u));
        letterButton10.FontScale = Module.uk<float>(1417714688u);
        letterButton10.TabIndex = Module.um<int>(1369163378u);
        letterButton10.Tag = Module.ve<string>(1762325640u);
        letterButton10.Text = Module.va<string>(3810420154u);
        letterButton10.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        letterButton10.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton11
        //
        letterButton11.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton11.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton11.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton11.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.ut<float>(1959405845u));
        letterButton11.Location = new System.Drawing.Point(Module.va<int>(896048023u), Module.um<int>(1249868643u));
        letterButton11.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.um<int>(630823031u), Module.ut<int>(2649292353u), Module.ve<int>(1163022213u));
        letterButton11.zj = Module.ut<int>(1970566633u);
        letterButton11.Name = Module.uk<string>(3590021848u);
        letterButton11.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ut<int>(3348220744u));
        letterButton11.FontScale = Module.va<float>(1752651992u);
        letterButton11.TabIndex = Module.uk<int>(1190380572u);
        letterButton11.Tag = Module.va<string>(3164311900u);
        letterButton11.Text = Module.va<string>(3164311900u);
        letterButton11.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton11.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton12
        //
        letterButton12.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton12.Enabled = Module.va<int>(1752651992u) != 0;
        letterButton12.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton12.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(251383246u));
        letterButton12.Location = new System.Drawing.Point(Module.um<int>(1340667014u), Module.va<int>(839384399u));
        letterButton12.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.ut<int>(49778508u), Module.va<int>(3653713562u), Module.ve<int>(1163022213u));
        letterButton12.zj = Module.uk<int>(3224197162u);
        letterButton12.Name = Module.um<string>(4135751215u);
        letterButton12.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        letterButton12.FontScale = Module.ve<float>(1174966050u);
        letterButton12.TabIndex = Module.ut<int>(1831869634u);
        letterButton12.Tag = Module.ve<string>(3993340821u);
        letterButton12.Text = Module.um<string>(4203829863u);
        letterButton12.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton12.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton13
        //
        letterButton13.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton13.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton13.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton13.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.um<float>(548243890u));
        letterButton13.Location = new System.Drawing.Point(Module.ve<int>(343045288u), Module.um<int>(1811564691u));
        letterButton13.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.va<int>(3804871995u), Module.va<int>(3653713562u), Module.uk<int>(2733717723u));
        letterButton13.zj = Module.uk<int>(3224197162u);
        letterButton13.Name = Module.um<string>(1947540882u);
        letterButton13.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ut<int>(3348220744u));
        letterButton13.FontScale = Module.um<float>(2884196060u);
        letterButton13.TabIndex = Module.um<int>(2216278426u);
        letterButton13.Tag = Module.ve<string>(373343019u);
        letterButton13.Text = Module.va<string>(1837695189u);
        letterButton13.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        letterButton13.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton14
        //
        letterButton14.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton14.Enabled = Module.um<int>(2884196060u) != 0;
        letterButton14.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton14.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ve<float>(1882451972u));
        letterButton14.Location = new System.Drawing.Point(Module.um<int>(3634077687u), Module.uk<int>(2423399999u));
        letterButton14.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ve<int>(1163022213u), Module.ut<int>(2649292353u), Module.uk<int>(2733717723u));
        letterButton14.zj = Module.ve<int>(3670728336u);
        letterButton14.Name = Module.va<string>(629185049u);
        letterButton14.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        letterButton14.FontScale = Module.um<float>(2884196060u);
        letterButton14.TabIndex = Module.um<int>(207265507u);
        letterButton14.Tag = Module.ut<string>(3232452681u);
        letterButton14.Text = Module.va<string>(1661907554u);
        letterButton14.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton14.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton15
        //
        letterButton15.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton15.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton15.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton15.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(251383246u));
        letterButton15.Location = new System.Drawing.Point(Module.va<int>(3667814439u), Module.ut<int>(1674924472u));
        letterButton15.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.ve<int>(1163022213u), Module.uk<int>(1286107474u), Module.um<int>(630823031u));
        letterButton15.zj = Module.ut<int>(1970566633u);
        letterButton15.Name = Module.va<string>(1807506316u);
        letterButton15.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.va<int>(3792876783u));
        letterButton15.FontScale = Module.ve<float>(1174966050u);
        letterButton15.TabIndex = Module.um<int>(614532357u);
        letterButton15.Tag = Module.um<string>(1588893743u);
        letterButton15.Text = Module.uk<string>(126424099u);
        letterButton15.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        letterButton15.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton16
        //
        letterButton16.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton16.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton16.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        letterButton16.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.ve<float>(1882451972u));
        letterButton16.Location = new System.Drawing.Point(Module.va<int>(4283425943u), Module.va<int>(3230356351u));
        letterButton16.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.ve<int>(343045288u), Module.uk<int>(2733717723u));
        letterButton16.zj = Module.va<int>(120855426u);
        letterButton16.Name = Module.um<string>(4168332563u);
        letterButton16.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.ve<int>(2166304521u));
        letterButton16.FontScale = Module.ve<float>(1174966050u);
        letterButton16.TabIndex = Module.ut<int>(887403898u);
        letterButton16.Tag = Module.ut<string>(1885851500u);
        letterButton16.Text = Module.ve<string>(1154672997u);
        letterButton16.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        letterButton16.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton17
        //
        letterButton17.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton17.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton17.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        letterButton17.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.va<float>(4264972166u));
        letterButton17.Location = new System.Drawing.Point(Module.ve<int>(2211264433u), Module.va<int>(3230356351u));
        letterButton17.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.va<int>(3804871995u), Module.va<int>(3653713562u), Module.um<int>(630823031u));
        letterButton17.zj = Module.va<int>(120855426u);
        letterButton17.Name = Module.ut<string>(3312569241u);
        letterButton17.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ut<int>(3348220744u));
        letterButton17.FontScale = Module.ut<float>(335721195u);
        letterButton17.TabIndex = Module.ut<int>(2360244373u);
        letterButton17.Tag = Module.va<string>(394769695u);
        letterButton17.Text = Module.uk<string>(3178738399u);
        letterButton17.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton17.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton18
        //
        letterButton18.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        letterButton18.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton18.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton18.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.uk<float>(251383246u));
        letterButton18.Location = new System.Drawing.Point(Module.ut<int>(3284470905u), Module.ve<int>(781485625u));
        letterButton18.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.um<int>(630823031u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        letterButton18.zj = Module.ve<int>(3670728336u);
        letterButton18.Name = Module.ve<string>(2040816827u);
        letterButton18.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.ve<int>(2166304521u));
        letterButton18.FontScale = Module.va<float>(1752651992u);
        letterButton18.TabIndex = Module.um<int>(3704500400u);
        letterButton18.Tag = Module.uk<string>(850692393u);
        letterButton18.Text = Module.uk<string>(850692393u);
        letterButton18.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton18.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton19
        //
        letterButton19.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        letterButton19.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton19.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton19.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(251383246u));
        letterButton19.Location = new System.Drawing.Point(Module.um<int>(2639835950u), Module.um<int>(3047459636u));
        letterButton19.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ut<int>(49778508u), Module.uk<int>(1286107474u), Module.um<int>(630823031u));
        letterButton19.zj = Module.ut<int>(1970566633u);
        letterButton19.Name = Module.ve<string>(3756414978u);
        letterButton19.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.ut<int>(3348220744u));
        letterButton19.FontScale = Module.um<float>(2884196060u);
        letterButton19.TabIndex = Module.va<int>(3666347552u);
        letterButton19.Tag = Module.uk<string>(1262334524u);
        letterButton19.Text = Module.va<string>(1015799300u);
        letterButton19.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton19.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton20
        //
        letterButton20.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton20.Enabled = Module.ut<int>(335721195u) != 0;
        letterButton20.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        letterButton20.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.va<float>(4264972166u));
        letterButton20.Location = new System.Drawing.Point(Module.va<int>(1013705147u), Module.uk<int>(3106300712u));
        letterButton20.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.um<int>(630823031u), Module.uk<int>(1286107474u), Module.uk<int>(2733717723u));
        letterButton20.zj = Module.ut<int>(1970566633u);
        letterButton20.Name = Module.ve<string>(321237397u);
        letterButton20.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.um<int>(2031820995u));
        letterButton20.FontScale = Module.ut<float>(335721195u);
        letterButton20.TabIndex = Module.um<int>(4078675279u);
        letterButton20.Tag = Module.uk<string>(569040087u);
        letterButton20.Text = Module.um<string>(904685435u);
        letterButton20.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton20.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton21
        //
        letterButton21.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        letterButton21.Enabled = Module.va<int>(1752651992u) != 0;
        letterButton21.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        letterButton21.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(251383246u));
        letterButton21.Location = new System.Drawing.Point(Module.ut<int>(2863356640u), Module.uk<int>(3106300712u));
        letterButton21.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.ve<int>(1163022213u));
        letterButton21.zj = Module.ut<int>(1970566633u);
        letterButton21.Name = Module.va<string>(2834669150u);
        letterButton21.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.ut<int>(3348220744u));
        letterButton21.FontScale = Module.ut<float>(335721195u);
        letterButton21.TabIndex = Module.ve<int>(3774241590u);
        letterButton21.Tag = Module.ve<string>(2618134076u);
        letterButton21.Text = Module.ve<string>(2618134076u);
        letterButton21.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton21.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton22
        //
        letterButton22.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton22.Enabled = Module.va<int>(1752651992u) != 0;
        letterButton22.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton22.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.ut<float>(1959405845u));
        letterButton22.Location = new System.Drawing.Point(Module.ut<int>(3214930608u), Module.va<int>(2032894768u));
        letterButton22.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.uk<int>(2733717723u), Module.va<int>(3653713562u), Module.ut<int>(49778508u));
        letterButton22.zj = Module.va<int>(120855426u);
        letterButton22.Name = Module.uk<string>(3841253137u);
        letterButton22.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.uk<int>(2398742671u));
        letterButton22.FontScale = Module.ut<float>(335721195u);
        letterButton22.TabIndex = Module.ut<int>(1554475636u);
        letterButton22.Tag = Module.um<string>(2490140830u);
        letterButton22.Text = Module.um<string>(2490140830u);
        letterButton22.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        letterButton22.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton23
        //
        letterButton23.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton23.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton23.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        letterButton23.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.va<float>(4264972166u));
        letterButton23.Location = new System.Drawing.Point(Module.ut<int>(3315560368u), Module.um<int>(3047459636u));
        letterButton23.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.ve<int>(1163022213u), Module.ve<int>(343045288u), Module.ut<int>(49778508u));
        letterButton23.zj = Module.va<int>(120855426u);
        letterButton23.Name = Module.ve<string>(2028872990u);
        letterButton23.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.um<int>(2031820995u));
        letterButton23.FontScale = Module.uk<float>(1417714688u);
        letterButton23.TabIndex = Module.ut<int>(4211875796u);
        letterButton23.Tag = Module.um<string>(639285257u);
        letterButton23.Text = Module.ut<string>(1883549930u);
        letterButton23.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        letterButton23.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton24
        //
        letterButton24.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton24.Enabled = Module.uk<int>(1417714688u) != 0;
        letterButton24.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        letterButton24.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ve<float>(1882451972u));
        letterButton24.Location = new System.Drawing.Point(Module.ut<int>(3284470905u), Module.ve<int>(3238267866u));
        letterButton24.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.uk<int>(2733717723u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        letterButton24.zj = Module.ve<int>(3670728336u);
        letterButton24.Name = Module.va<string>(3822463127u);
        letterButton24.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.uk<int>(2398742671u));
        letterButton24.FontScale = Module.va<float>(1752651992u);
        letterButton24.TabIndex = Module.um<int>(1005508533u);
        letterButton24.Tag = Module.uk<string>(1686374424u);
        letterButton24.Text = Module.um<string>(4140912708u);
        letterButton24.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        letterButton24.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton25
        //
        letterButton25.Dock = (System.Windows.Forms.DockStyle)Module.ut<int>(269286191u);
        letterButton25.Enabled = Module.um<int>(2884196060u) != 0;
        letterButton25.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        letterButton25.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.uk<float>(251383246u));
        letterButton25.Location = new System.Drawing.Point(Module.ve<int>(343045288u), Module.ve<int>(3507995544u));
        letterButton25.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.ve<int>(1163022213u), Module.ve<int>(343045288u), Module.ut<int>(49778508u));
        letterButton25.zj = Module.uk<int>(3224197162u);
        letterButton25.Name = Module.ut<string>(3445439249u);
        letterButton25.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.uk<int>(2398742671u));
        letterButton25.FontScale = Module.va<float>(1752651992u);
        letterButton25.TabIndex = Module.ve<int>(2787217496u);
        letterButton25.Tag = Module.ve<string>(3473942512u);
        letterButton25.Text = Module.ut<string>(2872220425u);
        letterButton25.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        letterButton25.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton1
        //
        digitButton1.Dock = (System.Windows.Forms.DockStyle)Module.ve<int>(319157614u);
        digitButton1.Enabled = Module.ut<int>(335721195u) != 0;
        digitButton1.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        digitButton1.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.um<float>(548243890u));
        digitButton1.Location = new System.Drawing.Point(Module.uk<int>(4242971292u), Module.va<int>(125066756u));
        digitButton1.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.um<int>(630823031u), Module.uk<int>(1286107474u), Module.um<int>(630823031u));
        digitButton1.zj = Module.va<int>(120855426u);
        digitButton1.Name = Module.ut<string>(207605026u);
        digitButton1.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        digitButton1.FontScale = Module.ve<float>(1174966050u);
        digitButton1.TabIndex = Module.ut<int>(3131434759u);
        digitButton1.Tag = Module.ve<string>(3885996940u);
        digitButton1.Text = Module.va<string>(4030166638u);
        digitButton1.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        digitButton1.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton2
        //
        digitButton2.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        digitButton2.Enabled = Module.uk<int>(1417714688u) != 0;
        digitButton2.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        digitButton2.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ut<float>(1959405845u));
        digitButton2.Location = new System.Drawing.Point(Module.ut<int>(3535451646u), Module.va<int>(125066756u));
        digitButton2.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.va<int>(3653713562u), Module.ut<int>(49778508u));
        digitButton2.zj = Module.ve<int>(3670728336u);
        digitButton2.Name = Module.ve<string>(3788265210u);
        digitButton2.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.uk<int>(2398742671u));
        digitButton2.FontScale = Module.va<float>(1752651992u);
        digitButton2.TabIndex = Module.ut<int>(1773983319u);
        digitButton2.Tag = Module.um<string>(1999070544u);
        digitButton2.Text = Module.ut<string>(1286785679u);
        digitButton2.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        digitButton2.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton3
        //
        digitButton3.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        digitButton3.Enabled = Module.ut<int>(335721195u) != 0;
        digitButton3.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ve<int>(1174966050u);
        digitButton3.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.ve<float>(1882451972u));
        digitButton3.Location = new System.Drawing.Point(Module.va<int>(274568971u), Module.um<int>(3947839264u));
        digitButton3.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.ve<int>(2898526759u), Module.ve<int>(1163022213u));
        digitButton3.zj = Module.ve<int>(3670728336u);
        digitButton3.Name = Module.um<string>(492410879u);
        digitButton3.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.um<int>(2031820995u));
        digitButton3.FontScale = Module.va<float>(1752651992u);
        digitButton3.TabIndex = Module.ve<int>(3280729543u);
        digitButton3.Tag = Module.ve<string>(1350421864u);
        digitButton3.Text = Module.uk<string>(248535954u);
        digitButton3.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        digitButton3.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton4
        //
        digitButton4.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        digitButton4.Enabled = Module.uk<int>(1417714688u) != 0;
        digitButton4.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        digitButton4.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.ut<float>(1959405845u));
        digitButton4.Location = new System.Drawing.Point(Module.ve<int>(3688318942u), Module.va<int>(839384399u));
        digitButton4.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.um<int>(2639835950u), Module.um<int>(630823031u));
        digitButton4.zj = Module.um<int>(1401744726u);
        digitButton4.Name = Module.ut<string>(4190599973u);
        digitButton4.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.uk<int>(2398742671u));
        digitButton4.FontScale = Module.ve<float>(1174966050u);
        digitButton4.TabIndex = Module.um<int>(2840584055u);
        digitButton4.Tag = Module.uk<string>(2088894695u);
        digitButton4.Text = Module.um<string>(2407512427u);
        digitButton4.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        digitButton4.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton5
        //
        digitButton5.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        digitButton5.Enabled = Module.um<int>(2884196060u) != 0;
        digitButton5.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        digitButton5.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.ve<float>(1882451972u));
        digitButton5.Location = new System.Drawing.Point(Module.um<int>(239182445u), Module.um<int>(1249868643u));
        digitButton5.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.um<int>(630823031u), Module.ut<int>(2649292353u), Module.um<int>(630823031u));
        digitButton5.zj = Module.ve<int>(3670728336u);
        digitButton5.Name = Module.ut<string>(3904657286u);
        digitButton5.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.uk<int>(2398742671u));
        digitButton5.FontScale = Module.ve<float>(1174966050u);
        digitButton5.TabIndex = Module.ve<int>(2018830649u);
        digitButton5.Tag = Module.uk<string>(3153666441u);
        digitButton5.Text = Module.va<string>(721076985u);
        digitButton5.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        digitButton5.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton6
        //
        digitButton6.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        digitButton6.Enabled = Module.va<int>(1752651992u) != 0;
        digitButton6.FlatStyle = (System.Windows.Forms.FlatStyle)Module.ut<int>(335721195u);
        digitButton6.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ut<float>(1959405845u));
        digitButton6.Location = new System.Drawing.Point(Module.ut<int>(1967041212u), Module.ve<int>(2082531113u));
        digitButton6.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ve<int>(1163022213u), Module.ut<int>(3507120414u), Module.ve<int>(1163022213u));
        digitButton6.zj = Module.ut<int>(1970566633u);
        digitButton6.Name = Module.uk<string>(3924996900u);
        digitButton6.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.ve<int>(2166304521u));
        digitButton6.FontScale = Module.va<float>(1752651992u);
        digitButton6.TabIndex = Module.ut<int>(2051377317u);
        digitButton6.Tag = Module.ut<string>(3048674134u);
        digitButton6.Text = Module.ve<string>(450819359u);
        digitButton6.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        digitButton6.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton7
        //
        digitButton7.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        digitButton7.Enabled = Module.ut<int>(335721195u) != 0;
        digitButton7.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        digitButton7.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ut<float>(1959405845u));
        digitButton7.Location = new System.Drawing.Point(Module.um<int>(504072000u), Module.ve<int>(781485625u));
        digitButton7.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.um<int>(2639835950u), Module.uk<int>(2733717723u));
        digitButton7.zj = Module.va<int>(120855426u);
        digitButton7.Name = Module.ut<string>(1723956136u);
        digitButton7.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.um<int>(2031820995u));
        digitButton7.FontScale = Module.ve<float>(1174966050u);
        digitButton7.TabIndex = Module.ut<int>(101837832u);
        digitButton7.Tag = Module.uk<string>(2452563139u);
        digitButton7.Text = Module.uk<string>(2452563139u);
        digitButton7.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        digitButton7.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton8
        //
        digitButton8.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        digitButton8.Enabled = Module.va<int>(1752651992u) != 0;
        digitButton8.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        digitButton8.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.va<float>(4264972166u));
        digitButton8.Location = new System.Drawing.Point(Module.ve<int>(1868874439u), Module.um<int>(1811564691u));
        digitButton8.Margin = new System.Windows.Forms.Padding(Module.uk<int>(1286107474u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.ve<int>(1163022213u));
        digitButton8.zj = Module.va<int>(120855426u);
        digitButton8.Name = Module.va<string>(4238675234u);
        digitButton8.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.um<int>(2031820995u));
        digitButton8.FontScale = Module.ve<float>(1174966050u);
        digitButton8.TabIndex = Module.ut<int>(2889002707u);
        digitButton8.Tag = Module.va<string>(2659401747u);
        digitButton8.Text = Module.va<string>(2659401747u);
        digitButton8.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        digitButton8.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton9
        //
        digitButton9.Dock = (System.Windows.Forms.DockStyle)Module.ve<int>(319157614u);
        digitButton9.Enabled = Module.ut<int>(335721195u) != 0;
        digitButton9.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        digitButton9.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(251383246u));
        digitButton9.Location = new System.Drawing.Point(Module.va<int>(274568971u), Module.ve<int>(781485625u));
        digitButton9.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.uk<int>(2267135457u), Module.va<int>(3804871995u));
        digitButton9.zj = Module.um<int>(1401744726u);
        digitButton9.Name = Module.ve<string>(2912550379u);
        digitButton9.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.uk<int>(2398742671u));
        digitButton9.FontScale = Module.ut<float>(335721195u);
        digitButton9.TabIndex = Module.ve<int>(2643891452u);
        digitButton9.Tag = Module.uk<string>(2854571701u);
        digitButton9.Text = Module.um<string>(2391221753u);
        digitButton9.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        digitButton9.Click += new System.EventHandler(KeyButton_Click);
        //
        // decimalSeparatorButton
        //
        decimalSeparatorButton.Dock = (System.Windows.Forms.DockStyle)Module.ve<int>(319157614u);
        decimalSeparatorButton.Enabled = Module.va<int>(1752651992u) != 0;
        decimalSeparatorButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        decimalSeparatorButton.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.va<float>(4264972166u));
        decimalSeparatorButton.Location = new System.Drawing.Point(Module.um<int>(1623889735u), Module.uk<int>(3106300712u));
        decimalSeparatorButton.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.uk<int>(2733717723u), Module.ut<int>(3507120414u), Module.ve<int>(1163022213u));
        decimalSeparatorButton.zj = Module.um<int>(1401744726u);
        decimalSeparatorButton.Name = Module.ut<string>(2209203835u);
        decimalSeparatorButton.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.uk<int>(2398742671u));
        decimalSeparatorButton.FontScale = Module.va<float>(1752651992u);
        decimalSeparatorButton.TabIndex = Module.ve<int>(3782370697u);
        decimalSeparatorButton.UseVisualStyleBackColor = Module.uk<int>(3116556226u) != 0;
        decimalSeparatorButton.Click += new System.EventHandler(KeyButton_Click);
        //
        // digitButton10
        //
        digitButton10.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        digitButton10.Enabled = Module.um<int>(2884196060u) != 0;
        digitButton10.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        digitButton10.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.um<float>(548243890u));
        digitButton10.Location = new System.Drawing.Point(Module.va<int>(3356057473u), Module.ve<int>(3238267866u));
        digitButton10.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.ut<int>(49778508u), Module.va<int>(3653713562u), Module.um<int>(630823031u));
        digitButton10.zj = Module.va<int>(120855426u);
        digitButton10.Name = Module.ut<string>(28502685u);
        digitButton10.Size = new System.Drawing.Size(Module.va<int>(3022344963u), Module.va<int>(3792876783u));
        digitButton10.FontScale = Module.ut<float>(335721195u);
        digitButton10.TabIndex = Module.ve<int>(3268952255u);
        digitButton10.Tag = Module.uk<string>(2536652427u);
        digitButton10.Text = Module.ve<string>(1150374517u);
        digitButton10.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        digitButton10.Click += new System.EventHandler(KeyButton_Click);
        //
        // altSeparatorButton
        //
        altSeparatorButton.Dock = (System.Windows.Forms.DockStyle)Module.va<int>(3044868500u);
        altSeparatorButton.Enabled = Module.uk<int>(1417714688u) != 0;
        altSeparatorButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        altSeparatorButton.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.um<float>(548243890u));
        altSeparatorButton.Location = new System.Drawing.Point(Module.ve<int>(3688318942u), Module.uk<int>(3106300712u));
        altSeparatorButton.Margin = new System.Windows.Forms.Padding(Module.ut<int>(2649292353u), Module.va<int>(3804871995u), Module.uk<int>(1286107474u), Module.ut<int>(49778508u));
        altSeparatorButton.zj = Module.uk<int>(3224197162u);
        altSeparatorButton.Name = Module.um<string>(215469421u);
        altSeparatorButton.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.ut<int>(3348220744u));
        altSeparatorButton.FontScale = Module.ut<float>(335721195u);
        altSeparatorButton.TabIndex = Module.va<int>(1197915442u);
        altSeparatorButton.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        altSeparatorButton.Click += new System.EventHandler(KeyButton_Click);
        //
        // symbolButton1
        //
        keyPanel.SetColumnSpan(symbolButton1, Module.uk<int>(2733717723u));
        symbolButton1.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        symbolButton1.Enabled = Module.ve<int>(1174966050u) != 0;
        symbolButton1.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        symbolButton1.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.va<float>(1826137912u));
        symbolButton1.Location = new System.Drawing.Point(Module.ut<int>(2863356640u), Module.ut<int>(1780193905u));
        symbolButton1.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.va<int>(3804871995u), Module.ut<int>(2649292353u), Module.ut<int>(49778508u));
        symbolButton1.zj = Module.uk<int>(3224197162u);
        symbolButton1.Name = Module.ut<string>(1218505766u);
        symbolButton1.Size = new System.Drawing.Size(Module.ut<int>(765804277u), Module.um<int>(2031820995u));
        symbolButton1.FontScale = Module.va<float>(1752651992u);
        symbolButton1.TabIndex = Module.va<int>(276225189u);
        symbolButton1.Tag = Module.ut<string>(130484160u);
        symbolButton1.Text = Module.va<string>(210867277u);
        symbolButton1.UseVisualStyleBackColor = Module.ve<int>(2022811928u) != 0;
        symbolButton1.Click += new System.EventHandler(KeyButton_Click);
        //
        // symbolButton2
        //
        symbolButton2.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        symbolButton2.Enabled = Module.um<int>(2884196060u) != 0;
        symbolButton2.FlatStyle = (System.Windows.Forms.FlatStyle)Module.um<int>(2884196060u);
        symbolButton2.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.va<float>(4264972166u));
        symbolButton2.Location = new System.Drawing.Point(Module.uk<int>(845426426u), Module.ve<int>(3507995544u));
        symbolButton2.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.um<int>(630823031u), Module.va<int>(3653713562u), Module.va<int>(3804871995u));
        symbolButton2.zj = Module.ve<int>(3670728336u);
        symbolButton2.Name = Module.ve<string>(365031466u);
        symbolButton2.Size = new System.Drawing.Size(Module.ut<int>(3177667092u), Module.ve<int>(2166304521u));
        symbolButton2.FontScale = Module.ve<float>(1174966050u);
        symbolButton2.TabIndex = Module.uk<int>(4109705558u);
        symbolButton2.Tag = Module.uk<string>(3329474541u);
        symbolButton2.Text = Module.ut<string>(1339082466u);
        symbolButton2.UseVisualStyleBackColor = Module.um<int>(2770161342u) != 0;
        symbolButton2.Click += new System.EventHandler(KeyButton_Click);
        //
        // separatorButton
        //
        separatorButton.Dock = (System.Windows.Forms.DockStyle)Module.um<int>(2786452016u);
        separatorButton.Enabled = Module.um<int>(2884196060u) != 0;
        separatorButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        separatorButton.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.va<float>(4264972166u));
        separatorButton.Location = new System.Drawing.Point(Module.ut<int>(3535451646u), Module.ut<int>(1780193905u));
        separatorButton.Margin = new System.Windows.Forms.Padding(Module.ve<int>(343045288u), Module.ut<int>(49778508u), Module.va<int>(3653713562u), Module.ut<int>(49778508u));
        separatorButton.zj = Module.uk<int>(3224197162u);
        separatorButton.Name = Module.ve<string>(361050187u);
        separatorButton.Size = new System.Drawing.Size(Module.ve<int>(24709517u), Module.um<int>(2031820995u));
        separatorButton.FontScale = Module.ve<float>(1174966050u);
        separatorButton.TabIndex = Module.ut<int>(1863726287u);
        separatorButton.Tag = Module.ut<string>(3052857146u);
        separatorButton.Text = Module.ve<string>(1616017611u);
        separatorButton.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        separatorButton.Click += new System.EventHandler(KeyButton_Click);
        //
        // symbolButton3
        //
        symbolButton3.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        symbolButton3.Enabled = Module.um<int>(2884196060u) != 0;
        symbolButton3.FlatStyle = (System.Windows.Forms.FlatStyle)Module.uk<int>(1417714688u);
        symbolButton3.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.ut<float>(1959405845u));
        symbolButton3.Location = new System.Drawing.Point(Module.ve<int>(1940537461u), Module.um<int>(1976667710u));
        symbolButton3.Margin = new System.Windows.Forms.Padding(Module.va<int>(3653713562u), Module.um<int>(630823031u), Module.um<int>(679695053u), Module.ut<int>(49778508u));
        symbolButton3.zj = Module.uk<int>(3224197162u);
        symbolButton3.Name = Module.um<string>(150306725u);
        symbolButton3.Size = new System.Drawing.Size(Module.um<int>(2135335679u), Module.va<int>(3792876783u));
        symbolButton3.FontScale = Module.va<float>(1752651992u);
        symbolButton3.TabIndex = Module.va<int>(3022344963u);
        symbolButton3.Tag = Module.ut<string>(3904894749u);
        symbolButton3.Text = Module.um<string>(3986840346u);
        symbolButton3.UseVisualStyleBackColor = Module.va<int>(1980442474u) != 0;
        symbolButton3.Click += new System.EventHandler(KeyButton_Click);
        //
        // letterButton26
        //
        letterButton26.Dock = (System.Windows.Forms.DockStyle)Module.uk<int>(1118619948u);
        letterButton26.Enabled = Module.ve<int>(1174966050u) != 0;
        letterButton26.FlatStyle = (System.Windows.Forms.FlatStyle)Module.va<int>(1752651992u);
        letterButton26.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(251383246u));
        letterButton26.Location = new System.Drawing.Point(Module.ve<int>(2735460869u), Module.ve<int>(3507995544u));
        letterButton26.Margin = new System.Windows.Forms.Padding(Module.um<int>(2639835950u), Module.ut<int>(49778508u), Module.ut<int>(2649292353u), Module.ut<int>(49778508u));
        letterButton26.zj = Module.va<int>(120855426u);
        letterButton26.Name = Module.va<string>(2909195534u);
        letterButton26.Size = new System.Drawing.Size(Module.uk<int>(2973104083u), Module.ve<int>(2166304521u));
        letterButton26.FontScale = Module.va<float>(1752651992u);
        letterButton26.TabIndex = Module.ve<int>(3069721756u);
        letterButton26.Tag = Module.ve<string>(3629363045u);
        letterButton26.Text = Module.um<string>(3603166679u);
        letterButton26.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        letterButton26.Click += new System.EventHandler(KeyButton_Click);
        //
        // optionCheckBox
        //
        optionCheckBox.AutoSize = Module.ut<int>(3992368113u) != 0;
        optionCheckBox.Location = new System.Drawing.Point(Module.va<int>(156012953u), Module.va<int>(3002755200u));
        optionCheckBox.Name = Module.ve<string>(1057607463u);
        optionCheckBox.Size = new System.Drawing.Size(Module.uk<int>(1383147371u), Module.va<int>(1145912595u));
        optionCheckBox.TabIndex = Module.va<int>(534961868u);
        optionCheckBox.Text = Module.uk<string>(981912951u);
        optionCheckBox.UseVisualStyleBackColor = Module.ut<int>(3992368113u) != 0;
        //
        // hintLabel
        //
        hintLabel.Location = new System.Drawing.Point(Module.ve<int>(2018830649u), Module.ut<int>(2944167324u));
        hintLabel.Name = Module.va<string>(2066242995u);
        hintLabel.Size = new System.Drawing.Size(Module.ut<int>(212167066u), Module.ve<int>(3726466242u));
        hintLabel.TabIndex = Module.um<int>(2276537941u);
        hintLabel.Text = Module.ut<string>(3976919281u);
        //
        // NumericInputForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.ve<float>(3567548180u), Module.um<float>(4201698162u));
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module.uk<int>(3116556226u);
        this.Controls.Add(invalidEntryLabel);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(keyPanel);
        this.Controls.Add(hintLabel);
        this.Controls.Add(optionCheckBox);
        this.BdC = Module.ut<int>(3992368113u) != 0;
        this.CXb = Module.uk<int>(3116556226u) != 0;
        this.SU = Module.ve<string>(205780306u);
        this.Name = Module.ut<string>(4216629635u);
        this.Size = new System.Drawing.Size(Module.ve<int>(31640987u), Module.ve<int>(2611010132u));
        this.Text = Module.uk<string>(2250052535u);
        this.Load += new System.EventHandler(NumericInputForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(NumericInputForm_KeyDown);
        this.keyPanel.ResumeLayout(Module.ut<int>(335721195u) != 0);
        this.ResumeLayout(Module.uk<int>(1417714688u) != 0);
        this.PerformLayout();
    }
}
