/*
 * Paints LabelText itself, either laid out in the padded client area or rotated about an anchor
 * point. The text, angle and alignment setters store their value and request a repaint, and
 * OnPaint reads all of them afresh on each pass. It turns TextAlignment into a StringFormat,
 * chooses the straight or rotated path, and ends by raising Paint for outside handlers.
 */
using System.Drawing;
using System.Windows.Forms;

public class AlignedLabel : Control {
	public AlignedLabel() {
		this.anchorAlignment = (ContentAlignment)Module1.pn<int>(2044861843u);
		this.textAlignment = (ContentAlignment)Module1.pn<int>(885792986u);

		this.SetStyle((ControlStyles)Module1.pf<int>(673696593u), Module1.pk<int>(2247724904u) != 0);
		this.LabelText = string.Empty;
		this.DoubleBuffered = Module1.pe<int>(1969194367u) != 0;
		this.SetStyle((ControlStyles)Module1.pk<int>(4173474798u), Module1.pj<int>(345816674u) != 0);
	}

	ContentAlignment anchorAlignment, textAlignment;
	float rotationAngle;

	/// <summary>
	/// Backed by the inherited Text; Refresh repaints at once, where the other setters only
	/// Invalidate.
	/// </summary>
	public string LabelText {
		get {
			return base.Text;
		}
		set {
			base.Text = value;
			this.Refresh();
		}
	}

	public float RotationAngle {
		get {
			return this.rotationAngle;
		}
		set {
			this.rotationAngle = value;
			this.Invalidate();
		}
	}

	public ContentAlignment TextAlignment {
		get {
			return this.textAlignment;
		}
		set {
			this.textAlignment = value;
			this.Invalidate();
		}
	}
	public ContentAlignment AnchorAlignment {
		get {
			return this.anchorAlignment;
		}
		set {
			this.anchorAlignment = value;
			this.Invalidate();
		}
	}

	protected System.Drawing.RectangleF ContentBounds {
		get {
			System.Drawing.RectangleF rect = (System.Drawing.RectangleF)this.ClientRectangle;
			rect.Width -= Module1.pe<float>(954333004u);
			rect.Height -= Module1.pf<float>(597052204u);
			return rect;
		}
	}

	protected override void OnPaint(PaintEventArgs e) {
		Color backColor = ActionRunner.hnD(this.DesignMode);
		e.Graphics.Clear(backColor);
		// A null or empty text skips drawing, but the background is still cleared and Paint is
		// still raised.
		if (!string.IsNullOrEmpty(this.LabelText)) {
			StringFormat stringFormat = new StringFormat();
			// Each test masks TextAlignment with a constant and, on any shared bit, overwrites
			// Alignment or LineAlignment, so a later match wins; with no match the StringFormat
			// keeps its default Near alignment.
			if (((int)this.TextAlignment & Module1.pe<int>(1814240403u)) != 0) {
				stringFormat.Alignment = (StringAlignment)Module1.pn<int>(3417675651u);
			}
			if (((int)this.TextAlignment & Module1.pj<int>(2663866541u)) != 0) {
				stringFormat.Alignment = (StringAlignment)Module1.pk<int>(2247724904u);
			}
			if (((int)this.TextAlignment & Module1.pk<int>(26884326u)) != 0) {
				stringFormat.Alignment = (StringAlignment)Module1.pj<int>(76488878u);
			}
			if (((int)this.TextAlignment & Module1.pn<int>(1465595809u)) != 0) {
				stringFormat.LineAlignment = (StringAlignment)Module1.pe<int>(284374579u);
			}
			if (((int)this.TextAlignment & Module1.pn<int>(1839069864u)) != 0) {
				stringFormat.LineAlignment = (StringAlignment)Module1.pn<int>(2084069165u);
			}
			if (((int)this.TextAlignment & Module1.pf<int>(3990812482u)) != 0) {
				stringFormat.LineAlignment = (StringAlignment)Module1.pn<int>(3417675651u);
			}
			// All four paddings are taken off the size after Left and Top have shifted the origin,
			// so the rectangle ends at the padded right and bottom edges.
			System.Drawing.Rectangle clientRectangle = this.ClientRectangle;
			// For a 100 by 40 client area and Padding(4, 2, 6, 3) this yields X 4, Y 2, Width 90,
			// Height 35, so Right is 94 and Bottom 37.
			clientRectangle.X += this.Padding.Left;
			clientRectangle.Y += this.Padding.Top;
			clientRectangle.Width -= this.Padding.Horizontal;
			clientRectangle.Height -= this.Padding.Vertical;
			Color fg = ActionRunner.GLA(this.DesignMode, this.Enabled);
			SolidBrush solidBrush = PaintFactory.Lbd(fg);
			if (this.RotationAngle == Module1.pj<float>(2365775144u)) {
				e.Graphics.DrawString(this.LabelText, this.Font, solidBrush, clientRectangle, stringFormat);
			}
			else {
				// GeometryHelper.QT supplies the starting point; the switch replaces X, Y or both
				// with padded-rectangle edges, and MiddleCenter or any unlisted value keeps that
				// start.
				PointF pointF = GeometryHelper.QT((System.Drawing.RectangleF)this.ClientRectangle);
				switch (this.AnchorAlignment) {
				default:
					break;
				case ContentAlignment.TopLeft:
					pointF.X = clientRectangle.Left;
					pointF.Y = clientRectangle.Top;
					break;
				case ContentAlignment.TopCenter:
					pointF.Y = clientRectangle.Top;
					break;
				case ContentAlignment.TopRight:
					pointF.X = clientRectangle.Right;
					pointF.Y = clientRectangle.Top;
					break;
				case ContentAlignment.MiddleLeft:
					pointF.X = clientRectangle.Left;
					break;
				case ContentAlignment.MiddleRight:
					pointF.X = clientRectangle.Right;
					break;
				case ContentAlignment.BottomLeft:
					pointF.X = clientRectangle.Left;
					pointF.Y = clientRectangle.Bottom;
					break;
				case ContentAlignment.BottomCenter:
					pointF.Y = clientRectangle.Bottom;
					break;
				case ContentAlignment.BottomRight:
					pointF.X = clientRectangle.Right;
					pointF.Y = clientRectangle.Bottom;
					break;
				}
				pointF.X += this.Padding.Left;
				pointF.Y += this.Padding.Top;
				pointF.X -= (float)this.Padding.Right;
				pointF.Y -= (float)this.Padding.Bottom;
				// Translating first makes RotateTransform turn the text by RotationAngle degrees
				// about the anchor; ResetTransform stops the rotation carrying into later drawing
				// on this Graphics.
				e.Graphics.TranslateTransform(pointF.X, pointF.Y);
				e.Graphics.RotateTransform(this.RotationAngle);
				e.Graphics.DrawString(this.LabelText, this.Font, solidBrush, new PointF(Module1.pk<float>(3893097262u), Module1.pe<float>(3704882161u)), stringFormat);
				e.Graphics.ResetTransform();
			}
		}
		// base.OnPaint is not called, so Paint handlers are reached here, after the label is
		// drawn.
		this.RaisePaintEvent(this, e);
	}
}
