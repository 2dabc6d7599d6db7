/*
 * A custom-drawn scroll bar keeps an integer value between a minimum and a maximum and turns
 * button clicks, track clicks, thumb drags and mouse-wheel movement into scroll steps. The input
 * handlers hit-test the two end buttons, the thumb and the track in that order, then send every
 * change through PerformScroll. PerformScroll raises Scroll with the old and new values, then
 * stores the clamped value and repaints. Painting and hit-testing share the same geometry helpers:
 * button rectangles come from the client area and buttonSize, the track lies between the buttons,
 * and the thumb's size and position follow from the range and LargeChange. Right-to-left
 * horizontal bars mirror both the scroll direction and the thumb position.
 */
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Holds all the behaviour; the two subclasses only pass their orientation to the constructor, and
/// it cannot change afterwards.
/// </summary>
public abstract class ScrollBarBase : UserControl
{
    private int currentValue;
    private int minimum;
    private int maximum;
    private int largeChange;
    private ScrollOrientation orientation;
    /// <summary>
    /// Wheel movement not yet turned into scroll steps. Between OnMouseWheel calls it keeps a
    /// signed remainder smaller than one Win32Methods.WheelDelta.
    /// </summary>
    private int wheelDelta;

    /// <summary>
    /// Whether the thumb is being dragged.
    /// </summary>
    private bool thumbDragging;

    /// <summary>
    /// The size of the buttons and the minimum size of the thumb.
    /// </summary>
    private int buttonSize;
    /// <summary>
    /// SmallChange is the step for button clicks; wheelSmallChange is the step for each full wheel
    /// notch.
    /// </summary>
    private int smallChange;
    private int wheelSmallChange;

    protected ScrollBarBase(ScrollOrientation orientation)
    {
        maximum = 100;
        largeChange = 10;
        // Starting size only; OnResize replaces it according to the bar's thickness.
        buttonSize = Module1.xa<int>(216823069u);
        smallChange = 1;
        wheelSmallChange = 3;
        this.orientation = orientation;
        this.Enter += new EventHandler(this.HandleEnter);
        this.Leave += new EventHandler(this.HandleLeave);
        this.MouseDown += new MouseEventHandler(this.HandleMouseDown);
        this.MouseMove += new MouseEventHandler(this.HandleMouseMove);
        this.MouseUp += new MouseEventHandler(this.HandleMouseUp);
        // The style flags come from a Module1 value cast to ControlStyles and are all switched on.
        this.SetStyle((ControlStyles)Module1.wr<int>(3755381368u), true);
    }

    [DefaultValue(1)]
    [Browsable(true)]
    public int SmallChange
    {
        get
        {
            return smallChange;
        }
        set
        {
            // No repaint is needed, since the step only affects later scrolls. A step larger than
            // the range just lands on the end, because PerformScroll clamps to minimum and
            // maximum.
            smallChange = value;
        }
    }

