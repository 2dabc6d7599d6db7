/*
 * Lets the user pick a time of day with hour and minute up/down buttons and, when shown, AM/PM
 * radio buttons. The working value is kept in the time field. Each button handler changes it and
 * then calls UpdateDisplay, which enables the buttons, fills the labels and centres the panel.
 * Setting CurrentTime refreshes the display the same way. OK does not return the field as it
 * stands: it rebuilds the time from the label texts and the PM button, then closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class TimePickerDialog : DialogBase
{
  /// <summary>
  /// Step of the minute buttons in minutes. AlignToStep and the stop at 23:59 in
  /// minuteUpButton_Click both depend on it.
  /// </summary>
  public static readonly int MinuteStep = 5;

  /// <summary>
  /// False while code sets the AM/PM radio buttons, so the CheckedChanged handler does not shift
  /// the time by 12 hours.
  /// </summary>
  private bool isReady;
  /// <summary>
  /// Only the hour and minute of this value are shown, and okButton_Click drops its date part.
  /// </summary>
  private DateTime time;
  private System.ComponentModel.IContainer components;
  private ThemedButton okButton;
  private ThemedButton cancelButton;
  private ThemedButton hourDownButton;
  private ThemedLabel hourLabel;
  private ThemedButton hourUpButton;
  private ThemedButton minuteUpButton;
  private ThemedLabel minuteLabel;
  private ThemedButton minuteDownButton;
  private ThemedLabel separatorLabel;
  private CircleRadioButton amRadioButton;
  private CircleRadioButton pmRadioButton;
  private ContentPanel timePanel;

  public DateTime CurrentTime
  {
    get
    {
      return time;
    }
    set
    {
      time = value;
      UpdateDisplay();
    }
  }

  public TimePickerDialog()
  {
    InitializeComponent();
  }

  private void TimePickerDialog_Load(object sender, EventArgs e)
  {
    if (DesignMode)
      return;

    Bitmap upImage = LocalizedResources.Image003;
    // The down arrow is the up image turned 180 degrees.
    Bitmap downImage = ImageTools.Rotate(upImage, 180f, 0, 0, false);
    hourUpButton.Image = upImage;
    minuteUpButton.Image = upImage;
    hourDownButton.Image = downImage;
    minuteDownButton.Image = downImage;

    UpdateDisplay();
    // isReady stays false until the first display is built, so radio changes made during setup are
    // ignored.
    isReady = true;
  }

  private void UpdateDisplay()
  {
    // Keeps the time within one day: hour buttons stop at 23 and 0. Minute buttons stay enabled
    // while an hour step is still possible, so only 23:59 disables minute up.
    hourUpButton.Enabled = time.Hour < 23;
    hourDownButton.Enabled = time.Hour > 0;
    minuteUpButton.Enabled = hourUpButton.Enabled || time.Minute < 59;
    minuteDownButton.Enabled = hourDownButton.Enabled || time.Minute > 0;

    // When UsesTwelveHourClock returns true, the radio buttons are hidden and the hour is shown as
    // 0 to 23.
    bool hideAmPm = Formatter.UsesTwelveHourClock();
    int hour = time.Hour;
    if (hideAmPm)
    {
      WindowButtonPainter.HideControl(amRadioButton);
      WindowButtonPainter.HideControl(pmRadioButton);
    }
    else
    {
      // 12-hour display: 0 shows 12 and 13 to 23 show 1 to 11; e.g. 15:40 shows 3:40 with PM
      // checked.
      if (hour == 0)
        hour = 12;
      else if (hour > 12)
        hour -= 12;

      isReady = false;
      if (time.Hour > 11)
        pmRadioButton.Checked = true;
      else
        amRadioButton.Checked = true;
      isReady = true;

      WindowButtonPainter.RevealControl(amRadioButton);
      WindowButtonPainter.RevealControl(pmRadioButton);
    }

    // okButton_Click reads these texts back with ParseAngle and ParseTorque, so the format and
    // parse calls must stay matched.
    hourLabel.Text = Formatter.FormatAngle(hour, 0, false);
    minuteLabel.Text = Formatter.FormatTorque(time.Minute, 0, false);

    timePanel.Left = Width / 2 - timePanel.Width / 2;
    // Centred panel, moved 20 to the right while AM/PM is shown.
    if (!hideAmPm)
      timePanel.Left += 20;
  }

  private void hourUpButton_Click(object sender, EventArgs e)
  {
    time = time.AddHours(1);
    UpdateDisplay();
    renderer.SetItemState(hourUpButton, false);
  }

  private void hourDownButton_Click(object sender, EventArgs e)
  {
    time = time.AddHours(-1);
    UpdateDisplay();
    renderer.SetItemState(hourDownButton, false);
  }

  private void minuteUpButton_Click(object sender, EventArgs e)
  {
    // Rounds down first, e.g. 10:07 becomes 10:05, then 10:10. From 23:55 on it stops at 23:59
    // instead of rolling into the next day.
    AlignToStep(false);
    // E.g. 23:57: AlignToStep gives 23:55, which is at least 55, so 4 minutes are added and the
    // time reaches 23:59.
    if (time.Hour == 23 && time.Minute >= 60 - MinuteStep)
      time = time.AddMinutes(59 - time.Minute);
    else
      time = time.AddMinutes(MinuteStep);
    UpdateDisplay();
    renderer.SetItemState(minuteUpButton, false);
  }

  private void minuteDownButton_Click(object sender, EventArgs e)
  {
    // Rounds up first, e.g. 10:07 becomes 10:10, then 10:05; an exact step like 10:10 just becomes
    // 10:05.
    AlignToStep(true);
    // At 0:03, rounding up gives 0:05 and then 0:00. At 0:00 UpdateDisplay has disabled this
    // button, so the time never goes back into the day before.
    time = time.AddMinutes(-MinuteStep);
    UpdateDisplay();
    renderer.SetItemState(minuteDownButton, false);
  }

  private void amPmRadioButton_CheckedChanged(object sender, EventArgs e)
  {
    if (!isReady)
      return;

    CircleRadioButton radioButton = (CircleRadioButton)sender;
    if (!radioButton.Checked)
      return;

    // Only the button that has just been checked gets here, because the unchecked one returns
    // above. E.g. 9:30 becomes 21:30 when PM is checked.
    if (amRadioButton.Checked)
      time = time.AddHours(-12);
    else
      time = time.AddHours(12);
    UpdateDisplay();
  }

  private void AlignToStep(bool roundUp = false)
  {
    // Minute modulo MinuteStep, e.g. 37 gives 2.
    int remainder = time.Minute - time.Minute / MinuteStep * MinuteStep;
    if (remainder > 0)
    {
      time = time.AddMinutes(-remainder);
      if (roundUp)
        time = time.AddMinutes(MinuteStep);
    }
  }

  private void okButton_Click(object sender, EventArgs e)
  {
    // The result is rebuilt from the label texts on default(DateTime), so its date part is that of
    // default(DateTime).
    int hour = (int)Formatter.ParseAngle(hourLabel.Text);
    int minute = (int)Formatter.ParseTorque(minuteLabel.Text);
    // In 12-hour display the label shows 12 for both hour 0 and hour 12. So 12 is turned into 0
    // here and PM adds 12 back: 12:15 PM gives 12:15, and 12:15 AM gives 0:15.
    if (!Formatter.UsesTwelveHourClock() && hour == 12)
      hour = 0;

    time = default(DateTime);
    time = time.AddHours(hour);
    time = time.AddMinutes(minute);
    if (!Formatter.UsesTwelveHourClock() && pmRadioButton.Checked)
      time = time.AddHours(12);

    CloseWithResult(DialogResult.OK);
  }

  private void cancelButton_Click(object sender, EventArgs e)
  {
    BOB();
  }

  private void TimePickerDialog_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode != Keys.Escape)
      return;

    // Escape runs the same BOB call as Cancel and is marked handled.
    BOB();
    e.Handled = true;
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
    okButton = new ThemedButton();
    cancelButton = new ThemedButton();
    hourDownButton = new ThemedButton();
    hourLabel = new ThemedLabel();
    hourUpButton = new ThemedButton();
    minuteUpButton = new ThemedButton();
    minuteLabel = new ThemedLabel();
    minuteDownButton = new ThemedButton();
    separatorLabel = new ThemedLabel();
    amRadioButton = new CircleRadioButton();
    pmRadioButton = new CircleRadioButton();
    timePanel = new ContentPanel();
    timePanel.SuspendLayout();
    SuspendLayout();

    okButton.FlatStyle = FlatStyle.Flat;
    okButton.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
    okButton.Location = new Point(24, 196);
    okButton.Name = "okButton";
    okButton.Size = new Size(100, 30);
    okButton.TabIndex = 1;
    okButton.Text = "OK";
    okButton.UseVisualStyleBackColor = true;
    okButton.Click += new EventHandler(okButton_Click);

    cancelButton.DialogResult = DialogResult.Cancel;
    cancelButton.FlatStyle = FlatStyle.Flat;
    cancelButton.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
    cancelButton.Location = new Point(136, 196);
    cancelButton.Margin = new Padding(3, 3, 3, 12);
    cancelButton.Name = "cancelButton";
    cancelButton.Size = new Size(100, 30);
    cancelButton.TabIndex = 2;
    cancelButton.Text = "Cancel";
    cancelButton.UseVisualStyleBackColor = true;
    cancelButton.Click += new EventHandler(cancelButton_Click);

    hourDownButton.FlatStyle = FlatStyle.Flat;
    hourDownButton.Location = new Point(0, 80);
    hourDownButton.Margin = new Padding(2);
    hourDownButton.Name = "hourDownButton";
    hourDownButton.Size = new Size(48, 48);
    hourDownButton.TabIndex = 1;
    hourDownButton.Tag = "Hour";
    hourDownButton.UseVisualStyleBackColor = true;
    hourDownButton.Click += new EventHandler(hourDownButton_Click);

    hourLabel.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold);
    hourLabel.Location = new Point(0, 48);
    hourLabel.Name = "hourLabel";
    hourLabel.Size = new Size(48, 32);
    hourLabel.TabIndex = 4;
    hourLabel.TextAlign = ContentAlignment.MiddleCenter;

    hourUpButton.FlatStyle = FlatStyle.Flat;
    hourUpButton.Location = new Point(0, 0);
    hourUpButton.Margin = new Padding(2);
    hourUpButton.Name = "hourUpButton";
    hourUpButton.Size = new Size(48, 48);
    hourUpButton.TabIndex = 0;
    hourUpButton.Tag = "Hour";
    hourUpButton.UseVisualStyleBackColor = true;
    hourUpButton.Click += new EventHandler(hourUpButton_Click);

    minuteUpButton.FlatStyle = FlatStyle.Flat;
    minuteUpButton.Location = new Point(71, 0);
    minuteUpButton.Margin = new Padding(2);
    minuteUpButton.Name = "minuteUpButton";
    minuteUpButton.Size = new Size(48, 48);
    minuteUpButton.TabIndex = 2;
    minuteUpButton.Tag = "Minute";
    minuteUpButton.UseVisualStyleBackColor = true;
    minuteUpButton.Click += new EventHandler(minuteUpButton_Click);

    minuteLabel.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold);
    minuteLabel.Location = new Point(71, 48);
    minuteLabel.Name = "minuteLabel";
    minuteLabel.Size = new Size(48, 32);
    minuteLabel.TabIndex = 5;
    minuteLabel.TextAlign = ContentAlignment.MiddleCenter;

    minuteDownButton.FlatStyle = FlatStyle.Flat;
    minuteDownButton.Location = new Point(71, 80);
    minuteDownButton.Margin = new Padding(2);
    minuteDownButton.Name = "minuteDownButton";
    minuteDownButton.Size = new Size(48, 48);
    minuteDownButton.TabIndex = 3;
    minuteDownButton.Tag = "Minute";
    minuteDownButton.UseVisualStyleBackColor = true;
    minuteDownButton.Click += new EventHandler(minuteDownButton_Click);

    separatorLabel.Font = new Font("Segoe UI", 15.75F);
    separatorLabel.Location = new Point(48, 48);
    separatorLabel.Name = "separatorLabel";
    separatorLabel.Size = new Size(23, 32);
    separatorLabel.TabIndex = 6;
    separatorLabel.Text = ":";
    separatorLabel.TextAlign = ContentAlignment.MiddleCenter;

    amRadioButton.AutoSize = true;
    amRadioButton.Location = new Point(124, 30);
    amRadioButton.Name = "amRadioButton";
    amRadioButton.Size = new Size(41, 19);
    amRadioButton.TabIndex = 7;
    amRadioButton.TabStop = true;
    amRadioButton.Text = "AM";
    amRadioButton.UseVisualStyleBackColor = true;
    amRadioButton.CheckedChanged += new EventHandler(amPmRadioButton_CheckedChanged);

    pmRadioButton.AutoSize = true;
    pmRadioButton.Location = new Point(124, 62);
    pmRadioButton.Name = "pmRadioButton";
    pmRadioButton.Size = new Size(41, 19);
    pmRadioButton.TabIndex = 8;
    pmRadioButton.TabStop = true;
    pmRadioButton.Text = "PM";
    pmRadioButton.UseVisualStyleBackColor = true;
    pmRadioButton.CheckedChanged += new EventHandler(amPmRadioButton_CheckedChanged);

    timePanel.AutoSize = true;
    timePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    timePanel.Controls.Add(hourDownButton);
    timePanel.Controls.Add(pmRadioButton);
    timePanel.Controls.Add(hourLabel);
    timePanel.Controls.Add(amRadioButton);
    timePanel.Controls.Add(hourUpButton);
    timePanel.Controls.Add(separatorLabel);
    timePanel.Controls.Add(minuteDownButton);
    timePanel.Controls.Add(minuteUpButton);
    timePanel.Controls.Add(minuteLabel);
    timePanel.Location = new Point(40, 56);
    timePanel.Name = "timePanel";
    timePanel.Size = new Size(168, 128);
    timePanel.TabIndex = 0;

    AutoScaleMode = AutoScaleMode.None;
    AutoSize = true;
    AutoSizeMode = AutoSizeMode.GrowAndShrink;
    Controls.Add(timePanel);
    Controls.Add(cancelButton);
    Controls.Add(okButton);
    HandlesKeys = true;
    HeaderText = "Select time";
    Name = "TimePickerDialog";
    Size = new Size(260, 240);
    Text = "Select time";
    Load += new EventHandler(TimePickerDialog_Load);
    KeyDown += new KeyEventHandler(TimePickerDialog_KeyDown);

    timePanel.ResumeLayout(false);
    timePanel.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }
}
