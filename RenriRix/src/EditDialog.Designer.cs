using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using System.Media;

internal partial class EditDialog : BaseForm
{
	public double ConversionRate {
		get { return conversionRate; }
		set { conversionRate = value; }
	}

	public DialogRequest Request {
		get { return request; }
		set { request = value; }
	}

	public DialogState Result {
		get { return result; }
		set { result = value; }
	}

	public bool IsChanged {
		get { return isChanged; }
		set { isChanged = value; }
	}

	public EditDialog()
	{
		//This call is required by the designer.
		InitializeComponent();
		//Add any initialization after the InitializeComponent() call.
	}

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	private ContentPanel contentPanel;
	private ValueBox altitudeBox;
	private LabelControl altitudeUnitLabel;
	private LabelControl clockTimeLabel;
	private ValueBox minutesBox;
	private ActionButton cancelButton;
	private LabelControl minutesUnitLabel;
	private ActionButton helpButton;
	private ActionButton okButton;
	private ValueBox stallMarginBox;
	private LabelControl speedUnitLabel;
	private LabelControl stallMarginUnitLabel;
	private ValueBox speedBox;
	private ValueBox decreaseSpeedBox;
	private LabelControl offsetUnitLabel;
	private LabelControl decreaseSpeedUnitLabel;
	private ValueBox offsetBox;
	private CheckBoxControl minutesCheckBox;
	private LabelControl altitudeLabel;
	private CheckBoxControl stallMarginCheckBox;
	private CheckBoxControl decreaseSpeedCheckBox;
	private CheckBoxControl speedCheckBox;
	private CheckBoxControl offsetCheckBox;
	private CheckBoxControl assistanceCheckBox;
	private ValueBox headingBox;
	private LabelControl headingLabel;
	private LabelControl headingValueLabel;
	private LabelControl currentValueLabel;
	private LabelControl titleLabel;
	private LabelControl levelPilotingLabel;
	private CheckBoxControl groundSpeedCheckBox;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	private void InitializeComponent()
	{
		this.contentPanel = new ContentPanel();
		this.groundSpeedCheckBox = new CheckBoxControl();
		this.titleLabel = new LabelControl();
		this.levelPilotingLabel = new LabelControl();
		this.headingValueLabel = new LabelControl();
		this.currentValueLabel = new LabelControl();
		this.assistanceCheckBox = new CheckBoxControl();
		this.headingBox = new ValueBox();
		this.headingLabel = new LabelControl();
		this.altitudeBox = new ValueBox();
		this.altitudeUnitLabel = new LabelControl();
		this.clockTimeLabel = new LabelControl();
		this.minutesBox = new ValueBox();
		this.cancelButton = new ActionButton();
		this.minutesUnitLabel = new LabelControl();
		this.helpButton = new ActionButton();
		this.okButton = new ActionButton();
		this.stallMarginBox = new ValueBox();
		this.speedUnitLabel = new LabelControl();
		this.stallMarginUnitLabel = new LabelControl();
		this.speedBox = new ValueBox();
		this.decreaseSpeedBox = new ValueBox();
		this.offsetUnitLabel = new LabelControl();
		this.decreaseSpeedUnitLabel = new LabelControl();
		this.offsetBox = new ValueBox();
		this.minutesCheckBox = new CheckBoxControl();
		this.altitudeLabel = new LabelControl();
		this.stallMarginCheckBox = new CheckBoxControl();
		this.decreaseSpeedCheckBox = new CheckBoxControl();
		this.speedCheckBox = new CheckBoxControl();
		this.offsetCheckBox = new CheckBoxControl();
		this.contentPanel.SuspendLayout();
		this.SuspendLayout();
		//contentPanel
		this.contentPanel.AutoSize = true;
		this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.contentPanel.Controls.Add(this.groundSpeedCheckBox);
		this.contentPanel.Controls.Add(this.titleLabel);
		this.contentPanel.Controls.Add(this.levelPilotingLabel);
		this.contentPanel.Controls.Add(this.headingValueLabel);
		this.contentPanel.Controls.Add(this.currentValueLabel);
		this.contentPanel.Controls.Add(this.assistanceCheckBox);
		this.contentPanel.Controls.Add(this.headingBox);
		this.contentPanel.Controls.Add(this.headingLabel);
		this.contentPanel.Controls.Add(this.altitudeBox);
		this.contentPanel.Controls.Add(this.altitudeUnitLabel);
		this.contentPanel.Controls.Add(this.clockTimeLabel);
		this.contentPanel.Controls.Add(this.minutesBox);
		this.contentPanel.Controls.Add(this.cancelButton);
		this.contentPanel.Controls.Add(this.minutesUnitLabel);
		this.contentPanel.Controls.Add(this.helpButton);
		this.contentPanel.Controls.Add(this.okButton);
		this.contentPanel.Controls.Add(this.stallMarginBox);
		this.contentPanel.Controls.Add(this.speedUnitLabel);
		this.contentPanel.Controls.Add(this.stallMarginUnitLabel);
		this.contentPanel.Controls.Add(this.speedBox);
		this.contentPanel.Controls.Add(this.decreaseSpeedBox);
		this.contentPanel.Controls.Add(this.offsetUnitLabel);
		this.contentPanel.Controls.Add(this.decreaseSpeedUnitLabel);
		this.contentPanel.Controls.Add(this.offsetBox);
		this.contentPanel.Controls.Add(this.minutesCheckBox);
		this.contentPanel.Controls.Add(this.altitudeLabel);
		this.contentPanel.Controls.Add(this.stallMarginCheckBox);
		this.contentPanel.Controls.Add(this.decreaseSpeedCheckBox);
		this.contentPanel.Controls.Add(this.speedCheckBox);
		this.contentPanel.Controls.Add(this.offsetCheckBox);
		this.contentPanel.Location = new System.Drawing.Point(4, 5);
		this.contentPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.contentPanel.Name = "contentPanel";
		this.contentPanel.Size = new System.Drawing.Size(812, 394);
		this.contentPanel.TabIndex = 3;
		//groundSpeedCheckBox
		this.groundSpeedCheckBox.Location = new System.Drawing.Point(14, 314);
		this.groundSpeedCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 5);
		this.groundSpeedCheckBox.Name = "groundSpeedCheckBox";
		this.groundSpeedCheckBox.Size = new System.Drawing.Size(469, 49);
		this.groundSpeedCheckBox.TabIndex = 24;
		this.groundSpeedCheckBox.Text = "Select ground level speed";
		this.groundSpeedCheckBox.UseVisualStyleBackColor = true;
		//titleLabel
		this.titleLabel.AutoSize = true;
		this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.titleLabel.Location = new System.Drawing.Point(485, 14);
		this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 4, 4, 5);
		this.titleLabel.Name = "titleLabel";
		this.titleLabel.Size = new System.Drawing.Size(167, 25);
		this.titleLabel.TabIndex = 23;
		//levelPilotingLabel
		this.levelPilotingLabel.Location = new System.Drawing.Point(19, 314);
		this.levelPilotingLabel.Margin = new System.Windows.Forms.Padding(3, 5, 4, 4);
		this.levelPilotingLabel.Name = "levelPilotingLabel";
		this.levelPilotingLabel.Size = new System.Drawing.Size(779, 67);
		this.levelPilotingLabel.TabIndex = 31;
		this.levelPilotingLabel.Text = "Select level piloting";
		//headingValueLabel
		this.headingValueLabel.Location = new System.Drawing.Point(707, 290);
		this.headingValueLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 12);
		this.headingValueLabel.Name = "headingValueLabel";
		this.headingValueLabel.Size = new System.Drawing.Size(123, 20);
		this.headingValueLabel.TabIndex = 29;
		this.headingValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//currentValueLabel
		this.currentValueLabel.Location = new System.Drawing.Point(470, 247);
		this.currentValueLabel.Margin = new System.Windows.Forms.Padding(5, 12, 5, 17);
		this.currentValueLabel.Name = "currentValueLabel";
		this.currentValueLabel.Size = new System.Drawing.Size(233, 25);
		this.currentValueLabel.TabIndex = 7;
		this.currentValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//assistanceCheckBox
		this.assistanceCheckBox.Location = new System.Drawing.Point(3, 210);
		this.assistanceCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 3, 12);
		this.assistanceCheckBox.Name = "assistanceCheckBox";
		this.assistanceCheckBox.Size = new System.Drawing.Size(469, 50);
		this.assistanceCheckBox.TabIndex = 25;
		this.assistanceCheckBox.Text = "Piloting Assistance:";
		this.assistanceCheckBox.UseVisualStyleBackColor = true;
		//headingBox
		this.headingBox.fcj = BoxAlignment.Integer;
		this.headingBox.AY = false;
		this.headingBox.Location = new System.Drawing.Point(464, 181);
		this.headingBox.Margin = new System.Windows.Forms.Padding(3, 4, 17, 3);
		this.headingBox.qdA = 0;
		this.headingBox.Name = "headingBox";
		this.headingBox.Padding = new System.Windows.Forms.Padding(1);
		this.headingBox.Size = new System.Drawing.Size(271, 50);
		this.headingBox.TabIndex = 32;
		this.headingBox.Text = "200";
		//headingLabel
		this.headingLabel.Location = new System.Drawing.Point(320, 177);
		this.headingLabel.Margin = new System.Windows.Forms.Padding(3, 4, 17, 4);
		this.headingLabel.Name = "headingLabel";
		this.headingLabel.Size = new System.Drawing.Size(144, 50);
		this.headingLabel.TabIndex = 30;
		this.headingLabel.Text = "Heading:";
		this.headingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//altitudeBox
		this.altitudeBox.fcj = BoxAlignment.FNumber;
		this.altitudeBox.Location = new System.Drawing.Point(22, 181);
		this.altitudeBox.Margin = new System.Windows.Forms.Padding(4, 4, 17, 4);
		this.altitudeBox.qdA = 0;
		this.altitudeBox.Name = "altitudeBox";
		this.altitudeBox.Padding = new System.Windows.Forms.Padding(0);
		this.altitudeBox.Size = new System.Drawing.Size(65, 27);
		this.altitudeBox.TabIndex = 11;
		this.altitudeBox.Text = "20.0";
		this.altitudeBox.DEA = 2;
		this.altitudeBox.Jgc = 27;
		this.altitudeBox.DBd = 0;
		//altitudeUnitLabel
		this.altitudeUnitLabel.Location = new System.Drawing.Point(471, 58);
		this.altitudeUnitLabel.Margin = new System.Windows.Forms.Padding(3, 5, 4, 5);
		this.altitudeUnitLabel.Name = "altitudeUnitLabel";
		this.altitudeUnitLabel.Size = new System.Drawing.Size(59, 25);
		this.altitudeUnitLabel.TabIndex = 27;
		this.altitudeUnitLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//clockTimeLabel
		this.clockTimeLabel.Enabled = false;
		this.clockTimeLabel.Location = new System.Drawing.Point(20, 56);
		this.clockTimeLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 4);
		this.clockTimeLabel.Name = "clockTimeLabel";
		this.clockTimeLabel.Size = new System.Drawing.Size(32, 25);
		this.clockTimeLabel.TabIndex = 2;
		this.clockTimeLabel.Text = "at";
		this.clockTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//minutesBox
		this.minutesBox.fcj = BoxAlignment.Integer;
		this.minutesBox.Enabled = false;
		this.minutesBox.Location = new System.Drawing.Point(22, 114);
		this.minutesBox.Margin = new System.Windows.Forms.Padding(4, 4, 17, 3);
		this.minutesBox.qdA = 0;
		this.minutesBox.Name = "minutesBox";
		this.minutesBox.Padding = new System.Windows.Forms.Padding(0);
		this.minutesBox.Size = new System.Drawing.Size(65, 25);
		this.minutesBox.TabIndex = 1;
		this.minutesBox.Text = "60";
		this.minutesBox.DEA = 3;
		//cancelButton
		this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
		this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cancelButton.Location = new System.Drawing.Point(153, 323);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(160, 49);
		this.cancelButton.eF = 2f;
		this.cancelButton.TabIndex = 33;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Visible = false;
		this.cancelButton.Click += this.CancelButton_Click;
		//minutesUnitLabel
		this.minutesUnitLabel.Enabled = false;
		this.minutesUnitLabel.Location = new System.Drawing.Point(96, 56);
		this.minutesUnitLabel.Margin = new System.Windows.Forms.Padding(4, 5, 5, 3);
		this.minutesUnitLabel.Name = "minutesUnitLabel";
		this.minutesUnitLabel.Size = new System.Drawing.Size(182, 25);
		this.minutesUnitLabel.TabIndex = 16;
		this.minutesUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//helpButton
		this.helpButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.helpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.helpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		this.helpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.helpButton.Location = new System.Drawing.Point(601, 231);
		this.helpButton.Margin = new System.Windows.Forms.Padding(3, 6, 4, 5);
		this.helpButton.Name = "helpButton";
		this.helpButton.Size = new System.Drawing.Size(60, 49);
		this.helpButton.eF = 2f;
		this.helpButton.TabIndex = 26;
		this.helpButton.Text = "?";
		this.helpButton.UseVisualStyleBackColor = true;
		this.helpButton.Click += this.HelpButton_Click;
		//okButton
		this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f);
		this.okButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.okButton.Location = new System.Drawing.Point(5, 323);
		this.okButton.Margin = new System.Windows.Forms.Padding(0, 6, 0, 3);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(450, 52);
		this.okButton.eF = 2f;
		this.okButton.TabIndex = 28;
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.OkButton_Click;
		//stallMarginBox
		this.stallMarginBox.fcj = BoxAlignment.Decimal;
		this.stallMarginBox.Enabled = false;
		this.stallMarginBox.Location = new System.Drawing.Point(129, 89);
		this.stallMarginBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		this.stallMarginBox.qdA = 0;
		this.stallMarginBox.Name = "stallMarginBox";
		this.stallMarginBox.Padding = new System.Windows.Forms.Padding(1);
		this.stallMarginBox.Size = new System.Drawing.Size(105, 27);
		this.stallMarginBox.TabIndex = 6;
		this.stallMarginBox.Text = "15.2";
		this.stallMarginBox.DEA = 2;
		this.stallMarginBox.DBd = 15;
		//speedUnitLabel
		this.speedUnitLabel.Enabled = false;
		this.speedUnitLabel.Location = new System.Drawing.Point(239, 85);
		this.speedUnitLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.speedUnitLabel.Name = "speedUnitLabel";
		this.speedUnitLabel.Size = new System.Drawing.Size(41, 25);
		this.speedUnitLabel.TabIndex = 20;
		this.speedUnitLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//stallMarginUnitLabel
		this.stallMarginUnitLabel.Enabled = false;
		this.stallMarginUnitLabel.Location = new System.Drawing.Point(55, 85);
		this.stallMarginUnitLabel.Margin = new System.Windows.Forms.Padding(3, 4, 4, 5);
		this.stallMarginUnitLabel.Name = "stallMarginUnitLabel";
		this.stallMarginUnitLabel.Size = new System.Drawing.Size(70, 25);
		this.stallMarginUnitLabel.TabIndex = 4;
		this.stallMarginUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//speedBox
		this.speedBox.fcj = BoxAlignment.Integer;
		this.speedBox.Enabled = false;
		this.speedBox.Location = new System.Drawing.Point(471, 101);
		this.speedBox.Margin = new System.Windows.Forms.Padding(5, 6, 4, 5);
		this.speedBox.qdA = 0;
		this.speedBox.Name = "speedBox";
		this.speedBox.Padding = new System.Windows.Forms.Padding(1);
		this.speedBox.Size = new System.Drawing.Size(271, 50);
		this.speedBox.TabIndex = 15;
		this.speedBox.Text = "240";
		this.speedBox.DEA = 2;
		this.speedBox.DBd = 15;
		//decreaseSpeedBox
		this.decreaseSpeedBox.fcj = BoxAlignment.Integer;
		this.decreaseSpeedBox.Enabled = false;
		this.decreaseSpeedBox.Location = new System.Drawing.Point(89, 143);
		this.decreaseSpeedBox.Margin = new System.Windows.Forms.Padding(4, 5, 3, 4);
		this.decreaseSpeedBox.qdA = 0;
		this.decreaseSpeedBox.Name = "decreaseSpeedBox";
		this.decreaseSpeedBox.Padding = new System.Windows.Forms.Padding(1);
		this.decreaseSpeedBox.Size = new System.Drawing.Size(105, 50);
		this.decreaseSpeedBox.TabIndex = 10;
		this.decreaseSpeedBox.Text = "200";
		this.decreaseSpeedBox.DEA = 1;
		this.decreaseSpeedBox.DBd = 20;
		//offsetUnitLabel
		this.offsetUnitLabel.Enabled = false;
		this.offsetUnitLabel.Location = new System.Drawing.Point(55, 143);
		this.offsetUnitLabel.Margin = new System.Windows.Forms.Padding(3, 4, 4, 5);
		this.offsetUnitLabel.Name = "offsetUnitLabel";
		this.offsetUnitLabel.Size = new System.Drawing.Size(70, 25);
		this.offsetUnitLabel.TabIndex = 9;
		this.offsetUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//decreaseSpeedUnitLabel
		this.decreaseSpeedUnitLabel.Enabled = false;
		this.decreaseSpeedUnitLabel.Location = new System.Drawing.Point(96, 143);
		this.decreaseSpeedUnitLabel.Margin = new System.Windows.Forms.Padding(4, 4, 5, 5);
		this.decreaseSpeedUnitLabel.Name = "decreaseSpeedUnitLabel";
		this.decreaseSpeedUnitLabel.Size = new System.Drawing.Size(182, 50);
		this.decreaseSpeedUnitLabel.TabIndex = 8;
		this.decreaseSpeedUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//offsetBox
		this.offsetBox.fcj = BoxAlignment.Integer;
		this.offsetBox.Enabled = false;
		this.offsetBox.Location = new System.Drawing.Point(471, 143);
		this.offsetBox.Margin = new System.Windows.Forms.Padding(3, 5, 5, 4);
		this.offsetBox.qdA = 0;
		this.offsetBox.Name = "offsetBox";
		this.offsetBox.Padding = new System.Windows.Forms.Padding(1);
		this.offsetBox.Size = new System.Drawing.Size(466, 50);
		this.offsetBox.TabIndex = 13;
		this.offsetBox.Text = "000";
		this.offsetBox.DEA = 1;
		this.offsetBox.DBd = 26;
		//minutesCheckBox
		this.minutesCheckBox.Location = new System.Drawing.Point(5, 22);
		this.minutesCheckBox.Margin = new System.Windows.Forms.Padding(4, 6, 3, 5);
		this.minutesCheckBox.Name = "minutesCheckBox";
		this.minutesCheckBox.Size = new System.Drawing.Size(22, 25);
		this.minutesCheckBox.TabIndex = 7;
		this.minutesCheckBox.Text = "in";
		this.minutesCheckBox.UseVisualStyleBackColor = true;
		this.minutesCheckBox.CheckedChanged += this.MinutesCheckBox_CheckedChanged;
		//altitudeLabel
		this.altitudeLabel.Location = new System.Drawing.Point(3, 181);
		this.altitudeLabel.Margin = new System.Windows.Forms.Padding(3, 5, 5, 5);
		this.altitudeLabel.Name = "altitudeLabel";
		this.altitudeLabel.Size = new System.Drawing.Size(315, 25);
		this.altitudeLabel.TabIndex = 1;
		this.altitudeLabel.Text = "Select altitude to hold:";
		this.altitudeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//stallMarginCheckBox
		this.stallMarginCheckBox.Location = new System.Drawing.Point(3, 85);
		this.stallMarginCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
		this.stallMarginCheckBox.Name = "stallMarginCheckBox";
		this.stallMarginCheckBox.Size = new System.Drawing.Size(22, 27);
		this.stallMarginCheckBox.TabIndex = 3;
		this.stallMarginCheckBox.Text = "at:";
		this.stallMarginCheckBox.UseVisualStyleBackColor = true;
		this.stallMarginCheckBox.CheckedChanged += this.StallMarginCheckBox_CheckedChanged;
		//decreaseSpeedCheckBox
		this.decreaseSpeedCheckBox.Location = new System.Drawing.Point(3, 143);
		this.decreaseSpeedCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 5);
		this.decreaseSpeedCheckBox.Name = "decreaseSpeedCheckBox";
		this.decreaseSpeedCheckBox.Size = new System.Drawing.Size(520, 27);
		this.decreaseSpeedCheckBox.TabIndex = 6;
		this.decreaseSpeedCheckBox.Text = "Decrease speed to:";
		this.decreaseSpeedCheckBox.UseVisualStyleBackColor = true;
		this.decreaseSpeedCheckBox.CheckedChanged += this.DecreaseSpeedCheckBox_CheckedChanged;
		//speedCheckBox
		this.speedCheckBox.Location = new System.Drawing.Point(5, 101);
		this.speedCheckBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
		this.speedCheckBox.Name = "speedCheckBox";
		this.speedCheckBox.Size = new System.Drawing.Size(104, 25);
		this.speedCheckBox.TabIndex = 5;
		this.speedCheckBox.Text = "Speed:";
		this.speedCheckBox.UseVisualStyleBackColor = true;
		this.speedCheckBox.CheckedChanged += this.SpeedCheckBox_CheckedChanged;
		//offsetCheckBox
		this.offsetCheckBox.Location = new System.Drawing.Point(420, 5);
		this.offsetCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
		this.offsetCheckBox.Name = "offsetCheckBox";
		this.offsetCheckBox.Size = new System.Drawing.Size(22, 50);
		this.offsetCheckBox.TabIndex = 4;
		this.offsetCheckBox.Text = "off";
		this.offsetCheckBox.UseVisualStyleBackColor = true;
		this.offsetCheckBox.CheckedChanged += this.OffsetCheckBox_CheckedChanged;
		//EditDialog
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Controls.Add(this.contentPanel);
		this.z1B = true;
		this.PX = "EditDialog";
		this.Name = "EditDialog";
		this.Size = new System.Drawing.Size(740, 597);
		this.Text = "Approach";
		this.Load += this.EditDialog_Load;
		this.KeyDown += this.EditDialog_KeyDown;
		this.contentPanel.ResumeLayout(false);
		this.contentPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
