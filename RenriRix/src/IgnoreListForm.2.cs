/*
 * Lists the SimConnect instances found in the connect parameters setting, leaving out those the
 * user chose to ignore, and lets the user dismiss the notice. On load, each instance's ID is
 * collected and its provider name is added to the message text. If no ID remains, the dialog
 * closes itself with OK. When the close button is clicked with the checkbox ticked, the shown IDs
 * join the user's ignore list, so later loads skip them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal class IgnoreListForm : BaseForm
{
    /// <summary>
    /// list of IDs of sim instances
    /// </summary>
    private List<int> simInstanceIds;

    private NLog.Logger logger = NLog.LogManager.GetLogger("SimConnect");

    public IgnoreListForm()
        : base()
    {
        InitializeComponent();
    }

    private AppContext appContext = AppContext.Instance;

    private void IgnoreListForm_Load(object b, EventArgs c)
    {
        if (DesignMode)
            return;
        // simInstanceIds is rebuilt on every load and later read by closeButton_Click.
        simInstanceIds = new List<int>();
        try
        {
            string ConnectorConfig = appContext.Settings.SimConnect.ConnectParameters;
            string providers = string.Empty;
            foreach (string element in ConnectorConfig.Split(new string[] { "+" }, StringSplitOptions.None))
            {
                try
                {
                    // The ID is the first three characters and the provider is everything from
                    // index 6 on. An element that is shorter than three characters, has a
                    // non-numeric prefix, or is shorter than six characters for a non-ignored ID
                    // throws. Such an error is only logged, so the remaining elements are still
                    // parsed.
                    int ID = int.Parse(element.Substring(0, 3));
                    if (appContext.UserSettings.IgnoredSimConnectIds != null && appContext.UserSettings.IgnoredSimConnectIds.Contains(ID))
                        continue;
                    string provider = element.Substring(6);
                    providers += string.Format(AppResources.Text38, provider);
                    simInstanceIds.Add(ID);
                    logger.Debug("detected SimConnect instance {0}", ID);
                }
                catch (Exception ex)
                {
                    string sHint = string.Empty;
                    // The hint quotes at most ten characters and stays empty for elements shorter
                    // than six.
                    if (element.Length >= 6)
                        sHint = element.Substring(0, Math.Min(10, element.Length));
                    logger.Error(ex, "unable to parse '{0}' as ID, expected format is like 013+MSFS", sHint);
                }
            }
            messagePanel.Text = string.Format(AppResources.Text37, providers);
        }
        catch (Exception exx)
        {
            logger.Error(exx, "unable to parse connect parameters");
        }

        if (simInstanceIds.Count == 0) // there is no configuration
            CloseWithResult(DialogResult.OK);
    }

    private void closeButton_Click(object b, EventArgs c)
    {
        if (doNotAskAgainCheckBox.Checked)
        {
            if (appContext.UserSettings.IgnoredSimConnectIds == null)
                appContext.UserSettings.IgnoredSimConnectIds = new List<int>();
            // Contains keeps the ignore list free of duplicates when the same IDs are dismissed
            // again.
            foreach (int i in simInstanceIds)
                if (!appContext.UserSettings.IgnoredSimConnectIds.Contains(i))
                    appContext.UserSettings.IgnoredSimConnectIds.Add(i);
        }
        CloseWithResult(DialogResult.OK);
    }

    private void IgnoreListForm_KeyDown(object b, KeyEventArgs c)
    {
        if (c.KeyCode == Keys.Enter)
        {
            // Enter closes through CloseDialog rather than closeButton_Click, so the checkbox is
            // not applied.
            CloseDialog();
            c.Handled = true;
        }
    }

    protected override void Dispose(bool b)
    {
        if (b && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(b);
    }

    private void InitializeComponent()
    {
        this.messagePanel = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
        this.closeButton = new ActionButton();
        this.doNotAskAgainCheckBox = new SuppressCheckBox();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.messagePanel.AutoScroll = true;
        this.messagePanel.BackColor = System.Drawing.Color.Black;
        this.messagePanel.BaseStylesheet = null;
        this.messagePanel.Cursor = System.Windows.Forms.Cursors.Default;
        this.messagePanel.Location = new System.Drawing.Point(12, 12);
        this.messagePanel.Name = "label1";
        this.messagePanel.Size = new System.Drawing.Size(560, 169);
        this.messagePanel.TabIndex = 0;
        this.messagePanel.Text = null;
        this.messagePanel.UseSystemCursors = true;
        // 
        // button2
        // 
        this.closeButton.FlatStyle = FlatStyle.Flat;
        this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.closeButton.ForeColor = System.Drawing.Color.White;
        this.closeButton.Location = new Point(166, 95);
        this.closeButton.ButtonWidth = 174;
        this.closeButton.Name = "button2";
        this.closeButton.Size = new Size(174, 93);
        this.closeButton.BorderRadius = 0F;
        this.closeButton.TabIndex = 9;
        this.closeButton.Text = ".";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // checkBox1
        // 
        this.doNotAskAgainCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.doNotAskAgainCheckBox.Location = new System.Drawing.Point(301, 141);
        this.doNotAskAgainCheckBox.Name = "checkBox1";
        this.doNotAskAgainCheckBox.Size = new System.Drawing.Size(138, 21);
        this.doNotAskAgainCheckBox.TabIndex = 10;
        this.doNotAskAgainCheckBox.Text = "Do not ask again";
        this.doNotAskAgainCheckBox.UseVisualStyleBackColor = true;
        // 
        // a71
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.doNotAskAgainCheckBox);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.messagePanel);
        this.CenterOnOwner = true;
        this.ShowHeader = true;
        this.HeaderText = string.Empty;
        this.MinimumSize = new System.Drawing.Size(402, 219);
        this.Name = "a71";
        this.Size = new System.Drawing.Size(584, 193);
        this.Text = "SimConnect provider selection";
        this.Load += new System.EventHandler(IgnoreListForm_Load);
        this.KeyDown += new KeyEventHandler(IgnoreListForm_KeyDown);
        this.ResumeLayout(false);
    }
    private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel messagePanel;

    private System.ComponentModel.IContainer components = null;
    private ActionButton closeButton;
    private SuppressCheckBox doNotAskAgainCheckBox;
}
