/*
 * Asks the user for one line of text. Callers set Title, DefaultText, PasswordChar, InputKind and
 * Phase before showing the form. HandleLoad copies them onto the controls and picks button texts
 * by Phase, and InputText reads the box afterwards. Clicks and keys end the dialog through the
 * base-class JxA and Glb, and a first-paint hook may call nwB on the box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

class DialogForm : BaseForm
{
    public enum DialogState
    {
        Create, Edit
    }

    /// <summary>
    /// HandlePaint does its work only while this is false, and it assigns this field inside that
    /// block.
    /// </summary>
    bool painted;
    string title;
    string defaultText;
    char passwordChar;
    TextBoxControl.EntryAlignment inputKind;
    DialogForm.DialogState phase;

    /// <summary>
    /// Reads the box directly, so it reflects any edits up to the moment it is read.
    /// </summary>
    public string InputText { get { return inputBox.Text; } }
    public string Title { get { return title; } set { title = value; } }
    public string DefaultText { get { return defaultText; } set { defaultText = value; } }
    public char PasswordChar { get { return passwordChar; } set { passwordChar = value; } }
    public TextBoxControl.EntryAlignment InputKind { get { return inputKind; } set { inputKind = value; } }
    public DialogForm.DialogState Phase { get { return phase; } set { phase = value; } }

    System.ComponentModel.IContainer components = null;
    TableLayoutPanel layoutPanel;
    LabelControl messageLabel;
    IconPictureBox iconPictureBox;
    Panel buttonPanel;
    ActionButton secondaryButton;
    ActionButton primaryButton;
    TextBoxControl inputBox;

    public DialogForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Property changes made after Load are not applied, and a Phase outside Create and Edit
    /// throws.
    /// </summary>
    void HandleLoad(object sender, EventArgs e)
    {
        if (DesignMode) return;
        switch (Phase)
        {
            case DialogState.Create:
                primaryButton.Text = Module.za<string>(3316232361u);
                // Divides both widths by the same module value, so the single button's X depends
                // on the panel width at load time.
                primaryButton.Location = new Point(buttonPanel.Width / Module.zs<int>(797254663u) - primaryButton.Width / Module.zs<int>(797254663u), Module.aab<int>(1875739950u));
                Bindings.pUB(secondaryButton);
                break;
            case DialogState.Edit:
                primaryButton.Text = Module.aaa<string>(3231531076u);
                secondaryButton.Text = Module.aab<string>(728839060u);
                break;
            default: throw new NotImplementedException();
        }
        messageLabel.Text = Title;
        // A null DefaultText keeps whatever text the designer left.
        if (DefaultText != null) inputBox.Text = DefaultText;
        inputBox.KuA = PasswordChar;
        inputBox.Sj = InputKind;
        inputBox.Select();
    }
    /// <summary>
    /// Shared FormState.xc instance, whose EO flag decides whether the first paint calls nwB on the
    /// input box.
    /// </summary>
    FormState formState = FormState.xc;
    void HandlePaint(object sender, PaintEventArgs e)
    {
        if (!painted)
        {
            painted = Module.ya<int>(2414189848u) != 0;
            if (formState.EO) inputBox.nwB();
        }
    }
    void HandlePrimaryClick(object sender, EventArgs e)
    {
        JxA((DialogResult)Module.za<int>(3270585400u));
    }
    void HandleSecondaryClick(object sender, EventArgs e)
    {
        Glb();
    }
    /// <summary>
    /// Two keys are mapped: one closes through JxA and the other through Glb, and both mark the
    /// event handled from module values.
    /// </summary>
    void HandleKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == (Keys)Module.zs<int>(195794593u))
        {
            JxA((DialogResult)Module.zs<int>(415916122u));
            e.Handled = Module.za<int>(3270585400u) != 0;
        }
        else if (e.KeyCode == (Keys)Module.ya<int>(1361805972u))
        {
            Glb();
            e.Handled = Module.zs<int>(415916122u) != 0;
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
        layoutPanel = new TableLayoutPanel();
        messageLabel = new LabelControl();
        iconPictureBox = new IconPictureBox();
        buttonPanel = new Panel();
        secondaryButton = new ActionButton();
        primaryButton = new ActionButton();
        inputBox = new TextBoxControl();
        layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        layoutPanel.AutoSize = Module.ya<int>(2414189848u) != 0;
        layoutPanel.AutoSizeMode = (AutoSizeMode)Module.aab<int>(1875739950u);
        layoutPanel.ColumnCount = Module.zs<int>(797254663u);
        layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.zs<int>(415916122u), Module.za<float>(385317003u)));
        layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.zs<int>(797254663u), Module.zs<float>(1547516845u)));
        layoutPanel.Controls.Add(messageLabel, Module.ya<int>(2414189848u), Module.za<int>(2810199474u));
        layoutPanel.Controls.Add(iconPictureBox, Module.aab<int>(1875739950u), Module.aaa<int>(2381480135u));
        layoutPanel.Controls.Add(buttonPanel, Module.zs<int>(1459688400u), Module.aab<int>(3926266881u));
        layoutPanel.Controls.Add(inputBox, Module.zs<int>(1459688400u), Module.ya<int>(2414189848u));
        layoutPanel.Location = new Point(Module.za<int>(2547121802u), Module.za<int>(3354479427u));
        layoutPanel.Margin = new Padding(Module.aaa<int>(4052585247u));
        layoutPanel.Name = Module.zs<string>(1971534526u);
        layoutPanel.Padding = new Padding(Module.ya<int>(3609734726u), Module.zs<int>(1459688400u), Module.ya<int>(2848183710u), Module.zs<int>(215429432u));
        layoutPanel.RowCount = Module.ya<int>(2139851048u);
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle((SizeType)Module.aab<int>(1212584708u), Module.ya<float>(613836258u)));
        layoutPanel.Size = new Size(Module.za<int>(1685390350u), Module.zs<int>(2794945796u));
        layoutPanel.TabIndex = Module.aaa<int>(253847026u);
        messageLabel.AutoSize = Module.aab<int>(1212584708u) != 0;
        messageLabel.Location = new Point(Module.ya<int>(1295055050u), Module.zs<int>(1459688400u));
        messageLabel.Margin = new Padding(Module.zs<int>(34577581u), Module.aaa<int>(2381480135u), Module.aab<int>(1875739950u), Module.aab<int>(763696635u));
        messageLabel.MaximumSize = new Size(Module.aaa<int>(1931718051u), Module.aaa<int>(3182061208u));
        messageLabel.Name = Module.aab<string>(4074592921u);
        messageLabel.Size = new Size(Module.za<int>(2810199474u), Module.ya<int>(2684405133u));
        messageLabel.TabIndex = Module.aaa<int>(1994895104u);
        messageLabel.UseMnemonic = Module.zs<int>(1459688400u) != 0;
        iconPictureBox.Image = AppResources.eOA;
        iconPictureBox.Location = new Point(Module.aab<int>(2110360854u), Module.aab<int>(1875739950u));
        iconPictureBox.Margin = new Padding(Module.za<int>(2810199474u), Module.zs<int>(1459688400u), Module.aab<int>(1875739950u), Module.ya<int>(1054866393u));
        iconPictureBox.Name = Module.aab<string>(3013986895u);
        iconPictureBox.Size = new Size(Module.aab<int>(2670641518u), Module.aaa<int>(2865419143u));
        iconPictureBox.TabIndex = Module.zs<int>(2143826126u);
        iconPictureBox.TabStop = Module.ya<int>(2848183710u) != 0;
        layoutPanel.SetColumnSpan(buttonPanel, Module.ya<int>(3392737795u));
        buttonPanel.Controls.Add(secondaryButton);
        buttonPanel.Controls.Add(primaryButton);
        buttonPanel.Dock = (DockStyle)Module.za<int>(2678660638u);
        buttonPanel.Location = new Point(Module.zs<int>(215429432u), Module.zs<int>(1868894208u));
        buttonPanel.Margin = new Padding(Module.aab<int>(1875739950u));
        buttonPanel.Name = Module.aaa<string>(852991991u);
        buttonPanel.Size = new Size(Module.aaa<int>(3910834997u), Module.zs<int>(3485202628u));
        buttonPanel.TabIndex = Module.zs<int>(36646731u);
        secondaryButton.DialogResult = (DialogResult)Module.za<int>(1155986461u);
        secondaryButton.FlatStyle = (FlatStyle)Module.aaa<int>(2381480135u);
        secondaryButton.Font = new Font(Module.ya<string>(1464859538u), Module.za<float>(4198266831u), (FontStyle)Module.zs<int>(1459688400u), (GraphicsUnit)Module.ya<int>(2139851048u), (byte)Module.ya<int>(2848183710u));
        secondaryButton.Location = new Point(Module.za<int>(3533663072u), Module.ya<int>(2848183710u));
        secondaryButton.Margin = new Padding(Module.aaa<int>(2381480135u));
        secondaryButton.ZxA = Module.aaa<int>(3139529253u);
        secondaryButton.Name = Module.aab<string>(65683818u);
        secondaryButton.Size = new Size(Module.zs<int>(1085569798u), Module.za<int>(3931940614u));
        secondaryButton.QNb = Module.aab<float>(1875739950u);
        secondaryButton.TabIndex = Module.ya<int>(2139851048u);
        secondaryButton.UseVisualStyleBackColor = Module.aaa<int>(530788013u) != 0;
        secondaryButton.Click += new EventHandler(HandleSecondaryClick);
        primaryButton.FlatStyle = (FlatStyle)Module.ya<int>(2848183710u);
        primaryButton.Font = new Font(Module.ya<string>(1464859538u), Module.za<float>(4198266831u), (FontStyle)Module.aab<int>(1212584708u), (GraphicsUnit)Module.aab<int>(1681826516u), (byte)Module.ya<int>(2848183710u));
        primaryButton.Location = new Point(Module.za<int>(2810199474u), Module.aab<int>(1875739950u));
        primaryButton.Margin = new Padding(Module.aab<int>(1875739950u));
        primaryButton.ZxA = Module.za<int>(4145542960u);
        primaryButton.Name = Module.ya<string>(2494100422u);
        primaryButton.Size = new Size(Module.zs<int>(1085569798u), Module.aab<int>(880289530u));
        primaryButton.QNb = Module.ya<float>(2848183710u);
        primaryButton.TabIndex = Module.za<int>(1155986461u);
        primaryButton.UseVisualStyleBackColor = Module.aab<int>(1212584708u) != 0;
        primaryButton.Click += new EventHandler(HandlePrimaryClick);
        inputBox.Anchor = (AnchorStyles)Module.ya<int>(2471531717u);
        layoutPanel.SetColumnSpan(inputBox, Module.aaa<int>(1276547064u));
        inputBox.Location = new Point(Module.aab<int>(2110360854u), Module.aab<int>(2230271458u));
        inputBox.Margin = new Padding(Module.aab<int>(1875739950u), Module.zs<int>(1459688400u), Module.za<int>(2547121802u), Module.aaa<int>(4079996258u));
        inputBox.Name = Module.aab<string>(774746834u);
        inputBox.Padding = new Padding(Module.zs<int>(415916122u));
        inputBox.KuA = (char)Module.aab<int>(1875739950u);
        inputBox.Size = new Size(Module.aab<int>(3307913510u), Module.ya<int>(3691043003u));
        inputBox.TabIndex = Module.ya<int>(2631186779u);
        this.AutoScaleDimensions = new SizeF(Module.aaa<float>(3287010057u), Module.zs<float>(1122770326u));
        this.AutoScaleMode = (AutoScaleMode)Module.ya<int>(2414189848u);
        this.AutoSize = Module.za<int>(3270585400u) != 0;
        this.AutoSizeMode = (AutoSizeMode)Module.aab<int>(1875739950u);
        this.Controls.Add(layoutPanel);
        this.BwB = Module.za<int>(3270585400u) != 0;
        this.Zb = Module.za<string>(1161620436u);
        this.Name = Module.ya<string>(4115004791u);
        this.Size = new Size(Module.zs<int>(1004037147u), Module.za<int>(2533251277u));
        this.Load += new EventHandler(HandleLoad);
        this.Paint += new PaintEventHandler(HandlePaint);
        this.KeyDown += new KeyEventHandler(HandleKeyDown);
        layoutPanel.ResumeLayout(Module.ya<int>(2848183710u) != 0);
        layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        buttonPanel.ResumeLayout(Module.aab<int>(1875739950u) != 0);
        this.ResumeLayout(Module.aaa<int>(2381480135u) != 0);
        this.PerformLayout();
    }
}
