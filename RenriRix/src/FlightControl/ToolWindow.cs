/*
 * Borderless tool window that hosts one page control, chosen from the Display value of a
 * WindowPlacement. It draws its own border, caption and resize grip through WindowButtonPainter.
 * Load builds the page, then either applies the saved bounds or records the current ones. It also
 * wires the title-bar buttons to a StatusPresenter and subscribes to app.Simulation events, which
 * FormClosed unsubscribes. Move and SizeChanged copy bounds and state back into the placement, but
 * only after Load has finished and set isLoaded.
 */
using System;
using System.Windows.Forms;
using NLog;
using SHb = LocalizedResources;

namespace FlightControl;

internal class ToolWindow : Form
{
    /// <summary>
    /// Created only by the two-argument constructor, and used by WndProc, Paint and the hit
    /// testing.
    /// </summary>
    private readonly WindowButtonPainter chromeHelper;
    private StatusPresenter titleBarHandler;
    /// <summary>
    /// Becomes true only at the end of a successful Load. It stops the Move and SizeChanged
    /// handlers from recording the Location and Size assignments made during Load, or any bounds at
    /// all if Load threw.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// True when Load should apply the saved placement; false when Load should overwrite the
    /// placement with the window's start bounds.
    /// </summary>
    private readonly bool restoreBounds;
    /// <summary>
    /// Stays null if Load failed before choosing a page.
    /// </summary>
    private UserControl content;
    private readonly WindowPlacement windowSettings;
    private System.ComponentModel.IContainer components;
    private PictureBox topLeftButton;
    private PictureBox topRightButton;
    private PictureBox closeButton;
    private TableLayoutPanel titlePanel;
    private TextLabel captionLabel;
    private TextLabel actionLabel;
    private TextLabel infoLabel;
    private PictureBox menuButton;
    private readonly AppContext app;
    private readonly Logger logger;
    
    /// <summary>
    /// InitializeComponent runs here, so the controls exist before the chaining constructor assigns
    /// its fields.
    /// </summary>
    public ToolWindow()
    {
        this.app = AppContext.Instance;
        this.logger = LogManager.GetLogger((new[] { 58, 28, 7, 21, 32, 4, 29, 17, 62, 34, 21, 3, 29, 62, 42, 4, 19, 0, 54, 29, 21, 54, 3, 32, 5, 10, 31, 29, 7, 116, 62, 30, 15, 7, 10 }.DK(112)));
        this.InitializeComponent();
    }

    public ToolWindow(WindowPlacement b, bool c = false) : this()
    {
        this.chromeHelper = new WindowButtonPainter(this.DesignMode);
        this.restoreBounds = c;
        this.windowSettings = b;
    }

