/*
 * A control that draws a pressure reading and a temperature reading on top of BaseControl's
 * drawing helpers. SetValues clamps both inputs, stores them and repaints at once. OnPaint maps
 * the pressure unit label, draws each reading, converts the temperature when the secondary label
 * is Fahrenheit, and derives three drum values from the whole part of the pressure.
 */
using System.Windows.Forms;
using System.Drawing;

internal class GaugeControl : BaseControl
{
    #region Variables

    private string primaryText;
    private string secondaryText;
    private double pressureValue;
    private double temperatureValue;

    #endregion

    #region Properties

    public string PrimaryText
    {
        get { return primaryText; }
        // Refresh repaints right away, so the new label shows at once.
        set { primaryText = value; Refresh(); }
    }

    public string SecondaryText
    {
        get { return secondaryText; }
        set { secondaryText = value; Refresh(); }
    }
    #endregion

    #region Constructor

    public GaugeControl()
    {
        // Defaults used until a caller sets the texts. The secondary text is the degree sign
        // followed by C.
        primaryText = "QNH";
        secondaryText = "\x00b0C";

        InitializeLayout();
    }
    #endregion

    #region Protected and private

    private void InitializeLayout()
    {
        SuspendLayout();

        // The minimum width is smaller than the starting width, so the control can be narrowed to
        // 75 but not shortened below 200.
        MinimumSize = new Size(75, 200);
        Size = new Size(115, 200);

        ResumeLayout(false);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);

        string QNH_UpperText = primaryText;

        // Only "Hg" and "HPa" are rewritten. Any other value, including the default "QNH", is
        // drawn as given.
        switch (primaryText)
        {
            case "Hg":
                QNH_UpperText = "inHg";
                break;
            case "HPa":
                QNH_UpperText = "hPa";
                break;
        }

        B2(e.Graphics, Width, Height, false);

        Color color = EwA();

        HIb(e.Graphics, Width, Height, 0.7, 0.4, 0.25, 0.6, 0.08F, color, 0.1);

        YnB(e.Graphics, Width, Height, 0.6, 0.045, 0.38, 0.055, 0, 0, color);

        HIb(e.Graphics, Width, Height, 0.02, 0.87 , 0.96, 0.03, 0.0F , color, 0.7);

        SizeF size = new SizeF(0.8F, 0.87F);
        PointF point = new PointF(Width * 0.1F, Height * 0.11f);
        eog(e.Graphics, 1, pressureValue, point, size, 53);

        e.Graphics.DrawLine(new Pen(avd()), point.X + size.Width * 0.17f + 2, point.Y - 5, point.X + size.Width * 0.55F + 2, point.Y + size.Height + 2);
        Font font = FontFactory.XL(10, FontStyle.Bold);
        SolidBrush brush = new SolidBrush(EwA());
        SizeF textSize = e.Graphics.MeasureString(QNH_UpperText, font);
        e.Graphics.DrawString(QNH_UpperText, font, brush, point.X + size.Width * 0.55F - textSize.Width, point.Y + size.Height + 1);


        // Works on a copy so the stored Celsius value stays unchanged between paints.
        double temperature = temperatureValue;

        // In this mode the temperature is converted to Fahrenheit, e.g. 20 becomes
        // 68.
        if (secondaryText == "\x00b0F")
            temperature = temperature * 1.8 + 32;

        size = new SizeF(10, 0.14F );
        point = new PointF(Width / 3.0F - size.Width * 0.83F / 2 - 5, Height * 0.78F);
        eog(e.Graphics, 2, temperature, point, size, 50);

        textSize = e.Graphics.MeasureString(secondaryText, font);
        e.Graphics.DrawString(secondaryText, font, brush, point.X + size.Width * 0.25F + 7, point.Y + size.Height / 2 - textSize.Height / 2 + 1);

        // This extra small ellipse is drawn only in Fahrenheit mode.
        if (secondaryText == "\x00b0F")
            e.Graphics.FillEllipse(brush, point.X + size.Width * 0.20F - 2, Height * 0.7E-1F + size.Height - 6, 2.0F, 3F);

        HoB(e.Graphics, Width, Height, "wind");

        // All three values start from the truncated pressure. For example, 1013.7 gives 1013 here,
        // 3 for the second drum and 13 for the third.
        double firstDrum = bnb((int)pressureValue, 0.00F, 10.0F, 0.2, 0.875);
        wj(e.Graphics, Width, Height, firstDrum, Placement.Tickertype0);

        double secondDrum = bnb((int)pressureValue % 10, 0, 1.0F, 0.2, 0.875);
        wj(e.Graphics, Width, Height, secondDrum, Placement.Tickertype2);

        double thirdDrum = bnb((int)pressureValue % 100, 0.0F, 0.1F, 0.2, 0.875);
        wj(e.Graphics, Width, Height, thirdDrum, Placement.Tickertype1);

        KBA(e.Graphics, Width, Height);
    }

    public void SetValues(double pressure, double temperature)
    {
		// Pressure is kept within 0 to 32600. For example, -4 is stored as 0.
		if(pressure < 0.00){pressureValue = 0;}
		else if (pressure > 32600) { pressureValue = 32600; }
        else { pressureValue = pressure; }

		// Temperature is clamped in Celsius, before any conversion at paint time. So -5 is stored
		// as 0, and the Fahrenheit display tops out at 57.7 × 1.8 + 32 = 135.86.
		if (temperature < 0){temperatureValue = 0;}
		else if (temperature > 57.7){temperatureValue = 57.7;}
        else { temperatureValue = temperature; }

        // Repaints synchronously so both readings show the clamped values immediately.
        Refresh();
    }
    #endregion
}
