/*
 * Lets the user pick a scenery directory, runs an update through the updater, and writes the
 * result as a database file, keeping the previous file as a backup. ShowItem must run first: it
 * sets the current item, fills in the path and hooks SetStatus to the updater's NP event.
 * OnUpdateClick runs the whole update on the UI thread. It calls Application.DoEvents to pump
 * messages, so a second click re-enters the handler while isRunning is set and asks the updater to
 * cancel. Every run that passes path validation ends by raising ExportCompleted with a success
 * flag and the database, which may be null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NLog;

internal class ExportPanel : UserControl
{
	/// <summary>
	/// Handlers receive whether the update reached saving, and the database the updater returned,
	/// which is null if the update threw before returning.
	/// </summary>
	public delegate void ExportCompletedHandler(bool successful, eAA database);

	private u9b updater;

	private yG currentItem;

	/// <summary>
	/// Set for the length of a run, so a click during the run is treated as a cancel request and
	/// not as a new start.
	/// </summary>
	private bool isRunning;

	private IContainer components;

	private GroupContainer statusGroup;

	private CaptionLabel statusLabel;

	private AppState appState = AppState.aH;

	private Logger logger = LogManager.GetLogger("AirportDatabaseChecker");

	private ActionButton directoryButton;

	private ActionButton updateButton;

	private CaptionLabel runningLabel;

	private InputTextBox pathTextBox;

	private LinkLabel infoLink;

	public event ExportCompletedHandler ExportCompleted;

	public bool HasCustomPath
	{
		get
		{
			if (string.IsNullOrEmpty(pathTextBox.Text))
			{
				return false;
			}
			return true;
		}
	}

	public ExportPanel()
	{
		InitializeComponent();
		updater = new wQ();
	}

	public void ShowItem(yG b)
	{
		currentItem = b;
		try
		{
			// The stored path appState.YF.@add is used only when the shown item is the same object
			// as appState.KEb.BLC and that path is non-empty. Otherwise the path is built from the
			// item's WcB through kd.SJA.
			if (!ReferenceEquals(appState.KEb.BLC, b) || appState.YF == null || string.IsNullOrEmpty(appState.YF.@add))
			{
				pathTextBox.Text = kd.SJA(b.WcB);
			}
			else
			{
				pathTextBox.Text = appState.YF.@add;
			}
			updater.NP += SetStatus;
		}
		catch (Exception arg)
		{
			logger.Error(arg, "There was an error during the airport database update or refresh");
		}
	}

	private void OnDirectoryClick(object sender, EventArgs e)
	{
		FolderBrowserDialog dialog = new FolderBrowserDialog();
		// The dialog starts in the current folder only when the typed path exists, so a half-typed
		// path is ignored.
		if (Directory.Exists(pathTextBox.Text))
		{
			dialog.SelectedPath = pathTextBox.Text;
		}
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			pathTextBox.Text = Uy.bzr(dialog.SelectedPath);
		}
	}

	private void OnUpdateClick(object sender, EventArgs e)
	{
		if (isRunning)
		{
			MessageDialog cancelDialog = new MessageDialog("Cancel the update", "Are you sure to cancel the running update progress? The current database might be in an inconsistent state until you run a new successful update.", MessageDialog.lZ.Yes, MessageDialog.Xlb.YesNo);
			DialogResult dialogResult = cancelDialog.ShowDialog();
			if (dialogResult == DialogResult.Yes)
			{
				logger.Info("Cancel run ....");
				// Only sets the flag and does not stop anything here. The running call sees the
				// flag, and after it returns the flag sends control to the invalid-scenery branch,
				// so nothing is saved.
				updater.ErA = true;
			}
		}
		else
		{
			string text = pathTextBox.Text;
			// Only the exact empty string is rejected here. Whitespace or a bad path falls through
			// to the directory check below.
			if (text == string.Empty)
			{
				MessageDialog missingDialog = new MessageDialog("No scenery directory provided", "Scenery location is required to update the airport database!", MessageDialog.lZ.No, MessageDialog.Xlb.OKOnly);
				missingDialog.ShowDialog();
			}
			else
			{
				text = Uy.bzr(text);
				// The directory must contain a "scenery" subfolder. For example, "C:\Sim" is
				// accepted only if "C:\Sim\scenery" exists.
				if (!Directory.Exists(text + "\\scenery"))
				{
					MessageDialog invalidDialog = new MessageDialog("Invalid scenery directory" + Environment.NewLine + "'\\scenery' subdirectory not found", "Wrong directory?", MessageDialog.lZ.No, MessageDialog.Xlb.OKOnly);
					invalidDialog.ShowDialog();
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					// Running state and the new button text are set before DoEvents, so the label
					// change paints and any click that DoEvents processes becomes a cancel
					// request.
					isRunning = true;
					bool success = false;
					updateButton.Text = "Cancel update";
					appState.KEb.ahy(true);
					Application.DoEvents();
					eAA database = null;
					try
					{
						database = updater.RuB(text, string.Empty);
						// The flag is set after RuB either by the updater itself or by a cancel
						// click made during the run. Both cases skip saving and show the same
						// invalid-scenery dialog.
						if (updater.ErA)
						{
							SetStatus("Errors in Content.xml");
							logger.Debug("Errors in Content.xml");
							MessageDialog sceneryDialog = new MessageDialog("Scenery is invalid!", "Can't find all scenery files from content.xml at file structure.", MessageDialog.lZ.No, MessageDialog.Xlb.YesNo);
							sceneryDialog.ShowDialog();
						}
						else
						{
							logger.Debug("Content.xml parsed successfully");
							SetStatus("Save database ...");
							string databasePath = fdB.B0B(currentItem, firstDB: false);
							string backupPath = fdB.B0B(currentItem, firstDB: true);
							// Keeps one previous database. The old backup is deleted first because
							// File.Move throws when the destination already exists, and then the
							// current file becomes the backup.
							if (File.Exists(databasePath))
							{
								if (File.Exists(backupPath))
								{
									File.Delete(backupPath);
								}
								File.Move(databasePath, backupPath);
							}
							string value = null;
							// BIB reports a message through value. A null or empty value means no
							// message, which leads to the success or no-airports dialogs.
							fdB.BIB(databasePath, database, ref value);
							logger.Debug("Database saved");
							SetStatus("Finished ...");
							if (string.IsNullOrEmpty(value))
							{
								if (updater.nIb < 1)
								{
									MessageDialog noAirportsDialog = new MessageDialog("No airports at the scenery found!" + Environment.NewLine + Environment.NewLine + "This error happens under following circumstances:\r\n1. This isn't the correct scenery directory (does not have sub directory 'Scenery')?\r\n2. There are no CSV or BGL files at the directory or subdirectories?\r\n3. The directory and its subdirectories are ignored? The scenery.cfg\r\n  has entries ended with '.ignore' so you need to editing them? Part of Orbx\r\n     sceneries are automatically ignored to preventing of duplicate or false airport data. You find a list of available sceneries in the application log." + Environment.NewLine + Environment.NewLine + "---\r\nWant to write an email to the tool author about that?", "Update finished", MessageDialog.lZ.Yes, MessageDialog.Xlb.YesNo);
									DialogResult dialogResult2 = noAirportsDialog.ShowDialog();
									if ((int)dialogResult2 == 25)
									{
										CAb.FtB("support@mail.example", null);
									}
								}
								else
								{
									MessageDialog finishedDialog = new MessageDialog("Update finished without any errors!", "Update finished", MessageDialog.lZ.Yes, MessageDialog.Xlb.OKOnly);
									finishedDialog.ShowDialog();
								}
							}
							else
							{
								MessageDialog resultDialog = new MessageDialog(value, "Update finished", MessageDialog.lZ.No, MessageDialog.Xlb.OKOnly);
								resultDialog.ShowDialog();
							}
							// Any run that reaches saving counts as successful, including one
							// where BIB returned a message.
							success = true;
						}
					}
					catch (Exception arg3)
					{
						SetStatus("Error ocured!");
						logger.Error(arg3, "Error during code execution!");
						MessageDialog errorDialog = new MessageDialog("Error during update!" + Environment.NewLine + arg3.ToString(), "Update finished", MessageDialog.lZ.Yes, MessageDialog.Xlb.Ignore);
						errorDialog.ShowDialog();
					}
					updateButton.Text = "Update";
					appState.KEb.ahy(false);
					if (this.ExportCompleted != null)
					{
						this.ExportCompleted(success, database);
					}
					// Cleared so the next run does not start with a leftover cancel or error flag.
					updater.ErA = false;
					isRunning = false;
					Cursor.Current = Cursors.Default;
				}
			}
		}
	}

	/// <summary>
	/// Called directly and through the updater's NP event. DoEvents repaints the label during the
	/// synchronous run and also lets cancel clicks through.
	/// </summary>
	private void SetStatus(string status)
	{
		statusLabel.Text = status;
		Application.DoEvents();
	}

	/// <summary>
	/// Opens whatever na.MkB returns through Process.Start. Any failure is only logged, and the
	/// user sees nothing.
	/// </summary>
	private void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			Process.Start(na.MkB());
		}
		catch (Exception arg)
		{
			logger.Error(arg, "An error occured...");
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
	/// Builds the fixed 305 by 287 layout. MinimumSize equals MaximumSize, so the control cannot be
	/// resized.
	/// </summary>
	private void InitializeComponent()
	{
		statusGroup = new GroupContainer();
		infoLink = new LinkLabel();
		pathTextBox = new InputTextBox();
		statusLabel = new CaptionLabel();
		directoryButton = new ActionButton();
		updateButton = new ActionButton();
		runningLabel = new CaptionLabel();
		statusGroup.SuspendLayout();
		base.SuspendLayout();
		statusGroup.Controls.Add(infoLink);
		statusGroup.Controls.Add(pathTextBox);
		statusGroup.Controls.Add(statusLabel);
		statusGroup.Controls.Add(directoryButton);
		statusGroup.Controls.Add(updateButton);
		statusGroup.Controls.Add(runningLabel);
		statusGroup.FlatStyle = FlatStyle.Flat;
		statusGroup.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		statusGroup.ForeColor = Color.White;
		statusGroup.Location = new Point(0, 0);
		statusGroup.Name = "gbStatus";
		statusGroup.Size = new Size(303, 284);
		statusGroup.TabIndex = 2;
		statusGroup.TabStop = false;
		statusGroup.Text = "Status";
		infoLink.LinkArea = new LinkArea(1, 22);
		infoLink.LinkBehavior = LinkBehavior.HoverUnderline;
		infoLink.LinkColor = Color.LightBlue;
		infoLink.Location = new Point(31, 112);
		infoLink.Name = "ebe";
		infoLink.Size = new Size(265, 24);
		infoLink.TabIndex = 4;
		infoLink.TabStop = true;
		infoLink.Text = "More informations and how to downloads can find you here ...";
		infoLink.TextAlign = ContentAlignment.TopCenter;
		infoLink.UseCompatibleTextRendering = true;
		infoLink.LinkClicked += OnInfoLinkClicked;
		pathTextBox.BackColor = Color.White;
		pathTextBox.ForeColor = Color.White;
		pathTextBox.Location = new Point(56, 24);
		pathTextBox.Name = "bA";
		pathTextBox.Padding = new Padding(1);
		pathTextBox.esr = '\0';
		pathTextBox.Size = new Size(241, 23);
		pathTextBox.TabIndex = 0;
		statusLabel.BackColor = Color.Black;
		statusLabel.Font = new Font("Courier New", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		statusLabel.ForeColor = Color.White;
		statusLabel.Location = new Point(23, 248);
		statusLabel.Name = "_121";
		statusLabel.Size = new Size(257, 23);
		statusLabel.TabIndex = 2;
		statusLabel.Text = "ready ...";
		directoryButton.FlatStyle = FlatStyle.Flat;
		directoryButton.Font = new Font("Courier New", 6.75f);
		directoryButton.ForeColor = Color.White;
		directoryButton.Location = new Point(137, 90);
		directoryButton.EUB = 25;
		directoryButton.Name = "button1";
		directoryButton.Size = new Size(137, 23);
		directoryButton.aId = 6.75f;
		directoryButton.TabIndex = 1;
		directoryButton.Text = "Directory ...";
		directoryButton.UseVisualStyleBackColor = true;
		directoryButton.Click += OnDirectoryClick;
		updateButton.FlatStyle = FlatStyle.Flat;
		updateButton.Font = new Font("Courier New", 7.5f);
		updateButton.ForeColor = Color.White;
		updateButton.Location = new Point(50, 155);
		updateButton.EUB = 25;
		updateButton.Name = "bf";
		updateButton.Size = new Size(257, 33);
		updateButton.aId = 9f;
		updateButton.TabIndex = 3;
		updateButton.Text = "Start update";
		updateButton.UseVisualStyleBackColor = true;
		updateButton.Click += OnUpdateClick;
		runningLabel.BackColor = Color.Black;
		runningLabel.Font = new Font("Courier New", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		runningLabel.ForeColor = Color.White;
		runningLabel.Location = new Point(50, 210);
		runningLabel.Name = "fU";
		runningLabel.Size = new Size(209, 20);
		runningLabel.TabIndex = 1;
		runningLabel.Text = "The update is running ...";
		base.AutoScaleDimensions = new SizeF(5f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Black;
		base.Controls.Add(statusGroup);
		Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		ForeColor = Color.White;
		base.Margin = new Padding(100);
		MaximumSize = new Size(305, 287);
		MinimumSize = new Size(305, 287);
		base.Name = "AirportDatabaseChecker";
		base.Size = new Size(305, 287);
		statusGroup.ResumeLayout(performLayout: false);
		ResumeLayout(performLayout: false);
	}
}
