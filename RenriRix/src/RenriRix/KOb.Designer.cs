using System.Windows.Forms;
using RenriRix.Controls;

namespace RenriRix
{
    partial class KOb
    {
        private System.ComponentModel.IContainer components;
        private e5b dataFrame;
        private D9 statusLabel;
        private MWb browseInstallationButton;
        private MWb installButton;
        private D9 installationLabel;
        private fpC installationPathTextBox;
        private MWb browseDataFileButton;
        private D9 dataFileLabel;
        private fpC dataFileTextBox;
        private abe helpLinkLabel;
        private fpC appDataPathTextBox;
        private MWb browseAppDataButton;
        private D9 appDataLabel;
        private A2D primaryOptionCheckBox;
        private A2D lowMemoryCheckBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataFrame = new e5b();
            primaryOptionCheckBox = new A2D();
            appDataPathTextBox = new fpC();
            browseAppDataButton = new MWb();
            appDataLabel = new D9();
            helpLinkLabel = new abe();
            installationPathTextBox = new fpC();
            dataFileTextBox = new fpC();
            browseDataFileButton = new MWb();
            dataFileLabel = new D9();
            statusLabel = new D9();
            browseInstallationButton = new MWb();
            installButton = new MWb();
            installationLabel = new D9();
            lowMemoryCheckBox = new A2D();
            dataFrame.SuspendLayout();
            SuspendLayout();
            //
            // dataFrame
            //
            dataFrame.Controls.Add(primaryOptionCheckBox);
            dataFrame.Controls.Add(appDataPathTextBox);
            dataFrame.Controls.Add(browseAppDataButton);
            dataFrame.Controls.Add(appDataLabel);
            dataFrame.Controls.Add(helpLinkLabel);
            dataFrame.Controls.Add(installationPathTextBox);
            dataFrame.Controls.Add(dataFileTextBox);
            dataFrame.Controls.Add(browseDataFileButton);
            dataFrame.Controls.Add(dataFileLabel);
            dataFrame.Controls.Add(statusLabel);
            dataFrame.Controls.Add(browseInstallationButton);
            dataFrame.Controls.Add(installButton);
            dataFrame.Controls.Add(installationLabel);
            dataFrame.Controls.Add(lowMemoryCheckBox);
            dataFrame.FlatStyle = FlatStyle.Flat;
            dataFrame.Location = new System.Drawing.Point(0, 0);
            dataFrame.Name = "pDb";
            dataFrame.Size = new System.Drawing.Size(1063, 505);
            dataFrame.TabIndex = 2;
            dataFrame.TabStop = false;
            dataFrame.Text = EMB.Conf_Account;
            //
            // primaryOptionCheckBox
            // 
            primaryOptionCheckBox.Location = new System.Drawing.Point(368, 193);
            primaryOptionCheckBox.Name = "eeA";
            primaryOptionCheckBox.Size = new System.Drawing.Size(674, 40);
            primaryOptionCheckBox.TabIndex = 24;
            primaryOptionCheckBox.Text = EMB.Language_sim1_h_26;
            primaryOptionCheckBox.UseVisualStyleBackColor = true;
            //
            // appDataPathTextBox
            //
            appDataPathTextBox.Location = new System.Drawing.Point(368, 236);
            appDataPathTextBox.Name = "hb";
            appDataPathTextBox.Padding = new Padding(1);
            appDataPathTextBox.Size = new System.Drawing.Size(675, 31);
            appDataPathTextBox.TabIndex = 26;
            //
            // browseAppDataButton
            //
            browseAppDataButton.FlatStyle = FlatStyle.Flat;
            browseAppDataButton.Location = new System.Drawing.Point(1049, 181);
            browseAppDataButton.Name = "ksB";
            browseAppDataButton.Size = new System.Drawing.Size(84, 35);
            browseAppDataButton.TabIndex = 25;
            browseAppDataButton.Text = @"...";
            browseAppDataButton.UseVisualStyleBackColor = true;
            browseAppDataButton.Click += new System.EventHandler(OnBrowseAppDataClick);
            //
            // appDataLabel
            //
            appDataLabel.Location = new System.Drawing.Point(6, 84);
            appDataLabel.Name = "oKb";
            appDataLabel.Size = new System.Drawing.Size(356, 80);
            appDataLabel.TabIndex = 21;
            //
            // helpLinkLabel
            // 
            helpLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(1, 2);
            helpLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            helpLinkLabel.Location = new System.Drawing.Point(368, 367);
            helpLinkLabel.Name = "dbA";
            helpLinkLabel.Size = new System.Drawing.Size(688, 6);
            helpLinkLabel.TabIndex = 23;
            helpLinkLabel.TabStop = true;
            helpLinkLabel.Text = EMB.Language_Tb_4;
            helpLinkLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            helpLinkLabel.UseCompatibleTextRendering = true;
            helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnHelpLinkClicked);
            //
            // installationPathTextBox
            //
            installationPathTextBox.Location = new System.Drawing.Point(368, 55);
            installationPathTextBox.Name = "c9c";
            installationPathTextBox.Padding = new Padding(1);
            installationPathTextBox.Size = new System.Drawing.Size(356, 31);
            installationPathTextBox.TabIndex = 0;
            //
            // dataFileTextBox
            //
            dataFileTextBox.Location = new System.Drawing.Point(6, 441);
            dataFileTextBox.Name = "dyc";
            dataFileTextBox.Padding = new Padding(1);
            dataFileTextBox.Size = new System.Drawing.Size(715, 30);
            dataFileTextBox.TabIndex = 2;
            //
            // browseDataFileButton
            //
            browseDataFileButton.FlatStyle = FlatStyle.Flat;
            browseDataFileButton.Location = new System.Drawing.Point(310, 411);
            browseDataFileButton.Name = "COD";
            browseDataFileButton.Size = new System.Drawing.Size(12, 25);
            browseDataFileButton.TabIndex = 8;
            browseDataFileButton.Text = @"...";
            browseDataFileButton.UseVisualStyleBackColor = true;
            browseDataFileButton.Click += new System.EventHandler(OnBrowseDataFileClick);
            //
            // dataFileLabel
            //
            dataFileLabel.Location = new System.Drawing.Point(6, 411);
            dataFileLabel.Name = "dyb";
            dataFileLabel.Size = new System.Drawing.Size(298, 25);
            dataFileLabel.TabIndex = 7;
            //
            // statusLabel
            //
            statusLabel.Location = new System.Drawing.Point(368, 512);
            statusLabel.Name = "K6A";
            statusLabel.Size = new System.Drawing.Size(488, 80);
            statusLabel.TabIndex = 3;
            statusLabel.Text = @"xyz";
            //
            // browseInstallationButton
            //
            browseInstallationButton.FlatStyle = FlatStyle.Flat;
            browseInstallationButton.Location = new System.Drawing.Point(968, 45);
            browseInstallationButton.Name = "EJb";
            browseInstallationButton.Size = new System.Drawing.Size(84, 35);
            browseInstallationButton.TabIndex = 1;
            browseInstallationButton.Text = @"...";
            browseInstallationButton.UseVisualStyleBackColor = true;
            browseInstallationButton.Click += new System.EventHandler(OnBrowseInstallationClick);
            //
            // installButton
            //
            installButton.FlatStyle = FlatStyle.Flat;
            installButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            installButton.Location = new System.Drawing.Point(6, 410);
            installButton.Name = "OBA";
            installButton.Size = new System.Drawing.Size(688, 153);
            installButton.TabIndex = 4;
            installButton.Text = EMB.Install;
            installButton.UseVisualStyleBackColor = true;
            installButton.Click += new System.EventHandler(OnInstallClick);
            //
            // installationLabel
            //
            installationLabel.Location = new System.Drawing.Point(6, 41);
            installationLabel.Name = "PBb";
            installationLabel.Size = new System.Drawing.Size(298, 80);
            installationLabel.TabIndex = 1;
            //
            // lowMemoryCheckBox
            //
            lowMemoryCheckBox.Location = new System.Drawing.Point(368, 411);
            lowMemoryCheckBox.Name = "KWc";
            lowMemoryCheckBox.Size = new System.Drawing.Size(673, 56);
            lowMemoryCheckBox.TabIndex = 27;
            lowMemoryCheckBox.Text = EMB.Language_sim1_h_57;
            lowMemoryCheckBox.UseVisualStyleBackColor = true;
            //
            // Tab1
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.Black;
            Controls.Add(dataFrame);
            Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ForeColor = System.Drawing.Color.White;
            Margin = new Padding(2);
            MaximumSize = new System.Drawing.Size(1063, 614);
            MinimumSize = new System.Drawing.Size(590, 505);
            Name = "Tab1";
            Size = new System.Drawing.Size(1056, 565);
            dataFrame.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
