using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

/// <summary>
/// A wheel for hue and saturation plus a slider for brightness; colorState is kept as the one
/// shared value and ColorChanged fires after each change.
/// </summary>
public class ColorWheelPicker : UserControl
{
    #region Fields

    private System.ComponentModel.IContainer components;

    public event EventHandler ColorChanged;

    private ColorSlider slider;
    private ColorWheel wheel;
    private HuePoint colorState = new HuePoint(Color.Blue);

    #endregion

    #region Constructors

    public ColorWheelPicker()
    {
        InitializeComponent();
        wheel.SelectionChanged += OnWheelChanged;
        slider.ValueChanged += OnSliderChanged;
        slider.MarkerMode = BrightnessBar.DockMode.Both;
    }

    #endregion

    #region Properties

    public Color SelectedColor
    {
        get { return colorState.RgbColor; }
        set
        {
            // Compares ARGB values so that setting an equal colour does not reset HSV state, such
            // as hue at zero saturation, through a round trip.
            if (colorState.RgbColor.ToArgb() != value.ToArgb())
                ColorState = new HuePoint(value);
        }
    }
    public HuePoint ColorState
    {
        get { return colorState; }
        set
        {
            colorState = value;
            // Sets the wheel first; its ValueChanged then runs OnWheelChanged, which updates the
            // slider and raises ColorChanged once more, before this setter raises it again.
            wheel.Selection = colorState;
            slider.Selection = colorState;
            ColorChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    #endregion

    #region Methods

    private void OnSliderChanged(object sender, EventArgs e)
    {
        // Only brightness is taken from the slider; hue and saturation stay as they were in
        // colorState.
        colorState.Brightness = slider.Selection.Brightness;
        wheel.Selection = colorState;
        ColorChanged?.Invoke(this, EventArgs.Empty);
    }
    private void OnWheelChanged(object sender, EventArgs e)
    {
        // Only hue and saturation are copied, so the brightness set through the slider is kept.
        colorState.Hue = wheel.Selection.Hue;
        colorState.Saturation = wheel.Selection.Saturation;
        slider.Selection = colorState;
        ColorChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        wheel = new ColorWheel();
        slider = new ColorSlider();
        SuspendLayout();
        // 
        // WindElement1
        // 
        wheel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
        wheel.Location = new Point(7, 225);
        wheel.Name = "WindElement1";
        wheel.Size = new Size(565, 225);
        wheel.TabIndex = 0;
        wheel.Text = "WindElement1";
        // 
        // eleVectorTextBox1
        // 
        slider.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
        slider.BarPadding = new Padding(12, 10, 9, 7);
        slider.StartColor = Color.Black;
        slider.TintColor = Color.FromArgb(77, 197, 106);
        slider.EndColor = Color.White;
        slider.Location = new Point(981, 225);
        slider.Name = "eleVectorTextBox1";
        slider.BarStyle = BrightnessBar.SliderStyle.Gradient;
        slider.BarOrientation = Orientation.Vertical;
        slider.Padding = new Padding(0, 0, 1, 0);
        slider.BarValue = 0.75F;
        slider.TextAnchor = ContentAlignment.MiddleRight;
        slider.Size = new Size(441, 225);
        slider.TabIndex = 1;
        slider.DisplayText = "/";
        slider.TextAlign = ContentAlignment.TopLeft;
        slider.RotationAngle = 3.5F;
        slider.MarkerMode = BrightnessBar.DockMode.Both;
        // 
        // ifB
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(wheel);
        Controls.Add(slider);
        Name = "ifB";
        Size = new Size(907, 460);
        ResumeLayout(false);
    }

    #endregion
}
