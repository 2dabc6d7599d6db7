/*
 * Runs a maintenance page that hands each action to UtilitySettingsExtensions and reports the
 * outcome. Load checks session permissions once, then fills the profile, layout, theme and backup
 * lists and switches their groups on or off. The selection handlers keep each Apply, Restore or
 * Delete button in step with its combo box, and the click handlers pass the selected string name
 * on. Two flows finish in callbacks: the import dialog and the delete prompt. Each callback picks
 * up state its click left behind, either the Busy button or the backup name, and the backup list
 * is rebuilt after every delete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace FS_Hub6
{
    /// <summary>
    /// Settings utility page. Each action calls UtilitySettingsExtensions and reports the returned
    /// CommonResult in a message box through process_message. Groups are enabled per session
    /// permission when the page loads.
    /// </summary>
    internal class Utility_Settings : Core
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private FlatGroupBox groupImport;
        private FlatCheckBox checkImportBackup;
        private FlatLabel labelImportPath;
        private FlatCheckBox checkImportOverwrite;
        private FlatTextBox textImportPath;
        private FlatButton buttonImport;
        private FlatGroupBox groupProfiles;
        private FlatLabel labelProfiles;
        private FlatComboBox comboProfiles;
        private FlatButton buttonApplyProfile;
        private FlatButton buttonResetSettings;
        private FlatGroupBox groupLayouts;
        private FlatLabel labelLayouts;
        private FlatComboBox comboLayouts;
        private FlatButton buttonApplyLayout;
        private FlatGroupBox groupBackups;
        private FlatLabel labelBackups;
        private FlatComboBox comboBackups;
        private FlatButton buttonRestoreBackup;
        private FlatLabel labelBackupHint;
        private FlatGroupBox groupThemes;
        private FlatLabel labelThemes;
        private FlatComboBox comboThemes;
        private FlatButton buttonApplyTheme;
        private FlatButton buttonImportWizard;
        private FlatButton buttonClearCache;
        private FlatButton buttonDeleteBackup;
        private FlatButton buttonResetLayout;
        private FlatButton buttonRepairFiles;

        /// <summary>
        /// Read once from MessageService.Default when the page is built. Every prompt, dialog and
        /// result box on this page goes through this one reference.
        /// </summary>
        private readonly MessageService _messageService = MessageService.Default;
        /// <summary>
        /// Read only in Utility_Settings_Load, for the permission checks that decide which groups
        /// are enabled.
        /// </summary>
        private readonly AppGlobals _global = AppGlobals.Instance;

        public Utility_Settings()
        {
            // Must run before anything touches the controls. It creates every field above and
            // wires the Load, KeyDown, Click and SelectedItemChanged handlers that the rest of the
            // class relies on.
            InitializeComponent();
        }

        private void Utility_Settings_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and there is no live session to query at design time,
            // so nothing below runs.
            if (this.DesignMode)
            {
                return;
            }

            // Backups need both admin and elevated rights. Without both, LoadBackups is never
            // called, so backup names are not even listed for other users.
            if (!_global.AccessItems.Session.Permissions.IsAdmin() || !_global.AccessItems.Session.Permissions.IsElevated())
            {
                // Disabling a group box also disables the combo box and buttons inside it, so no
                // backup action can start while it is off.
                groupBackups.Enabled = false;
                ControlHelper.MarkRestricted(labelBackupHint);
            }
            else
            {
                // Fills the list before the group is enabled. When no backups exist, LoadBackups
                // also turns Restore and Delete off, so the group is enabled with both buttons
                // unusable.
                LoadBackups();
                groupBackups.Enabled = true;
                ControlHelper.MarkUnrestricted(labelBackupHint);
            }

            // Profiles depend on CanUseProfiles alone. When it fails, the combo box is never
            // filled and stays empty for the life of the page.
            if (!_global.AccessItems.Session.Permissions.CanUseProfiles())
            {
                groupProfiles.Enabled = false;
            }
            else
            {
                // The profile, layout and theme sections follow the same rule: fill the combo,
                // select the first entry, or disable Apply when the list is empty.
                List<string> profileNames = UtilitySettingsExtensions.ReturnProfileNames();
                // Clearing first keeps the combo box equal to the returned list. If
                // ReturnProfileNames gives two names, the box holds exactly those two and the
                // first is selected.
                comboProfiles.Items.Clear();
                foreach (string item in profileNames)
                {
                    comboProfiles.Items.Add(item);
                }
                if (comboProfiles.Items.Count > 0)
                {
                    comboProfiles.SelectedIndex = 0;
                }
                else
                {
                    // With an empty list, Apply is turned off but the group below is still
                    // enabled. The label and the empty combo box stay active with nothing to
                    // apply.
                    buttonApplyProfile.Enabled = false;
                }

                groupProfiles.Enabled = true;
            }

            if (!_global.AccessItems.Session.Permissions.CanUseLayouts())
            {
                // Layouts have their own permission, checked separately from profiles, so either
                // group can be off while the other is on.
                groupLayouts.Enabled = false;
            }
            else
            {
                List<string> layoutNames = UtilitySettingsExtensions.ReturnLayoutNames();
                comboLayouts.Items.Clear();
                foreach (string item in layoutNames)
                {
                    comboLayouts.Items.Add(item);
                }
                if (comboLayouts.Items.Count > 0)
                {
                    comboLayouts.SelectedIndex = 0;
                }
                else
                {
                    // Same empty-list case as profiles: the group is enabled, but Apply stays off.
                    buttonApplyLayout.Enabled = false;
                }

                groupLayouts.Enabled = true;
            }

            // This is the last section, so the early return skips nothing. Any setup added after
            // it would not run for users without theme rights.
            if (!_global.AccessItems.Session.Permissions.CanUseThemes())
            {
                groupThemes.Enabled = false;
                return;
            }

            List<string> themeNames = UtilitySettingsExtensions.ReturnThemeNames();
            comboThemes.Items.Clear();
            foreach (string item in themeNames)
            {
                comboThemes.Items.Add(item);
            }
            if (comboThemes.Items.Count > 0)
            {
                comboThemes.SelectedIndex = 0;
            }
            else
            {
                // An empty theme list still reaches the line below, so the group ends up enabled
                // with Apply disabled.
                buttonApplyTheme.Enabled = false;
            }

            groupThemes.Enabled = true;
        }

        private void buttonResetSettings_Click(object sender, EventArgs e)
        {
            // The page itself is passed as the owner. The result always goes to process_message,
            // which shows a box unless the result is null.
            CommonResult result = UtilitySettingsExtensions.ResetSettings(this);
            process_message(result, "reset");
        }

        private void buttonClearCache_Click(object sender, EventArgs e)
        {
            CommonResult result = UtilitySettingsExtensions.ClearCache(this);
            process_message(result, "clear cache");
        }

        private void buttonRepairFiles_Click(object sender, EventArgs e)
        {
            CommonResult result = UtilitySettingsExtensions.RepairFiles(this);
            process_message(result, "repair");
        }

        private void buttonResetLayout_Click(object sender, EventArgs e)
        {
            CommonResult result = UtilitySettingsExtensions.ResetWindowLayout(this);
            // Uses the same word "reset" as ResetSettings, so both buttons produce identical
            // message text and captions.
            process_message(result, "reset");
        }

        private void buttonImportWizard_Click(object sender, EventArgs e)
        {
            // The Busy state is cleared in OnImportDialogClosed, which runs on every close,
            // including cancel.
            buttonImportWizard.State = FlatButton.ButtonState.Busy;
            _messageService.ShowDialog(this, new ImportDialog(), new Core.DialogClosedHandler(OnImportDialogClosed));
        }

        private void OnImportDialogClosed(Core page)
        {
            // Reset before the result is checked, so the button leaves the Busy state whether the
            // dialog was confirmed or cancelled.
            buttonImportWizard.State = FlatButton.ButtonState.Normal;
            // The handler is registered only with the ImportDialog created in
            // buttonImportWizard_Click. A page of any other type here would make this cast throw
            // InvalidCastException.
            ImportDialog dialog = (ImportDialog)page;
            // A cancelled dialog or an empty path ends here with no message box.
            if (dialog.Result != DialogResult.OK || string.IsNullOrEmpty(dialog.FilePath))
            {
                return;
            }

            // Dialog imports always overwrite and pass only the entries picked in the dialog.
            ImportSettings(dialog.FilePath, true, dialog.SelectedEntries);
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The text-box import passes null entries and takes overwrite from the check box,
            // which is checked by default, and the backup from its own check box.
            ImportSettings(textImportPath.Text, checkImportOverwrite.Checked, null, checkImportBackup.Checked);
        }

        /// <summary>
        /// The backup parameter defaults to true. The dialog path leaves it out and always asks for
        /// a backup, while the text-box path passes the check box value. Each import reports its
        /// result under the word "import".
        /// </summary>
        private void ImportSettings(string path, bool overwrite, List<SettingsPackage.Entry> entries = null, bool backup = true)
        {
            CommonResult result = UtilitySettingsExtensions.ImportSettings(this, path, overwrite, entries, backup);
            process_message(result, "import");
        }

        /// <summary>
        /// Called on load and again after each delete attempt, so the list reflects what is on
        /// disk. Apply and Delete are disabled here only when the list is empty. Otherwise their
        /// state follows comboBackups_SelectedItemChanged.
        /// </summary>
        private void LoadBackups()
        {
            // Re-read on every call, so names deleted or added since the last load are reflected.
            // Clear keeps repeated calls from appending duplicates.
            List<string> backupNames = UtilitySettingsExtensions.ReturnBackupNames();
            comboBackups.Items.Clear();
            foreach (string item in backupNames)
            {
                comboBackups.Items.Add(item);
            }
            if (comboBackups.Items.Count > 0)
            {
                comboBackups.SelectedIndex = 0;
                // Returning here leaves the button state to comboBackups_SelectedItemChanged. The
                // lines below run only for an empty list.
                return;
            }

            // Reached after deleting the last remaining backup, among other cases. Both buttons
            // are turned off because nothing is left to select.
            buttonRestoreBackup.Enabled = false;
            buttonDeleteBackup.Enabled = false;
        }

        private void comboBackups_SelectedItemChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected. The buttons are disabled so the
            // handlers never cast a null item to a name.
            if (comboBackups.SelectedIndex == -1)
            {
                buttonRestoreBackup.Enabled = false;
                buttonDeleteBackup.Enabled = false;
                return;
            }

            buttonRestoreBackup.Enabled = true;
            buttonDeleteBackup.Enabled = true;
        }

        private void buttonRestoreBackup_Click(object sender, EventArgs e)
        {
            // The cast holds because LoadBackups adds only strings. The selection handler keeps
            // the button disabled while no item is selected.
            string backupName = (string)comboBackups.SelectedItem;
            CommonResult result = UtilitySettingsExtensions.RestoreBackup(this, backupName);
            process_message(result, "restore");
        }

        private void buttonDeleteBackup_Click(object sender, EventArgs e)
        {
            // For a selected name of B1, the prompt reads: Delete the backup "B1"?
            string backupName = (string)comboBackups.SelectedItem;
            // The name is passed as callback state. The delete then targets the backup shown in
            // the prompt, even if the selection changes before the user answers.
            _messageService.Show(this, "Delete the backup \"" + backupName + "\"?", "Delete backup", DialogButtons.YesNo, DialogIcon.Question, backupName, new MessageService.ResultCallback(OnDeleteBackupConfirmed));
        }

        private void OnDeleteBackupConfirmed(MessageResult answer)
        {
            // Any answer other than Yes, including closing the prompt, leaves the backup and the
            // list untouched.
            if (answer.Result != DialogResult.Yes)
            {
                return;
            }

            string backupName = (string)answer.State;
            // Unlike the other actions, no owner page is passed. The result is reported with the
            // fixed texts below rather than through process_message.
            CommonResult result = UtilitySettingsExtensions.DeleteBackup(backupName);
            if (result.Success)
            {
                _messageService.Show(this, "The backup was deleted.", "Delete backup", DialogButtons.OK, DialogIcon.Information, (MessageService.ResultCallback)null);
            }
            else
            {
                // On failure, the fixed line is followed on a new line by result.Message, with an
                // error icon.
                _messageService.Show(this, "The backup could not be deleted." + Environment.NewLine + result.Message, "Delete backup", DialogButtons.OK, DialogIcon.Error, (MessageService.ResultCallback)null);
            }

            // The list is refreshed whether the delete succeeded or failed.
            LoadBackups();
        }

        private void comboProfiles_SelectedItemChanged(object sender, EventArgs e)
        {
            // The same rule applies to layouts and themes: Apply is enabled only while an item is
            // selected.
            buttonApplyProfile.Enabled = comboProfiles.SelectedIndex != -1;
        }

        private void buttonApplyProfile_Click(object sender, EventArgs e)
        {
            // The name is read at click time, so it is whatever entry the combo box shows when
            // Apply is pressed.
            string profileName = (string)comboProfiles.SelectedItem;
            CommonResult result = UtilitySettingsExtensions.ApplyProfile(this, profileName);
            process_message(result, "apply profile");
        }

        private void comboLayouts_SelectedItemChanged(object sender, EventArgs e)
        {
            buttonApplyLayout.Enabled = comboLayouts.SelectedIndex != -1;
        }

        private void buttonApplyLayout_Click(object sender, EventArgs e)
        {
            // Items come only from ReturnLayoutNames, so the cast to string holds whenever Apply
            // is enabled.
            string layoutName = (string)comboLayouts.SelectedItem;
            CommonResult result = UtilitySettingsExtensions.ApplyLayout(this, layoutName);
            process_message(result, "apply layout");
        }

        private void comboThemes_SelectedItemChanged(object sender, EventArgs e)
        {
            buttonApplyTheme.Enabled = comboThemes.SelectedIndex != -1;
        }

        private void buttonApplyTheme_Click(object sender, EventArgs e)
        {
            // The theme name goes to ApplyTheme unchanged, and the result is reported under the
            // word "apply theme".
            string themeName = (string)comboThemes.SelectedItem;
            CommonResult result = UtilitySettingsExtensions.ApplyTheme(this, themeName);
            process_message(result, "apply theme");
        }

        /// <summary>
        /// The str argument is the lower-case action word used in both the text and the caption.
        /// The caption is title-cased with the current culture, so "clear cache" gives the caption
        /// "Clear Cache is completed." A null result shows nothing. Success with an empty Message
        /// shows only the one-line text. Otherwise Message is appended on a new line.
        /// </summary>
        private void process_message(CommonResult output, string str)
        {
            // A null result shows no box at all, so the user gets no feedback for that action.
            if (output == null)
            {
                return;
            }

            if (output.Success)
            {
                if (string.IsNullOrEmpty(output.Message))
                {
                    // A success for "repair" shows the text "repair is completed." under the
                    // caption "Repair is completed.".
                    _messageService.Show(this, String.Format("{0} is completed.", str), String.Format("{0} is completed.", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str)), DialogButtons.OK, DialogIcon.Information, (MessageService.ResultCallback)null);
                }
                else
                {
                    _messageService.Show(this, String.Format("{0} is completed.{1}{2}", str, Environment.NewLine, output.Message), String.Format("{0} is completed.", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str)), DialogButtons.OK, DialogIcon.Information, (MessageService.ResultCallback)null);
                }
            }
            else
            {
                // A failure always appends Message, even when it is empty. For "apply theme", the
                // text is "apply theme is failed." followed by a new line and Message, under the
                // caption "Apply Theme is failed." with an error icon.
                _messageService.Show(this, String.Format("{0} is failed.{1}{2}", str, Environment.NewLine, output.Message), String.Format("{0} is failed.", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str)), DialogButtons.OK, DialogIcon.Error, (MessageService.ResultCallback)null);
            }
        }

        private void Utility_Settings_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled. Setting Handled stops the key from also reaching other handlers.
            if (e.KeyCode != Keys.F1)
            {
                // Every other key returns at once and is left unhandled.
                return;
            }

            ShowHelp();
            e.Handled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose() and only when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whatever the branch above did, so the base class can release the child
            // controls it owns.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every control, sets its bounds and adds it to its parent while layout is
        /// suspended on the panel, the groups and the page, then resumes them and runs a single
        /// layout pass. It also sets the defaults Load depends on: the overwrite check box starts
        /// checked, the backup hint label starts hidden, and each combo box is a drop-down list, so
        /// only listed names can be selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.buttonRepairFiles = new FlatButton();
            this.buttonResetLayout = new FlatButton();
            this.buttonClearCache = new FlatButton();
            this.buttonImportWizard = new FlatButton();
            this.groupThemes = new FlatGroupBox();
            this.labelThemes = new FlatLabel();
            this.comboThemes = new FlatComboBox();
            this.buttonApplyTheme = new FlatButton();
            this.groupLayouts = new FlatGroupBox();
            this.labelLayouts = new FlatLabel();
            this.comboLayouts = new FlatComboBox();
            this.buttonApplyLayout = new FlatButton();
            this.groupImport = new FlatGroupBox();
            this.checkImportBackup = new FlatCheckBox();
            this.labelImportPath = new FlatLabel();
            this.checkImportOverwrite = new FlatCheckBox();
            this.textImportPath = new FlatTextBox();
            this.buttonImport = new FlatButton();
            this.groupProfiles = new FlatGroupBox();
            this.labelProfiles = new FlatLabel();
            this.comboProfiles = new FlatComboBox();
            this.buttonApplyProfile = new FlatButton();
            this.buttonResetSettings = new FlatButton();
            this.groupBackups = new FlatGroupBox();
            this.buttonDeleteBackup = new FlatButton();
            this.labelBackupHint = new FlatLabel();
            this.labelBackups = new FlatLabel();
            this.comboBackups = new FlatComboBox();
            this.buttonRestoreBackup = new FlatButton();
            this.panelMain.SuspendLayout();
            this.groupThemes.SuspendLayout();
            this.groupLayouts.SuspendLayout();
            this.groupImport.SuspendLayout();
            this.groupProfiles.SuspendLayout();
            this.groupBackups.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoSize = true;
            this.panelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMain.Controls.Add(this.groupBackups);
            this.panelMain.Controls.Add(this.buttonRepairFiles);
            this.panelMain.Controls.Add(this.buttonResetLayout);
            this.panelMain.Controls.Add(this.buttonClearCache);
            this.panelMain.Controls.Add(this.buttonImportWizard);
            this.panelMain.Controls.Add(this.groupThemes);
            this.panelMain.Controls.Add(this.groupLayouts);
            this.panelMain.Controls.Add(this.groupImport);
            this.panelMain.Controls.Add(this.groupProfiles);
            this.panelMain.Controls.Add(this.buttonResetSettings);
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(412, 426);
            this.panelMain.TabIndex = 1;
            // 
            // buttonRepairFiles
            // 
            this.buttonRepairFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRepairFiles.Location = new System.Drawing.Point(0, 75);
            this.buttonRepairFiles.Name = "buttonRepairFiles";
            this.buttonRepairFiles.Size = new System.Drawing.Size(200, 30);
            this.buttonRepairFiles.CornerRadius = 0F;
            this.buttonRepairFiles.TabIndex = 4;
            this.buttonRepairFiles.Text = "Repair files";
            this.buttonRepairFiles.UseVisualStyleBackColor = true;
            this.buttonRepairFiles.Click += new System.EventHandler(this.buttonRepairFiles_Click);
            // 
            // buttonResetLayout
            // 
            this.buttonResetLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetLayout.Location = new System.Drawing.Point(212, 3);
            this.buttonResetLayout.Name = "buttonResetLayout";
            this.buttonResetLayout.Size = new System.Drawing.Size(200, 30);
            this.buttonResetLayout.CornerRadius = 0F;
            this.buttonResetLayout.TabIndex = 2;
            this.buttonResetLayout.Text = "Reset window layout";
            this.buttonResetLayout.UseVisualStyleBackColor = true;
            this.buttonResetLayout.Click += new System.EventHandler(this.buttonResetLayout_Click);
            // 
            // buttonClearCache
            // 
            this.buttonClearCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearCache.Location = new System.Drawing.Point(0, 39);
            this.buttonClearCache.Name = "buttonClearCache";
            this.buttonClearCache.Size = new System.Drawing.Size(200, 30);
            this.buttonClearCache.CornerRadius = 0F;
            this.buttonClearCache.TabIndex = 1;
            this.buttonClearCache.Text = "Clear cache";
            this.buttonClearCache.UseVisualStyleBackColor = true;
            this.buttonClearCache.Click += new System.EventHandler(this.buttonClearCache_Click);
            // 
            // buttonImportWizard
            // 
            this.buttonImportWizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportWizard.Location = new System.Drawing.Point(212, 39);
            this.buttonImportWizard.Name = "buttonImportWizard";
            this.buttonImportWizard.Size = new System.Drawing.Size(200, 30);
            this.buttonImportWizard.CornerRadius = 0F;
            this.buttonImportWizard.TabIndex = 5;
            this.buttonImportWizard.Text = "Import...";
            this.buttonImportWizard.UseVisualStyleBackColor = true;
            this.buttonImportWizard.Click += new System.EventHandler(this.buttonImportWizard_Click);
            // 
            // groupThemes
            // 
            this.groupThemes.Controls.Add(this.labelThemes);
            this.groupThemes.Controls.Add(this.comboThemes);
            this.groupThemes.Controls.Add(this.buttonApplyTheme);
            this.groupThemes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupThemes.Location = new System.Drawing.Point(0, 111);
            this.groupThemes.HelpText = "Select a theme and apply it.";
            this.groupThemes.Name = "groupThemes";
            this.groupThemes.Size = new System.Drawing.Size(200, 112);
            this.groupThemes.TabIndex = 6;
            this.groupThemes.TabStop = false;
            this.groupThemes.Text = "Themes";
            // 
            // labelThemes
            // 
            this.labelThemes.Location = new System.Drawing.Point(16, 22);
            this.labelThemes.Name = "labelThemes";
            this.labelThemes.Size = new System.Drawing.Size(168, 18);
            this.labelThemes.TabIndex = 2;
            this.labelThemes.Text = "Theme:";
            this.labelThemes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboThemes
            // 
            this.comboThemes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboThemes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboThemes.Location = new System.Drawing.Point(16, 42);
            this.comboThemes.Name = "comboThemes";
            this.comboThemes.Size = new System.Drawing.Size(168, 21);
            this.comboThemes.TabIndex = 0;
            this.comboThemes.SelectedItemChanged += new System.EventHandler(this.comboThemes_SelectedItemChanged);
            // 
            // buttonApplyTheme
            // 
            this.buttonApplyTheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApplyTheme.Location = new System.Drawing.Point(16, 72);
            this.buttonApplyTheme.Name = "buttonApplyTheme";
            this.buttonApplyTheme.Size = new System.Drawing.Size(168, 30);
            this.buttonApplyTheme.CornerRadius = 0F;
            this.buttonApplyTheme.TabIndex = 1;
            this.buttonApplyTheme.Text = "Apply";
            this.buttonApplyTheme.UseVisualStyleBackColor = true;
            this.buttonApplyTheme.Click += new System.EventHandler(this.buttonApplyTheme_Click);
            // 
            // groupLayouts
            // 
            this.groupLayouts.Controls.Add(this.labelLayouts);
            this.groupLayouts.Controls.Add(this.comboLayouts);
            this.groupLayouts.Controls.Add(this.buttonApplyLayout);
            this.groupLayouts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupLayouts.Location = new System.Drawing.Point(212, 193);
            this.groupLayouts.HelpText = "Select a layout and apply it.";
            this.groupLayouts.Name = "groupLayouts";
            this.groupLayouts.Size = new System.Drawing.Size(200, 112);
            this.groupLayouts.TabIndex = 7;
            this.groupLayouts.TabStop = false;
            this.groupLayouts.Text = "Layouts";
            // 
            // labelLayouts
            // 
            this.labelLayouts.Location = new System.Drawing.Point(16, 22);
            this.labelLayouts.Name = "labelLayouts";
            this.labelLayouts.Size = new System.Drawing.Size(168, 18);
            this.labelLayouts.TabIndex = 3;
            this.labelLayouts.Text = "Select:";
            this.labelLayouts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboLayouts
            // 
            this.comboLayouts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLayouts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLayouts.Location = new System.Drawing.Point(16, 42);
            this.comboLayouts.Name = "comboLayouts";
            this.comboLayouts.Size = new System.Drawing.Size(168, 21);
            this.comboLayouts.TabIndex = 0;
            this.comboLayouts.SelectedItemChanged += new System.EventHandler(this.comboLayouts_SelectedItemChanged);
            // 
            // buttonApplyLayout
            // 
            this.buttonApplyLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApplyLayout.Location = new System.Drawing.Point(16, 72);
            this.buttonApplyLayout.Name = "buttonApplyLayout";
            this.buttonApplyLayout.Size = new System.Drawing.Size(168, 30);
            this.buttonApplyLayout.CornerRadius = 0F;
            this.buttonApplyLayout.TabIndex = 1;
            this.buttonApplyLayout.Text = "Apply";
            this.buttonApplyLayout.UseVisualStyleBackColor = true;
            this.buttonApplyLayout.Click += new System.EventHandler(this.buttonApplyLayout_Click);
            // 
            // groupImport
            // 
            this.groupImport.Controls.Add(this.checkImportBackup);
            this.groupImport.Controls.Add(this.labelImportPath);
            this.groupImport.Controls.Add(this.checkImportOverwrite);
            this.groupImport.Controls.Add(this.textImportPath);
            this.groupImport.Controls.Add(this.buttonImport);
            this.groupImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupImport.Location = new System.Drawing.Point(0, 229);
            this.groupImport.HelpText = "Import settings from a file.";
            this.groupImport.Name = "groupImport";
            this.groupImport.Size = new System.Drawing.Size(200, 170);
            this.groupImport.TabIndex = 8;
            this.groupImport.TabStop = false;
            this.groupImport.Text = "Import";
            // 
            // checkImportBackup
            // 
            this.checkImportBackup.Location = new System.Drawing.Point(22, 94);
            this.checkImportBackup.Name = "checkImportBackup";
            this.checkImportBackup.Size = new System.Drawing.Size(160, 20);
            this.checkImportBackup.TabIndex = 1;
            this.checkImportBackup.Text = "Back up current settings";
            this.checkImportBackup.UseVisualStyleBackColor = true;
            // 
            // labelImportPath
            // 
            this.labelImportPath.Location = new System.Drawing.Point(16, 22);
            this.labelImportPath.Name = "labelImportPath";
            this.labelImportPath.Size = new System.Drawing.Size(168, 18);
            this.labelImportPath.TabIndex = 4;
            this.labelImportPath.Text = "File:";
            this.labelImportPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkImportOverwrite
            // 
            this.checkImportOverwrite.Checked = true;
            this.checkImportOverwrite.Location = new System.Drawing.Point(22, 70);
            this.checkImportOverwrite.Name = "checkImportOverwrite";
            this.checkImportOverwrite.Size = new System.Drawing.Size(160, 20);
            this.checkImportOverwrite.TabIndex = 0;
            this.checkImportOverwrite.TabStop = true;
            this.checkImportOverwrite.Text = "Overwrite existing settings";
            this.checkImportOverwrite.UseVisualStyleBackColor = true;
            // 
            // textImportPath
            // 
            this.textImportPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textImportPath.Casing = System.Windows.Forms.CharacterCasing.Upper;
            this.textImportPath.Location = new System.Drawing.Point(16, 42);
            this.textImportPath.SelectAllOnFocus = true;
            this.textImportPath.Name = "textImportPath";
            this.textImportPath.Padding = new System.Windows.Forms.Padding(1);
            this.textImportPath.PasswordChar = '\0';
            this.textImportPath.Size = new System.Drawing.Size(168, 20);
            this.textImportPath.TabIndex = 2;
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImport.Location = new System.Drawing.Point(16, 124);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(168, 30);
            this.buttonImport.CornerRadius = 0F;
            this.buttonImport.TabIndex = 3;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // groupProfiles
            // 
            this.groupProfiles.Controls.Add(this.labelProfiles);
            this.groupProfiles.Controls.Add(this.comboProfiles);
            this.groupProfiles.Controls.Add(this.buttonApplyProfile);
            this.groupProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupProfiles.Location = new System.Drawing.Point(212, 75);
            this.groupProfiles.HelpText = "Select a profile and apply it.";
            this.groupProfiles.Name = "groupProfiles";
            this.groupProfiles.Size = new System.Drawing.Size(200, 112);
            this.groupProfiles.TabIndex = 3;
            this.groupProfiles.TabStop = false;
            this.groupProfiles.Text = "Profiles";
            // 
            // labelProfiles
            // 
            this.labelProfiles.Location = new System.Drawing.Point(16, 22);
            this.labelProfiles.Name = "labelProfiles";
            this.labelProfiles.Size = new System.Drawing.Size(168, 18);
            this.labelProfiles.TabIndex = 3;
            this.labelProfiles.Text = "Select:";
            this.labelProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboProfiles
            // 
            this.comboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboProfiles.Location = new System.Drawing.Point(16, 42);
            this.comboProfiles.Name = "comboProfiles";
            this.comboProfiles.Size = new System.Drawing.Size(168, 21);
            this.comboProfiles.TabIndex = 0;
            this.comboProfiles.SelectedItemChanged += new System.EventHandler(this.comboProfiles_SelectedItemChanged);
            // 
            // buttonApplyProfile
            // 
            this.buttonApplyProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApplyProfile.Location = new System.Drawing.Point(16, 72);
            this.buttonApplyProfile.Name = "buttonApplyProfile";
            this.buttonApplyProfile.Size = new System.Drawing.Size(168, 30);
            this.buttonApplyProfile.CornerRadius = 0F;
            this.buttonApplyProfile.TabIndex = 1;
            this.buttonApplyProfile.Text = "Apply";
            this.buttonApplyProfile.UseVisualStyleBackColor = true;
            this.buttonApplyProfile.Click += new System.EventHandler(this.buttonApplyProfile_Click);
            // 
            // buttonResetSettings
            // 
            this.buttonResetSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetSettings.Location = new System.Drawing.Point(0, 3);
            this.buttonResetSettings.Name = "buttonResetSettings";
            this.buttonResetSettings.Size = new System.Drawing.Size(200, 30);
            this.buttonResetSettings.CornerRadius = 0F;
            this.buttonResetSettings.TabIndex = 0;
            this.buttonResetSettings.Text = "Reset settings";
            this.buttonResetSettings.UseVisualStyleBackColor = true;
            this.buttonResetSettings.Click += new System.EventHandler(this.buttonResetSettings_Click);
            // 
            // groupBackups
            // 
            this.groupBackups.Controls.Add(this.buttonDeleteBackup);
            this.groupBackups.Controls.Add(this.labelBackupHint);
            this.groupBackups.Controls.Add(this.labelBackups);
            this.groupBackups.Controls.Add(this.comboBackups);
            this.groupBackups.Controls.Add(this.buttonRestoreBackup);
            this.groupBackups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBackups.Location = new System.Drawing.Point(212, 311);
            this.groupBackups.HelpText = "Restore or delete a backup.";
            this.groupBackups.Name = "groupBackups";
            this.groupBackups.Size = new System.Drawing.Size(200, 112);
            this.groupBackups.TabIndex = 9;
            this.groupBackups.TabStop = false;
            this.groupBackups.Text = "Backups";
            // 
            // buttonDeleteBackup
            // 
            this.buttonDeleteBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteBackup.Location = new System.Drawing.Point(104, 72);
            this.buttonDeleteBackup.Name = "buttonDeleteBackup";
            this.buttonDeleteBackup.Size = new System.Drawing.Size(80, 32);
            this.buttonDeleteBackup.CornerRadius = 0F;
            this.buttonDeleteBackup.TabIndex = 2;
            this.buttonDeleteBackup.Text = "Delete";
            this.buttonDeleteBackup.UseVisualStyleBackColor = true;
            this.buttonDeleteBackup.Click += new System.EventHandler(this.buttonDeleteBackup_Click);
            // 
            // labelBackupHint
            // 
            this.labelBackupHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBackupHint.Highlighted = true;
            this.labelBackupHint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelBackupHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackupHint.Location = new System.Drawing.Point(44, 22);
            this.labelBackupHint.Name = "labelBackupHint";
            this.labelBackupHint.Size = new System.Drawing.Size(112, 82);
            this.labelBackupHint.TabIndex = 4;
            this.labelBackupHint.Text = "Administrator rights required";
            this.labelBackupHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBackupHint.Visible = false;
            // 
            // labelBackups
            // 
            this.labelBackups.Location = new System.Drawing.Point(16, 22);
            this.labelBackups.Name = "labelBackups";
            this.labelBackups.Size = new System.Drawing.Size(168, 18);
            this.labelBackups.TabIndex = 3;
            this.labelBackups.Text = "Backup:";
            this.labelBackups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBackups
            // 
            this.comboBackups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBackups.Location = new System.Drawing.Point(16, 42);
            this.comboBackups.Name = "comboBackups";
            this.comboBackups.Size = new System.Drawing.Size(168, 21);
            this.comboBackups.TabIndex = 0;
            this.comboBackups.SelectedItemChanged += new System.EventHandler(this.comboBackups_SelectedItemChanged);
            // 
            // buttonRestoreBackup
            // 
            this.buttonRestoreBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestoreBackup.Location = new System.Drawing.Point(16, 72);
            this.buttonRestoreBackup.Name = "buttonRestoreBackup";
            this.buttonRestoreBackup.Size = new System.Drawing.Size(80, 32);
            this.buttonRestoreBackup.CornerRadius = 0F;
            this.buttonRestoreBackup.TabIndex = 1;
            this.buttonRestoreBackup.Text = "Apply";
            this.buttonRestoreBackup.UseVisualStyleBackColor = true;
            this.buttonRestoreBackup.Click += new System.EventHandler(this.buttonRestoreBackup_Click);
            // 
            // Utility_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panelMain);
            this.ShowHeader = true;
            this.ShowHelpButton = true;
            this.HelpText = "Maintenance and settings utilities.";
            this.Name = "Utility_Settings";
            this.Size = new System.Drawing.Size(422, 432);
            this.Text = "Utilities";
            this.Load += new System.EventHandler(this.Utility_Settings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Utility_Settings_KeyDown);
            this.panelMain.ResumeLayout(false);
            this.groupThemes.ResumeLayout(false);
            this.groupLayouts.ResumeLayout(false);
            this.groupImport.ResumeLayout(false);
            this.groupProfiles.ResumeLayout(false);
            this.groupBackups.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
