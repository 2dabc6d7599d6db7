/*
 * Combines a ColorWheel and a ColorSlider over one shared HuePoint. Assigning Selection pushes the
 * same point to the wheel, then the slider, then stores it. SelectedColor builds a new point only
 * when the ARGB value differs, so Color.Blue and Color.FromArgb(0, 0, 255) count as equal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class ColorPicker : UserControl {
	public ColorPicker() {
		this.InitializeComponent();
		this.wheel.SelectionChanged += new EventHandler(this.OnWheelSelectionChanged);
		this.slider.ValueChanged += new EventHandler(this.OnSliderValueChanged);
		// Runs after InitializeComponent, so it replaces the ABd value set there.
		this.slider.ABd = (SliderBase.vRA)Module1.pf<int>(12216573u);
	}

	private HuePoint selection = new HuePoint(Color.Blue);

	public Color SelectedColor {
		get {
			return this.selection.UkB;
		}
		set {
			if (this.selection.UkB.ToArgb() != value.ToArgb()) {
				this.Selection = new HuePoint(value);
			}
		}
	}

	public HuePoint Selection {
		get {
			return this.selection;
		}
		set {
			this.wheel.Selection = value;
			this.slider.Selection = value;
			this.selection = value;
		}
	}

	private IContainer components;
	private ColorSlider slider;
	public event EventHandler SelectedColorChanged;
	private ColorWheel wheel;

	protected override void Dispose(bool disposing) {
		if (disposing && (this.components != null)) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		this.wheel = new ColorWheel();
		this.slider = new ColorSlider();
		this.SuspendLayout();

		this.wheel.Anchor = (AnchorStyles)Module1.pk<int>(119631960u);
		this.wheel.Location = new Point(Module1.pn<int>(1935007003u), Module1.pn<int>(1935007003u));
		this.wheel.Name = Module1.pj<string>(4163016219u);
		this.wheel.Size = new Size(Module1.pf<int>(2056008756u), Module1.pk<int>(2454433239u));
		this.wheel.TabIndex = Module1.pn<int>(3417675651u);
		this.wheel.Text = Module1.pf<string>(1850114980u);
		this.slider.Anchor = (AnchorStyles)Module1.pe<int>(86489107u);
		this.slider.lU = new Padding(Module1.pe<int>(533128057u), Module1.pn<int>(617120615u), Module1.pn<int>(2721513378u), Module1.pk<int>(4294125582u));
		this.slider.fid = Color.Black;
		this.slider.u2B = Color.FromArgb(Module1.pj<int>(2051503341u), Module1.pn<int>(3749042568u), Module1.pn<int>(3749042568u));
		this.slider.loc = Color.White;
		this.slider.Location = new Point(Module1.pf<int>(2825470153u), Module1.pj<int>(2961540496u));
		this.slider.Name = Module1.pf<string>(3115600528u);
		this.slider.h2D = (SliderBase.cuD)Module1.pk<int>(2247724904u);
		this.slider.fjt = (Orientation)Module1.pe<int>(1969194367u);
		this.slider.Padding = new Padding(Module1.pj<int>(2365775144u), Module1.pj<int>(2365775144u), Module1.pn<int>(2084069165u), Module1.pk<int>(3893097262u));
		this.slider.fju = Module1.pk<float>(3893097262u);
		this.slider.AnchorAlignment = (ContentAlignment)Module1.pn<int>(1287807421u);
		this.slider.Size = new Size(Module1.pe<int>(3217519044u), Module1.pk<int>(2454433239u));
		this.slider.TabIndex = Module1.pf<int>(12216573u);
		this.slider.LabelText = Module1.pn<string>(1249137661u);
		this.slider.TextAlignment = (ContentAlignment)Module1.pn<int>(3262277068u);
		this.slider.RotationAngle = Module1.pk<float>(3669458182u);
		this.slider.ABd = (SliderBase.vRA)Module1.pe<int>(3704882161u);
		this.AutoScaleMode = (AutoScaleMode)Module1.pe<int>(3704882161u);
		this.BackColor = Color.Transparent;
		this.Controls.Add(this.wheel);
		this.Controls.Add(this.slider);
		this.Name = Module1.pj<string>(878028158u);
		this.Size = new Size(Module1.pj<int>(1465213774u), Module1.pf<int>(1626870362u));
		this.ResumeLayout(Module1.pk<int>(3893097262u) != 0);
	}
}
