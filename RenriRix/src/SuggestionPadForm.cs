/*
 * Runs an on-screen key pad that edits the text of promptTextBox and limits which keys can be
 * used. The property setters push their values into promptTextBox and valueScrollBar, and the
 * three scroll-related setters divide by scaleFactor before calling ApplyInputMode. Typed edits
 * arrive through the eyy event in PromptTextChanged, and button edits finish in AfterKeyInput.
 * Both paths copy the text into entryValue and call UpdateKeyButtons, which enables a key only
 * when it extends the entry toward some entry in Candidates. OK and Cancel both run
 * ApplyInterpreterOption first and then close through v3B or JFb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A simulated keyboard control.
/// </summary>
internal class SuggestionPadForm : FormBase
{
    #region Member Variablen

    /// <summary>
    /// This single SessionState.eiq instance is read in FormLoad, where the flag eir.evf picks the
    /// layout, and written in ApplyInterpreterOption.
    /// </summary>
    private readonly SessionState session = SessionState.eiq;

    private int totalItems;
    private int visibleItems;
    /// <summary>
    /// With the default of 250, UpdateKeyButtons keeps filtering keys by Candidates until the entry
    /// reaches 250 characters.
    /// </summary>
    private int minimumQueryLength = 250;
    /// <summary>
    /// This is the divisor between item counts and scroll-bar units, e.g. 1000 items at 100 gives
    /// scroll position 10.
    /// </summary>
    private int scaleFactor = 100;
    /// <summary>
    /// Kept non-null because UpdateKeyButtons reads entryValue.Length, and it runs during FormLoad
    /// before any edit.
    /// </summary>
    private string entryValue = string.Empty;
    private CharacterCasing entryCasing;
    private PromptTextBox.EntryMode inputMode;
    private bool allowCustom;
    /// <summary>
    /// A null list turns off filtering: UpdateOkButton and PromptTextBoxKeyPress return early, and
    /// UpdateKeyButtons falls back to ApplyInputMode.
    /// </summary>
    private List<string> candidates;

    #endregion

    private IContainer components;
    private KeyButton cancelButton;
    private PromptTextBox promptTextBox;
    private TableLayoutPanel keyLayoutPanel;
    private KeyButton deleteButton;
    private KeyButton homeButton;
    private KeyButton right3Button;
    private KeyButton specialCharButton;
    private KeyButton n4Button;
    private KeyButton f2Button;
    private KeyButton n6Button;
    private KeyButton fButton;
    private KeyButton rCtrl3Button;
    private KeyButton backSlashButton;
    private KeyButton lWinButton;
    private KeyButton lowerFButton;
    private KeyButton spaceButton;
    private KeyButton rWinButton;
    private KeyButton right2Button;
    private KeyButton up2Button;
    private KeyButton cButton;
    private KeyButton rCtrlButton;
    private KeyButton lShift6Button;
    private KeyButton upButton;
    private KeyButton left1Button;
    private KeyButton leftButton;
    private KeyButton pageUpButton;
    private KeyButton lMenuButton;
    private KeyButton rightButton;
    private KeyButton capsLockButton;
    private KeyButton extraEscapeButton;
    private KeyButton capsLockButton2;
    private KeyButton lCtrlButton;
    private KeyButton qButton;
    private KeyButton f10Button;
    private KeyButton escButton;
    private KeyButton rWin2Button;
    private KeyButton tabButton;
    private KeyButton up3Button;
    private KeyButton lShiftButton;
    private KeyButton caretButton;
    private KeyButton decimalSeparatorButton;
    private KeyButton enterButton;
    private KeyButton okButton;
    private KeyButton alternateSeparatorButton;
    private KeyButton f12Button;
    private KeyButton backButton;
    private KeyButton left3Button;
    private KeyButton underscoreButton;
    private KeyButton f8Button;
    private OptionCheckBox interpreterCheckBox;
    private StatusLabel statusLabel;
    private KeyButton clearButton;
    private ValueScrollBar valueScrollBar;

    /// <summary>
    /// Gets or sets the associated text box text.
    /// </summary>
    public string EntryValue
    {
        get { return entryValue; }
        set
        {
            entryValue = value;
            promptTextBox.Text = entryValue;
            // After the text is replaced, Ezc is set to its length, so the next KeyButtonClick
            // inserts at the end.
            promptTextBox.Ezc = promptTextBox.Text.Length;
        }
    }

    /// <summary>
    /// Gets or sets the text length from which all keys are enabled.
    /// </summary>
    public int MinimumQueryLength
    {
        get { return minimumQueryLength; }
        set
        {
            minimumQueryLength = value;
            promptTextBox.tbB = minimumQueryLength;
        }
    }

    /// <summary>
    /// Gets or sets the current slider/track bar value.
    /// </summary>
    public int TotalItems
    {
        get { return totalItems; }
        set
        {
            totalItems = value;
            // This is integer division, so 1050 items at factor 100 gives 10 and the remainder is
            // dropped.
            valueScrollBar.iFB = totalItems / scaleFactor;
            // ApplyInputMode runs again because the scroll bar is enabled only while TotalItems is
            // at least VisibleItems.
            ApplyInputMode();
        }
    }

    /// <summary>
    /// Gets or sets the slider minimum value.
    /// </summary>
    public int VisibleItems
    {
        get { return visibleItems; }
        set
        {
            visibleItems = value;
            valueScrollBar.lt = visibleItems / scaleFactor;
            ApplyInputMode();
        }
    }

    /// <summary>
    /// Gets or sets the slider resolution.
    /// </summary>
    public int ScaleFactor
    {
        get { return scaleFactor; }
        set
        {
            //Mindestwert 2
            if (value < 2)
            {
                // Zero, one and negative values all end at 2, so the divisions below never divide
                // by zero.
                scaleFactor = 2;
            }
            else
            {
                scaleFactor = value;
            }
            // Both scroll values are rebuilt from the stored counts, so the order in which the
            // setters are called does not matter, e.g. 1000 items at factor 50 gives 20.
            valueScrollBar.iFB = totalItems / scaleFactor;
            valueScrollBar.lt = visibleItems / scaleFactor;
            ApplyInputMode();
        }
    }

    /// <summary>
    /// Gets or sets the character casing of the associated text box.
    /// </summary>
    public CharacterCasing EntryCasing
    {
        get { return entryCasing; }
        set
        {
            entryCasing = value;
            promptTextBox.ZsB = entryCasing;
        }
    }

    /// <summary>
    /// Gets or sets the simulated keyboard type.
    /// </summary>
    public PromptTextBox.EntryMode InputMode
    {
        get { return inputMode; }
        set
        {
            inputMode = value;
            promptTextBox.IRA = inputMode;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether custom entries are allowed.
    /// </summary>
    public bool AllowCustom
    {
        get { return allowCustom; }
        set
        {
            allowCustom = value;
            promptTextBox.mg = allowCustom;
        }
    }

    /// <summary>
    /// Gets or sets the list of valid entries.
    /// </summary>
    public List<string> Candidates
    {
        get { return candidates; }
        // Setting the list does not refresh the buttons; it takes effect at the next
        // UpdateKeyButtons or UpdateOkButton call.
        set { candidates = value; }
    }

    /// <summary>
    /// Parameterless default constructor.
    /// </summary>
    public SuggestionPadForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Event handler called when the form is loaded.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        // In the designer the runtime setup below is skipped.
        if (DesignMode) { return; }

        decimalSeparatorButton.Text = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        // Tag mirrors Text because KeyButtonClick inserts a button's Tag, not its label.
        decimalSeparatorButton.Tag = decimalSeparatorButton.Text;
        alternateSeparatorButton.Text = decimalSeparatorButton.Text == ";" ? ";" : ";";
        alternateSeparatorButton.Tag = alternateSeparatorButton.Text;

        // The key states are computed before the OK state, and both use the text set before
        // loading.
        UpdateKeyButtons();
        UpdateOkButton();

        if (InputMode != PromptTextBox.EntryMode.PlainTextBox)
        {
            // With Ezc at 0 and dQd at the full length, the first KeyButtonClick removes all
            // preset text. For example, "ABC" followed by a press on "F" becomes "F", because with
            // Ezc at 0 the tag is appended.
            promptTextBox.Ezc = 0;
            promptTextBox.dQd = promptTextBox.Text.Length;
        }

        // On a load after evf is set, interpreterCheckBox and statusLabel go to ece.Sac. OK and
        // Cancel move 10 pixels below keyLayoutPanel, and the height ends 48 below OK.
        if (session.eir.evf)
        {
            ece.Sac(interpreterCheckBox);
            ece.Sac(statusLabel);
            okButton.Top = keyLayoutPanel.Bottom + 10;
            cancelButton.Top = okButton.Top;
            Height = okButton.Bottom + 48;
        }
        else
        {
            // Setting the flag here makes every later load in the same session take the compact
            // branch above, unless other code clears it.
            session.eir.evf = true;
        }
    }

    /// <summary>
    /// Event handler called when the associated text box content is changed.
    /// </summary>
    private void PromptTextChanged(object sender, EventArgs e)
    {
        entryValue = promptTextBox.Text; //Update text internally

        UpdateKeyButtons();
        UpdateOkButton();

        //Update the scroll bar
        UpdateScrollBarValue();
    }

    private void ValueScrollBarScroll(object sender, ScrollEventArgs e)
    {
        // The scroll position is scaled back to an item count, e.g. position 7 at factor 100
        // writes "700".
        int value = e.NewValue * scaleFactor;
        promptTextBox.Text = value.ToString();
    }

    /// <summary>
    /// Updates the scroll bar position from the entered value.
    /// </summary>
    private void UpdateScrollBarValue()
    {
        // The text is mirrored back onto the scroll bar only in SimVarTrim mode, and empty text
        // resets the position to 0.
        if (InputMode != PromptTextBox.EntryMode.SimVarTrim) { return; }
        if (string.IsNullOrEmpty(entryValue))
        {
            valueScrollBar.exy = 0;
            return;
        }

        // Text that is not a number leaves the position unchanged; "250" at factor 100 moves it to
        // 2.
        if (int.TryParse(entryValue, out int parsed))
        {
            valueScrollBar.exy = parsed / scaleFactor;
        }
    }

    private void UpdateOkButton()
    {
        // On empty text or a null list, Enabled is left as it was rather than reset.
        if (string.IsNullOrEmpty(promptTextBox.Text)) { return; }
        if (Candidates == null) { return; }

        // List.Contains uses string equality, so only an exact, case-sensitive match enables OK.
        okButton.Enabled = Candidates.Contains(promptTextBox.Text);
    }

    private void PromptTextBoxKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            // Escape in the text box passes DialogResult.Cancel to v3B without running
            // ApplyInterpreterOption.
            v3B(DialogResult.Cancel);
        }
    }

    private void PromptTextBoxKeyPress(object sender, KeyPressEventArgs e)
    {
        if (Candidates == null) { return; }
        // Control characters such as backspace always get through the filter.
        if (char.IsControl(e.KeyChar)) { return; }

        bool matchFound = false;
        // The test string is the current text plus the upper-cased key, taken at the end of the
        // text whatever the insert position. For example, "AB" plus 'c' tests "ABC", and the
        // character is suppressed when no candidate starts with it.
        var typed = promptTextBox.Text + e.KeyChar.ToString().ToUpper();
        foreach (var candidate in Candidates)
        {
            if (candidate.StartsWith(typed))
            {
                matchFound = true;
                break;
            }
        }
        if (!matchFound) { e.Handled = true; }
    }

    private void DeleteButtonClick(object sender, EventArgs e)
    {
        // With no position and no selection, Ezc is moved to the end so that Delete removes the
        // last character, e.g. "ABC" becomes "AB".
        if (promptTextBox.Ezc == 0 && promptTextBox.dQd == 0) { promptTextBox.Ezc = promptTextBox.Text.Length; }
        var caret = promptTextBox.Ezc;
        //some kind of char selection, not only a simple caret position...
        if (promptTextBox.dQd > 0) { promptTextBox.Text = promptTextBox.Text.Remove(promptTextBox.Ezc, promptTextBox.dQd); }
        else { promptTextBox.Text = promptTextBox.Text.Remove(promptTextBox.Ezc - 1, 1); }
        // The new Ezc is one less than the old one, even after a selection is removed. For
        // example, "ABCD" with Ezc 1 and dQd 2 becomes "AD" with Ezc 0. Math.Max keeps it from
        // going below zero.
        promptTextBox.Ezc = Math.Max(caret - 1, 0);
        AfterKeyInput();
    }

    private void ClearButtonClick(object sender, EventArgs e)
    {
        promptTextBox.Text = string.Empty;
        AfterKeyInput();
    }

    private void KeyButtonClick(object sender, EventArgs e)
    {
        var button = (KeyButton)sender;

        // A selection is removed first and Ezc is put back, so the key text replaces the selected
        // span.
        if (promptTextBox.dQd > 0)
        {
            var caret = promptTextBox.Ezc;
            promptTextBox.Text = promptTextBox.Text.Remove(promptTextBox.Ezc, promptTextBox.dQd);
            promptTextBox.Ezc = caret;
        }

        var keyText = (string)button.Tag;
        // A positive Ezc inserts the tag there, e.g. "AB" with Ezc 1 and tag "X" gives "AXB" with
        // Ezc 2. At 0 the tag is appended at the end, and a tag such as "F12" is inserted whole.
        if (promptTextBox.Ezc > 0)
        {
            var caret = promptTextBox.Ezc;
            promptTextBox.Text = promptTextBox.Text.Substring(0, caret) + keyText + promptTextBox.Text.Substring(caret);
            promptTextBox.Ezc = caret + keyText.Length;
        }
        else { promptTextBox.Text += keyText; }

        AfterKeyInput();
    }

    private void AfterKeyInput()
    {
        // dQd is cleared so the next key press does not remove text again, and focus returns to
        // the text box.
        entryValue = promptTextBox.Text;
        promptTextBox.Focus();
        promptTextBox.dQd = 0;
        UpdateKeyButtons();
    }

    private void UpdateKeyButtons()
    {
        // Only values above 1 can unlock all keys, e.g. a value of 3 with "ABC" enables every key
        // button.
        if (MinimumQueryLength > 1 && entryValue.Length >= MinimumQueryLength)
        {
            EnableAllKeyButtons();
        }
        else if (Candidates != null)
        {
            foreach (var control in keyLayoutPanel.Controls)
            {
                if (control is KeyButton && control != deleteButton && control != clearButton)
                {
                    //If at least one case matches, set Enabled to true, false otherwise.
                    bool matchFound = false;
                    var button = (KeyButton)control;
                    foreach (var candidate in Candidates)
                    {
                        // A key stays enabled when some candidate is longer than the entry and its
                        // next character equals the button's Text. For example, entry "A" with
                        // candidates "AB" and "AC" enables only B and C. Because the prefix taken
                        // is one character longer than the entry, only a one-character Text can
                        // match.
                        if (candidate.Length > entryValue.Length && candidate.Substring(0, entryValue.Length + 1) == entryValue + button.Text)
                        {
                            matchFound = true;
                            break;
                        }
                    }
                    button.Enabled = matchFound;
                }
            }
        }
        else
        {
            // ApplyInputMode only ever sets Enabled to true, so a key disabled earlier stays
            // disabled.
            ApplyInputMode();
        }

        //Also some artifical buttons 'Clear' and 'Delete'.
        deleteButton.Enabled = string.IsNullOrEmpty(promptTextBox.Text) ? false : true;
        clearButton.Enabled = string.IsNullOrEmpty(promptTextBox.Text) ? false : true;
    }

    private void EnableAllKeyButtons()
    {
        foreach (var control in keyLayoutPanel.Controls)
        {
            if (control is KeyButton)
            {
                var button = (KeyButton)control;
                button.Enabled = true;
            }
        }
    }

    private void ApplyInputMode()
    {
        // Each block below enables one group of keys for the modes listed. No block disables a
        // key, so keys outside the chosen groups keep their designer state. SimVarControl appears
        // in every block, so that mode enables all of them.
        if (InputMode == PromptTextBox.EntryMode.SimVarControl || InputMode == PromptTextBox.EntryMode.SimVarTrim || InputMode == PromptTextBox.EntryMode.LockOnBoMachineInput || InputMode == PromptTextBox.EntryMode.LockOffBoMachineInput)
        {
            homeButton.Enabled = true;
            right3Button.Enabled = true;
            specialCharButton.Enabled = true;
            n4Button.Enabled = true;
            f2Button.Enabled = true;
            n6Button.Enabled = true;
            fButton.Enabled = true;
            rCtrl3Button.Enabled = true;
            backSlashButton.Enabled = true;
            lWinButton.Enabled = true;
            lowerFButton.Enabled = true;
            spaceButton.Enabled = true;
            rWinButton.Enabled = true;
            right2Button.Enabled = true;
            up2Button.Enabled = true;
            cButton.Enabled = true;
            rCtrlButton.Enabled = true;
            lShift6Button.Enabled = true;
            upButton.Enabled = true;
            left1Button.Enabled = true;
            leftButton.Enabled = true;
            pageUpButton.Enabled = true;
            lMenuButton.Enabled = true;
            rightButton.Enabled = true;
            capsLockButton.Enabled = true;
            extraEscapeButton.Enabled = true;
        }
        if (InputMode == PromptTextBox.EntryMode.SimVarControl || InputMode == PromptTextBox.EntryMode.SimVarEventOrAxis || InputMode == PromptTextBox.EntryMode.LockOffBoMachineInput || InputMode == PromptTextBox.EntryMode.SimVarHatSwitch || InputMode == PromptTextBox.EntryMode.SimVarForce)
        {
            tabButton.Enabled = true;
            up3Button.Enabled = true;
            lShiftButton.Enabled = true;
            f10Button.Enabled = true;
            escButton.Enabled = true;
            rWin2Button.Enabled = true;
            capsLockButton2.Enabled = true;
            lCtrlButton.Enabled = true;
            qButton.Enabled = true;
            caretButton.Enabled = true;
        }
        // The scroll bar is enabled only in SimVarControl, and only while TotalItems is at or above
        // VisibleItems.
        if (InputMode == PromptTextBox.EntryMode.SimVarControl && TotalItems >= VisibleItems) { valueScrollBar.Enabled = true; }

        if (InputMode == PromptTextBox.EntryMode.SimVarControl || InputMode == PromptTextBox.EntryMode.SimVarButton || InputMode == PromptTextBox.EntryMode.SimVarForce)
        {
            decimalSeparatorButton.Enabled = true;
        }

        // Enter is allowed in SimVarControl mode, or in any mode when custom entries are allowed.
        if (InputMode == PromptTextBox.EntryMode.SimVarControl || allowCustom)
        {
            enterButton.Enabled = true;
        }

        if (InputMode == PromptTextBox.EntryMode.SimVarControl)
        {
            alternateSeparatorButton.Enabled = true;
            f12Button.Enabled = true;
            f8Button.Enabled = true;
            backButton.Enabled = true;
            underscoreButton.Enabled = true;
            left3Button.Enabled = true;
        }
    }

    private void OkButtonClick(object sender, EventArgs e)
    {
        // The interpreter option is applied before the dialog closes, on both OK and Cancel.
        ApplyInterpreterOption();
        v3B(DialogResult.OK);
    }

    private void CancelButtonClick(object sender, EventArgs e)
    {
        ApplyInterpreterOption();
        JFb();
    }

    private void ApplyInterpreterOption()
    {
        // Unless the box is checked, nothing is written to the session; when checked, bCb.euk is
        // set and GCb.v8b is called.
        if (!interpreterCheckBox.Checked) { return; }

        session.eir.bCb.euk = true;
        session.GCb.v8b();
    }

    private void FormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.F1) { return; }
        // F1 closes through JFb, as Cancel does, but without ApplyInterpreterOption, and it marks
        // the key as handled.
        JFb();
        e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never creates components, so this null check is what stops a crash
        // here.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and places them in keyLayoutPanel. For each key, Tag is the text
    /// inserted and Text is the label matched against Candidates. Every key button except
    /// deleteButton and clearButton is wired to KeyButtonClick. The Enabled values set here are the
    /// starting states, which ApplyInputMode can only turn on.
    /// </summary>
    private void InitializeComponent()
    {
        cancelButton = new KeyButton();
        promptTextBox = new PromptTextBox();
        deleteButton = new KeyButton();
        okButton = new KeyButton();
        homeButton = new KeyButton();
        keyLayoutPanel = new TableLayoutPanel();
        clearButton = new KeyButton();
        f8Button = new KeyButton();
        underscoreButton = new KeyButton();
        right3Button = new KeyButton();
        specialCharButton = new KeyButton();
        n4Button = new KeyButton();
        f2Button = new KeyButton();
        n6Button = new KeyButton();
        fButton = new KeyButton();
        rCtrl3Button = new KeyButton();
        backSlashButton = new KeyButton();
        lWinButton = new KeyButton();
        lowerFButton = new KeyButton();
        spaceButton = new KeyButton();
        rWinButton = new KeyButton();
        right2Button = new KeyButton();
        up2Button = new KeyButton();
        cButton = new KeyButton();
        rCtrlButton = new KeyButton();
        lShift6Button = new KeyButton();
        upButton = new KeyButton();
        left1Button = new KeyButton();
        leftButton = new KeyButton();
        pageUpButton = new KeyButton();
        lMenuButton = new KeyButton();
        rightButton = new KeyButton();
        capsLockButton = new KeyButton();
        capsLockButton2 = new KeyButton();
        lCtrlButton = new KeyButton();
        qButton = new KeyButton();
        f10Button = new KeyButton();
        escButton = new KeyButton();
        rWin2Button = new KeyButton();
        tabButton = new KeyButton();
        up3Button = new KeyButton();
        lShiftButton = new KeyButton();
        decimalSeparatorButton = new KeyButton();
        caretButton = new KeyButton();
        alternateSeparatorButton = new KeyButton();
        f12Button = new KeyButton();
        backButton = new KeyButton();
        enterButton = new KeyButton();
        left3Button = new KeyButton();
        extraEscapeButton = new KeyButton();
        valueScrollBar = new ValueScrollBar();
        interpreterCheckBox = new OptionCheckBox();
        statusLabel = new StatusLabel();
        keyLayoutPanel.SuspendLayout();
        SuspendLayout();
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font("Arial Narrow", 28F);
        cancelButton.Location = new System.Drawing.Point(1379, 90);
        cancelButton.Margin = new Padding(3, 32, 30, 4);
        cancelButton.Asb = 10;
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new System.Drawing.Size(224, 142);
        cancelButton.b1c = 100F;
        cancelButton.TabIndex = 1017;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(CancelButtonClick);
        // 
        // textBox1
        // 
        promptTextBox.ZsB = CharacterCasing.Normal;
        keyLayoutPanel.SetColumnSpan(promptTextBox, 10);
        promptTextBox.Dock = DockStyle.Fill;
        promptTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 100F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        promptTextBox.Location = new System.Drawing.Point(4, 4);
        promptTextBox.Margin = new Padding(1, 8, 1, 6);
        promptTextBox.Name = "textBox1";
        promptTextBox.Padding = new Padding(3);
        promptTextBox.jN = '\0';
        promptTextBox.Size = new System.Drawing.Size(1132, 282);
        promptTextBox.TabIndex = 3;
        promptTextBox.Vzb = true;
        promptTextBox.eyy += new System.EventHandler(PromptTextChanged);
        promptTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(PromptTextBoxKeyDown);
        promptTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(PromptTextBoxKeyPress);
        // 
        // backspaceButton
        // 
        keyLayoutPanel.SetColumnSpan(deleteButton, 11);
        deleteButton.Dock = DockStyle.Fill;
        deleteButton.FlatStyle = FlatStyle.Popup;
        deleteButton.Location = new System.Drawing.Point(1142, 297);
        deleteButton.Margin = new Padding(3, 8, 4, 6);
        deleteButton.Asb = 3;
        deleteButton.Name = "backspaceButton";
        deleteButton.Size = new System.Drawing.Size(1245, 138);
        deleteButton.b1c = 1F;
        deleteButton.TabIndex = 2;
        deleteButton.Text = "Delete";
        deleteButton.UseVisualStyleBackColor = true;
        deleteButton.Click += new System.EventHandler(DeleteButtonClick);
        // 
        // okButton
        // 
        okButton.DialogResult = DialogResult.OK;
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new System.Drawing.Font("Arial Narrow", 28F);
        okButton.Location = new System.Drawing.Point(1367, 1677);
        okButton.Margin = new Padding(4, 4, 4, 4);
        okButton.Asb = 10;
        okButton.Name = "okButton";
        okButton.Size = new System.Drawing.Size(152, 142);
        okButton.b1c = 100F;
        okButton.TabIndex = 18;
        okButton.Text = "Ok";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new System.EventHandler(OkButtonClick);
        // 
        // buttonHome
        // 
        homeButton.Dock = DockStyle.Top;
        homeButton.Enabled = false;
        homeButton.FlatStyle = FlatStyle.Popup;
        homeButton.Font = new System.Drawing.Font("Wingdings", 16F);
        homeButton.Location = new System.Drawing.Point(1464, 518);
        homeButton.Margin = new Padding(4);
        homeButton.Asb = 3;
        homeButton.Name = "buttonHome";
        homeButton.Size = new System.Drawing.Size(38, 138);
        homeButton.b1c = 1F;
        homeButton.TabIndex = 15;
        homeButton.Tag = "HOME";
        homeButton.Text = "à";
        homeButton.UseVisualStyleBackColor = true;
        homeButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // tableLayoutPanel1
        // 
        keyLayoutPanel.ColumnCount = 12;
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        keyLayoutPanel.Controls.Add(clearButton, 5, 2);
        keyLayoutPanel.Controls.Add(f8Button, 3, 3);
        keyLayoutPanel.Controls.Add(underscoreButton, 1, 7);
        keyLayoutPanel.Controls.Add(promptTextBox, 0, 1);
        keyLayoutPanel.Controls.Add(homeButton, 2, 6);
        keyLayoutPanel.Controls.Add(right3Button, 6, 5);
        keyLayoutPanel.Controls.Add(specialCharButton, 7, 2);
        keyLayoutPanel.Controls.Add(n4Button, 8, 7);
        keyLayoutPanel.Controls.Add(f2Button, 6, 4);
        keyLayoutPanel.Controls.Add(n6Button, 9, 7);
        keyLayoutPanel.Controls.Add(fButton, 0, 8);
        keyLayoutPanel.Controls.Add(rCtrl3Button, 1, 8);
        keyLayoutPanel.Controls.Add(backSlashButton, 2, 8);
        keyLayoutPanel.Controls.Add(lWinButton, 8, 9);
        keyLayoutPanel.Controls.Add(lowerFButton, 5, 8);
        keyLayoutPanel.Controls.Add(spaceButton, 9, 5);
        keyLayoutPanel.Controls.Add(rWinButton, 2, 11);
        keyLayoutPanel.Controls.Add(right2Button, 1, 6);
        keyLayoutPanel.Controls.Add(up2Button, 10, 6);
        keyLayoutPanel.Controls.Add(cButton, 4, 10);
        keyLayoutPanel.Controls.Add(rCtrlButton, 9, 11);
        keyLayoutPanel.Controls.Add(lShift6Button, 9, 12);
        keyLayoutPanel.Controls.Add(upButton, 2, 9);
        keyLayoutPanel.Controls.Add(left1Button, 5, 13);
        keyLayoutPanel.Controls.Add(leftButton, 2, 13);
        keyLayoutPanel.Controls.Add(pageUpButton, 1, 4);
        keyLayoutPanel.Controls.Add(lMenuButton, 9, 9);
        keyLayoutPanel.Controls.Add(rightButton, 3, 13);
        keyLayoutPanel.Controls.Add(capsLockButton, 5, 14);
        keyLayoutPanel.Controls.Add(capsLockButton2, 8, 3);
        keyLayoutPanel.Controls.Add(lCtrlButton, 7, 3);
        keyLayoutPanel.Controls.Add(qButton, 10, 7);
        keyLayoutPanel.Controls.Add(f10Button, 11, 5);
        keyLayoutPanel.Controls.Add(escButton, 8, 8);
        keyLayoutPanel.Controls.Add(rWin2Button, 10, 8);
        keyLayoutPanel.Controls.Add(tabButton, 11, 10);
        keyLayoutPanel.Controls.Add(up3Button, 8, 13);
        keyLayoutPanel.Controls.Add(lShiftButton, 10, 11);
        keyLayoutPanel.Controls.Add(decimalSeparatorButton, 10, 9);
        keyLayoutPanel.Controls.Add(caretButton, 11, 14);
        keyLayoutPanel.Controls.Add(alternateSeparatorButton, 8, 14);
        keyLayoutPanel.Controls.Add(f12Button, 5, 2);
        keyLayoutPanel.Controls.Add(backButton, 8, 15);
        keyLayoutPanel.Controls.Add(enterButton, 11, 4);
        keyLayoutPanel.Controls.Add(left3Button, 3, 5);
        keyLayoutPanel.Controls.Add(extraEscapeButton, 5, 17);
        keyLayoutPanel.Controls.Add(deleteButton, 5, 1);
        keyLayoutPanel.Controls.Add(valueScrollBar, 4, 7);
        keyLayoutPanel.Location = new System.Drawing.Point(1635, 414);
        keyLayoutPanel.Margin = new Padding(3, 8, 8, 6);
        keyLayoutPanel.Name = "tableLayoutPanel1";
        keyLayoutPanel.RowCount = 18;
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 46F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666667F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.333334F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 46F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 46F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 46F));
        keyLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 46F));
        keyLayoutPanel.Size = new System.Drawing.Size(2495, 2164);
        keyLayoutPanel.TabIndex = 1022;
        // 
        // buttonClear
        // 
        keyLayoutPanel.SetColumnSpan(clearButton, 11);
        clearButton.Dock = DockStyle.Fill;
        clearButton.FlatStyle = FlatStyle.System;
        clearButton.Location = new System.Drawing.Point(1145, 53);
        clearButton.Margin = new Padding(4, 4, 4, 18);
        clearButton.Asb = 10;
        clearButton.Name = "buttonClear";
        clearButton.Size = new System.Drawing.Size(1243, 236);
        clearButton.b1c = 7F;
        clearButton.TabIndex = 1020;
        clearButton.Text = "Clear";
        clearButton.UseVisualStyleBackColor = true;
        clearButton.Click += new System.EventHandler(ClearButtonClick);
        // 
        // buttonF8
        // 
        f8Button.Dock = DockStyle.Fill;
        f8Button.Enabled = false;
        f8Button.FlatStyle = FlatStyle.Popup;
        f8Button.Font = new System.Drawing.Font("Consolas", 21.75F);
        f8Button.Location = new System.Drawing.Point(705, 1297);
        f8Button.Margin = new Padding(3);
        f8Button.Asb = 3;
        f8Button.Name = "buttonF8";
        f8Button.Size = new System.Drawing.Size(248, 236);
        f8Button.b1c = 39F;
        f8Button.TabIndex = 263;
        f8Button.Tag = "F8";
        f8Button.Text = "F8";
        f8Button.UseVisualStyleBackColor = true;
        f8Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // D_
        // 
        underscoreButton.Dock = DockStyle.Left;
        underscoreButton.Enabled = false;
        underscoreButton.FlatStyle = FlatStyle.Popup;
        underscoreButton.Font = new System.Drawing.Font("Consolas", 18.5F);
        underscoreButton.Location = new System.Drawing.Point(1148, 1464);
        underscoreButton.Margin = new Padding(0);
        underscoreButton.Asb = 3;
        underscoreButton.Name = "D_";
        underscoreButton.Size = new System.Drawing.Size(248, 200);
        underscoreButton.b1c = 33F;
        underscoreButton.TabIndex = 7;
        underscoreButton.Tag = "_";
        underscoreButton.Text = "_";
        underscoreButton.UseVisualStyleBackColor = true;
        underscoreButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRight3
        // 
        right3Button.Dock = DockStyle.Bottom;
        right3Button.Enabled = false;
        right3Button.FlatStyle = FlatStyle.Flat;
        right3Button.Font = new System.Drawing.Font("Wingdings", 16F);
        right3Button.Location = new System.Drawing.Point(1541, 1750);
        right3Button.Margin = new Padding(4);
        right3Button.Asb = 3;
        right3Button.Name = "buttonRight3";
        right3Button.Size = new System.Drawing.Size(248, 200);
        right3Button.b1c = 1F;
        right3Button.TabIndex = 5;
        right3Button.Tag = "RIGHT";
        right3Button.Text = "Ý";
        right3Button.UseVisualStyleBackColor = true;
        right3Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonda
        // 
        specialCharButton.Dock = DockStyle.Fill;
        specialCharButton.Enabled = true;
        specialCharButton.FlatStyle = FlatStyle.Popup;
        specialCharButton.Font = new System.Drawing.Font("Consolas", 18.5F);
        specialCharButton.Location = new System.Drawing.Point(32, 2998);
        specialCharButton.Margin = new Padding(4);
        specialCharButton.Asb = 15;
        specialCharButton.Name = "buttonda";
        specialCharButton.Size = new System.Drawing.Size(652, 200);
        specialCharButton.b1c = 35F;
        specialCharButton.TabIndex = 269;
        specialCharButton.Tag = "ª";
        specialCharButton.Text = "ª";
        specialCharButton.UseVisualStyleBackColor = true;
        specialCharButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonN4
        // 
        n4Button.Dock = DockStyle.Left;
        n4Button.Enabled = true;
        n4Button.FlatStyle = FlatStyle.Flat;
        n4Button.Font = new System.Drawing.Font("Consolas", 16F);
        n4Button.Location = new System.Drawing.Point(1915, 1773);
        n4Button.Margin = new Padding(0);
        n4Button.Asb = 3;
        n4Button.Name = "buttonN4";
        n4Button.Size = new System.Drawing.Size(248, 292);
        n4Button.b1c = 32F;
        n4Button.TabIndex = 13;
        n4Button.Tag = "N4";
        n4Button.Text = "4";
        n4Button.UseVisualStyleBackColor = true;
        n4Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonF2
        // 
        f2Button.Dock = DockStyle.Left;
        f2Button.Enabled = false;
        f2Button.FlatStyle = FlatStyle.Popup;
        f2Button.Font = new System.Drawing.Font("Consolas", 18.5F);
        f2Button.Location = new System.Drawing.Point(705, 1750);
        f2Button.Margin = new Padding(3);
        f2Button.Asb = 15;
        f2Button.Name = "buttonF2";
        f2Button.Size = new System.Drawing.Size(248, 467);
        f2Button.b1c = 33F;
        f2Button.TabIndex = 263;
        f2Button.Tag = "F2";
        f2Button.Text = "F2";
        f2Button.UseVisualStyleBackColor = true;
        f2Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonN6
        // 
        n6Button.Dock = DockStyle.Fill;
        n6Button.Enabled = false;
        n6Button.FlatStyle = FlatStyle.Popup;
        n6Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.75F);
        n6Button.Location = new System.Drawing.Point(2165, 1297);
        n6Button.Margin = new Padding(4);
        n6Button.Asb = 3;
        n6Button.Name = "buttonN6";
        n6Button.Size = new System.Drawing.Size(200, 467);
        n6Button.b1c = 37F;
        n6Button.TabIndex = 20;
        n6Button.Tag = "N6";
        n6Button.Text = "6";
        n6Button.UseVisualStyleBackColor = true;
        n6Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonF
        // 
        fButton.Dock = DockStyle.Left;
        fButton.Enabled = false;
        fButton.FlatStyle = FlatStyle.Flat;
        fButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        fButton.Location = new System.Drawing.Point(1148, 1750);
        fButton.Margin = new Padding(4);
        fButton.Asb = 3;
        fButton.Name = "buttonF";
        fButton.Size = new System.Drawing.Size(548, 236);
        fButton.b1c = 39F;
        fButton.TabIndex = 7;
        fButton.Tag = "F";
        fButton.Text = "F";
        fButton.UseVisualStyleBackColor = true;
        fButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRCtrl3
        // 
        rCtrl3Button.Dock = DockStyle.Top;
        rCtrl3Button.Enabled = true;
        rCtrl3Button.FlatStyle = FlatStyle.Popup;
        rCtrl3Button.Font = new System.Drawing.Font("Consolas", 21.75F);
        rCtrl3Button.Location = new System.Drawing.Point(32, 1464);
        rCtrl3Button.Margin = new Padding(3);
        rCtrl3Button.Asb = 15;
        rCtrl3Button.Name = "buttonRCtrl3";
        rCtrl3Button.Size = new System.Drawing.Size(38, 200);
        rCtrl3Button.b1c = 39F;
        rCtrl3Button.TabIndex = 22;
        rCtrl3Button.Tag = "RCTRL";
        rCtrl3Button.Text = "RCTRL";
        rCtrl3Button.UseVisualStyleBackColor = true;
        rCtrl3Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonBackSlash
        // 
        backSlashButton.Dock = DockStyle.Left;
        backSlashButton.Enabled = false;
        backSlashButton.FlatStyle = FlatStyle.Popup;
        backSlashButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        backSlashButton.Location = new System.Drawing.Point(1148, 1977);
        backSlashButton.Margin = new Padding(4);
        backSlashButton.Asb = 15;
        backSlashButton.Name = "buttonBackSlash";
        backSlashButton.Size = new System.Drawing.Size(248, 467);
        backSlashButton.b1c = 39F;
        backSlashButton.TabIndex = 23;
        backSlashButton.Tag = "\\";
        backSlashButton.Text = "Ù";
        backSlashButton.UseVisualStyleBackColor = true;
        backSlashButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLWin7
        // 
        lWinButton.Dock = DockStyle.Right;
        lWinButton.Enabled = false;
        lWinButton.FlatStyle = FlatStyle.Flat;
        lWinButton.Font = new System.Drawing.Font("Consolas", 16F);
        lWinButton.Location = new System.Drawing.Point(1538, 2421);
        lWinButton.Margin = new Padding(4);
        lWinButton.Asb = 43277;
        lWinButton.Name = "buttonLWin7";
        lWinButton.Size = new System.Drawing.Size(248, 200);
        lWinButton.b1c = 32F;
        lWinButton.TabIndex = 216;
        lWinButton.Tag = "LWIN";
        lWinButton.Text = "ê";
        lWinButton.UseVisualStyleBackColor = true;
        lWinButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonf
        // 
        lowerFButton.Dock = DockStyle.Fill;
        lowerFButton.Enabled = false;
        lowerFButton.FlatStyle = FlatStyle.Popup;
        lowerFButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        lowerFButton.Location = new System.Drawing.Point(1032, 1750);
        lowerFButton.Margin = new Padding(4);
        lowerFButton.Asb = 15;
        lowerFButton.Name = "buttonf";
        lowerFButton.Size = new System.Drawing.Size(38, 236);
        lowerFButton.b1c = 39F;
        lowerFButton.TabIndex = 119;
        lowerFButton.Tag = "f";
        lowerFButton.Text = "f";
        lowerFButton.UseVisualStyleBackColor = true;
        lowerFButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonSpace
        // 
        spaceButton.Dock = DockStyle.Fill;
        spaceButton.Enabled = false;
        spaceButton.FlatStyle = FlatStyle.Flat;
        spaceButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        spaceButton.Location = new System.Drawing.Point(1481, 1047);
        spaceButton.Margin = new Padding(4);
        spaceButton.Asb = 13;
        spaceButton.Name = "buttonSpace";
        spaceButton.Size = new System.Drawing.Size(259, 236);
        spaceButton.b1c = 39F;
        spaceButton.TabIndex = 265;
        spaceButton.Tag = " ";
        spaceButton.Text = "";
        spaceButton.UseVisualStyleBackColor = true;
        spaceButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRWin
        // 
        rWinButton.Dock = DockStyle.Right;
        rWinButton.Enabled = false;
        rWinButton.FlatStyle = FlatStyle.Popup;
        rWinButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        rWinButton.Location = new System.Drawing.Point(1538, 534);
        rWinButton.Margin = new Padding(4);
        rWinButton.Asb = 15;
        rWinButton.Name = "buttonRWin";
        rWinButton.Size = new System.Drawing.Size(259, 467);
        rWinButton.b1c = 39F;
        rWinButton.TabIndex = 218;
        rWinButton.Tag = "F12";
        rWinButton.Text = "F12";
        rWinButton.UseVisualStyleBackColor = true;
        rWinButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRight2
        // 
        right2Button.Dock = DockStyle.Fill;
        right2Button.Enabled = false;
        right2Button.FlatStyle = FlatStyle.Flat;
        right2Button.Font = new System.Drawing.Font("Arial Narrow", 16F);
        right2Button.Location = new System.Drawing.Point(470, 1498);
        right2Button.Margin = new Padding(4);
        right2Button.Asb = 10;
        right2Button.Name = "buttonRight2";
        right2Button.Size = new System.Drawing.Size(259, 236);
        right2Button.b1c = 32F;
        right2Button.TabIndex = 267;
        right2Button.Tag = "RIGHT";
        right2Button.Text = "Right";
        right2Button.UseVisualStyleBackColor = true;
        right2Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonUp2
        // 
        up2Button.Dock = DockStyle.Left;
        up2Button.Enabled = true;
        up2Button.FlatStyle = FlatStyle.Popup;
        up2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.75F);
        up2Button.Location = new System.Drawing.Point(32, 1498);
        up2Button.Margin = new Padding(3);
        up2Button.Asb = 13;
        up2Button.Name = "buttonUp2";
        up2Button.Size = new System.Drawing.Size(652, 200);
        up2Button.b1c = 35F;
        up2Button.TabIndex = 268;
        up2Button.Tag = "UP";
        up2Button.Text = "Up";
        up2Button.UseVisualStyleBackColor = true;
        up2Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonC1
        // 
        cButton.Dock = DockStyle.Fill;
        cButton.Enabled = true;
        cButton.FlatStyle = FlatStyle.Popup;
        cButton.Font = new System.Drawing.Font("Consolas", 21.5F);
        cButton.Location = new System.Drawing.Point(1032, 2700);
        cButton.Margin = new Padding(4);
        cButton.Asb = 3;
        cButton.Name = "buttonC1";
        cButton.Size = new System.Drawing.Size(38, 200);
        cButton.b1c = 43F;
        cButton.TabIndex = 121;
        cButton.Tag = "C";
        cButton.Text = "C";
        cButton.UseVisualStyleBackColor = true;
        cButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRCtrl
        // 
        rCtrlButton.Dock = DockStyle.Right;
        rCtrlButton.Enabled = false;
        rCtrlButton.FlatStyle = FlatStyle.Flat;
        rCtrlButton.Font = new System.Drawing.Font("Arial Narrow", 16F);
        rCtrlButton.Location = new System.Drawing.Point(1915, 2700);
        rCtrlButton.Margin = new Padding(3);
        rCtrlButton.Asb = 13;
        rCtrlButton.Name = "buttonRCtrl";
        rCtrlButton.Size = new System.Drawing.Size(248, 236);
        rCtrlButton.b1c = 32F;
        rCtrlButton.TabIndex = 277;
        rCtrlButton.Tag = "RCTRL";
        rCtrlButton.Text = "Ctrl";
        rCtrlButton.UseVisualStyleBackColor = true;
        rCtrlButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLShift6
        // 
        lShift6Button.Dock = DockStyle.Fill;
        lShift6Button.Enabled = false;
        lShift6Button.FlatStyle = FlatStyle.Popup;
        lShift6Button.Font = new System.Drawing.Font("Consolas", 16F);
        lShift6Button.Location = new System.Drawing.Point(1845, 518);
        lShift6Button.Margin = new Padding(4);
        lShift6Button.Asb = 43277;
        lShift6Button.Name = "buttonLShift6";
        lShift6Button.Size = new System.Drawing.Size(259, 200);
        lShift6Button.b1c = 32F;
        lShift6Button.TabIndex = 278;
        lShift6Button.Tag = "LSHIFT";
        lShift6Button.Text = "LSHIFT";
        lShift6Button.UseVisualStyleBackColor = true;
        lShift6Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonUp
        // 
        upButton.Dock = DockStyle.Left;
        upButton.Enabled = false;
        upButton.FlatStyle = FlatStyle.Flat;
        upButton.Font = new System.Drawing.Font("Arial Narrow", 18.5F);
        upButton.Location = new System.Drawing.Point(32, 2233);
        upButton.Margin = new Padding(3);
        upButton.Asb = 43277;
        upButton.Name = "buttonUp";
        upButton.Size = new System.Drawing.Size(2151, 200);
        upButton.b1c = 35F;
        upButton.TabIndex = 214;
        upButton.Tag = "UP";
        upButton.Text = "UP";
        upButton.UseVisualStyleBackColor = true;
        upButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLeft1
        // 
        left1Button.Dock = DockStyle.Fill;
        left1Button.Enabled = false;
        left1Button.FlatStyle = FlatStyle.Popup;
        left1Button.Font = new System.Drawing.Font("Arial Narrow", 16F);
        left1Button.Location = new System.Drawing.Point(1541, 1464);
        left1Button.Margin = new Padding(4);
        left1Button.Asb = 15;
        left1Button.Name = "buttonLeft1";
        left1Button.Size = new System.Drawing.Size(248, 236);
        left1Button.b1c = 32F;
        left1Button.TabIndex = 277;
        left1Button.Tag = "LEFT";
        left1Button.Text = "Left";
        left1Button.UseVisualStyleBackColor = true;
        left1Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLeft
        // 
        leftButton.Dock = DockStyle.Left;
        leftButton.Enabled = false;
        leftButton.FlatStyle = FlatStyle.Flat;
        leftButton.Font = new System.Drawing.Font("Arial Narrow", 18F);
        leftButton.Location = new System.Drawing.Point(32, 1977);
        leftButton.Margin = new Padding(3);
        leftButton.Asb = 10;
        leftButton.Name = "buttonLeft";
        leftButton.Size = new System.Drawing.Size(38, 236);
        leftButton.b1c = 32F;
        leftButton.TabIndex = 276;
        leftButton.Tag = "LEFT";
        leftButton.Text = "LEFT";
        leftButton.UseVisualStyleBackColor = true;
        leftButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonPageUp
        // 
        pageUpButton.Dock = DockStyle.Top;
        pageUpButton.Enabled = false;
        pageUpButton.FlatStyle = FlatStyle.Popup;
        pageUpButton.Font = new System.Drawing.Font("Arial Narrow", 18.5F);
        pageUpButton.Location = new System.Drawing.Point(62, 1557);
        pageUpButton.Margin = new Padding(3);
        pageUpButton.Asb = 15;
        pageUpButton.Name = "buttonPageUp";
        pageUpButton.Size = new System.Drawing.Size(1245, 200);
        pageUpButton.b1c = 35F;
        pageUpButton.TabIndex = 275;
        pageUpButton.Tag = "PGUP";
        pageUpButton.Text = "PgUp";
        pageUpButton.UseVisualStyleBackColor = true;
        pageUpButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLMenu
        // 
        lMenuButton.Dock = DockStyle.Right;
        lMenuButton.Enabled = true;
        lMenuButton.FlatStyle = FlatStyle.Popup;
        lMenuButton.Font = new System.Drawing.Font("Arial Narrow", 16F);
        lMenuButton.Location = new System.Drawing.Point(1915, 1464);
        lMenuButton.Margin = new Padding(4);
        lMenuButton.Asb = 13;
        lMenuButton.Name = "buttonLMenu";
        lMenuButton.Size = new System.Drawing.Size(248, 200);
        lMenuButton.b1c = 32F;
        lMenuButton.TabIndex = 220;
        lMenuButton.Tag = "LALT";
        lMenuButton.Text = "Alt";
        lMenuButton.UseVisualStyleBackColor = true;
        lMenuButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRight
        // 
        rightButton.Dock = DockStyle.Left;
        rightButton.Enabled = false;
        rightButton.FlatStyle = FlatStyle.Popup;
        rightButton.Font = new System.Drawing.Font("Arial Narrow", 18F);
        rightButton.Location = new System.Drawing.Point(705, 1498);
        rightButton.Margin = new Padding(3);
        rightButton.Asb = 15;
        rightButton.Name = "buttonRight";
        rightButton.Size = new System.Drawing.Size(248, 236);
        rightButton.b1c = 32F;
        rightButton.TabIndex = 271;
        rightButton.Tag = "RIGHT";
        rightButton.Text = "Right";
        rightButton.UseVisualStyleBackColor = true;
        rightButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonCapsLock
        // 
        capsLockButton.Dock = DockStyle.Left;
        capsLockButton.Enabled = false;
        capsLockButton.FlatStyle = FlatStyle.Popup;
        capsLockButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.75F);
        capsLockButton.Location = new System.Drawing.Point(32, 2464);
        capsLockButton.Margin = new Padding(0);
        capsLockButton.Asb = 3;
        capsLockButton.Name = "buttonCapsLock";
        capsLockButton.Size = new System.Drawing.Size(248, 200);
        capsLockButton.b1c = 37F;
        capsLockButton.TabIndex = 274;
        capsLockButton.Tag = "CAPITAL";
        capsLockButton.Text = "Caps";
        capsLockButton.UseVisualStyleBackColor = true;
        capsLockButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonCapsLock
        // 
        capsLockButton2.Dock = DockStyle.Fill;
        capsLockButton2.Enabled = false;
        capsLockButton2.FlatStyle = FlatStyle.Popup;
        capsLockButton2.Font = new System.Drawing.Font("Consolas", 17.5F);
        capsLockButton2.Location = new System.Drawing.Point(1502, 518);
        capsLockButton2.Margin = new Padding(4);
        capsLockButton2.Asb = 10;
        capsLockButton2.Name = "buttonCapsLock";
        capsLockButton2.Size = new System.Drawing.Size(259, 236);
        capsLockButton2.b1c = 33F;
        capsLockButton2.TabIndex = 213;
        capsLockButton2.Tag = "CAPITAL";
        capsLockButton2.Text = "Caps";
        capsLockButton2.UseVisualStyleBackColor = true;
        capsLockButton2.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLCtrl3
        // 
        lCtrlButton.Dock = DockStyle.Left;
        lCtrlButton.Enabled = true;
        lCtrlButton.FlatStyle = FlatStyle.Popup;
        lCtrlButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        lCtrlButton.Location = new System.Drawing.Point(705, 518);
        lCtrlButton.Margin = new Padding(4);
        lCtrlButton.Asb = 10;
        lCtrlButton.Name = "buttonLCtrl3";
        lCtrlButton.Size = new System.Drawing.Size(38, 200);
        lCtrlButton.b1c = 39F;
        lCtrlButton.TabIndex = 215;
        lCtrlButton.Tag = "LCTRL";
        lCtrlButton.Text = "Ctrl";
        lCtrlButton.UseVisualStyleBackColor = true;
        lCtrlButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonQ
        // 
        qButton.Dock = DockStyle.Fill;
        qButton.Enabled = false;
        qButton.FlatStyle = FlatStyle.Flat;
        qButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.75F);
        qButton.Location = new System.Drawing.Point(2122, 1557);
        qButton.Margin = new Padding(3);
        qButton.Asb = 10;
        qButton.Name = "buttonQ";
        qButton.Size = new System.Drawing.Size(452, 236);
        qButton.b1c = 39F;
        qButton.TabIndex = 220;
        qButton.Tag = "Q";
        qButton.Text = "Q";
        qButton.UseVisualStyleBackColor = true;
        qButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // enfctionButtenF10
        // 
        f10Button.Dock = DockStyle.Fill;
        f10Button.Enabled = false;
        f10Button.FlatStyle = FlatStyle.Flat;
        f10Button.Font = new System.Drawing.Font("Consolas", 18.5F);
        f10Button.Location = new System.Drawing.Point(2383, 1047);
        f10Button.Margin = new Padding(3);
        f10Button.Asb = 15;
        f10Button.Name = "enfctionButtenF10";
        f10Button.Size = new System.Drawing.Size(1062, 236);
        f10Button.b1c = 33F;
        f10Button.TabIndex = 221;
        f10Button.Tag = "F10";
        f10Button.Text = "F10";
        f10Button.UseVisualStyleBackColor = true;
        f10Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonEsc
        // 
        escButton.Dock = DockStyle.Left;
        escButton.Enabled = true;
        escButton.FlatStyle = FlatStyle.Popup;
        escButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        escButton.Location = new System.Drawing.Point(705, 2233);
        escButton.Margin = new Padding(3);
        escButton.Asb = 13;
        escButton.Name = "buttonEsc";
        escButton.Size = new System.Drawing.Size(248, 200);
        escButton.b1c = 39F;
        escButton.TabIndex = 223;
        escButton.Tag = "ESCAPE";
        escButton.Text = "Esc";
        escButton.UseVisualStyleBackColor = true;
        escButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonRWin2
        // 
        rWin2Button.Dock = DockStyle.Right;
        rWin2Button.Enabled = true;
        rWin2Button.FlatStyle = FlatStyle.Popup;
        rWin2Button.Font = new System.Drawing.Font("Consolas", 16F);
        rWin2Button.Location = new System.Drawing.Point(2165, 518);
        rWin2Button.Margin = new Padding(3);
        rWin2Button.Asb = 15;
        rWin2Button.Name = "buttonRWin2";
        rWin2Button.Size = new System.Drawing.Size(248, 200);
        rWin2Button.b1c = 32F;
        rWin2Button.TabIndex = 216;
        rWin2Button.Tag = "RWIN";
        rWin2Button.Text = "ê";
        rWin2Button.UseVisualStyleBackColor = true;
        rWin2Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonTab
        // 
        tabButton.Dock = DockStyle.Fill;
        tabButton.Enabled = false;
        tabButton.FlatStyle = FlatStyle.Flat;
        tabButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        tabButton.Location = new System.Drawing.Point(32, 2700);
        tabButton.Margin = new Padding(4);
        tabButton.Asb = 10;
        tabButton.Name = "buttonTab";
        tabButton.Size = new System.Drawing.Size(652, 236);
        tabButton.b1c = 39F;
        tabButton.TabIndex = 211;
        tabButton.Tag = "TAB";
        tabButton.Text = "Tab";
        tabButton.UseVisualStyleBackColor = true;
        tabButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonUp3
        // 
        up3Button.Dock = DockStyle.Right;
        up3Button.Enabled = false;
        up3Button.FlatStyle = FlatStyle.Popup;
        up3Button.Font = new System.Drawing.Font("Consolas", 16F);
        up3Button.Location = new System.Drawing.Point(2383, 1498);
        up3Button.Margin = new Padding(3);
        up3Button.Asb = 43277;
        up3Button.Name = "buttonUp3";
        up3Button.Size = new System.Drawing.Size(38, 200);
        up3Button.b1c = 32F;
        up3Button.TabIndex = 275;
        up3Button.Tag = "UP";
        up3Button.Text = "Up";
        up3Button.UseVisualStyleBackColor = true;
        up3Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLShift
        // 
        lShiftButton.Dock = DockStyle.Fill;
        lShiftButton.Enabled = true;
        lShiftButton.FlatStyle = FlatStyle.Popup;
        lShiftButton.Font = new System.Drawing.Font("Consolas", 16F);
        lShiftButton.Location = new System.Drawing.Point(990, 2700);
        lShiftButton.Margin = new Padding(4);
        lShiftButton.Asb = 3;
        lShiftButton.Name = "buttonLShift";
        lShiftButton.Size = new System.Drawing.Size(38, 236);
        lShiftButton.b1c = 32F;
        lShiftButton.TabIndex = 224;
        lShiftButton.Tag = "LSHIFT";
        lShiftButton.Text = "LSHIFT";
        lShiftButton.UseVisualStyleBackColor = true;
        lShiftButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonUp1
        // 
        decimalSeparatorButton.Dock = DockStyle.Fill;
        decimalSeparatorButton.Enabled = false;
        decimalSeparatorButton.FlatStyle = FlatStyle.Popup;
        decimalSeparatorButton.Font = new System.Drawing.Font("Consolas", 18.5F);
        decimalSeparatorButton.Location = new System.Drawing.Point(32, 1320);
        decimalSeparatorButton.Margin = new Padding(1);
        decimalSeparatorButton.Asb = 3;
        decimalSeparatorButton.Name = "buttonUp1";
        decimalSeparatorButton.Size = new System.Drawing.Size(652, 138);
        decimalSeparatorButton.b1c = 35F;
        decimalSeparatorButton.TabIndex = 201;
        decimalSeparatorButton.UseVisualStyleBackColor = true;
        decimalSeparatorButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonSup
        // 
        caretButton.Dock = DockStyle.Fill;
        caretButton.Enabled = true;
        caretButton.FlatStyle = FlatStyle.Flat;
        caretButton.Font = new System.Drawing.Font("Arial Narrow", 21.75F);
        caretButton.Location = new System.Drawing.Point(1541, 609);
        caretButton.Margin = new Padding(4);
        caretButton.Asb = 10;
        caretButton.Name = "buttonSup";
        caretButton.Size = new System.Drawing.Size(248, 236);
        caretButton.b1c = 39F;
        caretButton.TabIndex = 225;
        caretButton.Tag = "";
        caretButton.Text = "^";
        caretButton.UseVisualStyleBackColor = true;
        caretButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // button$
        // 
        alternateSeparatorButton.Dock = DockStyle.Left;
        alternateSeparatorButton.Enabled = true;
        alternateSeparatorButton.FlatStyle = FlatStyle.Popup;
        alternateSeparatorButton.Font = new System.Drawing.Font("Arial Narrow", 18.5F);
        alternateSeparatorButton.Location = new System.Drawing.Point(1148, 609);
        alternateSeparatorButton.Margin = new Padding(0);
        alternateSeparatorButton.Asb = 10;
        alternateSeparatorButton.Name = "button$";
        alternateSeparatorButton.Size = new System.Drawing.Size(248, 236);
        alternateSeparatorButton.b1c = 35F;
        alternateSeparatorButton.TabIndex = 263;
        alternateSeparatorButton.UseVisualStyleBackColor = true;
        alternateSeparatorButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonF12
        // 
        keyLayoutPanel.SetColumnSpan(f12Button, 11);
        f12Button.Dock = DockStyle.Fill;
        f12Button.Enabled = false;
        f12Button.FlatStyle = FlatStyle.Flat;
        f12Button.Font = new System.Drawing.Font("Consolas", 18.25F);
        f12Button.Location = new System.Drawing.Point(2243, 53);
        f12Button.Margin = new Padding(3);
        f12Button.Asb = 10;
        f12Button.Name = "buttonF12";
        f12Button.Size = new System.Drawing.Size(1242, 236);
        f12Button.b1c = 38F;
        f12Button.TabIndex = 227;
        f12Button.Tag = "F12";
        f12Button.Text = "F12";
        f12Button.UseVisualStyleBackColor = true;
        f12Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonBackSpace
        // 
        backButton.Dock = DockStyle.Fill;
        backButton.Enabled = false;
        backButton.FlatStyle = FlatStyle.Popup;
        backButton.Font = new System.Drawing.Font("Consolas", 21.75F);
        backButton.Location = new System.Drawing.Point(705, 2040);
        backButton.Margin = new Padding(4);
        backButton.Asb = 3;
        backButton.Name = "buttonBackSpace";
        backButton.Size = new System.Drawing.Size(1062, 200);
        backButton.b1c = 33F;
        backButton.TabIndex = 205;
        backButton.Tag = "BACK";
        backButton.Text = "";
        backButton.UseVisualStyleBackColor = true;
        backButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonENTER
        // 
        enterButton.Dock = DockStyle.Fill;
        enterButton.Enabled = false;
        enterButton.FlatStyle = FlatStyle.Flat;
        enterButton.Font = new System.Drawing.Font("Consolas", 18.5F);
        enterButton.Location = new System.Drawing.Point(2383, 1557);
        enterButton.Margin = new Padding(0);
        enterButton.Asb = 43277;
        enterButton.Name = "buttonENTER";
        enterButton.Size = new System.Drawing.Size(38, 467);
        enterButton.b1c = 35F;
        enterButton.TabIndex = 231;
        enterButton.Tag = "RETURN";
        enterButton.Text = "";
        enterButton.UseVisualStyleBackColor = true;
        enterButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // buttonLeft3
        // 
        left3Button.Dock = DockStyle.Left;
        left3Button.Enabled = false;
        left3Button.FlatStyle = FlatStyle.Popup;
        left3Button.Font = new System.Drawing.Font("Arial Narrow", 16F);
        left3Button.Location = new System.Drawing.Point(470, 1750);
        left3Button.Margin = new Padding(3);
        left3Button.Asb = 10;
        left3Button.Name = "buttonLeft3";
        left3Button.Size = new System.Drawing.Size(252, 200);
        left3Button.b1c = 32F;
        left3Button.TabIndex = 25;
        left3Button.Tag = "LEFT";
        left3Button.Text = "Left";
        left3Button.UseVisualStyleBackColor = true;
        left3Button.Click += new System.EventHandler(KeyButtonClick);
        // 
        // salButton
        // 
        extraEscapeButton.Dock = DockStyle.Right;
        extraEscapeButton.Enabled = false;
        extraEscapeButton.FlatStyle = FlatStyle.Flat;
        extraEscapeButton.Font = new System.Drawing.Font("Arial Narrow", 16F);
        extraEscapeButton.Location = new System.Drawing.Point(1845, 2589);
        extraEscapeButton.Margin = new Padding(3);
        extraEscapeButton.Asb = 3;
        extraEscapeButton.Name = "salButton";
        extraEscapeButton.Size = new System.Drawing.Size(259, 236);
        extraEscapeButton.b1c = 32F;
        extraEscapeButton.TabIndex = 1018;
        extraEscapeButton.Tag = "ESCAPE";
        extraEscapeButton.Text = "Esc";
        extraEscapeButton.UseVisualStyleBackColor = true;
        extraEscapeButton.Click += new System.EventHandler(KeyButtonClick);
        // 
        // trackBar
        // 
        valueScrollBar.Dock = DockStyle.Left;
        valueScrollBar.Enabled = false;
        valueScrollBar.Location = new System.Drawing.Point(922, 518);
        valueScrollBar.Margin = new Padding(4);
        valueScrollBar.Name = "trackBar";
        keyLayoutPanel.SetRowSpan(valueScrollBar, 4);
        valueScrollBar.Size = new System.Drawing.Size(38, 1431);
        valueScrollBar.TabIndex = 1019;
        valueScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(ValueScrollBarScroll);
        // 
        // checkBox1
        // 
        interpreterCheckBox.AutoSize = true;
        interpreterCheckBox.Location = new System.Drawing.Point(1379, 292);
        interpreterCheckBox.Name = "checkBox1";
        interpreterCheckBox.Size = new System.Drawing.Size(413, 70);
        interpreterCheckBox.TabIndex = 1020;
        interpreterCheckBox.Text = "SimInterpreter";
        interpreterCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox1
        // 
        statusLabel.Location = new System.Drawing.Point(760, 92);
        statusLabel.Name = "groupBox1";
        statusLabel.Size = new System.Drawing.Size(1316, 785);
        statusLabel.TabIndex = 1023;
        statusLabel.Text = "Simulation variable";
        // 
        // ControlKeyboard_SimConnect
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(192F, 144F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(keyLayoutPanel);
        Controls.Add(statusLabel);
        Controls.Add(interpreterCheckBox);
        esp = true;
        Ivb = true;
        aE = "SimConnectControlConfig";
        Name = "ControlKeyboard_SimConnect";
        Size = new System.Drawing.Size(4214, 141);
        Text = "SimConnect Control";
        Load += new System.EventHandler(FormLoad);
        KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
        keyLayoutPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
