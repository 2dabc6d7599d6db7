/*
 * Collects an install folder, an app-data folder and an aircraft path for one server endpoint,
 * then runs a data import on the UI thread and saves the result. BindEndpoint must run first: it
 * sets endpoint, prefills the three boxes and hooks SetStatus to both workers' gBA events.
 * StartImportClick validates the paths and runs packageInstaller.oy. When the update check passes,
 * it also runs serverUpdater.cii, then writes the database through InstallFileHelper and raises
 * Completed. SetStatus calls Application.DoEvents during the blocking work, so a second start
 * click can reach StartImportClick while importRunning is true and offer to cancel by setting both
 * workers' Zeb flags.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal class InstallPathsPanel : UserControl
{
	/// <summary>
	/// StartImportClick passes true only when the import was neither canceled nor failed and the
	/// results were saved; database is null if oy threw.
	/// </summary>
	public delegate void CompletedHandler(bool successful, Database database);

	private PackageInstaller packageInstaller;

	private ServerUpdater serverUpdater;

	private ServerEndpoint endpoint;

	private AppState appState = AppState.Instance;

	private NLog.Logger logger = NLog.LogManager.GetLogger("imporCare");

	private PopupManager popupManager = PopupManager.Instance;

	/// <summary>
	/// True for the whole of StartImportClick; a click while it is set shows the cancel prompt
	/// instead of starting a second import.
	/// </summary>
	private bool importRunning;

	private System.ComponentModel.IContainer components;

	private ContentPanel contentPanel;

	private InfoLabel statusLabel;

	private ActionButton browseInstallPathButton;

	private ActionButton startImportButton;

	private InfoLabel installPathLabel;

	private PathTextBox installPathTextBox;

	private ActionButton browseAircraftPathButton;

	private InfoLabel aircraftPathLabel;

	private PathTextBox aircraftPathTextBox;

	private LinkLabel downloadLinkLabel;

	private PathTextBox appDataPathTextBox;

	private ActionButton browseAppDataPathButton;

	private InfoLabel appDataPathLabel;

	public event CompletedHandler Completed;

	public bool HasPaths
	{
		get
		{
			// Only the install and aircraft boxes count; a filled app-data box alone still gives
			// false.
			if (string.IsNullOrEmpty(installPathTextBox.Text) && string.IsNullOrEmpty(aircraftPathTextBox.Text))
			{
				return false;
			}
			return true;
		}
	}

	public InstallPathsPanel()
	{
		InitializeComponent();
		packageInstaller = new DefaultPackageInstaller();
		serverUpdater = new ServerUpdater();
	}

	/// <summary>
	/// Any exception is logged and swallowed, so a failure partway leaves later boxes unfilled and
	/// the status handlers unhooked. Each call adds one more SetStatus subscription to both
	/// workers.
	/// </summary>
	public void BindEndpoint(ServerEndpoint serverEndpoint)
	{
		endpoint = serverEndpoint;
		try
		{
			installPathLabel.Text = string.Format(Resources.Co, ServerFormatter.HCA(serverEndpoint.piB));
			appDataPathLabel.Text = string.Format(Resources.Fb, ServerFormatter.HCA(serverEndpoint.piB));
			aircraftPathLabel.Text = string.Format(Resources.sn, ServerFormatter.HCA(serverEndpoint.piB));
			// The output file for this endpoint; if it exists, its last write time becomes the
			// status text.
			FileInfo fileInfo = new FileInfo(InstallFileHelper.Q7(serverEndpoint, onlyNewTLNavaids: false));
			if (fileInfo.Exists)
			{
				statusLabel.Text = string.Format(Resources.Hg, fileInfo.LastWriteTime.ToString());
			}
			else
			{
				statusLabel.Text = Resources.de;
			}
			WizardInfo wizardInfo = WizardReader.XRB(false);
			// Each path uses the same precedence: the saved appState.Kd value if this endpoint is
			// appState.a0d.B7b and the value is non-empty, else the wizard's network path if that
			// directory exists, else the default for serverEndpoint.piB.
			if (appState.a0d.B7b != serverEndpoint || appState.Kd == null || string.IsNullOrEmpty(appState.Kd.Bge))
			{
				if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsInstallation) || !Directory.Exists(wizardInfo.NetworkPathFsInstallation))
				{
					installPathTextBox.Text = DefaultPaths.tFB(serverEndpoint.piB);
				}
				else
				{
					installPathTextBox.Text = wizardInfo.NetworkPathFsInstallation;
				}
			}
			else
			{
				installPathTextBox.Text = appState.Kd.Bge;
			}
			if (appState.a0d.B7b != serverEndpoint || appState.Kd == null || string.IsNullOrEmpty(appState.Kd.E1))
			{
				if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsProgramData) || !Directory.Exists(wizardInfo.NetworkPathFsProgramData))
				{
					aircraftPathTextBox.Text = DefaultPaths.ffA(serverEndpoint.piB);
				}
				else
				{
					// The wizard's program-data folder gets the airplanes subfolder appended, e.g.
					// "D:\FS" becomes "D:\FS\SimObjects\Airplanes".
					aircraftPathTextBox.Text = wizardInfo.NetworkPathFsProgramData + "\\SimObjects\\Airplanes";
				}
			}
			else
			{
				aircraftPathTextBox.Text = appState.Kd.E1;
			}
			if (appState.a0d.B7b != serverEndpoint || appState.Kd == null || string.IsNullOrEmpty(appState.Kd.f7B))
			{
				if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsAppData) || !Directory.Exists(wizardInfo.NetworkPathFsAppData))
				{
					appDataPathTextBox.Text = DefaultPaths.jRB(serverEndpoint.piB);
				}
				else
				{
					appDataPathTextBox.Text = wizardInfo.NetworkPathFsAppData;
				}
			}
			else
			{
				appDataPathTextBox.Text = appState.Kd.f7B;
			}
			// With no saved state and a wizard IP plus a positive port, the passed endpoint object
			// itself is changed, so the caller sees the new cr, HfB and vbc.
			if (appState.Kd == null && !string.IsNullOrEmpty(wizardInfo.Ip) && wizardInfo.Port > 0)
			{
				serverEndpoint.vbc = true;
				serverEndpoint.cr = wizardInfo.Ip;
				serverEndpoint.HfB = wizardInfo.Port;
			}
			packageInstaller.gBA += SetStatus;
			serverUpdater.gBA += SetStatus;
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to initialize");
		}
	}

	/// <summary>
	/// The dialog starts at the current text only if that folder exists; the chosen folder is
	/// passed through PathNormalizer.bzn before display.
	/// </summary>
	private void BrowseInstallPathClick(object sender, EventArgs e)
	{
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		if (Directory.Exists(installPathTextBox.Text))
		{
			folderBrowserDialog.SelectedPath = installPathTextBox.Text;
		}
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			installPathTextBox.Text = PathNormalizer.bzn(folderBrowserDialog.SelectedPath);
		}
	}

	private void BrowseAppDataPathClick(object sender, EventArgs e)
	{
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		if (Directory.Exists(appDataPathTextBox.Text))
		{
			folderBrowserDialog.SelectedPath = appDataPathTextBox.Text;
		}
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			appDataPathTextBox.Text = PathNormalizer.bzn(folderBrowserDialog.SelectedPath);
		}
	}

	/// <summary>
	/// Unlike the other two, this picks a file through Resources.DOd's filter; prefill happens only
	/// when the box names an existing file, and the choice is set via Zdb rather than Text.
	/// </summary>
	private void BrowseAircraftPathClick(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = Resources.DOd;
		if (File.Exists(aircraftPathTextBox.Text))
		{
			openFileDialog.FileName = Path.GetFileName(aircraftPathTextBox.Text);
			openFileDialog.InitialDirectory = Path.GetDirectoryName(aircraftPathTextBox.Text);
		}
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			aircraftPathTextBox.Zdb(openFileDialog.FileName);
		}
	}

	private void StartImportClick(object sender, EventArgs e)
	{
		if (importRunning)
		{
			popupManager.ShowPopup(this, Resources.Igb, Resources.lId, MessageIcon.Question, MessageButtons.YesNo, OnCancelImportAnswer);
			return;
		}
		string text = installPathTextBox.Text;
		// Only exactly empty text is rejected here; anything else is normalized and must then
		// contain a "Sids Stars" folder.
		if (text == string.Empty)
		{
			popupManager.ShowPopup(this, Resources.Vk, Resources.Yda, MessageIcon.None, MessageButtons.Retry, null);
			return;
		}
		text = PathNormalizer.bzn(text);
		if (!Directory.Exists(text + "\\Sids Stars"))
		{
			popupManager.ShowPopup(this, Resources.zk + Environment.NewLine + Resources.Ik, Resources.FPc, MessageIcon.None, MessageButtons.Retry, null);
			return;
		}
		string text2 = appDataPathTextBox.Text;
		if (text2 == string.Empty)
		{
			popupManager.ShowPopup(this, Resources.Wg, Resources.Sdc, MessageIcon.None, MessageButtons.Retry, null);
			return;
		}
		text2 = PathNormalizer.bzn(text2);
		// App data is accepted if ModelLib.xml sits directly in it or under its FSX or P3D
		// subfolder.
		if (!File.Exists(text2 + "\\ModelLib.xml") && !File.Exists(text2 + "\\FSX\\ModelLib.xml") && !File.Exists(text2 + "\\P3D\\ModelLib.xml"))
		{
			popupManager.ShowPopup(this, Resources.fSc + Environment.NewLine + Resources.Hsb, Resources.tOc, MessageIcon.None, MessageButtons.Retry, null);
			return;
		}
		Cursor.Current = Cursors.WaitCursor;
		importRunning = true;
		// Stays false unless results are saved; it becomes the first Completed argument.
		bool onlyNewTLNavaids = false;
		startImportButton.Text = Resources.GPc;
		appState.a0d.nQ(flag: true);
		// Lets the new button text and busy state paint before the blocking work starts.
		Application.DoEvents();
		Database database = null;
		try
		{
			string text3 = serverUpdater.rCA();
			// A failed check only warns; the import still runs, but cii is skipped.
			bool flag = serverUpdater.l0B(text3);
			if (!flag)
			{
				popupManager.ShowPopup(this, Resources.MPc + Environment.NewLine + Environment.NewLine + Resources.NPc + Environment.NewLine + Environment.NewLine + Resources.pyc, Resources.Qyc, MessageIcon.None, MessageButtons.Ok, null);
			}
			// The aircraft path goes in as typed, while the other two were normalized above.
			database = packageInstaller.oy(text, text2, aircraftPathTextBox.Text);
			if (flag)
			{
				serverUpdater.cii(this, database, text3);
			}
			// Cancellation is seen only after both steps return; the output files stay untouched
			// in that case.
			if (packageInstaller.Zeb || serverUpdater.Zeb)
			{
				SetStatus(Resources.qPc);
				logger.Debug("Task got canceled. No import done...");
				popupManager.ShowPopup(this, Resources.XPc, Resources.ZPc, MessageIcon.None, MessageButtons.Close, null);
			}
			else
			{
				logger.Debug("Task done. Saving results...");
				SetStatus(Resources.hxb);
				string text4 = InstallFileHelper.Q7(endpoint, onlyNewTLNavaids: false);
				string text5 = InstallFileHelper.Q7(endpoint, onlyNewTLNavaids: true);
				// Keeps one previous generation: the old output replaces any file at the
				// onlyNewTLNavaids path before the new output is written.
				if (File.Exists(text4))
				{
					if (File.Exists(text5))
					{
						File.Delete(text5);
					}
					File.Move(text4, text5);
				}
				string text6 = null;
				// PJB reports a problem through text6; null or empty means the save succeeded.
				InstallFileHelper.PJB(text4, database, ref text6);
				logger.Debug("Task done. Saved results...");
				SetStatus(Resources.Nhb);
				if (string.IsNullOrEmpty(text6))
				{
					// A c1 below 15, e.g. 14, shows the warning offering the cycle page; 15 or
					// more shows the plain success popup.
					if (packageInstaller.c1 < 15)
					{
						popupManager.ShowPopup(this, Resources.Qhb + Environment.NewLine + Environment.NewLine + Resources.RPc + Environment.NewLine + Environment.NewLine + Resources.yk, Resources.Ufc, MessageIcon.Warning, MessageButtons.YesNo, OnOutdatedCycleAnswer);
					}
					else
					{
						popupManager.ShowPopup(this, Resources.cdc, Resources.Rdc, MessageIcon.None, MessageButtons.Ok, null);
					}
				}
				else
				{
					popupManager.ShowPopup(this, text6, Resources.Ddc, MessageIcon.None, MessageButtons.Close, null);
				}
				onlyNewTLNavaids = true;
			}
		}
		catch (Exception ex)
		{
			// database may still be null here, and Completed is still raised below with false.
			SetStatus(Resources.kwb);
			logger.Error(ex, "Failed to execute the import process");
			popupManager.ShowPopup(this, Resources.taa + Environment.NewLine + ex.ToString(), Resources.vdc, MessageIcon.None, MessageButtons.Details, null);
		}
		// This cleanup is not in a finally block, so it runs after success, cancellation or a
		// caught exception only. Resetting Zeb keeps the next import from reporting cancellation
		// at once.
		startImportButton.Text = Resources.Yuc;
		appState.a0d.nQ(flag: false);
		if (this.Completed != null)
		{
			this.Completed(onlyNewTLNavaids, database);
		}
		packageInstaller.Zeb = false;
		serverUpdater.Zeb = false;
		importRunning = false;
		Cursor.Current = Cursors.Default;
	}

	private void OnCancelImportAnswer(DialogEventArgs args)
	{
		// Any result other than No, not only Yes, triggers cancellation.
		if (args.FFb != DialogResult.No)
		{
			logger.Info("Cancel data import");
			packageInstaller.Zeb = true;
			serverUpdater.Zeb = true;
		}
	}

	private void OnOutdatedCycleAnswer(DialogEventArgs args)
	{
		if (args.FFb != DialogResult.No)
		{
			// Any answer other than No opens the cycle information page through ErrorDialog.YnB.
			ErrorDialog.YnB(this, "http://fscamerica.com/en/airports/tl_ifr_cycle.asp", null);
		}
	}

	private void SetStatus(string status)
	{
		statusLabel.Text = status;
		// Pumping messages repaints the label during the blocking import and lets a cancel click
		// through.
		Application.DoEvents();
	}

	private void DownloadLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			// A failure to launch the help link is only logged.
			Process.Start(HelpLinks.dQb());
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to open XP-LorbPack homepage");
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
	/// Puts every child control into contentPanel and fixes the panel at 740×680 through equal
	/// minimum and maximum sizes. Only the three browse buttons, the start button and the link
	/// label get event handlers here.
	/// </summary>
	private void InitializeComponent()
	{
		contentPanel = new ContentPanel();
		appDataPathTextBox = new PathTextBox();
		browseAppDataPathButton = new ActionButton();
		appDataPathLabel = new InfoLabel();
		downloadLinkLabel = new LinkLabel();
		installPathTextBox = new PathTextBox();
		aircraftPathTextBox = new PathTextBox();
		browseAircraftPathButton = new ActionButton();
		aircraftPathLabel = new InfoLabel();
		statusLabel = new InfoLabel();
		browseInstallPathButton = new ActionButton();
		startImportButton = new ActionButton();
		installPathLabel = new InfoLabel();
		contentPanel.SuspendLayout();
		this.SuspendLayout();
		contentPanel.Controls.Add(appDataPathTextBox);
		contentPanel.Controls.Add(browseAppDataPathButton);
		contentPanel.Controls.Add(appDataPathLabel);
		contentPanel.Controls.Add(downloadLinkLabel);
		contentPanel.Controls.Add(installPathTextBox);
		contentPanel.Controls.Add(aircraftPathTextBox);
		contentPanel.Controls.Add(browseAircraftPathButton);
		contentPanel.Controls.Add(aircraftPathLabel);
		contentPanel.Controls.Add(statusLabel);
		contentPanel.Controls.Add(browseInstallPathButton);
		contentPanel.Controls.Add(startImportButton);
		contentPanel.Controls.Add(installPathLabel);
		contentPanel.FlatStyle = FlatStyle.Flat;
		contentPanel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentPanel.ForeColor = Color.White;
		contentPanel.Location = new Point(0, 0);
		contentPanel.Name = "contentPanel";
		contentPanel.Size = new Size(740, 680);
		contentPanel.TabIndex = 1;
		contentPanel.TabStop = false;
		contentPanel.Text = "";
		appDataPathTextBox.BackColor = Color.White;
		appDataPathTextBox.ForeColor = Color.White;
		appDataPathTextBox.Location = new Point(20, 265);
		appDataPathTextBox.Name = "appDataPathTextBox";
		appDataPathTextBox.Padding = new Padding(1);
		appDataPathTextBox.euq = '\0';
		appDataPathTextBox.Size = new Size(650, 30);
		appDataPathTextBox.TabIndex = 5;
		browseAppDataPathButton.FlatStyle = FlatStyle.Flat;
		browseAppDataPathButton.Font = new Font("Microsoft Sans Serif", 9.75F);
		browseAppDataPathButton.ForeColor = Color.White;
		browseAppDataPathButton.Location = new Point(680, 220);
		browseAppDataPathButton.VJB = 6;
		browseAppDataPathButton.Name = "browseAppDataPathButton";
		browseAppDataPathButton.Size = new Size(40, 30);
		browseAppDataPathButton.NlB = 0F;
		browseAppDataPathButton.TabIndex = 30;
		browseAppDataPathButton.Text = "...";
		browseAppDataPathButton.UseVisualStyleBackColor = true;
		browseAppDataPathButton.Click += BrowseAppDataPathClick;
		appDataPathLabel.BackColor = Color.Black;
		appDataPathLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		appDataPathLabel.ForeColor = Color.White;
		appDataPathLabel.Location = new Point(20, 220);
		appDataPathLabel.Name = "appDataPathLabel";
		appDataPathLabel.Size = new Size(650, 40);
		appDataPathLabel.TabIndex = 40;
		downloadLinkLabel.LinkArea = new LinkArea(1, 65);
		downloadLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
		downloadLinkLabel.LinkColor = Color.LightBlue;
		downloadLinkLabel.Location = new Point(20, 650);
		downloadLinkLabel.Name = "downloadLinkLabel";
		downloadLinkLabel.Size = new Size(200, 20);
		downloadLinkLabel.TabIndex = 10;
		downloadLinkLabel.TabStop = true;
		downloadLinkLabel.Text = "Download";
		downloadLinkLabel.TextAlign = ContentAlignment.TopLeft;
		downloadLinkLabel.UseCompatibleTextRendering = true;
		downloadLinkLabel.LinkClicked += DownloadLinkClicked;
		installPathTextBox.BackColor = Color.White;
		installPathTextBox.ForeColor = Color.White;
		installPathTextBox.Location = new Point(20, 65);
		installPathTextBox.Name = "installPathTextBox";
		installPathTextBox.Padding = new Padding(1);
		installPathTextBox.euq = '\0';
		installPathTextBox.Size = new Size(650, 30);
		installPathTextBox.TabIndex = 0;
		aircraftPathTextBox.BackColor = Color.White;
		aircraftPathTextBox.ForeColor = Color.White;
		aircraftPathTextBox.Location = new Point(20, 165);
		aircraftPathTextBox.Name = "aircraftPathTextBox";
		aircraftPathTextBox.Padding = new Padding(1);
		aircraftPathTextBox.euq = '\0';
		aircraftPathTextBox.Size = new Size(650, 30);
		aircraftPathTextBox.TabIndex = 1;
		browseAircraftPathButton.FlatStyle = FlatStyle.Flat;
		browseAircraftPathButton.Font = new Font("Microsoft Sans Serif", 9F);
		browseAircraftPathButton.ForeColor = Color.White;
		browseAircraftPathButton.Location = new Point(680, 165);
		browseAircraftPathButton.VJB = 6;
		browseAircraftPathButton.Name = "browseAircraftPathButton";
		browseAircraftPathButton.Size = new Size(40, 30);
		browseAircraftPathButton.NlB = 0F;
		browseAircraftPathButton.TabIndex = 3;
		browseAircraftPathButton.Text = "...";
		browseAircraftPathButton.UseVisualStyleBackColor = true;
		browseAircraftPathButton.Click += BrowseAircraftPathClick;
		aircraftPathLabel.BackColor = Color.Black;
		aircraftPathLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		aircraftPathLabel.ForeColor = Color.White;
		aircraftPathLabel.Location = new Point(20, 120);
		aircraftPathLabel.Name = "aircraftPathLabel";
		aircraftPathLabel.Size = new Size(650, 40);
		aircraftPathLabel.TabIndex = 6;
		statusLabel.BackColor = Color.Black;
		statusLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		statusLabel.ForeColor = Color.White;
		statusLabel.Location = new Point(20, 330);
		statusLabel.Name = "statusLabel";
		statusLabel.Size = new Size(650, 40);
		statusLabel.TabIndex = 8;
		statusLabel.Text = "";
		browseInstallPathButton.FlatStyle = FlatStyle.Flat;
		browseInstallPathButton.Font = new Font("Microsoft Sans Serif", 9F);
		browseInstallPathButton.ForeColor = Color.White;
		browseInstallPathButton.Location = new Point(680, 65);
		browseInstallPathButton.VJB = 6;
		browseInstallPathButton.Name = "browseInstallPathButton";
		browseInstallPathButton.Size = new Size(40, 30);
		browseInstallPathButton.NlB = 0F;
		browseInstallPathButton.TabIndex = 1;
		browseInstallPathButton.Text = "...";
		browseInstallPathButton.UseVisualStyleBackColor = true;
		browseInstallPathButton.Click += BrowseInstallPathClick;
		startImportButton.FlatStyle = FlatStyle.Flat;
		startImportButton.Font = new Font("Microsoft Sans Serif", 9.75F);
		startImportButton.ForeColor = Color.White;
		startImportButton.Location = new Point(20, 400);
		startImportButton.VJB = 6;
		startImportButton.Name = "startImportButton";
		startImportButton.Size = new Size(200, 40);
		startImportButton.NlB = 0F;
		startImportButton.TabIndex = 4;
		startImportButton.Text = "Start import";
		startImportButton.UseVisualStyleBackColor = true;
		startImportButton.Click += StartImportClick;
		installPathLabel.BackColor = Color.Black;
		installPathLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		installPathLabel.ForeColor = Color.White;
		installPathLabel.Location = new Point(20, 20);
		installPathLabel.Name = "installPathLabel";
		installPathLabel.Size = new Size(650, 40);
		installPathLabel.TabIndex = 1;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.Black;
		this.Controls.Add(contentPanel);
		this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.ForeColor = Color.White;
		this.Margin = new Padding(4);
		this.MaximumSize = new Size(740, 680);
		this.MinimumSize = new Size(740, 680);
		this.Name = "InstallPathsPanel";
		this.Size = new Size(740, 680);
		contentPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
