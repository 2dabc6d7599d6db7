using System;
using System.Drawing;
using System.Windows.Forms;
using QB = LocalizedResources;

partial class InputDialog
{
    private bool painted;
    private string message;
    private string initialValue;
    private char character;
    private FilteredTextBox.InputFilter knobMode;
    private ButtonMode buttons = ButtonMode.OkOnly;

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private ThemedLabel messageLabel;
    private BorderedPictureBox pictureBox;
    private ContentPanel buttonPanel;
    private ThemedButton cancelButton;
    private ThemedButton confirmButton;
    private FilteredTextBox knobInput;

    public enum ButtonMode { OkOnly, OkCancel }

    public string EnteredText {
        get { return knobInput.Text; }
    }

    public string Message {
        get { return message; }
        set { message = value; }
    }

    public string InitialText {
        get { return initialValue; }
        set { initialValue = value; }
    }

    public char Character {
        get { return character; }
        set { character = value; }
    }

    public FilteredTextBox.InputFilter InputKind {
        get { return knobMode; }
        set { knobMode = value; }
    }

    public ButtonMode Result {
        get { return buttons; }
        set { buttons = value; }
    }

    readonly AppContext options = AppContext.Instance;

    public InputDialog()
    {
        InitializeComponent();
    }

    void OnFormLoad(object sender, EventArgs e)
    {
        if (DesignMode) { return; }

        switch (Result)
        {
            case ButtonMode.OkOnly:
                confirmButton.Text = Module1.ri<string>(1704887779);
                confirmButton.Location = new Point(buttonPanel.Width / Module1.rb<int>(3273797465)
                    - confirmButton.Width / Module1.rb<int>(3273797465), Module1.ra<int>(244960740));
                WindowButtonPainter.HideControl(cancelButton);
                break;
            case ButtonMode.OkCancel:
                confirmButton.Text = Module1.rt<string>(1789753778);
                cancelButton.Text = Module1.rt<string>(265991246);
                break;
        }

        messageLabel.Text = Message;

        if (InitialText != null) { knobInput.Text = InitialText; }

        knobInput.PasswordChar = Character;
        knobInput.Filter = InputKind;
        knobInput.Select();
    }

    void OnFormPaint(object sender, PaintEventArgs e)
    {
        if (painted) { return; }

        painted = Module1.ri<int>(2054293602) != 0;

        if (options.Storage.ExportSettings.TouchInputEnabled)
        {
            knobInput.RequestInput();
        }
    }

    void OnConfirmClick(object sender, EventArgs e)
    {
        CloseWithResult(DialogResult.OK);
    }

    void OnCancelClick(object sender, EventArgs e)
    {
        Cancel();
    }

    void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                CloseWithResult(DialogResult.OK);
                e.Handled = Module1.rb<int>(2768750741) != 0;
                break;
            case Keys.Escape:
                Cancel();
                e.Handled = Module1.rb<int>(2768750741) != 0;
                break;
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

