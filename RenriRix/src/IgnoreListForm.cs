/// <summary>
/// Lists the simulator's captured event ids that are not yet ignored, and lets the user add them
/// all to the ignored list kept in settings. Load parses the pipe-separated id string, renders each
/// new entry and remembers its id in capturedIds. Accept copies those ids into settings when the
/// checkbox is ticked. When nothing new is found, the dialog closes itself with OK.
/// </summary>
internal class IgnoreListForm : DialogArgs {
    private System.Collections.Generic.List<int> capturedIds;
    private System.ComponentModel.IContainer components;
    private StyledPanel eventsRenderer;
    private ButtonControl acceptButton;
    private CheckBoxControl ignoreCheckBox;
    private AppHost appHost = AppHost.Instance;
    private NLog.Logger logger = NLog.LogManager.GetLogger(nameof(IgnoreListForm));
    public IgnoreListForm() {
        this.InitializeComponent();
    }

    private void IgnoreListForm_Load(object sender, System.EventArgs e) {
        if (base.DesignMode) {
            return;
        }
        this.capturedIds = new System.Collections.Generic.List<int>();
        try {
            string eventIds = this.appHost.Session.Simulator.UnboundEventIds;
            string[] separator = new string[] { "|" };
            // Each segment is twelve digits of id followed by display text, so "000000001234Pump"
            // gives id 1234 and text "Pump". An empty source string still yields one empty
            // segment.
            string[] array = eventIds.Split(separator, System.StringSplitOptions.None);
            string text = string.Empty;
            string[] array2 = array;
            for (int i = 0; i < array2.Length; i++) {
                string text2 = array2[i];
                try {
                    int num = int.Parse(text2.Substring(0, 12));
                    if (this.appHost.Settings.IgnoredEventIds == null || !this.appHost.Settings.IgnoredEventIds.Contains(num)) {
                        string text3 = text2.Substring(12);
                        text += string.Format(FormatStrings.EventIdLine, text3);
                        this.capturedIds.Add(num);
                        this.logger.Debug("UNCONTROLLABLE EVENT ID == {0}", num);
                    }
                } catch (System.Exception ex) {
                    string text4 = string.Empty;
                    if (text2.Length >= 12) {
                        text4 = text2.Substring(0, 12);
                    }
                    this.logger.Error(ex, "LVARS Event ID Exception {0}", text4);
                }
            }
            this.eventsRenderer.Text = string.Format(FormatStrings.EventIdDocument, text);
        } catch (System.Exception ex2) {
            this.logger.Error(ex2, "LVARS Event ID Exception");
        }
        // This also covers a failure in the outer block, since capturedIds was created before it.
        if (this.capturedIds.Count == 0) {
            base.CloseWithResult(System.Windows.Forms.DialogResult.OK);
        }
    }

    private void AcceptButton_Click(object sender, System.EventArgs e) {
        if (this.ignoreCheckBox.Checked) {
            // Duplicates are skipped, so accepting the same ids again leaves the list unchanged.
            if (this.appHost.Settings.IgnoredEventIds == null) {
                this.appHost.Settings.IgnoredEventIds = new System.Collections.Generic.List<int>();
            }
            foreach (int item in this.capturedIds) {
                if (!this.appHost.Settings.IgnoredEventIds.Contains(item)) {
                    this.appHost.Settings.IgnoredEventIds.Add(item);
                }
            }
        }
        base.CloseWithResult(System.Windows.Forms.DialogResult.OK);
    }

    private void IgnoreListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        // Escape closes the dialog without saving anything, even if the box is ticked.
        if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
            base.CloseView();
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.eventsRenderer = new StyledPanel();
        this.acceptButton = new ButtonControl();
        this.ignoreCheckBox = new CheckBoxControl();
        base.SuspendLayout();
        this.eventsRenderer.AutoScroll = true;
        this.eventsRenderer.BaseStylesheet = null;
        this.eventsRenderer.Cursor = System.Windows.Forms.Cursors.Default;
        this.eventsRenderer.Location = new System.Drawing.Point(12, 999);
        this.eventsRenderer.Name = "_lvarsHtmlRender";
        this.eventsRenderer.Size = new System.Drawing.Size(1409, 1988);
        this.eventsRenderer.TabIndex = 2;
        this.eventsRenderer.Text = null;
        this.eventsRenderer.UseSystemCursors = true;
        this.acceptButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.acceptButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.acceptButton.Location = new System.Drawing.Point(500, 760);
        this.acceptButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.acceptButton.Name = "_acceptBttn";
        this.acceptButton.Size = new System.Drawing.Size(140, 37);
        this.acceptButton.TabIndex = 3;
        this.acceptButton.Text = "Accept";
        this.acceptButton.UseVisualStyleBackColor = true;
        this.acceptButton.Click += new System.EventHandler(this.AcceptButton_Click);
        this.ignoreCheckBox.Location = new System.Drawing.Point(231, 773);
        this.ignoreCheckBox.Name = "_ignoreIDCheckbox";
        this.ignoreCheckBox.Size = new System.Drawing.Size(305, 24);
        this.ignoreCheckBox.TabIndex = 4;
        this.ignoreCheckBox.Text = "Ignore these ID's forever";
        this.ignoreCheckBox.UseVisualStyleBackColor = true;
        base.AutoScaleDimensions = new System.Drawing.SizeF(11f, 20f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.ignoreCheckBox);
        base.Controls.Add(this.acceptButton);
        base.Controls.Add(this.eventsRenderer);
        this.IsResizable = true;
        this.RememberLayout = true;
        this.ViewKey = "UnboundLVARSIDsView";
        base.MinimumSize = new System.Drawing.Size(596, 517);
        base.Name = "UncontrollableEventIDsView";
        base.Size = new System.Drawing.Size(1437, 3011);
        this.Text = "LVARS Event IDs Captured";
        base.Load += new System.EventHandler(this.IgnoreListForm_Load);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IgnoreListForm_KeyDown);
        base.ResumeLayout(false);
    }
}
