/// <summary>
/// Shows the text changelog from the application's base directory as formatted markup in a
/// scrolling styled panel. On load the file is read line by line. Each release is wrapped with
/// FormatStrings.ChangelogRelease, the whole is wrapped with ChangelogDocument, and the result
/// becomes the panel's text. Any failure is logged and the panel is left empty. Pressing F5 cancels
/// the dialog.
/// </summary>
internal class HelpForm : DialogArgs {
    private System.ComponentModel.IContainer components;
    private StyledPanel changelogRenderer;
    private NLog.Logger logger = NLog.LogManager.GetLogger(nameof(HelpForm));
    public HelpForm() {
        this.InitializeComponent();
    }

    private void HelpForm_Load(object sender, System.EventArgs e) {
        if (base.DesignMode) {
            return;
        }
        try {
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(System.AppDomain.CurrentDomain.BaseDirectory + "CHANGELOG.txt")) {
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream, System.Text.Encoding.UTF8, true, 128)) {
                    string line;
                    string changelogHtml = string.Empty;
                    string releaseLines = string.Empty;
                    string version = string.Empty;
                    string releaseDate = string.Empty;
                    bool expectHeader = true;
                    while ((line = streamReader.ReadLine()) != null) {
                        // A blank line closes the current release and makes the next non-blank
                        // line the header of a new one.
                        if (line.Trim() == string.Empty) {
                            changelogHtml += string.Format(FormatStrings.ChangelogRelease, version, releaseDate, releaseLines);
                            releaseLines = string.Empty;
                            expectHeader = true;
                        } else if (expectHeader) {
                            // A header is the version, a tab, then a date whose first and last
                            // characters are dropped, so "[x]" gives "x". A header with no tab
                            // throws, and the outer catch then discards the whole changelog.
                            string[] headerFields = line.Split('\t');
                            version = headerFields[0];
                            releaseDate = headerFields[1].Substring(1, headerFields[1].Length - 2);
                            expectHeader = false;
                        } else {
                            line = line.TrimStart(" ".ToCharArray());
                            string entryTag = string.Empty;
                            string entryText = string.Empty;
                            if (line.Contains("(")) {
                                // The tag runs through the first ')': "(Fix) typo" gives tag
                                // "(Fix)" and text " typo". With '(' but no ')', IndexOf is -1, so
                                // the tag is empty and the whole line becomes text.
                                entryTag = line.Substring(0, line.IndexOf(")") + 1);
                                entryText = line.Substring(entryTag.Length);
                            } else {
                                entryTag = line;
                            }
                            releaseLines += string.Format(FormatStrings.ChangelogLine, entryTag, entryText);
                        }
                    }
                    // The last release needs no trailing blank line, because it is flushed here.
                    if (!string.IsNullOrEmpty(releaseLines)) {
                        changelogHtml += string.Format(FormatStrings.ChangelogRelease, version, releaseDate, releaseLines);
                    }
                    this.changelogRenderer.Text = string.Format(FormatStrings.ChangelogDocument, changelogHtml);
                }
            }
        } catch (System.Exception ex) {
            this.logger.Error(ex, "HOTLOADER changelog view LoadChangelog");
        }
    }

    private void HelpForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.F5) {
            base.Cancel();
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
        this.changelogRenderer = new StyledPanel();
        base.SuspendLayout();
        this.changelogRenderer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.changelogRenderer.AutoScroll = true;
        this.changelogRenderer.BaseStylesheet = null;
        this.changelogRenderer.Cursor = System.Windows.Forms.Cursors.Default;
        this.changelogRenderer.Location = new System.Drawing.Point(13, 13);
        this.changelogRenderer.Name = "_changelogHtmlRender";
        this.changelogRenderer.Size = new System.Drawing.Size(2929, 1084);
        this.changelogRenderer.TabIndex = 0;
        this.changelogRenderer.Text = null;
        this.changelogRenderer.UseSystemCursors = false;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.changelogRenderer);
        this.HasOverlay = true;
        this.RememberLayout = true;
        this.ViewKey = "Changelog";
        base.MinimumSize = new System.Drawing.Size(1650, 1000);
        base.Name = "ChangelogView";
        base.Size = new System.Drawing.Size(2953, 1495);
        this.IsMaximizable = true;
        this.Text = "Changelog";
        base.Load += new System.EventHandler(this.HelpForm_Load);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HelpForm_KeyDown);
        base.ResumeLayout(false);
    }
}