    void InitializeComponent()
    {
        tableLayoutPanel = new TableLayoutPanel();
        messageLabel = new ThemedLabel();
        pictureBox = new BorderedPictureBox();
        buttonPanel = new ContentPanel();
        cancelButton = new ThemedButton();
        confirmButton = new ThemedButton();
        knobInput = new FilteredTextBox();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        tableLayoutPanel.AutoSize = Module1.rt<int>(3679826571) != 0;
        tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel.ColumnCount = Module1.rt<int>(3608200503);
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.rd<float>(1311850342)));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.ra<float>(2910091110)));
        tableLayoutPanel.Controls.Add(messageLabel, Module1.ra<int>(3043145186), Module1.ri<int>(2467789392));
        tableLayoutPanel.Controls.Add(pictureBox, Module1.rd<int>(1255378243), Module1.rt<int>(2045663077));
        tableLayoutPanel.Controls.Add(buttonPanel, Module1.ri<int>(2467789392), Module1.rd<int>(2845644505));
        tableLayoutPanel.Controls.Add(knobInput, Module1.rt<int>(2045663077), Module1.ra<int>(3043145186));
        tableLayoutPanel.Location = new Point(Module1.ra<int>(1559221772), Module1.ri<int>(2403802759));
        tableLayoutPanel.Margin = new Padding(Module1.rb<int>(2261633875));
        tableLayoutPanel.Name = Module1.ri<string>(1704288390);
        tableLayoutPanel.Padding = new Padding(Module1.ra<int>(1559221772), Module1.rb<int>(3271727323),
            Module1.ri<int>(2467789392), Module1.ra<int>(1559221772));
        tableLayoutPanel.RowCount = Module1.ra<int>(2452541708);
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.ri<float>(1747494352)));
        tableLayoutPanel.Size = new Size(Module1.ri<int>(855939795), Module1.ri<int>(733229313));
        tableLayoutPanel.TabIndex = Module1.ri<int>(3205165435);
        messageLabel.AutoSize = Module1.rd<int>(480699629) != 0;
        messageLabel.Location = new Point(Module1.rt<int>(4186402615), Module1.rt<int>(2045663077));
        messageLabel.Margin = new Padding(Module1.rb<int>(747528774), Module1.rb<int>(3271727323),
            Module1.ri<int>(2467789392), Module1.ra<int>(2341991645));
        messageLabel.MaximumSize = new Size(Module1.ri<int>(681597706), Module1.rt<int>(4284500823));
        messageLabel.Name = Module1.rb<string>(1532944276);
        messageLabel.Size = new Size(Module1.ra<int>(244960740), Module1.ri<int>(370905704));
        messageLabel.TabIndex = Module1.rb<int>(4030332480);
        messageLabel.UseMnemonic = Module1.ri<int>(2467789392) != 0;
        pictureBox.Image = (Image)QB.g0B;
        pictureBox.Location = new Point(Module1.rt<int>(2093413789), Module1.rb<int>(3271727323));
        pictureBox.Margin = new Padding(Module1.rb<int>(3271727323), Module1.ri<int>(2467789392),
            Module1.ri<int>(2467789392), Module1.ra<int>(2341991645));
        pictureBox.Name = Module1.rd<string>(2820514622);
        pictureBox.Size = new Size(Module1.rb<int>(1734850660), Module1.ri<int>(1668972481));
        pictureBox.TabIndex = Module1.rb<int>(4024122054);
        pictureBox.TabStop = Module1.rd<int>(1255378243) != 0;
        tableLayoutPanel.SetColumnSpan(buttonPanel, Module1.ri<int>(2535637486));
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Controls.Add(confirmButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(Module1.ra<int>(1559221772), Module1.rd<int>(1694715750));
        buttonPanel.Margin = new Padding(Module1.rt<int>(2045663077));
        buttonPanel.Name = Module1.ra<string>(3876560976);
        buttonPanel.Size = new Size(Module1.ra<int>(3478819133), Module1.rt<int>(358303153));
        buttonPanel.TabIndex = Module1.ri<int>(820213458);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font(Module1.ri<string>(618313796), Module1.rb<float>(2685945061),
            FontStyle.Regular, GraphicsUnit.Point, ((Byte)(
                Module1.rb<int>(3271727323))));
        cancelButton.Location = new Point(Module1.rd<int>(1972150682), Module1.ra<int>(244960740));
        cancelButton.Margin = new Padding(Module1.ra<int>(244960740));
        cancelButton.Name = Module1.rb<string>(3554166243);
        cancelButton.Size = new Size(Module1.ra<int>(2180318117), Module1.rd<int>(1122760287));
        cancelButton.TabIndex = Module1.rt<int>(565391005);
        cancelButton.UseVisualStyleBackColor = Module1.rt<int>(3679826571) != 0;
        cancelButton.Click += OnCancelClick;
        confirmButton.FlatStyle = FlatStyle.Flat;
        confirmButton.Font = new Font(Module1.ra<string>(455431288), Module1.ra<float>(105476946),
            FontStyle.Bold, GraphicsUnit.Point, ((Byte)(
                Module1.rt<int>(2045663077))));
        confirmButton.Location = new Point(Module1.rb<int>(3271727323), Module1.rd<int>(1255378243));
        confirmButton.Margin = new Padding(Module1.rt<int>(2045663077));
        confirmButton.Name = Module1.rb<string>(4059212967);
        confirmButton.Size = new Size(Module1.rb<int>(3488125086), Module1.ra<int>(4260440736));
        confirmButton.TabIndex = Module1.ri<int>(2535637486);
        confirmButton.UseVisualStyleBackColor = Module1.rd<int>(480699629) != 0;
        confirmButton.Click += OnConfirmClick;
        knobInput.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        tableLayoutPanel.SetColumnSpan(knobInput, Module1.ri<int>(2535637486));
        knobInput.Location = new Point(Module1.rd<int>(820455787), Module1.rt<int>(1178107759));
        knobInput.Margin = new Padding(Module1.rt<int>(2045663077), Module1.rt<int>(2045663077),
            Module1.rd<int>(820455787), Module1.ri<int>(662749827));
        knobInput.Name = Module1.ra<string>(413625862);
        knobInput.Padding = new Padding(Module1.rb<int>(2768750741));
        knobInput.Size = new Size(Module1.ra<int>(3403632519), Module1.ra<int>(124766100));
        knobInput.TabIndex = Module1.ri<int>(594901733);
        AutoScaleMode = AutoScaleMode.None;
        AutoSize = Module1.ra<int>(3043145186) != 0;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(tableLayoutPanel);
        HandlesKeys = Module1.rb<int>(2768750741) != 0;
        HeaderText = Module1.rt<string>(1089956327);
        Name = Module1.ra<string>(1202825453);
        Size = new Size(Module1.rb<int>(3466015013), Module1.rt<int>(1049982818));
        Load += OnFormLoad;
        Paint += OnFormPaint;
        KeyDown += OnFormKeyDown;
        tableLayoutPanel.ResumeLayout(Module1.ra<int>(244960740) != 0);
        tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
        buttonPanel.ResumeLayout(Module1.rt<int>(2045663077) != 0);
        ResumeLayout(Module1.rd<int>(1255378243) != 0);
        PerformLayout();
    }
}
