/*
 * Two gauge-style controls built on PolarPlotControl paint their faces in OnPaint, using drawing
 * helpers from that base class, fixed positions and the current control size. DialPanel rotates a
 * tinted dial bitmap and an ellipse by two offsets set through SetOffset, and keeps its scaled
 * bitmaps between paints. LabelPanel draws ticks, tick labels, two labelled triangles and a
 * caption, then points an arrow at an angle mapped from the level passed to SetLevel. Both setters
 * store their values and call Refresh, so each change repaints the control at once. Neither paint
 * routine changes the offsets, level or caption.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Paints a dial whose image and ellipse rotate with primaryOffset and secondaryOffset. dialImage
/// and overlayImage are cached and valid only for cachedBackColor and cachedWidth.
/// </summary>
internal class DialPanel : PolarPlotControl
{
	private double primaryOffset;

	private double secondaryOffset;

	private Bitmap dialImage;

	private Bitmap overlayImage;

	private Color cachedBackColor;

	private int cachedWidth;

	public DialPanel()
	{
		// Because the field starts as Color.Empty, the cache check in OnPaint also fails on the
		// first paint for any real BackColor, not only because dialImage is still null.
		cachedBackColor = Color.Empty;
		SetStyle((ControlStyles)Module1.xf<int>(2291197821u), Module1.xa<int>(2025745891u) != 0);
	}

	/// <summary>
	/// Positions are given in a fixed reference space and multiplied by pixelScale, so the face
	/// scales with Width. Later draw calls paint over earlier ones.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		// Below the minimum size only what the base class painted is shown, and the bitmap cache
		// is left untouched.
		if (Width < Module1.wr<int>(452237614u) || Height < Module1.wr<int>(452237614u))
		{
			return;
		}
		// The bitmaps are built on the first paint and rebuilt only when BackColor differs from
		// the color they were last tinted for, or Width differs from the width they were sized for.
		// Later paints reuse them.
		if (dialImage == null || cachedBackColor != BackColor || cachedWidth != Width)
		{
			Metafile dialMetafile = new Metafile(new MemoryStream(LocalizedResources.Data032));
			float dialWidth = Width * Module1.xa<float>(136019716u);
			// Height follows the metafile's aspect ratio. A 200 by 100 metafile drawn 300 wide
			// gives 100 * (300 / 200) = 150.
			float dialHeight = dialMetafile.Height * (dialWidth / dialMetafile.Width);
			dialImage = new Bitmap(dialMetafile, (int)dialWidth, (int)dialHeight);
			// The dial is tinted to GetBackgroundColor and the overlay below to GetLineColor. Each
			// tinted result replaces the untinted bitmap in the same field.
			dialImage = ImageTools.TintImage(dialImage, GetBackgroundColor());
			Metafile overlayMetafile = new Metafile(new MemoryStream(LocalizedResources.Data033));
			float overlayWidth = Width * Module1.xa<float>(3236616929u);
			float overlayHeight = overlayMetafile.Height * (overlayWidth / overlayMetafile.Width);
			overlayImage = new Bitmap(overlayMetafile, (int)overlayWidth, (int)overlayHeight);
			overlayImage = ImageTools.TintImage(overlayImage, GetLineColor());
			// The cache key is recorded only after both bitmaps are rebuilt. If loading throws,
			// the key stays stale and the next paint tries again.
			cachedBackColor = BackColor;
			cachedWidth = Width;
		}
		Point dialPivot = new Point(Module1.xa<int>(3324337078u), Module1.xf<int>(3812473090u));
		Point dialLocation = new Point(Module1.wp<int>(2527379555u), Module1.xa<int>(2170700227u));
		PointF overlayPosition = new PointF(Module1.xf<float>(1538598630u), Module1.wr<float>(3574836519u));
		Point ellipsePivot = new Point(Module1.wp<int>(986815981u), Module1.wp<int>(372975223u));
		Point ellipseLocation = new Point(Module1.ws<int>(613546811u), Module1.xf<int>(3970328396u));
		Point highlightCorner = new Point(ellipseLocation.X - Module1.ws<int>(1607521439u), ellipseLocation.Y - Module1.xa<int>(288298111u));
		Size ellipseSize = new Size(Module1.wp<int>(2369433588u), Module1.xa<int>(2960934193u));
		double dialAngle = MapScaledValue(primaryOffset, Module1.xf<double>(1257899983u), Module1.wp<double>(2488801435u), Module1.xa<double>(702922427u), Module1.wr<double>(3345323752u));
		// The secondary offset is negated before mapping, so a positive value is mapped as a
		// negative one.
		double ellipseAngle = MapScaledValue(-secondaryOffset, Module1.xf<double>(818231435u), Module1.xa<double>(2295415871u), Module1.wr<double>(2807670469u), Module1.xa<double>(1812902835u));
		// pixelScale is the ratio of the actual width to the reference width. A control twice that
		// width doubles every scaled position, size and pen width.
		float pixelScale = Width / Module1.wr<float>(2425831320u);
		Pen pen = FontFactory.CreatePen(BackColor, Module1.wr<float>(1338787402u) * pixelScale, (System.Drawing.Drawing2D.DashStyle)Module1.xa<int>(3702629010u));
		e.Graphics.DrawRectangle(pen, Module1.xa<float>(3702629010u), Module1.xf<float>(887652438u), Module1.xf<float>(1613080940u) * pixelScale, Module1.ws<float>(1516786324u) * pixelScale);
		DrawCircleMarker(e.Graphics, Width, Height, Module1.xf<int>(887652438u) != 0);
		DrawLabelSized(e.Graphics, Width, Height, Module1.xf<string>(2575587346u), Module1.xf<float>(135105395u), Module1.xf<float>(29440499u));
		DrawLabelSized(e.Graphics, Width, Height, Module1.wp<string>(1885477825u), Module1.wp<float>(2368629939u), Module1.wp<float>(2966378815u));
		// The dial is drawn before the tick marks and the overlay, so both stay visible on top of
		// it.
		DrawRotatedImage(e, dialImage, dialAngle, dialLocation, dialPivot, pixelScale, Module1.wr<double>(1956937761u));
		DrawTickMarks(e.Graphics, Width, Height, Module1.xa<double>(1340607231u), Module1.xf<double>(4261097509u), Module1.wr<double>(1888401061u), Module1.wp<double>(1982649096u), Module1.xf<float>(2329514460u), GetTextColor(), Module1.wr<double>(1299026729u));
		DrawTickMarks(e.Graphics, Width, Height, Module1.xf<double>(4002100872u), Module1.wr<double>(2312949160u), Module1.xa<double>(2837122589u), Module1.ws<double>(3188910749u), Module1.wp<float>(1299959387u), GetTextColor(), Module1.xf<double>(3292211515u));
		e.Graphics.DrawImage(overlayImage, (int)(overlayPosition.X * pixelScale), (int)(overlayPosition.Y * pixelScale));
		Pen highlightPen = FontFactory.CreatePen(GetHighlightColor(), Module1.ws<float>(2068073443u), (System.Drawing.Drawing2D.DashStyle)Module1.xa<int>(3702629010u));
		// The frame starts at a fixed offset from ellipseLocation and is ellipseSize plus fixed
		// amounts, all scaled, so it is placed around the ellipse drawn next.
		e.Graphics.DrawRectangle(highlightPen, (int)(highlightCorner.X * pixelScale), (int)(highlightCorner.Y * pixelScale), (ellipseSize.Width + (float)Module1.xa<int>(2592648602u)) * pixelScale, (ellipseSize.Height + (float)Module1.ws<int>(835210922u)) * pixelScale);
		// The ellipse color is derived from BackColor through GetContrastColor rather than from
		// the cached tints.
		DrawRotatedEllipse(e.Graphics, ellipseAngle, ellipseLocation, ellipsePivot, ellipseSize.Width, ellipseSize.Height, pixelScale, ImageTools.GetContrastColor(BackColor), Module1.ws<int>(3943356771u) != 0);
		Color color = GetTextColor();
		Font font = FontFactory.CreateFont(Module1.xa<float>(957402755u), (FontStyle)Module1.ws<int>(3943356771u));
		SolidBrush brush = FontFactory.CreateBrush(color);
		e.Graphics.DrawString(Module1.wr<string>(2513427278u), font, brush, Width * Module1.wp<float>(85078924u), Height * Module1.wp<float>(2277918361u));
		SizeF textSize = e.Graphics.MeasureString(Module1.xf<string>(108650060u), font);
		// The x position is a fraction of Width minus the width measured for a string in the same
		// font.
		e.Graphics.DrawString(Module1.xa<string>(1602569380u), font, brush, Width * Module1.wr<float>(1733637999u) - textSize.Width, Height * Module1.xf<float>(3784187806u));
	}

	/// <summary>
	/// Both offsets are stored before a single Refresh, so a paired update repaints once and never
	/// shows one new offset beside an old one.
	/// </summary>
	public void SetOffset(double primary, double secondary)
	{
		primaryOffset = primary;
		secondaryOffset = secondary;
		Refresh();
	}
}

/// <summary>
/// Paints a scale with an arrow driven by level and a caption shown after a fixed prefix.
/// </summary>
internal class LabelPanel : PolarPlotControl
{
	private string caption;

	private double level;

	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			// Assigning Caption repaints immediately, even when the value is unchanged.
			caption = value;
			Refresh();
		}
	}

	public LabelPanel()
	{
		caption = Module1.xa<string>(3062148919u);
		SetStyle((ControlStyles)Module1.wp<int>(1432857890u), Module1.ws<int>(3943356771u) != 0);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (Width < Module1.wr<int>(452237614u) || Height < Module1.wr<int>(452237614u))
		{
			return;
		}
		DrawCircleMarker(e.Graphics, Width, Height, Module1.wp<int>(2385525470u) != 0);
		Color color = GetTextColor();
		DrawTickMarks(e.Graphics, Width, Height, Module1.xf<double>(1773742289u), Module1.ws<double>(2722511552u), Module1.wp<double>(2825964331u), Module1.xf<double>(3974721591u), Module1.ws<float>(2068073443u), color, Module1.xa<double>(4269531721u));
		DrawTickLabels(e.Graphics, Width, Height, Module1.ws<double>(284488859u), Module1.xf<double>(1978267178u), Module1.wp<double>(2825964331u), Module1.wr<double>(1888401061u), Module1.wp<int>(3793483835u), Module1.xf<int>(2291145673u), color);
		DrawTickLabels(e.Graphics, Width, Height, Module1.xa<double>(2312142836u), Module1.ws<double>(2722511552u), Module1.wr<double>(2900165592u), Module1.xf<double>(3974721591u), Module1.xf<int>(887652438u), Module1.wp<int>(3793483835u), color);
		Font font = FontFactory.CreateFont(Module1.wp<float>(4145087028u), (FontStyle)Module1.wp<int>(3761960705u));
		SolidBrush brush = FontFactory.CreateBrush(color);
		// labelGap shifts each triangle's text along X from its apex by a fixed fraction of Width.
		float labelGap = Width * Module1.xa<float>(3911734329u);
		// Apexes are fractions of Width and Height, so the triangles move with the control's size.
		PointF firstApex = new PointF(Width * Module1.wr<float>(3650971832u), Height * Module1.xa<float>(3091662593u));
		DrawTriangle(e.Graphics, Width, Height, color, firstApex, Module1.wr<int>(4136959822u) != 0, Width * Module1.xa<float>(811137116u), Width * Module1.xa<float>(3911734329u), Module1.ws<int>(3943356771u) != 0);
		e.Graphics.DrawString(Module1.xa<string>(1342302306u), font, brush, firstApex.X + labelGap, firstApex.Y - Module1.xa<float>(4100752371u));
		PointF secondApex = new PointF(Width * Module1.wp<float>(2005783627u), Height * Module1.ws<float>(2345808184u));
		DrawTriangle(e.Graphics, Width, Height, color, secondApex, Module1.xf<int>(2291145673u) != 0, Width * Module1.xa<float>(811137116u), Width * Module1.wp<float>(810771548u), Module1.ws<int>(3943356771u) != 0);
		// Subtracting the measured text height moves the second label so that its bottom, rather
		// than its top, sits near the apex's Y, with a small fixed adjustment.
		e.Graphics.DrawString(Module1.xf<string>(672879471u), font, brush, secondApex.X + labelGap, secondApex.Y - e.Graphics.MeasureString(Module1.xf<string>(672879471u), font).Height + Module1.xf<float>(1549653321u));
		DrawLabel(e.Graphics, Width, Height, Module1.xf<string>(2467077296u));
		// The caption is appended to a fixed prefix, so an empty caption still draws the prefix.
		DrawLabelSized(e.Graphics, Width, Height, Module1.wr<string>(4034264211u) + caption, Module1.wr<float>(4111271462u), Module1.xa<float>(3487088753u));
		// MapValue converts level into the arrow's angle, and level is passed to it without any
		// clamping here.
		double arrowAngle = MapValue(level, Module1.xa<double>(2922883243u), Module1.xa<double>(3159551313u), Module1.xf<double>(1773742289u), Module1.wr<double>(3957838252u));
		DrawArrowMarker(e.Graphics, Width, Height, arrowAngle, (PolarPlotControl.MarkerStyle)Module1.xa<int>(3702629010u));
		// The dot is drawn last, so it sits above the arrow.
		DrawDot(e.Graphics, Width, Height);
	}

	public void SetLevel(double value)
	{
		// Unlike DialPanel, nothing is cached here, so every repaint rebuilds the whole face.
		level = value;
		Refresh();
	}
}
