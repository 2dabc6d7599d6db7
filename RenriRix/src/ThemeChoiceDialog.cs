/*
 * Dialog offering two themes, each as a button and a clickable preview picture. A click on either
 * control for a theme stores the matching ProfileSettings.ThemeKind in Choice and closes the form.
 * The constructor runs InitializeComponent first, so the ThemeName and colors it sets exist before
 * the WindowButtonPainter is built and wired to painting and mouse input.
 */
using System;

using System.Drawing;

using System.Windows.Forms;



internal class ThemeChoiceDialog : BaseForm
{
    private ProfileSettings.ThemeKind choice;

    private System.ComponentModel.IContainer components = null;



    private ThemedButton firstThemeButton;

    private ThemedLabel titleLabel;

    private ThemedButton secondThemeButton;

    private ContentPanel contentPanel;

    private BorderedPictureBox secondThemePicture;

    private BorderedPictureBox firstThemePicture;

    private ThemedLabel hintLabel;



    /// <summary>
    /// Read by the caller after the dialog closes; if it closes without a choice handler running,
    /// Choice keeps its default enum value.
    /// </summary>
    public ProfileSettings.ThemeKind Choice
    {
        get { return choice; }

        private set { choice = value; }
    }



    public ThemeChoiceDialog()
    {
        InitializeComponent();
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, Module1.ws<int>(3943356771u) != 0);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);

        this.chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, (Module1.xf<int>(887652438u) != 0));
        
        // Subscription order matters: the painter's background is drawn before
        // ThemeChoiceDialog_Paint puts the title bar over it.
        this.Paint += new PaintEventHandler(this.chromeRenderer.PaintBackground);
        this.Paint += new PaintEventHandler(this.ThemeChoiceDialog_Paint);
        this.MouseDown += new MouseEventHandler(this.ThemeChoiceDialog_MouseDown);
        this.MouseMove += new MouseEventHandler(this.chromeRenderer.HandleMouseMove);
        this.MouseLeave += new EventHandler(this.chromeRenderer.HandleMouseLeave);
    }




    private void ThemeChoiceDialog_Load(object sender, EventArgs e)
    {
        this.Icon = LocalizedResources.Icon038;
    }



    /// <summary>
    /// TopMost is assigned twice from looked-up flags; only the second assignment's value remains.
    /// </summary>
    private void ThemeChoiceDialog_Shown(object sender, EventArgs e)
    {
        this.TopMost = Module1.xa<int>(2025745891u) != 0;
        this.TopMost = Module1.xa<int>(3702629010u) != 0;
    }



    private void FirstChoice_Click(object sender, EventArgs e)
    {
        Choice = ((ProfileSettings.ThemeKind)(Module1.xa<int>(3702629010u)));
        this.Close();
    }



    private void SecondChoice_Click(object sender, EventArgs e)
    {
        Choice = ((ProfileSettings.ThemeKind)(Module1.xa<int>(2025745891u)));
        this.Close();
    }



    protected override void Dispose(bool disposing)
    {
        if ((disposing && components != null)) { components.Dispose(); }

        base.Dispose(disposing);
    }



    private void InitializeComponent()
    {
        this.titleLabel = new ThemedLabel();

        this.firstThemeButton = new ThemedButton();

        this.secondThemeButton = new ThemedButton();

        this.contentPanel = new ContentPanel();

        this.hintLabel = new ThemedLabel();

        this.secondThemePicture = new BorderedPictureBox();

        this.firstThemePicture = new BorderedPictureBox();

        this.contentPanel.SuspendLayout();

        ((System.ComponentModel.ISupportInitialize)(this.secondThemePicture)).BeginInit();

        ((System.ComponentModel.ISupportInitialize)(this.firstThemePicture)).BeginInit();

        this.SuspendLayout();



        this.titleLabel.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u));

        this.titleLabel.Name = Module1.wp<string>(3177265521u);

        this.titleLabel.Size = new System.Drawing.Size(Module1.wr<int>(1317088598u), Module1.xf<int>(1290079831u));

        this.titleLabel.TabIndex = Module1.wp<int>(1931967580u);

        this.titleLabel.Text = Module1.wr<string>(3884690960u);



        this.firstThemeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(Module1.wr<int>(4136959822u)));

        this.firstThemeButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.wr<float>(3884400314u), ((System.Drawing.FontStyle)(Module1.wr<int>(4136959822u))), ((System.Drawing.GraphicsUnit)(Module1.xa<int>(2194525241u))), ((byte)(Module1.xa<int>(3702629010u))));

        this.firstThemeButton.Location = new System.Drawing.Point(Module1.xf<int>(3377813701u), Module1.ws<int>(3747765448u));

        this.firstThemeButton.Name = Module1.wr<string>(433025027u);

        this.firstThemeButton.Size = new System.Drawing.Size(Module1.xf<int>(1708623222u), Module1.wp<int>(2780555546u));

        this.firstThemeButton.TabIndex = Module1.ws<int>(458507554u);

        this.firstThemeButton.Text = Module1.xf<string>(918605264u);

        this.firstThemeButton.UseVisualStyleBackColor = (Module1.wr<int>(3293658459u) != 0);

        this.firstThemeButton.Click += new System.EventHandler(this.FirstChoice_Click);



        this.secondThemeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(Module1.xf<int>(887652438u)));

        this.secondThemeButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wr<float>(3419189653u), ((System.Drawing.FontStyle)(Module1.wp<int>(3761960705u))), ((System.Drawing.GraphicsUnit)(Module1.xa<int>(2194525241u))), ((byte)(Module1.wr<int>(4136959822u))));

        this.secondThemeButton.Location = new System.Drawing.Point(Module1.ws<int>(1125961863u), Module1.xf<int>(682550696u));

        this.secondThemeButton.Name = Module1.xa<string>(2462122721u);

        this.secondThemeButton.Size = new System.Drawing.Size(Module1.ws<int>(90037698u), Module1.xa<int>(2740496311u));

        this.secondThemeButton.TabIndex = Module1.ws<int>(3943356771u);

        this.secondThemeButton.Text = Module1.xf<string>(3285923186u);

        this.secondThemeButton.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);

        this.secondThemeButton.Click += new System.EventHandler(this.SecondChoice_Click);



        this.contentPanel.Controls.Add(this.hintLabel);

        this.contentPanel.Controls.Add(this.secondThemePicture);

        this.contentPanel.Controls.Add(this.firstThemePicture);

        this.contentPanel.Controls.Add(this.titleLabel);

        this.contentPanel.Controls.Add(this.secondThemeButton);

        this.contentPanel.Controls.Add(this.firstThemeButton);

        this.contentPanel.Location = new System.Drawing.Point(Module1.xf<int>(2094934617u), Module1.wp<int>(2527379555u));

        this.contentPanel.Name = Module1.ws<string>(3581188191u);

        this.contentPanel.Size = new System.Drawing.Size(Module1.xa<int>(4069347450u), Module1.wr<int>(3861027329u));

        this.contentPanel.TabIndex = Module1.ws<int>(2756535324u);



        this.hintLabel.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.wp<int>(3344656375u));

        this.hintLabel.Name = Module1.wp<string>(199545012u);

        this.hintLabel.Size = new System.Drawing.Size(Module1.xf<int>(4284321486u), Module1.wp<int>(1750544424u));

        this.hintLabel.TabIndex = Module1.xa<int>(638771444u);

        this.hintLabel.Text = Module1.wp<string>(2210961293u);

        this.hintLabel.TextAlign = ((System.Drawing.ContentAlignment)(Module1.wr<int>(916024996u)));



        this.secondThemePicture.Cursor = System.Windows.Forms.Cursors.Hand;

        this.secondThemePicture.ShowBorder = (Module1.xa<int>(2025745891u) != 0);

        this.secondThemePicture.Image = LocalizedResources.Image013;

        this.secondThemePicture.TintImage = (Module1.xa<int>(3702629010u) != 0);

        this.secondThemePicture.Location = new System.Drawing.Point(Module1.xa<int>(2794174014u), Module1.wp<int>(1750544424u));

        this.secondThemePicture.Name = Module1.ws<string>(1188641516u);

        this.secondThemePicture.Size = new System.Drawing.Size(Module1.ws<int>(2977583941u), Module1.wr<int>(4036670940u));

        this.secondThemePicture.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(Module1.ws<int>(3943356771u)));

        this.secondThemePicture.TabIndex = Module1.xa<int>(2292914842u);

        this.secondThemePicture.TabStop = (Module1.wr<int>(4136959822u) != 0);

        this.secondThemePicture.Click += new System.EventHandler(this.SecondChoice_Click);



        this.firstThemePicture.Cursor = System.Windows.Forms.Cursors.Hand;

        this.firstThemePicture.ShowBorder = (Module1.wr<int>(3293658459u) != 0);

        this.firstThemePicture.Image = LocalizedResources.Image012;

        this.firstThemePicture.TintImage = (Module1.ws<int>(458507554u) != 0);

        this.firstThemePicture.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(3787018685u));

        this.firstThemePicture.Name = Module1.wr<string>(585295653u);

        this.firstThemePicture.Size = new System.Drawing.Size(Module1.xf<int>(3622372751u), Module1.xf<int>(1699836832u));

        this.firstThemePicture.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(Module1.xf<int>(2291145673u)));

        this.firstThemePicture.TabIndex = Module1.xa<int>(282300274u);

        this.firstThemePicture.TabStop = (Module1.wp<int>(3761960705u) != 0);

        this.firstThemePicture.Click += new System.EventHandler(this.FirstChoice_Click);



        this.AcceptButton = this.firstThemeButton;

        this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(Module1.wp<int>(3761960705u)));

        this.BackColor = System.Drawing.Color.Black;

        this.ClientSize = new System.Drawing.Size(Module1.ws<int>(254374972u), Module1.wp<int>(2196468000u));

        this.Controls.Add(this.contentPanel);

        this.DoubleBuffered = (Module1.xa<int>(2025745891u) != 0);

        this.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xa<float>(957402755u), ((System.Drawing.FontStyle)(Module1.wr<int>(4136959822u))), ((System.Drawing.GraphicsUnit)(Module1.ws<int>(2398735737u))), ((byte)(Module1.xf<int>(887652438u))));

        this.ForeColor = System.Drawing.Color.White;

        this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(Module1.xf<int>(887652438u)));

        this.ThemeName = Module1.wr<string>(278429233u);

        this.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));

        this.Name = Module1.xf<string>(3790068763u);

        this.StartPosition = ((System.Windows.Forms.FormStartPosition)(Module1.wp<int>(1841256002u)));

        this.Text = Module1.wp<string>(396729733u);

        this.Load += new System.EventHandler(this.ThemeChoiceDialog_Load);

        this.Shown += new System.EventHandler(this.ThemeChoiceDialog_Shown);

        this.contentPanel.ResumeLayout((Module1.ws<int>(458507554u) != 0));

        ((System.ComponentModel.ISupportInitialize)(this.secondThemePicture)).EndInit();

        ((System.ComponentModel.ISupportInitialize)(this.firstThemePicture)).EndInit();

        this.ResumeLayout((Module1.xa<int>(3702629010u) != 0));
    }



    private void ThemeChoiceDialog_Paint(object sender, PaintEventArgs e)
    {
        this.chromeRenderer.PaintTitleBar(sender, e, this.Text, (Module1.wr<int>(3293658459u) != 0));
    }



    private void ThemeChoiceDialog_MouseDown(object sender, MouseEventArgs e)
    {
        // The painter gets FirstChoice_Click as its callback, so a chrome click it acts on records
        // the first theme and closes the dialog.
        this.chromeRenderer.HandleButtonClick(sender, e, new EventHandler(this.FirstChoice_Click), (Module1.wr<int>(3293658459u) != 0), (Module1.xf<int>(2291145673u) != 0), null);
    }
}