    private void ToolWindow_Load(object b, EventArgs c)
    {
        try
        {
            this.Icon = LocalizedResources.qkB;
            this.Text = (128.DK(203) + EnumLabels.PageName(this.windowSettings.Display, false) + 54.DK(6));
        
            // Display values from 1002 to 1015 map to cases 0 to 13; for example, 1004 gives case
            // 2, a DHCPage. Any other value throws NotSupportedException. The catch below logs it,
            // and content stays null.
            switch ((int)this.windowSettings.Display - 1002)
            {
                case 0:
                    this.content = new StandardPage();
                    break;
                case 1:
                    // This page gets uYb called before it is hosted. It also replaces the 700x600
                    // minimum set in InitializeComponent with a smaller one, which ResetSize then
                    // uses.
                    var fofo = new BiplanePage();
                    fofo.uYb();
                    this.content = fofo;
                    this.MinimumSize = new global::System.Drawing.Size(344, 439);
                    break;
                case 2:
                    this.content = new DHCPage();
                    break;
                case 3:
                    this.content = new A319Page();
                    break;
                case 4:
                    this.content = new A320Page();
                    break;
                case 5:
                    this.content = new A330Page();
                    break;
                case 6:
                    this.content = new A340_500Page();
                    break;
                case 7:
                    this.content = new Models();
                    break;
                case 8:
                    this.content = new CDB_420Page();
                    break;
                case 9:
                    this.content = new B747Page();
                    break;
                case 10:
                    this.content = new PageEditorForm();
                    break;
                case 13:
                    this.content = new Seaplane68Page();
                    break;
                case 11:
                    this.content = new CustomPage();
                    break;
                case 12:
                    this.content = new H145Page();
                    break;
                default:
                    throw new NotSupportedException();
            }
        
            // The page sits under the 65-pixel title strip and is anchored on all sides, so it
            // stretches with the window.
            this.content.Location = new global::System.Drawing.Point(2, 65);
            this.content.Size = new global::System.Drawing.Size(673, 95);
            this.content.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.content.TabIndex = 0;
            this.Controls.Add(this.content);
            this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);
            // Setting Location and Size here raises Move and SizeChanged, but isLoaded is still
            // false, so those handlers do not write back into the placement.
            if (this.restoreBounds)
            {
                this.Location = this.windowSettings.Location;
                this.Size = this.windowSettings.WindowSize;
                this.WindowState = this.windowSettings.WindowState;
            }
            else
            {
                this.windowSettings.Location = this.Location;
                this.windowSettings.WindowSize = this.Size;
                this.windowSettings.WindowState = this.WindowState;
            }
        
            // Close and menu clicks are wired in InitializeComponent. The minimize, maximize and
            // toggle clicks, and hover handling for all four picture buttons, go to the presenter
            // here.
            this.titleBarHandler = new StatusPresenter(this, this.actionLabel, this.infoLabel);
            this.actionLabel.Click += this.titleBarHandler.OnToggleClicked;
            this.topLeftButton.Click += this.titleBarHandler.MinimizeWindow;
            this.topLeftButton.MouseLeave += this.titleBarHandler.OnGrayLeave;
            this.topLeftButton.MouseHover += this.titleBarHandler.OnGrayEnter;
            this.topRightButton.Click += this.titleBarHandler.ToggleMaximize;
            this.topRightButton.MouseLeave += this.titleBarHandler.OnGrayLeave;
            this.topRightButton.MouseHover += this.titleBarHandler.OnGrayEnter;
            this.closeButton.MouseLeave += this.titleBarHandler.OnGrayLeave;
            this.closeButton.MouseHover += this.titleBarHandler.OnGrayEnter;
            this.menuButton.MouseLeave += this.titleBarHandler.OnGrayLeave;
            this.menuButton.MouseHover += this.titleBarHandler.OnGrayEnter;
            this.UpdateButtons();
            this.UpdateTopMost();
            // These subscriptions are removed in ToolWindow_FormClosed, so the shared source keeps no
            // reference to the window after it closes.
            this.app.Simulation.ButtonStateChanged += this.HandleStateChanged;
            this.app.Simulation.LockChanged += this.HandleStateChangedWithValue;
            this.app.Simulation.BlockedChanged += this.HandleContentLocked;
            this.app.Simulation.TopMostChanged += this.UpdateTopMost;
            this.app.Simulation.InfoVisibilityChanged += this.HandleTitleVisibilityChanged;
            this.app.Simulation.ScreenSetupChanged += this.UpdateMaximizedBounds;
            this.app.Simulation.ColorsChanged += this.ApplyColors;
            this.app.Simulation.PositionReset += this.MoveToOrigin;
            this.app.Simulation.SizeReset += this.ResetSize;
            // Runs after every subscription above, so this window's handlers are already attached
            // for anything it raises.
            this.app.Simulation.RaiseStarted();
            this.UpdateTitleVisibility();
            this.isLoaded = 30 != 0;
        }
        catch (Exception i)
        {
            // Any failure during Load is logged and swallowed, so the window still shows, possibly
            // without a page.
            this.logger.Error(i, (new[] { 16, 63, 26, 24, 26, 5, 21, 54, 71, 58, 10, 34, 63, 99, 38, 24, 14, 40, 0, 27, 43, 58, 24, 9, 0, 27, 26, 58, 17, 5, 51 }.DK(82)));
        }
    }

    private void HandleStateChanged()
    {
        this.RefreshButtons();
    }

    /// <summary>
    /// Both arguments are ignored; the lock change is handled the same way as a button-state
    /// change.
    /// </summary>
    private void HandleStateChangedWithValue(bool b, int c)
    {
        this.RefreshButtons();
    }

    /// <summary>
    /// Invalidate is needed as well, because Paint decides from the same KC flag whether to draw
    /// the resize grip.
    /// </summary>
    private void RefreshButtons()
    {
        this.UpdateButtons();
        this.Invalidate();
    }

    private void HandleContentLocked(bool b)
    {
        // This disables the page while the event's flag is true and re-enables it when the flag is
        // false.
        this.content.Enabled = (0 == (b ? 1 : 0));
    }

    private void UpdateTopMost()
    {
        this.TopMost = this.app.Storage.ExportSettings.dVb;
    }

    private void HandleTitleVisibilityChanged()
    {
        this.UpdateTitleVisibility();
    }

    private void UpdateMaximizedBounds()
    {
        this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);
    }

    private void ApplyColors()
    {
        // Refresh, rather than Invalidate, repaints the new colours immediately.
        this.BackColor = this.app.Storage.ExportSettings.ColorPalette[70.DK(65)];
        this.ForeColor = this.app.Storage.ExportSettings.ColorPalette[(new[] { 12, 47, 42, 29, 48, 5, 54 }.DK(101))];
        this.Refresh();
    }

    private void MoveToOrigin()
    {
        this.Top = 0;
        this.Left = 0;
    }

    /// <summary>
    /// This returns to 700x600, or to the smaller minimum set for the biplane page.
    /// </summary>
    private void ResetSize()
    {
        this.Size = this.MinimumSize;
    }

    private void ToolWindow_KeyDown(object b, KeyEventArgs c)
    {
        // Every hosted panel must derive from MainWindowPage, or this cast throws on the first key press;
        // KeyPreview routes keys here before child controls see them.
        MainWindowPage d = (MainWindowPage)this.content;
        d.OnKeyDown(c);
    }

    private void ToolWindow_FormClosed(object b, FormClosedEventArgs c)
    {
        this.app.Simulation.ButtonStateChanged -= this.HandleStateChanged;
        this.app.Simulation.LockChanged -= this.HandleStateChangedWithValue;
        this.app.Simulation.BlockedChanged -= this.HandleContentLocked;
        this.app.Simulation.TopMostChanged -= this.UpdateTopMost;
        this.app.Simulation.InfoVisibilityChanged -= this.HandleTitleVisibilityChanged;
        this.app.Simulation.ScreenSetupChanged -= this.UpdateMaximizedBounds;
        this.app.Simulation.ColorsChanged -= this.ApplyColors;
        this.app.Simulation.PositionReset -= this.MoveToOrigin;
        this.app.Simulation.SizeReset -= this.ResetSize;
        // Only a user-initiated close removes the placement from Presets. Closes for any other
        // reason leave it stored.
        if (c.CloseReason == CloseReason.UserClosing)
        {
            this.app.Storage.Presets.Remove(this.windowSettings);
        }
    }

    private void UpdateTitleVisibility()
    {
        // Only the caption and info labels follow this setting; the action label stays as it is.
        if (this.app.Storage.ExportSettings.sJ)
        {
            this.captionLabel.Visible = 30 != 0;
            this.infoLabel.Visible = 30 != 0;
        }
        else
        {
            this.captionLabel.Visible = false;
            this.infoLabel.Visible = false;
        }
    }

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref System.Windows.Forms.Message b)
    {
        // When KC is false, the painter may consume the message by returning true, and the base
        // procedure is then skipped. When KC is true, every message goes to the base.
        if (!this.app.Storage.ToolWindowState.KC && this.chromeHelper.HandleHitTest(this, ref b, true))
        {
            return;
        }

        base.WndProc(ref b);
    }

    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get
        {
            return WindowButtonPainter.AddFormStyles(base.CreateParams);
        }
    }

    private void ToolWindow_Paint(object b, PaintEventArgs c)
    {
        this.chromeHelper.PaintBorder(this, c);
        this.chromeHelper.PaintToolWindowCaption(this, c, this.Text, string.Empty, (0 != 0));
        if (!this.app.Storage.ToolWindowState.KC)
        {
            this.chromeHelper.PaintResizeGrip(this, c);
        }
    }

    /// <summary>
    /// The minimize and close buttons are enabled only while KC is false. The maximize button is
    /// also enabled whenever the window is Normal, so with KC true and the window maximized it is
    /// disabled. Each icon is tinted white when enabled and gray otherwise; the menu icon is always
    /// white.
    /// </summary>
    private void UpdateButtons()
    {
        this.topLeftButton.Enabled = (0 == (this.app.Storage.ToolWindowState.KC ? 1 : 0));
        this.topLeftButton.Image = ImageTools.TintImage(LocalizedResources.poB, this.topLeftButton.Enabled ? global::System.Drawing.Color.White : global::System.Drawing.Color.Gray);
        this.topRightButton.Enabled = (this.WindowState == FormWindowState.Normal) || !this.app.Storage.ToolWindowState.KC;
        this.topRightButton.Image = ImageTools.TintImage(LocalizedResources.ejo, this.topRightButton.Enabled ? global::System.Drawing.Color.White : global::System.Drawing.Color.Gray);
        this.menuButton.Image = ImageTools.TintImage(LocalizedResources.YJb, global::System.Drawing.Color.White);
        this.closeButton.Enabled = (0 == (this.app.Storage.ToolWindowState.KC ? 1 : 0));
        this.closeButton.Image = ImageTools.TintImage(LocalizedResources.eCB, this.closeButton.Enabled ? global::System.Drawing.Color.White : global::System.Drawing.Color.Gray);
    }

    private void MenuButton_Click(object b, EventArgs c)
    {
        // Like KeyDown, this assumes the hosted panel derives from MainWindowPage.
        MainWindowPage d = (MainWindowPage)this.content;
        SupportHelper.OpenLink(this, (new[] { 48, 59, 45, 29, 38, 50, 40, 38, 33, 25, 63, 78, 47, 54, 45 }.DK(89)), d.PanelTitle);
    }

    private void CloseButton_Click(object b, EventArgs c)
    {
        this.Close();
    }

    private void ToolWindow_Move(object b, EventArgs c)
    {
        if (this.isLoaded)
        {
            try
            {
                // A WindowState of 0 is FormWindowState.Normal, so a minimized or maximized
                // position never overwrites the saved normal location.
                if (0 == WindowState)
                {
                    this.windowSettings.Location = this.Location;
                }

                this.MaximizedBounds = WindowButtonPainter.GetFormBounds(this);
            }
            catch (ObjectDisposedException)
            {
                // nop
            }
        }
    }

    private void ToolWindow_SizeChanged(object b, EventArgs c)
    {
        if (this.isLoaded)
        {
            if (0 == WindowState)
            {
                this.windowSettings.WindowSize = this.Size;
            }

            // The buttons are refreshed on a state change because the maximize button's enabled
            // rule depends on WindowState.
            if (this.windowSettings.WindowState != this.WindowState)
            {
                this.UpdateButtons();
                this.windowSettings.WindowState = this.WindowState;
            }

            // Below 660 pixels wide the title panel is hidden, and it is shown again from 660 up.
            if (this.Width >= 660)
            {
                WindowButtonPainter.RevealControl(this.titlePanel);
            }
            else
            {
                WindowButtonPainter.HideControl(this.titlePanel);
            }
        }

        // This runs even before load finishes, so the self-drawn border and caption are repainted
        // at every size.
        this.Invalidate();
    }

    protected override void Dispose(bool b)
    {
        if (b && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(b);
    }

    /// <summary>
    /// Builds the controls and the 700x600 minimum size. It turns on KeyPreview so that KeyDown
    /// reaches the window first, and it attaches the window's own event handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.topLeftButton = new global::System.Windows.Forms.PictureBox();
        this.topRightButton = new global::System.Windows.Forms.PictureBox();
        this.closeButton = new global::System.Windows.Forms.PictureBox();
        this.titlePanel = new global::System.Windows.Forms.TableLayoutPanel();
        this.captionLabel = new TextLabel();
        this.actionLabel = new TextLabel();
        this.infoLabel = new TextLabel();
        this.menuButton = new global::System.Windows.Forms.PictureBox();
        ((global::System.ComponentModel.ISupportInitialize)(this.topLeftButton)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.topRightButton)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.closeButton)).BeginInit();
        this.titlePanel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.menuButton)).BeginInit();
        this.SuspendLayout();
        // 
        // topLeftButton
        // 
        this.topLeftButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left);
        this.topLeftButton.BackColor = global::System.Drawing.Color.Transparent;
        this.topLeftButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.topLeftButton.Location = new global::System.Drawing.Point(2, 15);
        this.topLeftButton.Name = (new[] { 48, 8, 31, 25, 3, 0, 38, 63, 54, 40, 34, 57, 49, 40 }.DK(110));
        this.topLeftButton.Size = new System.Drawing.Size(45, 45);
        this.topLeftButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.topLeftButton.TabIndex = 4;
        this.topLeftButton.TabStop = (0 != 0);
        // 
        // topRightButton
        // 
        this.topRightButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
        this.topRightButton.BackColor = global::System.Drawing.Color.Transparent;
        this.topRightButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.topRightButton.Location = new global::System.Drawing.Point(653, 15);
        this.topRightButton.Name = (new[] { 9, 36, 45, 48, 53, 8, 39, 44, 39, 53, 7, 54, 60, 32, 49 }.DK(98));
        this.topRightButton.Size = new System.Drawing.Size(45, 45);
        this.topRightButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.topRightButton.TabIndex = 6;
        this.topRightButton.TabStop = false;
        // 
        // closeButton
        // 
        this.closeButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
        this.closeButton.BackColor = global::System.Drawing.Color.Transparent;
        this.closeButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.closeButton.Location = new global::System.Drawing.Point(2, 2);
        this.closeButton.Name = (new[] { 19, 51, 20, 6, 52, 50, 40, 44 }.DK(72));
        this.closeButton.Size = new System.Drawing.Size(45, 45);
        this.closeButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.closeButton.TabIndex = 7;
        this.closeButton.TabStop = (0 != 0);
        this.closeButton.Click += this.CloseButton_Click;
        // 
        // titlePanel
        // 
        this.titlePanel.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                    | global::System.Windows.Forms.AnchorStyles.Right);
        this.titlePanel.AutoSize = (30 != 0);
        this.titlePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.titlePanel.BackColor = global::System.Drawing.Color.Transparent;
        this.titlePanel.ColumnCount = 3;
        this.titlePanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        this.titlePanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        this.titlePanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        this.titlePanel.Controls.Add(this.captionLabel, 0, 0);
        this.titlePanel.Controls.Add(this.actionLabel, 2, 0);
        this.titlePanel.Controls.Add(this.infoLabel, 1, 0);
        this.titlePanel.Location = new global::System.Drawing.Point(245, 4);
        this.titlePanel.Margin = new System.Windows.Forms.Padding(0);
        this.titlePanel.Name = (new[] { 26, 43, 34, 20, 55, 24, 23, 54, 50, 17, 51, 56, 56, 51, 52, 50 }.DK(74));
        this.titlePanel.RowCount = 1;
        this.titlePanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.titlePanel.Size = new System.Drawing.Size(450, 46);
        this.titlePanel.TabIndex = 3;
        // 
        // captionLabel
        // 
        this.captionLabel.AutoSize = (30 != 0);
        this.captionLabel.Location = new global::System.Drawing.Point(0, 0);
        this.captionLabel.Margin = new System.Windows.Forms.Padding(0);
        this.captionLabel.Name = (new[] { 34, 63, 55, 11, 55, 60, 37, 53, 52, 25, 49, 51, 42, 50, 54, 24, 37 }.DK(67));
        this.captionLabel.CustomForeColor = global::System.Drawing.Color.White;
        this.captionLabel.Size = new System.Drawing.Size(344, 42);
        this.captionLabel.TabIndex = 0;
        this.captionLabel.Text = (3070.DK(210));
        this.captionLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.captionLabel.UseTransparentBackColor = true;
        // 
        // actionLabel
        // 
        this.actionLabel.AutoSize = (30 != 0);
        this.actionLabel.Font = new global::System.Drawing.Font((new[] { 15, 47, 43, 45, 43, 62, 44, 62, 29, 10, 60, 45, 10, 41, 49, 52, 38, 130, 121, 126 }.DK(123)), 21.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.actionLabel.Location = new global::System.Drawing.Point(404, 0);
        this.actionLabel.Name = (new[] { 26, 62, 46, 10, 50, 56, 48, 35 }.DK(80));
        this.actionLabel.Size = new System.Drawing.Size(0, 42);
        this.actionLabel.TabIndex = 2;
        this.actionLabel.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
        this.actionLabel.UseTransparentBackColor = (10 != 0);
        // 
        // infoLabel
        // 
        this.infoLabel.AutoSize = (10 != 0);
        this.infoLabel.Font = new global::System.Drawing.Font((new[] { 15, 47, 43, 45, 43, 62, 44, 62, 29, 10, 60, 45, 10, 41, 49, 52, 38, 130, 121, 126 }.DK(123)), 15.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.infoLabel.Location = new global::System.Drawing.Point(400, 0);
        this.infoLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        this.infoLabel.Name = (new[] { 51, 39, 15, 43, 60, 62, 61, 19, 2, 42, 13, 40, 9, 61, 22, 2, 11 }.DK(66));
        this.infoLabel.CustomForeColor = global::System.Drawing.Color.White;
        this.infoLabel.Size = new System.Drawing.Size(1, 46);
        this.infoLabel.TabIndex = 1;
        this.infoLabel.Text = (new[] { 51, 41, 35, 37, 55, 41 }.DK(73));
        this.infoLabel.UseTransparentBackColor = (45 != 0);
        // 
        // menuButton
        // 
        this.menuButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
        this.menuButton.BackColor = global::System.Drawing.Color.Transparent;
        this.menuButton.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.menuButton.Location = new global::System.Drawing.Point(653, 554);
        this.menuButton.Name = (new[] { 47, 49, 57, 51, 42, 38, 10, 2, 48, 42, 44, 60, 12, 59, 41, 8, 53, 40, 62 }.DK(108));
        this.menuButton.Size = new System.Drawing.Size(45, 45);
        this.menuButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.menuButton.TabIndex = 8;
        this.menuButton.TabStop = false;
        this.menuButton.Click += this.MenuButton_Click;
        // 
        // ToolWindow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = global::System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(698, 600);
        this.Controls.Add(this.menuButton);
        this.Controls.Add(this.topLeftButton);
        this.Controls.Add(this.topRightButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.titlePanel);
        this.DoubleBuffered = true;
        this.Font = new global::System.Drawing.Font((new[] { 15, 7, 3, 5, 3, 22, 4, 22, 9, 13, 27, 5, 13, 8, 17, 12, 10, 91, 82, 83 }.DK(83)), 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.ForeColor = global::System.Drawing.Color.White;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = (45 != 0);
        this.MinimumSize = new System.Drawing.Size(700, 600);
        this.Name = (new[] { 57, 47, 46, 12, 57, 19, 44, 10, 48, 23, 16, 44, 26, 48, 30, 4, 22 }.DK(88));
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.FormClosed += this.ToolWindow_FormClosed;
        this.Load += this.ToolWindow_Load;
        this.SizeChanged += this.ToolWindow_SizeChanged;
        this.Paint += this.ToolWindow_Paint;
        this.KeyDown += this.ToolWindow_KeyDown;
        this.Move += this.ToolWindow_Move;
        ((global::System.ComponentModel.ISupportInitialize)(this.topLeftButton)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.topRightButton)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.closeButton)).EndInit();
        this.titlePanel.ResumeLayout(false);
        this.titlePanel.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.menuButton)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
