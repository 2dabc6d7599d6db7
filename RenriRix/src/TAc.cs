/*
 * Lets a position be entered and shown either as degrees, minutes and seconds with hemisphere
 * boxes, or as one decimal value per axis, chosen by the application's "DSF" setting. On load it
 * attaches range checks to the boxes, fills the hemisphere choices and applies the current format,
 * then follows later setting changes through an event. ReadPosition and WritePosition convert
 * between the boxes and a vjB.iu value, both keyed on the coordinateFormat field, and the rAA
 * property exposes them. ApplyCoordinateFormat must read before it changes that field and write
 * after, so a live switch keeps the entered position. Hnb and NkB resize the boxes for the chosen
 * precision.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;

using NLog;

using MathTools;
using Utilities;

internal class TAc : UserControl
{
	private IContainer components;

	/// <summary>
	/// The sixteen child controls form a degrees, hemisphere, minutes and seconds row for each
	/// axis, plus one decimal box and label per axis; ReadPosition and WritePosition pick one set
	/// by coordinateFormat.
	/// </summary>
	private global::Cbd longitudeSecondsLabel;

	private global::dnb longitudeSecondsBox;

	private global::Cbd longitudeMinutesLabel;

	private global::dnb longitudeMinutesBox;

	private global::Jpc longitudeDirectionBox;

	private global::dnb longitudeDegreesBox;

	private global::Cbd latitudeSecondsLabel;

	private global::dnb latitudeSecondsBox;

	private global::Cbd latitudeMinutesLabel;

	private global::dnb latitudeMinutesBox;

	private global::Jpc latitudeDirectionBox;

	private global::dnb latitudeDegreesBox;

	private global::Cbd longitudeDecimalLabel;

	private global::dnb longitudeDecimalBox;

	private global::Cbd latitudeDecimalLabel;

	private global::dnb latitudeDecimalBox;

	/// <summary>
	/// The shared application object supplies both the "DSF" setting read in ApplyCoordinateFormat
	/// and the settings-changed event subscribed in HandleLoad.
	/// </summary>
	private readonly bb application = bb.nY;

	private readonly Logger logger = LogManager.GetLogger("TAc");

	/// <summary>
	/// The value 2 matches the DefaultValue on Hnb, so the designer writes the property only when
	/// it differs; it is also the seconds precision that WritePosition uses.
	/// </summary>
	private int secondsDecimalPlaces = 2;

	/// <summary>
	/// Like secondsDecimalPlaces, 13 matches the DefaultValue on NkB and is passed to Ggd.P5A for
	/// both decimal boxes.
	/// </summary>
	private int decimalPlaces = 13;

	/// <summary>
	/// This starts as the format that ReadPosition treats as degrees, minutes and seconds, and is
	/// updated only in ApplyCoordinateFormat.
	/// </summary>
	private BEd.pp coordinateFormat = BEd.pp.BQc;

	[DefaultValue(2)]
	[Browsable(true)]
	[Category("Appearance")]
	[Description("Definies amount of decimal places for seconds output.")]
	public int Hnb
	{
		get
		{
			return secondsDecimalPlaces;
		}
		set
		{
			// Only the field and the box sizes change here; text already in the boxes keeps its
			// old precision until the next WritePosition.
			secondsDecimalPlaces = value;
			// The box allows two whole-seconds digits and the point plus one character per decimal
			// place, and grows by 13 pixels per place. For example, 2 places gives a length of 5
			// and a width of 29.
			latitudeSecondsBox.Or = 3 + secondsDecimalPlaces;
			latitudeSecondsBox.Width = 3 + 13 * secondsDecimalPlaces;
			// The seconds label is moved to the right edge of the resized box so that it never
			// overlaps the digits.
			latitudeSecondsLabel.Left = latitudeSecondsBox.Left + latitudeSecondsBox.Width;
			// The longitude seconds box mirrors the latitude one, so both rows stay aligned.
			longitudeSecondsBox.Or = latitudeSecondsBox.Or;
			longitudeSecondsBox.Width = latitudeSecondsBox.Width;
			longitudeSecondsLabel.Left = latitudeSecondsLabel.Left;
		}
	}

	[Category("Appearance")]
	[Description("Definies amount of decimal places for decimal output.")]
	[DefaultValue(13)]
	[Browsable(true)]
	public int NkB
	{
		get
		{
			return decimalPlaces;
		}
		set
		{
			// As with Hnb, existing decimal text is not reformatted, and the new count applies
			// from the next write. The width uses the same 3 + 13 per place as the seconds box, so
			// 13 places gives 172 pixels.
			decimalPlaces = value;
			// This reserves six extra characters beyond the decimal places, so 13 places gives a
			// length of 19.
			latitudeDecimalBox.Or = 6 + decimalPlaces;
			latitudeDecimalBox.Width = 3 + 13 * decimalPlaces;
			latitudeDecimalLabel.Left = latitudeDecimalBox.Left + latitudeDecimalBox.Width;
			// The longitude box gets two more characters than the latitude box, so 13 places gives
			// 21.
			longitudeDecimalBox.Or = latitudeDecimalBox.Or + 2;
			longitudeDecimalBox.Width = latitudeDecimalBox.Width;
			longitudeDecimalLabel.Left = latitudeDecimalLabel.Left;
		}
	}

	/// <summary>
	/// The designer neither lists nor serializes the position; the getter and the setter both act
	/// only on the boxes of the current format.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public vjB.iu rAA
	{
		get
		{
			return ReadPosition();
		}
		set
		{
			WritePosition(value);
		}
	}

	/// <summary>
	/// Only the child controls are built here; the validation handlers, hemisphere choices and
	/// format are set up later in HandleLoad.
	/// </summary>
	public TAc()
	{
		InitializeComponent();
	}

	private void HandleLoad(object sender, EventArgs e)
	{
		// The designer also raises Load, so no handlers are attached and no settings are read at
		// design time.
		if (DesignMode)
		{
			return;
		}
		try
		{
			// Each box gets its own range check, while the minutes and seconds boxes share one
			// check per kind.
			latitudeDegreesBox.Validating += new CancelEventHandler(bEc.QIB);
			latitudeMinutesBox.Validating += new CancelEventHandler(bEc.jlD);
			latitudeSecondsBox.Validating += new CancelEventHandler(bEc.jG);
			longitudeDegreesBox.Validating += new CancelEventHandler(bEc.vO);
			longitudeMinutesBox.Validating += new CancelEventHandler(bEc.jlD);
			longitudeSecondsBox.Validating += new CancelEventHandler(bEc.jG);
			latitudeDecimalBox.Validating += new CancelEventHandler(bEc.NKb);
			longitudeDecimalBox.Validating += new CancelEventHandler(bEc.LLA);
			longitudeDirectionBox.ktA("E", "W");
			latitudeDirectionBox.ktA("N", "S");
			ApplyCoordinateFormat();
			// The hemisphere indices are reset after ApplyCoordinateFormat, so the read inside
			// that call sees the direction boxes before this reset.
			latitudeDirectionBox.r6b = 0;
			longitudeDirectionBox.r6b = 0;
			// The control re-applies the format whenever the application settings change, so the
			// display follows the setting without reopening.
			application.g1B.xw += new Action(HandleSettingsChanged);
		}
		catch (Exception ex)
		{
			// A failure here is logged rather than rethrown, so a bad setting cannot stop the host
			// form from loading.
			logger.Error(ex, "form-load");
		}
	}

	private void HandleSettingsChanged()
	{
		// Repeated or unrelated setting changes cost little, because ApplyCoordinateFormat returns
		// at once when "DSF" still equals coordinateFormat.
		ApplyCoordinateFormat();
	}

	private void ApplyCoordinateFormat()
	{
		// When the setting already equals the starting BQc value, nothing in this block runs, so
		// the visibility from InitializeComponent and the unset decimal label text stay in place.
		if (coordinateFormat != application.gR.cXA.Ctc["DSF"])
		{
			// The position is read while the old format is still set, so it comes from the boxes
			// the user actually sees; it is then written back in the new format, which keeps the
			// entered position across a live switch.
			vjB.iu position = ReadPosition();
			coordinateFormat = application.gR.cXA.Ctc["DSF"];
			WritePosition(position);
			// For pAd, the twelve degrees, minutes, seconds and hemisphere controls go to oVb.yLA
			// and the four decimal controls to oVb.eJC; every other format passes the same
			// controls the other way round.
			if (coordinateFormat == BEd.pp.pAd)
			{
				oVb.yLA(latitudeDegreesBox);
				oVb.yLA(latitudeDirectionBox);
				oVb.yLA(latitudeMinutesBox);
				oVb.yLA(latitudeMinutesLabel);
				oVb.yLA(latitudeSecondsBox);
				oVb.yLA(latitudeSecondsLabel);
				oVb.yLA(longitudeDegreesBox);
				oVb.yLA(longitudeDirectionBox);
				oVb.yLA(longitudeMinutesBox);
				oVb.yLA(longitudeMinutesLabel);
				oVb.yLA(longitudeSecondsBox);
				oVb.yLA(longitudeSecondsLabel);
				oVb.eJC(latitudeDecimalBox);
				oVb.eJC(latitudeDecimalLabel);
				oVb.eJC(longitudeDecimalBox);
				oVb.eJC(longitudeDecimalLabel);
			}
			else
			{
				oVb.eJC(latitudeDegreesBox);
				oVb.eJC(latitudeDirectionBox);
				oVb.eJC(latitudeMinutesBox);
				oVb.eJC(latitudeMinutesLabel);
				oVb.eJC(latitudeSecondsBox);
				oVb.eJC(latitudeSecondsLabel);
				oVb.eJC(longitudeDegreesBox);
				oVb.eJC(longitudeDirectionBox);
				oVb.eJC(longitudeMinutesBox);
				oVb.eJC(longitudeMinutesLabel);
				oVb.eJC(longitudeSecondsBox);
				oVb.eJC(longitudeSecondsLabel);
				oVb.yLA(latitudeDecimalBox);
				oVb.yLA(latitudeDecimalLabel);
				oVb.yLA(longitudeDecimalBox);
				oVb.yLA(longitudeDecimalLabel);
			}
			// Both decimal labels take the same Ggd.Alb text, set only when the format actually
			// changes.
			latitudeDecimalLabel.Text = Ggd.Alb();
			longitudeDecimalLabel.Text = Ggd.Alb();
		}
	}

	/// <summary>
	/// The latitude and longitude are both taken from whichever set of boxes matches the current
	/// format.
	/// </summary>
	private vjB.iu ReadPosition()
	{
		double latitude;
		double longitude;
		// Only BQc is read as degrees, minutes and seconds; any other format, including pAd, reads
		// the two decimal boxes.
		if (coordinateFormat == BEd.pp.BQc)
		{
			// The (int) casts drop any fractional part, so a degrees box holding 12.7 contributes
			// 12; only the seconds keep their fraction.
			latitude = vjB.z0b((int)Ggd.zNb(latitudeDegreesBox.Text), (string)latitudeDirectionBox.GJb, (int)Ggd.zNb(latitudeMinutesBox.Text), Ggd.zNb(latitudeSecondsBox.Text));
			longitude = vjB.z0b((int)Ggd.zNb(longitudeDegreesBox.Text), (string)longitudeDirectionBox.GJb, (int)Ggd.zNb(longitudeMinutesBox.Text), Ggd.zNb(longitudeSecondsBox.Text));
		}
		else
		{
			latitude = Ggd.zNb(latitudeDecimalBox.Text);
			longitude = Ggd.zNb(longitudeDecimalBox.Text);
		}
		return new vjB.iu(latitude, longitude);
	}

	/// <summary>
	/// The values are formatted into the boxes for the current format only, and the boxes for the
	/// other format keep their old text.
	/// </summary>
	private void WritePosition(vjB.iu position)
	{
		if (coordinateFormat == BEd.pp.BQc)
		{
			// The degrees are written without a sign because the hemisphere box carries the
			// direction.
			latitudeDegreesBox.Text = Ggd.X9A(Math.Abs(vjB.E2d(position.Ef)), 0, integerRightJustified: true);
			// Rdb is given the latitude axis selector MjA here, while the longitude row uses VjA,
			// so each hemisphere box receives its own axis's direction value.
			latitudeDirectionBox.GJb = vjB.Rdb(vjB.oMB.MjA, position.Ef);
			latitudeMinutesBox.Text = Ggd.QaB(vjB.F8D(position.Ef), 2, integerRightJustified: true);
			// The seconds use secondsDecimalPlaces, so Hnb sets the precision written here.
			latitudeSecondsBox.Text = Ggd.SQ(vjB.aaA(position.Ef), secondsDecimalPlaces, mebIntRightJust: true);
			longitudeDegreesBox.Text = Ggd.X9A(Math.Abs(vjB.E2d(position.rf)), 1, integerRightJustified: true);
			longitudeDirectionBox.GJb = vjB.Rdb(vjB.oMB.VjA, position.rf);
			longitudeMinutesBox.Text = Ggd.QaB(vjB.F8D(position.rf), 2, integerRightJustified: false);
			longitudeSecondsBox.Text = Ggd.SQ(vjB.aaA(position.rf), secondsDecimalPlaces, mebIntRightJust: false);
		}
		else
		{
			// Ggd.P5A receives the axis selector and the signed value, unlike the other format,
			// which strips the sign with Math.Abs before writing the degrees.
			latitudeDecimalBox.Text = Ggd.P5A(vjB.oMB.MjA, position.Ef, decimalPlaces);
			longitudeDecimalBox.Text = Ggd.P5A(vjB.oMB.VjA, position.rf, decimalPlaces);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// The components container is disposed only when the call comes from Dispose() and the
		// container exists; base.Dispose then disposes the child controls in the Controls
		// collection.
		if (disposing && components != null)
		{
			((IDisposable)components).Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout is suspended while the sixteen children are sized and added, and ResumeLayout(false)
	/// skips an immediate layout pass. The decimal boxes and labels start with Visible false, so
	/// the first display shows the degrees, minutes and seconds controls unless
	/// ApplyCoordinateFormat changes them. The control grows and shrinks to fit its children.
	/// </summary>
	private void InitializeComponent()
	{
		longitudeSecondsLabel = new global::Cbd();
		longitudeSecondsBox = new global::dnb();
		longitudeMinutesLabel = new global::Cbd();
		longitudeMinutesBox = new global::dnb();
		longitudeDirectionBox = new global::Jpc();
		longitudeDegreesBox = new global::dnb();
		latitudeSecondsLabel = new global::Cbd();
		latitudeSecondsBox = new global::dnb();
		latitudeMinutesLabel = new global::Cbd();
		latitudeMinutesBox = new global::dnb();
		latitudeDirectionBox = new global::Jpc();
		latitudeDegreesBox = new global::dnb();
		longitudeDecimalLabel = new global::Cbd();
		longitudeDecimalBox = new global::dnb();
		latitudeDecimalLabel = new global::Cbd();
		latitudeDecimalBox = new global::dnb();
		SuspendLayout();
		longitudeSecondsLabel.Location = new Point(0, 3);
		longitudeSecondsLabel.Margin = new Padding(0);
		longitudeSecondsLabel.Name = "gradH";
		longitudeSecondsLabel.Size = new Size(19, 13);
		longitudeSecondsLabel.TabIndex = 10;
		longitudeSecondsLabel.Text = "°";
		longitudeSecondsLabel.TextAlign = ContentAlignment.MiddleLeft;
		longitudeSecondsBox.Cbb = dnb.UqA.JTB;
		longitudeSecondsBox.Location = new Point(1, 21);
		longitudeSecondsBox.Margin = new Padding(0);
		longitudeSecondsBox.Or = 7;
		longitudeSecondsBox.Name = "latS";
		longitudeSecondsBox.Padding = new Padding(1);
		longitudeSecondsBox.Size = new Size(34, 13);
		longitudeSecondsBox.TabIndex = 9;
		longitudeSecondsBox.Text = "0";
		longitudeMinutesLabel.Location = new Point(35, 0);
		longitudeMinutesLabel.Margin = new Padding(13);
		longitudeMinutesLabel.Name = "label9";
		longitudeMinutesLabel.Size = new Size(98, 12);
		longitudeMinutesLabel.TabIndex = 0;
		longitudeMinutesLabel.Text = "Latitude";
		longitudeMinutesLabel.TextAlign = ContentAlignment.TopCenter;
		longitudeMinutesBox.Cbb = dnb.UqA.E5A;
		longitudeMinutesBox.Location = new Point(52, 21);
		longitudeMinutesBox.Margin = new Padding(0);
		longitudeMinutesBox.Or = 12;
		longitudeMinutesBox.Name = "longM";
		longitudeMinutesBox.Padding = new Padding(1);
		longitudeMinutesBox.Size = new Size(55, 13);
		longitudeMinutesBox.TabIndex = 3;
		longitudeMinutesBox.Text = "0";
		longitudeMinutesBox.BMd = 2;
		longitudeDirectionBox.ajA = true;
		longitudeDirectionBox.Location = new Point(6, 9);
		longitudeDirectionBox.Margin = new Padding(10);
		longitudeDirectionBox.Name = "longDir";
		longitudeDirectionBox.Size = new Size(40, 12);
		longitudeDirectionBox.TabIndex = 2;
		longitudeDegreesBox.Cbb = dnb.UqA.MTB;
		longitudeDegreesBox.Location = new Point(36, 30);
		longitudeDegreesBox.Margin = new Padding(13);
		longitudeDegreesBox.Or = 23;
		longitudeDegreesBox.Name = "longS";
		longitudeDegreesBox.Padding = new Padding(3);
		longitudeDegreesBox.Size = new Size(130, 21);
		longitudeDegreesBox.TabIndex = 11;
		longitudeDegreesBox.Text = "0";
		longitudeDegreesBox.BMd = 3;
		latitudeSecondsLabel.Location = new Point(165, 13);
		latitudeSecondsLabel.Margin = new Padding(0);
		latitudeSecondsLabel.Name = "gradI";
		latitudeSecondsLabel.Size = new Size(72, 13);
		latitudeSecondsLabel.TabIndex = 4;
		latitudeSecondsLabel.Text = "°    *";
		latitudeSecondsLabel.TextAlign = ContentAlignment.MiddleLeft;
		latitudeSecondsBox.Cbb = dnb.UqA.JTB;
		latitudeSecondsBox.Location = new Point(122, 0);
		latitudeSecondsBox.Margin = new Padding(0);
		latitudeSecondsBox.Or = 6;
		latitudeSecondsBox.Name = "latM";
		latitudeSecondsBox.Padding = new Padding(4);
		latitudeSecondsBox.Size = new Size(34, 12);
		latitudeSecondsBox.TabIndex = 6;
		latitudeSecondsBox.Text = "0";
		latitudeMinutesLabel.Location = new Point(160, 13);
		latitudeMinutesLabel.Margin = new Padding(160);
		latitudeMinutesLabel.Name = "gradK";
		latitudeMinutesLabel.Size = new Size(53, 13);
		latitudeMinutesLabel.TabIndex = 4;
		latitudeMinutesLabel.Text = "\"";
		latitudeMinutesLabel.TextAlign = ContentAlignment.MiddleLeft;
		latitudeMinutesBox.Cbb = dnb.UqA.E5A;
		latitudeMinutesBox.Location = new Point(84, 13);
		latitudeMinutesBox.Margin = new Padding(0);
		latitudeMinutesBox.Or = 11;
		latitudeMinutesBox.Name = "longK";
		latitudeMinutesBox.Padding = new Padding(5);
		latitudeMinutesBox.Size = new Size(67, 12);
		latitudeMinutesBox.TabIndex = 5;
		latitudeMinutesBox.Text = "0";
		latitudeMinutesBox.BMd = 2;
		latitudeDirectionBox.ajA = false;
		latitudeDirectionBox.Location = new Point(5, 130);
		latitudeDirectionBox.Margin = new Padding(13);
		latitudeDirectionBox.Name = "latDir";
		latitudeDirectionBox.Size = new Size(45, 12);
		latitudeDirectionBox.TabIndex = 7;
		latitudeDegreesBox.Cbb = dnb.UqA.SVB;
		latitudeDegreesBox.Location = new Point(2, 3);
		latitudeDegreesBox.Margin = new Padding(2);
		latitudeDegreesBox.Or = 2;
		latitudeDegreesBox.Name = "latG";
		latitudeDegreesBox.Padding = new Padding(5);
		latitudeDegreesBox.Size = new Size(67, 30);
		latitudeDegreesBox.TabIndex = 2;
		latitudeDegreesBox.Text = "0";
		latitudeDegreesBox.BMd = 1;
		longitudeDecimalLabel.Location = new Point(186, 123);
		longitudeDecimalLabel.Margin = new Padding(160);
		longitudeDecimalLabel.Name = "lblMta";
		longitudeDecimalLabel.Size = new Size(418, 227);
		longitudeDecimalLabel.TabIndex = 13;
		longitudeDecimalLabel.TextAlign = ContentAlignment.TopLeft;
		longitudeDecimalLabel.Visible = false;
		longitudeDecimalBox.Cbb = dnb.UqA.K4D;
		longitudeDecimalBox.Location = new Point(10, 123);
		longitudeDecimalBox.Margin = new Padding(10);
		longitudeDecimalBox.Or = 123;
		longitudeDecimalBox.Name = "txtENm";
		longitudeDecimalBox.Padding = new Padding(3);
		longitudeDecimalBox.Size = new Size(922, 241);
		longitudeDecimalBox.TabIndex = 16;
		longitudeDecimalBox.Visible = false;
		latitudeDecimalLabel.Location = new Point(186, 0);
		latitudeDecimalLabel.Margin = new Padding(160);
		latitudeDecimalLabel.Name = "lblMtr";
		latitudeDecimalLabel.Size = new Size(418, 227);
		latitudeDecimalLabel.TabIndex = 12;
		latitudeDecimalLabel.TextAlign = ContentAlignment.TopLeft;
		latitudeDecimalLabel.Visible = false;
		latitudeDecimalBox.Cbb = dnb.UqA.UVB;
		latitudeDecimalBox.Location = new Point(10, 10);
		latitudeDecimalBox.Margin = new Padding(10);
		latitudeDecimalBox.Or = 227;
		latitudeDecimalBox.Name = "txtEnt";
		latitudeDecimalBox.Padding = new Padding(3);
		latitudeDecimalBox.Size = new Size(922, 111);
		latitudeDecimalBox.TabIndex = 15;
		latitudeDecimalBox.Visible = false;
		AutoScaleMode = AutoScaleMode.Font;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		BackColor = Color.Black;
		Controls.Add(longitudeSecondsLabel);
		Controls.Add(longitudeSecondsBox);
		Controls.Add(longitudeMinutesLabel);
		Controls.Add(longitudeMinutesBox);
		Controls.Add(longitudeDirectionBox);
		Controls.Add(longitudeDegreesBox);
		Controls.Add(latitudeSecondsLabel);
		Controls.Add(latitudeSecondsBox);
		Controls.Add(latitudeMinutesLabel);
		Controls.Add(latitudeMinutesBox);
		Controls.Add(latitudeDirectionBox);
		Controls.Add(latitudeDegreesBox);
		Controls.Add(longitudeDecimalLabel);
		Controls.Add(longitudeDecimalBox);
		Controls.Add(latitudeDecimalLabel);
		Controls.Add(latitudeDecimalBox);
		Font = new Font("Courier New", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ForeColor = Color.White;
		Name = "YBc";
		Size = new Size(248, 180);
		base.Load += HandleLoad;
		ResumeLayout(performLayout: false);
	}
}