    [DefaultValue(3)]
    [Browsable(true)]
    public int WheelSmallChange
    {
        get
        {
            return wheelSmallChange;
        }
        set
        {
            wheelSmallChange = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(10)]
    public int LargeChange
    {
        get
        {
            return largeChange;
        }
        set
        {
            largeChange = value;
            // Repaints because the thumb length is derived from LargeChange.
            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public int Value
    {
        get
        {
            return currentValue;
        }
        set
        {
            // Out-of-range values are clamped, not rejected: with Minimum 0 and Maximum 100,
            // setting 150 stores 100. Setting Value directly raises no Scroll event.
            currentValue = ClampValue(value);
            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public int Minimum
    {
        get
        {
            return minimum;
        }
        set
        {
            // Raising Minimum above the current value drags the value up with it, without raising
            // Scroll.
            if (currentValue < value)
            {
                currentValue = value;
            }
            minimum = value;
            this.Invalidate();
        }
    }

    [DefaultValue(100)]
    [Browsable(true)]
    public int Maximum
    {
        get
        {
            return maximum;
        }
        set
        {
            // Lowering Maximum below the current value pulls the value down with it, without
            // raising Scroll.
            if (currentValue > value)
            {
                currentValue = value;
            }
            maximum = value;
            this.Invalidate();
        }
    }

    /// <summary>
    /// Constrains a proposed value for the Value property to be within the appropriate range.
    /// </summary>
    /// <param name="proposedValue">The value being proposed for Value.</param>
    /// <returns>A constrained value that is within the range specified by the Minimum and Maximum properties.</returns>
    private int ClampValue(int proposedValue)
    {
        if (proposedValue < Minimum)
        {
            return Minimum;
        }

        if (proposedValue > Maximum)
        {
            return Maximum;
        }

        return proposedValue;
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
        // Wheel deltas are accumulated, so small deltas still scroll once their sum reaches a full
        // Win32Methods.WheelDelta step; the remainder carries over to the next event.
        wheelDelta += e.Delta;
        // Captured before the loop so that one batch of steps ends with a single EndScroll. For
        // example, three events that are each a third of WheelDelta scroll once, on the third
        // event.
        bool scrolled = Math.Abs(wheelDelta) >= Win32Methods.WheelDelta;

        while (Math.Abs(wheelDelta) >= Win32Methods.WheelDelta)
        {
            // A positive delta steps toward the minimum, by WheelSmallChange for each whole notch.
            if (wheelDelta > 0)
            {
                wheelDelta -= Win32Methods.WheelDelta;
                PerformScroll(ScrollEventType.SmallDecrement, true);
            }
            else
            {
                wheelDelta += Win32Methods.WheelDelta;
                PerformScroll(ScrollEventType.SmallIncrement, true);
            }
        }

        if (scrolled)
        {
            PerformScroll(ScrollEventType.EndScroll);
        }

        // Marks the wheel event as handled so that it is not passed on further.
        if (e is HandledMouseEventArgs)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        base.OnMouseWheel(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        // Resizing the buttons to an appropriate size
        if (orientation == ScrollOrientation.HorizontalScroll)
        {
            // The button size follows the bar's thickness: a bar thinner than the Module1
            // threshold gets one size, otherwise the other Module1 value is used.
            buttonSize = this.Height < Module1.xf<int>(3281091639u) ? Module1.wr<int>(3291333291u) : Module1.wr<int>(342387365u);
        }
        else
        {
            buttonSize = this.Width < Module1.ws<int>(1352474269u) ? Module1.wp<int>(208447598u) : Module1.ws<int>(1352474269u);
        }

        this.Invalidate();
    }

    private void PerformScroll(ScrollEventType type, bool useWheelChange = false, int newValue = int.MinValue)
    {
        // Right-to-left on a horizontal bar swaps every directional type before the new value is
        // computed, so the ScrollEventArgs carry the swapped type.
        if (this.RightToLeft == RightToLeft.Yes && orientation == ScrollOrientation.HorizontalScroll)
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

        int oldValue = currentValue;
        // int.MinValue means that no explicit target was given. Only ThumbTrack passes a target,
        // and it falls through the switch below unchanged.
        if (newValue == int.MinValue)
        {
            newValue = currentValue;
        }

        int change;
        switch (type)
        {
            case ScrollEventType.First:
                newValue = minimum;
                break;
            case ScrollEventType.Last:
                newValue = maximum;
                break;
            case ScrollEventType.SmallDecrement:
                change = useWheelChange ? WheelSmallChange : SmallChange;
                // Steps stop at the range ends. With current 2, minimum 0 and a wheel step of 3,
                // Math.Max(-1, 0) gives 0.
                newValue = Math.Max(currentValue - change, minimum);
                break;
            case ScrollEventType.SmallIncrement:
                change = useWheelChange ? WheelSmallChange : SmallChange;
                newValue = Math.Min(currentValue + change, maximum);
                break;
            case ScrollEventType.LargeDecrement:
                newValue = Math.Max(currentValue - LargeChange, minimum);
                break;
            case ScrollEventType.LargeIncrement:
                newValue = Math.Min(currentValue + LargeChange, maximum);
                break;
        }

        // At an end, for example a decrement at the minimum, nothing changes, so no Scroll event
        // is raised.
        if (Value == newValue)
        {
            return;
        }

        ScrollEventArgs scrollEventArgs = new ScrollEventArgs(type, oldValue, newValue, orientation);
        // Handlers run before Value is stored, so inside them the Value property still holds the
        // old value, while the arguments carry the new one.
        this.OnScroll(scrollEventArgs);
        Value = newValue;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Records how far painting got, so that the error log can show the failing step.
        int stage = 0;

        try
        {
            // Each colour is chosen by WindowButtonPainter according to DesignMode.
            Color trackColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
            Color borderColor = WindowButtonPainter.GetButtonColor(this.DesignMode, false);
            Color focusColor = WindowButtonPainter.GetSuccessColor(this.DesignMode);
            Color backColor = WindowButtonPainter.GetBorderColor(this.DesignMode);

            // Define pens for drawing
            Pen trackPen = FontFactory.GetSharedPen(trackColor, Module1.ws<float>(3189950035u), DashStyle.Solid);
            Pen borderPen = FontFactory.GetSharedPen(borderColor, Module1.wp<float>(1659832846u), DashStyle.Solid);
            Pen focusPen = FontFactory.GetSharedPen(focusColor, Module1.wr<float>(2066192779u), DashStyle.Solid);

            // The same rules that HandleMouseDown uses to decide whether a button click may
            // scroll.
            bool leftButtonEnabled = this.Enabled && currentValue > minimum;
            bool rightButtonEnabled = this.Enabled && currentValue < maximum;

            // Prepare decrement-, and increment button and the thumb
            Bitmap buttonDecrementBitmap = orientation == ScrollOrientation.HorizontalScroll ? LocalizedResources.Image136 : ImageTools.Rotate(LocalizedResources.Image136, Module1.ws<float>(1469705964u), 0, 0, false);
            buttonDecrementBitmap = ImageTools.TintImage(buttonDecrementBitmap, leftButtonEnabled ? trackColor : borderColor);

            // The increment arrow is the decrement image rotated by an angle from Module1 that
            // depends on the orientation.
            Bitmap buttonIncrementBitmap = ImageTools.Rotate(LocalizedResources.Image136, orientation == ScrollOrientation.HorizontalScroll ? Module1.xa<int>(2398236158u) : Module1.xa<int>(3348343345u), 0, 0, false);
            buttonIncrementBitmap = ImageTools.TintImage(buttonIncrementBitmap, rightButtonEnabled ? trackColor : borderColor);

            Bitmap thumbBitmap = orientation == ScrollOrientation.HorizontalScroll ? LocalizedResources.Image137 : ImageTools.Rotate(LocalizedResources.Image137, Module1.wr<float>(3884651216u), 0, 0, false);
            thumbBitmap = ImageTools.TintImage(thumbBitmap, this.Enabled ? trackColor : borderColor);

            #region Drawing

            // Clear backcolor
            e.Graphics.Clear(backColor);

            // Width and Height are reduced by one because DrawRectangle covers one pixel more than
            // its size. The pen marks the focused, enabled or disabled state.
            stage = 1;
            // Draw the thin outer line
            e.Graphics.DrawRectangle(this.Focused ? focusPen : (this.Enabled ? trackPen : borderPen),
                this.ClientRectangle.X,
                this.ClientRectangle.Y,
                this.ClientRectangle.Width - 1,
                this.ClientRectangle.Height - 1);

            Rectangle rectA = GetDecrementButtonRectangle();

            // Draw left/ top button
            stage = 2;
            e.Graphics.DrawRectangle(leftButtonEnabled ? trackPen : borderPen, rectA);
            // Centres the bitmap in the button. For a button 15 wide and a bitmap 7 wide, the
            // image starts at X + 7 - 3 = X + 4.
            e.Graphics.DrawImageUnscaled(buttonDecrementBitmap,
                rectA.X + rectA.Width / 2 - buttonDecrementBitmap.Width / 2,
                rectA.Y + rectA.Height / 2 - buttonDecrementBitmap.Height / 2);

            // Draw right/ bottom button
            Rectangle rectB = GetIncrementButtonRectangle();
            stage = 3;
            e.Graphics.DrawRectangle(rightButtonEnabled ? trackPen : borderPen, rectB);
            e.Graphics.DrawImageUnscaled(buttonIncrementBitmap,
                rectB.X + rectB.Width / 2 - buttonIncrementBitmap.Width / 2,
                rectB.Y + rectB.Height / 2 - buttonIncrementBitmap.Height / 2);

            // Draw thumb
            Rectangle rectC = GetThumbRectangle(rectA, rectB);
            stage = 4;
            e.Graphics.DrawRectangle(this.Enabled ? trackPen : borderPen, rectC);
            stage = 5;
            // While dragging, a second inset outline makes the thumb border look thicker.
            if (thumbDragging)
            {
                e.Graphics.DrawRectangle(this.Enabled ? trackPen : borderPen, rectC.X + 1, rectC.Y + 1, rectC.Width - 2, rectC.Height - 2);
            }

            e.Graphics.DrawImageUnscaled(thumbBitmap,
                rectC.X + rectC.Width / 2 - thumbBitmap.Width / 2,
                rectC.Y + rectC.Height / 2 - thumbBitmap.Height / 2);
            #endregion
        }
        catch (Exception exception)
        {
            // The rectangles are recomputed inside their own try, so a failure there still logs,
            // with empty rectangles. The paint exception is logged and not rethrown.
            Rectangle decrementRectangle = Rectangle.Empty;
            Rectangle incrementRectangle = Rectangle.Empty;
            Rectangle thumbRectangle = Rectangle.Empty;
            try
            {
                decrementRectangle = GetDecrementButtonRectangle();
                incrementRectangle = GetIncrementButtonRectangle();
                thumbRectangle = GetThumbRectangle(decrementRectangle, incrementRectangle);
            }
            catch (Exception)
            {
            }

            Log.Error(exception, Module1.wr<string>(304006081u), this.Name, this.Size, currentValue, minimum, maximum, decrementRectangle, incrementRectangle, thumbRectangle, stage);
        }
    }

    /// <summary>
    /// Gets the left/ top button rectangle.
    /// </summary>
    private Rectangle GetDecrementButtonRectangle()
    {
        // Inset by one pixel from the outline. A horizontal bar 17 high gets a button at Y 1 that
        // is 14 high.
        return orientation == ScrollOrientation.HorizontalScroll
            ? new Rectangle(this.ClientRectangle.X + 1, this.ClientRectangle.Y + 1, buttonSize, this.ClientRectangle.Height - 3)
            : new Rectangle(this.ClientRectangle.X + 1, this.ClientRectangle.Y + 1, this.ClientRectangle.Width - 3, buttonSize);
    }

    /// <summary>
    /// Gets the right/bottom button rectangle.
    /// </summary>
    private Rectangle GetIncrementButtonRectangle()
    {
        // Measured from the client width. For a width of 200 and a buttonSize of 15, X is 183 and
        // Right is 198, inside the outline.
        return orientation == ScrollOrientation.HorizontalScroll
            ? new Rectangle(
                  this.ClientRectangle.Width - 2 - buttonSize,
                  this.ClientRectangle.Y + 1,
                  buttonSize,
                  this.ClientRectangle.Height - 3)
            : new Rectangle(
                  this.ClientRectangle.X + 1,
                  this.ClientRectangle.Height - 2 - buttonSize,
                  this.ClientRectangle.Width - 3,
                  buttonSize);
    }

    /// <summary>
    /// Gets the thumb rectangle.
    /// </summary>
    /// <param name="leftUpperButton">The left/ upper button.</param>
    /// <param name="rightLowerButton">The right/ lower button.</param>
    private Rectangle GetThumbRectangle(Rectangle leftUpperButton, Rectangle rightLowerButton)
    {
        int value = currentValue;

        if (this.RightToLeft == RightToLeft.Yes && orientation == ScrollOrientation.HorizontalScroll)
        {
            // Mirrors the value so that the minimum is drawn at the right. With a range of 0 to
            // 100, a value of 30 is drawn at the 70 position.
            value = minimum + maximum - value;
        }

        int start = GetTrackStart(leftUpperButton);
        int end = GetTrackEnd(rightLowerButton);

        if (value > maximum)
        {
            value = maximum;
        }

        // Calculate left/ upper and right/ bottom position of the thumb
        int length = end - start;
        // The range is split into pages of LargeChange, and the thumb gets the track length
        // divided by the page count, kept between buttonSize and the track length. With 0 to 100
        // and a LargeChange of 10 there are 10.9 pages: a 300 track gives 27.52, rounded to 28,
        // and a 150 track gives 13.76, raised to 15.
        int thumbSize = (int)Math.Round(Math.Min(Math.Max(length / ((double)(maximum + LargeChange - 1 - minimum) / LargeChange), buttonSize), length));
        // Maps the value linearly onto the free travel. With start 17, length 150, thumb 15 and
        // value 50 of 100, the result is 17 + 1.35 × 50 = 84.5, which Math.Round turns into 84
        // (round half to even).
        int thumbPosition = length - thumbSize == 0 ? start : (int)Math.Round(start + (double)(length - thumbSize) / (maximum - minimum) * (value - minimum));

        // Keeps the thumb's far edge from passing the track end.
        if (thumbPosition + thumbSize > end)
        {
            thumbPosition = end - thumbSize;
        }

        return orientation == ScrollOrientation.HorizontalScroll
            ? new Rectangle(thumbPosition, this.ClientRectangle.Y + 1, thumbSize, this.ClientRectangle.Height - 3)
            : new Rectangle(this.ClientRectangle.X + 1, thumbPosition, this.ClientRectangle.Width - 3, thumbSize);
    }

    /// <summary>
    /// Gets the left/ top end of the track.
    /// </summary>
    /// <param name="leftUpperButton">The left upper button.</param>
    private int GetTrackStart(Rectangle leftUpperButton)
    {
        // Rectangle.Right is X plus Width, so the track begins one pixel past the button's edge.
        return orientation == ScrollOrientation.HorizontalScroll ? leftUpperButton.Right + 1 : leftUpperButton.Bottom + 1;
    }

    /// <summary>
    /// Gets the right/ bottom end of the track.
    /// </summary>
    /// <param name="rightBottom">The right bottom button.</param>
    private int GetTrackEnd(Rectangle rightBottom)
    {
        return orientation == ScrollOrientation.HorizontalScroll ? rightBottom.Left - 1 : rightBottom.Top - 1;
    }

    /// <summary>
    /// Buttons are tested first, then the thumb, then the remaining track, so overlapping areas
    /// resolve to the button.
    /// </summary>
    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
        Rectangle decrementRect = GetDecrementButtonRectangle();

        if (decrementRect.Contains(e.Location))
        {
            bool canDecrement = this.Enabled && currentValue > minimum;

            if (!canDecrement)
            {
                return;
            }

            PerformScroll(ScrollEventType.SmallDecrement);
            return;
        }

        Rectangle incrementRect = GetIncrementButtonRectangle();

        if (incrementRect.Contains(e.Location))
        {
            bool canIncrement = this.Enabled && currentValue < maximum;

            if (!canIncrement)
            {
                return;
            }

            PerformScroll(ScrollEventType.SmallIncrement);
            return;
        }

        Rectangle thumbRect = GetThumbRectangle(decrementRect, incrementRect);

        if (thumbRect.Contains(e.Location))
        {
            thumbDragging = true;
            this.Invalidate();
            return;
        }

        // The inner area excludes the one-pixel outline; clicks on the outline do nothing.
        Rectangle rect = new Rectangle(this.ClientRectangle.X + 1, this.ClientRectangle.Y + 1, this.ClientRectangle.Width - 2, this.ClientRectangle.Height - 2);

        if (!rect.Contains(e.Location))
        {
            return;
        }

        if (orientation == ScrollOrientation.HorizontalScroll)
        {
            // Pages toward the clicked side of the thumb. On a right-to-left bar, PerformScroll
            // swaps the direction, which matches the mirrored thumb.
            if (e.X < thumbRect.X)
            {
                PerformScroll(ScrollEventType.LargeDecrement);
                return;
            }

            PerformScroll(ScrollEventType.LargeIncrement);
            return;
        }

        if (e.Y < thumbRect.Y)
        {
            PerformScroll(ScrollEventType.LargeDecrement);
            return;
        }

        PerformScroll(ScrollEventType.LargeIncrement);
    }

    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
        // Releasing the button ends any drag and repaints to drop the thicker thumb outline.
        thumbDragging = false;
        this.Invalidate();
    }

    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
        if (!thumbDragging)
        {
            return;
        }

        // While dragging, every move centres the thumb on the pointer.
        ScrollToPoint(e.X, e.Y);
    }

    /// <summary>
    /// Public entry point that centres the thumb on a point in client coordinates and raises
    /// ThumbTrack, just like a drag.
    /// </summary>
    public void ScrollToPoint(Point point)
    {
        ScrollToPoint(point.X, point.Y);
    }

    private void ScrollToPoint(int x, int y)
    {
        Rectangle decrementRect = GetDecrementButtonRectangle();
        Rectangle incrementRect = GetIncrementButtonRectangle();
        Rectangle thumbRect = GetThumbRectangle(decrementRect, incrementRect);
        int start = GetTrackStart(decrementRect);
        int end = GetTrackEnd(incrementRect);
        int length = end - start;

        // When the thumb fills the whole track there is no free travel to map, so the point is
        // ignored.
        if (length - (orientation == ScrollOrientation.HorizontalScroll ? thumbRect.Width : thumbRect.Height) == 0)
        {
            return;
        }

        int thumbSize = orientation == ScrollOrientation.HorizontalScroll ? thumbRect.Width : thumbRect.Height;
        int thumbPosition = orientation == ScrollOrientation.HorizontalScroll ? x - thumbSize / 2 : y - thumbSize / 2;
        // The inverse of the thumb mapping. With start 17, length 150, thumb 15 and a range of 0
        // to 100, x 92 gives a position of 85 and a value of 68 / 1.35 = 50.37, which rounds to
        // 50.
        int newValue = (int)Math.Round((thumbPosition - start) / ((double)(length - thumbSize) / (maximum - minimum)) + minimum);
        if (this.RightToLeft == RightToLeft.Yes && orientation == ScrollOrientation.HorizontalScroll)
        {
            newValue = minimum + maximum - newValue;
        }

        // A pointer beyond the track yields a value out of range, so it is clamped before being
        // passed as the ThumbTrack target.
        newValue = ClampValue(newValue);
        PerformScroll(ScrollEventType.ThumbTrack, false, newValue);
    }

    private void HandleEnter(object sender, EventArgs e)
    {
        // Repaints so that the outline switches to or from the focus pen.
        this.Invalidate();
    }

    private void HandleLeave(object sender, EventArgs e)
    {
        this.Invalidate();
    }

    /// <summary>
    /// The logger name is read from Module1.
    /// </summary>
    private static readonly Logger Log = LogManager.GetLogger(Module1.wp<string>(3263047026u));
}

/// <summary>
/// Fixes the orientation to vertical; the designer treats Value and Scroll as the defaults.
/// </summary>
[DefaultProperty("Value")]
[DefaultEvent("Scroll")]
public class VerticalScrollBar : ScrollBarBase
{
    public VerticalScrollBar()
        : base(ScrollOrientation.VerticalScroll)
    {
    }
}

/// <summary>
/// Fixes the orientation to horizontal, which is the only orientation that honours RightToLeft
/// mirroring.
/// </summary>
[DefaultEvent("Scroll")]
[DefaultProperty("Value")]
public class HorizontalScrollBar : ScrollBarBase
{
    public HorizontalScrollBar()
        : base(ScrollOrientation.HorizontalScroll)
    {
    }
}
