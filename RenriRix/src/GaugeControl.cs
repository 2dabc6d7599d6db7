/*
 * Paints a composite instrument display on a WinForms control: a rotating attitude image with bank
 * marks and a sideways-moving pointer, a left and a right scrolling value tape each with a
 * rolling-digit readout box, a vertical rate strip with a needle, a horizontal heading tape, and
 * text readouts. Update range-limits and stores the values, then calls Refresh, which runs
 * OnPaint. OnPaint renders each part into a fresh Bitmap through its own Render method, draws it
 * onto the control and disposes it at once. Every part reads the shared fields, and mode picks
 * which of three values goes on the left tape while OnPaint prints the other two as text. The
 * tapes share RenderRollingDigits, which builds on FormatDigits and MeasureTextWidth, and most
 * sizes follow a scale taken from the control's Width.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// A control that draws an attitude indicator together with value tapes, a vertical rate strip and a heading tape.
/// </summary>
class GaugeControl : PolarPlotControl
{
    #region Public Properties

    /// <summary>
    /// The title text.
    /// </summary>
    public string Title
    {
        get { return title; }
        // Assigning the title calls Refresh, which invalidates the control and repaints it
        // synchronously, so each assignment costs one full paint of every gauge part.
        set
        {
            title = value;
            Refresh();
        }
    }

    /// <summary>
    /// The caption text.
    /// </summary>
    public string Caption
    {
        get { return caption; }
        // Like Title, each assignment forces an immediate synchronous repaint through Refresh.
        set
        {
            caption = value;
            Refresh();
        }
    }

    /// <summary>
    /// The number format used for the auxiliary readout.
    /// </summary>
    public string NumberFormat
    {
        // OnPaint compares this text against one particular string to choose between two ways of
        // printing the auxiliary readout; the text itself is never passed to ToString as a format.
        get { return numberFormat; }
        set
        {
            numberFormat = value;
            Refresh();
        }
    }

    #endregion Public Properties

    #region Private Members

    private string title;

    private string caption;

    private string numberFormat;

    /// <summary>
    /// The pitch offset of the attitude image.
    /// </summary>
    private double pitch;

    /// <summary>
    /// The bank angle of the attitude indicator.
    /// </summary>
    private double bank;

    /// <summary>
    /// Kept within the limits applied in Update; whether it appears on the left tape or as a text
    /// readout depends on mode.
    /// </summary>
    private double primaryValue;

    /// <summary>
    /// Limited in Update to the same upper bound as tertiaryValue; mode decides whether it is drawn
    /// on the tape or as text.
    /// </summary>
    private double secondaryValue;

    /// <summary>
    /// Shares its upper limit with secondaryValue in Update; under GEA it is the value shown on the
    /// left tape.
    /// </summary>
    private double tertiaryValue;

    /// <summary>
    /// The value shown on the right tape.
    /// </summary>
    private double rightTapeValue;

    /// <summary>
    /// The value shown on the vertical rate strip.
    /// </summary>
    private double verticalRate;

    /// <summary>
    /// The value shown on the heading tape.
    /// </summary>
    private double heading;

    /// <summary>
    /// The horizontal offset of the indicator symbol.
    /// </summary>
    private double lateralOffset;

    /// <summary>
    /// Stored without limits by Update; OnPaint rounds it and may show a set text in place of the
    /// number.
    /// </summary>
    private double auxiliaryValue;

    /// <summary>
    /// The type of data to display.
    /// </summary>
    private GaugeMode mode;

    /// <summary>
    /// The resource Metafile for the attitude background.
    /// </summary>
    private readonly Image backgroundImage;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public GaugeControl()
    {
        // These starting texts stay in effect until the Title, Caption and NumberFormat properties
        // replace them.
        title = Module1.ws<string>( 1604433872u );
        caption = Module1.wr<string>( 961572784u );
        numberFormat = Module1.wr<string>( 808139574u );

        // The attitude background is built once per control from in-memory resource bytes;
        // RenderAttitude scales it into each frame by comparing its Width with the frame size.
        backgroundImage = new Metafile( new MemoryStream( LocalizedResources.Data031 ) );

        // Control styles are applied once during construction, before any paint can run.
        SetStyle( (ControlStyles)Module1.wp<int>(1432857890u), Module1.xa<int>(2025745891u) != 0 );
    }

    /// <summary>
    /// Paints the control.
    /// </summary>
    /// <param name="e">The PaintEventArgs.</param>
    protected override void OnPaint( PaintEventArgs e )
    {
        // The base call raises the Paint event for subscribers first, so the gauge parts drawn
        // afterwards end up on top of whatever they paint.
        base.OnPaint( e );

        // Below a minimum width or height the method returns after base painting, so no part is
        // drawn and no bitmap is sized from a very small client area.
        if (Width < Module1.xa<int>(1002159410u) || Height < Module1.wr<int>(452237614u))
        {
            return;
        }

        Font font = FontFactory.GetCachedFont( Module1.ws<float>(3919271729u), (FontStyle)Module1.wp<int>(3761960705u) );
        Color textColor = GetTextColor();

        // scale grows in proportion to Width; the attitude square, the tape heights, the strip
        // height and the heading width each multiply a base size by it, while several offsets
        // below stay in plain pixels.
        float scale = Width/Module1.ws<float>(2646896428u);
        // centerX comes from a left offset and Width less a right offset; the attitude image and
        // the heading tape are both placed by subtracting the same fraction of their own widths
        // from it, which keeps the two aligned with each other.
        float centerX = (Module1.wr<int>(2796751372u) + (Width - Module1.xa<int>(35129086u))) / Module1.xa<float>(1102357091u);

        // Each rendered bitmap is drawn and disposed straight away, so every paint rebuilds the
        // images from the current field values and no bitmap outlives the call.
        Bitmap attitude = RenderAttitude( (int)Math.Round( Module1.xa<float>(3766779993u)*scale ) );
        e.Graphics.DrawImage(attitude, centerX - attitude.Width/Module1.ws<float>(2068073443u), Module1.wr<float>(4136959822u));
        attitude.Dispose();
        // The tape height scales with the control while its width is passed as a set number; note
        // the Render methods take height first, then width.
        Bitmap primaryTape = RenderPrimaryTape( (int)Math.Round( Module1.xf<float>(3980398862u)*scale ), Module1.xa<int>(3958691408u) );
        e.Graphics.DrawImage( primaryTape, Module1.xf<int>(887652438u), Module1.wr<int>(4136959822u) );
        primaryTape.Dispose();

        string firstLabel;
        double firstValue;
        string secondLabel;
        double secondValue;
        // Each mode puts one of the three values on the left tape (see RenderPrimaryTape) and
        // prints the other two here: AN prints secondary and tertiary, NA prints primary and
        // tertiary, GEA prints primary and secondary. Any other mode throws
        // NotImplementedException out of OnPaint.
        switch ( mode )
        {
            case GaugeMode.AN:
                firstLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.ws<int>(3943356771u) );
                firstValue = secondaryValue;
                secondLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.wp<int>(101974455u) );
                secondValue = tertiaryValue;
                break;
            case GaugeMode.NA:
                firstLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.xf<int>(887652438u) );
                firstValue = primaryValue;
                secondLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.ws<int>(420699992u) );
                secondValue = tertiaryValue;
                break;
            case GaugeMode.GEA:
                firstLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.xf<int>(887652438u) );
                firstValue = primaryValue;
                secondLabel = EnumLabels.GradeLabel( (GaugeMode)Module1.wp<int>(2385525470u) );
                secondValue = secondaryValue;
                break;
            default:
                throw new NotImplementedException();
        }
        // The two labels, and then the two values, are joined with a newline and drawn as two-line
        // blocks in side-by-side rectangles whose vertical position grows with scale.
        string speedCaption = firstLabel + Environment.NewLine + secondLabel;
        TextRenderer.DrawText( e.Graphics, speedCaption, font, new Rectangle( Module1.ws<int>(3943356771u), Module1.wp<int>(2994162466u) * (int)scale + Module1.xf<int>(3096000459u), Module1.wp<int>(1719021294u), Module1.xf<int>(3184933393u) ), textColor, (TextFormatFlags)Module1.wp<int>(3761960705u) );
        // Math.Round on a double rounds halves to even, so 2.5 prints as 2 and 3.5 as 4; ToString
        // then applies the current culture.
        speedCaption = Math.Round( firstValue ).ToString() + Environment.NewLine + Math.Round( secondValue ).ToString();
        TextRenderer.DrawText( e.Graphics, speedCaption, font, new Rectangle( Module1.xa<int>(2025745891u), Module1.wp<int>(2994162466u) * (int)scale + Module1.wr<int>(2526492409u), Module1.ws<int>(3415423155u), Module1.xf<int>(3184933393u) ), textColor, (TextFormatFlags)Module1.xf<int>(3254970360u) );

        // The right tape is anchored by a pixel offset from the right edge, with its height scaled
        // and its width passed as a set number.
        Bitmap rightTape = RenderRightTape( (int)Math.Round( Module1.xa<float>(4164903354u) * scale ), Module1.ws<int>(505920880u) );
        e.Graphics.DrawImage( rightTape, Width - Module1.wp<int>(2491998613u), Module1.xa<int>(3702629010u) );
        rightTape.Dispose();
        // The readout shows a set text when the rounded value, or the rounded value after
        // multiplying by a factor, equals a particular number; otherwise a label line is followed
        // by the number on a second line.
        if ( Math.Round( auxiliaryValue ) == Module1.xa<double>(1860552863u) || Math.Round( auxiliaryValue*Module1.wr<double>(419117909u) ) == Module1.xf<double>(3699700215u) )
        {
            speedCaption = Module1.wr<string>( 4035426795u );
        }
        else
        {
            speedCaption = Module1.wr<string>( 1272605821u ) + Environment.NewLine;

            // When NumberFormat matches one particular string the raw value is printed with a
            // specific format string; any other NumberFormat prints the value rounded to a whole
            // number.
            if ( numberFormat == Module1.wp<string>( 1607067068u ) )
            {
                speedCaption += auxiliaryValue.ToString( Module1.wr<string>( 51436780u ) );
            }
            else
            {
                speedCaption += Math.Round( auxiliaryValue ).ToString( CultureInfo.CurrentCulture );
            }
        }
        TextRenderer.DrawText( e.Graphics, speedCaption, font, new Rectangle( Width - Module1.xa<int>(2302739930u), Module1.xa<int>(798418655u)*(int)scale + Module1.ws<int>(2398735737u), Module1.wp<int>(2780555546u), Module1.wr<int>(3891115123u) ), textColor, (TextFormatFlags)Module1.xa<int>(2025745891u) );

        // The strip's left edge is measured back from the right edge in pixels, while its top and
        // height scale with the control width.
        int    stripX = Width - Module1.ws<int>(504548628u);
        int    stripY = (int)Math.Round( Module1.xa<float>(581793105u) * scale );
        int    stripWidth = Module1.xa<int>(1500480452u);
        int    stripHeight = (int)Math.Round( Module1.wr<float>(1507017753u) * scale );
        Bitmap bitmap = RenderVerticalRateStrip( stripHeight, stripWidth );
        e.Graphics.DrawImage(bitmap, stripX, stripY);
        bitmap.Dispose();
        // The printed rate is coarsened by dividing, rounding and multiplying back before
        // truncating to int; if both factors were 100, a rate of 1249 would become 12 and then
        // 1200. The text uses the unclamped verticalRate, not the limited copy the needle uses.
        int    rate = (int)( Math.Round( verticalRate/Module1.wp<double>(316242009u) ) * Module1.wr<double>(2992037606u) );
        // A rate above one threshold is printed just above the strip; a rate below another is
        // printed just below it with its sign flipped, so both show as positive numbers. Between
        // the two thresholds no number is shown.
        if ( rate > Module1.xf<int>(887652438u) )
        {
            TextRenderer.DrawText( e.Graphics, rate.ToString(), font, new Rectangle( stripX, stripY - Module1.xf<int>(877647157u), stripWidth, Module1.xf<int>(3184933393u) ), textColor, (TextFormatFlags)Module1.xa<int>(915765483u) );
        }
        else if ( rate < Module1.xa<int>(3702629010u) )
        {
            TextRenderer.DrawText( e.Graphics, ( -rate ).ToString(), font, new Rectangle( stripX, stripY + stripHeight + Module1.xa<int>(2194525241u), stripWidth, Module1.wp<int>(3296499062u) ), textColor, (TextFormatFlags)Module1.xf<int>(2291145673u) );
        }

        // Unlike the other parts, the heading tape has a set height and a width that scales; it is
        // placed near the bottom edge, offset up from Height, and centered on centerX like the
        // attitude image.
        Bitmap headingTape = RenderHeadingTape( Module1.xa<int>(1500480452u), (int)Math.Round( Module1.wr<float>(2884968366u) * scale ) );
        e.Graphics.DrawImage( headingTape,
                             centerX - headingTape.Width/Module1.ws<float>(2068073443u), Height - Module1.xa<int>(1500480452u));
        headingTape.Dispose();
    }

    /// <summary>
    /// Renders the content of the left tape.
    /// </summary>
    /// <param name="height">The height of the image to render.</param>
    /// <param name="width">The width of the image to render.</param>
    /// <returns>A tape image.</returns>
    private Bitmap RenderPrimaryTape( int height, int width )
    {
        double tapeValue;
        Bitmap result;
        // This mapping must stay in step with the switch in OnPaint, which prints as text the two
        // values not shown here; any other mode throws.
        GaugeMode currentMode = mode;
        switch ( currentMode )
        {
            case GaugeMode.AN:
                tapeValue = primaryValue;
                break;
            case GaugeMode.NA:
                tapeValue = secondaryValue;
                break;
            case GaugeMode.GEA:
                tapeValue = tertiaryValue;
                break;
            default:
                throw new NotImplementedException();
        }

        // The result is exactly width by height as passed; the caller disposes it after drawing.
        result = new Bitmap( width, height, (PixelFormat)Module1.xf<int>(2580735006u) );
        using ( Graphics graphics = Graphics.FromImage( result ) )
        {
            // Brushes, pens and fonts come from FontFactory and are not disposed here; only the
            // bitmaps and Graphics objects created in this method are released.
            SolidBrush backgroundBrush = FontFactory.GetSharedBrush( GetHighlightColor() );
            graphics.FillRectangle( backgroundBrush, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u), result.Width, result.Height );

            Color lineColor = GetTextColor();

            SolidBrush textBrush = FontFactory.GetSharedBrush( lineColor );
            Pen tickPen = FontFactory.GetSharedPen( lineColor, Module1.wp<float>(1659832846u), (DashStyle)Module1.xa<int>(3702629010u) );
            Font labelFont = FontFactory.GetCachedFont( Module1.wp<float>(1991816662u), (FontStyle)Module1.xa<int>(3702629010u) );
            // pixelsPerUnit fixes how many tape units span the image height, so a taller tape
            // spreads the same range of values over more pixels.
            double    pixelsPerUnit   = height/Module1.ws<double>(1874585911u);
            // first is tapeValue less an offset, divided by one amount, floored, multiplied by
            // another and then raised to at least a floor value by Math.Max; last adds a set span.
            // The loop thus draws a window of ticks that starts at a whole multiple near the
            // current value.
            int       first           = Math.Max( (int)Math.Floor( ( tapeValue - Module1.wp<double>(316242009u) ) / Module1.wp<double>(552665484u) ) * Module1.wr<int>(452237614u),
                                 Module1.wp<int>(3761960705u) );
            int       last            = first + Module1.xf<int>(2748044814u);
            for ( int i = first; i <= last; i += Module1.wp<int>(646243923u) )
            {
                // y is measured from a reference row derived from height; values above tapeValue
                // get a smaller y and sit higher, each unit of difference moving the tick by
                // pixelsPerUnit. Ticks that land outside the image are still drawn and clipped by
                // the bitmap.
                float y = (float)( height/Module1.wr<double>(2568912786u) - ( i - tapeValue )*pixelsPerUnit );
                // Values divisible by the major interval get a longer tick; of those, values
                // divisible by the label interval also get their number placed left of the tick
                // and shifted up by part of the text height. All other values get a short tick.
                if ( i%Module1.xf<int>(4019804022u) == 0 )
                {
                    graphics.DrawLine( tickPen, width - Module1.wp<int>(2428952353u), y, width, y );
                    if ( i%Module1.xf<int>(2550719163u) == 0 )
                    {
                        string labelText = i.ToString();
                        SizeF size = graphics.MeasureString( labelText, labelFont );
                        graphics.DrawString( labelText,
                                            labelFont,
                                            textBrush,
                                            width - size.Width - Module1.xa<float>(3608218075u),
                                            y - size.Height/Module1.xa<float>(1102357091u) );
                    }
                }
                else
                {
                    graphics.DrawLine( tickPen, width - Module1.ws<int>(2756535324u), y, width, y );
                }
            }
            // The readout box is drawn after the ticks so it covers them at the reference row;
            // this Graphics is passed only so RenderRollingDigits can measure text.
            Bitmap digits   = RenderRollingDigits( graphics, Module1.wp<int>(862717704u), tapeValue, Module1.ws<int>(3943356771u), Module1.xf<int>(2291145673u) );
            // The first vertex sits near the tick side at the reference row and the others follow
            // the edges of the digits image, so the box grows or shrinks with the counter it
            // frames.
            var    points   = new PointF[Module1.xf<int>(569712636u)];
            points[Module1.wr<int>(4136959822u)] = new PointF(width - Module1.xf<int>(4019804022u), height/Module1.ws<float>(2068073443u) );
            points[Module1.xa<int>(2025745891u)] = new PointF(digits.Width, height/Module1.ws<float>(2068073443u) - Module1.xa<float>(957402755u) );
            points[Module1.wr<int>(916024996u)] = new PointF(digits.Width, height/Module1.wr<float>(191279323u) - digits.Height/Module1.xa<float>(1102357091u) );
            points[Module1.xa<int>(2194525241u)] = new PointF( Module1.xf<float>(887652438u), height/Module1.ws<float>(2068073443u) - digits.Height/Module1.xa<float>(1102357091u) );
            points[Module1.xa<int>(288298111u)] = new PointF( Module1.wp<float>(3761960705u), height/Module1.ws<float>(2068073443u) + digits.Height/Module1.wp<float>(2949083998u) );
            points[Module1.wp<int>(646243923u)] = new PointF(digits.Width, height/Module1.wr<float>(191279323u) + digits.Height/Module1.xa<float>(1102357091u) );
            points[Module1.wp<int>(3793483835u)] = new PointF(digits.Width, height/Module1.wr<float>(191279323u) + Module1.xf<float>(3112116457u) );
            // The box is filled with the line color, the counter image is drawn into it, and the
            // outline comes last so its border lies over the image edges.
            SolidBrush boxBrush = FontFactory.GetSharedBrush( GetLineColor() );
            graphics.FillPolygon( boxBrush, points );
            graphics.DrawImage( digits, Module1.xa<float>(3702629010u), height/Module1.xf<float>(1549653321u) - digits.Height/Module1.wr<float>(191279323u) );
            // The counter bitmap is released once copied into the tape image; only the tape bitmap
            // is returned.
            digits.Dispose();
            graphics.DrawPolygon( FontFactory.GetSharedPen( lineColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.xf<int>(887652438u) ), points );
        }
        return result;
    }

    /// <summary>
    /// Renders the content of the right tape.
    /// </summary>
    /// <param name="height">The height of the image to render.</param>
    /// <param name="width">The width of the image to render.</param>
    /// <returns>A tape image.</returns>
    private Bitmap RenderRightTape( int height, int width )
    {
        // No limits are applied here because Update has already held rightTapeValue within its
        // range.
        double tapeValue = rightTapeValue;

        Bitmap result = new Bitmap( width, height, (PixelFormat)Module1.ws<int>(3331882266u) );
        using ( Graphics graphics = Graphics.FromImage( result ) )
        {
            SolidBrush backgroundBrush = FontFactory.GetSharedBrush( GetHighlightColor() );
            // The background fill leaves a band at the right of the image unpainted, since its
            // width is width less a set amount.
            graphics.FillRectangle( backgroundBrush, Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), width - Module1.wr<int>(2219625989u), result.Height );

            Color lineColor = GetTextColor();
            SolidBrush textBrush = FontFactory.GetSharedBrush( lineColor );
            Pen tickPen = FontFactory.GetSharedPen( lineColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.xa<int>(3702629010u) );
            Font labelFont = FontFactory.GetCachedFont( Module1.xa<float>(3608218075u), (FontStyle)Module1.wr<int>(4136959822u) );
            double    pixelsPerUnit   = height/Module1.ws<double>(706668245u);
            // The window start follows the same pattern as the left tape: offset, divide, floor,
            // multiply and hold at a minimum through Math.Max, with last a set span above it.
            int first = Math.Max( (int)Math.Floor( ( tapeValue - Module1.xa<double>(2668343239u) ) / Module1.xf<double>(2730198257u) ) * Module1.wp<int>(1481937185u), Module1.xa<int>(3702629010u) );
            int last = first + Module1.xf<int>(3893053080u);
            for ( int i = first; i <= last; i += Module1.ws<int>(582908256u) )
            {
                // As on the left tape, larger values sit higher, with the current value at the
                // reference row derived from height.
                float y = (float)( height/Module1.xa<double>(1186746766u) - ( i - tapeValue )*pixelsPerUnit );
                if ( i%Module1.wp<int>(3809245400u) == 0 )
                {
                    graphics.DrawLine( tickPen, Module1.wp<float>(3761960705u), y, Module1.wp<float>(105501950u), y );
                    if ( i%Module1.wr<int>(2874616622u) == 0 )
                    {
                        // Labels show i divided by the major interval using integer division, so
                        // the scale reads in coarser units than the tape; with an interval of 10
                        // the tick at 120 would be labelled 12.
                        string labelText = ( i/Module1.wp<int>(3809245400u) ).ToString();
                        SizeF size = graphics.MeasureString( labelText, labelFont );
                        graphics.DrawString( labelText,
                                            labelFont,
                                            textBrush,
                                            Module1.xa<float>(3608218075u),
                                            y - size.Height/Module1.xf<float>(1549653321u) );
                    }
                }
                else
                {
                    graphics.DrawLine( tickPen, Module1.xa<float>(3702629010u), y, Module1.wp<float>(1299959387u), y );
                }
            }
            // The counter and its box sit on the left side here, mirroring the left tape, with the
            // box vertices offset from the digits image width.
            Bitmap digits   = RenderRollingDigits( graphics, Module1.ws<int>(4063640717u), tapeValue, Module1.ws<int>(420699992u), Module1.wr<int>(2491614889u) );
            var    points   = new PointF[Module1.xf<int>(569712636u)];
            points[Module1.ws<int>(458507554u)] = new PointF( Module1.ws<float>(3574886915u), height/Module1.xa<float>(1102357091u) );
            points[Module1.wp<int>(2385525470u)] = new PointF( Module1.ws<float>(1778719973u), height/Module1.xf<float>(1549653321u) - Module1.ws<float>(3574886915u) );
            points[Module1.xa<int>(4016362696u)] = new PointF( Module1.xa<float>(3750293957u), height/Module1.wp<float>(2949083998u) - digits.Height/Module1.xa<float>(1102357091u) );
            points[Module1.xa<int>(2194525241u)] = new PointF(Module1.wp<int>(2960987751u) + digits.Width, height/Module1.xf<float>(1549653321u) - digits.Height/Module1.xf<float>(1549653321u) );
            points[Module1.wr<int>(2373059199u)] = new PointF(Module1.wr<int>(3964925268u) + digits.Width, height/Module1.xa<float>(1102357091u) + digits.Height/Module1.ws<float>(2068073443u) );
            points[Module1.xf<int>(1449049732u)] = new PointF( Module1.ws<float>(1778719973u), height/Module1.xa<float>(1102357091u) + digits.Height/Module1.xa<float>(1102357091u) );
            points[Module1.xa<int>(638771444u)] = new PointF( Module1.xa<float>(3750293957u), height/Module1.ws<float>(2068073443u) + Module1.wr<float>(2031315259u) );
            SolidBrush boxBrush = FontFactory.GetSharedBrush( GetLineColor() );
            // Fill, counter and then outline, in the same order as the left tape, so the border is
            // not covered by the digits.
            graphics.FillPolygon( boxBrush, points );
            graphics.DrawImage( digits, Module1.xa<float>(3750293957u), height/Module1.xf<float>(1549653321u) - digits.Height/Module1.xf<float>(1549653321u) );
            digits.Dispose();
            graphics.DrawPolygon( FontFactory.GetSharedPen( lineColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.ws<int>(458507554u) ), points );
        }
        return result;
    }

    /// <summary>
    /// Renders the vertical rate strip.
    /// </summary>
    /// <param name="height">The height of the image to render.</param>
    /// <param name="width">The width of the image to render.</param>
    /// <returns>A vertical rate image.</returns>
    private Bitmap RenderVerticalRateStrip( int height, int width )
    {
        double rate = verticalRate;
        // Values beyond the scale are replaced by set values before drawing so the needle end
        // stays near the strip; OnPaint still prints the unclamped verticalRate as text.
        if ( rate > Module1.wr<double>(3752795505u) )
        {
            rate = Module1.xf<double>(3975337555u);
        }
        else if ( rate < Module1.wp<double>(3019372550u) )
        {
            rate = Module1.xa<double>(2922883243u);
        }
        Bitmap result = new Bitmap( width, height, (PixelFormat)Module1.wp<int>(941525529u) );
        using ( Graphics graphics = Graphics.FromImage( result ) )
        {
            SolidBrush backgroundBrush = FontFactory.GetSharedBrush( GetHighlightColor() );
            graphics.FillRectangle( backgroundBrush, Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u), width, result.Height );

            Color lineColor = GetTextColor();
            SolidBrush textBrush = FontFactory.GetSharedBrush( lineColor );
            Pen tickPen = FontFactory.GetSharedPen( lineColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.wr<int>(4136959822u) );
            Font labelFont = FontFactory.GetCachedFont( Module1.wr<float>(2031315259u), (FontStyle)Module1.wp<int>(3761960705u) );
            float y;
            // pixelsPerUnit reserves a margin out of height and spreads a set span of rate over
            // the rest.
            double pixelsPerUnit = ( height - Module1.wr<int>(3291333291u) ) / Module1.xf<double>(2899789403u);
            // The loop walks a set range of rate; y uses i directly, so zero falls on the
            // reference row, positive rates above it and negative rates below.
            for ( int i = Module1.xa<int>(2126636521u); i <= Module1.wr<int>(881147476u); i += Module1.xf<int>(2861433653u) )
            {
                y = (float)( height/Module1.wr<double>(2568912786u) - i*pixelsPerUnit );
                // The label is the absolute value of i divided by the loop increment, using
                // integer division, so matching marks above and below zero read the same number.
                string labelText = Math.Abs( i/Module1.xf<int>(2861433653u) ).ToString();
                SizeF size = graphics.MeasureString( labelText, labelFont );
                graphics.DrawString( labelText,
                                    labelFont,
                                    textBrush,
                                    Module1.wp<float>(3761960705u),
                                    y - size.Height/Module1.wp<float>(2949083998u) );
                // The zero row gets a wider, longer line from its own pen; every other labelled
                // row gets a short tick.
                if ( i == 0 )
                {
                    Pen zeroLinePen = FontFactory.GetSharedPen( lineColor, Module1.wr<float>(191279323u), (DashStyle)Module1.xf<int>(887652438u) );
                    graphics.DrawLine( zeroLinePen, Module1.wp<float>(105501950u), y, Module1.wr<float>(1143184717u), y );
                }
                else
                {
                    graphics.DrawLine( tickPen, Module1.wr<float>(2031315259u), y, Module1.ws<float>(1778719973u), y );
                }
                // For i above a threshold an extra short tick is drawn, moved down from this row
                // by a multiple of pixelsPerUnit.
                if ( i > Module1.ws<int>(3570437193u) )
                {
                    y += (float)pixelsPerUnit*Module1.wp<float>(826533113u);
                    graphics.DrawLine( tickPen, Module1.wr<float>(2031315259u), y, Module1.wr<float>(4287816962u), y );
                }
            }
            // The needle runs from a set start point on a reference row to the row of the clamped
            // rate, so its slope shows the sign and size of the rate.
            y = (float)( height/Module1.xa<double>(1186746766u) - rate*pixelsPerUnit );

            var needlePen = FontFactory.GetSharedPen( lineColor, Module1.wp<float>(2949083998u), (DashStyle)Module1.xf<int>(887652438u) );

            graphics.DrawLine(
                             needlePen, Module1.wp<float>(2546998932u), height/Module1.wp<float>(2949083998u), Module1.xf<float>(533573039u), y );
        }
        return result;
    }

    /// <summary>
    /// Renders the content of the heading tape.
    /// </summary>
    /// <param name="height">The height of the image to render.</param>
    /// <param name="width">The width of the image to render.</param>
    /// <returns>A heading tape image.</returns>
    private Bitmap RenderHeadingTape( int height, int width )
    {
        // heading is wrapped before use so the window and the readout start from the wrapped
        // angle.
        double value = NormalizeAngle( heading );
        Bitmap result = new Bitmap( width, height, (PixelFormat)Module1.wp<int>(941525529u) );
        using ( Graphics graphics = Graphics.FromImage( result ) )
        {
            SolidBrush backgroundBrush = FontFactory.GetSharedBrush( GetHighlightColor() );
            graphics.FillRectangle( backgroundBrush, Module1.xf<int>(887652438u), Module1.xf<int>(887652438u), width, result.Height );

            Color lineColor = GetTextColor();

            SolidBrush textBrush = FontFactory.GetSharedBrush( lineColor );
            Pen tickPen = FontFactory.GetSharedPen( lineColor, Module1.xf<float>(3657397753u), (DashStyle)Module1.xf<int>(887652438u) );
            Font labelFont = FontFactory.GetCachedFont( Module1.wp<float>(1991816662u), (FontStyle)Module1.wr<int>(4136959822u) );
            // pixelsPerUnit spreads a set span of heading across the image width.
            double pixelsPerUnit = width/Module1.wp<double>(345558912u);
            // Unlike the vertical tapes, first has no minimum, so it can fall below zero near the
            // wrap point; labels pass through NormalizeAngle, so such ticks print their value
            // shifted by the wrap amount.
            int    first = (int)Math.Floor( ( value - Module1.xf<double>(2457314812u) ) / Module1.xa<double>(865885193u) ) * Module1.wr<int>(452237614u);
            int    last = first + Module1.xf<int>(3209389298u);
            for ( int i = first; i <= last; i += Module1.xf<int>(4019804022u) )
            {
                // x grows with i, so larger headings sit to the right of the reference column, one
                // pixelsPerUnit per unit of difference.
                float x = (float)( width/Module1.xf<double>(1952080714u) + ( i - value )*pixelsPerUnit );
                graphics.DrawLine( tickPen, x, Module1.wp<float>(3761960705u), x, Module1.wp<float>(105501950u) );
                string labelText = NormalizeAngle( i ).ToString( CultureInfo.CurrentCulture );
                SizeF  size  = graphics.MeasureString( labelText, labelFont );
                graphics.DrawString( labelText,
                                    labelFont,
                                    textBrush,
                                    x - size.Width/Module1.xf<float>(1549653321u),
                                    Module1.wr<float>(2031315259u) );
                // A minor tick is added a set fraction of pixelsPerUnit to the right of every
                // labelled tick; on the last pass one more tick is drawn further right before the
                // loop ends.
                x += (float)( pixelsPerUnit*Module1.wp<double>(1099577488u) );
                graphics.DrawLine( tickPen, x, Module1.xa<float>(3702629010u), x, Module1.xa<float>(1975428500u) );
                if ( i == last )
                {
                    x += (float)( pixelsPerUnit*Module1.wp<double>(552665484u) );
                    graphics.DrawLine( tickPen, x, Module1.wr<float>(4136959822u), x, Module1.ws<float>(861899204u) );
                    break;
                }
            }
            // The counter is rendered at full size and then cropped, so only a band of the rolling
            // column stays visible on this shorter tape.
            Bitmap digits    = RenderRollingDigits( graphics, Module1.ws<int>(1352474269u), value, Module1.xf<int>(2291145673u), Module1.ws<int>(3943356771u) );
            // halfHeight is a fraction of the counter height plus a set amount, and serves both as
            // the crop height and as the row where the copied band begins.
            int    halfHeight = digits.Height/Module1.ws<int>(2398735737u) + Module1.wp<int>(2385525470u);
            Bitmap cropped   = new Bitmap( digits.Width, halfHeight, (PixelFormat)Module1.xf<int>(2580735006u) );
            using ( Graphics croppedGraphics = Graphics.FromImage( cropped ) )
            {
                // DrawImage with a destination and a source rectangle copies the band starting at
                // row halfHeight, halfHeight rows tall, from a set column of the counter into the
                // new bitmap at its origin.
                croppedGraphics.DrawImage( digits,
                                    new Rectangle( Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), cropped.Width, cropped.Height ),
                                    new Rectangle( Module1.wp<int>(3761960705u), halfHeight, digits.Width, halfHeight ),
                                    (GraphicsUnit)Module1.wr<int>(916024996u) );
            }
            // The full counter is released and the variable now holds the cropped bitmap, which is
            // the one disposed after drawing below.
            digits.Dispose();
            digits            = cropped;
            // The box is centered on the tape from width and sized from the cropped digits, so its
            // sides follow the counter width.
            var points = new PointF[Module1.xf<int>(569712636u)];
            points[Module1.ws<int>(458507554u)] = new PointF( width/Module1.ws<float>(2068073443u), Module1.wr<float>(2031315259u) );
            points[Module1.wp<int>(2385525470u)] = new PointF( width/Module1.ws<float>(2068073443u) + Module1.xa<float>(957402755u), Module1.xf<float>(533573039u) );
            points[Module1.xa<int>(4016362696u)] = new PointF( width/Module1.wp<float>(2949083998u) + digits.Width/Module1.xa<float>(1102357091u), Module1.wr<float>(1143184717u) );
            points[Module1.xf<int>(3096000459u)] = new PointF( width/Module1.xf<float>(1549653321u) + digits.Width/Module1.xf<float>(1549653321u), Module1.xa<int>(3346142921u) + digits.Height);
            points[Module1.wr<int>(2373059199u)] = new PointF( width/Module1.ws<float>(2068073443u) - digits.Width/Module1.xf<float>(1549653321u), Module1.ws<int>(2783672617u) + digits.Height);
            points[Module1.wp<int>(646243923u)] = new PointF( width/Module1.ws<float>(2068073443u) - digits.Width/Module1.wr<float>(191279323u), Module1.ws<float>(1778719973u) );
            points[Module1.wp<int>(3793483835u)] = new PointF( width/Module1.wr<float>(191279323u) - Module1.wp<float>(105501950u), Module1.xf<float>(533573039u) );
            SolidBrush boxBrush = FontFactory.GetSharedBrush( GetLineColor() );
            // Fill, cropped counter and then outline, in that order, as on the other tapes.
            graphics.FillPolygon( boxBrush, points );
            graphics.DrawImage( digits, width/Module1.wr<float>(191279323u) - digits.Width/Module1.xf<float>(1549653321u), Module1.ws<float>(1778719973u) );
            digits.Dispose();
            graphics.DrawPolygon( FontFactory.GetSharedPen( lineColor, Module1.wr<float>(2066192779u), (DashStyle)Module1.wp<int>(3761960705u) ), points );
        }
        return result;
    }

    /// <summary>
    /// Wraps an angle into the range of a full circle.
    /// </summary>
    /// <param name="value">The value to translate.</param>
    /// <returns>The wrapped angle.</returns>
    private double NormalizeAngle( double value )
    {
        // At most one shift is applied: a value at or above the upper bound has one amount
        // subtracted, a value below the lower bound has an amount added. A value more than one
        // shift out of range comes back still out of range.
        if ( value >= Module1.wp<double>(446958967u) )
        {
            value -= Module1.wp<double>(446958967u);
        }
        else if ( value < Module1.xa<double>(4269531721u) )
        {
            value += Module1.wr<double>(2463089764u);
        }
        return value;
    }

    /// <summary>
    /// Renders a rolling digit counter for the given value.
    /// </summary>
    /// <param name="graphics">The graphics used to measure the text.</param>
    /// <param name="width">The width of the image to render.</param>
    /// <param name="value">The value to display.</param>
    /// <param name="digit">The number of rolling digits.</param>
    /// <param name="step">The step between rolling values.</param>
    /// <returns>The counter image.</returns>
    private Bitmap RenderRollingDigits( Graphics graphics, int width, double value, int digit, int step = 1 )
    {
        // The counter font is taken from FontFactory and not disposed here.
        Font font = FontFactory.GetCachedFont( Module1.wr<float>(3942268819u), (FontStyle)Module1.xa<int>(2025745891u) );
        // text is the floored value in the current culture; it is measured only to get a line
        // height, so its width plays no part.
        string text = Math.Floor( value ).ToString( CultureInfo.CurrentCulture );
        SizeF  size = graphics.MeasureString( text, font );
        // lineHeight is the measured text height less a trim, and the bitmap is a multiple of it
        // tall, rounded up with Math.Ceiling, so several rows fit for the rolling effect.
        float  lineHeight = size.Height - Module1.ws<float>(466292055u);
        Bitmap result = new Bitmap( width, (int)Math.Ceiling( lineHeight*Module1.wp<float>(620560507u) ), (PixelFormat)Module1.wp<int>(941525529u) );
        using ( Graphics counterGraphics = Graphics.FromImage( result ) )
        {
            var backgroundBrush = FontFactory.GetSharedBrush( GetLineColor() );
            counterGraphics.FillRectangle( backgroundBrush,
                                    Module1.wr<int>(4136959822u),
                                    Module1.xa<int>(3702629010u),
                                    result.Width,
                                    result.Height );
            // The counter splits the value at a power set by digit. upper holds the digits left of
            // the rolling column, lower holds the rolling part, and fraction says how far lower
            // has moved toward the next row. upper and lower both come from the floored value, so
            // they agree just below a multiple of divisor.
            var divisor = (int)Math.Pow( Module1.ws<double>(3707521129u), digit );
            // For a divisor of 100 and a value of 1234.6, upper is 12 and lower is 34.
            var upper   = (int)Math.Floor( value/divisor );
            var lower   = (int)Math.Floor( value - Math.Floor( value/divisor )*divisor );
            float fraction;
            // On this branch fraction is the part below one unit, 0.6 for 1234.6; on the other it
            // is how far lower lies past the last multiple of step, so step 20 and lower 34 give
            // 14 / 20 = 0.7.
            if ( step == Module1.wr<int>(3293658459u) )
            {
                fraction = (float)( value - Math.Floor( value/divisor )*divisor - lower );
            }
            else
            {
                fraction = (float)( lower%step )/step;
            }
            var textBrush = FontFactory.GetSharedBrush( GetTextColor() );

            var upperText = string.Empty;
            // upperText stays empty unless upper passes a threshold or step differs from a
            // particular value, so leading upper digits can be left out.
            if ( upper > Module1.xf<int>(887652438u) || step != Module1.ws<int>(3943356771u) )
            {
                upperText = upper.ToString();
            }
            string lowerText = FormatDigits( lower, step );
            // x right-aligns the whole counter: MeasureTextWidth narrows each character by a set
            // amount and the loop below advances by a narrowed width per character, packing the
            // digits tighter than DrawString would.
            float  x = width - MeasureTextWidth( counterGraphics, upperText + lowerText, font ) - Module1.xa<float>(3169798583u);
            for ( int i = Module1.xf<int>(887652438u); i < upperText.Length; i += Module1.xa<int>(2025745891u) )
            {
                char c = upperText[i];
                string character = c.ToString();
                counterGraphics.DrawString( character,
                                     font,
                                     textBrush,
                                     x,
                                     result.Height/Module1.wp<float>(2949083998u) - lineHeight/Module1.xa<float>(1102357091u) );
                var characterSize = counterGraphics.MeasureString( character, font );
                x += characterSize.Width - Module1.xa<float>(1975428500u);
            }
            // Up to five rows of the rolling column are drawn one lineHeight apart, the current
            // row plus rows above and below, all moved down by lineHeight times fraction; as the
            // value grows the row above slides into the window.
            if ( step == Module1.wr<int>(3293658459u) )
            {
                // FormatDigits wraps values past its modulus or below its lower bound, so the rows
                // above and below roll over instead of growing or losing a digit.
                counterGraphics.DrawString( FormatDigits( lower + step*Module1.xf<int>(3254970360u), Module1.wp<int>(2385525470u) ), font, textBrush, x, result.Height/Module1.ws<float>(2068073443u) - lineHeight/Module1.ws<float>(2068073443u) + lineHeight*fraction - lineHeight*Module1.wr<float>(191279323u) );
                counterGraphics.DrawString( FormatDigits( lower + step, Module1.wr<int>(3293658459u) ), font, textBrush, x, result.Height/Module1.xa<float>(1102357091u) - lineHeight/Module1.ws<float>(2068073443u) + lineHeight*fraction - lineHeight );
                counterGraphics.DrawString( lowerText, font, textBrush, x, result.Height/Module1.ws<float>(2068073443u) - lineHeight/Module1.xa<float>(1102357091u) + lineHeight*fraction );
                // Rows below the current one are drawn only when value minus one or two steps is
                // not below a threshold, so the lowest values show no rows under them.
                if ( value - step >= Module1.xa<double>(4269531721u) )
                {
                    counterGraphics.DrawString( FormatDigits( lower - step, Module1.ws<int>(3943356771u) ), font, textBrush, x, result.Height/Module1.xa<float>(1102357091u) - lineHeight/Module1.ws<float>(2068073443u) + lineHeight*fraction + lineHeight );
                }
                if ( value - step*Module1.wp<int>(101974455u) >= Module1.wp<double>(4109045452u) )
                {
                    counterGraphics.DrawString( FormatDigits( lower - step*Module1.wp<int>(101974455u), Module1.wr<int>(3293658459u) ), font, textBrush, x, result.Height/Module1.wp<float>(2949083998u) - lineHeight/Module1.wr<float>(191279323u) + lineHeight*fraction + lineHeight*Module1.xa<float>(1102357091u) );
                }
            }
            else
            {
                // Here each row is rounded down to a multiple of step and wrapped by divisor: for
                // step 20, divisor 100 and lower 34, above1 is 40, current is 20 and below1 is 0,
                // and a fraction of 0.7 slides the 40 row most of the way into the current slot.
                int above2 = (int)Math.Floor( (double)( lower + step*Module1.wp<int>(101974455u) )/step )*step%divisor;
                counterGraphics.DrawString( FormatDigits( above2, step ), font, textBrush, x, result.Height/Module1.ws<float>(2068073443u) - lineHeight/Module1.ws<float>(2068073443u) + lineHeight*fraction - lineHeight*Module1.wr<float>(191279323u) );
                int above1 = (int)Math.Floor( (double)( lower + step )/step )*step%divisor;
                counterGraphics.DrawString( FormatDigits( above1, step ), font, textBrush, x, result.Height/Module1.xa<float>(1102357091u) - lineHeight/Module1.wp<float>(2949083998u) + lineHeight*fraction - lineHeight );
                int current = (int)Math.Floor( (double)lower/step )*step%divisor;
                counterGraphics.DrawString( FormatDigits( current, step ), font, textBrush, x, result.Height/Module1.ws<float>(2068073443u) - lineHeight/Module1.xf<float>(1549653321u) + lineHeight*fraction );
                // As on the other branch, rows below the current one are skipped when value minus
                // one or two steps falls below a threshold.
                if ( value - step >= Module1.ws<double>(363988649u) )
                {
                    var below1 = (int)Math.Floor( (double)( lower - step )/step )*step%divisor;
                    counterGraphics.DrawString( FormatDigits( below1, step ), font, textBrush, x, result.Height/Module1.xf<float>(1549653321u) - lineHeight/Module1.wp<float>(2949083998u) + lineHeight*fraction + lineHeight );
                }
                if ( value - step*Module1.wp<int>(101974455u) >= Module1.ws<double>(363988649u) )
                {
                    var below2 = (int)Math.Floor( (double)( lower - step*Module1.xf<int>(3254970360u) )/step )*step%divisor;
                    counterGraphics.DrawString( FormatDigits( below2, step ), font, textBrush, x, result.Height/Module1.ws<float>(2068073443u) - lineHeight/Module1.ws<float>(2068073443u) + lineHeight*fraction + lineHeight*Module1.ws<float>(2068073443u) );
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the value wrapped and padded to the number of digits of the step.
    /// </summary>
    /// <param name="value">The value to translate.</param>
    /// <param name="step">The step whose length gives the number of digits.</param>
    /// <returns>The translated string value.</returns>
    private string FormatDigits( int value, int step = 1 )
    {
        // length is the character count of step, so step 20 pads to two characters and step 100 to
        // three; modulus is a set base raised to that length.
        var length  = step.ToString().Length;
        var modulus = (int)Math.Pow( Module1.ws<double>(3707521129u), length );
        // Only one shift is applied each way, so a value beyond one modulus out of range is not
        // brought fully into range.
        if ( value >= modulus )
        {
            value -= modulus;
        }
        else if ( value < Module1.ws<int>(458507554u) )
        {
            value += modulus;
        }
        // The number is padded on the left to length with a set character, so every row of the
        // rolling column has the same width.
        return value.ToString().PadLeft( length, (char)Module1.ws<int>(2297663319u) );
    }

    /// <summary>
    /// Measures the width of a text character by character.
    /// </summary>
    /// <param name="graphics">The graphics used to measure.</param>
    /// <param name="text">The text to measure.</param>
    /// <param name="font">The font of the text.</param>
    /// <returns>The measured width.</returns>
    private float MeasureTextWidth( Graphics graphics, string text, Font font )
    {
        // Starting from an initial amount, each character is measured alone and narrowed by a set
        // amount; an empty string returns that initial amount, matching how RenderRollingDigits
        // draws the upper digits one at a time.
        var result = Module1.wr<float>(4136959822u);
        string characters = text;
        for ( int i = Module1.xf<int>(887652438u); i < characters.Length; i += Module1.wr<int>(3293658459u) )
        {
            char c = characters[i];
            string character = c.ToString();
            SizeF  characterSize = graphics.MeasureString( character, font );
            result += characterSize.Width - Module1.ws<float>(861899204u);
        }
        return result;
    }

    /// <summary>
    /// Draws the attitude indicator.
    /// </summary>
    /// <param name="width">The width and height of the image to render.</param>
    /// <returns>The attitude indicator image.</returns>
    private Bitmap RenderAttitude( int width )
    {
        // The attitude image is square, width by width, and is disposed by OnPaint after drawing.
        Bitmap result = new Bitmap( width, width, (PixelFormat)Module1.wr<int>(2265534118u) );
        using ( Graphics graphics = Graphics.FromImage( result ) )
        {
            // srcUpper and srcLower are two points in the background image, passed with the pitch
            // offset to DrawRotatedImageOffset.
            var srcUpper = new Point( Module1.ws<int>(458507554u), Module1.wp<int>(1264329438u) );
            var srcLower = new Point( Module1.xa<int>(3324337078u), Module1.wr<int>(1608729914u) );

            // unit is a fraction of the image width, used to scale the ring and the drawing of the
            // background.
            float unit = width/Module1.wp<float>(3457168875u);

            // The background is drawn rotated by bank, converted to radians, and shifted by pitch
            // times a factor; the last argument is the frame width over the metafile's Width, so
            // the image is scaled to the square whatever its own size.
            DrawRotatedImageOffset( graphics, backgroundImage, DegreesToRadians( bank ), Module1.ws<double>(363988649u), srcUpper, (int)( Module1.ws<double>(3217087328u) * pitch ), srcLower, unit, width / (float)backgroundImage.Width );

            // A ring in the control's BackColor is drawn around the dial edge, its thickness and
            // bounds scaled by unit.
            Pen ringPen = FontFactory.GetSharedPen( BackColor, Module1.xa<float>(2946708257u) * unit, (DashStyle)Module1.xa<int>(3702629010u) );
            graphics.DrawEllipse(
                                ringPen,
                                Module1.wp<float>(3366457297u)*unit,
                                Module1.wr<float>(2272398110u)*unit,
                                width + Module1.ws<float>(1121179175u)*unit,
                                width + Module1.xf<float>(1332382293u)*unit );

            Color      markColor = GetBackgroundColor();
            Pen arcPen = FontFactory.GetSharedPen( markColor, Module1.wr<float>(191279323u), (DashStyle)Module1.xf<int>(887652438u) );
            SolidBrush maskBrush = FontFactory.GetSharedBrush( BackColor );

            Pen borderPen = FontFactory.GetSharedPen( BackColor, Module1.wp<float>(1991816662u), (DashStyle)Module1.ws<int>(458507554u) );

            graphics.DrawEllipse(borderPen,
                                Module1.wr<int>(3065252520u),
                                Module1.xf<int>(1354556860u),
                                width - Module1.xa<int>(95693747u),
                                width - Module1.ws<int>(176323091u) );

            // sizeFactor divides by the control's Width rather than the frame width, so the parts
            // it scales get smaller as the control gets wider.
            float sizeFactor = Module1.xf<float>(929954900u) / Width;

            // This triangle and the four tick sets take bank as their angle base, so they turn
            // with the background; the white and black triangles further down use set angles and
            // stay still.
            DrawTriangle( graphics, width, width, markColor, Module1.wr<double>(1956937761u), bank, Module1.xf<int>(2291145673u) != 0, Module1.ws<float>(3574886915u), Module1.xa<float>(1975428500u) * sizeFactor, Module1.xf<int>(2291145673u) != 0 );

            DrawTickMarks( graphics, width, width, bank + Module1.wr<double>(3345323752u), bank + Module1.wp<double>(2897137842u), Module1.wr<double>(2041834271u), Module1.xf<double>(1265073147u), Module1.wp<float>(1299959387u), markColor, Module1.xa<double>(4269531721u) );

            DrawTickMarks( graphics, width, width, bank + Module1.wp<double>(3625697327u), bank + Module1.wr<double>(2118964900u), Module1.wr<double>(758536681u), Module1.xf<double>(550278927u), Module1.wp<float>(620560507u), markColor, Module1.wr<double>(2134757357u) );

            DrawTickMarks( graphics, width, width, bank + Module1.ws<double>(3707521129u), bank + Module1.ws<double>(3188910749u), Module1.ws<double>(3707521129u), Module1.wr<double>(2134757357u), Module1.xf<float>(839304444u), markColor, Module1.xa<double>(4196278437u) );

            DrawTickMarks( graphics, width, width, bank + Module1.wp<double>(3021167150u), bank + Module1.xf<double>(1070462280u), Module1.xa<double>(2312142836u), Module1.wp<double>(552665484u), Module1.xf<float>(3657397753u), markColor, Module1.xf<double>(3292211515u) );

            // The arc's start angle truncates bank to a whole degree through the int cast before
            // adding an offset.
            graphics.DrawArc( arcPen, Module1.xa<int>(95693747u), Module1.xa<int>(95693747u), width - Module1.xa<int>(3787018685u), width - Module1.xa<int>(3787018685u), (int)bank + Module1.wp<int>(2561426888u), Module1.wr<int>(2125484563u) );

            DrawTriangle( graphics, width, width, Color.White, Module1.xa<double>(220409391u), Module1.wp<double>(4109045452u), Module1.xa<int>(3702629010u) != 0, Module1.wr<float>(2031315259u), Module1.wr<float>(2921092104u) * sizeFactor, Module1.wr<int>(3293658459u) != 0 );

            DrawTriangle( graphics, width, width, Color.Black, Module1.wp<double>(2837949394u), Module1.ws<double>(363988649u), Module1.wr<int>(4136959822u) != 0, Module1.wr<float>(2031315259u), Module1.wr<float>(2921092104u) * sizeFactor, Module1.wp<int>(3761960705u) != 0 );

            // Draws the pointer.
            SolidBrush arrowPaint = FontFactory.GetSharedBrush( Color.White );
            Pen arrowOutline = FontFactory.GetSharedPen( Color.Black, Module1.xf<float>(1549653321u), (DashStyle)Module1.xa<int>(3702629010u) );

            // The pointer and the aircraft symbol are placed around arrowCenter, a point derived
            // from the frame width.
            var    arrowCenter       = new PointF( width/Module1.xa<float>(1102357091u), width/Module1.wp<float>(2949083998u) );
            // arrowPixelPerAngle uses integer division of width, so any remainder is dropped
            // before the polar radii are computed.
            int    arrowPixelPerAngle = width/Module1.wp<int>(101974455u);
            var    arrowPoints       = new PointF[Module1.ws<int>(1607521439u)];
            arrowPoints[Module1.xf<int>(887652438u)] = PolarToPoint( arrowCenter, arrowPixelPerAngle - Module1.xa<int>(2960934193u), Module1.wr<float>(3731218006u) - Module1.ws<float>(1545321088u) * sizeFactor );
            arrowPoints[Module1.xf<int>(2291145673u)] = PolarToPoint( arrowCenter, arrowPixelPerAngle - Module1.wp<int>(2369433588u), Module1.xa<float>(4283350394u) + Module1.wp<float>(2966378815u) * sizeFactor );
            arrowPoints[Module1.wr<int>(916024996u)] = PolarToPoint( arrowCenter, arrowPixelPerAngle - Module1.xf<int>(3281091639u), Module1.xf<float>(3975888334u) + Module1.xa<float>(3719129965u) * sizeFactor );
            arrowPoints[Module1.wp<int>(1931967580u)] = PolarToPoint( arrowCenter, arrowPixelPerAngle - Module1.xa<int>(3008584221u), Module1.xa<float>(4283350394u) - Module1.wr<float>(4035136149u) * sizeFactor );
            // Every pointer vertex is moved sideways by lateralOffset divided by a factor and
            // rounded to whole pixels, so the pointer slides horizontally without changing shape.
            for ( int i = Module1.xa<int>(3702629010u); i < arrowPoints.Length; i += Module1.xf<int>(2291145673u) )
            {
                arrowPoints[i].X += (float)Math.Round( lateralOffset/Module1.wp<double>(645109957u) );
            }
            graphics.FillPolygon( arrowPaint, arrowPoints );
            graphics.DrawPolygon( arrowOutline, arrowPoints );

            // Draws the aircraft symbol.
            float  arrowMargin   = width*Module1.wp<float>(720059970u);
            float  arrowTop      = width*Module1.xf<float>(1856538432u);
            float  arrowDistance = width*Module1.ws<float>(2817222159u);
            SolidBrush    arrowHeadPaint = FontFactory.GetSharedBrush( Color.Black );
            // Each bar of the aircraft symbol is drawn first as a black rectangle and then as a
            // smaller white one over it, so the white shape keeps a black border.
            graphics.FillRectangle( arrowHeadPaint, arrowCenter.X - Module1.wr<float>(1956370408u), arrowCenter.Y - Module1.wr<float>(1956370408u), Module1.wr<float>(2354969452u), Module1.ws<float>(1545321088u) );
            graphics.FillRectangle( arrowPaint, arrowCenter.X - Module1.wp<float>(1659832846u), arrowCenter.Y - Module1.ws<float>(3189950035u), Module1.wp<float>(2949083998u), Module1.ws<float>(2068073443u) );
            graphics.FillRectangle( arrowHeadPaint, arrowCenter.X - arrowDistance - arrowMargin - Module1.wp<float>(2949083998u), arrowCenter.Y - Module1.ws<float>(2038807140u), arrowMargin + Module1.wp<float>(3220664090u), Module1.wp<float>(2966378815u) );
            graphics.FillRectangle( arrowHeadPaint, arrowCenter.X - arrowDistance - Module1.xa<float>(3742036020u), arrowCenter.Y - Module1.wr<float>(1956370408u), Module1.wp<float>(2966378815u), arrowTop + Module1.ws<float>(861899204u) );
            graphics.FillRectangle( arrowHeadPaint, arrowCenter.X + arrowDistance - Module1.xa<float>(1102357091u), arrowCenter.Y - Module1.xa<float>(3742036020u), arrowMargin + Module1.wp<float>(3220664090u), Module1.xa<float>(592025456u) );
            graphics.FillRectangle( arrowHeadPaint, arrowCenter.X + arrowDistance - Module1.xa<float>(3742036020u), arrowCenter.Y - Module1.ws<float>(2038807140u), Module1.wp<float>(2966378815u), arrowTop + Module1.wr<float>(2921092104u) );
            graphics.FillRectangle( arrowPaint, arrowCenter.X - arrowDistance - arrowMargin, arrowCenter.Y - Module1.xa<float>(4100752371u), arrowMargin, Module1.ws<float>(2068073443u) );
            graphics.FillRectangle( arrowPaint, arrowCenter.X - arrowDistance - Module1.wp<float>(1659832846u), arrowCenter.Y - Module1.wp<float>(1659832846u), Module1.xf<float>(1549653321u), arrowTop + Module1.ws<float>(3189950035u) );
            graphics.FillRectangle( arrowPaint, arrowCenter.X + arrowDistance, arrowCenter.Y - Module1.xa<float>(4100752371u), arrowMargin, Module1.xa<float>(1102357091u) );
            graphics.FillRectangle( arrowPaint, arrowCenter.X + arrowDistance - Module1.xf<float>(3657397753u), arrowCenter.Y - Module1.wr<float>(2066192779u), Module1.wp<float>(2949083998u), arrowTop + Module1.wr<float>(2066192779u) );
            // Strips along the left and right edges are filled with BackColor last, trimming the
            // sides of everything drawn before.
            graphics.FillRectangle( maskBrush, Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u), Module1.wp<int>(3296499062u), width );
            graphics.FillRectangle( maskBrush, width - Module1.wp<int>(3296499062u), Module1.wr<int>(4136959822u), width, width );
        }
        return result;
    }

    #endregion Private Members

    #region Public Methods

    /// <summary>
    /// Stores the new values and repaints the control.
    /// </summary>
    /// <param name="pitchValue">The pitch offset of the attitude image.</param>
    /// <param name="bankValue">The bank angle.</param>
    /// <param name="primary">The first tape value.</param>
    /// <param name="secondary">The second tape value.</param>
    /// <param name="tertiary">The third tape value.</param>
    /// <param name="rightTape">The value of the right tape.</param>
    /// <param name="rate">The vertical rate.</param>
    /// <param name="headingValue">The heading.</param>
    /// <param name="lateral">The horizontal offset of the pointer.</param>
    /// <param name="auxiliary">The auxiliary readout value.</param>
    /// <param name="gaugeMode">The type of data to display.</param>
    public void Update(
        double pitchValue,
        double bankValue,
        double primary,
        double secondary,
        double tertiary,
        double rightTape,
        double rate,
        double headingValue,
        double lateral,
        double auxiliary,
        GaugeMode gaugeMode )
    {
        // Every field is set before the single Refresh at the end, so the repaint sees one
        // consistent set of values.
        pitch = pitchValue;
        bank = bankValue;
        // Below a lower limit the primary value is replaced by a set value, above the upper limit
        // it is held at that limit, and anything in between is kept as given.
        if ( primary < Module1.ws<double>(363988649u) )
        {
            primaryValue = Module1.wp<double>(4109045452u);
        }
        else if ( primary > Module1.wr<double>(2753484862u) )
        {
            primaryValue = Module1.wr<double>(2753484862u);
        }
        else
        {
            primaryValue = primary;
        }
        // secondary and tertiary are compared with the same lower and upper limits; above the
        // upper one each is held at it.
        if ( secondary < Module1.xa<double>(4269531721u) )
        {
            secondaryValue = Module1.ws<double>(363988649u);
        }
        else if ( secondary > Module1.xa<double>(1942742114u) )
        {
            secondaryValue = Module1.xa<double>(1942742114u);
        }
        else
        {
            secondaryValue = secondary;
        }
        if ( tertiary < Module1.xa<double>(4269531721u) )
        {
            tertiaryValue = Module1.xf<double>(3292211515u);
        }
        else if ( tertiary > Module1.xa<double>(1942742114u) )
        {
            tertiaryValue = Module1.xa<double>(1942742114u);
        }
        else
        {
            tertiaryValue = tertiary;
        }
        // Out-of-range right tape values are replaced by set values, which need not equal the
        // limits they were compared with.
        if ( rightTape < Module1.xf<double>(3292211515u) )
        {
            rightTapeValue = Module1.wr<double>(1299026729u);
        }
        else if ( rightTape > Module1.xa<double>(3429221293u) )
        {
            rightTapeValue = Module1.xf<double>(770984999u);
        }
        else
        {
            rightTapeValue = rightTape;
        }
        // rate, heading, lateral offset and auxiliary value are stored without limits;
        // RenderVerticalRateStrip limits its own copy of the rate and RenderHeadingTape wraps the
        // heading when drawing.
        verticalRate = rate;
        heading = headingValue;
        lateralOffset = lateral;
        auxiliaryValue = auxiliary;
        // The mode is stored as given; a mode OnPaint does not handle makes the next paint throw
        // NotImplementedException.
        mode = gaugeMode;
        // Refresh repaints synchronously, so Update returns only after the whole gauge has been
        // redrawn.
        Refresh();
    }

    #endregion Public Methods
}
