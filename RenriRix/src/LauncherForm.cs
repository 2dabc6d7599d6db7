/*
 * Lets the user pick a connection kind and prepares a LaunchItem for it, then either loads a saved
 * project file and closes with OK, or shows the matching editor panel. Shown chooses the first
 * layout from CurrentItem: the method buttons when there is no item or its Kind is None, itemList
 * for a LocalItem, and previewList for a RemoteItem. Each method button sets Kind, then Name from
 * appState.Names, then a sanitized FileName, and then calls TryLoadProjectFile. Loaded events from
 * either list go to OnItemLoaded, which enables okButton and stores the result in the shared
 * AppState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using NLog;

internal class LauncherForm : BaseForm
{
  private Logger logger;
  private AppState appState;
  private FormTheme theme;
  /// <summary>
  /// Null until a caller sets CurrentItem before showing the form or a method button creates one;
  /// Shown reads it to pick the layout.
  /// </summary>
  private LaunchItem currentItem;
  private string statusText;

  private IContainer components;
  private ItemList itemList;
  private ActionButton okButton;
  private StatusLabel statusLabel;
  private StatusLabel portLabel;
  private System.Windows.Forms.Panel contentPanel;
  private ActionPanel2 methodPanel;
  private ActionButton remoteButton;
  private ActionButton steamButton;
  private ActionButton fsxButton;
  private ActionButton p3dButton;
  private PreviewList previewList;
  private ActionButton otherButton;
  private StatusLabel downloadLabel;

  public LaunchItem CurrentItem
  {
    get { return currentItem; }
    set { currentItem = value; }
  }

  public string StatusText
  {
    get { return statusText; }
    set 
    {
      statusText = value;
      // statusLabel only exists after InitializeComponent, so the constructor sets the statusText
      // field directly instead of using this property.
      statusLabel.Text = statusText; 
    }
  }

  // Construtor
  public LauncherForm()
  {
    logger = LogManager.GetLogger("GarnoTor.BundleGUI.Ryc");
    appState = AppState.Instance;
    statusText = String.Empty;
    InitializeComponent();

    // These theme colors replace the black and white set inside InitializeComponent.
    ForeColor = FormTheme.GetForeColor(DesignMode, true);
    BackColor = FormTheme.GetBackColor(DesignMode);

    // Built after InitializeComponent because Caption is assigned there and is passed to the
    // theme.
    theme = new FormTheme(DesignMode, Caption, false);
    Paint += theme.PaintBorder;
    Paint += LauncherForm_Paint;
    MouseDown += LauncherForm_MouseDown;
    MouseMove += theme.HandleMouseMove;
    MouseLeave += theme.HandleMouseLeave;
  }

  // Carregando a janela
  private void LauncherForm_Load(object c, EventArgs d)
  {
    Icon = Resources.AppIcon;

    // previewList.Loaded is wired inside InitializeComponent, so both lists end up calling
    // OnItemLoaded.
    this.appState.Settings.StateChanged += OnSettingsStateChanged;
    this.itemList.Loaded += OnItemLoaded;
  }
  
  private void LauncherForm_Shown(object c, EventArgs d)
  {
    // Turning TopMost on and then off brings the window to the front without leaving it pinned
    // above other windows.
    TopMost = true;
    TopMost = false;

    if ((CurrentItem == null) || (CurrentItem.Kind == Config.SimulatorType.None))
    {
      // With the design sizes, methodPanel top 79 plus height 158 plus 12 gives 249; contentPanel
      // becomes 249+33=282 high, and the form becomes 149+282+12=443.
      okButton.Top = methodPanel.Top + methodPanel.Height + 12;
      contentPanel.Height = okButton.Top + okButton.Height;

      Height = contentPanel.Top + contentPanel.Height + 12;

      FormTheme.Show(methodPanel);
    }
    else if (CurrentItem is LocalItem)
    {
      FormTheme.Show(itemList);
      ShowLocalItem();
    }
    else if (CurrentItem is RemoteItem)
    {
      FormTheme.Show(previewList);
      ShowRemoteItem();
    }
  }

  private void OnSettingsStateChanged(bool c)
  {
    // Only a true state disables okButton; false leaves it as it is.
    if (c)
    {
      okButton.Enabled = false;
    }
  }

  private void p3dButton_Click(object c, EventArgs d)
  {
    // A RemoteItem is replaced by a fresh LocalItem, while an existing LocalItem is reused and
    // keeps its data.
    if ((CurrentItem == null) || !(CurrentItem is LocalItem))
    {
      EnsureLocalItem();
    }
    // Kind must be set before the name lookup, and FileName before TryLoadProjectFile, which uses
    // CurrentItem to find the file path.
    CurrentItem.Kind = Config.SimulatorType.Prepar3D;
    CurrentItem.Name = appState.Names.GetItemName(CurrentItem);
    CurrentItem.FileName = PathHelper.SanitizeFileName(CurrentItem.Name);

    if (TryLoadProjectFile())
    {
      return;
    }
    ShowLocalItem();
  }

  private void fsxButton_Click(object c, EventArgs d)
  {
    // Same flow as p3dButton_Click, with a different Kind.
    if ((CurrentItem == null) || !(CurrentItem is LocalItem))
    {
      EnsureLocalItem();
    }
    CurrentItem.Kind = Config.SimulatorType.Fsx;
    CurrentItem.Name = appState.Names.GetItemName(CurrentItem);
    CurrentItem.FileName = PathHelper.SanitizeFileName(CurrentItem.Name);

    if (TryLoadProjectFile())
    {
      return;
    }
    ShowLocalItem();
  }

  private void steamButton_Click(object c, EventArgs d)
  {
    // Same flow as p3dButton_Click, with a different Kind.
    if ((CurrentItem == null) || !(CurrentItem is LocalItem))
    {
      EnsureLocalItem();
    }
    CurrentItem.Kind = Config.SimulatorType.FsxSteam;
    CurrentItem.Name = appState.Names.GetItemName(CurrentItem);
    CurrentItem.FileName = PathHelper.SanitizeFileName(CurrentItem.Name);

    if (TryLoadProjectFile())
    {
      return;
    }
    ShowLocalItem();
  }
  
  private void otherButton_Click(object c, EventArgs d)
  {
    // Same flow as p3dButton_Click, with a different Kind.
    if ((CurrentItem == null) || !(CurrentItem is LocalItem))
    {
      EnsureLocalItem();
    }
    CurrentItem.Kind = Config.SimulatorType.Other;
    CurrentItem.Name = appState.Names.GetItemName(CurrentItem);
    CurrentItem.FileName = PathHelper.SanitizeFileName(CurrentItem.Name);

    if (TryLoadProjectFile())
    {
      return;
    }
    ShowLocalItem();
  }

  private void EnsureLocalItem()
  {
    CurrentItem = new LocalItem(true);
  }

  private void remoteButton_Click(object c, EventArgs d)
  {
    // Mirrors the local buttons, but keeps or creates a RemoteItem and ends in ShowRemoteItem.
    if ((CurrentItem == null) || !(CurrentItem is RemoteItem))
    {
      CurrentItem = new RemoteItem(true);
    }

    CurrentItem.Kind = Config.SimulatorType.Remote;
    CurrentItem.Name = appState.Names.GetItemName(CurrentItem);
    CurrentItem.FileName = PathHelper.SanitizeFileName(CurrentItem.Name);

    if (TryLoadProjectFile())
    {
      return;
    }
    ShowRemoteItem();
  }

  /// <summary>
  /// Returns true only when the file exists and Load returns a non-null result; a missing file, a
  /// null result or any exception (logged at Info) returns false.
  /// </summary>
  private bool TryLoadProjectFile()
  {
    try
    {
      // Buscar se tem arquivo configurado
      string filePath = ProjectFileLoader.GetFilePath(CurrentItem, false);
      if (!File.Exists(filePath))
      {
        return false;
      }
      logger.Debug("Localizado Arquivo de Perimage, {0}", filePath);

      // Bloqueando botoes
      methodPanel.Enabled = false;

      downloadLabel.Visible = true;
      // Lets the disabled panel and the label repaint before the blocking Load call.
      Application.DoEvents();

      // Processando arquivo
      string text = String.Empty;
      bool flag = false;
      LoadResult result = ProjectFileLoader.Load(filePath, out text, out flag);
      if (result != null)
      {
        logger.Debug("Processamento OK, irei atualizar as configuração de SimConnect");
        // Enables okButton and stores the result before the form closes with OK.
        OnItemLoaded(true, result);
        
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();

        return true;
      }
      logger.Debug("Falha no processamento do arquivo, {0}", text);
    }
    catch (Exception ex)
    {
      logger.Info(ex, "Erro no processamento dos dados");
    }

    return false;
  }

  private void ShowLocalItem()
  {
    logger.Debug("Atualizar formulario com os dados de, {0}", StateText.Describe(CurrentItem.Kind));

    // Remonetando
    okButton.Top = itemList.Top + itemList.Height + 0x34;
    contentPanel.Height = okButton.Top + okButton.Height;
    Height = contentPanel.Top + contentPanel.Height + 0x53;

    Invalidate();

    FormTheme.Hide(methodPanel);
    FormTheme.Show(itemList);
    FormTheme.Hide(previewList);

    // Carregando combos
    LocalItem localItem = (LocalItem)CurrentItem;
    itemList.Bind(localItem);

    // The model checks only run when binding left the list empty.
    if (!itemList.HasItems)
    {
      Dictionary<string, string> files = Config.GetModelFiles();

      bool flag = false;
      // flag becomes true as soon as any key does not start with "Mdl".
      foreach (string s in files.Keys)
      {
        if (!s.StartsWith("Mdl"))
        {
          flag = true;
          break;
        }
      }

      // Reached when every key starts with "Mdl", which includes an empty dictionary.
      if (!flag)
      {
        var warning = new MessageDialog(
          String.Concat(new string[]
          {
            "No models found,",
            Environment.NewLine,
            Environment.NewLine,
            " installing a model is important to all add-n, ",
            Environment.NewLine,
            Environment.NewLine,
            "It enables flights information to be used when developing add-ons.", 
            Environment.NewLine,
            "Visit www.example.com for more information",
            Environment.NewLine,
            Environment.NewLine,
            "Do you want to continue without a model?"
          }),
          "Warning!",
          MessageIcon.Warning,
          MessageButtons.YesNo
        );

        DialogResult answer = warning.ShowDialog();
        // Answering No opens the download page; Yes just continues.
        if (answer == DialogResult.No)
        {
          ShellHelper.OpenDownloadPage(this);
        }
      }
      else if ((files.Count == 1) && files.ContainsKey("ReadMe.txt"))
      {
        var notice = new MessageDialog(
          String.Concat(new string[]
          {
            "No models found,",
            Environment.NewLine,
            Environment.NewLine,
            " The current configuration can only be used with id, Display the configuration for interface development, 不能Used with other functions.",
            Environment.NewLine,
            Environment.NewLine,
            "If you need to develop a model, please visit http://FsuiPC.com/ZSDK for more information."
          }),
          "Warning",
          MessageIcon.Information,
          MessageButtons.Ok
        );
        notice.ShowDialog();
      }
    }
  }

  private void ShowRemoteItem()
  {
    logger.Debug("Atualizar formulario com os dados de, {0}", StateText.Describe(CurrentItem.Kind));

    // Remonetando
    okButton.Top = previewList.Top + previewList.Height + 12;
    contentPanel.Height = okButton.Top + okButton.Height;
    Height = contentPanel.Top + contentPanel.Height + 12;

    Invalidate();

    FormTheme.Hide(methodPanel);
    FormTheme.Hide(itemList);
    FormTheme.Show(previewList);

    // Carregando combos
    RemoteItem remoteItem = (RemoteItem)CurrentItem;
    // previewList raises Loaded back into OnItemLoaded, and that is what enables okButton.
    previewList.Bind(remoteItem);
  }

  // Leitura/Carga dos dados de configuração
  private void OnItemLoaded(bool c, LoadResult result)
  {
    // A false load is ignored; it does not disable okButton again.
    if (c)
    {
      okButton.Enabled = true;
      appState.CurrentResult = result;
    }
  }

  // Comandos do Form
  private void CloseButton_Click(object c, EventArgs d)
  {
    Close();
  }


  /// <summary> Clean up any resources being used. </summary>
  protected override void Dispose(bool disposing)
  {
    // Only managed components are disposed, and only when called from Dispose rather than a
    // finalizer.
    if ((disposing) && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  // Montagem dos componetes do form
  private void InitializeComponent()
  {
    portLabel       = new StatusLabel();
    statusLabel     = new StatusLabel();
    okButton        = new ActionButton();
    itemList        = new ItemList();
    contentPanel    = new System.Windows.Forms.Panel();
    methodPanel     = new ActionPanel2();
    downloadLabel   = new StatusLabel();
    otherButton     = new ActionButton();
    remoteButton    = new ActionButton();
    steamButton     = new ActionButton();
    fsxButton       = new ActionButton();
    p3dButton       = new ActionButton();
    previewList     = new PreviewList();

    contentPanel.SuspendLayout();
    methodPanel.SuspendLayout();
    SuspendLayout();

    // portLabel
    portLabel.Location = new System.Drawing.Point(0, 0x20);
    portLabel.Name = "portLabel";
    portLabel.Size = new System.Drawing.Size(0x6a, 0x15);
    portLabel.TabIndex = 1;
    portLabel.Text = "Comm Port :";

    // statusLabel
    statusLabel.Location = new System.Drawing.Point(0, 0);
    statusLabel.Name = "statusLabel";
    statusLabel.Size = new System.Drawing.Size(400, 0x15);
    statusLabel.TabIndex = 3;

    // okButton
    okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
    okButton.Enabled = false;
    okButton.FlatStyle = FlatStyle.Flat;
    okButton.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
    okButton.Location = new System.Drawing.Point(0, 0xfa);
    okButton.StyleIndex = 7;
    okButton.Name = "okButton";
    okButton.Size = new System.Drawing.Size(0x6a, 0x21);
    okButton.CornerRadius = 0f;
    okButton.TabIndex = 3;
    okButton.Text = "Ok";
    okButton.UseVisualStyleBackColor = true;

    // itemList
    itemList.BackColor = System.Drawing.Color.Black;
    itemList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    itemList.ForeColor = System.Drawing.Color.White;
    itemList.Location = new System.Drawing.Point(0, 0x4f);
    itemList.Margin = new System.Windows.Forms.Padding(4);
    itemList.Name = "itemList";
    itemList.Size = new System.Drawing.Size(600, 0x91);
    itemList.TabIndex = 1;
    itemList.Visible = false;

    // contentPanel
    contentPanel.Controls.Add(methodPanel);
    contentPanel.Controls.Add(statusLabel);
    contentPanel.Controls.Add(portLabel);
    contentPanel.Controls.Add(okButton);
    contentPanel.Controls.Add(previewList);
    contentPanel.Controls.Add(itemList);
    contentPanel.Location = new System.Drawing.Point(0x34, 0x95);
    contentPanel.Name = "contentPanel";
    contentPanel.Size = new System.Drawing.Size(0x95, 0xf5);
    contentPanel.TabIndex = 5;

    // methodPanel
    methodPanel.Controls.Add(downloadLabel);
    methodPanel.Controls.Add(otherButton);
    methodPanel.Controls.Add(remoteButton);
    methodPanel.Controls.Add(steamButton);
    methodPanel.Controls.Add(fsxButton);
    methodPanel.Controls.Add(p3dButton);
    methodPanel.FlatStyle = FlatStyle.Flat;
    methodPanel.Location = new System.Drawing.Point(0, 0x4f);
    methodPanel.Name = "methodPanel";
    methodPanel.Size = new System.Drawing.Size(0xfe, 0x9e);
    methodPanel.TabIndex = 0;
    methodPanel.TabStop = false;
    methodPanel.Text = "Connection Method";
    methodPanel.Visible = false;

    // downloadLabel
    downloadLabel.Anchor = AnchorStyles.None;
    downloadLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    downloadLabel.IsLink = true;
    downloadLabel.FlatStyle = FlatStyle.Flat;
    downloadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    downloadLabel.Location = new System.Drawing.Point(0x90, 0x53);
    downloadLabel.Name = "downloadLabel";
    downloadLabel.Size = new System.Drawing.Size(0xa2, 0x15);
    downloadLabel.TabIndex = 6;
    downloadLabel.Text = "www.fsuipc.com/images/downloadfsic.jpg";
    downloadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    downloadLabel.Visible = false;

    // otherButton
    otherButton.FlatStyle = FlatStyle.Flat;
    otherButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    otherButton.Location = new System.Drawing.Point(0xf7, 0x3e);
    otherButton.StyleIndex = 6;
    otherButton.Name = "otherButton";
    otherButton.Size = new System.Drawing.Size(0x7d, 0x55);
    otherButton.CornerRadius = 0f;
    otherButton.TabIndex = 4;
    otherButton.Text = "NaICon Flight";
    otherButton.UseVisualStyleBackColor = true;
    otherButton.Click += otherButton_Click;

    // remoteButton
    remoteButton.FlatStyle = FlatStyle.Flat;
    remoteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
    remoteButton.Location = new System.Drawing.Point(0x53, 0x3e);
    remoteButton.StyleIndex = 6;
    remoteButton.Name = "remoteButton";
    remoteButton.Size = new System.Drawing.Size(160, 0x21);
    remoteButton.CornerRadius = 0f;
    remoteButton.TabIndex = 1;
    remoteButton.Text = "FSX by step";
    remoteButton.UseVisualStyleBackColor = true;
    remoteButton.Click += remoteButton_Click;

    // steamButton
    steamButton.FlatStyle = FlatStyle.Flat;
    steamButton.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    steamButton.Location = new System.Drawing.Point(0xfe, 0x2d);
    steamButton.StyleIndex = 6;
    steamButton.Name = "steamButton";
    steamButton.Size = new System.Drawing.Size(0x7d, 0x21);
    steamButton.CornerRadius = 0f;
    steamButton.TabIndex = 3;
    steamButton.Text = "FSX Steam Edition";
    steamButton.UseVisualStyleBackColor = true;
    steamButton.Click += steamButton_Click;

    // fsxButton
    fsxButton.FlatStyle = FlatStyle.Flat;
    fsxButton.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    fsxButton.Location = new System.Drawing.Point(8, 0x3c);
    fsxButton.StyleIndex = 6;
    fsxButton.Name = "fsxButton";
    fsxButton.Size = new System.Drawing.Size(0x7d, 0x55);
    fsxButton.CornerRadius = 0f;
    fsxButton.TabIndex = 4;
    fsxButton.Text = "FSX accelerator";
    fsxButton.UseVisualStyleBackColor = true;
    fsxButton.Click += fsxButton_Click;

    // p3dButton
    p3dButton.FlatStyle = FlatStyle.Flat;
    p3dButton.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    p3dButton.Location = new System.Drawing.Point(0x53, 60);
    p3dButton.StyleIndex = 6;
    p3dButton.Name = "p3dButton";
    p3dButton.Size = new System.Drawing.Size(160, 0x55);
    p3dButton.CornerRadius = 0f;
    p3dButton.TabIndex = 0;
    p3dButton.Text = "P3D - X Plane";
    p3dButton.UseVisualStyleBackColor = true;
    p3dButton.Click += p3dButton_Click;

    // previewList
    previewList.BackColor = System.Drawing.Color.Black;
    previewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
    previewList.ForeColor = System.Drawing.Color.White;
    previewList.Location = new System.Drawing.Point(0, 0xeb);
    previewList.Margin = new System.Windows.Forms.Padding(9);
    previewList.MaximumSize = new System.Drawing.Size(600, 0xc0);
    previewList.MinimumSize = new System.Drawing.Size(600, 0x28);
    previewList.Name = "previewList";
    previewList.Size = new System.Drawing.Size(600, 0x28);
    previewList.TabIndex = 9;
    previewList.Visible = false;
    previewList.Loaded += OnItemLoaded;

    // LauncherForm
    AcceptButton = okButton;
    AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = System.Drawing.Color.Black;
    ClientSize = new System.Drawing.Size(0xfa, 0xef);
    Controls.Add(contentPanel);
    Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    ForeColor = System.Drawing.Color.White;
    FormBorderStyle = FormBorderStyle.None;
    Caption = "Conector";
    Margin = new System.Windows.Forms.Padding(4);
    Name = "LauncherForm";
    StartPosition = FormStartPosition.CenterParent;
    Text = "EDF";
    Load += LauncherForm_Load;
    Shown += LauncherForm_Shown;

    contentPanel.ResumeLayout(false);
    methodPanel.ResumeLayout(false);
    ResumeLayout(false);
  }

  private void LauncherForm_Paint(object c, PaintEventArgs d)
  {
    // The caption is drawn after theme.PaintBorder, in the order the Paint handlers were added.
    theme.PaintCaption(c, d, Text, null, false);
  }

  private void LauncherForm_MouseDown(object c, MouseEventArgs d)
  {
    // CloseButton_Click is handed to the theme as a callback; the theme decides when to call it.
    theme.HandleMouseDown(c, d, CloseButton_Click, null);
  }
}
