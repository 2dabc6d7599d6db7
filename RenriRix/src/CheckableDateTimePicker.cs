/*
 * Draws a DateTimePicker entirely by itself. The constructor turns on UserPaint and ResizeRedraw,
 * and OnPaint renders the background, optional images, the date text, a flat drop-down button with
 * an arrow, a border and an optional checkbox. Cached rectangles for the button, text area and
 * checkbox are shared by painting and by the mouse handlers, which hit-test them to set the
 * button's hover and pressed state and to toggle Checked. Outside design mode each paint first
 * copies its back and fore colors from WindowButtonPainter. Every appearance setter calls Refresh,
 * so a change repaints at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

/// <summary>
/// DefaultEvent makes CheckedStateChanged the event the designer wires on a double-click.
/// </summary>
[DefaultEvent("CheckedStateChanged")]
internal class CheckableDateTimePicker : DateTimePicker
{
    /// <summary>
    /// Receives the sender and the Checked value just stored.
    /// </summary>
    public delegate void CheckedStateChangedHandler(object sender, bool chkd);
    /// <summary>
    /// Set once in the constructor from LicenseManager. When true, OnPaint keeps the colors chosen
    /// in the designer instead of the theme colors.
    /// </summary>
    private bool isDesignMode;
    /// <summary>
    /// Drives how the drop-down button is drawn. Pressed switches the arrow and border to the
    /// success color, and every other state draws alike.
    /// </summary>
    private ComboBoxState comboState;
    /// <summary>
    /// Recomputed on every paint from Checked, Enabled and checkBoxHot, so the constructor value is
    /// only a starting point.
    /// </summary>
    private CheckBoxState checkBoxState;
    /// <summary>
    /// Zero padding, the reference value for EditPadding.
    /// </summary>
    private static Padding DefaultEditPadding = new Padding(0);
    /// <summary>
    /// Covers the rightmost 17 pixels over the full height and is rebuilt in OnSizeChanged.
    /// </summary>
    private Rectangle dropDownButtonRect;
    /// <summary>
    /// Hit-test area for the checkbox. The constructor sets a 14x16 box, and OnPaint replaces it
    /// with an 18x16 box moved 3 pixels left. For a client height of 21 the origin goes from (3,2)
    /// to (0,2). OnSizeChanged leaves it alone.
    /// </summary>
    private Rectangle checkBoxRect;
    /// <summary>
    /// Everything to the left of the drop-down button. Text and image positions are computed inside
    /// it.
    /// </summary>
    private Rectangle textAreaRect;
    /// <summary>
    /// True while the mouse is over checkBoxRect, which selects the Hot checkbox styles.
    /// </summary>
    private bool checkBoxHot;
    private HorizontalAlignment textAlign;
    private bool backgroundStretch;
    private HorizontalAlignment imageAlign;
    private Bitmap backgroundImage;
    private Bitmap image;
    private bool isChecked;
    private Padding editPadding;
    public event CheckedStateChangedHandler CheckedStateChanged;
    /// <summary>
    /// The rectangles set here come from the client size at construction time. OnSizeChanged
    /// rebuilds the button and text rectangles once the real size arrives.
    /// </summary>
    public CheckableDateTimePicker()
    {
        comboState = ComboBoxState.Normal;
        checkBoxState = CheckBoxState.UncheckedNormal;
        textAlign = HorizontalAlignment.Center;
        backgroundStretch = true;
        imageAlign = HorizontalAlignment.Center;
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
        // UserPaint sends all drawing through OnPaint. ResizeRedraw invalidates the whole control
        // on resize, so centered text and the right-hand button are redrawn in their new places.
        SetStyle(ControlStyles.UserPaint, value: true);
        SetStyle(ControlStyles.ResizeRedraw, value: true);
        editPadding = DefaultEditPadding;
        dropDownButtonRect = new Rectangle(base.ClientRectangle.Width - 17, 0, 17, base.ClientRectangle.Height);
        checkBoxRect = new Rectangle(Convert.ToInt32(base.ClientRectangle.Height / 2 - 7), Convert.ToInt32(base.ClientRectangle.Height / 2 - 8), 14, 16);
        textAreaRect = new Rectangle(base.ClientRectangle.X, base.ClientRectangle.Y, base.ClientRectangle.Width - 17, base.ClientRectangle.Height);
    }
    /// <summary>
    /// Hides the base Checked, and the state lives only in isChecked. The setter repaints first and
    /// then raises CheckedStateChanged on every assignment, including one that stores the same
    /// value.
    /// </summary>
    [Category("Behavior")]
    [Browsable(true)]
    [DefaultValue(false)]
    [Description("Sets or gets the checked state of the checkbox")]
    public new bool Checked
    {
        get
        {
            return isChecked;
        }
        set
        {
            isChecked = value;
            Refresh();
            if (this.CheckedStateChanged != null)
            {
                this.CheckedStateChanged(this, isChecked);
            }
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the text alignment position in the edit window")]
    [Browsable(true)]
    public HorizontalAlignment TextAlign
    {
        get
        {
            return textAlign;
        }
        set
        {
            textAlign = value;
            Refresh();
        }
    }
    [DefaultValue(true)]
    [Browsable(true)]
    [Description("Stretch the image to fill the background")]
    [Category("Appearance")]
    public bool BackgroundStretch
    {
        get
        {
            return backgroundStretch;
        }
        set
        {
            backgroundStretch = value;
            Refresh();
        }
    }
    [Category("Appearance")]
    [Browsable(true)]
    [Description("Gets or sets the BackgroundImage of the edit window")]
    public new Bitmap BackgroundImage
    {
        get
        {
            return backgroundImage;
        }
        set
        {
            backgroundImage = value;
            Refresh();
        }
    }
    [Description("Gets or sets the Image of the edit window")]
    [Browsable(true)]
    [Category("Appearance")]
    public Bitmap Image
    {
        get
        {
            return image;
        }
        set
        {
            image = value;
            Refresh();
        }
    }
    [Browsable(true)]
    [DefaultValue(HorizontalAlignment.Center)]
    [Category("Appearance")]
    [Description("Gets or sets the position of the Image. If width or height is larger than client area then that position is ignored")]
    public HorizontalAlignment ImageAlign
    {
        get
        {
            return imageAlign;
        }
        set
        {
            imageAlign = value;
            Refresh();
        }
    }
    /// <summary>
    /// The designer finds this by its ShouldSerialize name pattern. Returning false keeps
    /// EditPadding out of generated code while it equals zero padding.
    /// </summary>
    private bool ShouldSerializeEditPadding()
    {
        return EditPadding != DefaultEditPadding;
    }
    /// <summary>
    /// Read by GetTextLocation and GetImageBounds, where Left and Right shift left- and
    /// right-aligned text and images away from the edges.
    /// </summary>
    [Category("Appearance")]
    [Browsable(true)]
    [Description("Gets or sets the left, right, top, and bottom padding inside the edit window")]
    public Padding EditPadding
    {
        get
        {
            return editPadding;
        }
        set
        {
            editPadding = value;
            Refresh();
        }
    }
    /// <summary>
    /// Focuses the control and then queues Alt+Down through SendKeys, the keystroke that opens a
    /// date picker's drop-down calendar. Select must come first because SendKeys delivers to
    /// whichever control has focus.
    /// </summary>
    public void FocusAndSendKeys()
    {
        Select();
        SendKeys.Send("%{DOWN}");
    }
    /// <summary>
    /// Reads through to base.ForeColor and discards assignments. It is hidden from the designer and
    /// from serialization.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public Color LegacyForeColor
    {
        get
        {
            return base.ForeColor;
        }
        set
        {
        }
    }
    /// <summary>
    /// Same pattern as LegacyForeColor, applied to BackColor.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public Color LegacyBackColor
    {
        get
        {
            return base.BackColor;
        }
        set
        {
        }
    }
    /// <summary>
    /// Repaints as soon as the native handle exists, so the custom drawing shows from the start.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        Refresh();
    }
    /// <summary>
    /// Repaints before raising TextChanged, because OnPaint draws the date from base.Text.
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        Refresh();
        base.OnTextChanged(e);
    }
    /// <summary>
    /// Sets only Normal or Disabled, which drops any Hot or Pressed state.
    /// </summary>
    protected override void OnEnabledChanged(EventArgs e)
    {
        if (Enabled)
        {
            comboState = ComboBoxState.Normal;
            Refresh();
        }
        else
        {
            comboState = ComboBoxState.Disabled;
            Refresh();
        }
        base.OnEnabledChanged(e);
    }
    /// <summary>
    /// A move inside the button sets Hot, which also replaces Pressed after a press. A move outside
    /// clears only Hot, so Pressed lasts until MouseUp inside the button or MouseLeave.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
        if (Enabled)
        {
            if (dropDownButtonRect.Contains(e.Location))
            {
                comboState = ComboBoxState.Hot;
                Refresh();
            }
            else if (comboState == ComboBoxState.Hot)
            {
                comboState = ComboBoxState.Normal;
                Refresh();
            }
            // Checkbox hover is tracked only while ShowCheckBox is on, and the next move outside
            // clears it.
            if (ShowCheckBox && checkBoxRect.Contains(e.Location))
            {
                checkBoxHot = true;
                Refresh();
            }
            else if (checkBoxHot)
            {
                checkBoxHot = false;
                Refresh();
            }
        }
        base.OnMouseMove(e);
    }
    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (Enabled && e.Button == MouseButtons.Left)
        {
            // Only a left press inside the drop-down rectangle sets Pressed. base.OnMouseDown
            // still runs afterwards.
            if (dropDownButtonRect.Contains(e.Location))
            {
                comboState = ComboBoxState.Pressed;
                Refresh();
            }
            // Tested only when ShowCheckBox is true, so a click at that spot toggles
            // Checked.
            if (ShowCheckBox && checkBoxRect.Contains(e.Location))
            {
                // Goes through the Checked setter, so the box repaints and CheckedStateChanged
                // fires.
                Checked = (Checked ? false : true);
            }
        }
        base.OnMouseDown(e);
    }
    /// <summary>
    /// Leaving resets the button state whatever it was. checkBoxHot is not reset here.
    /// </summary>
    protected override void OnMouseLeave(EventArgs e)
    {
        if (Enabled)
        {
            comboState = ComboBoxState.Normal;
            Refresh();
        }
        base.OnMouseLeave(e);
    }
    /// <summary>
    /// Releasing outside the button keeps the Pressed look until the mouse leaves or moves back
    /// over the button.
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        if (Enabled && e.Button == MouseButtons.Left && dropDownButtonRect.Contains(e.Location))
        {
            comboState = ComboBoxState.Normal;
            Refresh();
        }
        base.OnMouseUp(e);
    }
    /// <summary>
    /// Rebuilds the button and text rectangles from the new client size. For a width of 120 the
    /// button starts at X 103 and the text area is 103 wide. checkBoxRect is rebuilt later by
    /// OnPaint.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
        dropDownButtonRect = new Rectangle(base.ClientRectangle.Width - 17, 0, 17, base.ClientRectangle.Height);
        textAreaRect = new Rectangle(base.ClientRectangle.X, base.ClientRectangle.Y, base.ClientRectangle.Width - 17, base.ClientRectangle.Height);
        Refresh();
        base.OnSizeChanged(e);
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        // Theme colors are copied into BackColor and ForeColor only when they differ, so a paint
        // that finds them equal changes nothing.
        if (!isDesignMode)
        {
            Color themeBackColor = WindowButtonPainter.GetBorderColor(isDesignMode);
            if (!BackColor.Equals(themeBackColor))
            {
                BackColor = themeBackColor;
            }
            Color themeForeColor = WindowButtonPainter.GetButtonColor(isDesignMode, Enabled);
            if (!base.ForeColor.Equals(themeForeColor))
            {
                base.ForeColor = themeForeColor;
            }
        }
        // The success color marks the pressed state, for both the arrow and the border.
        Color pressedColor = WindowButtonPainter.GetSuccessColor(isDesignMode);
        // Paints back to front: fill, background image, image, text, button and arrow, border and
        // then checkbox, so later items cover earlier ones.
        e.Graphics.FillRectangle(new SolidBrush(BackColor), e.ClipRectangle);
        if (BackgroundImage != null)
        {
            // Stretching covers the text area plus 2 pixels. Otherwise the image keeps its own
            // size at the top-left corner.
            if (BackgroundStretch)
            {
                e.Graphics.DrawImage(BackgroundImage, 0, 0, textAreaRect.Width + 2, textAreaRect.Height);
            }
            else
            {
                e.Graphics.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
            }
        }
        if (Image != null)
        {
            e.Graphics.DrawImage(Image, GetImageBounds(textAreaRect));
        }
        // The text is measured with the current Font and placed by GetTextLocation inside
        // textAreaRect.
        Point textLocation = GetTextLocation(textAreaRect, e.Graphics.MeasureString(base.Text, Font));
        e.Graphics.DrawString(base.Text, Font, new SolidBrush(base.ForeColor), textLocation.X, textLocation.Y);
        Color foreColor = base.ForeColor;
        // The button is a solid block in the fore color. The arrow is filled in the back color on
        // top of it, so it looks cut out.
        e.Graphics.FillRectangle(new SolidBrush(foreColor), dropDownButtonRect);
        GraphicsPath graphicsPath = new GraphicsPath();
        // For a 120x21 control the points are (109,8), (114,7.5) and (112,11.5). FillPath closes
        // the two lines into a triangle.
        PointF arrowLeft = new PointF(Width - 11, (Height - 5) / 2f);
        PointF arrowRight = new PointF(Width - 6, (Height - 6) / 2f);
        PointF arrowTip = new PointF(Width - 8, (Height + 2) / 2f);
        graphicsPath.AddLine(arrowLeft, arrowRight);
        graphicsPath.AddLine(arrowRight, arrowTip);
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        Color arrowColor = ((comboState != ComboBoxState.Pressed) ? BackColor : pressedColor);
        e.Graphics.FillPath(new SolidBrush(arrowColor), graphicsPath);
        // The border spans the whole client area, inset one pixel on the right and bottom so the
        // pen stays inside.
        Color borderColor = ((comboState != ComboBoxState.Pressed) ? foreColor : pressedColor);
        e.Graphics.DrawRectangle(new Pen(borderColor), 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
        // Maps each of the four Checked and Enabled combinations to its CheckBoxState, using the
        // Hot variants when checkBoxHot is set.
        if (ShowCheckBox)
        {
            if (Checked && Enabled)
            {
                checkBoxState = (checkBoxHot ? CheckBoxState.CheckedHot : CheckBoxState.CheckedNormal);
            }
            else if (Checked && !Enabled)
            {
                checkBoxState = CheckBoxState.CheckedDisabled;
            }
            else if (!Checked && Enabled)
            {
                checkBoxState = (checkBoxHot ? CheckBoxState.UncheckedHot : CheckBoxState.UncheckedNormal);
            }
            else if (!Checked && !Enabled)
            {
                checkBoxState = CheckBoxState.UncheckedDisabled;
            }
            checkBoxRect = new Rectangle(Convert.ToInt32(base.ClientRectangle.Height / 2 - 10), Convert.ToInt32(base.ClientRectangle.Height / 2 - 8), 18, 16);
            // CheckBoxRenderer draws a glyph of its own size at this origin, so the rectangle's
            // size matters only for hit tests.
            CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(checkBoxRect.X, checkBoxRect.Y), checkBoxState);
        }
    }
    /// <summary>
    /// Returns the top-left point for the text in bounds. Text wider than bounds starts at x 0, and
    /// text taller than bounds starts at y 0.
    /// </summary>
    private Point GetTextLocation(Rectangle bounds, SizeF textSize)
    {
        int x = 0;
        int y = 0;
        int leftOffset = 0;
        int rightOffset = 0;
        if (ShowCheckBox)
        {
            // The checkbox reserves 20 pixels plus half the height minus 7, which is 23 for a
            // height of 21.
            leftOffset = 20 + Convert.ToInt32(base.ClientRectangle.Height / 2 - 7);
        }
        if (Image != null && ImageAlign != HorizontalAlignment.Center)
        {
            if (ImageAlign == HorizontalAlignment.Left)
            {
                // A left image widens leftOffset only when it needs more room than the checkbox,
                // so the two share space rather than add up.
                if (Image.Width + EditPadding.Left > leftOffset)
                {
                    leftOffset = Image.Width + EditPadding.Left;
                }
            }
            else
            {
                rightOffset = Image.Width + EditPadding.Right;
            }
        }
        if (textSize.Width < bounds.Width)
        {
            // Center example: width 103, text 60 wide, leftOffset 23 and rightOffset 0 give 51 -
            // 30 - 0 + 11 = 32, with the integer halves truncated first. Right with no offsets
            // gives 103 - 60 = 43.
            x = TextAlign switch
            {
                HorizontalAlignment.Left => leftOffset + EditPadding.Left,
                HorizontalAlignment.Right => Convert.ToInt32(bounds.Width - textSize.Width) - rightOffset - EditPadding.Right,
                _ => Convert.ToInt32(bounds.Width / 2 - textSize.Width / 2f - rightOffset / 2 + leftOffset / 2),
            };
            // A wide right image or large padding can push right-aligned text past the left edge,
            // so it is clamped to 0.
            if (TextAlign == HorizontalAlignment.Right && x < 0)
            {
                x = 0;
            }
        }
        if (textSize.Height < bounds.Height)
        {
            // For a height of 21 and text 15 tall, 10 - 7.5 = 2.5, which Convert.ToInt32 rounds to
            // even, giving 2.
            y = Convert.ToInt32(bounds.Height / 2 - textSize.Height / 2f);
        }
        return new Point(x, y);
    }
    /// <summary>
    /// Called only when Image is set, and it never scales the image. The horizontal position
    /// follows ImageAlign only when the image is narrower than bounds, otherwise it is 0. Vertical
    /// is always centered, so for a height of 21 and an image 30 tall y is 10 - 15 = -5.
    /// </summary>
    private Rectangle GetImageBounds(Rectangle bounds)
    {
        int x = 0;
        int y = 0;
        if (Image.Width < bounds.Width)
        {
            x = ImageAlign switch
            {
                HorizontalAlignment.Left => EditPadding.Left,
                HorizontalAlignment.Right => bounds.Width - Image.Width - EditPadding.Right,
                _ => Convert.ToInt32(bounds.Width / 2) - Convert.ToInt32(Image.Width / 2),
            };
        }
        y = Convert.ToInt32(bounds.Height / 2) - Convert.ToInt32(Image.Height / 2);
        return new Rectangle(x, y, Image.Width, Image.Height);
    }
    /// <summary>
    /// Obsolete with error set, so any reference in code fails to compile, and it is hidden from
    /// the designer and IntelliSense. The getter returns false and the setter throws.
    /// </summary>
    [Browsable(false)]
    [Obsolete("The FlatDateTimePicker control does not support the UpDown buttons.", true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool UpDownButtonsUnsupported
    {
        get
        {
            return false;
        }
        set
        {
            throw new NotImplementedException("The FlatDateTimePicker control does not support the UpDown buttons.");
        }
    }
    /// <summary>
    /// Same pattern as UpDownButtonsUnsupported.
    /// </summary>
    [Obsolete("The Checked property is not supported. Use the CheckedState property instead.", true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool CheckedUnsupported
    {
        get
        {
            return false;
        }
        set
        {
            throw new NotImplementedException("The Checked property is not supported. Use the CheckedState property instead.");
        }
    }
}
