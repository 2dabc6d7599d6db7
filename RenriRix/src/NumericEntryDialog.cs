/*
 * Runs an on-screen keyboard dialog: a text box, letter, digit and symbol buttons, and a vertical
 * scroll bar that all edit one entry string. Each key button inserts its Tag at the caret.
 * SetTextBoxValue then copies the text into _entryText and calls CheckAcceptableValues, which
 * turns key buttons on or off based on the length limit, the Suggestions prefixes or the input
 * mode. The scroll bar and the text box mirror each other through an inverted, scaled mapping. The
 * property setters touch the child controls, so they only work after the constructor has built
 * them. Enter and Cancel both run ApplySettings before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

internal class NumericEntryDialog : DialogBase
{
    private int _minimumValue;
    private int _maximumValue;
    private System.Windows.Forms.CharacterCasing _characterCasing;
    private FilteredTextBox.InputFilter _inputMode;
    private bool _allowDecimal;
    /// <summary>
    /// Stays false until OnLoad finishes, so text-change events raised during setup are ignored.
    /// </summary>
    private bool _isLoaded;
    /// <summary>
    /// When non-null, this list limits typing to prefixes of its entries and enables Enter only on
    /// an exact match.
    /// </summary>
    private List<string> _suggestions;
    private IContainer components;
    private ThemedButton bCancel;
    private FilteredTextBox tbDisplay;
    private TableLayoutPanel TLPAll;
    private ThemedButton bBackspace;
    private ThemedButton bLetter01;
    private ThemedButton bLetter02;
    private ThemedButton bLetter03;
    private ThemedButton bLetter04;
    private ThemedButton bLetter05;
    private ThemedButton bLetter06;
    private ThemedButton bLetter07;
    private ThemedButton bLetter08;
    private ThemedButton bLetter09;
    private ThemedButton bLetter10;
    private ThemedButton bLetter11;
    private ThemedButton bLetter12;
    private ThemedButton bLetter13;
    private ThemedButton bLetter14;
    private ThemedButton bLetter15;
    private ThemedButton bLetter16;
    private ThemedButton bLetter17;
    private ThemedButton bLetter18;
    private ThemedButton bLetter19;
    private ThemedButton bLetter20;
    private ThemedButton bLetter21;
    private ThemedButton bLetter22;
    private ThemedButton bLetter23;
    private ThemedButton bLetter24;
    private ThemedButton bLetter25;
    private ThemedButton bLetter26;
    private ThemedButton bDigit01;
    private ThemedButton bDigit02;
    private ThemedButton bDigit03;
    private ThemedButton bDigit04;
    private ThemedButton bDigit05;
    private ThemedButton bDigit06;
    private ThemedButton bDigit07;
    private ThemedButton bDigit08;
    private ThemedButton bDigit09;
    private ThemedButton bDigit10;
    private ThemedButton bDecimal;
    private ThemedButton bMinus;
    private ThemedButton bEnter;
    private ThemedButton bSeparator;
    private ThemedButton bSpace;
    private ThemedButton bSymbol1;
    private ThemedButton bSymbol2;
    private ThemedButton bSymbol3;
    private ThemedButton bSymbol4;
    private ThemedCheckBox cbOption;
    private ThemedLabel lblInfo;
    private ThemedButton bClearTb;
    private VerticalScrollBar sValue;

    /// <summary>
    /// Setting this also moves the caret to the end of the new text.
    /// </summary>
    public string EntryText
    {
        get => _entryText;
        set
        {
            _entryText = value;
            tbDisplay.Text = _entryText;
            tbDisplay.SelectionStart = tbDisplay.Text.Length;
        }
    }

    public int MaxLength
    {
        get => _maxLength;
        set
        {
            _maxLength = value;
            tbDisplay.MaxLength = _maxLength;
        }
    }

    /// <summary>
    /// The scroll bar's range is kept in scaled steps, value / Scale rounded; with a Scale of 0.5,
    /// a minimum of 10 becomes 20.
    /// </summary>
    public int MinimumValue
    {
        get => _minimumValue;
        set
        {
            _minimumValue = value;
            sValue.Minimum = (int)Math.Round(_minimumValue / _scale);
            EnableInputKeys();
        }
    }

    public int MaximumValue
    {
        get => _maximumValue;
        set
        {
            _maximumValue = value;
            sValue.Maximum = (int)Math.Round(_maximumValue / _scale);
            EnableInputKeys();
        }
    }

    /// <summary>
    /// Values at or below the looked-up threshold are replaced by a looked-up default, so the
    /// divisions below always use the stored _scale. Both scroll bar bounds are recomputed, because
    /// each depends on the scale.
    /// </summary>
    public new double Scale
    {
        get => _scale;
        set
        {
            if (value <= Module1.ws<double>(363988649u))
                _scale = Module1.wr<double>(1956937761u);
            else
                _scale = value;
            sValue.Minimum = (int)Math.Round(_minimumValue / _scale);
            sValue.Maximum = (int)Math.Round(_maximumValue / _scale);
            EnableInputKeys();
        }
    }

    public System.Windows.Forms.CharacterCasing CharacterCasing
    {
        get => _characterCasing;
        set
        {
            _characterCasing = value;
            tbDisplay.Casing = _characterCasing;
        }
    }

    public FilteredTextBox.InputFilter InputMode
    {
        get => _inputMode;
        set
        {
            _inputMode = value;
            tbDisplay.Filter = _inputMode;
        }
    }

    public bool AllowDecimal
    {
        get => _allowDecimal;
        set
        {
            _allowDecimal = value;
            tbDisplay.AllowNegative = _allowDecimal;
        }
    }

    public List<string> Suggestions
    {
        get => _suggestions;
        set => _suggestions = value;
    }

    /// <summary>
    /// Shared application state; OnLoad reads and writes a flag on its Storage, and ApplySettings
    /// changes export settings through it.
    /// </summary>
    private readonly AppContext _appContext = AppContext.Instance;
    private string _entryText = string.Empty;
    private int _maxLength = Module1.ws<int>(2489304369u);
    private double _scale = Module1.xf<double>(2958155715u);

    /// <summary>
    /// InitializeComponent must run first, because every property setter writes to tbDisplay or
    /// sValue.
    /// </summary>
    public NumericEntryDialog()
    {
        InitializeComponent();
    }

    private void OnLoad(object sender, EventArgs e)
    {
        if (DesignMode)
            return;

        // The decimal key shows and inserts the current culture's decimal separator, because its
        // Tag is set to the same text.
        bDecimal.Text = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        bDecimal.Tag = bDecimal.Text;

        // The separator key shows one of two looked-up strings, chosen by comparing the decimal
        // separator with a looked-up value.
        bSeparator.Text = bDecimal.Text == Module1.wp<string>(57279300u) ? Module1.ws<string>(2755743250u) : Module1.xa<string>(134324641u);
        bSeparator.Tag = bSeparator.Text;

        // _entryText is synced by hand here, because the TextChanged handler ignores events until
        // _isLoaded is set.
        _entryText = tbDisplay.Text;
        tbDisplay.SelectionStart = 0;
        tbDisplay.SelectionLength = tbDisplay.Text.Length;

        CheckAcceptableValues();
        UpdateEnterButton();
        UpdateScrollPosition();
        // The first time this flag is false, the dialog keeps the option checkbox and info label
        // and then sets the flag. On later openings both are hidden, and the buttons and form
        // height move up to close the gap.
        if (_appContext.Storage.vAb)
        {
            WindowButtonPainter.HideControl(cbOption);
            WindowButtonPainter.HideControl(lblInfo);
            bEnter.Top = TLPAll.Bottom + Module1.ws<int>(1400952100u);
            bCancel.Top = bEnter.Top;
            Height = bEnter.Bottom + Module1.ws<int>(1683136563u);
        }
        else
            _appContext.Storage.vAb = true;

        _isLoaded = true;
    }

    private void OnTbDisplay_TextChanged(object sender, EventArgs e)
    {
        if (!_isLoaded)
            return;

        _entryText = tbDisplay.Text;
        UpdateEnterButton();
        UpdateScrollPosition();
    }

    /// <summary>
    /// Maps the scroll position back to a value, top meaning maximum. With min 10, max 100 and
    /// scale 0.5, position 160 gives 160 × 0.5 = 80, and 100 − 80 + 10 = 30.
    /// </summary>
    private void OnValue_Scroll(object sender, ScrollEventArgs e)
    {
        double newValue = e.NewValue * _scale;
        double value = _maximumValue - newValue + _minimumValue;
        // The format is a looked-up prefix plus the number of decimals in _scale, so the text
        // keeps the scale's precision. Group separators are then removed, so the text holds only
        // digits, sign and decimal separator.
        tbDisplay.Text = value.ToString(Module1.wp<string>(783632558u) + DecimalExtensions.CountDecimals(_scale, true));
        tbDisplay.Text = tbDisplay.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, string.Empty);
    }

    /// <summary>
    /// Does the inverse of OnValue_Scroll, but only in two looked-up input modes. With min 10, max
    /// 100 and scale 0.5, the text "30" gives (100 − 20) / 0.5 = 160.
    /// </summary>
    private void UpdateScrollPosition()
    {
        if ((int)_inputMode != Module1.wp<int>(1841256002u) && (int)_inputMode != Module1.wr<int>(1836624256u))
            return;

        // Empty text puts the thumb at 0. Text that fails to parse in the current culture leaves
        // the thumb where it is.
        if (string.IsNullOrEmpty(_entryText))
        {
            sValue.Value = 0;
            return;
        }

        if (double.TryParse(_entryText, out double value))
            sValue.Value = (int)Math.Round((_maximumValue - (value - _minimumValue)) / _scale);
    }

    /// <summary>
    /// With empty text or no suggestions, Enter keeps whatever Enabled state it had.
    /// </summary>
    private void UpdateEnterButton()
    {
        if (string.IsNullOrEmpty(tbDisplay.Text) || Suggestions == null)
            return;

        bEnter.Enabled = Suggestions.Contains(tbDisplay.Text);
    }

    /// <summary>
    /// When the looked-up key code arrives and Enter is enabled, this accepts the dialog the same
    /// way the Enter button does.
    /// </summary>
    private void OnTextboxKeyPress(object o, KeyEventArgs e)
    {
        if ((int)e.KeyCode == Module1.wr<int>(3600524879u) && bEnter.Enabled)
        {
            ApplySettings();
            CloseWithResult(DialogResult.OK);
        }
    }

    /// <summary>
    /// Builds the text that would result from this keystroke, with the selection removed and the
    /// upper-cased char at the caret. The keystroke is swallowed if no suggestion starts with that
    /// text. For example, with "A" typed and suggestions {"AB1", "AC2"}, typing 'b' gives "AB" and
    /// is allowed.
    /// </summary>
    private void OnTextBoxKeyPress(object o, KeyPressEventArgs e)
    {
        if (Suggestions == null || char.IsControl(e.KeyChar))
            return;

        string s = tbDisplay.Text;

        if (tbDisplay.SelectionLength > 0)
            s = s.Remove(tbDisplay.SelectionStart, tbDisplay.SelectionLength);

        string c = e.KeyChar.ToString().ToUpper();
        string key;

        if (tbDisplay.SelectionStart > 0)
            key = $"{s.Substring(0, tbDisplay.SelectionStart)}{c}{s.Substring(tbDisplay.SelectionStart)}";
        else
            key = $"{s}{c}";

        bool goodKey = false;

        foreach (var item in Suggestions)
        {
            if (item.StartsWith(key))
            {
                goodKey = true;
                break;
            }
        }

        if (!goodKey)
            e.Handled = true;
    }

    /// <summary>
    /// A caret at position 0 with no selection is first moved to the end, so Backspace then deletes
    /// the last character.
    /// </summary>
    private void OnBackspace_Click(object sender, EventArgs e)
    {
        if (tbDisplay.SelectionStart == 0 && tbDisplay.SelectionLength == 0)
            tbDisplay.SelectionStart = tbDisplay.Text.Length;

        // Both no selection and a whole-text selection remove one character from the end. Any
        // other selection is deleted, and the caret stays at its start.
        if (tbDisplay.SelectionLength == 0 || (tbDisplay.SelectionStart == 0 && tbDisplay.SelectionLength == tbDisplay.Text.Length))
        {
            if (tbDisplay.Text.Length > 0)
                tbDisplay.Text = tbDisplay.Text.Remove(tbDisplay.Text.Length - 1);

            tbDisplay.SelectionStart = tbDisplay.Text.Length;
        }
        else
        {
            int selectionStart = tbDisplay.SelectionStart;
            tbDisplay.Text = tbDisplay.Text.Remove(tbDisplay.SelectionStart, tbDisplay.SelectionLength);

            tbDisplay.SelectionStart = selectionStart;
        }

        SetTextBoxValue();
        renderer.SetItemState(bBackspace, false);
    }

    private void OnClear_Click(object sender, EventArgs e)
    {
        tbDisplay.Text = string.Empty;
        SetTextBoxValue();
        renderer.SetItemState(bClearTb, false);
    }

    /// <summary>
    /// A selection is deleted first, then the button's Tag, not its Text, is inserted. A caret
    /// inside the text inserts there and advances by one. A caret at position 0 appends to the end
    /// instead.
    /// </summary>
    private void OnNumberButton_Click(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string text;

        if (tbDisplay.SelectionLength > 0)
        {
            int start = tbDisplay.SelectionStart;

            tbDisplay.Text = tbDisplay.Text.Remove(tbDisplay.SelectionStart, tbDisplay.SelectionLength);

            tbDisplay.SelectionStart = start;
        }

        text = (string)button.Tag;

        if (tbDisplay.SelectionStart > 0)
        {
            int start = tbDisplay.SelectionStart;
            tbDisplay.Text = $"{tbDisplay.Text.Substring(0, start)}{text}{tbDisplay.Text.Substring(start)}";
            tbDisplay.SelectionStart = start + 1;
        }
        else
            tbDisplay.Text += text;
        SetTextBoxValue();
        renderer.SetItemState(button, false);
    }

    /// <summary>
    /// Focus returns to the text box, so typing from the physical keyboard can continue after a
    /// screen key is pressed.
    /// </summary>
    private void SetTextBoxValue()
    {
        _entryText = tbDisplay.Text;
        tbDisplay.Focus();
        tbDisplay.SelectionLength = 0;
        CheckAcceptableValues();
    }

    private void OnTbDisplay_SelectionChanged(object sender, EventArgs e)
    {
        CheckAcceptableValues();
    }

    /// <summary>
    /// Checks keys against the text that would remain after the selection is replaced. Reaching
    /// MaxLength disables every key in the table.
    /// </summary>
    private void CheckAcceptableValues()
    {
        string text = tbDisplay.Text;
        int position = tbDisplay.SelectionStart;

        if (tbDisplay.SelectionLength > 0)
            text = text.Remove(position, tbDisplay.SelectionLength);

        if (MaxLength > 0 && text.Length >= MaxLength)
        {
            DisableAllButtons();
        }
        else if (Suggestions != null)
        {
            // With suggestions, a key stays enabled only if some longer suggestion starts with the
            // text plus that key's Text inserted at the caret. Example: text "AB", caret at 2,
            // suggestion "AB1"; key "1" is enabled and key "C" is not.
            foreach (object item in TLPAll.Controls)
            {
                if (item is ThemedButton && item != bBackspace && item != bClearTb)
                {
                    bool goodKey = false;
                    ThemedButton button = (ThemedButton)item;

                    foreach (string key in Suggestions)
                    {
                        if (key.Length > text.Length)
                        {
                            // The space key is matched by a looked-up string, not by its caption.
                            string keyText = button == bSpace ? Module1.xf<string>(852909344u) : button.Text;
                            string candidate;

                            if (position > 0)
                                candidate = $"{text.Substring(0, position)}{keyText}{text.Substring(position)}";
                            else
                                candidate = $"{text}{keyText}";

                            if (key.StartsWith(candidate))
                            {
                                goodKey = true;
                                break;
                            }
                        }
                    }

                    button.Enabled = goodKey;
                }
            }
        }
        else
        {
            EnableInputKeys();
        }

        // Backspace and Clear are updated last, so they follow only whether the text is empty,
        // even after DisableAllButtons.
        bBackspace.Enabled = !string.IsNullOrEmpty(tbDisplay.Text);
        bClearTb.Enabled = !string.IsNullOrEmpty(tbDisplay.Text);
    }

    private void DisableAllButtons()
    {
        foreach (var control in TLPAll.Controls)
        {
            if (control is ThemedButton)
            {
                ThemedButton button = (ThemedButton)control;
                button.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Only ever sets Enabled to true, so keys disabled earlier stay off unless the current mode's
    /// group includes them. Mode 0 turns on every letter, digit, sign, separator, space and symbol
    /// key.
    /// </summary>
    private void EnableInputKeys()
    {
        int mode = (int)_inputMode;

        if (mode == 0 || mode == 1 || mode == Module1.wp<int>(101974455u) || mode == Module1.wr<int>(2526492409u))
        {
            bLetter01.Enabled = true;
            bLetter02.Enabled = true;
            bLetter03.Enabled = true;
            bLetter04.Enabled = true;
            bLetter05.Enabled = true;
            bLetter06.Enabled = true;
            bLetter07.Enabled = true;
            bLetter08.Enabled = true;
            bLetter09.Enabled = true;
            bLetter10.Enabled = true;
            bLetter11.Enabled = true;
            bLetter12.Enabled = true;
            bLetter13.Enabled = true;
            bLetter14.Enabled = true;
            bLetter15.Enabled = true;
            bLetter16.Enabled = true;
            bLetter17.Enabled = true;
            bLetter18.Enabled = true;
            bLetter19.Enabled = true;
            bLetter20.Enabled = true;
            bLetter21.Enabled = true;
            bLetter22.Enabled = true;
            bLetter23.Enabled = true;
            bLetter24.Enabled = true;
            bLetter25.Enabled = true;
            bLetter26.Enabled = true;
        }

        if (mode == 0 || mode == Module1.xa<int>(4016362696u) || mode == Module1.wp<int>(1931967580u) || mode == Module1.wr<int>(2373059199u) || mode == Module1.wr<int>(1836624256u))
        {
            bDigit07.Enabled = true;
            bDigit08.Enabled = true;
            bDigit09.Enabled = true;
            bDigit04.Enabled = true;
            bDigit05.Enabled = true;
            bDigit06.Enabled = true;
            bDigit01.Enabled = true;
            bDigit02.Enabled = true;
            bDigit03.Enabled = true;
            bDigit10.Enabled = true;
        }

        // The scroll bar is enabled only in two modes, and only when the range is non-empty.
        if (mode == Module1.xf<int>(1449049732u) || mode == Module1.wr<int>(2373059199u))
        {
            if (_minimumValue < _maximumValue)
                sValue.Enabled = true;
        }

        if (mode == 0 || mode == Module1.wp<int>(1931967580u) || mode == Module1.wr<int>(1836624256u))
            bDecimal.Enabled = true;

        // The minus key is tied to mode 0 or _allowDecimal rather than to a numeric mode.
        if (mode == 0 || _allowDecimal)
            bMinus.Enabled = true;

        if (mode == 0)
        {
            bSeparator.Enabled = true;
            bSpace.Enabled = true;
            bSymbol4.Enabled = true;
            bSymbol1.Enabled = true;
            bSymbol3.Enabled = true;
            bSymbol2.Enabled = true;
        }
    }

    private void OnBottomButton_Click(object sender, EventArgs e)
    {
        ApplySettings();
        CloseWithResult(DialogResult.OK);
    }

    /// <summary>
    /// Runs ApplySettings as well, so a checked option takes effect even when the dialog is
    /// cancelled.
    /// </summary>
    private void OnCancel_Click(object sender, EventArgs e)
    {
        ApplySettings();
        Cancel();
    }

    /// <summary>
    /// Does nothing unless the option checkbox is ticked. If it is, touch input is switched off in
    /// the export settings and the simulation is told about the change.
    /// </summary>
    private void ApplySettings()
    {
        if (!cbOption.Checked)
            return;

        _appContext.Storage.ExportSettings.TouchInputEnabled = false;
        _appContext.Simulation.RaiseChanged();
    }

    private void OnDialogKeyDown(object sender, KeyEventArgs e)
    {
        // Only the one looked-up key code cancels; every other key passes through.
        if ((int)e.KeyCode != Module1.ws<int>(1048641521u))
            return;

        Cancel();
        e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the form. Every key starts disabled, so only EnableInputKeys or CheckAcceptableValues
    /// make keys usable. All keys share OnNumberButton_Click, which inserts the Tag, while the
    /// suggestion check compares the Text, so the two may differ. The decimal and separator keys
    /// get no text here; OnLoad fills them in from the culture.
    /// </summary>
    private void InitializeComponent()
    {
        bCancel = new ThemedButton();
        tbDisplay = new FilteredTextBox();
        bBackspace = new ThemedButton();
        bEnter = new ThemedButton();
        bLetter01 = new ThemedButton();
        TLPAll = new TableLayoutPanel();
        bClearTb = new ThemedButton();
        bSymbol4 = new ThemedButton();
        bSymbol3 = new ThemedButton();
        bLetter02 = new ThemedButton();
        bLetter03 = new ThemedButton();
        bLetter04 = new ThemedButton();
        bLetter05 = new ThemedButton();
        bLetter06 = new ThemedButton();
        bLetter07 = new ThemedButton();
        bLetter08 = new ThemedButton();
        bLetter09 = new ThemedButton();
        bLetter10 = new ThemedButton();
        bLetter11 = new ThemedButton();
        bLetter12 = new ThemedButton();
        bLetter13 = new ThemedButton();
        bLetter14 = new ThemedButton();
        bLetter15 = new ThemedButton();
        bLetter16 = new ThemedButton();
        bLetter17 = new ThemedButton();
        bLetter18 = new ThemedButton();
        bLetter19 = new ThemedButton();
        bLetter20 = new ThemedButton();
        bLetter21 = new ThemedButton();
        bLetter22 = new ThemedButton();
        bLetter23 = new ThemedButton();
        bLetter24 = new ThemedButton();
        bLetter25 = new ThemedButton();
        bDigit01 = new ThemedButton();
        bDigit02 = new ThemedButton();
        bDigit03 = new ThemedButton();
        bDigit04 = new ThemedButton();
        bDigit05 = new ThemedButton();
        bDigit06 = new ThemedButton();
        bDigit07 = new ThemedButton();
        bDigit08 = new ThemedButton();
        bDigit09 = new ThemedButton();
        bDecimal = new ThemedButton();
        bDigit10 = new ThemedButton();
        bSeparator = new ThemedButton();
        bSpace = new ThemedButton();
        bSymbol1 = new ThemedButton();
        bMinus = new ThemedButton();
        bSymbol2 = new ThemedButton();
        bLetter26 = new ThemedButton();
        sValue = new VerticalScrollBar();
        cbOption = new ThemedCheckBox();
        lblInfo = new ThemedLabel();
        TLPAll.SuspendLayout();
        SuspendLayout();
        // 
        // bCancel
        // 
        bCancel.DialogResult = (DialogResult)Module1.wr<int>(916024996u);
        bCancel.FlatStyle = FlatStyle.Flat;
        bCancel.Font = new Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3865934539u));
        bCancel.Location = new Point(Module1.ws<int>(293130994u), Module1.xf<int>(2822514087u));
        bCancel.Margin = new Padding(Module1.xf<int>(3096000459u), Module1.xf<int>(3254970360u), Module1.xa<int>(2194525241u), Module1.ws<int>(420699992u));
        bCancel.Name = Module1.ws<string>(3331322282u);
        bCancel.Size = new Size(Module1.xf<int>(115042685u), Module1.xf<int>(3477866511u));
        bCancel.FontScaleFactor = Module1.ws<float>(3574886915u);
        bCancel.TabIndex = Module1.wr<int>(660879625u);
        bCancel.Text = Module1.xa<string>(2711720343u);
        bCancel.UseVisualStyleBackColor = true;
        bCancel.Click += OnCancel_Click;
        // 
        // tbDisplay
        // 
        tbDisplay.Casing = (System.Windows.Forms.CharacterCasing)Module1.xf<int>(2291145673u);
        TLPAll.SetColumnSpan(tbDisplay, Module1.ws<int>(1400952100u));
        tbDisplay.Dock = (DockStyle)Module1.wp<int>(646243923u);
        tbDisplay.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(3781461749u), FontStyle.Regular, (GraphicsUnit)Module1.ws<int>(2398735737u), 0);
        tbDisplay.Location = new Point(Module1.wp<int>(101974455u), 0);
        tbDisplay.Margin = new Padding(Module1.wp<int>(101974455u), 0, Module1.wp<int>(101974455u), Module1.wp<int>(101974455u));
        tbDisplay.Name = Module1.ws<string>(2935715133u);
        tbDisplay.Padding = new Padding(Module1.xf<int>(2291145673u));
        tbDisplay.Size = new Size(Module1.wr<int>(1252439735u), Module1.ws<int>(1352474269u));
        tbDisplay.TabIndex = 0;
        tbDisplay.ValidationEnabled = false;
        tbDisplay.InputTextChanged += OnTbDisplay_TextChanged;
        tbDisplay.SelectionChanged += OnTbDisplay_SelectionChanged;
        tbDisplay.KeyDown += OnTextboxKeyPress;
        tbDisplay.KeyPress += OnTextBoxKeyPress;
        // 
        // bBackspace
        // 
        TLPAll.SetColumnSpan(bBackspace, Module1.ws<int>(420699992u));
        bBackspace.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bBackspace.FlatStyle = FlatStyle.Flat;
        bBackspace.Location = new Point(Module1.xf<int>(1402380149u), 0);
        bBackspace.Margin = new Padding(Module1.wp<int>(101974455u), 0, Module1.ws<int>(420699992u), Module1.wr<int>(916024996u));
        bBackspace.Name = Module1.wp<string>(2482105076u);
        bBackspace.Size = new Size(Module1.xf<int>(2888669527u), Module1.ws<int>(1352474269u));
        bBackspace.TabIndex = Module1.xf<int>(2291145673u);
        bBackspace.Text = Module1.wp<string>(2830311448u);
        bBackspace.UseVisualStyleBackColor = true;
        bBackspace.Click += OnBackspace_Click;
        // 
        // bEnter
        // 
        bEnter.DialogResult = DialogResult.OK;
        bEnter.FlatStyle = FlatStyle.Flat;
        bEnter.Font = new Font(Module1.wr<string>(1417873065u), Module1.ws<float>(1673621625u));
        bEnter.Location = new Point(Module1.xf<int>(2094934617u), Module1.xa<int>(4052228141u));
        bEnter.Margin = new Padding(Module1.ws<int>(2398735737u), Module1.xf<int>(3254970360u), Module1.wp<int>(1931967580u), Module1.wr<int>(916024996u));
        bEnter.Name = Module1.wp<string>(2300681920u);
        bEnter.Size = new Size(Module1.xf<int>(115042685u), Module1.xf<int>(3477866511u));
        bEnter.FontScaleFactor = Module1.ws<float>(3574886915u);
        bEnter.TabIndex = Module1.wp<int>(3903814790u);
        bEnter.Text = Module1.xa<string>(2267740115u);
        bEnter.UseVisualStyleBackColor = true;
        bEnter.Click += OnBottomButton_Click;
        // 
        // bLetter01
        // 
        bLetter01.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter01.Enabled = false;
        bLetter01.FlatStyle = FlatStyle.Flat;
        bLetter01.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(962381347u));
        bLetter01.Location = new Point(Module1.ws<int>(420699992u), Module1.ws<int>(362616397u));
        bLetter01.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter01.Name = Module1.xa<string>(897462795u);
        bLetter01.Size = new Size(Module1.xf<int>(2928690651u), Module1.xa<int>(2238166765u));
        bLetter01.TabIndex = Module1.wp<int>(101974455u);
        bLetter01.Tag = Module1.ws<string>(183149035u);
        bLetter01.Text = Module1.xf<string>(1539379169u);
        bLetter01.UseVisualStyleBackColor = true;
        bLetter01.Click += OnNumberButton_Click;
        // 
        // TLPAll
        // 
        TLPAll.ColumnCount = Module1.wp<int>(768478631u);
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.wr<float>(3498478182u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wr<int>(3293658459u), Module1.ws<float>(2370317018u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.xa<float>(2646823082u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.xf<float>(2536923614u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.xf<float>(2536923614u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wr<int>(3293658459u), Module1.ws<float>(2370317018u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.wp<float>(3220664090u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.ws<float>(2370317018u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.xa<float>(2646823082u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.wp<float>(772417753u)));
        TLPAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.wp<float>(772417753u)));
        TLPAll.Controls.Add(bClearTb, Module1.wr<int>(3907391299u), 0);
        TLPAll.Controls.Add(bSymbol4, Module1.xf<int>(2534603165u), Module1.wr<int>(3065252520u));
        TLPAll.Controls.Add(bSymbol3, Module1.wr<int>(1220566248u), Module1.wr<int>(3065252520u));
        TLPAll.Controls.Add(tbDisplay, 0, 0);
        TLPAll.Controls.Add(bLetter01, 0, Module1.xa<int>(4016362696u));
        TLPAll.Controls.Add(bLetter02, Module1.xf<int>(2291145673u), Module1.wp<int>(101974455u));
        TLPAll.Controls.Add(bLetter03, Module1.xa<int>(4016362696u), Module1.xf<int>(3254970360u));
        TLPAll.Controls.Add(bLetter04, Module1.xf<int>(3096000459u), Module1.xa<int>(4016362696u));
        TLPAll.Controls.Add(bLetter05, Module1.wr<int>(2373059199u), Module1.ws<int>(420699992u));
        TLPAll.Controls.Add(bLetter06, Module1.ws<int>(2756535324u), Module1.wp<int>(101974455u));
        TLPAll.Controls.Add(bLetter07, 0, Module1.wr<int>(2526492409u));
        TLPAll.Controls.Add(bLetter08, Module1.xf<int>(2291145673u), Module1.xa<int>(2194525241u));
        TLPAll.Controls.Add(bLetter09, Module1.xf<int>(3254970360u), Module1.wr<int>(2526492409u));
        TLPAll.Controls.Add(bLetter10, Module1.ws<int>(2398735737u), Module1.xf<int>(3096000459u));
        TLPAll.Controls.Add(bLetter11, Module1.xf<int>(2534603165u), Module1.xf<int>(3096000459u));
        TLPAll.Controls.Add(bLetter12, Module1.ws<int>(2756535324u), Module1.wp<int>(1931967580u));
        TLPAll.Controls.Add(bLetter13, 0, Module1.ws<int>(1607521439u));
        TLPAll.Controls.Add(bLetter14, Module1.xf<int>(2291145673u), Module1.xa<int>(288298111u));
        TLPAll.Controls.Add(bLetter15, Module1.xa<int>(4016362696u), Module1.xa<int>(288298111u));
        TLPAll.Controls.Add(bLetter16, Module1.xa<int>(2194525241u), Module1.ws<int>(1607521439u));
        TLPAll.Controls.Add(bLetter17, Module1.ws<int>(1607521439u), Module1.wr<int>(2373059199u));
        TLPAll.Controls.Add(bLetter18, Module1.wr<int>(1836624256u), Module1.wp<int>(1841256002u));
        TLPAll.Controls.Add(bLetter19, 0, Module1.wp<int>(646243923u));
        TLPAll.Controls.Add(bLetter20, Module1.xf<int>(2291145673u), Module1.ws<int>(2756535324u));
        TLPAll.Controls.Add(bLetter21, Module1.xa<int>(4016362696u), Module1.xa<int>(1313888844u));
        TLPAll.Controls.Add(bLetter22, Module1.ws<int>(2398735737u), Module1.xf<int>(1449049732u));
        TLPAll.Controls.Add(bLetter23, Module1.wr<int>(2373059199u), Module1.xa<int>(1313888844u));
        TLPAll.Controls.Add(bLetter24, Module1.xa<int>(1313888844u), Module1.wr<int>(1836624256u));
        TLPAll.Controls.Add(bLetter25, 0, Module1.wp<int>(3793483835u));
        TLPAll.Controls.Add(bDigit01, Module1.wr<int>(1220566248u), Module1.wr<int>(916024996u));
        TLPAll.Controls.Add(bDigit02, Module1.wp<int>(4124807017u), Module1.ws<int>(420699992u));
        TLPAll.Controls.Add(bDigit03, Module1.xf<int>(2974271713u), Module1.xa<int>(4016362696u));
        TLPAll.Controls.Add(bDigit04, Module1.xa<int>(348862772u), Module1.ws<int>(2398735737u));
        TLPAll.Controls.Add(bDigit05, Module1.xf<int>(1570778478u), Module1.wr<int>(2526492409u));
        TLPAll.Controls.Add(bDigit06, Module1.ws<int>(25092843u), Module1.ws<int>(2398735737u));
        TLPAll.Controls.Add(bDigit07, Module1.xa<int>(348862772u), Module1.wr<int>(2373059199u));
        TLPAll.Controls.Add(bDigit08, Module1.xf<int>(1570778478u), Module1.ws<int>(1607521439u));
        TLPAll.Controls.Add(bDigit09, Module1.wr<int>(3907391299u), Module1.xa<int>(288298111u));
        TLPAll.Controls.Add(bDecimal, Module1.xf<int>(2974271713u), Module1.xa<int>(1313888844u));
        TLPAll.Controls.Add(bDigit10, Module1.xf<int>(1570778478u), Module1.xf<int>(1449049732u));
        TLPAll.Controls.Add(bSeparator, Module1.wr<int>(1220566248u), Module1.wr<int>(1836624256u));
        TLPAll.Controls.Add(bSpace, Module1.xf<int>(3254970360u), Module1.ws<int>(1400952100u));
        TLPAll.Controls.Add(bSymbol1, Module1.ws<int>(2756535324u), Module1.wr<int>(3065252520u));
        TLPAll.Controls.Add(bMinus, Module1.wr<int>(455725366u), Module1.wp<int>(3793483835u));
        TLPAll.Controls.Add(bSymbol2, Module1.xa<int>(915765483u), Module1.ws<int>(1400952100u));
        TLPAll.Controls.Add(bLetter26, 1, Module1.wp<int>(3793483835u));
        TLPAll.Controls.Add(bBackspace, Module1.wr<int>(1220566248u), 0);
        TLPAll.Controls.Add(sValue, Module1.xf<int>(4019804022u), Module1.xa<int>(4016362696u));
        TLPAll.Location = new Point(Module1.ws<int>(1495471005u), Module1.xf<int>(2052133524u));
        TLPAll.Margin = new Padding(Module1.wp<int>(1931967580u), Module1.xa<int>(4016362696u), Module1.ws<int>(2398735737u), Module1.xa<int>(4016362696u));
        TLPAll.Name = Module1.ws<string>(2068885711u);
        TLPAll.RowCount = Module1.ws<int>(119611748u);
        TLPAll.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.wr<float>(660545089u)));
        TLPAll.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.ws<float>(466292055u)));
        TLPAll.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.wr<float>(2884745342u)));
        TLPAll.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.wr<float>(2884745342u)));
        TLPAll.RowStyles.Add(new RowStyle((SizeType)Module1.wr<int>(3293658459u), Module1.wp<float>(409571441u)));
        TLPAll.RowStyles.Add(new RowStyle((SizeType)Module1.xf<int>(2291145673u), Module1.xf<float>(1853797574u)));
        TLPAll.RowStyles.Add(new RowStyle((SizeType)Module1.wr<int>(3293658459u), Module1.wp<float>(409571441u)));
        TLPAll.Size = new Size(Module1.wr<int>(3510159778u), Module1.xf<int>(3508983912u));
        TLPAll.TabIndex = Module1.wr<int>(3038513088u);
        // 
        // bClearTb
        // 
        TLPAll.SetColumnSpan(bClearTb, Module1.wr<int>(916024996u));
        bClearTb.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bClearTb.FlatStyle = FlatStyle.Flat;
        bClearTb.Location = new Point(Module1.xf<int>(2817622261u), 0);
        bClearTb.Margin = new Padding(Module1.wp<int>(101974455u), 0, Module1.wp<int>(101974455u), Module1.wr<int>(916024996u));
        bClearTb.Name = Module1.xa<string>(3998060008u);
        bClearTb.Size = new Size(Module1.xa<int>(2283812541u), Module1.xa<int>(3008584221u));
        bClearTb.TabIndex = Module1.wp<int>(2780555546u);
        bClearTb.Text = Module1.xf<string>(2126307852u);
        bClearTb.UseVisualStyleBackColor = true;
        bClearTb.Click += OnClear_Click;
        // 
        // bSymbol4
        // 
        bSymbol4.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bSymbol4.Enabled = false;
        bSymbol4.FlatStyle = FlatStyle.Flat;
        bSymbol4.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(129178782u));
        bSymbol4.Location = new Point(Module1.ws<int>(2906252056u), Module1.xa<int>(2248202944u));
        bSymbol4.Margin = new Padding(Module1.ws<int>(420699992u));
        bSymbol4.Name = Module1.wp<string>(2284920355u);
        bSymbol4.Size = new Size(Module1.xa<int>(1805308009u), Module1.xa<int>(2238166765u));
        bSymbol4.TabIndex = Module1.ws<int>(2297663319u);
        bSymbol4.Tag = Module1.ws<string>(2918940362u);
        bSymbol4.Text = Module1.ws<string>(2918940362u);
        bSymbol4.UseVisualStyleBackColor = true;
        bSymbol4.Click += OnNumberButton_Click;
        // 
        // bSymbol3
        // 
        bSymbol3.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bSymbol3.Enabled = false;
        bSymbol3.FlatStyle = FlatStyle.Flat;
        bSymbol3.Font = new Font(Module1.xa<string>(1198659273u), Module1.wp<float>(129178782u));
        bSymbol3.Location = new Point(Module1.xf<int>(1402380149u), Module1.xf<int>(718113440u));
        bSymbol3.Margin = new Padding(Module1.wp<int>(101974455u));
        bSymbol3.Name = Module1.xa<string>(269995423u);
        bSymbol3.Size = new Size(Module1.xa<int>(1805308009u), Module1.wp<int>(3158172472u));
        bSymbol3.TabIndex = Module1.wp<int>(2528040189u);
        bSymbol3.Tag = Module1.xa<string>(1057487431u);
        bSymbol3.Text = Module1.ws<string>(2296255751u);
        bSymbol3.UseVisualStyleBackColor = true;
        bSymbol3.Click += OnNumberButton_Click;
        // 
        // bLetter02
        // 
        bLetter02.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter02.Enabled = false;
        bLetter02.FlatStyle = FlatStyle.Flat;
        bLetter02.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(516802843u));
        bLetter02.Location = new Point(Module1.wp<int>(4002572309u), Module1.ws<int>(362616397u));
        bLetter02.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter02.Name = Module1.xa<string>(4082449683u);
        bLetter02.Size = new Size(Module1.xf<int>(2928690651u), Module1.ws<int>(4063640717u));
        bLetter02.TabIndex = Module1.xf<int>(3096000459u);
        bLetter02.Tag = Module1.ws<string>(193768866u);
        bLetter02.Text = Module1.xa<string>(887652626u);
        bLetter02.UseVisualStyleBackColor = true;
        bLetter02.Click += OnNumberButton_Click;
        // 
        // bLetter03
        // 
        bLetter03.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter03.Enabled = false;
        bLetter03.FlatStyle = FlatStyle.Flat;
        bLetter03.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(516802843u));
        bLetter03.Location = new Point(Module1.ws<int>(2248877741u), Module1.ws<int>(362616397u));
        bLetter03.Margin = new Padding(Module1.ws<int>(420699992u));
        bLetter03.Name = Module1.wp<string>(1831362465u);
        bLetter03.Size = new Size(Module1.ws<int>(897411273u), Module1.ws<int>(4063640717u));
        bLetter03.TabIndex = Module1.wr<int>(2373059199u);
        bLetter03.Tag = Module1.xa<string>(1368749926u);
        bLetter03.Text = Module1.wp<string>(1904236925u);
        bLetter03.UseVisualStyleBackColor = true;
        bLetter03.Click += OnNumberButton_Click;
        // 
        // bLetter04
        // 
        bLetter04.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter04.Enabled = false;
        bLetter04.FlatStyle = FlatStyle.Flat;
        bLetter04.Font = new Font(Module1.wr<string>(1417873065u), Module1.xf<float>(2228832649u));
        bLetter04.Location = new Point(Module1.wp<int>(1378979196u), Module1.wp<int>(1202417144u));
        bLetter04.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter04.Name = Module1.wp<string>(3752067168u);
        bLetter04.Size = new Size(Module1.ws<int>(897411273u), Module1.xa<int>(2238166765u));
        bLetter04.TabIndex = Module1.ws<int>(2756535324u);
        bLetter04.Tag = Module1.wp<string>(661067533u);
        bLetter04.Text = Module1.wp<string>(661067533u);
        bLetter04.UseVisualStyleBackColor = true;
        bLetter04.Click += OnNumberButton_Click;
        // 
        // bLetter05
        // 
        bLetter05.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter05.Enabled = false;
        bLetter05.FlatStyle = FlatStyle.Flat;
        bLetter05.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(516802843u));
        bLetter05.Location = new Point(Module1.xf<int>(1439621304u), Module1.wr<int>(987509973u));
        bLetter05.Margin = new Padding(Module1.ws<int>(420699992u));
        bLetter05.Name = Module1.xf<string>(1241541188u);
        bLetter05.Size = new Size(Module1.ws<int>(897411273u), Module1.xa<int>(2238166765u));
        bLetter05.TabIndex = Module1.wr<int>(3065252520u);
        bLetter05.Tag = Module1.xa<string>(1189134790u);
        bLetter05.Text = Module1.ws<string>(3976038582u);
        bLetter05.UseVisualStyleBackColor = true;
        bLetter05.Click += OnNumberButton_Click;
        // 
        // bLetter06
        // 
        bLetter06.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter06.Enabled = false;
        bLetter06.FlatStyle = FlatStyle.Flat;
        bLetter06.Font = new Font(Module1.wp<string>(2525120332u), Module1.xf<float>(2228832649u));
        bLetter06.Location = new Point(Module1.xf<int>(2268302994u), Module1.xf<int>(3833598247u));
        bLetter06.Margin = new Padding(Module1.xa<int>(4016362696u));
        bLetter06.Name = Module1.xa<string>(2924819247u);
        bLetter06.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bLetter06.TabIndex = Module1.wr<int>(1220566248u);
        bLetter06.Tag = Module1.wp<string>(128701818u);
        bLetter06.Text = Module1.xf<string>(2364244517u);
        bLetter06.UseVisualStyleBackColor = true;
        bLetter06.Click += OnNumberButton_Click;
        // 
        // bLetter07
        // 
        bLetter07.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter07.Enabled = false;
        bLetter07.FlatStyle = FlatStyle.Flat;
        bLetter07.Font = new Font(Module1.xf<string>(403235515u), Module1.xa<float>(2960256163u));
        bLetter07.Location = new Point(Module1.xa<int>(4016362696u), Module1.xa<int>(3372861308u));
        bLetter07.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter07.Name = Module1.xf<string>(2486064522u);
        bLetter07.Size = new Size(Module1.xf<int>(2928690651u), Module1.xa<int>(2238166765u));
        bLetter07.TabIndex = Module1.xa<int>(2592648602u);
        bLetter07.Tag = Module1.wp<string>(692920980u);
        bLetter07.Text = Module1.xf<string>(3310838611u);
        bLetter07.UseVisualStyleBackColor = true;
        bLetter07.Click += OnNumberButton_Click;
        // 
        // bLetter08
        // 
        bLetter08.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bLetter08.Enabled = false;
        bLetter08.FlatStyle = FlatStyle.Flat;
        bLetter08.Font = new Font(Module1.xa<string>(1198659273u), Module1.xa<float>(2960256163u));
        bLetter08.Location = new Point(Module1.ws<int>(3396519374u), Module1.wr<int>(1238005008u));
        bLetter08.Margin = new Padding(Module1.wr<int>(916024996u));
        bLetter08.Name = Module1.wp<string>(305027204u);
        bLetter08.Size = new Size(Module1.wr<int>(660879625u), Module1.wr<int>(2813594901u));
        bLetter08.TabIndex = Module1.ws<int>(25092843u);
        bLetter08.Tag = Module1.wp<string>(3417795815u);
        bLetter08.Text = Module1.xa<string>(2226028248u);
        bLetter08.UseVisualStyleBackColor = true;
        bLetter08.Click += OnNumberButton_Click;
        // 
        // bLetter09
        // 
        bLetter09.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter09.Enabled = false;
        bLetter09.FlatStyle = FlatStyle.Flat;
        bLetter09.Font = new Font(Module1.wp<string>(2525120332u), Module1.xf<float>(2228832649u));
        bLetter09.Location = new Point(Module1.xf<int>(316249863u), Module1.wp<int>(3592771619u));
        bLetter09.Margin = new Padding(Module1.xa<int>(4016362696u));
        bLetter09.Name = Module1.wp<string>(2407155063u);
        bLetter09.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bLetter09.TabIndex = Module1.wp<int>(2428952353u);
        bLetter09.Tag = Module1.xf<string>(2361464548u);
        bLetter09.Text = Module1.wr<string>(1438232224u);
        bLetter09.UseVisualStyleBackColor = true;
        bLetter09.Click += OnNumberButton_Click;
        // 
        // bLetter10
        // 
        bLetter10.Dock = (DockStyle)Module1.wp<int>(646243923u);
        bLetter10.Enabled = false;
        bLetter10.FlatStyle = FlatStyle.Flat;
        bLetter10.Font = new Font(Module1.ws<string>(1709930793u), Module1.ws<float>(962381347u));
        bLetter10.Location = new Point(Module1.xa<int>(826448345u), Module1.xa<int>(3372861308u));
        bLetter10.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter10.Name = Module1.wr<string>(966539571u);
        bLetter10.Size = new Size(Module1.ws<int>(897411273u), Module1.xa<int>(2238166765u));
        bLetter10.TabIndex = Module1.xa<int>(2086310552u);
        bLetter10.Tag = Module1.ws<string>(3697521864u);
        bLetter10.Text = Module1.xa<string>(3276392792u);
        bLetter10.UseVisualStyleBackColor = true;
        bLetter10.Click += OnNumberButton_Click;
        // 
        // bLetter11
        // 
        bLetter11.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter11.Enabled = false;
        bLetter11.FlatStyle = FlatStyle.Flat;
        bLetter11.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(516802843u));
        bLetter11.Location = new Point(Module1.wp<int>(480358007u), Module1.xf<int>(1238388052u));
        bLetter11.Margin = new Padding(Module1.xa<int>(4016362696u));
        bLetter11.Name = Module1.ws<string>(317695338u);
        bLetter11.Size = new Size(Module1.wp<int>(2065775724u), Module1.xa<int>(2238166765u));
        bLetter11.TabIndex = Module1.wp<int>(3052029646u);
        bLetter11.Tag = Module1.xf<string>(3934614114u);
        bLetter11.Text = Module1.xf<string>(3934614114u);
        bLetter11.UseVisualStyleBackColor = true;
        bLetter11.Click += OnNumberButton_Click;
        // 
        // bLetter12
        // 
        bLetter12.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter12.Enabled = false;
        bLetter12.FlatStyle = FlatStyle.Flat;
        bLetter12.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(129178782u));
        bLetter12.Location = new Point(Module1.wp<int>(1177276029u), Module1.xf<int>(1238388052u));
        bLetter12.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter12.Name = Module1.xa<string>(4203579005u);
        bLetter12.Size = new Size(Module1.wr<int>(660879625u), Module1.wp<int>(3158172472u));
        bLetter12.TabIndex = Module1.xf<int>(1168351085u);
        bLetter12.Tag = Module1.xa<string>(4132255378u);
        bLetter12.Text = Module1.xf<string>(3362530390u);
        bLetter12.UseVisualStyleBackColor = true;
        bLetter12.Click += OnNumberButton_Click;
        // 
        // bLetter13
        // 
        bLetter13.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bLetter13.Enabled = false;
        bLetter13.FlatStyle = FlatStyle.Flat;
        bLetter13.Font = new Font(Module1.xa<string>(1198659273u), Module1.xa<float>(2960256163u));
        bLetter13.Location = new Point(Module1.wr<int>(916024996u), Module1.ws<int>(1189342764u));
        bLetter13.Margin = new Padding(Module1.wr<int>(916024996u));
        bLetter13.Name = Module1.wr<string>(2577006984u);
        bLetter13.Size = new Size(Module1.wp<int>(2065775724u), Module1.wp<int>(3158172472u));
        bLetter13.TabIndex = Module1.wr<int>(379590053u);
        bLetter13.Tag = Module1.wr<string>(2991165668u);
        bLetter13.Text = Module1.wr<string>(2991165668u);
        bLetter13.UseVisualStyleBackColor = true;
        bLetter13.Click += OnNumberButton_Click;
        // 
        // bLetter14
        // 
        bLetter14.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter14.Enabled = false;
        bLetter14.FlatStyle = FlatStyle.Flat;
        bLetter14.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(129178782u));
        bLetter14.Location = new Point(Module1.xf<int>(4067050458u), Module1.ws<int>(1189342764u));
        bLetter14.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter14.Name = Module1.xa<string>(1814838839u);
        bLetter14.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bLetter14.TabIndex = Module1.ws<int>(685352926u);
        bLetter14.Tag = Module1.wr<string>(1071506667u);
        bLetter14.Text = Module1.wp<string>(783632558u);
        bLetter14.UseVisualStyleBackColor = true;
        bLetter14.Click += OnNumberButton_Click;
        // 
        // bLetter15
        // 
        bLetter15.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bLetter15.Enabled = false;
        bLetter15.FlatStyle = FlatStyle.Flat;
        bLetter15.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(516802843u));
        bLetter15.Location = new Point(Module1.xa<int>(2436783885u), Module1.xf<int>(699204436u));
        bLetter15.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter15.Name = Module1.wp<string>(1590750861u);
        bLetter15.Size = new Size(Module1.wr<int>(660879625u), Module1.ws<int>(4063640717u));
        bLetter15.TabIndex = Module1.wp<int>(208447598u);
        bLetter15.Tag = Module1.xf<string>(312086428u);
        bLetter15.Text = Module1.xf<string>(312086428u);
        bLetter15.UseVisualStyleBackColor = true;
        bLetter15.Click += OnNumberButton_Click;
        // 
        // bLetter16
        // 
        bLetter16.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bLetter16.Enabled = false;
        bLetter16.FlatStyle = FlatStyle.Flat;
        bLetter16.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(129178782u));
        bLetter16.Location = new Point(Module1.wr<int>(2669601753u), Module1.ws<int>(1189342764u));
        bLetter16.Margin = new Padding(Module1.xa<int>(4016362696u));
        bLetter16.Name = Module1.xf<string>(3084702971u);
        bLetter16.Size = new Size(Module1.wr<int>(660879625u), Module1.wp<int>(3158172472u));
        bLetter16.TabIndex = Module1.wp<int>(3000556822u);
        bLetter16.Tag = Module1.wp<string>(1860267741u);
        bLetter16.Text = Module1.xf<string>(175907058u);
        bLetter16.UseVisualStyleBackColor = true;
        bLetter16.Click += OnNumberButton_Click;
        // 
        // bLetter17
        // 
        bLetter17.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bLetter17.Enabled = false;
        bLetter17.FlatStyle = FlatStyle.Flat;
        bLetter17.Font = new Font(Module1.wr<string>(1417873065u), Module1.xf<float>(2228832649u));
        bLetter17.Location = new Point(Module1.xa<int>(1385589896u), Module1.xa<int>(1225053564u));
        bLetter17.Margin = new Padding(Module1.wr<int>(916024996u));
        bLetter17.Name = Module1.wr<string>(1656407724u);
        bLetter17.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bLetter17.TabIndex = Module1.wr<int>(3336078836u);
        bLetter17.Tag = Module1.xf<string>(4244647455u);
        bLetter17.Text = Module1.ws<string>(2107217941u);
        bLetter17.UseVisualStyleBackColor = true;
        bLetter17.Click += OnNumberButton_Click;
        // 
        // bLetter18
        // 
        bLetter18.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter18.Enabled = false;
        bLetter18.FlatStyle = FlatStyle.Flat;
        bLetter18.Font = new Font(Module1.wp<string>(2525120332u), Module1.wr<float>(516802843u));
        bLetter18.Location = new Point(Module1.xf<int>(2268302994u), Module1.xf<int>(699204436u));
        bLetter18.Margin = new Padding(Module1.xa<int>(4016362696u));
        bLetter18.Name = Module1.xf<string>(3646100265u);
        bLetter18.Size = new Size(Module1.xa<int>(1805308009u), Module1.xa<int>(2238166765u));
        bLetter18.TabIndex = Module1.xf<int>(740353192u);
        bLetter18.Tag = Module1.ws<string>(129182196u);
        bLetter18.Text = Module1.ws<string>(129182196u);
        bLetter18.UseVisualStyleBackColor = true;
        bLetter18.Click += OnNumberButton_Click;
        // 
        // bLetter19
        // 
        bLetter19.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bLetter19.Enabled = false;
        bLetter19.FlatStyle = FlatStyle.Flat;
        bLetter19.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(129178782u));
        bLetter19.Location = new Point(Module1.xa<int>(4016362696u), Module1.ws<int>(3123209136u));
        bLetter19.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter19.Name = Module1.ws<string>(2201212178u);
        bLetter19.Size = new Size(Module1.xf<int>(2928690651u), Module1.xa<int>(2238166765u));
        bLetter19.TabIndex = Module1.wp<int>(377636684u);
        bLetter19.Tag = Module1.wp<string>(3327084237u);
        bLetter19.Text = Module1.wp<string>(3327084237u);
        bLetter19.UseVisualStyleBackColor = true;
        bLetter19.Click += OnNumberButton_Click;
        // 
        // bLetter20
        // 
        bLetter20.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bLetter20.Enabled = false;
        bLetter20.FlatStyle = FlatStyle.Flat;
        bLetter20.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(516802843u));
        bLetter20.Location = new Point(Module1.ws<int>(3396519374u), Module1.wp<int>(1942207407u));
        bLetter20.Margin = new Padding(Module1.wr<int>(916024996u));
        bLetter20.Name = Module1.wr<string>(2960008717u);
        bLetter20.Size = new Size(Module1.xa<int>(1805308009u), Module1.wr<int>(2813594901u));
        bLetter20.TabIndex = Module1.wr<int>(2444544176u);
        bLetter20.Tag = Module1.wp<string>(3753967760u);
        bLetter20.Text = Module1.xa<string>(2908047525u);
        bLetter20.UseVisualStyleBackColor = true;
        bLetter20.Click += OnNumberButton_Click;
        // 
        // bLetter21
        // 
        bLetter21.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bLetter21.Enabled = false;
        bLetter21.FlatStyle = FlatStyle.Flat;
        bLetter21.Font = new Font(Module1.wr<string>(1417873065u), Module1.xf<float>(2228832649u));
        bLetter21.Location = new Point(Module1.wr<int>(1607055733u), Module1.xf<int>(3222122400u));
        bLetter21.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter21.Name = Module1.wp<string>(3677117155u);
        bLetter21.Size = new Size(Module1.wp<int>(2065775724u), Module1.wp<int>(3158172472u));
        bLetter21.TabIndex = Module1.ws<int>(873018484u);
        bLetter21.Tag = Module1.wr<string>(2381804384u);
        bLetter21.Text = Module1.xf<string>(3569427876u);
        bLetter21.UseVisualStyleBackColor = true;
        bLetter21.Click += OnNumberButton_Click;
        // 
        // bLetter22
        // 
        bLetter22.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bLetter22.Enabled = false;
        bLetter22.FlatStyle = FlatStyle.Flat;
        bLetter22.Font = new Font(Module1.ws<string>(1709930793u), Module1.ws<float>(962381347u));
        bLetter22.Location = new Point(Module1.wr<int>(2669601753u), Module1.ws<int>(3123209136u));
        bLetter22.Margin = new Padding(Module1.ws<int>(420699992u));
        bLetter22.Name = Module1.wp<string>(1302854562u);
        bLetter22.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bLetter22.TabIndex = Module1.ws<int>(1842600323u);
        bLetter22.Tag = Module1.wp<string>(37990240u);
        bLetter22.Text = Module1.wp<string>(37990240u);
        bLetter22.UseVisualStyleBackColor = true;
        bLetter22.Click += OnNumberButton_Click;
        // 
        // bLetter23
        // 
        bLetter23.Dock = (DockStyle)Module1.wp<int>(646243923u);
        bLetter23.Enabled = false;
        bLetter23.FlatStyle = FlatStyle.Flat;
        bLetter23.Font = new Font(Module1.xf<string>(403235515u), Module1.xa<float>(2960256163u));
        bLetter23.Location = new Point(Module1.xa<int>(1385589896u), Module1.ws<int>(3123209136u));
        bLetter23.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter23.Name = Module1.xf<string>(1119812442u);
        bLetter23.Size = new Size(Module1.ws<int>(897411273u), Module1.wp<int>(3158172472u));
        bLetter23.TabIndex = Module1.xf<int>(1290079831u);
        bLetter23.Tag = Module1.ws<string>(961538835u);
        bLetter23.Text = Module1.ws<string>(961538835u);
        bLetter23.UseVisualStyleBackColor = true;
        bLetter23.Click += OnNumberButton_Click;
        // 
        // bLetter24
        // 
        bLetter24.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter24.Enabled = false;
        bLetter24.FlatStyle = FlatStyle.Flat;
        bLetter24.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(516802843u));
        bLetter24.Location = new Point(Module1.xa<int>(3988725350u), Module1.wr<int>(4069669340u));
        bLetter24.Margin = new Padding(Module1.ws<int>(420699992u));
        bLetter24.Name = Module1.xa<string>(3576111633u);
        bLetter24.Size = new Size(Module1.xa<int>(1805308009u), Module1.xf<int>(1507966823u));
        bLetter24.TabIndex = Module1.xf<int>(2778060657u);
        bLetter24.Tag = Module1.wp<string>(675813465u);
        bLetter24.Text = Module1.wp<string>(675813465u);
        bLetter24.UseVisualStyleBackColor = true;
        bLetter24.Click += OnNumberButton_Click;
        // 
        // bLetter25
        // 
        bLetter25.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter25.Enabled = false;
        bLetter25.FlatStyle = FlatStyle.Flat;
        bLetter25.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(516802843u));
        bLetter25.Location = new Point(Module1.wr<int>(916024996u), Module1.wp<int>(2922621615u));
        bLetter25.Margin = new Padding(Module1.xf<int>(3254970360u));
        bLetter25.Name = Module1.xf<string>(1681209736u);
        bLetter25.Size = new Size(Module1.xa<int>(1805308009u), Module1.xa<int>(2238166765u));
        bLetter25.TabIndex = Module1.ws<int>(1588617658u);
        bLetter25.Tag = Module1.ws<string>(2039478144u);
        bLetter25.Text = Module1.wr<string>(2074937964u);
        bLetter25.UseVisualStyleBackColor = true;
        bLetter25.Click += OnNumberButton_Click;
        // 
        // bDigit01
        // 
        bDigit01.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bDigit01.Enabled = false;
        bDigit01.FlatStyle = FlatStyle.Flat;
        bDigit01.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(129178782u));
        bDigit01.Location = new Point(Module1.ws<int>(873184967u), Module1.wp<int>(1202417144u));
        bDigit01.Margin = new Padding(Module1.xf<int>(3254970360u));
        bDigit01.Name = Module1.wp<string>(2150781894u);
        bDigit01.Size = new Size(Module1.xf<int>(2928690651u), Module1.wp<int>(3158172472u));
        bDigit01.TabIndex = Module1.xa<int>(3192282456u);
        bDigit01.Tag = Module1.xf<string>(2985686534u);
        bDigit01.Text = Module1.xa<string>(2738831074u);
        bDigit01.UseVisualStyleBackColor = true;
        bDigit01.Click += OnNumberButton_Click;
        // 
        // bDigit02
        // 
        bDigit02.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bDigit02.Enabled = false;
        bDigit02.FlatStyle = FlatStyle.Flat;
        bDigit02.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(516802843u));
        bDigit02.Location = new Point(Module1.wp<int>(2699753478u), Module1.wr<int>(987509973u));
        bDigit02.Margin = new Padding(Module1.xa<int>(4016362696u));
        bDigit02.Name = Module1.ws<string>(2352442426u);
        bDigit02.Size = new Size(Module1.xf<int>(2928690651u), Module1.wr<int>(2813594901u));
        bDigit02.TabIndex = Module1.wr<int>(2016796898u);
        bDigit02.Tag = Module1.ws<string>(2359071596u);
        bDigit02.Text = Module1.ws<string>(2359071596u);
        bDigit02.UseVisualStyleBackColor = true;
        bDigit02.Click += OnNumberButton_Click;
        // 
        // bDigit03
        // 
        bDigit03.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bDigit03.Enabled = false;
        bDigit03.FlatStyle = FlatStyle.Flat;
        bDigit03.Font = new Font(Module1.ws<string>(1709930793u), Module1.wp<float>(129178782u));
        bDigit03.Location = new Point(Module1.wr<int>(507111879u), Module1.xf<int>(3833598247u));
        bDigit03.Margin = new Padding(Module1.ws<int>(420699992u));
        bDigit03.Name = Module1.wr<string>(3578391893u);
        bDigit03.Size = new Size(Module1.xf<int>(2928690651u), Module1.xf<int>(1507966823u));
        bDigit03.TabIndex = Module1.xa<int>(1831137275u);
        bDigit03.Tag = Module1.wr<string>(2666832610u);
        bDigit03.Text = Module1.wr<string>(2666832610u);
        bDigit03.UseVisualStyleBackColor = true;
        bDigit03.Click += OnNumberButton_Click;
        // 
        // bDigit04
        // 
        bDigit04.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bDigit04.Enabled = false;
        bDigit04.FlatStyle = FlatStyle.Flat;
        bDigit04.Font = new Font(Module1.xa<string>(1198659273u), Module1.wr<float>(516802843u));
        bDigit04.Location = new Point(Module1.xf<int>(1402380149u), Module1.ws<int>(4054342700u));
        bDigit04.Margin = new Padding(Module1.xa<int>(4016362696u));
        bDigit04.Name = Module1.ws<string>(3143656724u);
        bDigit04.Size = new Size(Module1.wp<int>(2065775724u), Module1.xa<int>(2238166765u));
        bDigit04.TabIndex = Module1.wr<int>(3670847272u);
        bDigit04.Tag = Module1.xa<string>(2654441399u);
        bDigit04.Text = Module1.ws<string>(79947607u);
        bDigit04.UseVisualStyleBackColor = true;
        bDigit04.Click += OnNumberButton_Click;
        // 
        // bDigit05
        // 
        bDigit05.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bDigit05.Enabled = false;
        bDigit05.FlatStyle = FlatStyle.Flat;
        bDigit05.Font = new Font(Module1.wp<string>(2525120332u), Module1.ws<float>(962381347u));
        bDigit05.Location = new Point(Module1.ws<int>(2570882731u), Module1.xa<int>(3372861308u));
        bDigit05.Margin = new Padding(Module1.wp<int>(101974455u));
        bDigit05.Name = Module1.xa<string>(29741031u);
        bDigit05.Size = new Size(Module1.xf<int>(2928690651u), Module1.xa<int>(2238166765u));
        bDigit05.TabIndex = Module1.wr<int>(342387365u);
        bDigit05.Tag = Module1.xa<string>(2425097388u);
        bDigit05.Text = Module1.wr<string>(59630624u);
        bDigit05.UseVisualStyleBackColor = true;
        bDigit05.Click += OnNumberButton_Click;
        // 
        // bDigit06
        // 
        bDigit06.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bDigit06.Enabled = false;
        bDigit06.FlatStyle = FlatStyle.Flat;
        bDigit06.Font = new Font(Module1.ws<string>(1709930793u), Module1.xa<float>(2960256163u));
        bDigit06.Location = new Point(Module1.xf<int>(2817622261u), Module1.xa<int>(3372861308u));
        bDigit06.Margin = new Padding(Module1.wr<int>(916024996u));
        bDigit06.Name = Module1.wr<string>(893892010u);
        bDigit06.Size = new Size(Module1.xa<int>(1805308009u), Module1.xf<int>(1507966823u));
        bDigit06.TabIndex = Module1.xa<int>(48043719u);
        bDigit06.Tag = Module1.wr<string>(1670098037u);
        bDigit06.Text = Module1.xa<string>(2823220749u);
        bDigit06.UseVisualStyleBackColor = true;
        bDigit06.Click += OnNumberButton_Click;
        // 
        // bDigit07
        // 
        bDigit07.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bDigit07.Enabled = false;
        bDigit07.FlatStyle = FlatStyle.Flat;
        bDigit07.Font = new Font(Module1.xa<string>(1198659273u), Module1.wr<float>(516802843u));
        bDigit07.Location = new Point(Module1.ws<int>(873184967u), Module1.xa<int>(1225053564u));
        bDigit07.Margin = new Padding(Module1.xa<int>(4016362696u));
        bDigit07.Name = Module1.wp<string>(1334377692u);
        bDigit07.Size = new Size(Module1.ws<int>(897411273u), Module1.xf<int>(1507966823u));
        bDigit07.TabIndex = Module1.xf<int>(2514592603u);
        bDigit07.Tag = Module1.xf<string>(3355305078u);
        bDigit07.Text = Module1.ws<string>(1221484738u);
        bDigit07.UseVisualStyleBackColor = true;
        bDigit07.Click += OnNumberButton_Click;
        // 
        // bDigit08
        // 
        bDigit08.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bDigit08.Enabled = false;
        bDigit08.FlatStyle = FlatStyle.Flat;
        bDigit08.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(129178782u));
        bDigit08.Location = new Point(Module1.wp<int>(2699753478u), Module1.wr<int>(4061363984u));
        bDigit08.Margin = new Padding(Module1.wr<int>(916024996u));
        bDigit08.Name = Module1.xf<string>(1586716864u);
        bDigit08.Size = new Size(Module1.ws<int>(897411273u), Module1.wp<int>(3158172472u));
        bDigit08.TabIndex = Module1.wr<int>(277877892u);
        bDigit08.Tag = Module1.xa<string>(4246934843u);
        bDigit08.Text = Module1.wp<string>(1764152758u);
        bDigit08.UseVisualStyleBackColor = true;
        bDigit08.Click += OnNumberButton_Click;
        // 
        // bDigit09
        // 
        bDigit09.Dock = (DockStyle)Module1.wp<int>(646243923u);
        bDigit09.Enabled = false;
        bDigit09.FlatStyle = FlatStyle.Flat;
        bDigit09.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(129178782u));
        bDigit09.Location = new Point(Module1.xa<int>(1452452999u), Module1.wr<int>(4061363984u));
        bDigit09.Margin = new Padding(Module1.xa<int>(4016362696u));
        bDigit09.Name = Module1.xa<string>(512254067u);
        bDigit09.Size = new Size(Module1.ws<int>(897411273u), Module1.wp<int>(3158172472u));
        bDigit09.TabIndex = Module1.wp<int>(535582651u);
        bDigit09.Tag = Module1.wp<string>(3775569039u);
        bDigit09.Text = Module1.ws<string>(3188093456u);
        bDigit09.UseVisualStyleBackColor = true;
        bDigit09.Click += OnNumberButton_Click;
        // 
        // bDecimal
        // 
        bDecimal.Dock = (DockStyle)Module1.ws<int>(2756535324u);
        bDecimal.Enabled = false;
        bDecimal.FlatStyle = FlatStyle.Flat;
        bDecimal.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(516802843u));
        bDecimal.Location = new Point(Module1.ws<int>(2765924167u), Module1.wr<int>(4069669340u));
        bDecimal.Margin = new Padding(Module1.xf<int>(3254970360u));
        bDecimal.Name = Module1.wr<string>(4268260046u);
        bDecimal.Size = new Size(Module1.ws<int>(897411273u), Module1.xa<int>(2238166765u));
        bDecimal.TabIndex = Module1.ws<int>(504548628u);
        bDecimal.UseVisualStyleBackColor = true;
        bDecimal.Click += OnNumberButton_Click;
        // 
        // bDigit10
        // 
        bDigit10.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bDigit10.Enabled = false;
        bDigit10.FlatStyle = FlatStyle.Flat;
        bDigit10.Font = new Font(Module1.wp<string>(2525120332u), Module1.xa<float>(2960256163u));
        bDigit10.Location = new Point(Module1.wp<int>(2699753478u), Module1.ws<int>(3123209136u));
        bDigit10.Margin = new Padding(Module1.xf<int>(3254970360u));
        bDigit10.Name = Module1.ws<string>(732206268u);
        bDigit10.Size = new Size(Module1.wr<int>(660879625u), Module1.wp<int>(3158172472u));
        bDigit10.TabIndex = Module1.wr<int>(268577220u);
        bDigit10.Tag = Module1.xa<string>(991136024u);
        bDigit10.Text = Module1.xa<string>(991136024u);
        bDigit10.UseVisualStyleBackColor = true;
        bDigit10.Click += OnNumberButton_Click;
        // 
        // bSeparator
        // 
        bSeparator.Dock = (DockStyle)Module1.wp<int>(646243923u);
        bSeparator.Enabled = false;
        bSeparator.FlatStyle = FlatStyle.Flat;
        bSeparator.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(129178782u));
        bSeparator.Location = new Point(Module1.wr<int>(3522631751u), Module1.ws<int>(3123209136u));
        bSeparator.Margin = new Padding(Module1.wp<int>(101974455u));
        bSeparator.Name = Module1.xa<string>(3069773583u);
        bSeparator.Size = new Size(Module1.ws<int>(897411273u), Module1.wp<int>(3158172472u));
        bSeparator.TabIndex = Module1.wp<int>(54359443u);
        bSeparator.UseVisualStyleBackColor = true;
        bSeparator.Click += OnNumberButton_Click;
        // 
        // bSpace
        // 
        TLPAll.SetColumnSpan(bSpace, Module1.ws<int>(420699992u));
        bSpace.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bSpace.Enabled = false;
        bSpace.FlatStyle = FlatStyle.Flat;
        bSpace.Font = new Font(Module1.ws<string>(1709930793u), Module1.wp<float>(3193965041u));
        bSpace.Location = new Point(Module1.xa<int>(2436783885u), Module1.ws<int>(3261140656u));
        bSpace.Margin = new Padding(Module1.wr<int>(916024996u));
        bSpace.Name = Module1.xf<string>(2625023861u);
        bSpace.Size = new Size(Module1.wr<int>(2182423301u), Module1.ws<int>(4063640717u));
        bSpace.TabIndex = Module1.ws<int>(3889389932u);
        bSpace.Tag = Module1.wp<string>(998785071u);
        bSpace.Text = Module1.ws<string>(1542324347u);
        bSpace.UseVisualStyleBackColor = true;
        bSpace.Click += OnNumberButton_Click;
        // 
        // bSymbol1
        // 
        bSymbol1.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        bSymbol1.Enabled = false;
        bSymbol1.FlatStyle = FlatStyle.Flat;
        bSymbol1.Font = new Font(Module1.ws<string>(1709930793u), Module1.xf<float>(2228832649u));
        bSymbol1.Location = new Point(Module1.wr<int>(3924374218u), Module1.wp<int>(2922621615u));
        bSymbol1.Margin = new Padding(Module1.wr<int>(916024996u));
        bSymbol1.Name = Module1.wr<string>(2427061526u);
        bSymbol1.Size = new Size(Module1.ws<int>(897411273u), Module1.wp<int>(3158172472u));
        bSymbol1.TabIndex = Module1.wr<int>(1201964904u);
        bSymbol1.Tag = Module1.wp<string>(103679036u);
        bSymbol1.Text = Module1.ws<string>(3585072857u);
        bSymbol1.UseVisualStyleBackColor = true;
        bSymbol1.Click += OnNumberButton_Click;
        // 
        // bMinus
        // 
        bMinus.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        bMinus.Enabled = false;
        bMinus.FlatStyle = FlatStyle.Flat;
        bMinus.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(516802843u));
        bMinus.Location = new Point(Module1.wr<int>(2788157443u), Module1.xa<int>(2248202944u));
        bMinus.Margin = new Padding(Module1.xf<int>(3254970360u));
        bMinus.Name = Module1.wp<string>(2513628206u);
        bMinus.Size = new Size(Module1.xa<int>(1805308009u), Module1.wp<int>(3158172472u));
        bMinus.TabIndex = Module1.wp<int>(1959632898u);
        bMinus.Tag = Module1.wp<string>(2806622275u);
        bMinus.Text = Module1.xa<string>(2132732444u);
        bMinus.UseVisualStyleBackColor = true;
        bMinus.Click += OnNumberButton_Click;
        // 
        // bSymbol2
        // 
        bSymbol2.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bSymbol2.Enabled = false;
        bSymbol2.FlatStyle = FlatStyle.Flat;
        bSymbol2.Font = new Font(Module1.wr<string>(1417873065u), Module1.ws<float>(962381347u));
        bSymbol2.Location = new Point(Module1.wp<int>(2420987722u), Module1.wp<int>(2922621615u));
        bSymbol2.Margin = new Padding(Module1.xf<int>(3254970360u));
        bSymbol2.Name = Module1.wp<string>(2332205050u);
        bSymbol2.Size = new Size(Module1.xa<int>(1805308009u), Module1.wr<int>(2813594901u));
        bSymbol2.TabIndex = Module1.wp<int>(2065775724u);
        bSymbol2.Tag = Module1.wr<string>(1874629187u);
        bSymbol2.Text = Module1.xf<string>(1558799841u);
        bSymbol2.UseVisualStyleBackColor = true;
        bSymbol2.Click += OnNumberButton_Click;
        // 
        // bLetter26
        // 
        bLetter26.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        bLetter26.Enabled = false;
        bLetter26.FlatStyle = FlatStyle.Flat;
        bLetter26.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(962381347u));
        bLetter26.Location = new Point(Module1.xa<int>(1774581118u), Module1.xa<int>(2248202944u));
        bLetter26.Margin = new Padding(Module1.wp<int>(101974455u));
        bLetter26.Name = Module1.wr<string>(1353029056u);
        bLetter26.Size = new Size(Module1.wp<int>(2065775724u), Module1.wp<int>(3158172472u));
        bLetter26.TabIndex = Module1.wp<int>(2369433588u);
        bLetter26.Tag = Module1.ws<string>(996011618u);
        bLetter26.Text = Module1.wr<string>(3752518798u);
        bLetter26.UseVisualStyleBackColor = true;
        bLetter26.Click += OnNumberButton_Click;
        // 
        // sValue
        // 
        sValue.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        sValue.Enabled = false;
        sValue.Location = new Point(Module1.xa<int>(1357152943u), Module1.xf<int>(3833598247u));
        sValue.Margin = new Padding(Module1.xa<int>(4016362696u));
        sValue.Name = Module1.wr<string>(1046162636u);
        TLPAll.SetRowSpan(sValue, Module1.xf<int>(1449049732u));
        sValue.Size = new Size(Module1.xa<int>(1805308009u), Module1.wp<int>(2135864633u));
        sValue.TabIndex = Module1.xf<int>(3664623065u);
        sValue.Value = Module1.xf<int>(316249863u);
        sValue.Scroll += OnValue_Scroll;
        // 
        // cbOption
        // 
        cbOption.AutoSize = true;
        cbOption.Location = new Point(Module1.wr<int>(3291333291u), Module1.wp<int>(4113775882u));
        cbOption.Name = Module1.wr<string>(739296216u);
        cbOption.Size = new Size(Module1.wp<int>(4146620280u), Module1.wp<int>(2941698691u));
        cbOption.TabIndex = Module1.wr<int>(3449416837u);
        cbOption.Text = Module1.xf<string>(3757823730u);
        cbOption.UseVisualStyleBackColor = true;
        // 
        // lblInfo
        // 
        lblInfo.Location = new Point(Module1.ws<int>(1352474269u), Module1.xf<int>(109469710u));
        lblInfo.Name = Module1.xa<string>(404039378u);
        lblInfo.Size = new Size(Module1.xa<int>(3402895250u), Module1.xa<int>(2871646893u));
        lblInfo.TabIndex = Module1.xf<int>(2373967890u);
        lblInfo.Text = Module1.ws<string>(2409153769u);
        // 
        // NumericEntryDialog
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(bCancel);
        Controls.Add(bEnter);
        Controls.Add(TLPAll);
        Controls.Add(lblInfo);
        Controls.Add(cbOption);
        HandlesKeys = true;
        HeaderText = Module1.xf<string>(3079706849u);
        Name = Module1.wr<string>(434187611u);
        Size = new Size(Module1.wr<int>(3425263268u), Module1.xa<int>(1617223845u));
        Text = Module1.wp<string>(1544457117u);
        Load += OnLoad;
        KeyDown += OnDialogKeyDown;
        TLPAll.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
