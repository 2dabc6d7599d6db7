/*
 * Guides a user through setting up a server machine and a client machine for networked use of a
 * simulator. On the server side it picks a detected product, edits that product's XML network
 * configuration, and starts elevated copies of its own executable to open a firewall port and
 * create shares. On the client side it waits until the recorded install share can be reached. One
 * WizardInfo object holds all progress: the Load handler reads it, each step's handler changes it,
 * and it is written back through WizardSettingsStorage right after each change, so a later run can
 * resume at the right page. Navigation runs through the WizardPager events, and the product chosen
 * on the first page sets selectedKind, which every server-page path lookup depends on. A
 * background polling thread touches the UI only through Invoke and stops once the volatile closing
 * flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

public partial class SetupWizardForm : Form
{
    /// <summary>
    /// Name handed to the Mutex constructor in EnterClientPage. Because the mutex is named, it is
    /// shared with every process that opens the same name, not only with this form.
    /// </summary>
    private static readonly string MutexName = Module.bj<string>(1104295145u);

    /// <summary>
    /// Set each time EnterClientPage runs. Keeping it in a static field holds a reference to the
    /// handle, and to any ownership WaitOne gained, for as long as the process lives.
    /// </summary>
    private static Mutex wizardMutex;

    /// <summary>
    /// The single store of step flags, chosen address, port, computer name and share paths. The
    /// Load handler assigns it, and "start over" replaces it with a new instance. The monitor
    /// thread reads NetworkPathFsInstallation from it, so the object is shared across threads.
    /// </summary>
    private WizardInfo wizardInfo;

    /// <summary>
    /// Filled only by InitializeProductPage. UpdateXmlButton_Click indexes it by selectedKind. When
    /// Load resumes straight on the client page, InitializeProductPage is never called and this
    /// field stays null.
    /// </summary>
    private Dictionary<InstallLocator.InstallKind, string> sdkPaths;

    /// <summary>
    /// Written only in CommitProductSelection. Until the product page has been left forward, it
    /// holds the enum's default value, and the server-page lookups use that default.
    /// </summary>
    private InstallLocator.InstallKind selectedKind;

    /// <summary>
    /// Written on the UI thread in FormClosing and read on the monitor thread. volatile makes each
    /// read on the polling thread see the latest write instead of a cached value.
    /// </summary>
    private volatile bool closing;

    /// <summary>
    /// Owns the non-control components created in InitializeComponent and is disposed in Dispose.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Hosts the five pages. The indexes in the PageChanging and PageChanged events follow the
    /// order given to Pages.AddRange: product, server, switch computer, client, finish.
    /// </summary>
    private WizardPager wizardPager;

    private WizardPage productPage;

    private ListBox productListBox;

    private Label productListLabel;

    private Label productHintLabel;

    private Label welcomeTextLabel;

    private Label welcomeInfoLabel;

    private Label welcomeTitleLabel;

    private WizardPage serverPage;

    private Label serverIntroLabel;

    private Label ipCaptionLabel;

    /// <summary>
    /// Its text is read in three places: the XML update, the firewall launch and the Validating
    /// handler.
    /// </summary>
    private TextBox portTextBox;

    private Label portCaptionLabel;

    /// <summary>
    /// Holds the address chosen in EnterServerPage. UpdateXmlButton_Click reads it back, trimmed,
    /// as the address to save.
    /// </summary>
    private Label ipLabel;

    private Label networkShareInfoLabel;

    /// <summary>
    /// Like the other path labels, its Text is the only place EnterServerPage's lookup result is
    /// kept. CreateShareButton_Click reads it from there to build a share path.
    /// </summary>
    private Label dataPathLabel;

    private Label installPathLabel;

    private Label networkShareIntroLabel;

    private Button updateXmlButton;

    private WizardPage clientPage;

    private Label clientIntroLabel;

    private WizardPage finishPage;

    private LinkLabel finishLinkLabel;

    private Label finishTextLabel;

    private Label finishInfoLabel;

    private CheckBox launchCheckBox;

    private Label finishTitleLabel;

    private Label clientInfoLabel;

    private PictureBox productLogoPictureBox;

    private WizardPage switchComputerPage;

    private Label switchTextLabel;

    private Button closeButton;

    private Label switchInfoLabel;

    private Label switchHintLabel;

    private PictureBox finishLogoPictureBox;

    private Label finishHeaderLabel;

    private Label switchTitleLabel;

    private Button openExplorerButton;

    private Label explorerHintLabel;

    private System.Windows.Forms.Timer refreshTimer;

    private Label accessStatusLabel;

    private GroupBox remoteAccessGroupBox;

    private CheckBox skipRemoteAccessCheckBox;

    private Label remoteAccessInfoLabel;

    private Label remoteAccessStepLabel;

    private GroupBox networkShareGroupBox;

    private CheckBox skipNetworkShareCheckBox;

    private Button createShareButton;

    private Label xmlUpdatedLabel;

    private Label shareCreatedLabel;

    private Label firewallInfoLabel;

    private Label computerNameLabel;

    private Label computerNameCaptionLabel;

    /// <summary>
    /// Apart from being shown to the user, its Visible value is read in WizardPager_Cancelling as
    /// the sign that no product was found.
    /// </summary>
    private Label noProductLabel;

    private Label noProductHintLabel;

    private LinkLabel shareHelpLinkLabel;

    private Label firewallOpenedLabel;

    private Button openFirewallButton;

    private LinkLabel remoteAccessHelpLinkLabel;

    private Label remoteAccessNoteLabel;

    private Label toolPathLabel;

    private Label sdkPathLabel;

    /// <summary>
    /// Only builds the controls. Settings are loaded and the first page is chosen in the Load
    /// handler, so wizardInfo is null until Load runs.
    /// </summary>
    public SetupWizardForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs before the form is shown and decides which page the wizard resumes on, based on the
    /// step flags saved by earlier runs.
    /// </summary>
    private void SetupWizardForm_Load(object sender, EventArgs e)
    {
        // The icon comes from embedded resources, not from the designer code.
        Icon = Resources.AppIcon;
        // Everything below depends on these saved flags. A fresh WizardInfo means the wizard
        // starts from the product page again.
        wizardInfo = WizardSettingsStorage.LoadWizardInfo(Module.bm<int>(700694219u) != 0);
        // The server side only counts as done once both the configuration file is written and the
        // firewall port is opened.
        if (wizardInfo.SimConnectXmlUpdated && wizardInfo.WindowsFirewallPortOpened)
        {
            // If the firewall and XML steps are done but sharing was neither created nor skipped,
            // control falls to the else branch further down. There the product page is shown again
            // and the loaded flags are kept.
            if (wizardInfo.NetworkShareCreated || wizardInfo.NetworkShareSkipped)
            {
                // Sharing and the remote check each count as done whether they were completed or
                // skipped, so a skipped step never blocks the resume.
                if (wizardInfo.RemoteFolderAccessChecked || wizardInfo.RemoteFolderAccessSkipped)
                {
                    // Every step is finished. The user either starts over with empty settings or
                    // the wizard saves and exits without showing a page.
                    if ((int)MessageBox.Show(Module.bm<string>(1886667554u) + Environment.NewLine + Environment.NewLine + Module.bm<string>(1359568294u), Module.bl<string>(2042617394u), (MessageBoxButtons)Module.bk<int>(118604382u), (MessageBoxIcon)Module.bj<int>(231363368u)) == Module.bn<int>(2938015939u))
                    {
                        // The flags are reset in memory only. The save at the end of this method
                        // then overwrites the stored settings with this empty object.
                        wizardInfo = new WizardInfo();
                        InitializeProductPage();
                    }
                    else
                    {
                        // The return that follows is required. Application.Exit only posts the
                        // exit, so without it the common save and the page setup below would still
                        // run.
                        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bk<int>(1821726082u) != 0);
                        Application.Exit();
                        return;
                    }
                }
                else if (InstallLocator.FindInstallPaths().Count > Module.bl<int>(3969340896u))
                {
                    // The answer is handled in three ways: resume on the client page, start over
                    // with empty settings, or exit without saving.
                    DialogResult result = MessageBox.Show(Module.bm<string>(1048741517u) + Environment.NewLine + Environment.NewLine + Module.bj<string>(402924176u) + Environment.NewLine + Environment.NewLine + Module.bl<string>(2031225067u) + Environment.NewLine + Environment.NewLine + Module.bj<string>(1812834285u), Module.bj<string>(2258616515u), (MessageBoxButtons)Module.bj<int>(1365830980u), (MessageBoxIcon)Module.bj<int>(231363368u));
                    if ((int)result == Module.bm<int>(420763511u))
                    {
                        // Going straight to the client page skips the product page. selectedKind
                        // and sdkPaths are therefore never set on this path, and the client page
                        // works only from the saved wizardInfo.
                        wizardPager.SelectedPage = clientPage;
                        EnterClientPage();
                    }
                    else if ((int)result == Module.bn<int>(3221453305u))
                    {
                        wizardInfo = new WizardInfo();
                        InitializeProductPage();
                    }
                    else
                    {
                        // Leaves without the final save. The stored settings stay as they were
                        // loaded.
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    // When the install-path count fails the check above, the wizard goes straight
                    // to the client page without asking.
                    wizardPager.SelectedPage = clientPage;
                    EnterClientPage();
                }
            }
            else
            {
                // The loaded flags are kept, so steps already done, such as the XML update, still
                // count as done when the user reaches the server page again.
                InitializeProductPage();
            }
        }
        else
        {
            InitializeProductPage();
        }

        // This runs on every path that did not return early. A failed save is reported but does
        // not stop the wizard, so later progress may not survive a restart.
        if (!WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bj<int>(3729942089u) != 0))
        {
            // A failed save is only reported. Because the user can go on, later saves may fail the
            // same way without any further message.
            MessageBox.Show(Module.bm<string>(597949386u) + Environment.NewLine + Environment.NewLine + Module.bj<string>(3908987626u), Module.bk<string>(4286838922u), (MessageBoxButtons)Module.bl<int>(3969340896u), (MessageBoxIcon)Module.bl<int>(4003517877u));
        }
    }

    /// <summary>
    /// Signals the background access monitor to stop polling. The flag is read from that thread on
    /// each loop.
    /// </summary>
    private void SetupWizardForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The flag is set here, before the form is disposed, so TryInvoke can refuse new Invoke
        // calls instead of relying only on catching the exceptions a closing form raises.
        closing = Module.bk<int>(2956293681u) != 0;
    }

    /// <summary>
    /// Leave-actions run only on forward moves. Going back does not commit the product choice and
    /// does not save the client page state.
    /// </summary>
    private void WizardPager_PageChanging(object sender, WizardPager.PageChangingEventArgs e)
    {
        // The page being left. Its index comes from the Pages order, not from the order the
        // controls were added in.
        WizardPage page = wizardPager.Pages[e.OldIndex];
        // Example: moving from server (index 1) to switch computer (index 2) counts as forward,
        // but neither page has a leave-action, so nothing runs.
        if (e.NewIndex > e.OldIndex)
        {
            if (page == productPage)
            {
                // Next is enabled only while a list item is selected, so SelectedItem is set when
                // this runs.
                CommitProductSelection();
            }
            else if (page == clientPage)
            {
                // The only forward move from the client page is to the finish page, so the state
                // is saved once the user goes on.
                LeaveClientPage();
            }
        }
    }

    /// <summary>
    /// Each page refreshes its own data whenever it is entered, in either direction, so paths and
    /// addresses are looked up again on every visit.
    /// </summary>
    private void WizardPager_PageChanged(object sender, WizardPager.PageChangedEventArgs e)
    {
        // The product page has no enter-action here. Load fills it once, and visiting it again
        // does not reload the list.
        WizardPage page = wizardPager.Pages[e.NewIndex];
        if (page == serverPage)
        {
            EnterServerPage();
        }
        else if (page == switchComputerPage)
        {
            EnterSwitchComputerPage();
        }
        else if (page == clientPage)
        {
            EnterClientPage();
        }
    }

    /// <summary>
    /// Launches the simulator only if the box is checked and its install path is found in the
    /// registry. A failed launch is ignored, so the wizard still closes normally.
    /// </summary>
    private void WizardPager_Finished(object sender, EventArgs e)
    {
        if (!launchCheckBox.Checked)
        {
            return;
        }

        // Empty when neither registry value is present. In that case nothing is launched, even
        // with the box checked.
        string installPath = GetSimulatorInstallPath();
        if (string.IsNullOrEmpty(installPath))
        {
            return;
        }

        try
        {
            // The executable path is the registry directory plus a fixed suffix. With a plain
            // path, Process.Start goes through the shell, and a missing file throws into the empty
            // catch.
            Process.Start(installPath + Module.bm<string>(3295237824u));
        }
        catch (Exception)
        {
        }
    }

    private void WizardPager_HelpRequested(object sender, EventArgs e)
    {
        // Builds the help topic from a common prefix plus a suffix for the current page. On any
        // other page only the prefix is sent.
        string topic = Module.bj<string>(1054027634u);
        if (wizardPager.SelectedPage == productPage)
        {
            topic += Module.bm<string>(3264341755u);
        }
        else if (wizardPager.SelectedPage == serverPage)
        {
            topic += Module.bk<string>(3556929622u);
        }
        else if (wizardPager.SelectedPage == switchComputerPage)
        {
            topic += Module.bn<string>(3779637703u);
        }
        else if (wizardPager.SelectedPage == clientPage)
        {
            topic += Module.bl<string>(1731868388u);
        }
        else if (wizardPager.SelectedPage == finishPage)
        {
            topic += Module.bm<string>(427087963u);
        }

        // The first argument names the page group. topic is the part OpenSupportPage escapes into
        // the URL.
        OpenSupportPage(Module.bm<string>(923291154u), topic);
    }

    /// <summary>
    /// No confirmation is asked when there is nothing to configure, or on the page that tells the
    /// user to switch machines. On those pages Cancel closes at once.
    /// </summary>
    private void WizardPager_Cancelling(object sender, CancelEventArgs e)
    {
        // Because && short-circuits, the message box appears only when both earlier checks pass.
        // Only one answer sets e.Cancel; any other answer lets the wizard cancel.
        if (!noProductLabel.Visible && wizardPager.SelectedPage != switchComputerPage && (int)MessageBox.Show(Module.bm<string>(1372217198u), Module.bm<string>(1108667568u), (MessageBoxButtons)Module.bj<int>(932576058u), (MessageBoxIcon)Module.bk<int>(2472228084u)) == Module.bn<int>(3221453305u))
        {
            e.Cancel = Module.bk<int>(2956293681u) != 0;
        }
    }

    /// <summary>
    /// Only products that have both an SDK path and an install path are listed. If there are no SDK
    /// paths at all, the list is hidden and the no-product labels are shown instead.
    /// </summary>
    private void InitializeProductPage()
    {
        // Next stays off until a list item is selected, which runs the SelectedIndexChanged
        // handler.
        wizardPager.NextEnabled = Module.bk<int>(1821726082u) != 0;
        // Both lookups return dictionaries keyed by InstallKind. The loop below lists a kind only
        // when both dictionaries contain it.
        Dictionary<InstallLocator.InstallKind, string> installPaths = InstallLocator.FindInstallPaths();
        sdkPaths = InstallLocator.FindSdkPaths();
        // Edge case: if SDK paths exist but none of their kinds has an install path, the list
        // stays visible and empty, Next stays off, and the no-product labels stay hidden.
        if (sdkPaths.Count > Module.bj<int>(652090982u))
        {
            // Entries appear in the order sdkPaths enumerates its keys.
            foreach (InstallLocator.InstallKind kind in sdkPaths.Keys)
            {
                if (installPaths.ContainsKey(kind))
                {
                    // CommitProductSelection turns this text back into a kind with ParseKind, so
                    // GetDisplayName and ParseKind must map each kind and its name to each other.
                    string displayName = InstallLocator.GetDisplayName(kind);
                    productListBox.Items.Add(displayName);
                }
            }

            // Selecting an entry here raises SelectedIndexChanged, which sets NextEnabled again.
            if (productListBox.Items.Count > 0)
            {
                productListBox.SelectedIndex = Module.bk<int>(1821726082u);
            }
        }
        else
        {
            // Hides the list and shows the no-product labels. noProductLabel.Visible then also
            // turns off the cancel confirmation.
            productListLabel.Visible = Module.bn<int>(37729804u) != 0;
            productListBox.Visible = Module.bl<int>(3969340896u) != 0;
            noProductLabel.Visible = Module.bm<int>(700694219u) != 0;
            noProductHintLabel.Visible = Module.bk<int>(2956293681u) != 0;
        }
    }

    private void ProductListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // ListBox reports -1 when nothing is selected. That is how clearing the selection turns
        // Next back off.
        wizardPager.NextEnabled = productListBox.SelectedIndex > Module.bn<int>(3399091859u);
    }

    private void ProductLogoPictureBox_Click(object sender, EventArgs e)
    {
        // Called without a topic, so OpenSupportPage sends an empty escaped topic.
        OpenSupportPage(Module.bl<string>(3464253524u));
    }

    /// <summary>
    /// The list shows display names, so the selected name is parsed back to its kind. The kind is
    /// kept in selectedKind for later path lookups and is also stored in the saved settings.
    /// </summary>
    private void CommitProductSelection()
    {
        // The cast holds because InitializeProductPage adds only display-name strings to the list.
        string displayName = (string)productListBox.SelectedItem;
        selectedKind = InstallLocator.ParseKind(displayName);
        // Stored as the enum's integer value, so the saved settings carry a number rather than the
        // display name.
        wizardInfo.SimulatorApplicationType = (int)selectedKind;
    }

    /// <summary>
    /// Chooses the address shown to the user. With no detected IPv4 address the user types one in;
    /// with exactly one it is used as is; with several the user picks one.
    /// </summary>
    private void EnterServerPage()
    {
        // Next starts off on every entry, even when the steps were finished on an earlier visit,
        // until UpdateServerPageState runs at the end.
        wizardPager.NextEnabled = Module.bm<int>(4235908694u) != 0;
        List<string> addresses = NetworkHelper.GetLocalIPv4Addresses();
        string ipAddress;
        if (addresses.Count == 0)
        {
            // If the user cancels the input box, it returns an empty string. That empty text is
            // shown and later saved as the address when the XML step runs.
            ipAddress = Interaction.InputBox(Module.bm<string>(1310425060u) + Environment.NewLine + Environment.NewLine + Module.bl<string>(2361121601u), Module.bj<string>(2546586320u), Module.bj<string>(1189227593u), Module.bl<int>(1797254031u), Module.bn<int>(3399091859u));
        }
        else if (addresses.Count == Module.bl<int>(1228599579u))
        {
            ipAddress = addresses[Module.bn<int>(37729804u)];
        }
        else
        {
            // The picker is modal, so the method waits here until the user closes it.
            ItemPickerForm picker = new ItemPickerForm();
            picker.Items = addresses;
            picker.ShowDialog();
            // If the picker is closed without a choice, this value is whatever the picker returns,
            // and the label shows it unchanged.
            ipAddress = picker.SelectedItem;
        }

        ipLabel.Text = ipAddress;
        // A path label is filled only when the selected kind has that path. Otherwise the label
        // keeps its earlier text, and the share step later skips empty labels.
        Dictionary<InstallLocator.InstallKind, string> installPaths = InstallLocator.FindInstallPaths();
        if (installPaths.ContainsKey(selectedKind))
        {
            installPathLabel.Text = installPaths[selectedKind];
        }

        Dictionary<InstallLocator.InstallKind, string> dataPaths = InstallLocator.FindDataPaths();
        if (dataPaths.ContainsKey(selectedKind))
        {
            dataPathLabel.Text = dataPaths[selectedKind];
        }

        Dictionary<InstallLocator.InstallKind, string> toolPaths = InstallLocator.FindToolPaths();
        if (toolPaths.ContainsKey(selectedKind))
        {
            toolPathLabel.Text = toolPaths[selectedKind];
        }

        // SDK paths are looked up again here rather than read from the sdkPaths field. If the
        // installation changed between visits, this label can differ from the path
        // UpdateXmlButton_Click uses.
        Dictionary<InstallLocator.InstallKind, string> foundSdkPaths = InstallLocator.FindSdkPaths();
        if (foundSdkPaths.ContainsKey(selectedKind))
        {
            sdkPathLabel.Text = foundSdkPaths[selectedKind];
        }

        // The computer name is saved now so that the client page, on the other machine, can show
        // which server to browse to.
        wizardInfo.ComputerName = Environment.MachineName;
        // This save also stores any earlier unsaved changes in wizardInfo, such as the product
        // kind from CommitProductSelection.
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bk<int>(2956293681u) != 0);
        UpdateServerPageState();
    }

    /// <summary>
    /// If parsing fails, port stays 0, so the range check below also runs and also cancels. Either
    /// way the user cannot leave the box with a bad value.
    /// </summary>
    private void PortTextBox_Validating(object sender, CancelEventArgs e)
    {
        // TryParse also fails on overflow. For example, "99999999999" leaves port at 0 and so also
        // fails the range check. A cancelled Validating keeps focus in the box.
        if (!int.TryParse(portTextBox.Text, out int port))
        {
            e.Cancel = Module.bm<int>(700694219u) != 0;
        }

        if (port < Module.bk<int>(2956293681u) || port > Module.bj<int>(258860134u))
        {
            e.Cancel = Module.bn<int>(3665950823u) != 0;
        }
    }

    /// <summary>
    /// Edits the simulator's network configuration file so that the local, port and alternate
    /// entries exist. If the file cannot be edited, it is replaced with a template that uses the
    /// chosen port.
    /// </summary>
    private void UpdateXmlButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Trimming matters because the port text is compared to the XML text exactly. For
            // example, " 500" becomes "500" and matches an existing "500" entry.
            string ipAddress = ipLabel.Text.Trim();
            string port = portTextBox.Text.Trim();
            bool written = (byte)Module.bj<int>(652090982u) != 0;
            // This throws if selectedKind has no SDK path. The outer catch then reports the error.
            string xmlPath = sdkPaths[selectedKind] + Module.bk<string>(1756616403u);
            // If the file is missing, no backup is made and the template write below creates the
            // file.
            if (File.Exists(xmlPath))
            {
                // Any older backup is deleted first because File.Copy will not overwrite. Each
                // click therefore keeps only the file as it was just before this edit.
                string backupPath = xmlPath + Module.bj<string>(826093940u);
                if (File.Exists(backupPath))
                {
                    File.Delete(backupPath);
                }

                // The backup is taken before parsing, so it holds the file as it was before this
                // click, even if the edit fails and the template then replaces the file.
                File.Copy(xmlPath, backupPath);
                // This inner catch swallows parse, select and save errors so the template fallback
                // can run. The outer catch only sees errors from the backup, the template write
                // and the final steps.
                try
                {
                    XmlDocument document = new XmlDocument();
                    // With no resolver, external DTDs and entities named in the file are not
                    // fetched while it loads.
                    document.XmlResolver = null;
                    document.Load(xmlPath);
                    // A missing root node skips all edits and leaves written false, so the
                    // template then replaces the whole file.
                    XmlNode rootNode = document.SelectSingleNode(Module.bj<string>(3260326318u));
                    if (rootNode != null)
                    {
                        XmlNode settingNode = rootNode.SelectSingleNode(Module.bj<string>(1973088860u));
                        // Only this one text value is replaced. Any other value is left as the
                        // user had it.
                        if (settingNode != null && settingNode.InnerText.ToLower() == Module.bj<string>(1329470131u))
                        {
                            settingNode.InnerText = Module.bn<string>(973696979u);
                        }

                        // The three flags start false and are set only by matching entries in the
                        // scan below. Each false flag appends one new entry.
                        bool hasLocalEntry = (byte)Module.bm<int>(4235908694u) != 0;
                        bool hasPortEntry = (byte)Module.bm<int>(4235908694u) != 0;
                        bool hasAlternatePortEntry = (byte)Module.bm<int>(4235908694u) != 0;
                        // Scans the existing entries so that repeated clicks do not add
                        // duplicates. Entries marked disabled are ignored, so a disabled match
                        // still gets a fresh entry appended.
                        XmlNodeList entries = rootNode.SelectNodes(Module.bj<string>(3413096164u));
                        if (entries != null)
                        {
                            // Each entry is checked against the three patterns in turn, and
                            // continue stops at the first pattern it matches, so one entry sets at
                            // most one flag.
                            foreach (XmlNode entry in entries)
                            {
                                XmlNode disabledNode = entry.SelectSingleNode(Module.bm<string>(1890399728u));
                                if (disabledNode != null && disabledNode.InnerText.ToLower() == Module.bk<string>(783404003u))
                                {
                                    continue;
                                }

                                XmlNode protocolNode = entry.SelectSingleNode(Module.bk<string>(947299805u));
                                if (protocolNode != null)
                                {
                                    XmlNode scopeNode = entry.SelectSingleNode(Module.bm<string>(2619256480u));
                                    if (scopeNode != null)
                                    {
                                        XmlNode addressNode = entry.SelectSingleNode(Module.bj<string>(3916472355u));
                                        if (addressNode != null)
                                        {
                                            XmlNode portNode = entry.SelectSingleNode(Module.bj<string>(2125858706u));
                                            if (portNode != null)
                                            {
                                                // An entry is counted only when it has all four
                                                // child nodes. The port and alternate matches also
                                                // need the same address text and exactly the same
                                                // port string.
                                                if (protocolNode.InnerText.ToLower() == Module.bj<string>(1119106324u) && scopeNode.InnerText.ToLower() == Module.bm<string>(45552318u))
                                                {
                                                    hasLocalEntry = (byte)Module.bj<int>(3729942089u) != 0;
                                                    continue;
                                                }

                                                // The port is compared as exact text, without
                                                // parsing. For example, an existing "0500" does not
                                                // match "500", so a second entry with "500" is
                                                // appended.
                                                if (protocolNode.InnerText.ToLower() == Module.bl<string>(3410929015u) && scopeNode.InnerText.ToLower() == Module.bl<string>(943122597u) && addressNode.InnerText == Module.bk<string>(3864396402u) && portNode.InnerText == port)
                                                {
                                                    hasPortEntry = (byte)Module.bl<int>(1228599579u) != 0;
                                                    continue;
                                                }

                                                if (protocolNode.InnerText.ToLower() == Module.bl<string>(2129637935u) && scopeNode.InnerText.ToLower() == Module.bk<string>(1999919503u) && addressNode.InnerText == Module.bj<string>(1048985055u) && portNode.InnerText == port)
                                                {
                                                    hasAlternatePortEntry = (byte)Module.bl<int>(1228599579u) != 0;
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // New entries are appended to the document element, not to rootNode.
                            if (!hasLocalEntry)
                            {
                                // Each appended entry is built from eight child elements in a
                                // fixed order. The scan above checks only four child nodes, so the
                                // other children do not affect duplicate detection.
                                XmlElement localEntry = document.CreateElement(Module.bm<string>(836201208u));
                                XmlElement localName = document.CreateElement(Module.bj<string>(1973088860u));
                                localName.InnerText = Module.bl<string>(2959834959u);
                                localEntry.AppendChild(localName);
                                XmlElement localKind = document.CreateElement(Module.bj<string>(4056714893u));
                                localKind.InnerText = Module.bj<string>(628257441u);
                                localEntry.AppendChild(localKind);
                                XmlElement localMode = document.CreateElement(Module.bn<string>(2384956542u));
                                localMode.InnerText = Module.bk<string>(3377790202u);
                                localEntry.AppendChild(localMode);
                                XmlElement localLimit = document.CreateElement(Module.bj<string>(3062489819u));
                                localLimit.InnerText = Module.bl<string>(1845310709u);
                                localEntry.AppendChild(localLimit);
                                XmlElement localAddress = document.CreateElement(Module.bn<string>(2607205301u));
                                localAddress.InnerText = string.Empty;
                                localEntry.AppendChild(localAddress);
                                XmlElement localPort = document.CreateElement(Module.bn<string>(3718449096u));
                                localPort.InnerText = string.Empty;
                                localEntry.AppendChild(localPort);
                                XmlElement localSize = document.CreateElement(Module.bn<string>(2301663399u));
                                localSize.InnerText = Module.bm<string>(3037286455u);
                                localEntry.AppendChild(localSize);
                                XmlElement localOption = document.CreateElement(Module.bm<string>(1517780813u));
                                localOption.InnerText = Module.bl<string>(2959834959u);
                                localEntry.AppendChild(localOption);
                                document.DocumentElement.AppendChild(localEntry);
                            }

                            if (!hasPortEntry)
                            {
                                // The new entry stores the same trimmed port text that the scan
                                // compares against.
                                XmlElement portEntry = document.CreateElement(Module.bj<string>(3413096164u));
                                XmlElement portName = document.CreateElement(Module.bn<string>(306950702u));
                                portName.InnerText = Module.bj<string>(2616707589u);
                                portEntry.AppendChild(portName);
                                XmlElement portKind = document.CreateElement(Module.bm<string>(1332404399u));
                                portKind.InnerText = Module.bl<string>(3767247329u);
                                portEntry.AppendChild(portKind);
                                XmlElement portMode = document.CreateElement(Module.bn<string>(2384956542u));
                                portMode.InnerText = Module.bm<string>(541755509u);
                                portEntry.AppendChild(portMode);
                                XmlElement portLimit = document.CreateElement(Module.bn<string>(229183693u));
                                portLimit.InnerText = Module.bn<string>(1118178729u);
                                portEntry.AppendChild(portLimit);
                                XmlElement portAddress = document.CreateElement(Module.bn<string>(2607205301u));
                                portAddress.InnerText = Module.bk<string>(3864396402u);
                                portEntry.AppendChild(portAddress);
                                XmlElement portValue = document.CreateElement(Module.bl<string>(2307797092u));
                                portValue.InnerText = port;
                                portEntry.AppendChild(portValue);
                                XmlElement portSize = document.CreateElement(Module.bj<string>(1775252361u));
                                portSize.InnerText = Module.bl<string>(3031826047u);
                                portEntry.AppendChild(portSize);
                                XmlElement portOption = document.CreateElement(Module.bl<string>(564019629u));
                                portOption.InnerText = Module.bm<string>(2386602919u);
                                portEntry.AppendChild(portOption);
                                document.DocumentElement.AppendChild(portEntry);
                            }

                            if (!hasAlternatePortEntry)
                            {
                                XmlElement alternateEntry = document.CreateElement(Module.bm<string>(836201208u));
                                XmlElement alternateName = document.CreateElement(Module.bn<string>(306950702u));
                                alternateName.InnerText = Module.bn<string>(973696979u);
                                alternateEntry.AppendChild(alternateName);
                                XmlElement alternateKind = document.CreateElement(Module.bn<string>(534725595u));
                                alternateKind.InnerText = Module.bk<string>(1920512205u);
                                alternateEntry.AppendChild(alternateKind);
                                XmlElement alternateScope = document.CreateElement(Module.bm<string>(2619256480u));
                                alternateScope.InnerText = Module.bj<string>(4196957431u);
                                alternateEntry.AppendChild(alternateScope);
                                XmlElement alternateLimit = document.CreateElement(Module.bk<string>(867892507u));
                                alternateLimit.InnerText = Module.bn<string>(1118178729u);
                                alternateEntry.AppendChild(alternateLimit);
                                XmlElement alternateAddress = document.CreateElement(Module.bl<string>(753571113u));
                                alternateAddress.InnerText = Module.bn<string>(4235187489u);
                                alternateEntry.AppendChild(alternateAddress);
                                XmlElement alternatePort = document.CreateElement(Module.bn<string>(3718449096u));
                                // Uses the same port text as the port entry, so both entries
                                // change together whenever the user picks a new port.
                                alternatePort.InnerText = port;
                                alternateEntry.AppendChild(alternatePort);
                                XmlElement alternateSize = document.CreateElement(Module.bl<string>(2391180507u));
                                alternateSize.InnerText = Module.bn<string>(3190658435u);
                                alternateEntry.AppendChild(alternateSize);
                                XmlElement alternateOption = document.CreateElement(Module.bm<string>(1517780813u));
                                alternateOption.InnerText = Module.bl<string>(2959834959u);
                                alternateEntry.AppendChild(alternateOption);
                                document.DocumentElement.AppendChild(alternateEntry);
                            }

                            // written is set only after a successful save. A missing root, a
                            // missing entry list, or any parse or save error leaves it false.
                            document.Save(xmlPath);
                            // Reached only after document.Save has returned. An exception during
                            // the save jumps to the inner catch with written still false.
                            written = (byte)Module.bj<int>(3729942089u) != 0;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // This fallback also runs when the file did not exist, so the button always ends with
            // a file at xmlPath.
            if (!written)
            {
                // string.Format fills the template's placeholder with the trimmed port text.
                // WriteAllText replaces the whole file, and any backup made above stays next to
                // it.
                File.WriteAllText(xmlPath, string.Format(Resources.ServerConfigTemplate, port));
            }

            // The saved address is the label text. It can be empty if the input box on entry was
            // cancelled.
            wizardInfo.Ip = ipAddress;
            // The port text was already checked by Validating. Settings are saved only after the
            // file write succeeded.
            wizardInfo.Port = int.Parse(port);
            // The flag is set on both paths, after an edit or after the template write. Load then
            // counts this step as done.
            wizardInfo.SimConnectXmlUpdated = Module.bj<int>(3729942089u) != 0;
            WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bm<int>(700694219u) != 0);
            MessageBox.Show(Module.bk<string>(3946344303u), Module.bj<string>(347772365u), (MessageBoxButtons)Module.bj<int>(652090982u), (MessageBoxIcon)Module.bl<int>(807564429u));
            // Run after the save so the page reflects the updated flag.
            UpdateServerPageState();
        }
        catch (Exception ex)
        {
            // The full exception text, including the stack trace from ToString, is shown to the
            // user. No flag is saved on this path.
            MessageBox.Show(Module.bj<string>(1705131092u) + Environment.NewLine + ex, Module.bn<string>(2468249685u), (MessageBoxButtons)Module.bm<int>(4235908694u), (MessageBoxIcon)Module.bl<int>(1418151063u));
        }
    }

    /// <summary>
    /// Starts this same executable again with an argument and the given verb, so the firewall
    /// change runs in a separate process. Refusing the elevation prompt throws and lands in the
    /// catch.
    /// </summary>
    private void OpenFirewallButton_Click(object sender, EventArgs e)
    {
        try
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Application.ExecutablePath;
            // The port goes on the command line as the raw box text, not as the parsed value.
            startInfo.Arguments = Module.bm<string>(3362628223u) + portTextBox.Text;
            // The Verb is only honoured when the process is started through the shell, so this
            // must stay true.
            startInfo.UseShellExecute = Module.bj<int>(3729942089u) != 0;
            startInfo.Verb = Module.bm<string>(2370221841u);
            Process.Start(startInfo);
            // The flag is set once the child process starts, without waiting for it to finish or
            // checking its result.
            wizardInfo.WindowsFirewallPortOpened = Module.bk<int>(2956293681u) != 0;
            WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bj<int>(3729942089u) != 0);
            MessageBox.Show(Module.bj<string>(710906018u) + portTextBox.Text + Module.bl<string>(1181880515u), Module.bk<string>(629670613u), (MessageBoxButtons)Module.bj<int>(652090982u), (MessageBoxIcon)Module.bk<int>(910136759u));
            UpdateServerPageState();
        }
        catch (Exception)
        {
            // Any start failure, including a refused elevation prompt, ends here. The firewall
            // flag is not set, so the step stays open.
            string message = Module.bl<string>(1276656257u) + portTextBox.Text + Module.bl<string>(2463171595u) + Environment.NewLine + Environment.NewLine + Module.bm<string>(3517108568u);
            MessageBox.Show(message, Module.bn<string>(2979461944u), (MessageBoxButtons)Module.bl<int>(3969340896u), (MessageBoxIcon)Module.bj<int>(4010427165u));
        }
    }

    private void SkipNetworkShareCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking the box clears the skip flag again and saves at once, so the skip state does
        // not outlast the checkbox.
        wizardInfo.NetworkShareSkipped = skipNetworkShareCheckBox.Checked;
        // The share controls are disabled while the skip box is checked.
        networkShareGroupBox.Enabled = (wizardInfo.NetworkShareSkipped ? 1 : 0) == Module.bm<int>(4235908694u);
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bl<int>(1228599579u) != 0);
        UpdateServerPageState();
    }

    /// <summary>
    /// Creates the shares in an elevated copy of this executable, passing the product kind as a
    /// number. If the launch fails, nothing is recorded.
    /// </summary>
    private void CreateShareButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The child process receives the kind's integer value, the same number saved as
            // SimulatorApplicationType.
            int kind = (int)selectedKind;
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Application.ExecutablePath;
            startInfo.Arguments = Module.bm<string>(416305146u) + kind.ToString();
            startInfo.UseShellExecute = Module.bj<int>(3729942089u) != 0;
            startInfo.Verb = Module.bn<string>(3207236837u);
            // The child is not waited on. The paths below are recorded as soon as the child
            // starts, whether or not the shares were created.
            Process.Start(startInfo);
        }
        catch (Exception)
        {
            MessageBox.Show(Module.bm<string>(183651585u) + Environment.NewLine + Environment.NewLine + Module.bk<string>(632211216u), Module.bj<string>(1559845975u), (MessageBoxButtons)Module.bl<int>(3969340896u), (MessageBoxIcon)Module.bm<int>(902451711u));
            // Returning here keeps NetworkShareCreated false, so a restart still treats the share
            // step as open.
            return;
        }

        // Each share path is built from the machine name, the lowercase first character of the
        // local path (its drive letter) and the rest of the path after a fixed offset. The client
        // later probes the install path built here.
        if (!string.IsNullOrEmpty(installPathLabel.Text))
        {
            // First needs a non-empty string, which the check above guarantees. For a label
            // "C:\Games", First gives 'C', lowered to "c".
            string drive = Enumerable.First(installPathLabel.Text).ToString().ToLower();
            // Only the install path is later checked by the client's monitor thread. The other
            // three paths are just recorded.
            wizardInfo.NetworkPathFsInstallation = Module.bn<string>(929086774u) + Environment.MachineName + Module.bk<string>(1664506090u) + drive + installPathLabel.Text.Substring(Module.bl<int>(1217207252u));
        }

        if (!string.IsNullOrEmpty(dataPathLabel.Text))
        {
            string drive = Enumerable.First(dataPathLabel.Text).ToString().ToLower();
            wizardInfo.NetworkPathFsProgramData = Module.bk<string>(3933641288u) + Environment.MachineName + Module.bl<string>(1000084232u) + drive + dataPathLabel.Text.Substring(Module.bn<int>(326693304u));
        }

        if (!string.IsNullOrEmpty(toolPathLabel.Text))
        {
            string drive = Enumerable.First(toolPathLabel.Text).ToString().ToLower();
            wizardInfo.NetworkPathFsDocuments = Module.bn<string>(929086774u) + Environment.MachineName + Module.bj<string>(3503229470u) + drive + toolPathLabel.Text.Substring(Module.bk<int>(203092886u));
        }

        if (!string.IsNullOrEmpty(sdkPathLabel.Text))
        {
            string drive = Enumerable.First(sdkPathLabel.Text).ToString().ToLower();
            wizardInfo.NetworkPathFsAppData = Module.bl<string>(3467890650u) + Environment.MachineName + Module.bn<string>(1373584292u) + drive + sdkPathLabel.Text.Substring(Module.bm<int>(3305294450u));
        }

        // Set even if every path label was empty and no path was recorded. In that case the
        // client's polling gets a null path and keeps waiting.
        wizardInfo.NetworkShareCreated = Module.bl<int>(1228599579u) != 0;
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bl<int>(1228599579u) != 0);
        MessageBox.Show(Module.bk<string>(3690338188u), Module.bj<string>(1209239630u), (MessageBoxButtons)Module.bn<int>(37729804u), (MessageBoxIcon)Module.bn<int>(9698001u));
        UpdateServerPageState();
    }

    private void ShareHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        OpenSupportPage(Module.bm<string>(1532295804u));
    }

    private void EnterSwitchComputerPage()
    {
        // Next stays off on this page, so the wizard cannot go on here. Going further needs a new
        // run on the client machine, and Close ends this one.
        wizardPager.NextEnabled = Module.bl<int>(3969340896u) != 0;
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        // Close raises FormClosing, which sets the closing flag, and skips the Cancelling
        // confirmation.
        Close();
    }

    /// <summary>
    /// Back is turned off here because the client side starts on a different machine. The named
    /// mutex keeps two copies of the wizard from running the client check at the same time.
    /// </summary>
    private void EnterClientPage()
    {
        // Next stays off until UpdateClientPageState runs at the end of the method.
        wizardPager.NextEnabled = Module.bj<int>(652090982u) != 0;
        wizardPager.BackEnabled = Module.bk<int>(1821726082u) != 0;
        try
        {
            // If another process already created the mutex, this one gets no ownership even when
            // the first argument is true. WaitOne below is what acquires it.
            wizardMutex = new Mutex(Module.bk<int>(2956293681u) != 0, MutexName);
            // Keeps waiting for the mutex while the user chooses to wait, and exits the
            // application if they choose the other button. Any mutex error, including an abandoned
            // mutex, is swallowed and the page carries on.
            while (!wizardMutex.WaitOne(Module.bj<int>(559357247u), Module.bl<int>(3969340896u) != 0))
            {
                // Each failed WaitOne blocks the UI thread for its full timeout before this prompt
                // appears.
                if ((int)MessageBox.Show(Module.bn<string>(1512539908u) + Environment.NewLine + Environment.NewLine + Module.bn<string>(1584780783u), Module.bl<string>(537597849u), (MessageBoxButtons)Module.bk<int>(2956293681u), (MessageBoxIcon)Module.bm<int>(2636363749u)) == Module.bn<int>(326693304u))
                {
                    Application.Exit();
                    // Without this return, the install-path check, the label setup and the thread
                    // start below would still run after the exit was posted.
                    return;
                }
            }
        }
        catch (Exception)
        {
        }

        // Application.Exit only posts the exit, so the rest of this method still runs once.
        if (string.IsNullOrEmpty(GetSimulatorInstallPath()))
        {
            MessageBox.Show(Module.bl<string>(3634657480u) + Environment.NewLine + Environment.NewLine + Module.bl<string>(4097143863u), Module.bk<string>(1830942495u), (MessageBoxButtons)Module.bm<int>(4235908694u), (MessageBoxIcon)Module.bj<int>(3271632551u));
            Application.Exit();
        }

        // The value comes from EnterServerPage on the server machine, through the saved settings.
        computerNameLabel.Text = wizardInfo.ComputerName;
        if (wizardInfo.NetworkShareSkipped)
        {
            // Checking the box raises SkipRemoteAccessCheckBox_CheckedChanged when its value
            // changes, which sets RemoteFolderAccessSkipped and saves it.
            skipRemoteAccessCheckBox.Checked = Module.bn<int>(3665950823u) != 0;
            accessStatusLabel.Text = Module.bj<string>(1877912975u);
        }
        else
        {
            // The share check polls on its own thread so that the UI stays responsive. It is not
            // started when sharing was skipped on the server.
            new Thread(MonitorRemoteAccess).Start();
        }

        UpdateClientPageState();
    }

    private void LeaveClientPage()
    {
        // Saves any changes made on this page, such as the skip checkbox, before the finish page.
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bn<int>(37729804u) != 0);
    }

    /// <summary>
    /// Polls until the install share is reachable or the form is closing. All UI updates are
    /// marshalled with Invoke because this runs off the UI thread.
    /// </summary>
    private void MonitorRemoteAccess()
    {
        // The thread is a foreground thread, so the process cannot end until this loop breaks. Its
        // only exits are the closing flag, a failed Invoke and a successful check.
        while (!closing)
        {
            // The status is reset to "checking" on every round, before each probe, so the label
            // flickers between states while access is denied.
            if (!TryInvoke(new MethodInvoker(ShowCheckingStatus)))
            {
                break;
            }

            bool reachable = (byte)Module.bm<int>(4235908694u) != 0;
            try
            {
                // An inaccessible or malformed path counts as unreachable, and the loop retries
                // after the sleep.
                reachable = Directory.Exists(wizardInfo.NetworkPathFsInstallation);
            }
            catch (Exception)
            {
            }

            if (reachable)
            {
                // The result of Invoke is ignored because the loop ends either way. The success
                // handler also saves the checked flag.
                TryInvoke(new MethodInvoker(ShowAccessGranted));
                break;
            }

            if (!TryInvoke(new MethodInvoker(ShowAccessDenied)))
            {
                break;
            }

            // The same sleep runs after every failed probe. Closing the form takes effect only
            // after the current sleep ends.
            Thread.Sleep(Module.bn<int>(2999204546u));
        }
    }

    /// <summary>
    /// Invoke is synchronous: the worker waits until the UI thread has run the delegate. That keeps
    /// each status change in the order the loop produced it.
    /// </summary>
    private bool TryInvoke(MethodInvoker method)
    {
        // Checked first, but the form can still close between this check and the Invoke call,
        // which the two catch blocks handle.
        if (closing || IsDisposed)
        {
            return false;
        }

        try
        {
            Invoke(method);
            return true;
        }
        catch (ObjectDisposedException)
        {
            // Raised when the form is disposed between the check above and the call.
            return false;
        }
        catch (InvalidOperationException)
        {
            // Raised when the handle does not exist or is being destroyed. It is treated like a
            // closed form.
            return false;
        }
    }

    private void ShowCheckingStatus()
    {
        // Orange means a probe is running. Red and green mark the two outcomes.
        accessStatusLabel.Text = Module.bn<string>(3941901254u);
        accessStatusLabel.ForeColor = Color.Orange;
    }

    /// <summary>
    /// Runs on the UI thread through Invoke. It records the successful check so a restarted wizard
    /// treats this step as done.
    /// </summary>
    private void ShowAccessGranted()
    {
        accessStatusLabel.Text = Module.bk<string>(1508880702u);
        accessStatusLabel.ForeColor = Color.Green;
        // This is the flag Load checks, together with the skip flag, to decide whether the client
        // side is done.
        wizardInfo.RemoteFolderAccessChecked = Module.bk<int>(2956293681u) != 0;
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bk<int>(2956293681u) != 0);
        UpdateClientPageState();
    }

    private void ShowAccessDenied()
    {
        // Shown after every failed probe. The step flag is not changed, so the loop keeps trying.
        accessStatusLabel.Text = Module.bk<string>(4264622100u);
        accessStatusLabel.ForeColor = Color.Red;
    }

    private void SkipRemoteAccessCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Also runs when EnterClientPage checks the box after sharing was skipped on the server.
        wizardInfo.RemoteFolderAccessSkipped = skipRemoteAccessCheckBox.Checked;
        // The access controls are disabled while the skip box is checked.
        remoteAccessGroupBox.Enabled = (wizardInfo.RemoteFolderAccessSkipped ? 1 : 0) == Module.bj<int>(652090982u);
        // Saved right away, so a skip chosen here survives a crash before the wizard finishes.
        WizardSettingsStorage.SaveWizardInfo(wizardInfo, Module.bl<int>(1228599579u) != 0);
        UpdateClientPageState();
    }

    private void RemoteAccessHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Only the page group is passed. OpenSupportPage fills in an empty topic.
        OpenSupportPage(Module.bk<string>(2722206994u));
    }

    private void OpenExplorerButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Starts a fixed command through the shell. The message that follows uses
            // string.Format to put the saved computer name into its placeholder, and a null name
            // shows as empty text.
            Process.Start(Module.bk<string>(860270698u));
            MessageBox.Show(string.Format(Module.bj<string>(4101781546u) + Environment.NewLine + Environment.NewLine + Module.bk<string>(3290761095u), wizardInfo.ComputerName), Module.bm<string>(2197494331u), (MessageBoxButtons)Module.bk<int>(1821726082u), (MessageBoxIcon)Module.bk<int>(910136759u));
        }
        catch (Exception ex)
        {
            // Reports the full exception, including its stack trace.
            MessageBox.Show(Module.bj<string>(2827071396u) + Environment.NewLine + ex, Module.bk<string>(2240682000u), (MessageBoxButtons)Module.bn<int>(37729804u), (MessageBoxIcon)Module.bk<int>(1253171981u));
        }
    }

    private void FinishLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Both finish-page handlers open support pages without a topic.
        OpenSupportPage(Module.bn<string>(3245919775u));
    }

    private void FinishLogoPictureBox_Click(object sender, EventArgs e)
    {
        OpenSupportPage(Module.bj<string>(3873847852u));
    }

    /// <summary>
    /// Reads the install path from a primary registry value and falls back to a second one. It
    /// returns null or empty when neither is set, which callers treat as not installed.
    /// </summary>
    private string GetSimulatorInstallPath()
    {
        // null is the default value given when the registry value is missing, so the caller sees
        // null or empty in that case.
        string path = RegistryReader.GetRegistryValue<string>(Module.bn<string>(3023671016u), Module.bk<string>(3029673774u), null);
        if (string.IsNullOrEmpty(path))
        {
            // The fallback is read only when the first value is null or empty, never to replace a
            // non-empty first value.
            path = RegistryReader.GetRegistryValue<string>(Module.bl<string>(1948322601u), Module.bl<string>(488872364u), null);
        }

        return path;
    }

    /// <summary>
    /// Opens a support page in the default browser. Only the topic d is URL-escaped; b is inserted
    /// as given. A null topic becomes empty, and a failure to open the browser is ignored.
    /// </summary>
    public static void OpenSupportPage(string b, string d = null)
    {
        // Uri.EscapeDataString throws on null, so this keeps a missing topic from stopping the URL
        // build.
        if (d == null)
        {
            d = string.Empty;
        }

        // Fixed text plus the version string from AppHelper.
        string version = Module.bk<string>(681131278u) + AppHelper.GetVersionString();
        // Three of the inserted values are empty strings, so those parts carry only their fixed
        // text. The language part is the two-letter code, for example "en". The topic is escaped,
        // so "a b" becomes "a%20b".
        string url = Module.bk<string>(3680175776u) + version + Module.bl<string>(2221257500u) + b + Module.bl<string>(2767127298u) + string.Empty + Module.bn<string>(1534644444u) + string.Empty + Module.bm<string>(3275124572u) + string.Empty + Module.bk<string>(194525078u) + CultureInfo.CurrentCulture.TwoLetterISOLanguageName + Module.bk<string>(845027080u) + Uri.EscapeDataString(d);
        try
        {
            // In this form, Process.Start hands the URL to the shell, which opens it with the
            // default handler.
            Process.Start(url);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// components owns the timer. Controls added to Controls are disposed by base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every page, registers them in Pages in the order that sets the navigation indexes,
    /// and attaches all event handlers, including Load and FormClosing. The order in which pages
    /// are added to Controls does not affect navigation.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupWizardForm));
        refreshTimer = new System.Windows.Forms.Timer(components);
        wizardPager = new WizardPager();
        clientPage = new WizardPage();
        skipRemoteAccessCheckBox = new CheckBox();
        remoteAccessGroupBox = new GroupBox();
        remoteAccessHelpLinkLabel = new LinkLabel();
        remoteAccessNoteLabel = new Label();
        computerNameCaptionLabel = new Label();
        computerNameLabel = new Label();
        remoteAccessInfoLabel = new Label();
        remoteAccessStepLabel = new Label();
        accessStatusLabel = new Label();
        openExplorerButton = new Button();
        explorerHintLabel = new Label();
        clientInfoLabel = new Label();
        clientIntroLabel = new Label();
        finishPage = new WizardPage();
        finishHeaderLabel = new Label();
        finishLogoPictureBox = new PictureBox();
        finishLinkLabel = new LinkLabel();
        finishTextLabel = new Label();
        finishInfoLabel = new Label();
        launchCheckBox = new CheckBox();
        finishTitleLabel = new Label();
        switchComputerPage = new WizardPage();
        switchTitleLabel = new Label();
        switchTextLabel = new Label();
        closeButton = new Button();
        switchInfoLabel = new Label();
        switchHintLabel = new Label();
        serverPage = new WizardPage();
        firewallOpenedLabel = new Label();
        openFirewallButton = new Button();
        firewallInfoLabel = new Label();
        xmlUpdatedLabel = new Label();
        skipNetworkShareCheckBox = new CheckBox();
        networkShareGroupBox = new GroupBox();
        toolPathLabel = new Label();
        shareHelpLinkLabel = new LinkLabel();
        shareCreatedLabel = new Label();
        createShareButton = new Button();
        networkShareInfoLabel = new Label();
        dataPathLabel = new Label();
        installPathLabel = new Label();
        networkShareIntroLabel = new Label();
        updateXmlButton = new Button();
        portTextBox = new TextBox();
        portCaptionLabel = new Label();
        ipLabel = new Label();
        ipCaptionLabel = new Label();
        serverIntroLabel = new Label();
        productPage = new WizardPage();
        noProductHintLabel = new Label();
        noProductLabel = new Label();
        productLogoPictureBox = new PictureBox();
        welcomeInfoLabel = new Label();
        welcomeTitleLabel = new Label();
        productListBox = new ListBox();
        productListLabel = new Label();
        productHintLabel = new Label();
        welcomeTextLabel = new Label();
        sdkPathLabel = new Label();
        wizardPager.SuspendLayout();
        clientPage.SuspendLayout();
        remoteAccessGroupBox.SuspendLayout();
        finishPage.SuspendLayout();
        ((ISupportInitialize)finishLogoPictureBox).BeginInit();
        switchComputerPage.SuspendLayout();
        serverPage.SuspendLayout();
        networkShareGroupBox.SuspendLayout();
        productPage.SuspendLayout();
        ((ISupportInitialize)productLogoPictureBox).BeginInit();
        SuspendLayout();
        refreshTimer.Interval = Module.bn<int>(2999204546u);
        wizardPager.Controls.Add(serverPage);
        wizardPager.Controls.Add(productPage);
        wizardPager.Controls.Add(finishPage);
        wizardPager.Controls.Add(clientPage);
        wizardPager.Controls.Add(switchComputerPage);
        wizardPager.HeaderImage = Resources.WizardHeader;
        wizardPager.ShowHeader = Module.bl<int>(1228599579u) != 0;
        wizardPager.Location = new Point(Module.bm<int>(4235908694u), Module.bm<int>(4235908694u));
        wizardPager.Name = Module.bn<string>(1095673060u);
        wizardPager.Pages.AddRange(new WizardPage[] { productPage, serverPage, switchComputerPage, clientPage, finishPage });
        wizardPager.Size = new Size(Module.bl<int>(1456446119u), Module.bj<int>(3319141354u));
        wizardPager.TabIndex = Module.bm<int>(4235908694u);
        wizardPager.PageChanging += WizardPager_PageChanging;
        wizardPager.PageChanged += WizardPager_PageChanged;
        wizardPager.Cancelling += WizardPager_Cancelling;
        wizardPager.Finished += WizardPager_Finished;
        wizardPager.HelpRequested += WizardPager_HelpRequested;
        clientPage.Controls.Add(skipRemoteAccessCheckBox);
        clientPage.Controls.Add(remoteAccessGroupBox);
        clientPage.Controls.Add(clientInfoLabel);
        clientPage.Controls.Add(clientIntroLabel);
        clientPage.Location = new Point(Module.bl<int>(3969340896u), Module.bj<int>(652090982u));
        clientPage.Name = Module.bk<string>(1492988479u);
        clientPage.Size = new Size(Module.bj<int>(3249020085u), Module.bk<int>(966678630u));
        clientPage.TabIndex = Module.bk<int>(282500184u);
        clientPage.Description = Module.bm<string>(1724722861u);
        skipRemoteAccessCheckBox.AutoSize = Module.bl<int>(1228599579u) != 0;
        skipRemoteAccessCheckBox.Location = new Point(Module.bj<int>(1718879475u), Module.bl<int>(2737737199u));
        skipRemoteAccessCheckBox.Name = Module.bj<string>(24662786u);
        skipRemoteAccessCheckBox.Size = new Size(Module.bn<int>(814998761u), Module.bk<int>(2047244961u));
        skipRemoteAccessCheckBox.TabIndex = Module.bn<int>(2398771877u);
        skipRemoteAccessCheckBox.Text = Module.bk<string>(3278058080u);
        skipRemoteAccessCheckBox.UseVisualStyleBackColor = Module.bm<int>(700694219u) != 0;
        skipRemoteAccessCheckBox.CheckedChanged += SkipRemoteAccessCheckBox_CheckedChanged;
        remoteAccessGroupBox.Controls.Add(remoteAccessHelpLinkLabel);
        remoteAccessGroupBox.Controls.Add(remoteAccessNoteLabel);
        remoteAccessGroupBox.Controls.Add(computerNameCaptionLabel);
        remoteAccessGroupBox.Controls.Add(computerNameLabel);
        remoteAccessGroupBox.Controls.Add(remoteAccessInfoLabel);
        remoteAccessGroupBox.Controls.Add(remoteAccessStepLabel);
        remoteAccessGroupBox.Controls.Add(accessStatusLabel);
        remoteAccessGroupBox.Controls.Add(openExplorerButton);
        remoteAccessGroupBox.Controls.Add(explorerHintLabel);
        remoteAccessGroupBox.Location = new Point(Module.bk<int>(1253171981u), Module.bk<int>(1128033829u));
        remoteAccessGroupBox.Name = Module.bl<string>(2660959229u);
        remoteAccessGroupBox.Size = new Size(Module.bj<int>(827315015u), Module.bl<int>(3044368130u));
        remoteAccessGroupBox.TabIndex = Module.bm<int>(66391761u);
        remoteAccessGroupBox.TabStop = Module.bn<int>(37729804u) != 0;
        remoteAccessHelpLinkLabel.AutoSize = Module.bk<int>(2956293681u) != 0;
        remoteAccessHelpLinkLabel.Location = new Point(Module.bk<int>(674455468u), Module.bk<int>(3076999232u));
        remoteAccessHelpLinkLabel.Name = Module.bl<string>(1095340923u);
        remoteAccessHelpLinkLabel.Size = new Size(Module.bm<int>(2941592265u), Module.bj<int>(3156444629u));
        remoteAccessHelpLinkLabel.TabIndex = Module.bm<int>(2267477008u);
        remoteAccessHelpLinkLabel.TabStop = Module.bm<int>(700694219u) != 0;
        remoteAccessHelpLinkLabel.Text = Module.bm<string>(34355796u);
        remoteAccessHelpLinkLabel.LinkClicked += RemoteAccessHelpLinkLabel_LinkClicked;
        remoteAccessNoteLabel.Font = new Font(Module.bm<string>(770676896u), Module.bn<float>(3743717832u), (FontStyle)Module.bj<int>(2665595746u));
        remoteAccessNoteLabel.Location = new Point(Module.bm<int>(2156541636u), Module.bk<int>(1414527180u));
        remoteAccessNoteLabel.Name = Module.bn<string>(4073726204u);
        remoteAccessNoteLabel.Size = new Size(Module.bn<int>(3548698610u), Module.bk<int>(4137240739u));
        remoteAccessNoteLabel.TabIndex = Module.bm<int>(615056655u);
        remoteAccessNoteLabel.Text = Module.bj<string>(2050694858u);
        computerNameCaptionLabel.Font = new Font(Module.bj<string>(658354636u), Module.bm<float>(2654610914u), (FontStyle)Module.bn<int>(3665950823u));
        computerNameCaptionLabel.Location = new Point(Module.bl<int>(2915896356u), Module.bk<int>(3645553333u));
        computerNameCaptionLabel.Name = Module.bl<string>(3646530756u);
        computerNameCaptionLabel.Size = new Size(Module.bn<int>(3176441967u), Module.bn<int>(2398771877u));
        computerNameCaptionLabel.TabIndex = Module.bn<int>(2109808377u);
        computerNameCaptionLabel.Text = Module.bn<string>(1695704596u);
        computerNameLabel.Font = new Font(Module.bj<string>(658354636u), Module.bl<float>(3779789412u), (FontStyle)Module.bn<int>(3665950823u));
        computerNameLabel.Location = new Point(Module.bk<int>(1537773334u), Module.bk<int>(3606795683u));
        computerNameLabel.Name = Module.bj<string>(2120816127u);
        computerNameLabel.Size = new Size(Module.bm<int>(1396788815u), Module.bn<int>(2398771877u));
        computerNameLabel.TabIndex = Module.bn<int>(831978296u);
        remoteAccessInfoLabel.Location = new Point(Module.bj<int>(2743201744u), Module.bk<int>(405746338u));
        remoteAccessInfoLabel.Name = Module.bl<string>(1262107753u);
        remoteAccessInfoLabel.Size = new Size(Module.bl<int>(3890075556u), Module.bn<int>(3521469073u));
        remoteAccessInfoLabel.TabIndex = Module.bk<int>(3322842935u);
        remoteAccessInfoLabel.Text = Module.bm<string>(157940072u);
        remoteAccessStepLabel.Location = new Point(Module.bj<int>(2743201744u), Module.bn<int>(3510416805u));
        remoteAccessStepLabel.Name = Module.bl<string>(2384387204u);
        remoteAccessStepLabel.Size = new Size(Module.bj<int>(2600358777u), Module.bl<int>(1611339673u));
        remoteAccessStepLabel.TabIndex = Module.bj<int>(1087788054u);
        remoteAccessStepLabel.Text = Module.bj<string>(1669991318u);
        accessStatusLabel.Font = new Font(Module.bk<string>(3889802432u), Module.bj<float>(371605906u), (FontStyle)Module.bm<int>(700694219u));
        accessStatusLabel.Location = new Point(Module.bl<int>(800771126u), Module.bl<int>(1611339673u));
        accessStatusLabel.Name = Module.bn<string>(1940057891u);
        accessStatusLabel.Size = new Size(Module.bk<int>(1517448510u), Module.bl<int>(1611339673u));
        accessStatusLabel.TabIndex = Module.bn<int>(1098436127u);
        openExplorerButton.Location = new Point(Module.bj<int>(3607111159u), Module.bl<int>(4003517877u));
        openExplorerButton.Name = Module.bk<string>(2369009360u);
        openExplorerButton.Size = new Size(Module.bk<int>(1276686013u), Module.bj<int>(3271632551u));
        openExplorerButton.TabIndex = Module.bj<int>(3870184627u);
        openExplorerButton.Text = Module.bk<string>(2289602062u);
        openExplorerButton.UseVisualStyleBackColor = Module.bl<int>(1228599579u) != 0;
        openExplorerButton.Click += OpenExplorerButton_Click;
        explorerHintLabel.Location = new Point(Module.bl<int>(2115758238u), Module.bl<int>(1611339673u));
        explorerHintLabel.Name = Module.bj<string>(2326137355u);
        explorerHintLabel.Size = new Size(Module.bm<int>(2350834780u), Module.bj<int>(1718879475u));
        explorerHintLabel.TabIndex = Module.bn<int>(3954914323u);
        explorerHintLabel.Text = Module.bj<string>(465402437u);
        clientInfoLabel.Location = new Point(Module.bk<int>(1253171981u), Module.bj<int>(3612153738u));
        clientInfoLabel.Name = Module.bm<string>(2451713526u);
        clientInfoLabel.Size = new Size(Module.bl<int>(1623212949u), Module.bk<int>(4137240739u));
        clientInfoLabel.TabIndex = Module.bm<int>(1522239178u);
        clientInfoLabel.Text = Module.bk<string>(3506117562u);
        clientIntroLabel.Location = new Point(Module.bk<int>(1253171981u), Module.bm<int>(1816684877u));
        clientIntroLabel.Name = Module.bm<string>(2606193871u);
        clientIntroLabel.Size = new Size(Module.bm<int>(3468691525u), Module.bm<int>(66391761u));
        clientIntroLabel.TabIndex = Module.bm<int>(3665264461u);
        clientIntroLabel.Text = Module.bk<string>(3751961265u);
        finishPage.Controls.Add(finishHeaderLabel);
        finishPage.Controls.Add(finishLogoPictureBox);
        finishPage.Controls.Add(finishLinkLabel);
        finishPage.Controls.Add(finishTextLabel);
        finishPage.Controls.Add(finishInfoLabel);
        finishPage.Controls.Add(launchCheckBox);
        finishPage.Controls.Add(finishTitleLabel);
        finishPage.Location = new Point(Module.bk<int>(1821726082u), Module.bl<int>(3969340896u));
        finishPage.Name = Module.bk<string>(2942644667u);
        finishPage.Size = new Size(Module.bn<int>(3465405467u), Module.bk<int>(3550902417u));
        finishPage.PageStyle = (WizardPageStyle)Module.bm<int>(3305294450u);
        finishPage.TabIndex = Module.bj<int>(3684875436u);
        finishHeaderLabel.BackColor = Color.White;
        finishHeaderLabel.Location = new Point(Module.bj<int>(804860828u), Module.bl<int>(599346366u));
        finishHeaderLabel.Name = Module.bl<string>(1887723840u);
        finishHeaderLabel.Size = new Size(Module.bn<int>(737231752u), Module.bk<int>(4137240739u));
        finishHeaderLabel.TabIndex = Module.bn<int>(2343109404u);
        finishHeaderLabel.Text = Module.bl<string>(1614788941u);
        finishLogoPictureBox.BackColor = Color.White;
        finishLogoPictureBox.Image = Resources.Logo;
        finishLogoPictureBox.Location = new Point(Module.bl<int>(864526064u), Module.bl<int>(864526064u));
        finishLogoPictureBox.Name = Module.bl<string>(2065882997u);
        finishLogoPictureBox.Size = new Size(Module.bl<int>(1217688201u), Module.bl<int>(944753302u));
        finishLogoPictureBox.TabIndex = Module.bk<int>(4137240739u);
        finishLogoPictureBox.TabStop = Module.bk<int>(1821726082u) != 0;
        finishLogoPictureBox.Click += FinishLogoPictureBox_Click;
        finishLinkLabel.Anchor = (AnchorStyles)Module.bl<int>(2843424319u);
        finishLinkLabel.BackColor = Color.White;
        finishLinkLabel.LinkArea = new LinkArea(Module.bj<int>(1087788054u), Module.bn<int>(3604762216u));
        finishLinkLabel.Location = new Point(Module.bl<int>(3044368130u), Module.bj<int>(1783958165u));
        finishLinkLabel.Name = Module.bm<string>(714069314u);
        finishLinkLabel.Size = new Size(Module.bn<int>(1053825922u), Module.bj<int>(1718879475u));
        finishLinkLabel.TabIndex = Module.bm<int>(3199957339u);
        finishLinkLabel.TabStop = Module.bl<int>(1228599579u) != 0;
        finishLinkLabel.Text = Module.bn<string>(2979060811u);
        finishLinkLabel.UseCompatibleTextRendering = Module.bk<int>(2956293681u) != 0;
        finishLinkLabel.LinkClicked += FinishLinkLabel_LinkClicked;
        finishTextLabel.Anchor = (AnchorStyles)Module.bj<int>(33526869u);
        finishTextLabel.BackColor = Color.White;
        finishTextLabel.Location = new Point(Module.bj<int>(804860828u), Module.bk<int>(1435500609u));
        finishTextLabel.Name = Module.bm<string>(1908233188u);
        finishTextLabel.Size = new Size(Module.bn<int>(1053825922u), Module.bl<int>(1611339673u));
        finishTextLabel.TabIndex = Module.bm<int>(4205012625u);
        finishTextLabel.Text = Module.bm<string>(915826806u);
        finishInfoLabel.BackColor = Color.White;
        finishInfoLabel.Location = new Point(Module.bj<int>(804860828u), Module.bk<int>(311095422u));
        finishInfoLabel.Name = Module.bn<string>(1945584025u);
        finishInfoLabel.Size = new Size(Module.bj<int>(1420824512u), Module.bn<int>(2398771877u));
        finishInfoLabel.TabIndex = Module.bm<int>(1522239178u);
        finishInfoLabel.Text = Module.bk<string>(4079752869u);
        launchCheckBox.AutoSize = Module.bn<int>(3665950823u) != 0;
        launchCheckBox.BackColor = Color.White;
        launchCheckBox.Checked = Module.bl<int>(1228599579u) != 0;
        launchCheckBox.CheckState = (CheckState)Module.bn<int>(3665950823u);
        launchCheckBox.Location = new Point(Module.bn<int>(259176297u), Module.bl<int>(2540430514u));
        launchCheckBox.Name = Module.bn<string>(3590144615u);
        launchCheckBox.Size = new Size(Module.bm<int>(2883532301u), Module.bj<int>(2507783321u));
        launchCheckBox.TabIndex = Module.bm<int>(1956650231u);
        launchCheckBox.Text = Module.bl<string>(1015594634u);
        launchCheckBox.UseVisualStyleBackColor = Module.bj<int>(652090982u) != 0;
        finishTitleLabel.BackColor = Color.White;
        finishTitleLabel.Font = new Font(Module.bj<string>(658354636u), Module.bl<float>(3779789412u), (FontStyle)Module.bl<int>(1228599579u));
        finishTitleLabel.Location = new Point(Module.bn<int>(3288168046u), Module.bn<int>(2776955787u));
        finishTitleLabel.Name = Module.bk<string>(2922319843u);
        finishTitleLabel.Size = new Size(Module.bn<int>(1053825922u), Module.bn<int>(2398771877u));
        finishTitleLabel.TabIndex = Module.bl<int>(1418151063u);
        finishTitleLabel.Text = Module.bk<string>(169119048u);
        switchComputerPage.Controls.Add(switchTitleLabel);
        switchComputerPage.Controls.Add(switchTextLabel);
        switchComputerPage.Controls.Add(closeButton);
        switchComputerPage.Controls.Add(switchInfoLabel);
        switchComputerPage.Controls.Add(switchHintLabel);
        switchComputerPage.Location = new Point(Module.bj<int>(652090982u), Module.bm<int>(4235908694u));
        switchComputerPage.Name = Module.bl<string>(1277137206u);
        switchComputerPage.Size = new Size(Module.bj<int>(3249020085u), Module.bk<int>(966678630u));
        switchComputerPage.TabIndex = Module.bk<int>(1253171981u);
        switchComputerPage.Description = Module.bl<string>(2012558488u);
        switchTitleLabel.Font = new Font(Module.bj<string>(658354636u), Module.bk<float>(3524847782u), (FontStyle)Module.bj<int>(3729942089u));
        switchTitleLabel.Location = new Point(Module.bk<int>(1253171981u), Module.bj<int>(1766388278u));
        switchTitleLabel.Name = Module.bj<string>(836020819u);
        switchTitleLabel.Size = new Size(Module.bk<int>(1993892298u), Module.bl<int>(1611339673u));
        switchTitleLabel.TabIndex = Module.bn<int>(2398771877u);
        switchTitleLabel.Text = Module.bl<string>(2001166161u);
        switchTitleLabel.TextAlign = (ContentAlignment)Module.bm<int>(902451711u);
        switchTextLabel.Font = new Font(Module.bj<string>(658354636u), Module.bn<float>(3743717832u), (FontStyle)Module.bk<int>(2956293681u));
        switchTextLabel.Location = new Point(Module.bj<int>(4010427165u), Module.bm<int>(235387097u));
        switchTextLabel.Name = Module.bj<string>(2486391930u);
        switchTextLabel.Size = new Size(Module.bl<int>(3988488424u), Module.bm<int>(66391761u));
        switchTextLabel.TabIndex = Module.bk<int>(313636025u);
        switchTextLabel.Text = Module.bj<string>(2416270661u);
        closeButton.Location = new Point(Module.bn<int>(3809630307u), Module.bj<int>(4072905426u));
        closeButton.Name = Module.bk<string>(901568951u);
        closeButton.Size = new Size(Module.bl<int>(338284743u), Module.bk<int>(2472228084u));
        closeButton.TabIndex = Module.bn<int>(1815719876u);
        closeButton.Text = Module.bj<string>(345171936u);
        closeButton.UseVisualStyleBackColor = Module.bl<int>(1228599579u) != 0;
        closeButton.Click += CloseButton_Click;
        switchInfoLabel.Font = new Font(Module.bj<string>(658354636u), Module.bl<float>(3779789412u));
        switchInfoLabel.Location = new Point(Module.bm<int>(902451711u), Module.bn<int>(3510416805u));
        switchInfoLabel.Name = Module.bn<string>(1512138775u);
        switchInfoLabel.Size = new Size(Module.bm<int>(1983814126u), Module.bl<int>(785260724u));
        switchInfoLabel.TabIndex = Module.bn<int>(3954914323u);
        switchInfoLabel.Text = Module.bl<string>(3092905757u);
        switchInfoLabel.TextAlign = (ContentAlignment)Module.bl<int>(1418151063u);
        switchHintLabel.Location = new Point(Module.bn<int>(2776955787u), Module.bl<int>(2036011949u));
        switchHintLabel.Name = Module.bl<string>(1610670866u);
        switchHintLabel.Size = new Size(Module.bj<int>(3206395582u), Module.bj<int>(1718879475u));
        switchHintLabel.TabIndex = Module.bj<int>(1488503631u);
        switchHintLabel.Text = Module.bk<string>(3903154052u);
        serverPage.Controls.Add(firewallOpenedLabel);
        serverPage.Controls.Add(openFirewallButton);
        serverPage.Controls.Add(firewallInfoLabel);
        serverPage.Controls.Add(xmlUpdatedLabel);
        serverPage.Controls.Add(skipNetworkShareCheckBox);
        serverPage.Controls.Add(networkShareGroupBox);
        serverPage.Controls.Add(updateXmlButton);
        serverPage.Controls.Add(portTextBox);
        serverPage.Controls.Add(portCaptionLabel);
        serverPage.Controls.Add(ipLabel);
        serverPage.Controls.Add(ipCaptionLabel);
        serverPage.Controls.Add(serverIntroLabel);
        serverPage.Location = new Point(Module.bk<int>(1821726082u), Module.bl<int>(3969340896u));
        serverPage.Name = Module.bl<string>(791866169u);
        serverPage.Size = new Size(Module.bk<int>(1614640029u), Module.bn<int>(1581616583u));
        serverPage.TabIndex = Module.bn<int>(771190822u);
        serverPage.Description = Module.bm<string>(2595411054u);
        firewallOpenedLabel.Font = new Font(Module.bj<string>(658354636u), Module.bk<float>(3524847782u), (FontStyle)Module.bj<int>(3729942089u));
        firewallOpenedLabel.ForeColor = Color.Green;
        firewallOpenedLabel.Location = new Point(Module.bl<int>(1403121610u), Module.bm<int>(1936536979u));
        firewallOpenedLabel.Name = Module.bk<string>(2363928154u);
        firewallOpenedLabel.Size = new Size(Module.bm<int>(3457908708u), Module.bj<int>(1718879475u));
        firewallOpenedLabel.TabIndex = Module.bk<int>(2615799062u);
        firewallOpenedLabel.Text = Module.bn<string>(2484426954u);
        firewallOpenedLabel.Visible = Module.bl<int>(3969340896u) != 0;
        openFirewallButton.Location = new Point(Module.bk<int>(3620147303u), Module.bn<int>(3548698610u));
        openFirewallButton.Name = Module.bn<string>(1156460534u);
        openFirewallButton.Size = new Size(Module.bm<int>(2661661557u), Module.bl<int>(4003517877u));
        openFirewallButton.TabIndex = Module.bn<int>(514982993u);
        openFirewallButton.Text = Module.bn<string>(3451188999u);
        openFirewallButton.UseVisualStyleBackColor = Module.bn<int>(3665950823u) != 0;
        openFirewallButton.Click += OpenFirewallButton_Click;
        firewallInfoLabel.Location = new Point(Module.bk<int>(3620147303u), Module.bk<int>(405746338u));
        firewallInfoLabel.Name = Module.bj<string>(229984014u);
        firewallInfoLabel.Size = new Size(Module.bk<int>(1023220501u), Module.bl<int>(3306391651u));
        firewallInfoLabel.TabIndex = Module.bk<int>(3978426143u);
        firewallInfoLabel.Text = Module.bn<string>(784203891u);
        firewallInfoLabel.TextAlign = (ContentAlignment)Module.bk<int>(1253171981u);
        xmlUpdatedLabel.Font = new Font(Module.bm<string>(770676896u), Module.bn<float>(3743717832u), (FontStyle)Module.bk<int>(2956293681u));
        xmlUpdatedLabel.ForeColor = Color.Green;
        xmlUpdatedLabel.Location = new Point(Module.bn<int>(875786235u), Module.bj<int>(867339089u));
        xmlUpdatedLabel.Name = Module.bn<string>(3690016160u);
        xmlUpdatedLabel.Size = new Size(Module.bm<int>(3457908708u), Module.bk<int>(4137240739u));
        xmlUpdatedLabel.TabIndex = Module.bm<int>(2452853422u);
        xmlUpdatedLabel.Text = Module.bk<string>(581399156u);
        xmlUpdatedLabel.Visible = Module.bl<int>(3969340896u) != 0;
        skipNetworkShareCheckBox.AutoSize = Module.bn<int>(3665950823u) != 0;
        skipNetworkShareCheckBox.Location = new Point(Module.bn<int>(2398771877u), Module.bk<int>(1005436280u));
        skipNetworkShareCheckBox.Name = Module.bl<string>(2448623091u);
        skipNetworkShareCheckBox.Size = new Size(Module.bl<int>(2453409973u), Module.bk<int>(2047244961u));
        skipNetworkShareCheckBox.TabIndex = Module.bl<int>(864526064u);
        skipNetworkShareCheckBox.Text = Module.bn<string>(73248542u);
        skipNetworkShareCheckBox.UseVisualStyleBackColor = Module.bl<int>(1228599579u) != 0;
        skipNetworkShareCheckBox.CheckedChanged += SkipNetworkShareCheckBox_CheckedChanged;
        networkShareGroupBox.Controls.Add(sdkPathLabel);
        networkShareGroupBox.Controls.Add(toolPathLabel);
        networkShareGroupBox.Controls.Add(shareHelpLinkLabel);
        networkShareGroupBox.Controls.Add(shareCreatedLabel);
        networkShareGroupBox.Controls.Add(createShareButton);
        networkShareGroupBox.Controls.Add(networkShareInfoLabel);
        networkShareGroupBox.Controls.Add(dataPathLabel);
        networkShareGroupBox.Controls.Add(installPathLabel);
        networkShareGroupBox.Controls.Add(networkShareIntroLabel);
        networkShareGroupBox.Location = new Point(Module.bm<int>(902451711u), Module.bm<int>(4075830088u));
        networkShareGroupBox.Name = Module.bl<string>(2080912450u);
        networkShareGroupBox.Size = new Size(Module.bl<int>(1623212949u), Module.bm<int>(4075830088u));
        networkShareGroupBox.TabIndex = Module.bj<int>(3800063358u);
        networkShareGroupBox.TabStop = Module.bj<int>(652090982u) != 0;
        toolPathLabel.Font = new Font(Module.bl<string>(238241170u), Module.bk<float>(3524847782u), (FontStyle)Module.bk<int>(2956293681u));
        toolPathLabel.Location = new Point(Module.bl<int>(2115758238u), Module.bl<int>(3957948569u));
        toolPathLabel.Name = Module.bl<string>(253751572u);
        toolPathLabel.Size = new Size(Module.bj<int>(3073637773u), Module.bk<int>(313636025u));
        toolPathLabel.TabIndex = Module.bj<int>(3444414434u);
        toolPathLabel.TextAlign = (ContentAlignment)Module.bn<int>(2776955787u);
        shareHelpLinkLabel.AutoSize = Module.bm<int>(700694219u) != 0;
        shareHelpLinkLabel.Location = new Point(Module.bl<int>(2760040904u), Module.bn<int>(181409288u));
        shareHelpLinkLabel.Name = Module.bm<string>(2393653562u);
        shareHelpLinkLabel.Size = new Size(Module.bn<int>(181409288u), Module.bl<int>(1869245119u));
        shareHelpLinkLabel.TabIndex = Module.bn<int>(514982993u);
        shareHelpLinkLabel.TabStop = Module.bj<int>(3729942089u) != 0;
        shareHelpLinkLabel.Text = Module.bm<string>(347048660u);
        shareHelpLinkLabel.LinkClicked += ShareHelpLinkLabel_LinkClicked;
        shareCreatedLabel.Font = new Font(Module.bj<string>(658354636u), Module.bl<float>(3779789412u), (FontStyle)Module.bm<int>(700694219u));
        shareCreatedLabel.ForeColor = Color.Green;
        shareCreatedLabel.Location = new Point(Module.bm<int>(742373105u), Module.bl<int>(1080980277u));
        shareCreatedLabel.Name = Module.bk<string>(1047680532u);
        shareCreatedLabel.Size = new Size(Module.bl<int>(599346366u), Module.bm<int>(66391761u));
        shareCreatedLabel.TabIndex = Module.bj<int>(2878401703u);
        shareCreatedLabel.Text = Module.bk<string>(581399156u);
        shareCreatedLabel.Visible = Module.bn<int>(37729804u) != 0;
        createShareButton.Location = new Point(Module.bj<int>(3607111159u), Module.bm<int>(3568844080u));
        createShareButton.Name = Module.bl<string>(2152903538u);
        createShareButton.Size = new Size(Module.bl<int>(338284743u), Module.bm<int>(529832796u));
        createShareButton.TabIndex = Module.bj<int>(2507783321u);
        createShareButton.Text = Module.bm<string>(1028628265u);
        createShareButton.UseVisualStyleBackColor = Module.bj<int>(3729942089u) != 0;
        createShareButton.Click += CreateShareButton_Click;
        networkShareInfoLabel.Location = new Point(Module.bl<int>(2115758238u), Module.bm<int>(2185571618u));
        networkShareInfoLabel.Name = Module.bl<string>(147583503u);
        networkShareInfoLabel.Size = new Size(Module.bj<int>(1343218514u), Module.bk<int>(4137240739u));
        networkShareInfoLabel.TabIndex = Module.bl<int>(1323375321u);
        networkShareInfoLabel.Text = Module.bm<string>(3773193850u);
        dataPathLabel.Font = new Font(Module.bk<string>(3889802432u), Module.bl<float>(3779789412u), (FontStyle)Module.bj<int>(3729942089u));
        dataPathLabel.Location = new Point(Module.bn<int>(3321324850u), Module.bk<int>(851054285u));
        dataPathLabel.Name = Module.bn<string>(945264043u);
        dataPathLabel.Size = new Size(Module.bj<int>(3073637773u), Module.bn<int>(1098436127u));
        dataPathLabel.TabIndex = Module.bk<int>(1337660485u);
        dataPathLabel.TextAlign = (ContentAlignment)Module.bj<int>(4010427165u);
        installPathLabel.Font = new Font(Module.bn<string>(262741630u), Module.bk<float>(3524847782u), (FontStyle)Module.bk<int>(2956293681u));
        installPathLabel.Location = new Point(Module.bn<int>(3321324850u), Module.bl<int>(807564429u));
        installPathLabel.Name = Module.bk<string>(645562836u);
        installPathLabel.Size = new Size(Module.bj<int>(3073637773u), Module.bn<int>(1098436127u));
        installPathLabel.TabIndex = Module.bm<int>(1522239178u);
        installPathLabel.TextAlign = (ContentAlignment)Module.bm<int>(902451711u);
        networkShareIntroLabel.Location = new Point(Module.bk<int>(674455468u), Module.bn<int>(2398771877u));
        networkShareIntroLabel.Name = Module.bl<string>(2687381009u);
        networkShareIntroLabel.Size = new Size(Module.bn<int>(3692779227u), Module.bl<int>(2866208973u));
        networkShareIntroLabel.TabIndex = Module.bk<int>(2712990581u);
        networkShareIntroLabel.Text = Module.bl<string>(3873896347u);
        updateXmlButton.Location = new Point(Module.bn<int>(2776955787u), Module.bj<int>(1763946128u));
        updateXmlButton.Name = Module.bj<string>(3245198581u);
        updateXmlButton.Size = new Size(Module.bk<int>(382880911u), Module.bk<int>(761484575u));
        updateXmlButton.TabIndex = Module.bk<int>(1253171981u);
        updateXmlButton.Text = Module.bl<string>(1679024828u);
        updateXmlButton.UseVisualStyleBackColor = Module.bj<int>(3729942089u) != 0;
        updateXmlButton.Click += UpdateXmlButton_Click;
        portTextBox.Location = new Point(Module.bj<int>(3759881005u), Module.bm<int>(1840116598u));
        portTextBox.MaxLength = Module.bn<int>(1671238126u);
        portTextBox.Name = Module.bn<string>(734067552u);
        portTextBox.Size = new Size(Module.bn<int>(1926643689u), Module.bl<int>(3306391651u));
        portTextBox.TabIndex = Module.bj<int>(3684875436u);
        portTextBox.Text = Module.bn<string>(3028796017u);
        portTextBox.Validating += PortTextBox_Validating;
        portCaptionLabel.Location = new Point(Module.bk<int>(1253171981u), Module.bj<int>(1916715974u));
        portCaptionLabel.Name = Module.bl<string>(1762408243u);
        portCaptionLabel.Size = new Size(Module.bl<int>(4071871839u), Module.bk<int>(313636025u));
        portCaptionLabel.TabIndex = Module.bj<int>(3659820820u);
        portCaptionLabel.Text = Module.bm<string>(2035549638u);
        portCaptionLabel.TextAlign = (ContentAlignment)Module.bk<int>(1253171981u);
        ipLabel.Font = new Font(Module.bn<string>(262741630u), Module.bm<float>(2654610914u), (FontStyle)Module.bj<int>(3729942089u));
        ipLabel.Location = new Point(Module.bm<int>(3374137231u), Module.bn<int>(3510416805u));
        ipLabel.Name = Module.bk<string>(3488333341u);
        ipLabel.Size = new Size(Module.bk<int>(3853287991u), Module.bm<int>(3810414371u));
        ipLabel.TabIndex = Module.bk<int>(2228924984u);
        ipLabel.TextAlign = (ContentAlignment)Module.bk<int>(1253171981u);
        ipCaptionLabel.Location = new Point(Module.bn<int>(2776955787u), Module.bk<int>(3606795683u));
        ipCaptionLabel.Name = Module.bn<string>(2956555142u);
        ipCaptionLabel.Size = new Size(Module.bk<int>(1023220501u), Module.bn<int>(1098436127u));
        ipCaptionLabel.TabIndex = Module.bk<int>(3258679255u);
        ipCaptionLabel.Text = Module.bn<string>(1623062588u);
        ipCaptionLabel.TextAlign = (ContentAlignment)Module.bl<int>(1418151063u);
        serverIntroLabel.Location = new Point(Module.bj<int>(4010427165u), Module.bk<int>(41737687u));
        serverIntroLabel.Name = Module.bl<string>(483792391u);
        serverIntroLabel.Size = new Size(Module.bn<int>(2548378628u), Module.bj<int>(1718879475u));
        serverIntroLabel.TabIndex = Module.bl<int>(1073225076u);
        serverIntroLabel.Text = Module.bj<string>(2581884373u);
        productPage.Controls.Add(noProductHintLabel);
        productPage.Controls.Add(noProductLabel);
        productPage.Controls.Add(productLogoPictureBox);
        productPage.Controls.Add(welcomeInfoLabel);
        productPage.Controls.Add(welcomeTitleLabel);
        productPage.Controls.Add(productListBox);
        productPage.Controls.Add(productListLabel);
        productPage.Controls.Add(productHintLabel);
        productPage.Controls.Add(welcomeTextLabel);
        productPage.Location = new Point(Module.bm<int>(4235908694u), Module.bm<int>(4235908694u));
        productPage.Name = Module.bn<string>(2586304164u);
        productPage.Size = new Size(Module.bj<int>(2102025165u), Module.bm<int>(2443522987u));
        productPage.PageStyle = (WizardPageStyle)Module.bm<int>(700694219u);
        productPage.TabIndex = Module.bk<int>(3258679255u);
        noProductHintLabel.BackColor = Color.White;
        noProductHintLabel.Location = new Point(Module.bk<int>(2715531184u), Module.bk<int>(1725183168u));
        noProductHintLabel.Name = Module.bl<string>(2026626043u);
        noProductHintLabel.Size = new Size(Module.bn<int>(737231752u), Module.bl<int>(599346366u));
        noProductHintLabel.TabIndex = Module.bl<int>(864526064u);
        noProductHintLabel.Text = Module.bn<string>(3325291316u);
        noProductHintLabel.Visible = Module.bk<int>(1821726082u) != 0;
        noProductLabel.BackColor = Color.White;
        noProductLabel.Font = new Font(Module.bj<string>(658354636u), Module.bk<float>(3524847782u), (FontStyle)Module.bk<int>(2956293681u));
        noProductLabel.Location = new Point(Module.bn<int>(3288168046u), Module.bm<int>(278932070u));
        noProductLabel.Name = Module.bl<string>(2204785200u);
        noProductLabel.Size = new Size(Module.bl<int>(3890075556u), Module.bk<int>(2390280183u));
        noProductLabel.TabIndex = Module.bm<int>(66391761u);
        noProductLabel.Text = Module.bl<string>(3474683953u);
        noProductLabel.Visible = Module.bm<int>(4235908694u) != 0;
        productLogoPictureBox.BackColor = Color.White;
        productLogoPictureBox.Image = Resources.Logo;
        productLogoPictureBox.Location = new Point(Module.bl<int>(1611339673u), Module.bm<int>(2205684870u));
        productLogoPictureBox.Name = Module.bl<string>(2371552030u);
        productLogoPictureBox.Size = new Size(Module.bn<int>(2165069717u), Module.bj<int>(566841976u));
        productLogoPictureBox.TabIndex = Module.bk<int>(313636025u);
        productLogoPictureBox.TabStop = Module.bk<int>(1821726082u) != 0;
        productLogoPictureBox.Click += ProductLogoPictureBox_Click;
        welcomeInfoLabel.BackColor = Color.White;
        welcomeInfoLabel.Location = new Point(Module.bk<int>(2715531184u), Module.bn<int>(1926242556u));
        welcomeInfoLabel.Name = Module.bj<string>(3110315180u);
        welcomeInfoLabel.Size = new Size(Module.bk<int>(162443238u), Module.bn<int>(2398771877u));
        welcomeInfoLabel.TabIndex = Module.bn<int>(2776955787u);
        welcomeInfoLabel.Text = Module.bl<string>(176680511u);
        welcomeTitleLabel.BackColor = Color.White;
        welcomeTitleLabel.Font = new Font(Module.bk<string>(3889802432u), Module.bj<float>(371605906u), (FontStyle)Module.bj<int>(3729942089u));
        welcomeTitleLabel.Location = new Point(Module.bm<int>(3568844080u), Module.bk<int>(1253171981u));
        welcomeTitleLabel.Name = Module.bk<string>(148794224u);
        welcomeTitleLabel.Size = new Size(Module.bm<int>(3096072610u), Module.bl<int>(1611339673u));
        welcomeTitleLabel.TabIndex = Module.bl<int>(3116359218u);
        welcomeTitleLabel.Text = Module.bn<string>(1630594387u);
        productListBox.FormattingEnabled = Module.bm<int>(700694219u) != 0;
        productListBox.ItemHeight = Module.bl<int>(1418151063u);
        productListBox.Location = new Point(Module.bn<int>(3288168046u), Module.bn<int>(2754048985u));
        productListBox.Name = Module.bm<string>(3965620907u);
        productListBox.Size = new Size(Module.bl<int>(3890075556u), Module.bl<int>(3623453011u));
        productListBox.TabIndex = Module.bj<int>(3952833204u);
        productListBox.SelectedIndexChanged += ProductListBox_SelectedIndexChanged;
        productListLabel.BackColor = Color.White;
        productListLabel.Font = new Font(Module.bm<string>(770676896u), Module.bl<float>(3779789412u), (FontStyle)Module.bn<int>(3665950823u));
        productListLabel.Location = new Point(Module.bn<int>(3288168046u), Module.bk<int>(3855828594u));
        productListLabel.Name = Module.bj<string>(2396575182u);
        productListLabel.Size = new Size(Module.bj<int>(1343218514u), Module.bn<int>(3521469073u));
        productListLabel.TabIndex = Module.bl<int>(1637761453u);
        productListLabel.Text = Module.bk<string>(4121051122u);
        productHintLabel.BackColor = Color.White;
        productHintLabel.Location = new Point(Module.bn<int>(3288168046u), Module.bn<int>(4143204012u));
        productHintLabel.Name = Module.bl<string>(1078868623u);
        productHintLabel.Size = new Size(Module.bj<int>(1343218514u), Module.bn<int>(3182369234u));
        productHintLabel.TabIndex = Module.bj<int>(1200533826u);
        productHintLabel.Text = resources.GetString(Module.bj<string>(981622494u));
        welcomeTextLabel.BackColor = Color.White;
        welcomeTextLabel.Location = new Point(Module.bk<int>(2715531184u), Module.bk<int>(3076999232u));
        welcomeTextLabel.Name = Module.bj<string>(3989352332u);
        welcomeTextLabel.Size = new Size(Module.bl<int>(3890075556u), Module.bk<int>(1414527180u));
        welcomeTextLabel.TabIndex = Module.bn<int>(3604762216u);
        welcomeTextLabel.Text = Module.bn<string>(2369581539u);
        sdkPathLabel.Font = new Font(Module.bn<string>(262741630u), Module.bk<float>(3524847782u), (FontStyle)Module.bm<int>(700694219u));
        sdkPathLabel.Location = new Point(Module.bl<int>(2115758238u), Module.bk<int>(818675051u));
        sdkPathLabel.Name = Module.bk<string>(1831591100u);
        sdkPathLabel.Size = new Size(Module.bj<int>(3073637773u), Module.bl<int>(3306391651u));
        sdkPathLabel.TabIndex = Module.bk<int>(3809449135u);
        sdkPathLabel.TextAlign = (ContentAlignment)Module.bj<int>(4010427165u);
        AutoScaleDimensions = new SizeF(Module.bl<float>(932880026u), Module.bj<float>(3461984321u));
        AutoScaleMode = (AutoScaleMode)Module.bl<int>(1228599579u);
        base.ClientSize = new Size(Module.bm<int>(3608656879u), Module.bk<int>(480072430u));
        Controls.Add(wizardPager);
        Font = new Font(Module.bn<string>(262741630u), Module.bm<float>(2654610914u));
        FormBorderStyle = (FormBorderStyle)Module.bm<int>(700694219u);
        Margin = new Padding(Module.bl<int>(4158892380u));
        MaximizeBox = Module.bl<int>(3969340896u) != 0;
        Name = Module.bn<string>(3864134245u);
        Text = Module.bj<string>(2238762757u);
        base.FormClosing += SetupWizardForm_FormClosing;
        base.Load += SetupWizardForm_Load;
        wizardPager.ResumeLayout(Module.bm<int>(4235908694u) != 0);
        clientPage.ResumeLayout(Module.bl<int>(3969340896u) != 0);
        clientPage.PerformLayout();
        remoteAccessGroupBox.ResumeLayout(Module.bn<int>(37729804u) != 0);
        remoteAccessGroupBox.PerformLayout();
        finishPage.ResumeLayout(Module.bm<int>(4235908694u) != 0);
        finishPage.PerformLayout();
        ((ISupportInitialize)finishLogoPictureBox).EndInit();
        switchComputerPage.ResumeLayout(Module.bl<int>(3969340896u) != 0);
        serverPage.ResumeLayout(Module.bm<int>(4235908694u) != 0);
        serverPage.PerformLayout();
        networkShareGroupBox.ResumeLayout(Module.bj<int>(652090982u) != 0);
        networkShareGroupBox.PerformLayout();
        productPage.ResumeLayout(Module.bk<int>(1821726082u) != 0);
        ((ISupportInitialize)productLogoPictureBox).EndInit();
        ResumeLayout(Module.bk<int>(1821726082u) != 0);
    }
}
