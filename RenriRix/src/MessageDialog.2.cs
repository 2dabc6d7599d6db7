/*
 * Shows a themed message box with a tinted icon and one or two buttons. The four-argument
 * constructor stores the message, caption, icon and button choices and hooks painting and mouse
 * events to a Bindings helper. HandleLoad then picks the image and tint from selectedButtons and
 * the button texts from selectedIcon, and the click handlers map selectedIcon to a DialogResult
 * before closing. The DialogResult2 members let other code read or set the result and a payload
 * kept in Tag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

class MessageDialog : BaseDialog, DialogResult2
{
    /// <summary>
    /// Created only by the four-argument constructor, which is also the only place the handlers
    /// that use it are attached.
    /// </summary>
    Bindings bindings;
    /// <summary>
    /// Its elq.HeA.zG table supplies the icon tint by key.
    /// </summary>
    AppState2 appState = AppState2.xc;

    public MessageDialog()
    {
        InitializeComponent();
    }

    void HandleLoad(object sender, EventArgs e)
    {
        Icon = AppResources.elz;

        Bitmap image;
        Color tint;
        switch (selectedButtons)
        {
            case DialogButtons.cR:
                image = AppResources.DxD;
                // Any exception from the theme lookup falls back to a fixed colour per case: light
                // green, red, orange or white.
                try
                {
                    tint = appState.elq.HeA.zG[Module.ya<string>(438814850u)];
                }
                catch (Exception )
                {
                    tint = Color.LightGreen;
                }
                break;
            case DialogButtons.Dv:
                image = AppResources.ykB;
                try
                {
                    tint = appState.elq.HeA.zG[Module.ya<string>(2395910744u)];
                }
                catch (Exception )
                {
                    tint = Color.Red;
                }
                break;
            case DialogButtons.Ug:
                image = AppResources.gHB;
                try
                {
                    tint = appState.elq.HeA.zG[Module.aab<string>(514571891u)];
                }
                catch (Exception)
                {
                    tint = Color.Orange;
                }
                break;
            case DialogButtons.PZA:
                image = AppResources.eOA;
                try
                {
                    tint = appState.elq.HeA.zG[Module.zs<string>(3027415967u)];
                }
                catch (Exception)
                {
                    tint = Color.White;
                }
                break;
            default: throw new NotImplementedException();
        }
        // The chosen image and tint go together to ImageProcessor.gqB, whose result becomes the
        // icon.
        iconPictureBox.Image = ImageProcessor.gqB(image, tint);


        switch (selectedIcon)
        {
            // This case keeps one button: primary is repositioned from the panel and button widths
            // and becomes the CancelButton so Escape triggers it, and secondary is passed to
            // Bindings.pUB.
            case DialogIcon.mkB:

                primaryButton.Text = Module.zs<string>(3701428803u);
                primaryButton.Location = new Point(buttonPanel.Width / Module.aaa<int>(1276547064u) - primaryButton.Width / Module.zs<int>(797254663u), Module.aaa<int>(2381480135u));
                CancelButton = primaryButton;
                Bindings.pUB(secondaryButton);
                break;
            case DialogIcon.AfD:
                primaryButton.Text = Module.za<string>(2203953561u);
                secondaryButton.Text = Module.ya<string>(2121571944u);
                break;
            case DialogIcon.wkB:
                primaryButton.Text = Module.aaa<string>(3796392558u);
                secondaryButton.Text = Module.ya<string>(3976305911u);
                break;
            case DialogIcon.VRB:
                primaryButton.Text = Module.aab<string>(849788495u);
                secondaryButton.Text = Module.aab<string>(728839060u);
                break;
            default:
                throw new NotImplementedException();
        }
    }
    /// <summary>
    /// Sets TopMost, focuses and raises the form, then sets TopMost again from a second module
    /// value.
    /// </summary>
    void HandleShown(object sender, EventArgs e)
    {
        TopMost = Module.ya<int>(2414189848u) != 0;
        this.Focus();
        this.BringToFront();
        TopMost = Module.zs<int>(1459688400u) != 0;
    }
    /// <summary>
    /// The result depends on how selectedIcon compares with module values, so what the button means
    /// changes with the icon choice.
    /// </summary>
    void HandlePrimaryClick(object sender, EventArgs e)
    {
        if (selectedIcon == (DialogIcon)Module.ya<int>(3392737795u))
        {
            DialogResult = (DialogResult)Module.za<int>(4145542960u);
        }
        else if (selectedIcon == (DialogIcon)Module.za<int>(3270585400u))
        {
            DialogResult = (DialogResult)Module.za<int>(432522863u);
        }
        else
        {
            DialogResult = (DialogResult)Module.aaa<int>(530788013u);
        }
        Close();
    }
    void HandleSecondaryClick(object sender, EventArgs e)
    {
        if (selectedIcon == (DialogIcon)Module.zs<int>(797254663u))
        {
            DialogResult = (DialogResult)Module.zs<int>(1039080181u);
        }
        else
        {
            DialogResult = (DialogResult)Module.ya<int>(3392737795u);
        }
        Close();
    }

    System.ComponentModel.IContainer components = null;
    ActionButton primaryButton;
    ActionButton secondaryButton;
    LabelControl messageLabel;
    Panel spacerPanel;
    IconPictureBox iconPictureBox;
    TableLayoutPanel layoutPanel;
    Panel buttonPanel;

    DialogResult DialogResult2.MWA()
    {
        return DialogResult;
    }
    void DialogResult2.uyb(DialogResult result)
    {
        DialogResult = result;
    }
    /// <summary>
    /// Payload is stored in Control.Tag, not in the tag field behind GetTag and SetTag, so the two
    /// hold separate values.
    /// </summary>
    object DialogResult2.Payload
    {
        get
        {
            return this.Tag;
        }
        set
        {
            this.Tag = value;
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
    /// <summary>
    /// AcceptButton is primaryButton so Enter clicks it, while CancelButton starts as
    /// secondaryButton and HandleLoad may replace it.
    /// </summary>
    void InitializeComponent()
    {
        primaryButton = new ActionButton();
        secondaryButton = new ActionButton();
        messageLabel = new LabelControl();
        spacerPanel = new Panel();
        iconPictureBox = new IconPictureBox();
        layoutPanel = new TableLayoutPanel();
        buttonPanel = new Panel();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        layoutPanel.SuspendLayout();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        primaryButton.FlatStyle = (FlatStyle)Module.za<int>(2810199474u);
        primaryButton.Font = new Font(Module.zs<string>(1031838156u), Module.zs<float>(2630514629u), (FontStyle)Module.ya<int>(2414189848u), (GraphicsUnit)Module.aab<int>(1681826516u), (byte)Module.ya<int>(2848183710u));
        primaryButton.Location = new Point(Module.zs<int>(1459688400u), Module.aab<int>(1875739950u));
        primaryButton.Margin = new Padding(Module.aab<int>(1875739950u));
        primaryButton.ZxA = Module.zs<int>(56281570u);
        primaryButton.Name = Module.aaa<string>(3476854175u);
        primaryButton.Size = new Size(Module.ya<int>(591233244u), Module.aab<int>(880289530u));
        primaryButton.QNb = Module.aab<float>(1875739950u);
        primaryButton.TabIndex = Module.aaa<int>(2381480135u);
        primaryButton.UseVisualStyleBackColor = Module.aaa<int>(530788013u) != 0;
        primaryButton.Click += new EventHandler(HandlePrimaryClick);
        secondaryButton.DialogResult = (DialogResult)Module.za<int>(1155986461u);
        secondaryButton.FlatStyle = (FlatStyle)Module.ya<int>(2848183710u);
        secondaryButton.Font = new Font(Module.za<string>(679009918u), Module.aaa<float>(4102643274u), (FontStyle)Module.za<int>(2810199474u), (GraphicsUnit)Module.za<int>(3796740744u), (byte)Module.aab<int>(1875739950u));
        secondaryButton.Location = new Point(Module.aaa<int>(3154650197u), Module.za<int>(2810199474u));
        secondaryButton.Margin = new Padding(Module.aab<int>(1875739950u));
        secondaryButton.ZxA = Module.aaa<int>(3139529253u);
        secondaryButton.Name = Module.ya<string>(926027066u);
        secondaryButton.Size = new Size(Module.zs<int>(1085569798u), Module.aaa<int>(2544081883u));
        secondaryButton.QNb = Module.aaa<float>(2381480135u);
        secondaryButton.TabIndex = Module.ya<int>(2414189848u);
        secondaryButton.UseVisualStyleBackColor = Module.za<int>(3270585400u) != 0;
        secondaryButton.Click += new EventHandler(HandleSecondaryClick);
        messageLabel.AutoSize = Module.ya<int>(2414189848u) != 0;
        messageLabel.Location = new Point(Module.aaa<int>(547842075u), Module.aab<int>(1875739950u));
        messageLabel.Margin = new Padding(Module.aaa<int>(4079996258u), Module.zs<int>(1459688400u), Module.ya<int>(2848183710u), Module.zs<int>(34577581u));
        messageLabel.MaximumSize = new Size(Module.za<int>(18131790u), Module.aaa<int>(3182061208u));
        messageLabel.Name = Module.aab<string>(4074592921u);
        messageLabel.Size = new Size(Module.za<int>(2810199474u), Module.aab<int>(3966974351u));
        messageLabel.TabIndex = Module.aaa<int>(3443881251u);
        spacerPanel.AutoSize = Module.zs<int>(415916122u) != 0;
        spacerPanel.AutoSizeMode = (AutoSizeMode)Module.zs<int>(1459688400u);
        spacerPanel.Location = new Point(Module.aaa<int>(4052585247u), Module.aaa<int>(2855959953u));
        spacerPanel.Name = Module.za<string>(3531562490u);
        spacerPanel.Size = new Size(Module.aab<int>(1875739950u), Module.aaa<int>(2381480135u));
        spacerPanel.TabIndex = Module.aaa<int>(1303958075u);
        iconPictureBox.TLB = Module.za<int>(2810199474u) != 0;
        iconPictureBox.Location = new Point(Module.za<int>(2547121802u), Module.aab<int>(1875739950u));
        iconPictureBox.Margin = new Padding(Module.aaa<int>(2381480135u), Module.zs<int>(1459688400u), Module.aab<int>(1875739950u), Module.aaa<int>(4079996258u));
        iconPictureBox.Name = Module.aaa<string>(286819950u);
        iconPictureBox.Size = new Size(Module.aaa<int>(2865419143u), Module.za<int>(962751730u));
        iconPictureBox.TabIndex = Module.zs<int>(2143826126u);
        iconPictureBox.TabStop = Module.ya<int>(2848183710u) != 0;
        layoutPanel.AutoSize = Module.ya<int>(2414189848u) != 0;
        layoutPanel.AutoSizeMode = (AutoSizeMode)Module.aab<int>(1875739950u);
        layoutPanel.ColumnCount = Module.ya<int>(3392737795u);
        layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.zs<int>(415916122u), Module.aab<float>(3383866007u)));
        layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aab<int>(3926266881u), Module.aab<float>(3943302907u)));
        layoutPanel.Controls.Add(iconPictureBox, Module.zs<int>(1459688400u), Module.zs<int>(1459688400u));
        layoutPanel.Controls.Add(buttonPanel, Module.za<int>(2810199474u), Module.za<int>(3270585400u));
        layoutPanel.Controls.Add(messageLabel, Module.aab<int>(1212584708u), Module.zs<int>(1459688400u));
        layoutPanel.Location = new Point(Module.zs<int>(215429432u), Module.ya<int>(3810237597u));
        layoutPanel.Margin = new Padding(Module.zs<int>(215429432u));
        layoutPanel.Name = Module.zs<string>(1971534526u);
        layoutPanel.Padding = new Padding(Module.ya<int>(3609734726u), Module.zs<int>(1459688400u), Module.aaa<int>(4052585247u), Module.za<int>(2547121802u));
        layoutPanel.RowCount = Module.zs<int>(797254663u);
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle((SizeType)Module.ya<int>(2414189848u), Module.ya<float>(613836258u)));
        layoutPanel.Size = new Size(Module.aaa<int>(2475934435u), Module.aaa<int>(1935515487u));
        layoutPanel.TabIndex = Module.aab<int>(2432702905u);
        layoutPanel.SetColumnSpan(buttonPanel, Module.zs<int>(797254663u));
        buttonPanel.Controls.Add(secondaryButton);
        buttonPanel.Controls.Add(primaryButton);
        buttonPanel.Dock = (DockStyle)Module.aab<int>(4140534050u);
        buttonPanel.Location = new Point(Module.aab<int>(2110360854u), Module.aaa<int>(1432520499u));
        buttonPanel.Margin = new Padding(Module.ya<int>(2848183710u));
        buttonPanel.Name = Module.aaa<string>(852991991u);
        buttonPanel.Size = new Size(Module.aab<int>(3307913510u), Module.za<int>(3931940614u));
        buttonPanel.TabIndex = Module.aab<int>(3069198205u);
        AcceptButton = primaryButton;
        this.AutoScaleDimensions = new SizeF(Module.aaa<float>(3287010057u), Module.za<float>(3419836356u));
        this.AutoScaleMode = (AutoScaleMode)Module.ya<int>(2414189848u);
        this.AutoSize = Module.aab<int>(1212584708u) != 0;
        this.AutoSizeMode = (AutoSizeMode)Module.aab<int>(1875739950u);
        this.BackColor = Color.Black;
        CancelButton = secondaryButton;
        this.ClientSize = new Size(Module.zs<int>(1004037147u), Module.aaa<int>(3330439771u));
        this.Controls.Add(layoutPanel);
        this.Controls.Add(spacerPanel);
        this.DoubleBuffered = Module.aaa<int>(530788013u) != 0;
        this.Font = new Font(Module.aaa<string>(2702851795u), Module.ya<float>(2348213608u), (FontStyle)Module.zs<int>(1459688400u), (GraphicsUnit)Module.zs<int>(1540296906u), (byte)Module.aab<int>(1875739950u));
        this.ForeColor = Color.White;
        this.FormBorderStyle = (FormBorderStyle)Module.za<int>(2810199474u);
        this.Zb = Module.ya<string>(156229020u);
        this.Margin = new Padding(Module.za<int>(432522863u));
        this.Name = Module.aaa<string>(3702010417u);
        this.StartPosition = (FormStartPosition)Module.ya<int>(293315377u);
        this.Load += new EventHandler(HandleLoad);
        this.Shown += new EventHandler(HandleShown);
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        layoutPanel.ResumeLayout(Module.aaa<int>(2381480135u) != 0);
        layoutPanel.PerformLayout();
        buttonPanel.ResumeLayout(Module.aab<int>(1875739950u) != 0);
        this.ResumeLayout(Module.aab<int>(1875739950u) != 0);
        this.PerformLayout();

    }
    /// <summary>
    /// InitializeComponent must run first, because the colours set next override the designer's and
    /// Bindings is built from Zb, which the designer assigns. Handlers run in subscription order,
    /// so bindings.l8b paints before HandlePaint.
    /// </summary>
    public MessageDialog(string message, string caption, DialogIcon dialogIcon, DialogButtons dialogButtons)
    {
        appState = AppState2.xc;
        InitializeComponent();
        this.ForeColor = Bindings.cba(DesignMode, Module.zs<int>(415916122u) != 0);
        this.BackColor = Bindings.k0b(DesignMode);
        bindings = new Bindings(DesignMode, Zb, Module.aaa<int>(2381480135u) != 0);
        selectedIcon = dialogIcon;
        selectedButtons = dialogButtons;
        messageLabel.Text = message;
        this.Text = Module.aaa<string>(798169969u) + caption;
        this.Paint += new PaintEventHandler(bindings.l8b);
        this.Paint += new PaintEventHandler(HandlePaint);
        this.MouseDown += new MouseEventHandler(HandleMouseDown);
        this.MouseMove += new MouseEventHandler(bindings.VUb);
        this.MouseLeave += new EventHandler(bindings.F2A);
    }
    void HandlePaint(object sender, PaintEventArgs e)
    {
        bindings.Esc(sender, e, Text, null, Module.zs<int>(1459688400u) != 0);
    }
    /// <summary>
    /// Hands HandleSecondaryClick to bindings.e3c together with the mouse event.
    /// </summary>
    void HandleMouseDown(object sender, MouseEventArgs e)
    {
        bindings.e3c(sender, e, new EventHandler(HandleSecondaryClick), null);
    }
    DialogIcon selectedIcon;
    DialogButtons selectedButtons;

    /// <summary>
    /// Backs GetOwner and SetOwner only, and is separate from the Form Owner property.
    /// </summary>
    Control owner;
    [System.Runtime.CompilerServices.SpecialName]
    public Control GetOwner()
    {
        return owner;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void SetOwner(Control value)
    {
        owner = value;
    }

    object tag;
    [System.Runtime.CompilerServices.SpecialName]
    public object GetTag()
    {
        return tag;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void SetTag(object value)
    {
        tag = value;
    }
}
