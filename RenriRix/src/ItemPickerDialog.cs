/*
 * Lists the session's chart settings by key, previews the selected one's thumbnail, and attaches
 * it to the service client when Select is clicked. On load, FillList builds a sorted list. It
 * skips keys that are already track columns and, when the client is a TelemetryBridge, entries
 * without a description. It then restores the previous selection if that key is still listed, or
 * else selects the first item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal class ItemPickerDialog : DialogBase
{
  private readonly AppContext context;
  private readonly ServiceClient client;
  private System.ComponentModel.IContainer components;
  private ContentPanel contentPanel;
  private ThemedButton selectButton;
  private ListBoxControl itemList;
  private BorderedPictureBox previewBox;

  public ItemPickerDialog()
  {
    context = AppContext.Instance;
    client = ServiceClient.GetInstance();

    InitializeComponent();

    highlighted = true;
  }

  private void ItemPickerDialog_Load(object sender, EventArgs e)
  {
    if (DesignMode)
      return;

    FillList();
  }

  private void FillList()
  {
    // The current name is read before clearing so the same item can be reselected after the list
    // is rebuilt.
    string previous = (string)itemList.DataSource;
    itemList.ClearItems();

    // With no ElementsByKey the list stays empty.
    if (context.Session.ElementsByKey == null)
      return;

    List<string> names = new List<string>();
    foreach (KeyValuePair<string, ChartSettings> entry in context.Session.ElementsByKey)
    {
      if (context.Simulation.Settings.Track.Columns.Contains(entry.Key))
        continue;

      if (!(client is TelemetryBridge) || !string.IsNullOrEmpty(entry.Value.Description))
        names.Add(entry.Key);
    }
    names.Sort();

    itemList.AddItems(names.ToArray());

    if (!string.IsNullOrEmpty(previous) && itemList.Contains2(previous))
    {
      itemList.DataSource = previous;
      return;
    }

    if (itemList.ItemCount > 0)
      itemList.SelectedIndex = 0;
  }

  private void itemList_SelectedIndexChanged(object sender, EventArgs e)
  {
    Bitmap image = null;
    bool hasThumbnail = false;

    if (itemList.SelectedIndex > -1)
    {
      string name = (string)itemList.DataSource;
      ChartSettings settings = context.Session.ElementsByKey[name];
      if (settings.Thumbnail != null)
      {
        // The preview gets a new Bitmap built from the thumbnail rather than the thumbnail object
        // itself.
        image = new Bitmap(settings.Thumbnail);
        hasThumbnail = true;
      }
    }

    if (hasThumbnail)
    {
      previewBox.Enabled = true;
    }
    else
    {
      // With no selection or no thumbnail, a caption image is shown instead, and the box is
      // disabled and tinted.
      image = ImageTools.CreateCaptionImage(ShowKeyboardCues, RightToLeft);
      previewBox.Enabled = false;
    }

    previewBox.Image = image;
    previewBox.TintImage = !hasThumbnail;
    // Select stays disabled while nothing is selected.
    selectButton.Enabled = itemList.SelectedIndex > -1;
  }

  private void selectButton_Click(object sender, EventArgs e)
  {
    string name = (string)itemList.DataSource;
    ChartSettings settings = context.Session.ElementsByKey[name];
    // The chosen settings are attached before the dialog closes with OK.
    client.Attach(name, settings);
    CloseWithResult(DialogResult.OK);
  }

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
    contentPanel = new ContentPanel();
    itemList = new ListBoxControl();
    previewBox = new BorderedPictureBox();
    selectButton = new ThemedButton();
    contentPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)previewBox).BeginInit();
    SuspendLayout();

    contentPanel.AutoSize = true;
    contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    contentPanel.Controls.Add(itemList);
    contentPanel.Controls.Add(previewBox);
    contentPanel.Controls.Add(selectButton);
    contentPanel.Location = new Point(12, 56);
    contentPanel.Margin = new Padding(3, 3, 3, 12);
    contentPanel.Name = "contentPanel";
    contentPanel.Size = new Size(306, 380);
    contentPanel.TabIndex = 0;

    itemList.Sorted = true;
    itemList.Location = new Point(0, 0);
    itemList.Name = "itemList";
    itemList.Size = new Size(300, 184);
    itemList.TabIndex = 0;
    itemList.SelectedIndexChanged += new EventHandler(itemList_SelectedIndexChanged);

    previewBox.ShowBorder = true;
    previewBox.Location = new Point(0, 190);
    previewBox.Name = "previewBox";
    previewBox.Size = new Size(300, 150);
    previewBox.SizeMode = PictureBoxSizeMode.CenterImage;
    previewBox.TabIndex = 1;
    previewBox.TabStop = false;

    selectButton.DialogResult = DialogResult.OK;
    selectButton.Enabled = false;
    selectButton.FlatStyle = FlatStyle.Flat;
    selectButton.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
    selectButton.Location = new Point(200, 346);
    selectButton.Name = "selectButton";
    selectButton.Size = new Size(100, 30);
    selectButton.TabIndex = 2;
    selectButton.Text = "Select";
    selectButton.UseVisualStyleBackColor = true;
    selectButton.Click += new EventHandler(selectButton_Click);

    AutoScaleMode = AutoScaleMode.None;
    AutoSize = true;
    AutoSizeMode = AutoSizeMode.GrowAndShrink;
    Controls.Add(contentPanel);
    HandlesKeys = true;
    HeaderText = "Select settings";
    Name = "ItemPickerDialog";
    Size = new Size(330, 450);
    Text = "Select settings";
    Load += new EventHandler(ItemPickerDialog_Load);

    contentPanel.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)previewBox).EndInit();
    ResumeLayout(false);
    PerformLayout();
  }
}
