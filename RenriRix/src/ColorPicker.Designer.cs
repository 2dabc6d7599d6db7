using System;
using System.Windows.Forms;

public partial class ColorPicker
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.colorPreview = new ColorPreview();
        this.label1 = new FieldLabel();
        this.txtOpacity = new ChannelBox();
        this.txtGreen = new ChannelBox();
        this.label6 = new FieldLabel();
        this.txtBlue = new ChannelBox();
        this.label2 = new FieldLabel();
        this.label3 = new FieldLabel();
        this.txtRed = new ChannelBox();
        this.txtSaturation = new ChannelBox();
        this.label4 = new FieldLabel();
        this.txtValue = new ChannelBox();
        this.label5 = new FieldLabel();
        this.label7 = new FieldLabel();
        this.txtHue = new ChannelBox();
        this.colorWheel = new ColorWheelPicker();
        this.opacityBar = new BrightnessSlider();
        this.colorBlock = new PreviewPanel();
        this.colorSelector = new SwatchPalette();
        this.SuspendLayout();
        // 
        // colorPreview
        // 
        this.colorPreview.Location = new System.Drawing.Point(902, 494);
        this.colorPreview.Name = "NOB";
        this.colorPreview.Size = new System.Drawing.Size(486, 211);
        this.colorPreview.TabIndex = 2;
        this.colorPreview.TabStop = false;
        this.toolTip.SetToolTip(this.colorPreview, "s9A");
        this.colorPreview.kAD = -25;
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(713, 930);
        this.label1.Name = "Label1";
        this.label1.Size = new System.Drawing.Size(64, 25);
        this.label1.TabIndex = 1;
        this.label1.Text = "R";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtOpacity
        // 
        this.txtOpacity.tCb = ChannelBox.vOB.Full;
        this.txtOpacity.Location = new System.Drawing.Point(273, 183);
        this.txtOpacity.dOb = 3;
        this.txtOpacity.Name = "Name";
        this.txtOpacity.Padding = new System.Windows.Forms.Padding(1);
        this.txtOpacity.Size = new System.Drawing.Size(32, 20);
        this.txtOpacity.TabIndex = 2;
        this.txtOpacity.NDA = 0;
        this.txtOpacity.fea += new System.EventHandler(this.OpacityField_Changed);
        // 
        // txtGreen
        // 
        this.txtGreen.tCb = ChannelBox.vOB.Right;
        this.txtGreen.Location = new System.Drawing.Point(86, 405);
        this.txtGreen.dOb = 3;
        this.txtGreen.Name = "txtG";
        this.txtGreen.Padding = new System.Windows.Forms.Padding(1);
        this.txtGreen.Size = new System.Drawing.Size(32, 25);
        this.txtGreen.TabIndex = 4;
        this.txtGreen.NDA = 255;
        this.txtGreen.fea += new System.EventHandler(this.RgbField_Changed);
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(476, 401);
        this.label6.Name = "Label6";
        this.label6.Size = new System.Drawing.Size(194, 20);
        this.label6.TabIndex = 5;
        this.label6.Text = "B";
        this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // txtBlue
        // 
        this.txtBlue.tCb = ChannelBox.vOB.Middle;
        this.txtBlue.Location = new System.Drawing.Point(218, 183);
        this.txtBlue.dOb = 3;
        this.txtBlue.Name = "txtS";
        this.txtBlue.Padding = new System.Windows.Forms.Padding(1);
        this.txtBlue.Size = new System.Drawing.Size(32, 23);
        this.txtBlue.TabIndex = 3;
        this.txtBlue.NDA = 255;
        this.txtBlue.fea += new System.EventHandler(this.RgbField_Changed);
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(476, 315);
        this.label2.Name = "Label2";
        this.label2.Size = new System.Drawing.Size(233, 25);
        this.label2.TabIndex = 12;
        this.label2.Text = "S";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(476, 229);
        this.label3.Name = "Label3";
        this.label3.Size = new System.Drawing.Size(119, 25);
        this.label3.TabIndex = 8;
        this.label3.Text = "V";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtRed
        // 
        this.txtRed.tCb = ChannelBox.vOB.Full;
        this.txtRed.Location = new System.Drawing.Point(1, 229);
        this.txtRed.dOb = 3;
        this.txtRed.Name = "txtR";
        this.txtRed.Padding = new System.Windows.Forms.Padding(2);
        this.txtRed.Size = new System.Drawing.Size(32, 23);
        this.txtRed.TabIndex = 9;
        this.txtRed.NDA = 255;
        this.txtRed.fea += new System.EventHandler(this.RgbField_Changed);
        // 
        // txtSaturation
        // 
        this.txtSaturation.tCb = ChannelBox.vOB.Left;
        this.txtSaturation.Location = new System.Drawing.Point(-25, 257);
        this.txtSaturation.dOb = 0;
        this.txtSaturation.Name = "txtH";
        this.txtSaturation.Padding = new System.Windows.Forms.Padding(1);
        this.txtSaturation.Size = new System.Drawing.Size(311, 20);
        this.txtSaturation.TabIndex = 10;
        this.txtSaturation.NDA = 1;
        this.txtSaturation.fea += new System.EventHandler(this.HsvField_Changed);
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(64, 257);
        this.label4.Name = "Label4";
        this.label4.Size = new System.Drawing.Size(119, 20);
        this.label4.TabIndex = 11;
        this.label4.Text = "H";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtValue
        // 
        this.txtValue.tCb = ChannelBox.vOB.Middle;
        this.txtValue.Location = new System.Drawing.Point(146, 183);
        this.txtValue.dOb = 3;
        this.txtValue.Name = "txtL";
        this.txtValue.Padding = new System.Windows.Forms.Padding(1);
        this.txtValue.Size = new System.Drawing.Size(311, 25);
        this.txtValue.TabIndex = 7;
        this.txtValue.NDA = 8;
        this.txtValue.fea += new System.EventHandler(this.HsvField_Changed);
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(16, 186);
        this.label5.Name = "Label5";
        this.label5.Size = new System.Drawing.Size(213, 25);
        this.label5.TabIndex = 6;
        this.label5.Text = "G";
        this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(2, -10);
        this.label7.Name = "Label7";
        this.label7.Size = new System.Drawing.Size(213, 25);
        this.label7.TabIndex = 5;
        this.label7.Text = "H";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtHue
        // 
        this.txtHue.tCb = ChannelBox.vOB.Full;
        this.txtHue.Location = new System.Drawing.Point(146, 494);
        this.txtHue.dOb = 0;
        this.txtHue.Name = "txtHex";
        this.txtHue.Padding = new System.Windows.Forms.Padding(1);
        this.txtHue.Size = new System.Drawing.Size(32, 20);
        this.txtHue.TabIndex = 14;
        this.txtHue.NDA = 7;
        this.txtHue.fea += new System.EventHandler(this.HsvField_Changed);
        // 
        // colorWheel
        // 
        this.colorWheel.BackColor = System.Drawing.Color.Transparent;
        this.colorWheel.Location = new System.Drawing.Point(473, 11);
        this.colorWheel.Name = "ColorWheel";
        this.colorWheel.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.colorWheel.Size = new System.Drawing.Size(160, 205);
        this.colorWheel.TabIndex = 0;
        // 
        // opacityBar
        // 
        this.opacityBar.zb = new System.Windows.Forms.Padding(5, 7, 6, 10);
        this.opacityBar.FFB = System.Drawing.Color.White;
        this.opacityBar.Z0A = System.Drawing.Color.Black;
        this.opacityBar.bbd = System.Drawing.Color.Black;
        this.opacityBar.Location = new System.Drawing.Point(23, 111);
        this.opacityBar.Name = "OpacityBar";
        this.opacityBar.CAc = BrightnessSlider.SliderStyle.Normal;
        this.opacityBar.DqC = System.Windows.Forms.Orientation.Horizontal;
        this.opacityBar.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.opacityBar.K6 = 1F;
        this.opacityBar.Y5b = System.Drawing.ContentAlignment.MiddleCenter;
        this.opacityBar.Size = new System.Drawing.Size(245, 40);
        this.opacityBar.TabIndex = 1;
        this.opacityBar.fet = System.Drawing.ContentAlignment.MiddleLeft;
        this.opacityBar.njB = 0F;
        this.opacityBar.IjD = BrightnessSlider.MarkerStyle.None;
        // 
        // colorBlock
        // 
        this.colorBlock.Location = new System.Drawing.Point(231, 71);
        this.colorBlock.Name = "ColorBlock";
        this.colorBlock.Y5b = System.Drawing.ContentAlignment.MiddleCenter;
        this.colorBlock.Size = new System.Drawing.Size(309, 79);
        this.colorBlock.TabIndex = 1;
        this.colorBlock.TabStop = false;
        this.colorBlock.fet = System.Drawing.ContentAlignment.MiddleRight;
        this.colorBlock.njB = 0F;
        // 
        // colorSelector
        // 
        this.colorSelector.vcA = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))),
        System.Drawing.Color.Red,
        System.Drawing.Color.Yellow,
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Cyan,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))),
        System.Drawing.Color.Magenta,
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Lime,
        System.Drawing.Color.Teal,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))),
        System.Drawing.Color.Maroon,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))),
        System.Drawing.Color.Green,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Blue,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160))))),
        System.Drawing.Color.Purple,
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))),
        System.Drawing.Color.Black,
        System.Drawing.Color.Olive,
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Gray,
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.Silver,
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64))))),
        System.Drawing.Color.White};
        this.colorSelector.DgC = 11;
        this.colorSelector.zUb = new System.Drawing.Size(32, 32);
        this.colorSelector.Location = new System.Drawing.Point(0, 0);
        this.colorSelector.Name = "ColorSelector";
        this.colorSelector.Padding = new System.Windows.Forms.Padding(16, 16, 0, 0);
        this.colorSelector.Y5b = System.Drawing.ContentAlignment.MiddleCenter;
        this.colorSelector.bLA = System.Drawing.Color.Empty;
        this.colorSelector.Size = new System.Drawing.Size(44, 233);
        this.colorSelector.TabIndex = 0;
        this.colorSelector.fet = System.Drawing.ContentAlignment.MiddleLeft;
        this.colorSelector.njB = 0F;
        // 
        // ColorPicker
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.label1);
        this.Controls.Add(this.txtOpacity);
        this.Controls.Add(this.txtGreen);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.txtBlue);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.txtRed);
        this.Controls.Add(this.txtSaturation);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.txtValue);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.txtHue);
        this.Controls.Add(this.colorWheel);
        this.Controls.Add(this.opacityBar);
        this.Controls.Add(this.colorBlock);
        this.Controls.Add(this.colorSelector);
        this.Controls.Add(this.colorPreview);
        this.Font = new System.Drawing.Font("Consolas", 15F);
        this.ForeColor = System.Drawing.Color.White;
        this.Name = "cg_";
        this.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
        this.Size = new System.Drawing.Size(659, 101);
        this.Load += new System.EventHandler(this.ColorPicker_Load);
        this.ResumeLayout(false);

    }

    #endregion

    private ColorPreview colorPreview;
    private PreviewPanel colorBlock;
    private BrightnessSlider opacityBar;
    private FieldLabel label1;
    private ChannelBox txtOpacity;
    private ChannelBox txtGreen;
    private FieldLabel label6;
    private ChannelBox txtBlue;
    private FieldLabel label2;
    private FieldLabel label3;
    private ChannelBox txtRed;
    private ChannelBox txtSaturation;
    private FieldLabel label4;
    private ChannelBox txtValue;
    private FieldLabel label5;
    private ColorWheelPicker colorWheel;
    private SwatchPalette colorSelector;
    private ToolTip toolTip;
    private FieldLabel label7;
    private ChannelBox txtHue;
}
