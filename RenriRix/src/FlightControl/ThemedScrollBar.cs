/*
 * Draws and drives a themed scroll bar; each subclass fixes the orientation through the
 * constructor. Arrow-button clicks, track clicks, thumb drags and the wheel all end in
 * PerformScroll. PerformScroll computes a new value, raises Scroll, and stores the value the
 * handlers leave through the clamping Value setter. Painting and hit tests share the same
 * geometry: two end buttons _scrollBarSize long, a track between them, and a thumb whose size and
 * offset scale with LargeChange and the value range. A vertical bar is inverted, with Maximum at
 * the top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace FlightControl
{
	public abstract class ThemedScrollBar : UserControl
	{
		/// <summary>
		/// One step per 120 units of wheel delta, the notch size Windows reports.
		/// </summary>
		private static readonly int WheelStep = 120;

		private int _value;

		private int _minimum;

		private int _maximum = 100;

		private int _largeChange = 10;

		private ScrollOrientation _orientation;

		/// <summary>
		/// Wheel delta smaller than one step is carried between events, so small deltas add up to a
		/// step.
		/// </summary>
		private int _trackFocusScrollPositiveMovementRemaining;

		/// <summary>
		/// Set by a mouse-down on the thumb and cleared on mouse-up. While set, mouse moves drag
		/// the value and the thumb gets an inner outline.
		/// </summary>
		private bool _manualDragging;

		/// <summary>
		/// Length of each end button along the bar in pixels; OnResize resets it.
		/// </summary>
		private int _scrollBarSize = 30;

		private int _smallChange = 1;

		protected ThemedScrollBar(ScrollOrientation orientation)
		{
			_orientation = orientation;
			base.Enter += OnEnter;
			base.Leave += OnLeave;
			base.MouseDown += OnMouseDownHandler;
			base.MouseMove += OnMouseMoveHandler;
			base.MouseUp += OnMouseUpHandler;
			// Letting the control take focus is what drives the focus outline in OnPaint and the
			// Enter and Leave repaints.
			SetStyle(ControlStyles.Selectable, value: true);
		}

		[DefaultValue(1)]
		[Browsable(true)]
		public int SmallChange
		{
			get
			{
				return _smallChange;
			}
			set
			{
				_smallChange = value;
			}
		}

		[DefaultValue(10)]
		[Browsable(true)]
		public int LargeChange
		{
			get
			{
				return _largeChange;
			}
			set
			{
				_largeChange = value;
				Invalidate();
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Out-of-range values are clamped. With the default 0..100 range, 150 becomes 100.
				_value = CheckValueBounds(value);
				Invalidate();
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public int Minimum
		{
			get
			{
				return _minimum;
			}
			set
			{
				// A value below the new minimum is raised to it before the new bound is stored.
				if (_value < value)
				{
					_value = value;
				}
				_minimum = value;
				Invalidate();
			}
		}

		[DefaultValue(100)]
		[Browsable(true)]
		public int Maximum
		{
			get
			{
				return _maximum;
			}
			set
			{
				// A value above the new maximum is lowered to it.
				if (_value > value)
				{
					_value = value;
				}
				_maximum = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Clamps against the current bounds, testing Minimum first.
		/// </summary>
		private int CheckValueBounds(int value)
		{
			if (value < Minimum)
			{
				return Minimum;
			}
			if (value > Maximum)
			{
				return Maximum;
			}
			return value;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// Example: two events of 60 add up to 120 and give one step with 0 left. A single
			// event of 360 gives three steps.
			_trackFocusScrollPositiveMovementRemaining += e.Delta;
			bool scrolled = false;
			while (Math.Abs(_trackFocusScrollPositiveMovementRemaining) >= WheelStep)
			{
				if (_trackFocusScrollPositiveMovementRemaining > 0)
				{
					_trackFocusScrollPositiveMovementRemaining -= WheelStep;
					// Positive delta moves a horizontal bar toward Minimum but a vertical bar
					// toward Maximum, which is its top.
					PerformScroll((_orientation == ScrollOrientation.HorizontalScroll) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement);
					scrolled = true;
				}
				else
				{
					_trackFocusScrollPositiveMovementRemaining += WheelStep;
					PerformScroll((_orientation == ScrollOrientation.HorizontalScroll) ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement);
					scrolled = true;
				}
			}
			if (scrolled)
			{
				// After any steps, a ThumbPosition event with the unchanged value marks the end of
				// the wheel scroll.
				PerformScroll(ScrollEventType.ThumbPosition);
			}
			HandledMouseEventArgs handledArgs = e as HandledMouseEventArgs;
			if (handledArgs != null)
			{
				// Marking the event handled tells WinForms this control consumed the wheel input.
				handledArgs.Handled = true;
			}
			base.OnMouseWheel(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				// A horizontal bar under 25 pixels tall gets 16-pixel buttons, otherwise 10. A
				// vertical bar gets 25 either way.
				_scrollBarSize = ((base.Height < 25) ? 16 : 10);
			}
			else
			{
				_scrollBarSize = ((base.Width < 10) ? 25 : 25);
			}
			Invalidate();
		}

		/// <summary>
		/// int.MinValue means no value was supplied, and the current value is used. In
		/// right-to-left layout, horizontal direction types are swapped first, so a visual move
		/// left stays the same for the user.
		/// </summary>
		private void PerformScroll(ScrollEventType type, int newValue = int.MinValue)
		{
			// In right-to-left layout the horizontal direction types are swapped so that visual left
			// stays a decrement for the user.
			if (RightToLeft == RightToLeft.Yes && _orientation == ScrollOrientation.HorizontalScroll)
			{
				switch (type)
				{
				case ScrollEventType.First:
					type = ScrollEventType.Last;
					break;
				case ScrollEventType.Last:
					type = ScrollEventType.First;
					break;
				case ScrollEventType.SmallDecrement:
					type = ScrollEventType.SmallIncrement;
					break;
				case ScrollEventType.SmallIncrement:
					type = ScrollEventType.SmallDecrement;
					break;
				case ScrollEventType.LargeDecrement:
					type = ScrollEventType.LargeIncrement;
					break;
				case ScrollEventType.LargeIncrement:
					type = ScrollEventType.LargeDecrement;
					break;
				}
			}
			// The old value is captured before any change, so the Scroll event can report both old
			// and new values.
			int oldValue = _value;
			if (newValue == int.MinValue)
			{
				newValue = _value;
			}
			// Direction types are recomputed from the current value and clamped. ThumbTrack,
			// ThumbPosition and EndScroll keep the supplied or current value.
			switch (type)
			{
			case ScrollEventType.First:
				newValue = _minimum;
				break;
			case ScrollEventType.Last:
				newValue = _maximum;
				break;
			case ScrollEventType.SmallDecrement:
				newValue = Math.Max(_value - SmallChange, _minimum);
				break;
			case ScrollEventType.SmallIncrement:
				newValue = Math.Min(_value + SmallChange, _maximum);
				break;
			case ScrollEventType.LargeDecrement:
				newValue = Math.Max(_value - LargeChange, _minimum);
				break;
			case ScrollEventType.LargeIncrement:
				newValue = Math.Min(_value + LargeChange, _maximum);
				break;
			}
			ScrollEventArgs sa = new ScrollEventArgs(type, oldValue, newValue, _orientation);
			// Scroll handlers may rewrite sa.NewValue. The Value setter clamps whatever they leave
			// and repaints.
			OnScroll(sa);
			Value = sa.NewValue;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			bool horizontal = _orientation == ScrollOrientation.HorizontalScroll;
			Color enabledColor = Dmd.CTd(DesignMode, true);
			Color disabledColor = Dmd.CTd(DesignMode, false);
			Color focusColor = Dmd.H7C(DesignMode);
			Color backgroundColor = Dmd.Zdc(DesignMode);
			Pen enabledPen = FJA.UcB(enabledColor, 1f, DashStyle.Solid);
			Pen disabledPen = FJA.UcB(disabledColor, 1f, DashStyle.Solid);
			Pen focusPen = FJA.UcB(focusColor, 1f, DashStyle.Solid);
			// A button is drawn as enabled only if clicking it could still change the value. For
			// example, a vertical top button, which increments, turns disabled at Maximum.
			bool topButtonEnabled = Enabled && (horizontal ? (_value > _minimum) : (_value < _maximum));
			bool bottomButtonEnabled = Enabled && (horizontal ? (_value < _maximum) : (_value > _minimum));
			// Both arrows and the thumb come from two source bitmaps, rotated for vertical bars
			// and for the bottom arrow, then recolored for the enabled state.
			Bitmap topArrow = horizontal ? eHA.AcA : Zgb.EPb(eHA.AcA, 90f, 0, 0);
			topArrow = Zgb.Pmb(topArrow, topButtonEnabled ? enabledColor : disabledColor);
			Bitmap bottomArrow = Zgb.EPb(eHA.AcA, horizontal ? 180f : 270f, 0, 0);
			bottomArrow = Zgb.Pmb(bottomArrow, bottomButtonEnabled ? enabledColor : disabledColor);
			Bitmap thumbImage = horizontal ? eHA.iQ : Zgb.EPb(eHA.iQ, 90f, 0, 0);
			thumbImage = Zgb.Pmb(thumbImage, Enabled ? enabledColor : disabledColor);
			e.Graphics.Clear(backgroundColor);
			e.Graphics.DrawRectangle(Focused ? focusPen : (Enabled ? enabledPen : disabledPen), base.ClientRectangle.X, base.ClientRectangle.Y, base.ClientRectangle.Width - 1, base.ClientRectangle.Height - 1);
			Rectangle topButtonRectangle = GetTopButtonRectangle();
			e.Graphics.DrawRectangle(topButtonEnabled ? enabledPen : disabledPen, topButtonRectangle);
			e.Graphics.DrawImageUnscaled(topArrow, topButtonRectangle.X + topButtonRectangle.Width / 2 - topArrow.Width / 2, topButtonRectangle.Y + topButtonRectangle.Height / 2 - topArrow.Height / 2);
			Rectangle botButtonRectangle = GetBottomButtonRectangle();
			e.Graphics.DrawRectangle(bottomButtonEnabled ? enabledPen : disabledPen, botButtonRectangle);
			e.Graphics.DrawImageUnscaled(bottomArrow, botButtonRectangle.X + botButtonRectangle.Width / 2 - bottomArrow.Width / 2, botButtonRectangle.Y + botButtonRectangle.Height / 2 - bottomArrow.Height / 2);
			Rectangle thumbRectangle = GetThumbRectangle(topButtonRectangle, botButtonRectangle);
			e.Graphics.DrawRectangle(Enabled ? enabledPen : disabledPen, thumbRectangle);
			// The extra inner rectangle marks the thumb as held while a drag is in progress.
			if (_manualDragging)
			{
				e.Graphics.DrawRectangle(Enabled ? enabledPen : disabledPen, thumbRectangle.X + 1, thumbRectangle.Y + 1, thumbRectangle.Width - 2, thumbRectangle.Height - 2);
			}
			e.Graphics.DrawImageUnscaled(thumbImage, thumbRectangle.X + thumbRectangle.Width / 2 - thumbImage.Width / 2, thumbRectangle.Y + thumbRectangle.Height / 2 - thumbImage.Height / 2);
		}

		/// <summary>
		/// Top or left button, inset one pixel from the client edge and _scrollBarSize long along
		/// the bar.
		/// </summary>
		private Rectangle GetTopButtonRectangle()
		{
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				return new Rectangle(base.ClientRectangle.X + 1, base.ClientRectangle.Y + 1, _scrollBarSize, base.ClientRectangle.Height - 3);
			}
			return new Rectangle(base.ClientRectangle.X + 1, base.ClientRectangle.Y + 1, base.ClientRectangle.Width - 3, _scrollBarSize);
		}

		private Rectangle GetBottomButtonRectangle()
		{
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				// Sits _scrollBarSize plus 2 pixels back from the far edge, mirroring the inset of
				// the top button.
				return new Rectangle(base.ClientRectangle.Width - 2 - _scrollBarSize, base.ClientRectangle.Y + 1, _scrollBarSize, base.ClientRectangle.Height - 3);
			}
			return new Rectangle(base.ClientRectangle.X + 1, base.ClientRectangle.Height - 2 - _scrollBarSize, base.ClientRectangle.Width - 3, _scrollBarSize);
		}

		private Rectangle GetThumbRectangle(Rectangle topButtonRectangle, Rectangle botButtonRectangle)
		{
			// Turns the value into a position along the track, then into a pixel rectangle.
			// Painting and every hit test use this one mapping.
			int position = _value;
			if (RightToLeft == RightToLeft.Yes && _orientation == ScrollOrientation.HorizontalScroll)
			{
				// Mirrors the position for right-to-left horizontal bars, so Minimum sits at the
				// right.
				position = _minimum + (_maximum - LargeChange + 1) - position;
			}
			if (_orientation == ScrollOrientation.VerticalScroll)
			{
				// Flips vertical bars so Maximum maps to position Minimum, at the top. Example:
				// range 0..100 with value 100 gives position 0.
				position = _maximum + _minimum - position;
			}
			int trackStart = GetTrackStart(topButtonRectangle);
			int trackEnd = GetTrackEnd(botButtonRectangle);
			// The highest position the thumb can take, one page below Maximum. The defaults give
			// 100 - 10 + 1 = 91.
			int maxPosition = _maximum - LargeChange + 1;
			if (position > maxPosition)
			{
				position = maxPosition;
			}
			int trackLength = trackEnd - trackStart;
			// The thumb is one page's share of the track, but never shorter than a button and
			// never longer than the track. Example: a 200-pixel track with range 100 and
			// LargeChange 10 gives 200/10 = 20, raised to 25.
			int thumbLength = (int)Math.Round(Math.Min(Math.Max(trackLength / ((double)(_maximum - _minimum) / (double)LargeChange), (double)_scrollBarSize), (double)trackLength));
			// Scales the position across the free track length. Continuing the example, position
			// 91 gives trackStart + 175/91 × 91 = trackStart + 175.
			int thumbStart = ((trackLength - thumbLength == 0) ? trackStart : ((int)Math.Round((double)trackStart + (double)(trackLength - thumbLength) / (double)(maxPosition - _minimum) * (double)(position - _minimum))));
			if (thumbStart + thumbLength > trackEnd)
			{
				thumbStart = trackEnd - thumbLength;
			}
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				return new Rectangle(thumbStart, base.ClientRectangle.Y + 1, thumbLength, base.ClientRectangle.Height - 3);
			}
			return new Rectangle(base.ClientRectangle.X + 1, thumbStart, base.ClientRectangle.Width - 3, thumbLength);
		}

		/// <summary>
		/// The track begins one pixel past the top button.
		/// </summary>
		private int GetTrackStart(Rectangle rectangle)
		{
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				return rectangle.Right + 1;
			}
			return rectangle.Bottom + 1;
		}

		/// <summary>
		/// The track ends one pixel before the bottom button.
		/// </summary>
		private int GetTrackEnd(Rectangle rectangle)
		{
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				return rectangle.Left - 1;
			}
			return rectangle.Top - 1;
		}

		private void OnMouseDownHandler(object sender, MouseEventArgs e)
		{
			Rectangle topButtonRectangle = GetTopButtonRectangle();
			// Hit order is top button, bottom button, thumb, then track. Each hit that acts
			// returns at once, so only one action runs per press.
			if (topButtonRectangle.Contains(e.Location))
			{
				PerformScroll((_orientation == ScrollOrientation.HorizontalScroll) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement);
				return;
			}
			Rectangle botButtonRectangle = GetBottomButtonRectangle();
			if (botButtonRectangle.Contains(e.Location))
			{
				PerformScroll((_orientation == ScrollOrientation.HorizontalScroll) ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement);
				return;
			}
			Rectangle thumbRectangle = GetThumbRectangle(topButtonRectangle, botButtonRectangle);
			if (thumbRectangle.Contains(e.Location))
			{
				_manualDragging = true;
				Invalidate();
				return;
			}
			// Presses on the one-pixel outer border do nothing.
			Rectangle trackRectangle = new Rectangle(base.ClientRectangle.X + 1, base.ClientRectangle.Y + 1, base.ClientRectangle.Width - 2, base.ClientRectangle.Height - 2);
			if (!trackRectangle.Contains(e.Location))
			{
				return;
			}
			// A track press pages by LargeChange toward the press. On a vertical bar, a press
			// above the thumb is LargeIncrement because the top is Maximum.
			if (_orientation == ScrollOrientation.HorizontalScroll)
			{
				if (e.X < thumbRectangle.X)
				{
					PerformScroll(ScrollEventType.LargeDecrement);
					return;
				}
				PerformScroll(ScrollEventType.LargeIncrement);
				return;
			}
			if (e.Y < thumbRectangle.Y)
			{
				PerformScroll(ScrollEventType.LargeIncrement);
				return;
			}
			PerformScroll(ScrollEventType.LargeDecrement);
		}

		/// <summary>
		/// Any mouse-up ends a drag, even one that started elsewhere.
		/// </summary>
		private void OnMouseUpHandler(object sender, MouseEventArgs e)
		{
			_manualDragging = false;
			Invalidate();
		}

		private void OnMouseMoveHandler(object sender, MouseEventArgs e)
		{
			if (_manualDragging)
			{
				SetValueFromThumbPosition(e.X, e.Y);
			}
		}

		/// <summary>
		/// Public entry that lets code outside the mouse handlers move the thumb to a point.
		/// </summary>
		public void SetValueFromThumbPosition(Point position)
		{
			SetValueFromThumbPosition(position.X, position.Y);
		}

		/// <summary>
		/// Inverse of GetThumbRectangle: the thumb is centered on the pointer and its offset is
		/// scaled back into a value.
		/// </summary>
		private void SetValueFromThumbPosition(int x, int y)
		{
			Rectangle topButtonRectangle = GetTopButtonRectangle();
			Rectangle botButtonRectangle = GetBottomButtonRectangle();
			Rectangle thumbButtonRectangle = GetThumbRectangle(topButtonRectangle, botButtonRectangle);
			int trackStart = GetTrackStart(topButtonRectangle);
			int trackEnd = GetTrackEnd(botButtonRectangle);
			int trackLength = trackEnd - trackStart;
			int thumbLength = (_orientation == ScrollOrientation.HorizontalScroll) ? thumbButtonRectangle.Width : thumbButtonRectangle.Height;
			// A thumb filling the whole track leaves no travel to map, and the scale below would
			// divide by zero.
			if (trackLength - thumbLength == 0)
			{
				return;
			}
			int maxPosition = _maximum - LargeChange + 1;
			int thumbStart = (_orientation == ScrollOrientation.HorizontalScroll) ? (x - thumbLength / 2) : (y - thumbLength / 2);
			// Example: track 200, thumb 25 and maxPosition 91 give 175/91 ≈ 1.923 pixels per unit.
			// An offset of 96 pixels maps to 96/1.923 ≈ 49.9, rounded to 50.
			int newValue = (int)Math.Round((double)(thumbStart - trackStart) / ((double)(trackLength - thumbLength) / (double)(maxPosition - _minimum)));
			// Vertical bars count down from Maximum, right-to-left bars from maxPosition, and
			// other horizontal bars count up from Minimum.
			if (_orientation == ScrollOrientation.VerticalScroll)
			{
				newValue = _maximum - newValue;
			}
			else if (RightToLeft == RightToLeft.Yes)
			{
				newValue = maxPosition - newValue;
			}
			else
			{
				newValue = _minimum + newValue;
			}
			newValue = CheckValueBounds(newValue);
			// The result is clamped and reported as ThumbTrack, so Scroll handlers see each step
			// of the drag.
			PerformScroll(ScrollEventType.ThumbTrack, newValue);
		}

		/// <summary>
		/// Enter and Leave only repaint, switching the outline between the focus color and the
		/// normal color.
		/// </summary>
		private void OnEnter(object sender, EventArgs e)
		{
			Invalidate();
		}

		private void OnLeave(object sender, EventArgs e)
		{
			Invalidate();
		}
	}
}
