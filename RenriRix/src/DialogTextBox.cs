/*
 * Wraps a TextBox in a panel inside a user control. It passes the box's text, casing, length,
 * alignment and selection properties straight through and re-raises its key and mouse events as
 * the control's own. Clicking the inner box opens an editor for the value, either as a modal gKC
 * dialog or through the HgB service with a callback. OnEditorClosed then copies the result back,
 * raises InputTextChanged and runs validation by hand. The editorOpen flag links these halves:
 * while it is set, the control's own Validating and Validated are suppressed. Typed keys are
 * filtered by CharFilter, and colours are refreshed on load, on enable changes, on focus changes
 * and on two app events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

[DefaultEvent("InputTextChanged")]
internal class DialogTextBox : UserControl
{
    #region Fields

        /// <summary>
        /// Taken from BJc.kO in the constructor. Its Gfb events trigger colour refreshes, and its
        /// JFA.BFb.ocB flag gates the editor and is copied into DialogEnabled by LoadValue.
        /// </summary>
        private readonly BJc app;
        private readonly HgB dialogService;
        private readonly bool isDesignMode;
        private readonly Font defaultFont;

        /// <summary>
        /// Last selection seen by CheckSelectionChanged, which compares the current selection with
        /// these two values so that SelectionChanged fires only when one of them differs.
        /// </summary>
        private int lastSelectionStart;
        private int lastSelectionLength;
        /// <summary>
        /// True from OpenEditor until OnEditorClosed; while it is true, OnValidating and
        /// OnValidated do not reach base.
        /// </summary>
        private bool editorOpen;
        /// <summary>
        /// Set by OnEnter and OnLeave and read only by ApplyBorderColor to choose the focused
        /// colour.
        /// </summary>
        private bool hasFocus;
        /// <summary>
        /// Defaults to true in the constructor; OpenEditor does nothing while it is false, and
        /// LoadValue overwrites it.
        /// </summary>
        private bool dialogEnabled;
        private int decimals;
        private int minimum;
        /// <summary>
        /// Set to 1 in the constructor to match its DefaultValue attribute; it reaches the editor
        /// as aZD.
        /// </summary>
        private int repeat;
        private CharFilter filter;
        private bool allowNegative;
        /// <summary>
        /// Handed to the editor model as fZb; the key filter in OnInnerKeyPress does not consult
        /// it.
        /// </summary>
        private List<string> allowedValues;

    #endregion

    #region Properties

        public event EventHandler InputTextChanged;

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Reads and writes the inner TextBox directly, so a change made here raises the inner
        /// TextChanged and through it InputTextChanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), DefaultValue("")]
        public override string Text
        {
            get
            {
                return textBox.Text;
            }
            set
            {
                textBox.Text = value;
            }
        }
        [DefaultValue(CharacterCasing.Normal), Browsable(true)]
        public CharacterCasing CharacterCasing
        {
            get
            {
                return textBox.CharacterCasing;
            }
            set
            {
                textBox.CharacterCasing = value;
            }
        }
        /// <summary>
        /// The same limit is copied into the editor model as cvC, so the dialog receives whatever
        /// is set here.
        /// </summary>
        [DefaultValue(32767), Browsable(true)]
        public int MaxLength
        {
            get
            {
                return textBox.MaxLength;
            }
            set
            {
                textBox.MaxLength = value;
            }
        }
        [Browsable(true), DefaultValue(false)]
        public bool Multiline
        {
            get
            {
                return textBox.Multiline;
            }
            set
            {
                textBox.Multiline = value;
            }
        }
        [DefaultValue('\0'), Browsable(true)]
        public char PasswordChar
        {
            get
            {
                return textBox.PasswordChar;
            }
            set
            {
                textBox.PasswordChar = value;
            }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return textBox.ReadOnly;
            }
            set
            {
                textBox.ReadOnly = value;
            }
        }
        [DefaultValue(HorizontalAlignment.Left), Browsable(true)]
        public HorizontalAlignment TextAlign
        {
            get
            {
                return textBox.TextAlign;
            }
            set
            {
                textBox.TextAlign = value;
            }
        }
        [DefaultValue(0), Browsable(false)]
        public int SelectionStart
        {
            get
            {
                return textBox.SelectionStart;
            }
            set
            {
                textBox.SelectionStart = value;
            }
        }
        [Browsable(false), DefaultValue(0)]
        public int SelectionLength
        {
            get
            {
                return textBox.SelectionLength;
            }
            set
            {
                textBox.SelectionLength = value;
            }
        }

        /// <summary>
        /// Reports the focus of the inner TextBox rather than that of the user control itself.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return textBox.Focused;
            }
        }
        /// <summary>
        /// Read-only view of the colour last assigned to the inner box by ApplyInnerColors.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Obsolete]
        public Color InnerForeColor
        {
            get
            {
                return textBox.ForeColor;
            }
        }
        [Obsolete, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color InnerBackColor
        {
            get
            {
                return textBox.BackColor;
            }
        }
        [DefaultValue(true), Browsable(true)]
        public bool DialogEnabled
        {
            get
            {
                return dialogEnabled;
            }
            set
            {
                dialogEnabled = value;
            }
        }
        [Browsable(true), DefaultValue(0)]
        public int Decimals
        {
            get
            {
                return decimals;
            }
            set
            {
                decimals = value;
            }
        }
        [Browsable(true), DefaultValue(0)]
        public int Minimum
        {
            get
            {
                return minimum;
            }
            set
            {
                minimum = value;
            }
        }
        [Browsable(true), DefaultValue(1)]
        public int Repeat
        {
            get
            {
                return repeat;
            }
            set
            {
                repeat = value;
            }
        }
        [Browsable(true), DefaultValue(CharFilter.None)]
        public CharFilter Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        [Browsable(true), DefaultValue(false)]
        public bool AllowNegative
        {
            get
            {
                return allowNegative;
            }
            set
            {
                allowNegative = value;
            }
        }
        [Browsable(true), DefaultValue(null)]
        public List<string> AllowedValues
        {
            get
            {
                return allowedValues;
            }
            set
            {
                allowedValues = value;
            }
        }

        /// <summary>
        /// Null, or any font equal to Control.DefaultFont, is replaced by the font built in the
        /// constructor; every other font is stored as given.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (value == null)
                {
                    base.Font = defaultFont;
                }
                else
                {
                    base.Font = Equals(value, DefaultFont) ? defaultFont : value;
                }
            }
        }

    #endregion

    /// <summary>
    /// Order matters here: defaultFont is assigned before the Font property uses it, and in design
    /// mode the method returns before subscribing, so the Gfb events are hooked only at run time.
    /// </summary>
    public DialogTextBox()
    {
        app = BJc.kO;
        dialogService = HgB.kO;

        dialogEnabled = true;
        repeat = 1;

        InitializeComponent();

        // LicenseManager.UsageMode reports Designtime while a designer is constructing the
        // control.
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }

        // At design time a fixed 10-point Segoe UI is used instead of calling UeB.ktC.
        defaultFont = isDesignMode ? new Font("Segoe UI", 10, FontStyle.Regular, GraphicsUnit.Point, 0) : UeB.ktC(10, FontStyle.Regular);

        Font = defaultFont;

        if (isDesignMode)
        {
            return;
        }

        app.Gfb.eka += OnAppStateChanged;
        app.Gfb.F0c += OnAppModeChanged;
    }

    /// <summary>
    /// Public entry to the same path as clicking the box; OpenEditor applies the same gating.
    /// </summary>
    public void ShowEditor()
    {
        OpenEditor();
    }

    #region Event handlers

        private void OnLoaded(object sender, EventArgs e)
        {
            ApplyInnerColors();
            ApplyBorderColor();
        }

        private void OnAppStateChanged()
        {
            RefreshColors();
        }

        private void OnAppModeChanged()
        {
            RefreshColors();
        }

        private void RefreshColors()
        {
            ApplyInnerColors();
            ApplyBorderColor();
        }

        private void OnSelfEnabledChanged(object sender, EventArgs e)
        {
            ApplyBorderColor();
            ApplyInnerColors();
        }

        private void ApplyInnerColors()
        {
            textBox.ForeColor = ZRB.Frb(isDesignMode, Enabled);
            textBox.BackColor = ZRB.WMA(isDesignMode);
        }

        /// <summary>
        /// Sets the control's BackColor, which the panel shows as well because it sets none of its
        /// own. The colour is gW while focused and otherwise the same Frb colour used for the text.
        /// </summary>
        private void ApplyBorderColor()
        {
            BackColor = hasFocus ? ZRB.gW(isDesignMode) : ZRB.Frb(isDesignMode, Enabled);
        }

        protected override void OnEnter(EventArgs e)
        {
            // hasFocus is updated before ApplyBorderColor so that it picks the focused colour.
            hasFocus = true;
            ApplyBorderColor();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            hasFocus = false;
            ApplyBorderColor();
            base.OnLeave(e);
        }

        /// <summary>
        /// While the editor is open the call stops here, so Validating subscribers are not invoked;
        /// OnEditorClosed clears editorOpen first and then calls this method itself.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!editorOpen)
            {
                base.OnValidating(e);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            if (!editorOpen)
            {
                base.OnValidated(e);
            }
        }

        /// <summary>
        /// For a single-line box the requested height is replaced by the inner TextBox's
        /// PreferredHeight; e.g. a request for 60 by 40 with Multiline false yields 60 by
        /// PreferredHeight.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, textBox.Multiline ? height : textBox.PreferredHeight, specified);
        }

        /// <summary>
        /// Sets the text with the editor gate off, then sets DialogEnabled from app.JFA.BFb.ocB, so
        /// whatever DialogEnabled held before the call is replaced by that flag.
        /// </summary>
        public void LoadValue(string value)
        {
            DialogEnabled = false;
            Text = value;
            DialogEnabled = app.JFA.BFb.ocB;
        }

        /// <summary>
        /// Click handlers of this control run before the editor opens; in the modal path OpenEditor
        /// blocks until the dialog closes.
        /// </summary>
        private void OnInnerClick(object sender, EventArgs e)
        {
            OnClick(e);
            OpenEditor();
        }

        private void OpenEditor()
        {
            // Both the app flag and DialogEnabled must be true; otherwise nothing changes,
            // including editorOpen.
            if (!app.JFA.BFb.ocB || !DialogEnabled)
            {
                return;
            }

            editorOpen = true;

            // Copies every editing setting and the current text into one qs object; the modal path
            // later passes this object to OnEditorClosed.
            var model = new qs
            {
                fZb = AllowedValues,
                etg = Filter,
                jTc = AllowNegative,
                cvC = MaxLength,
                nkA = Decimals,
                jRC = Minimum,
                aZD = Repeat,
                uBc = CharacterCasing,
                NGB = textBox.Text
            };

            // Reset to Disable in OnEditorClosed.
            AutoValidate = AutoValidate.EnableAllowFocusChange;

            // When Gfb.J4b is null, the dialog is shown modally and OnEditorClosed runs
            // synchronously. Otherwise z0 receives the model with OnEditorClosed as a callback,
            // and this method returns before the edit finishes.
            if (app.Gfb.J4b == null)
            {
                var dialog = new gKC
                {
                    gqc = model
                };

                dialog.ShowDialog();

                OnEditorClosed(model);

                return;
            }

            dialogService.z0(this, model, OnEditorClosed);
        }

        private void OnEditorClosed(b6c result)
        {
            // editorOpen must be cleared before OnValidating below; otherwise the override would
            // skip base and no validation would run.
            editorOpen = false;
            AutoValidate = AutoValidate.Disable;

            // Only an OK result copies the text back; any other result leaves the text as it was
            // but still runs the validation below.
            if (result.est == DialogResult.OK)
            {
                // The cast requires the result to be a qs; the modal path passes the same object
                // it built in OpenEditor.
                var model = (qs)result;
                Text = model.NGB;
                // Raised explicitly, even though assigning Text may already have raised it through
                // OnInnerTextChanged.
                InputTextChanged?.Invoke(this, EventArgs.Empty);
            }

            // Validation is driven by hand: OnValidated runs only if no Validating handler set
            // Cancel.
            var args = new CancelEventArgs();
            OnValidating(args);

            if (!args.Cancel)
            {
                OnValidated(EventArgs.Empty);
            }

            // Then the visible children, the panel and the inner TextBox, are validated before
            // focus returns here.
            ValidateChildren(ValidationConstraints.Visible);

            Focus();
        }

        private void OnInnerKeyPress(object sender, KeyPressEventArgs e)
        {
            // This control's KeyPress is raised first, so outside handlers see every key before
            // the filter decides; control characters such as Backspace always pass.
            OnKeyPress(e);

            if (sender == null || Filter == CharFilter.None || char.IsControl(e.KeyChar))
            {
                return;
            }

            var source = (TextBox)sender;

            // A second decimal separator is blocked wherever the first one sits. This check runs
            // for every filter other than None.
            if (e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator && source.Text.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.CurrentCulture) > -1)
            {
                e.Handled = true;

                return;
            }

            // Example with '.' as the current culture's separator: under Digits, text "12" accepts
            // '3' and '.'. Once the text holds "12.3", a further '.' has already been rejected by
            // the check above.
            if (Filter == CharFilter.Digits)
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    return;
                }
            }

            if (Filter == CharFilter.Numeric && char.IsDigit(e.KeyChar))
            {
                return;
            }

            if (Filter == CharFilter.Alphanumeric)
            {
                if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    return;
                }
            }

            if (Filter == CharFilter.Decimal && char.IsDigit(e.KeyChar))
            {
                return;
            }

            // AllowNegative adds '-' to whatever the filter allows; any key that reaches the end
            // of the method is rejected.
            if (AllowNegative)
            {
                if (e.KeyChar.ToString() == "-")
                {
                    return;
                }
            }

            // Setting Handled keeps the character out of the inner TextBox.
            e.Handled = true;
        }

        /// <summary>
        /// Example: typing 'a' at caret 2 moves SelectionStart to 3 with length 0. This differs
        /// from the cache, so the event fires once from the TextChanged path. It does not fire
        /// again on KeyUp, because the cache already holds 3 and 0.
        /// </summary>
        private void CheckSelectionChanged(EventArgs e)
        {
            if (SelectionStart == lastSelectionStart && SelectionLength == lastSelectionLength)
            {
                return;
            }

            lastSelectionStart = SelectionStart;
            lastSelectionLength = SelectionLength;

            SelectionChanged?.Invoke(this, e);
        }

        private void OnInnerTextChanged(object sender, EventArgs e)
        {
            InputTextChanged?.Invoke(this, e);
            CheckSelectionChanged(e);
        }

        private void OnInnerKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void OnInnerKeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
            CheckSelectionChanged(e);
        }

        private void OnInnerMouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
            CheckSelectionChanged(e);
        }

        /// <summary>
        /// These remaining handlers only re-raise the inner box's events as this control's own,
        /// without any selection check.
        /// </summary>
        private void OnInnerMouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void OnInnerMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void OnInnerMouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void OnInnerMouseHover(object sender, EventArgs e)
        {
            OnMouseHover(e);
        }

        private void OnInnerMouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void OnInnerMouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void OnInnerMouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

    #endregion

    #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel that fills the control and the TextBox inside it, and wires each inner
        /// event to the forwarding handlers above; Load and EnabledChanged trigger colour updates.
        /// </summary>
        private void InitializeComponent()
        {
            panel = new Panel();
            textBox = new TextBox();
            panel.SuspendLayout();
            SuspendLayout();

            panel.Controls.Add(textBox);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);
            panel.Name = "Standard";
            panel.Size = new Size(133, 27);
            panel.TabIndex = 0;

            textBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBox.BorderStyle = BorderStyle.Fixed3D;
            textBox.Location = new Point(37, 2);
            textBox.Name = "jNb";
            textBox.Size = new Size(60, 22);
            textBox.TabIndex = 0;
            textBox.Click += OnInnerClick;
            textBox.MouseClick += OnInnerMouseClick;
            textBox.TextChanged += OnInnerTextChanged;
            textBox.KeyDown += OnInnerKeyDown;
            textBox.KeyPress += OnInnerKeyPress;
            textBox.KeyUp += OnInnerKeyUp;
            textBox.MouseDoubleClick += OnInnerMouseDoubleClick;
            textBox.MouseDown += OnInnerMouseDown;
            textBox.MouseEnter += OnInnerMouseEnter;
            textBox.MouseLeave += OnInnerMouseLeave;
            textBox.MouseHover += OnInnerMouseHover;
            textBox.MouseMove += OnInnerMouseMove;
            textBox.MouseUp += OnInnerMouseUp;

            Controls.Add(panel);
            Name = "itC";
            Padding = new Padding(0);
            Size = new Size(60, 22);
            Load += OnLoaded;
            EnabledChanged += OnSelfEnabledChanged;
            panel.ResumeLayout(false);
            panel.PerformLayout();
            ResumeLayout(false);
        }

    #endregion

    #region Components

        private Panel panel;
        private TextBox textBox;
        private IContainer components;

        /// <summary>
        /// Read by OnInnerKeyPress and passed to the editor as etg; None switches the key filter
        /// off entirely.
        /// </summary>
        internal enum CharFilter : int
        {
            None = 0,

            Letters = 1,

            Alphanumeric = 2,

            Digits = 3,

            Numeric = 4,

            Decimal = 5,
        }

    #endregion
}
