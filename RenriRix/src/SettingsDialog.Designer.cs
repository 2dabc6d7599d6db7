internal partial class SettingsDialog
{
    System.ComponentModel.IContainer components;

    protected override void Dispose(bool isDisposing)
    {
        if (isDisposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(isDisposing);
    }

    void InitializeComponent()
    {
        _panel = new GroupPanel();
        _useKillFsCheckBox = new CheckBoxControl();
        _commonAppDataTextBox = new TextBoxControl();
        _commonAppDataButton = new ActionButton();
        _textLabel = new LabelControl();
        _exitLinkLabel = new LinkLabelControl();
        _installationTextBox = new TextBoxControl();
        _programDataTextBox = new TextBoxControl();
        _programDataButton = new ActionButton();
        _exitLabel = new LabelControl();
        _lastModificationDateLabel = new LabelControl();
        _databaseupdateButton = new ActionButton();
        _beginTestButton = new ActionButton();
        _versionLabel = new LabelControl();
        _panel.SuspendLayout();
        SuspendLayout();
        // 
        // _panel
        // 
        _panel.Controls.Add(_useKillFsCheckBox);
        _panel.Controls.Add(_commonAppDataTextBox);
        _panel.Controls.Add(_commonAppDataButton);
        _panel.Controls.Add(_textLabel);
        _panel.Controls.Add(_exitLinkLabel);
        _panel.Controls.Add(_installationTextBox);
        _panel.Controls.Add(_programDataTextBox);
        _panel.Controls.Add(_programDataButton);
        _panel.Controls.Add(_exitLabel);
        _panel.Controls.Add(_lastModificationDateLabel);
        _panel.Controls.Add(_databaseupdateButton);
        _panel.Controls.Add(_beginTestButton);
        _panel.Controls.Add(_versionLabel);
        _panel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        _panel.Location = new System.Drawing.Point(0, 0);
        _panel.Name = "_panel";
        _panel.Size = new System.Drawing.Size(1258, 816);
        _panel.TabIndex = 2;
        _panel.TabStop = false;
        _panel.Text = "fsControl354";
        // 
        // _useKillFsCheckBox
        // 
        _useKillFsCheckBox.Location = new System.Drawing.Point(78, 527);
        _useKillFsCheckBox.Name = "_useKillFsCheckBox";
        _useKillFsCheckBox.Size = new System.Drawing.Size(789, 47);
        _useKillFsCheckBox.TabIndex = 13;
        _useKillFsCheckBox.Text = "= =";
        _useKillFsCheckBox.UseVisualStyleBackColor = true;
        // 
        // _commonAppDataTextBox
        // 
        _commonAppDataTextBox.Location = new System.Drawing.Point(361, 745);
        _commonAppDataTextBox.Name = "_commonAppDataTextBox";
        _commonAppDataTextBox.Padding = new System.Windows.Forms.Padding(1);
        _commonAppDataTextBox.KuA = '\0';
        _commonAppDataTextBox.Size = new System.Drawing.Size(562, 47);
        _commonAppDataTextBox.TabIndex = 17;
        // 
        // _commonAppDataButton
        // 
        _commonAppDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        _commonAppDataButton.Location = new System.Drawing.Point(978, 745);
        _commonAppDataButton.ZxA = 14;
        _commonAppDataButton.Name = "_commonAppDataButton";
        _commonAppDataButton.Size = new System.Drawing.Size(57, 47);
        _commonAppDataButton.QNb = 0F;
        _commonAppDataButton.TabIndex = 12;
        _commonAppDataButton.Text = "= =";
        _commonAppDataButton.UseVisualStyleBackColor = true;
        _commonAppDataButton.Click += _commonAppDataButton_Click;
        // 
        // _textLabel
        // 
        _textLabel.Location = new System.Drawing.Point(78, 57);
        _textLabel.Name = "_textLabel";
        _textLabel.Size = new System.Drawing.Size(562, 25);
        _textLabel.TabIndex = 47;
        // 
        // _exitLinkLabel
        // 
        _exitLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(1, 49);
        _exitLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        _exitLinkLabel.Location = new System.Drawing.Point(361, 665);
        _exitLinkLabel.Name = "_exitLinkLabel";
        _exitLinkLabel.Size = new System.Drawing.Size(672, 74);
        _exitLinkLabel.TabIndex = 7;
        _exitLinkLabel.TabStop = true;
        _exitLinkLabel.Text = "==========";
        _exitLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        _exitLinkLabel.UseCompatibleTextRendering = true;
        _exitLinkLabel.LinkClicked += _exitLinkLabel_Clicked;
        // 
        // _installationTextBox
        // 
        _installationTextBox.Location = new System.Drawing.Point(361, 47);
        _installationTextBox.Name = "_installationTextBox";
        _installationTextBox.Padding = new System.Windows.Forms.Padding(1);
        _installationTextBox.KuA = '\0';
        _installationTextBox.Size = new System.Drawing.Size(562, 47);
        _installationTextBox.TabIndex = 0;
        // 
        // _programDataTextBox
        // 
        _programDataTextBox.Location = new System.Drawing.Point(74, 619);
        _programDataTextBox.Name = "_programDataTextBox";
        _programDataTextBox.Padding = new System.Windows.Forms.Padding(1);
        _programDataTextBox.KuA = '\0';
        _programDataTextBox.Size = new System.Drawing.Size(562, 47);
        _programDataTextBox.TabIndex = 16;
        // 
        // _programDataButton
        // 
        _programDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        _programDataButton.Location = new System.Drawing.Point(978, 619);
        _programDataButton.ZxA = 14;
        _programDataButton.Name = "_programDataButton";
        _programDataButton.Size = new System.Drawing.Size(57, 47);
        _programDataButton.QNb = 0F;
        _programDataButton.TabIndex = 18;
        _programDataButton.Text = "= =";
        _programDataButton.UseVisualStyleBackColor = true;
        _programDataButton.Click += _programDataButton_Click;
        // 
        // _exitLabel
        // 
        _exitLabel.Location = new System.Drawing.Point(74, 619);
        _exitLabel.Name = "_exitLabel";
        _exitLabel.Size = new System.Drawing.Size(560, 25);
        _exitLabel.TabIndex = 14;
        // 
        // _lastModificationDateLabel
        // 
        _lastModificationDateLabel.Location = new System.Drawing.Point(78, 237);
        _lastModificationDateLabel.Name = "_lastModificationDateLabel";
        _lastModificationDateLabel.Size = new System.Drawing.Size(560, 25);
        _lastModificationDateLabel.TabIndex = 8;
        _lastModificationDateLabel.Text = "==========";
        // 
        // _databaseupdateButton
        // 
        _databaseupdateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        _databaseupdateButton.Location = new System.Drawing.Point(978, 473);
        _databaseupdateButton.ZxA = 14;
        _databaseupdateButton.Name = "_databaseupdateButton";
        _databaseupdateButton.Size = new System.Drawing.Size(208, 47);
        _databaseupdateButton.QNb = 0F;
        _databaseupdateButton.TabIndex = 1;
        _databaseupdateButton.Text = "= =";
        _databaseupdateButton.UseVisualStyleBackColor = true;
        _databaseupdateButton.Click += _databaseupdateButton_Click;
        // 
        // _beginTestButton
        // 
        _beginTestButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        _beginTestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
        _beginTestButton.Location = new System.Drawing.Point(590, 365);
        _beginTestButton.ZxA = 14;
        _beginTestButton.Name = "_beginTestButton";
        _beginTestButton.Size = new System.Drawing.Size(560, 47);
        _beginTestButton.QNb = 0F;
        _beginTestButton.TabIndex = 14;
        _beginTestButton.Text = "= =";
        _beginTestButton.UseVisualStyleBackColor = true;
        _beginTestButton.Click += G8b;
        // 
        // _versionLabel
        // 
        _versionLabel.Location = new System.Drawing.Point(361, 791);
        _versionLabel.Name = "_versionLabel";
        _versionLabel.Size = new System.Drawing.Size(560, 25);
        _versionLabel.TabIndex = 1;
        // 
        // SettingsDialog
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.Black;
        Controls.Add(_panel);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        ForeColor = System.Drawing.Color.White;
        Margin = new System.Windows.Forms.Padding(8);
        MaximumSize = new System.Drawing.Size(1258, 816);
        MinimumSize = new System.Drawing.Size(1258, 816);
        Name = "WizardGU";
        Size = new System.Drawing.Size(1258, 816);
        _panel.ResumeLayout(false);
        ResumeLayout(false);
    }

    GroupPanel _panel;
    LabelControl _lastModificationDateLabel;
    ActionButton _databaseupdateButton;
    ActionButton _beginTestButton;
    LabelControl _versionLabel;
    TextBoxControl _installationTextBox;
    ActionButton _programDataButton;
    LabelControl _exitLabel;
    TextBoxControl _programDataTextBox;
    LinkLabelControl _exitLinkLabel;
    TextBoxControl _commonAppDataTextBox;
    ActionButton _commonAppDataButton;
    LabelControl _textLabel;
    CheckBoxControl _useKillFsCheckBox;
}
