using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class CircleRadioButton : System.Windows.Forms.RadioButton
{
    private readonly bool designMode;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RadioButton radioButton;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [System.Obsolete]
    public Color LegacyForeColor => base.ForeColor;

    [System.Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyBackColor => base.BackColor;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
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
        this.radioButton = new System.Windows.Forms.RadioButton();
        this.SuspendLayout();
        // 
        // anyCheckBtn
        // 
        this.radioButton.AutoSize = true;
        this.radioButton.Location = new System.Drawing.Point(0, 17);
        this.radioButton.Name = "anyCheckBtn";
        this.radioButton.Size = new System.Drawing.Size(44, 17);
        this.radioButton.TabIndex = 0;
        this.radioButton.TabStop = true;
        this.radioButton.Text = "btn";
        this.radioButton.UseVisualStyleBackColor = true;
        // 
        // CheckBtn
        // 
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="CircleRadioButton" /> class.
    /// </summary>
    public CircleRadioButton()
    {
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            designMode = true;
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (! designMode)
        {
            var backColor = WindowButtonPainter.GetBorderColor(designMode);
            if (!BackColor.Equals(backColor)) BackColor = backColor;
            var foreColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
            if (!ForeColor.Equals(foreColor)) ForeColor = foreColor;
        }
        e.Graphics.Clear(BackColor);

        var flags = WindowButtonPainter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
        var textBounds = new Rectangle(ClientRectangle.Left + 16, ClientRectangle.Top, ClientRectangle.Width - 16, ClientRectangle.Height);
        TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor, flags);

        var circleColor = Focused ? WindowButtonPainter.GetSuccessColor(designMode) : ForeColor;
        int left = ClientRectangle.Left;
        int top;
        switch (CheckAlign)
        {
            case ContentAlignment.TopLeft:
            case ContentAlignment.TopCenter:
            case ContentAlignment.TopRight:

                top = ClientRectangle.Top;
                break;
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.MiddleRight:

                top = (int)(ClientRectangle.Height / 2.0 - 6.0);
                break;
            default:

                top = ClientRectangle.Height - 13;
                break;
        }
        e.Graphics.DrawEllipse(FontFactory.GetPen(circleColor, 1f, System.Drawing.Drawing2D.DashStyle.Solid), left, top, 12, 12);
        if (Checked)
        {
            var brush = FontFactory.GetBrush(ForeColor);
            e.Graphics.FillEllipse(brush, left + 3, top + 3, 6, 6);
            e.Graphics.FillRectangle(brush, left + 5, top + 5, 1, 1);
        }
    }
}
