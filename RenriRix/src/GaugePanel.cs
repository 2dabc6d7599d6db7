/*
 * Paints a flight-instrument style control: an attitude picture in the middle, a speed tape on the
 * left, an altitude tape and vertical-speed scale on the right, and a heading tape along the
 * bottom. AND stores a new set of flight values, clamping some of them, and then calls Refresh.
 * OnPaint then builds each part in its own freshly drawn Bitmap and copies it onto the control,
 * placing it from the current Width and Height. All three tapes get their boxed numeric readout
 * from DrawRollingValue, which relies on FormatDigits and MeasureTextWidth so that its digit
 * positions agree with its width measurement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

/// <summary>
/// Every flight value lives in a field that AND writes, and only the paint path reads them, so a
/// paint always uses the last complete set passed to AND.
/// </summary>
internal class GaugePanel : ControlBase {
    private string upperText;
    private string lowerText;
    /// <summary>
    /// OnPaint compares this against the literal "%_HPA%" to choose how the altimeter setting is
    /// printed.
    /// </summary>
    private string valueFormat;
    private double pitch;
    private double bank;
    /// <summary>
    /// AND keeps all three speeds within 0..500. Which one drives the tape depends on mode.
    /// </summary>
    private double indicatedAirspeed;
    private double trueAirspeed;
    private double groundSpeed;
    /// <summary>
    /// AND keeps this within 0..50000.
    /// </summary>
    private double altitude;
    /// <summary>
    /// Stored as given. DrawVerticalSpeed clamps its own copy to ±1750 for drawing only.
    /// </summary>
    private double verticalSpeed;
    /// <summary>
    /// Stored as given. DrawHeadingTape folds it by a single turn of 360 before drawing.
    /// </summary>
    private double heading;
    /// <summary>
    /// Moves the attitude pointer sideways by Math.Round(sideslip / 5) pixels.
    /// </summary>
    private double sideslip;
    /// <summary>
    /// The readout for this is left blank when the value rounds to 1013 or when the value times 100
    /// rounds to 101300.
    /// </summary>
    private double altimeterSetting;
    /// <summary>
    /// Picks the speed shown on the tape. The other two speeds are written as text beside it.
    /// </summary>
    private GaugeMode mode;
    /// <summary>
    /// A Metafile built once in the constructor and handed to ltB on every paint of the attitude
    /// part.
    /// </summary>
    private Image attitudeImage;

    /// <summary>
    /// This setter and the two setters below call Refresh, so each assignment repaints the control
    /// at once.
    /// </summary>
    public string UpperText {
       get {
            return upperText;
        }
        set {
            upperText = value;
            Refresh();
        }
    }

    public string LowerText {
        get {
            return lowerText;
        }
        set {
            lowerText = value;
            Refresh();
        }
    }

    public string ValueFormat {
        get {
            return valueFormat;
        }
        set {
            valueFormat = value;
            Refresh();
        }
    }

    /// <summary>
    /// ResizeRedraw is needed because every position and size in OnPaint is derived from Width and
    /// Height. Without it, a resize would leave stale parts on screen.
    /// </summary>
    public GaugePanel() {
        upperText = "";
        lowerText = "L";
        valueFormat = "kg";
        // The resource bytes are wrapped in a MemoryStream so the Metafile can be read from
        // memory.
        attitudeImage = new System.Drawing.Imaging.Metafile(
            new System.IO.MemoryStream(ImageResources.NlB));
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    /// <summary>
    /// Sets both the minimum size and the current size to 600 by 200.
    /// </summary>
    private void InitializeComponent() {
        this.SuspendLayout();
        this.MinimumSize = new Size(600, 200);
        this.Size = new Size(600, 200);
        this.ResumeLayout(false);
    }

    protected override void OnPaint(PaintEventArgs e) {
        base.OnPaint(e);
        System.Drawing.Font font = FontCache.UCA(12.25f, FontStyle.Regular);
        Color textColor = ehl();
        // A horizontal scale factor: Width 685 gives 1.0 and Width 600 gives about 0.876. Every
        // part that depends on size takes this factor.
        float scale = this.Width / 685f;
        // The horizontal middle of the area left free between the side parts. Width 600 gives 70,
        // and Width 685 gives 112.5.
        float centerX = (140 + (Width - 600)) / 2f;
        // The attitude square has side round(100.75 * scale), which is 101 at Width 685. It is
        // centred on centerX.
        Bitmap attitude = DrawAttitude((int)System.Math.Round(100.75f * scale));
        e.Graphics.DrawImage(attitude, centerX - attitude.Width / 2f, 0f);
        // The arguments are (height, width), so the tape is 202 pixels wide and round(45.25 *
        // scale) high. It is drawn at the top-left corner.
        Bitmap speedTape = DrawSpeedTape((int)System.Math.Round(45.25f * scale), 202);
        e.Graphics.DrawImage(speedTape, 0, 0);
        string upperLabel = string.Empty;
        double upperValue = 0;
        string lowerLabel = string.Empty;
        double lowerValue = 0;
        // Lists the two speeds not on the tape. For example, mode TrueAirspeed gives indicated
        // airspeed on top and ground speed below. Any other mode value leaves both labels empty
        // and both values at 0.
        switch (mode) {
            case GaugeMode.IndicatedAirspeed:
                upperLabel = LabelFormatter.Zgb(GaugeMode.TrueAirspeed);
                upperValue = trueAirspeed;
                lowerLabel = LabelFormatter.Zgb(GaugeMode.GroundSpeed);
                lowerValue = groundSpeed;
                break;
            case GaugeMode.TrueAirspeed:
                upperLabel = LabelFormatter.Zgb(GaugeMode.IndicatedAirspeed);
                upperValue = indicatedAirspeed;
                lowerLabel = LabelFormatter.Zgb(GaugeMode.GroundSpeed);
                lowerValue = groundSpeed;
                break;
            case GaugeMode.GroundSpeed:
                upperLabel = LabelFormatter.Zgb(GaugeMode.IndicatedAirspeed);
                upperValue = indicatedAirspeed;
                lowerLabel = LabelFormatter.Zgb(GaugeMode.TrueAirspeed);
                lowerValue = trueAirspeed;
                break;
        }
        // Joining with NewLine puts the two labels on two lines inside the 54 by 33 box.
        string text = upperLabel + System.Environment.NewLine + lowerLabel;
        // The scale is cast to int before the multiply, so the top is 9 for Width below 685 and 22
        // for Width 685 to 1369.
        TextRenderer.DrawText(e.Graphics, text, font,
            new System.Drawing.Rectangle(1, (int)(13.75 * (int)scale) + 9,
            54, 33), textColor, TextFormatFlags.Left);
        // Math.Round uses banker's rounding by default, so 250.5 shows as 250 and 251.5 as 252.
        text = System.Math.Round(upperValue) + System.Environment.NewLine +
            System.Math.Round(lowerValue);
        // Same two lines as the labels, but right-aligned in a 98-wide box that also starts at x
        // 1, so the numbers end near x 99 while the labels start at the left edge.
        TextRenderer.DrawText(e.Graphics, text, font,
            new System.Drawing.Rectangle(1, (int)(10.5 * (int)scale) + 9,
            98, 33), textColor, TextFormatFlags.Right);
        // The altitude tape is 60 wide and round(44 * scale) high. It is placed flush with the
        // right edge, 59 pixels in.
        Bitmap altitudeTape = DrawAltitudeTape((int)System.Math.Round(44f * scale), 60);
        e.Graphics.DrawImage(altitudeTape, Width - 59, 0);
        if (System.Math.Round(altimeterSetting) == 1013 ||
            System.Math.Round(altimeterSetting * 100) == 101300) {
            text = String.Empty;
        }
        else {
            text = "%_QNH_MODE%" + System.Environment.NewLine;
            // "N0" gives no decimals and a culture-dependent group separator; 1020.4 becomes
            // "1,020" in en-US. Any other format rounds the value and prints it without grouping.
            if(valueFormat == "%_HPA%") {
                text += altimeterSetting.ToString("N0");
            }
            else {
                text += System.Math.Round(altimeterSetting).ToString();
            }
        }
        // The altimeter text is centred in a 31 by 34 box placed 130 pixels in from the right
        // edge.
        TextRenderer.DrawText(e.Graphics, text, font,
            new System.Drawing.Rectangle(Width - 130, (int)(13.75 * (int)scale) + 3,
            31, 34), textColor, TextFormatFlags.HorizontalCenter);
        // The vertical-speed strip is 32 wide and round(37 * scale) high. Its top sits at 81 *
        // scale, which places it below the altitude tape.
        Bitmap verticalSpeedScale = DrawVerticalSpeed((int)System.Math.Round(37f * scale), 32);
        e.Graphics.DrawImage(verticalSpeedScale, (float)(Width - 47), 81.0f * scale);
        // The arguments give a height of 47 and a width of round(47.25 * scale). The tape is
        // centred on centerX and sits along the bottom 47 pixels.
        Bitmap headingTape = DrawHeadingTape(47, (int)System.Math.Round(47.25f * scale));
        e.Graphics.DrawImage(headingTape, centerX - headingTape.Width / 2f,
            (float)(Height - 47));
    }

    /// <summary>
    /// Draws a moving scale with the current speed at the vertical middle; larger values lie above
    /// it. The readout box is added on top, and the result is a new Bitmap.
    /// </summary>
    private Bitmap DrawSpeedTape(int height, int width) {
        double value = 0;
        switch (mode) {
            case GaugeMode.IndicatedAirspeed:
                value = indicatedAirspeed;
                break;
            case GaugeMode.TrueAirspeed:
                value = trueAirspeed;
                break;
            case GaugeMode.GroundSpeed:
                value = groundSpeed;
                break;
        }
        Bitmap bitmap = new Bitmap(width, height);
        Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        System.Drawing.SolidBrush background = new SolidBrush(pHB());
        graphics.FillRectangle(background, 0, 0, bitmap.Width,
            bitmap.Height);
        Color color = ehl();
        System.Drawing.SolidBrush brush = new SolidBrush(color);
        System.Drawing.Pen pen = new Pen(brush);
        Font font = FontCache.UCA(9f, FontStyle.Regular);
        // There are 595 speed units per tape height. At height 45, one unit is about 0.076 px.
        double pixelsPerUnit = height / 595.00000000;
        // The first mark rounds down to a multiple of 10 that is about 110 units below the value,
        // never below 0. Speed 250 starts at 140 and ends at 340; speed 50 starts at 0.
        int start = System.Math.Max(
            (int)System.Math.Floor((value - 110) / 10.00000000) * 10, 0);
        int end = start + 200;
        for (int mark = start; mark <= end; mark += 5) {
            // Places the mark relative to the middle. At height 45 with value 250, mark 260 lands
            // at y ≈ 22.5 − 10 × 0.076 ≈ 21.7.
            float y = (float)(height / 2.00000000 - (mark - value) * pixelsPerUnit);
            // Multiples of 10 get a 7-px tick at the right edge and the rest get a 5-px tick.
            // Multiples of 100 are also labelled, right-aligned 6 px left of the edge.
            if(mark % 10 == 0) {
                graphics.DrawLine(pen, (float)(width - 7), y, (float)width, y);
                if(mark % 100 == 0) {
                    string label = mark.ToString();
                    SizeF labelSize = graphics.MeasureString(label, font);
                    graphics.DrawString(label, font, brush, width -
                        labelSize.Width - 6, y - labelSize.Height / 2.00000000f);
                }
            }
            else {
                graphics.DrawLine(pen, (float)(width - 5), y, (float)width, y);
            }
        }
        // The readout is 40 px wide, rolls one digit and steps by 1.
        Bitmap box = DrawRollingValue(graphics, 40, value, 1, true, 1);
        // The seven points trace a pointer whose tip sits 4 px from the right edge on the centre
        // line. They then run out to the box's right side 6 px above and below the centre, and
        // around the box rectangle from x 0.
        PointF[] outline = new PointF[7];
        outline[0] = new PointF((float)(width - 4), height / 2.00000000f);
        outline[1] = new PointF((float)box.Width, height / 2.00000000f - 6);
        outline[2] = new PointF((float)box.Width, height / 2.00000000f - box.Height / 2.00000000f);
        outline[3] = new PointF(0, height / 2.00000000f - box.Height / 2.00000000f);
        outline[4] = new PointF(0, height / 2.00000000f + box.Height / 2.00000000f);
        outline[5] = new PointF((float)box.Width, height / 2.00000000f +
            box.Height / 2.00000000f);
        outline[6] = new PointF((float)box.Width, height / 2.00000000f + 6);
        System.Drawing.SolidBrush boxBrush = new SolidBrush(v9B());
        // The shape is filled first, then the readout image is drawn, and the outline is drawn
        // last so it stays on top of both.
        graphics.FillPolygon(boxBrush, outline);
        graphics.DrawImage(box, 0f,
            height / 2.00000000f - box.Height / 2.00000000f);
        graphics.DrawPolygon(new System.Drawing.Pen(color), outline);
        return bitmap;
    }

    /// <summary>
    /// Mirrors DrawSpeedTape for altitude. Ticks and labels sit at the left edge, and the readout
    /// and pointer face left.
    /// </summary>
    private Bitmap DrawAltitudeTape(int height, int width) {
        double value = altitude;
        Bitmap bitmap = new Bitmap(width, height);
        Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        System.Drawing.SolidBrush background = new SolidBrush(pHB());
        // The fill stops 2 px short of the bitmap width, so the rightmost 2-px column is not
        // painted.
        graphics.FillRectangle(background, 0, 0, width - 2,
            bitmap.Height);
        Color color = ehl();
        System.Drawing.SolidBrush brush = new SolidBrush(color);
        System.Drawing.Pen pen = new Pen(brush);
        Font font = FontCache.UCA(8f, FontStyle.Regular);
        // There are 1000 feet per tape height.
        double pixelsPerUnit = height / 1000.00000000;
        // The first mark is the hundred about 600 below the value, never below 0. Altitude 3450
        // gives marks from 2800 to 4000, every 20.
        int start = System.Math.Max(
            (int)System.Math.Floor((value - 600) / 100.00000000) * 100, 0);
        int end = start + 1200;
        for (int mark = start; mark <= end; mark += 20) {
            float y = (float)(height / 2.00000000 - (mark - value) * pixelsPerUnit);
            // Hundreds get an 8-px tick and other multiples of 20 get a 4-px tick. Multiples of
            // 500 are labelled in hundreds, so 3500 shows "35".
            if(mark % 100 == 0) {
                graphics.DrawLine(pen, 0f, y, 8f, y);
                if(mark % 500 == 0) {
                    string label = (mark / 100).ToString();
                    SizeF labelSize = graphics.MeasureString(label, font);
                    graphics.DrawString(label, font, brush, 9f,
                        y - labelSize.Height / 2.00000000f);
                }
            }
            else {
                graphics.DrawLine(pen, 0f, y, 4f, y);
            }
        }
        // The readout rolls the last two digits in steps of 20 and always shows the leading part,
        // because step is not 1.
        Bitmap box = DrawRollingValue(graphics, 38, value, 2, false, 20);
        PointF[] outline = new PointF[7];
        // The pointer tip is at x 6 and the box starts at x 20, mirroring the speed tape's
        // outline.
        outline[0] = new PointF(6f, height / 2.00000000f);
        outline[1] = new PointF(20f, height / 2.00000000f - 6f);
        outline[2] = new PointF(20f, height / 2.00000000f - box.Height / 2.00000000f);
        outline[3] = new PointF((float)(20 + box.Width), height / 2.00000000f - box.Height / 2.00000000f);
        outline[4] = new PointF((float)(20 + box.Width), height / 2.00000000f + box.Height / 2.00000000f);
        outline[5] = new PointF(20f, height / 2.00000000f + box.Height / 2.00000000f);
        outline[6] = new PointF(20f, height / 2.00000000f + 6f);
        System.Drawing.SolidBrush boxBrush = new SolidBrush(v9B());
        graphics.FillPolygon(boxBrush, outline);
        graphics.DrawImage(box, 20f,
            height / 2.00000000f - box.Height / 2.00000000f);
        graphics.DrawPolygon(new System.Drawing.Pen(color), outline);
        return bitmap;
    }

    /// <summary>
    /// Draws a fixed scale from −2000 to +2000, with a short needle running from the centre to the
    /// clamped vertical speed.
    /// </summary>
    private Bitmap DrawVerticalSpeed(int height, int width) {
        double value = verticalSpeed;
        // Clamping to ±1750 keeps the needle end inside the ±2000 scale.
        if (value > 1750) {
            value = 1750;
        } else if(value < -1750) {
            value = -1750;
        }
        Bitmap bitmap = new Bitmap(width, height);
        Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        System.Drawing.SolidBrush background = new SolidBrush(pHB());
        graphics.FillRectangle(background, 0, 0, width,
            bitmap.Height);
        Color color = ehl();
        System.Drawing.SolidBrush brush = new SolidBrush(color);
        System.Drawing.Pen pen = new Pen(brush);
        Font font = FontCache.UCA(6f, FontStyle.Regular);
        // Five pixels are held back at the top and bottom. At height 37 one unit is 27 / 4000 =
        // 0.00675 px.
        double pixelsPerUnit = (height - 10) / 4000.00000000;
        float y = 0f;
        for (int mark = -2000; mark <= 2000; mark += 1000) {
            y = (float)(height / 2.00000000 - mark * pixelsPerUnit);
            // Labels drop the sign, so −2000 and 2000 both show "2".
            string label = System.Math.Abs(mark / 1000).ToString();
            SizeF labelSize = graphics.MeasureString(label, font);
            graphics.DrawString(label, font, brush, 0f,
                y - labelSize.Height / 2.00000000f);
            // The zero line is 2 px thick and starts further left, at x 6, than the other
            // whole-thousand lines, which start at x 8.
            if(mark == 0) {
                Pen thickPen = new Pen(brush, 2f);
                graphics.DrawLine(thickPen, 6f, y, 20f, y);
            }
            else {
                graphics.DrawLine(pen, 8f, y, 20f, y);
            }
            // y grows downward, so adding 500 units of pixels puts a half mark 500 below the
            // current mark. Skipping −2000 gives exactly −1500, −500, 500 and 1500.
            if(mark > -2000) {
                y += (float)pixelsPerUnit * 500f;
                graphics.DrawLine(pen, 6f, y, 14f, y);
            }
        }
        // At height 37, a value of 1750 puts the needle end at y ≈ 18.5 − 11.8 = 6.7.
        y = (float)(height / 2.00000000 - value * pixelsPerUnit);
        pen.Width = 2f;
        graphics.DrawLine(pen, 22f, height / 2.00000000f, 26f,
            y);
        return bitmap;
    }

    /// <summary>
    /// Draws a horizontal compass strip centred on the heading, with a pointer and a readout
    /// cropped to one row hanging from the top.
    /// </summary>
    private Bitmap DrawHeadingTape(int height, int width) {
        double value = NormalizeHeading(heading);
        Bitmap bitmap = new Bitmap(width, height);
        Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        System.Drawing.SolidBrush background = new SolidBrush(pHB());
        graphics.FillRectangle(background, 0, 0, width,
            bitmap.Height);
        Color color = ehl();
        System.Drawing.SolidBrush brush = new SolidBrush(color);
        System.Drawing.Pen pen = new Pen(brush);
        Font font = FontCache.UCA(8f, FontStyle.Regular);
        // The strip spans 60 degrees across its width.
        double pixelsPerUnit = width / 60.00000000;
        // The first mark is a multiple of 10 about 30 degrees left of the heading. Heading 355
        // gives 320 to 380, labelled 320…350, 0, 10, 20. Heading 5 gives −30 to 30, and −30 is
        // labelled 330.
        int start = (int)System.Math.Floor((value - 30) / 10.00000000) * 10;
        int end = start + 60;
        for (int mark = start; mark <= end; mark += 10) {
            float x = (float)(width / 2.00000000 + (mark - value) * pixelsPerUnit);
            // Each mark gets a 6-px tick with its label below, plus a 3-px tick 5 degrees to its
            // right.
            graphics.DrawLine(pen, x, 0f, x, 6f);
            string label = NormalizeHeading(mark).ToString();
            SizeF labelSize = graphics.MeasureString(label, font);
            graphics.DrawString(label, font, brush, x - labelSize.Width / 2.00000000f, 6f);
            x += (float)(pixelsPerUnit * 5);
            graphics.DrawLine(pen, x, 0f, x, 3f);
            // After the last mark, a further 4-px tick is drawn 10 degrees beyond it before the
            // loop ends.
            if(mark == end) {
                x += (float)(pixelsPerUnit * 5);
                graphics.DrawLine(pen, x, 0f, x, 4f);
                break;
            }
        }
        Bitmap box = DrawRollingValue(graphics, 30, value, 1, true, 1);
        // Keeps about the middle third of the readout, starting at cropHeight. That band holds the
        // current row, so the rolling rows above and below are dropped. A 60-px box gives a 21-px
        // crop taken from rows 21–41.
        int cropHeight = box.Height / 3 + 1;
        Bitmap cropped = new Bitmap(box.Width, cropHeight);
        Graphics croppedGraphics = System.Drawing.Graphics.FromImage(cropped);
        croppedGraphics.DrawImage(box,
            new System.Drawing.Rectangle(0, 0, cropped.Width, cropped.Height),
            new System.Drawing.Rectangle(0, cropHeight, box.Width, cropHeight),
            GraphicsUnit.Pixel);
        box = cropped;
        PointF[] outline = new PointF[7];
        // The pointer tip sits at the top centre (y 6), and the box hangs below it from y 20.
        outline[0] = new PointF(width / 2.00000000f, 6f);
        outline[1] = new PointF(width / 2.00000000f + 6f, 20f);
        outline[2] = new PointF(width / 2.00000000f + box.Width / 2.00000000f, 20f);
        outline[3] = new PointF(width / 2.00000000f + box.Width / 2.00000000f,
            (float)(20 + box.Height));
        outline[4] = new PointF(width / 2.00000000f - box.Width / 2.00000000f,
            (float)(20 + box.Height));
        outline[5] = new PointF(width / 2.00000000f - box.Width / 2.00000000f, 20f);
        outline[6] = new PointF(width / 2.00000000f - 6f, 20f);
        System.Drawing.SolidBrush boxBrush = new SolidBrush(v9B());
        graphics.FillPolygon(boxBrush, outline);
        graphics.DrawImage(box, width / 2.00000000f - box.Width / 2.00000000f,
            20f);
        graphics.DrawPolygon(new System.Drawing.Pen(color), outline);
        return bitmap;
    }

    /// <summary>
    /// Corrects only one turn. 370 gives 10 and −10 gives 350, but 725 gives 365.
    /// </summary>
    private double NormalizeHeading(double value) {
        if (value >= 360) {
            value -= 360;
        } else if (value < 0) {
            value += 360;
        }
        return value;
    }

    /// <summary>
    /// Builds a readout with the leading digits fixed and the low digits drawn as five rows. The
    /// rows are moved by the fraction the value has passed, so the next number scrolls into view.
    /// The bitmap is about four rows high and is filled with the v9B() colour.
    /// </summary>
    private Bitmap DrawRollingValue(Graphics graphics, int width, double value,
        int digits, bool emphasized = false, int step = 1) {
        Font font = FontCache.UCA(10f, FontStyle.Bold);
        string text = System.Math.Floor(value).ToString();
        SizeF textSize = graphics.MeasureString(text, font);
        // Each row is 6 px shorter than the measured text height, so rows overlap their padding.
        float rowHeight = textSize.Height - 6f;
        Bitmap bitmap = new Bitmap(width,
            (int)System.Math.Ceiling((double)(rowHeight * 4f)));
        Graphics boxGraphics = System.Drawing.Graphics.FromImage(bitmap);
        System.Drawing.SolidBrush background = new SolidBrush(v9B());
        boxGraphics.FillRectangle(background, 0, 0, bitmap.Width, bitmap.Height);
        // The number of low digits that roll: 1 gives modulus 10 and 2 gives modulus 100.
        int modulus = (int)System.Math.Pow(10, digits);
        // Leading and trailing both use the floored value, so they agree near a carry.
        int leading = (int)System.Math.Floor(value / modulus);
        int trailing = (int)System.Math.Floor(value -
            System.Math.Floor(value / modulus) * modulus);
        float offset = 0f;
        // With step 1 the offset is the fractional part: speed 123.4 gives leading 12, trailing 3
        // and offset 0.4. With step 20, altitude 3450 gives leading 34, trailing 50 and offset (50
        // % 20) / 20 = 0.5.
        if (step == 1) {
            offset = (float)(value - System.Math.Floor(value / modulus) * modulus - trailing);
        }
        else {
            offset = (float)(trailing % step) / (float)step;
        }
        System.Drawing.SolidBrush textBrush = new SolidBrush(ehl());
        string leadingText = string.Empty;
        // With step 1, a leading part of 0 is left out, so speed 7 shows "7" rather than "07". The
        // step-20 readout always shows it.
        if (leading > 0 || step != 1) {
            leadingText = leading.ToString();
        }
        string trailingText = FormatDigits(trailing, step);
        // Right-aligns the whole number with a 2-px margin. The width comes from the same
        // per-character advance that the loop below uses.
        float x = width - MeasureTextWidth(boxGraphics, leadingText + trailingText, font) - 2f;
        float center = bitmap.Height / 2.00000000f - rowHeight / 2.00000000f;
        for (int index = 0; index < leadingText.Length; index += 1) {
            string character = leadingText[index].ToString();
            boxGraphics.DrawString(character, font, textBrush, x, center);
            SizeF characterSize = boxGraphics.MeasureString(character, font);
            x += characterSize.Width - 4f;
        }
        if (step == 1) {
            // Rows above the middle show the next larger digits, and FormatDigits wraps them, so
            // trailing 9 shows "0" and "1" above it.
            boxGraphics.DrawString(FormatDigits(trailing + step * 2, 1), font, textBrush, x,
                center + rowHeight * offset - rowHeight * 2);
            boxGraphics.DrawString(FormatDigits(trailing + step, 1), font, textBrush, x,
                center + rowHeight * offset - rowHeight);
            boxGraphics.DrawString(trailingText, font, textBrush, x,
                center + rowHeight * offset);
            // Lower rows appear only when the value is at least one or two steps above 0, so
            // nothing wraps to 9 or 8 below zero.
            if (value - step >= 0) {
                boxGraphics.DrawString(FormatDigits(trailing - step, 1), font, textBrush, x,
                    center + rowHeight * offset + rowHeight);
            }
            if (value - step * 2 >= 0) {
                boxGraphics.DrawString(FormatDigits(trailing - step * 2, 1), font, textBrush, x,
                    center + rowHeight * offset + rowHeight * 2);
            }
        }
        else {
            // Each row is snapped down to a multiple of step. For trailing 50 at step 20, the rows
            // from top to bottom read 80, 60, 40, 20, 00. C# % keeps the sign of a negative
            // operand, so FormatDigits receives it and adds modulus, turning −40 into 60.
            int upperSecond = (int)System.Math.Floor((double)(trailing + step * 2) / (double)step) * step % modulus;
            boxGraphics.DrawString(FormatDigits(upperSecond, step), font, textBrush, x,
                center + rowHeight * offset - rowHeight * 2);
            int upperFirst = (int)System.Math.Floor((double)(trailing + step) / (double)step) * step % modulus;
            boxGraphics.DrawString(FormatDigits(upperFirst, step), font, textBrush, x,
                center + rowHeight * offset - rowHeight);
            int current = (int)System.Math.Floor((double)trailing / (double)step) * step % modulus;
            boxGraphics.DrawString(FormatDigits(current, step), font, textBrush, x,
                center + rowHeight * offset);
            if (value - step >= 0) {
                int lowerFirst = (int)System.Math.Floor((double)(trailing - step) / (double)step) * step % modulus;
                boxGraphics.DrawString(FormatDigits(lowerFirst, step), font, textBrush, x,
                    center + rowHeight * offset + rowHeight);
            }
            if (value - step * 2 >= 0) {
                int lowerSecond = (int)System.Math.Floor((double)(trailing - step * 2) / (double)step) * step % modulus;
                boxGraphics.DrawString(FormatDigits(lowerSecond, step), font, textBrush, x,
                    center + rowHeight * offset + rowHeight * 2);
            }
        }
        return bitmap;
    }

    /// <summary>
    /// The number of digits is the character length of step: step 1 gives one digit with modulus
    /// 10, and step 20 gives two digits with modulus 100. A single wrap is applied, then the result
    /// is zero-padded: (−1, 1) gives "9", (10, 1) gives "0" and (5, 20) gives "05".
    /// </summary>
    private string FormatDigits(int value, int step = 1) {
        int digits = step.ToString().Length;
        int modulus = (int)System.Math.Pow(10, digits);
        if (value >= modulus) {
            value -= modulus;
        } else if (value < 0) {
            value += modulus;
        }
        return value.ToString().PadLeft(digits, '0');
    }

    /// <summary>
    /// Adds each character's measured width less 4, the same advance DrawRollingValue uses when
    /// placing characters. Empty text gives 0.
    /// </summary>
    private float MeasureTextWidth(Graphics graphics, string text, Font font) {
        float width = 0f;
        for (int index = 0; index < text.Length; index += 1) {
            string character = text[index].ToString();
            SizeF characterSize = graphics.MeasureString(character, font);
            width += characterSize.Width - 4f;
        }
        return width;
    }

    private Bitmap DrawAttitude(int size) {
        Bitmap bitmap = new Bitmap(size, size);
        Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        Point imageOrigin = new Point(0, 23);
        Point imageOffset = new Point(49, 120);
        // Scales the fixed layout numbers below to the bitmap side.
        float scale = size / 371.00000000f;
        // Pitch times 129 is cast to int, which truncates toward zero, so pitch 0.5 becomes 64.
        ltB(graphics, attitudeImage, C6(bank), 0.0, imageOrigin, (int)(129 * pitch), imageOffset, scale,
            (float)size / (float)attitudeImage.Width);
        // A ring 14.5 * scale wide in the control's BackColor covers the outer rim of the picture.
        Pen maskPen = new Pen(BackColor, 14.50f * scale);
        graphics.DrawEllipse(maskPen, 2.75f * scale, 5.25f * scale,
            size - 33.00f * scale, size - 4 * scale);
        Color scaleColor = epD();
        Pen arcPen = new Pen(scaleColor, 2f);
        System.Drawing.SolidBrush backBrush =
            new System.Drawing.SolidBrush(BackColor);
        System.Drawing.Pen backPen = new System.Drawing.Pen(backBrush, 1.25f);
        graphics.DrawEllipse(backPen, 13, 6, size - 46, size - 46);
        // Ties several angular offsets below to the control width: Width 625 gives 0.01.
        float widthFactor = 6.25f / Width;
        ehi(graphics, (float)size, (float)size, scaleColor, 210, bank, true, 3.00000000f,
          23.75f * widthFactor, true);

        RdB(graphics, size, size, bank + 1.5, bank + 8,
            1.25, 0.5, 15.25f, scaleColor, 0);
        RdB(graphics, size, size, bank + 4, bank + 7,
            10, 1.0, 4f, scaleColor, 2);

        RdB(graphics, size, size, bank + 12, bank + 3,
            12, 1.0, 0.75f, scaleColor, 1.0);

        RdB(graphics, size, size, bank + 2, bank + 1.5,
            5.5, 3.5, 3.50000000f, scaleColor, 0);
        // DrawArc angles are in degrees, measured clockwise from the x axis. This arc starts at
        // (int)bank + 8 and sweeps 5 degrees.
        graphics.DrawArc(arcPen, 7, 14, size - 26,
            size - 26, (int)bank + 8, 5);

        ehi(graphics, (float)size, (float)size, System.Drawing.Color.White, 2, 0, false,
            3.00000000f, 16.75f * widthFactor, true);
        ehi(graphics, (float)size, (float)size, System.Drawing.Color.Black, 1, 0,
            false, 3.00000000f, 16.75f * widthFactor, false);
        System.Drawing.SolidBrush pointerBrush = new System.Drawing.SolidBrush(
            System.Drawing.Color.White);
        System.Drawing.Pen pointerPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2f);
        // The radius is integer half the side, so size 101 gives radius 50 around centre 50.5.
        System.Drawing.PointF center = new System.Drawing.PointF(size / 2.00000000f, size / 2.00000000f);
        int radius = size / 2;
        System.Drawing.PointF[] pointer = new System.Drawing.PointF[4];
        pointer[0] = vm(center, radius - 1,
            31.75f - 6.50f * widthFactor);
        pointer[1] = vm(center, radius - 3,
            31.75f + 2.5f * widthFactor);
        pointer[2] = vm(center, radius - 3, 8 + 3.5f * widthFactor);
        pointer[3] = vm(center,
            radius - 4, 31.75f - 3.50000000f * widthFactor);
        float wingLength;
        float wingDrop;
        float wingOffset;
        System.Drawing.SolidBrush symbolBrush;
        System.Drawing.Pen symbolPen;
        // Every pointer corner moves by the same rounded amount: sideslip 12 moves it 2 px right,
        // and negative sideslip moves it left.
        for(int index = 0; index < pointer.Length; index += 1) {
            pointer[index].X += (float)System.Math.Round(sideslip / 5);
        }
        graphics.FillPolygon(pointerBrush, pointer);
        graphics.DrawPolygon(pointerPen, pointer);

        wingLength = 14.00000000f * size;
        wingDrop = 4.00000000f* size;
        wingOffset = 6.00000000f * size;
        symbolBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
        symbolPen = new System.Drawing.Pen(System.Drawing.Color.White, 2f);
        // The black rectangles are filled before the white 2-px lines so the lines have a dark
        // backing. The horizontal arms run outward from ±wingOffset and the vertical stubs drop by
        // wingDrop.
        graphics.FillRectangle(symbolBrush, center.X - 4, center.Y - 3, 21, 2.5f);
        graphics.DrawLine(symbolPen, center.X - 6.75f, center.Y, center.X + 6.75f, center.Y);
        graphics.FillRectangle(symbolBrush, center.X - wingOffset - wingLength - 2f, center.Y - 3, wingLength + 11,
            13);
        graphics.FillRectangle(symbolBrush, center.X - wingOffset - 6, center.Y - 4, 21, wingDrop + 4);
        graphics.FillRectangle(symbolBrush, center.X + wingOffset - 2f, center.Y - 2.5f, wingLength + 6, 21);
        graphics.FillRectangle(symbolBrush, center.X + wingOffset - 2.5f, center.Y - 2.5f, 21,
            wingDrop + 3);
        graphics.DrawLine(symbolPen, center.X - wingOffset, center.Y, center.X - (wingOffset + wingLength), center.Y);
        graphics.DrawLine(symbolPen, center.X - wingOffset, center.Y - 6, center.X - wingOffset,
            center.Y + wingDrop);
        graphics.DrawLine(symbolPen, center.X + wingOffset, center.Y, center.X + wingOffset + wingLength, center.Y);
        graphics.DrawLine(symbolPen, center.X + wingOffset, center.Y - 2, center.X + wingOffset,
            center.Y + wingDrop);
        // Strips 55 px wide on the left, and from size − 55 to the right, are painted in BackColor
        // over the sides of the finished picture.
        graphics.FillRectangle(backBrush, 0, 0, 55, size);
        graphics.FillRectangle(backBrush, size - 55, 0, size,
            size);
        return bitmap;
    }

    /// <summary>
    /// Updates the indicator's state.
    /// </summary>
    /// <param name="pitch">The plane's pitch angle.</param>
    /// <param name="bank">The plane's bank angle.</param>
    /// <param name="indicatedAirspeed">The plane's indicated airspeed.</param>
    /// <param name="trueAirspeed">The plane's true airspeed.</param>
    /// <param name="groundSpeed">The plane's ground speed.</param>
    /// <param name="altitude">The plane's altitude.</param>
    /// <param name="verticalSpeed">The plane's vertical speed.</param>
    /// <param name="heading">The plane's heading.</param>
    /// <param name="sideslip">The plane's sideslip.</param>
    /// <param name="altimeterSetting">The altimeter setting.</param>
    /// <param name="mode">The speed shown on the speed tape.</param>
    public void AND(double pitch, double bank,
        double indicatedAirspeed, double trueAirspeed,
        double groundSpeed, double altitude, double verticalSpeed,
        double heading, double sideslip,
        double altimeterSetting, GaugeMode mode) {
        // Pitch and bank are stored without limits.
        this.pitch = pitch;
        this.bank = bank;
        // Each speed is clamped to 0..500, so −3 becomes 0 and 612 becomes 500. A NaN fails both
        // comparisons and is stored as is.
        if(indicatedAirspeed < 0) {
            this.indicatedAirspeed = 0;
        }
        else if(indicatedAirspeed > 500) {
            this.indicatedAirspeed = 500;
        }
        else {
            this.indicatedAirspeed = indicatedAirspeed;
        }
        if(trueAirspeed < 0) {
            this.trueAirspeed = 0;
        }
        else if(trueAirspeed > 500)
        {
            this.trueAirspeed = 500;
        }
        else {
            this.trueAirspeed = trueAirspeed;
        }
        if (groundSpeed < 0) {
            this.groundSpeed = 0;
        }
        else if(groundSpeed > 500) {
            this.groundSpeed = 500;
        }
        else {
            this.groundSpeed = groundSpeed;
        }
        // Altitude is clamped to 0..50000 the same way.
        if(altitude < 0) {
            this.altitude = 0;
        }
        else if(altitude > 50000)
        {
            this.altitude = 50000;
        }
        else {
            this.altitude = altitude;
        }
        // These four values are stored without limits. Drawing applies its own clamp or fold to
        // vertical speed and heading.
        this.verticalSpeed = verticalSpeed;
        this.heading = heading;
        this.sideslip = sideslip;
        this.altimeterSetting = altimeterSetting;
        this.mode = mode;
        // Refresh comes once, after every field is set, so the paint sees the whole new set rather
        // than a mix of old and new values.
        Refresh();
    }
}
