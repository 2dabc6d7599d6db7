/*
 * A dialog lets the user set a heading value and a speed value, either by typing them or by
 * clicking a polar diagram, and choose an airport plus a runway or location as the target. Load
 * subscribes to the simulation's data, connect, unit and theme events, and Dispose removes the
 * same handlers. Each data update, text validation or diagram click invalidates the picture box.
 * Its paint handler then reads live values through serviceClient, draws the aircraft icon, the
 * target icon and an arrow for the entered values, and refreshes the track and target labels.
 * Airport search and runway choice run as chained child dialogs whose close callbacks write
 * currentProfile and currentImage and then call UpdateTargetLabels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Provides controls to view and edit aircraft position, heading and speed relative to an airport and bearing.
/// </summary>
class PresetForm:DialogBase
{
    /// <summary>
    /// Replaced on load and on every Connected event. The paint handler reads all live values
    /// through it, and any exception there is logged rather than thrown.
    /// </summary>
    private ServiceClient serviceClient;

    /// <summary> The heading entered in the dialog. </summary>
    public double FirstValue
    {
        get
        {
            return firstValue;
        }

        set
        {
            firstValue = value;
            textHeading.Text = Formatter.FormatArea(firstValue, 0, false);
        }
    }

    /// <summary> The speed value shown on the diagram. </summary>
    public double SecondValue
    {
        get
        {
            return secondValue;
        }

        set
        {
            secondValue = value;
            // The field keeps the full value while the text box is filled through
            // FormatPrimaryUnit with 0 as its second argument; a diagram click can store a
            // fraction such as 140.925 here.
            textSpeed.Text = Formatter.FormatPrimaryUnit(secondValue, 0, false);
        }
    }

    /// <summary> The airport which is the reference for the bearing and current position of the aircraft. </summary>
    public Facility CurrentProfile
    {
        get
        {
            return currentProfile;
        }

        set
        {
            currentProfile = value;
            // Assigning through the property refreshes the airport, location and heading labels;
            // the button and dialog handlers below set the field directly and call
            // UpdateTargetLabels themselves.
            UpdateTargetLabels();
        }
    }

    /// <summary> The selected runway or location at the reference airport. </summary>
    public GeoHelper.LocationInfo CurrentImage
    {
        get
        {
            return currentImage;
        }

        set
        {
            currentImage = value;
            UpdateTargetLabels();
        }
    }

    private readonly AppContext appContext = AppContext.Instance;

    private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

    private readonly FlightPlanController flightPlanController = FlightPlanController.Instance;

    private readonly NLog.Logger log = LogManager.GetLogger("AutopilotHorizontal");

    private double firstValue;

    private double secondValue;

    private Facility currentProfile;

    private GeoHelper.LocationInfo currentImage;

    private System.ComponentModel.IContainer components;
    private ContentPanel contentPanel;
    private ThemedGroupBox groupTarget;
    private ThemedLabel labelRunway;
    private ThemedLabel labelLocationCaption;
    private ThemedLabel labelAirport;
    private ThemedLabel labelAirportCaption;
    private ThemedButton buttonOk;
    private ThemedButton buttonClose;
    private ThemedGroupBox groupTrack;
    private ThemedLabel labelTrackHeading;
    private ThemedLabel labelTrackCaption;
    private FilteredTextBox textSpeed;
    private ThemedLabel labelSpeedCaption;
    private ThemedLabel labelHeadingCaption;
    private FilteredTextBox textHeading;
    private ThemedLabel labelHeadingUnit;
    private ThemedLabel labelSpeedUnit;
    private ThemedLabel labelTargetOffset;
    private ThemedLabel labelTargetCaption;
    private ThemedLabel labelTargetHeading;
    private ThemedLabel labelTargetDash;
    private ThemedLabel labelTrackOffset;
    private ThemedLabel labelTrackDash;
    private System.Windows.Forms.PictureBox pictureDiagram;
    private ThemedGroupBox groupPosition;
    private ThemedButton buttonSearch;
    private ThemedButton buttonDestination;
    private ThemedButton buttonDeparture;

    public PresetForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Returns early in design mode so the designer does not subscribe to the simulation. The form
    /// stays hidden while handlers, theme, button states and labels are set up, and is then moved
    /// to CenterPoint. It is shown again even when setup throws, so a failure is logged instead of
    /// leaving an invisible dialog.
    /// </summary>
    private void OnFormLoad(object b, System.EventArgs i)
    {
        if (DesignMode)
            return;

        Visible = false;

        try
        {
            // Validating handlers are attached here, while the matching Validated handlers come
            // from InitializeComponent. WinForms raises Validated only when Validating is not
            // cancelled, so the fields are parsed only from accepted text.
            textHeading.Validating += InputValidators.ValidateIntMinimum;
            textSpeed.Validating += InputValidators.ValidateIntBelowLimit;

            appContext.Simulation.DataUpdated += OnDataUpdated;
            appContext.Simulation.Connected += OnConnected;
            appContext.Simulation.UnitsChanged += OnUnitsChanged;
            appContext.Simulation.ThemeChanged += ApplyTheme;

            ApplyTheme();

            // The departure and destination shortcuts are disabled when the flight plan lacks the
            // node or its place has no Feature; nothing in this class enables them again.
            if (flightPlanController.FlightPlan.StartNode == null || flightPlanController.FlightPlan.StartPlace.Feature == null)
                buttonDeparture.Enabled = false;
            if (flightPlanController.FlightPlan.EndNode == null || flightPlanController.FlightPlan.EndPlace.Feature == null)
                buttonDestination.Enabled = false;

            UpdateTargetLabels();
            RefreshClient();
            UpdateUnitLabels();

            Location = CenterPoint();
            Visible = true;
        }
        catch (Exception u)
        {
            log.Error(u, "Error during load");
            Visible = true;
        }
    }

    private void OnConnected()
    {
        RefreshClient();
    }

    private void RefreshClient()
    {
        serviceClient = ServiceClient.GetInstance();
    }

    private void OnDataUpdated()
    {
        // Simulation events may arrive off the UI thread, so the handler re-posts itself with
        // BeginInvoke and returns, and the repaint happens on the control's thread.
        if (InvokeRequired) { BeginInvoke(new Action(OnDataUpdated)); return; }

        pictureDiagram.Invalidate();
        Application.DoEvents();
    }

    private void OnUnitsChanged()
    {
        UpdateUnitLabels();
    }

    private void ApplyTheme()
    {
        ForeColor = WindowButtonPainter.GetButtonColor(DesignMode, Enabled);
        BackColor = WindowButtonPainter.GetBorderColor(DesignMode);
    }

    private void UpdateUnitLabels()
    {
        labelHeadingUnit.Text = Formatter.AreaSuffix();
        labelSpeedUnit.Text = Formatter.PrimaryUnitSuffix();
    }

    private void OnHeadingValidated(object b, System.EventArgs i)
    {
        // Writes the field rather than the property, so the text the user typed is not
        // reformatted; the repaint redraws the arrow with the new value.
        firstValue = Formatter.ParseArea(textHeading.Text);
        pictureDiagram.Invalidate();
    }

    private void OnSpeedValidated(object b, System.EventArgs i)
    {
        secondValue = Formatter.ParsePrimaryUnit(textSpeed.Text);
        pictureDiagram.Invalidate();
    }

    /// <summary>
    /// The aircraft track label and both offset labels are set inside this handler, so they change
    /// only when the diagram repaints.
    /// </summary>
    private void OnDiagramPaint(object b, PaintEventArgs i)
    {
        try
        {
            i.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Color foreColor = WindowButtonPainter.GetButtonColor(DesignMode, true);
            Color backColor = WindowButtonPainter.GetBorderColor(DesignMode);
            Color gridColor = WindowButtonPainter.GetDisabledColor(DesignMode);
            Color arrowColor = WindowButtonPainter.GetSuccessColor(DesignMode);

            string flapsIndex = serviceClient.GetString("FLAPS HANDLE INDEX");
            var navLock = serviceClient.GetInt("AUTOPILOT NAV1 LOCK");
            var headingLock = serviceClient.GetInt("AUTOPILOT HEADING LOCK DIR");
            string nextWaypoint = serviceClient.GetString("GPS WP NEXT ID");
            double aircraftTrack = serviceClient.GetDouble("CAMERA VIEW TYPE AND INDEX:116");

            // The grid loop draws four rings at radii 165, 205, 245 and 285, that is InnerRadius
            // plus 0 to 3 RingSpacing steps, each centred on (328, 328).
            Pen gridPen = FontFactory.CreatePen(gridColor, 1.0f, DashStyle.Solid);

            //Grid
            for (int ring = 0; ring < 4; ring += 1)
                DrawRing(i.Graphics, gridPen, InnerRadius + ring*RingSpacing);

            //Center
            var center = new Point(DiagramSize/2, DiagramSize/2);
            var scaleEnd = new Point(0, DiagramSize/2);
            MapOverlayRenderer.DrawScaleArrow(i.Graphics, foreColor, center, scaleEnd);

            SolidBrush centerBrush = FontFactory.GetBrush(backColor);
            int centerRadius = 5;
            // Fills a 10 by 10 circle around the centre, starting at (323, 323) for DiagramSize
            // 656.
            i.Graphics.FillEllipse(centerBrush, center.X - centerRadius, center.Y - centerRadius, centerRadius*2, centerRadius*2);

            // The aircraft icon gets the live track as its last argument and is drawn centred on
            // the diagram; the using block disposes the bitmap after drawing.
            using (Bitmap aircraftIcon = IconRenderer.BuildTrayIcon(flapsIndex, navLock, headingLock, nextWaypoint, 0, 0, (float) aircraftTrack))
            {
                i.Graphics.DrawImage(aircraftIcon, DiagramSize/2 - aircraftIcon.Width/2, DiagramSize/2 - aircraftIcon.Height/2);
            }

            labelTrackHeading.Text = Formatter.FormatArea(aircraftTrack, 0, true);

            double trackOffset = GeoMath.CrossTrackDistance(secondValue, firstValue, aircraftTrack);
            labelTrackOffset.Text = Formatter.FormatPrimaryUnit(trackOffset, 0, true);

            if (currentImage != null && currentImage.Feature != null)
            {
                Bitmap targetIcon = IconRenderer.DrawStatusImage(flapsIndex, navLock, headingLock, nextWaypoint, 50, 13.0F, false, currentImage);
                // When no target icon can be built, the handler returns here, before the arrow
                // below is drawn.
                if (targetIcon == null) return;

                double targetHeading = GeoHelper.GetHeading(currentImage, null);

                Bitmap sourceIcon = targetIcon;
                targetIcon = ImageTools.Rotate(sourceIcon, (float) targetHeading, 0, 0, true);
                // Rotate may hand back the same bitmap, so the source is disposed only when a new
                // one came back; this keeps the image about to be drawn valid.
                if (targetIcon != sourceIcon)
                    sourceIcon.Dispose();

                // The target icon sits at radius 328 - 40 = 288 along the location's heading,
                // shifted by half its size so its centre lands on that point.
                Point targetPoint = GeoMath.OffsetPointInverted(center, (double) DiagramSize / 2 - RingSpacing, targetHeading);
                targetPoint.X -= targetIcon.Width/2;
                targetPoint.Y -= targetIcon.Height/2;

                i.Graphics.DrawImage(targetIcon, targetPoint);
                targetIcon.Dispose();

                double targetOffset = GeoMath.CrossTrackDistance(secondValue, firstValue, targetHeading);
                labelTargetOffset.Text = Formatter.FormatPrimaryUnit(targetOffset, 0, true);
            }

            if (secondValue != 0)
            {
                var arrowCap = new AdjustableArrowCap(4f, 5f, true);

                // Inverse of the click mapping: radius = 165 + (145 - value) * 40, capped at 288
                // and never below 165. A value of 143 gives 245; 140 gives 365, which is capped to
                // 288; any value of 145 or more gives 165.
                double arrowLength = Math.Min((InnerRadius + Math.Max(SpeedAtInnerRing - secondValue, 0)*RingSpacing), (double) DiagramSize/2 - RingSpacing);

                // Both ends are placed from the centre along the first value, at distance 328 and
                // at arrowLength, and the end cap sits on the inner point.
                Point arrowStart = GeoMath.OffsetPointInverted(center, (double) DiagramSize/2, firstValue);
                Point arrowEnd = GeoMath.OffsetPointInverted(center, arrowLength, firstValue);

                using (var arrowPen = new Pen(arrowColor, 3))
                {
                    arrowPen.CustomEndCap = arrowCap;
                    i.Graphics.DrawLine(arrowPen, arrowStart, arrowEnd);
                }
            }
        }
        catch (Exception br)
        {
            log.Error(br, "Error painting controls");
        }
    }

    /// <summary>
    /// Draws a circle of the given radius centred on the diagram by passing the top-left corner and
    /// side of its bounding square.
    /// </summary>
    private void DrawRing(Graphics b, Pen i, int radius)
    {
        b.DrawEllipse(i, DiagramSize/2 - radius, DiagramSize/2 - radius, radius*2, radius*2);
    }

    private void OnDiagramMouseClick(object b, MouseEventArgs i)
    {
        if (i.Button != MouseButtons.Left) return;

        var center = new Point(DiagramSize/2, DiagramSize/2);
        // Only left clicks in the band between radius 165 and 328 count; clicks on the inner disc
        // or outside the diagram are ignored.
        if (!GeoMath.IsWithinRadius(center, DiagramSize/2, i.Location) || GeoMath.IsWithinRadius(center, InnerRadius, i.Location)) return;

        double bearing = GeoMath.CompassBearing(center, i.Location);
        FirstValue = Math.Round(bearing, 0);

        double distance = GeoMath.Distance(center, i.Location);
        // Distance maps linearly to the second value: 145 at the inner ring, falling by one for
        // every 40 pixels outward. A click 245 pixels out gives 145 - 80/40 = 143; the outer edge
        // at 328 gives 140.925. Only the bearing is rounded.
        SecondValue = SpeedAtInnerRing - (distance - InnerRadius)/RingSpacing;

        pictureDiagram.Invalidate();
        buttonOk.Focus();
    }

    /// <summary>
    /// Copies the flight plan's start node and start place into the fields, the same members
    /// OnFormLoad checks before leaving this button enabled.
    /// </summary>
    private void OnDepartureClick(object b, System.EventArgs i)
    {
        currentProfile = flightPlanController.FlightPlan.StartNode;
        currentImage = flightPlanController.FlightPlan.StartPlace;
        UpdateTargetLabels();

        renderer.SetItemState(buttonDeparture, false);
    }

    /// <summary>
    /// Same as OnDepartureClick, but with the flight plan's end node and end place.
    /// </summary>
    private void OnDestinationClick(object b, System.EventArgs i)
    {
        currentProfile = flightPlanController.FlightPlan.EndNode;
        currentImage = flightPlanController.FlightPlan.EndPlace;
        UpdateTargetLabels();

        renderer.SetItemState(buttonDestination, false);
    }

    private void OnSearchClick(object b, System.EventArgs i)
    {
        // The busy state is reset in OnAirportSearchClosed whatever the search result.
        buttonSearch.State = ThemedButton.ButtonVisualState.Busy;
        ShowAirportSearch();
    }

    private void OnAirportClick(object b, System.EventArgs i)
    {
        ShowAirportSearch();
    }

    /// <summary>
    /// The search opens prefilled with the current airport's Key, or with null when none is set.
    /// OnAirportSearchClosed is handed to AttachDialog as the callback.
    /// </summary>
    private void ShowAirportSearch()
    {
        var searchForm = new PageSearchForm();
        if (currentProfile != null)
            searchForm.SetSearchText(currentProfile.Key);
        else
            searchForm.SetSearchText(null);

        dialogs.AttachDialog(this, searchForm, OnAirportSearchClosed);
    }

    private void OnAirportSearchClosed(DialogBase b)
    {
        buttonSearch.State = ThemedButton.ButtonVisualState.Normal;
        var searchForm = (PageSearchForm) b;
        if (searchForm.DialogResult == DialogResult.OK && searchForm.SelectedPage != null)
        {
            // The previous airport's runway is cleared; a runway is picked from the following list.
            currentProfile = searchForm.SelectedPage;
            currentImage = null;
            // UpdateTargetLabels returns before touching the heading label when currentImage is
            // null, so the label is reset to a dash here.
            labelTargetHeading.Text = "-";
            UpdateTargetLabels();
            // Chains straight into the runway list for the newly chosen airport.
            ShowRunwaySelection();
        }
    }

    private void OnRunwayClick(object b, System.EventArgs i)
    {
        ShowRunwaySelection();
    }

    private void ShowRunwaySelection()
    {
        // With no Features there is nothing to choose, so no list opens, and after a new airport
        // currentImage stays null.
        if (currentProfile?.Features == null || currentProfile.Features.Count == 0)
            return;

        var listForm = new SummaryListView();
        listForm.Populate(currentProfile);
        dialogs.AttachDialog(this, listForm, OnRunwaySelectionClosed);
    }

    private void OnRunwaySelectionClosed(DialogBase b)
    {
        var listForm = (SummaryListView) b;
        // Cancelling, or closing with nothing selected, keeps the previous location.
        if (listForm.DialogResult == DialogResult.Cancel || listForm.CurrentDetail == null)
        {
            return;
        }

        currentImage = listForm.CurrentDetail;
        UpdateTargetLabels();
    }

    /// <summary>
    /// The airport and location labels show a dash when their source is missing. The heading label
    /// is left as it is when currentImage is null, and shows a dash when currentImage has no
    /// Feature.
    /// </summary>
    private void UpdateTargetLabels()
    {
        labelAirport.Text = currentProfile != null ? currentProfile.DescribeTruncated(30) : "-";
        labelRunway.Text = (currentImage?.Feature != null ? GeoHelper.GetLocationName(currentImage) : "-");

        if (currentImage == null)
            return;

        double heading = GeoHelper.GetHeading(currentImage, null);
        labelTargetHeading.Text = (currentImage?.Feature != null ? Formatter.FormatArea(heading, 0, true) : "-");
    }

    private void OnOkClick(object b, System.EventArgs i)
    {
        CloseWithResult(DialogResult.OK);
    }

    private void OnCloseClick(object b, System.EventArgs i)
    {
        Cancel();
    }

    /// <summary>
    /// Enter goes through the OK button's click, so it takes the same path as a mouse click, and
    /// Escape cancels. Other keys return without being marked handled.
    /// </summary>
    private void OnFormKeyDown(object b, KeyEventArgs i)
    {
        var key = i.KeyCode;

        if (key == Keys.Enter)
        {
            buttonOk.PerformClick();
        }
        else if (key != Keys.Escape)
        {
            return;
        }
        else
        {
            Cancel();
        }

        i.Handled = true;
    }

    /// <summary>
    /// Removes the four simulation handlers under the same design-mode condition that OnFormLoad
    /// uses, so the long-lived simulation object no longer holds or calls this disposed form.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b && components != null)
            components.Dispose();

        if (b && !DesignMode)
        {
            appContext.Simulation.DataUpdated -= OnDataUpdated;
            appContext.Simulation.Connected -= OnConnected;
            appContext.Simulation.UnitsChanged -= OnUnitsChanged;
            appContext.Simulation.ThemeChanged -= ApplyTheme;
        }

        base.Dispose(b);
    }

    /// <summary>
    /// Builds and lays out the controls and wires the Validated, Paint, MouseClick, Click, Load and
    /// KeyDown handlers; both text boxes accept at most three characters.
    /// </summary>
    private void InitializeComponent()
    {
        contentPanel = new ContentPanel();
        groupPosition = new ThemedGroupBox();
        labelHeadingCaption = new ThemedLabel();
        labelSpeedCaption = new ThemedLabel();
        textSpeed = new FilteredTextBox();
        labelHeadingUnit = new ThemedLabel();
        textHeading = new FilteredTextBox();
        labelSpeedUnit = new ThemedLabel();
        pictureDiagram = new System.Windows.Forms.PictureBox();
        groupTrack = new ThemedGroupBox();
        labelTrackOffset = new ThemedLabel();
        labelTrackDash = new ThemedLabel();
        labelTrackHeading = new ThemedLabel();
        labelTrackCaption = new ThemedLabel();
        buttonOk = new ThemedButton();
        buttonClose = new ThemedButton();
        groupTarget = new ThemedGroupBox();
        buttonSearch = new ThemedButton();
        buttonDestination = new ThemedButton();
        buttonDeparture = new ThemedButton();
        labelTargetOffset = new ThemedLabel();
        labelTargetCaption = new ThemedLabel();
        labelTargetHeading = new ThemedLabel();
        labelTargetDash = new ThemedLabel();
        labelRunway = new ThemedLabel();
        labelLocationCaption = new ThemedLabel();
        labelAirport = new ThemedLabel();
        labelAirportCaption = new ThemedLabel();
        contentPanel.SuspendLayout();
        groupPosition.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (pictureDiagram)).BeginInit();
        groupTrack.SuspendLayout();
        groupTarget.SuspendLayout();
        SuspendLayout();
        //
        //gbIn_3
        //
        contentPanel.AutoSize = true;
        contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        contentPanel.Controls.Add(groupPosition);
        contentPanel.Controls.Add(pictureDiagram);
        contentPanel.Controls.Add(groupTrack);
        contentPanel.Controls.Add(buttonOk);
        contentPanel.Controls.Add(buttonClose);
        contentPanel.Controls.Add(groupTarget);
        contentPanel.Location = new System.Drawing.Point(579, 12);
        contentPanel.Name = "gbIn_3";
        contentPanel.Padding = new Padding(4, 4, 5, 13);
        contentPanel.Size = new System.Drawing.Size(283, 387);
        contentPanel.TabIndex = 3;
        //
        //gbAlpha
        //
        groupPosition.Controls.Add(labelHeadingCaption);
        groupPosition.Controls.Add(labelSpeedCaption);
        groupPosition.Controls.Add(textSpeed);
        groupPosition.Controls.Add(labelHeadingUnit);
        groupPosition.Controls.Add(textHeading);
        groupPosition.Controls.Add(labelSpeedUnit);
        groupPosition.FlatStyle = FlatStyle.Flat;
        groupPosition.Location = new System.Drawing.Point(588, 0);
        groupPosition.LinkUrl = "Velocity";
        groupPosition.Margin = new Padding(0, 0, 0, 1);
        groupPosition.Name = "gbAlpha";
        groupPosition.Size = new System.Drawing.Size(243, 108);
        groupPosition.TabIndex = 0;
        groupPosition.TabStop = false;
        groupPosition.Text = "Aircraft position";
        //
        //labelEx_W
        //
        labelHeadingCaption.Location = new System.Drawing.Point(580, 132);
        labelHeadingCaption.Margin = new Padding(3, 3, 0, 3);
        labelHeadingCaption.Name = "labelEx_W";
        labelHeadingCaption.Size = new System.Drawing.Size(57, 19);
        labelHeadingCaption.TabIndex = 9;
        labelHeadingCaption.Text = "wQ";
        labelHeadingCaption.TextAlign = ContentAlignment.MiddleLeft;
        //
        //labelEx_U
        //
        labelSpeedCaption.Location = new System.Drawing.Point(12, 97);
        labelSpeedCaption.Margin = new Padding(3, 3, 0, 3);
        labelSpeedCaption.Name = "labelEx_U";
        labelSpeedCaption.Size = new System.Drawing.Size(58, 19);
        labelSpeedCaption.TabIndex = 8;
        labelSpeedCaption.Text = "gQ";
        labelSpeedCaption.TextAlign = ContentAlignment.TopRight;
        //
        //nhLhK
        //
        textSpeed.Filter = FilteredTextBox.InputFilter.Digits;
        textSpeed.Location = new System.Drawing.Point(85, 83);
        textSpeed.Margin = new Padding(0, 3, 3, 3);
        textSpeed.MaxLength = 3;
        textSpeed.Name = "nhLhK";
        textSpeed.Padding = new Padding(1);
        textSpeed.Size = new System.Drawing.Size(68, 21);
        textSpeed.TabIndex = 1;
        textSpeed.Text = "50";
        textSpeed.DecimalPlaces = 0;
        textSpeed.Validated += OnSpeedValidated;
        //
        //labelEx_V
        //
        labelHeadingUnit.Location = new System.Drawing.Point(308, 13);
        labelHeadingUnit.Margin = new Padding(3, 3, 0, 3);
        labelHeadingUnit.Name = "labelEx_V";
        labelHeadingUnit.Size = new System.Drawing.Size(78, 19);
        labelHeadingUnit.TabIndex = 5;
        labelHeadingUnit.TextAlign = ContentAlignment.MiddleLeft;
        //
        //txT0Pc
        //
        textHeading.Filter = FilteredTextBox.InputFilter.Decimal;
        textHeading.Location = new System.Drawing.Point(196, 13);
        textHeading.Margin = new Padding(0, 3, 3, 3);
        textHeading.MaxLength = 3;
        textHeading.Name = "txT0Pc";
        textHeading.Padding = new Padding(1);
        textHeading.Size = new System.Drawing.Size(100, 21);
        textHeading.TabIndex = 0;
        textHeading.Text = "0";
        textHeading.DecimalPlaces = 0;
        textHeading.Validated += OnHeadingValidated;
        //
        //labelEx_Idx
        //
        labelSpeedUnit.Location = new System.Drawing.Point(109, 35);
        labelSpeedUnit.Margin = new Padding(3, 3, 0, 3);
        labelSpeedUnit.Name = "labelEx_Idx";
        labelSpeedUnit.Size = new System.Drawing.Size(111, 19);
        labelSpeedUnit.TabIndex = 2;
        labelSpeedUnit.TextAlign = ContentAlignment.MiddleLeft;
        //
        //ip_3
        //
        pictureDiagram.Cursor = Cursors.Cross;
        pictureDiagram.Location = new System.Drawing.Point(0, 30);
        pictureDiagram.Name = "ip_3";
        pictureDiagram.Size = new System.Drawing.Size(556, 356);
        pictureDiagram.TabIndex = 1;
        pictureDiagram.TabStop = false;
        pictureDiagram.Paint += OnDiagramPaint;
        pictureDiagram.MouseClick += OnDiagramMouseClick;
        //
        //gbAmm
        //
        groupTrack.Controls.Add(labelTrackOffset);
        groupTrack.Controls.Add(labelTrackDash);
        groupTrack.Controls.Add(labelTrackHeading);
        groupTrack.Controls.Add(labelTrackCaption);
        groupTrack.FlatStyle = FlatStyle.Flat;
        groupTrack.Location = new System.Drawing.Point(588, 62);
        groupTrack.LinkUrl = "Track";
        groupTrack.Margin = new Padding(3, 0, 0, 1);
        groupTrack.Name = "gbAmm";
        groupTrack.Size = new System.Drawing.Size(229, 108);
        groupTrack.TabIndex = 1;
        groupTrack.TabStop = false;
        groupTrack.Text = "Aircraft track";
        //
        //oA1pU
        //
        labelTrackOffset.Anchor = AnchorStyles.Right;
        labelTrackOffset.Font = new System.Drawing.Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
            0);
        labelTrackOffset.Location = new System.Drawing.Point(137, 17);
        labelTrackOffset.Name = "oA1pU";
        labelTrackOffset.Size = new System.Drawing.Size(89, 18);
        labelTrackOffset.TabIndex = 3;
        labelTrackOffset.Text = "-";
        //
        //labelEx_3
        //
        labelTrackDash.Location = new System.Drawing.Point(308, 13);
        labelTrackDash.Name = "labelEx_3";
        labelTrackDash.Size = new System.Drawing.Size(10, 33);
        labelTrackDash.TabIndex = 4;
        labelTrackDash.Text = "-";
        //
        //oALbU
        //
        labelTrackHeading.Anchor = AnchorStyles.Right;
        labelTrackHeading.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelTrackHeading.Location = new System.Drawing.Point(72, 13);
        labelTrackHeading.Name = "oALbU";
        labelTrackHeading.Size = new System.Drawing.Size(124, 19);
        labelTrackHeading.TabIndex = 2;
        labelTrackHeading.Text = "-";
        //
        //labelEx_A
        //
        labelTrackCaption.Location = new System.Drawing.Point(4, 22);
        labelTrackCaption.Name = "labelEx_A";
        labelTrackCaption.Size = new System.Drawing.Size(229, 108);
        labelTrackCaption.TabIndex = 1;
        labelTrackCaption.Text = "No aircraft data";
        //
        //butn_3
        //
        buttonOk.FlatStyle = FlatStyle.Flat;
        buttonOk.Font = new System.Drawing.Font("Calibri", 9.0F, FontStyle.Bold, GraphicsUnit.Point, 0);
        buttonOk.Location = new System.Drawing.Point(0, 11);
        buttonOk.Margin = new Padding(0);
        buttonOk.Name = "butn_3";
        buttonOk.Size = new System.Drawing.Size(117, 33);
        buttonOk.TabIndex = 3;
        buttonOk.Text = "&Set Input values";
        buttonOk.UseVisualStyleBackColor = true;
        buttonOk.Click += OnOkClick;
        //
        //butn_4
        //
        buttonClose.DialogResult = DialogResult.Cancel;
        buttonClose.FlatStyle = FlatStyle.Flat;
        buttonClose.Font = new System.Drawing.Font("Calibri", 9.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonClose.Location = new System.Drawing.Point(130, 11);
        buttonClose.Margin = new Padding(0);
        buttonClose.Name = "butn_4";
        buttonClose.Size = new System.Drawing.Size(68, 33);
        buttonClose.TabIndex = 7;
        buttonClose.Text = "&Close";
        buttonClose.UseVisualStyleBackColor = true;
        buttonClose.Click += OnCloseClick;
        //
        //gbHz
        //
        groupTarget.Controls.Add(buttonSearch);
        groupTarget.Controls.Add(buttonDestination);
        groupTarget.Controls.Add(buttonDeparture);
        groupTarget.Controls.Add(labelTargetOffset);
        groupTarget.Controls.Add(labelTargetCaption);
        groupTarget.Controls.Add(labelTargetHeading);
        groupTarget.Controls.Add(labelTargetDash);
        groupTarget.Controls.Add(labelRunway);
        groupTarget.Controls.Add(labelLocationCaption);
        groupTarget.Controls.Add(labelAirport);
        groupTarget.Controls.Add(labelAirportCaption);
        groupTarget.FlatStyle = FlatStyle.Flat;
        groupTarget.Location = new System.Drawing.Point(588, 179);
        groupTarget.LinkUrl = "Target";
        groupTarget.Margin = new Padding(4, 0, 0, 4);
        groupTarget.Name = "gbHz";
        groupTarget.Size = new System.Drawing.Size(687, 141);
        groupTarget.TabIndex = 2;
        groupTarget.TabStop = false;
        groupTarget.Text = "Runway heading";
        //
        //butn_5
        //
        buttonSearch.FlatStyle = FlatStyle.Flat;
        buttonSearch.Location = new System.Drawing.Point(12, 22);
        buttonSearch.Name = "butn_5";
        buttonSearch.Size = new System.Drawing.Size(185, 33);
        buttonSearch.TabIndex = 2;
        buttonSearch.Text = "&Search airport...";
        buttonSearch.UseVisualStyleBackColor = true;
        buttonSearch.Click += OnSearchClick;
        //
        //radio_7
        //
        buttonDestination.FlatStyle = FlatStyle.Flat;
        buttonDestination.Location = new System.Drawing.Point(267, 81);
        buttonDestination.Name = "radio_7";
        buttonDestination.Size = new System.Drawing.Size(592, 42);
        buttonDestination.TabIndex = 1;
        buttonDestination.Text = "&Destination runway at destination airport";
        buttonDestination.UseVisualStyleBackColor = true;
        buttonDestination.Click += OnDestinationClick;
        //
        //radio_6
        //
        buttonDeparture.FlatStyle = FlatStyle.Flat;
        buttonDeparture.Location = new System.Drawing.Point(42, 89);
        buttonDeparture.Name = "radio_6";
        buttonDeparture.Size = new System.Drawing.Size(185, 49);
        buttonDeparture.TabIndex = 0;
        buttonDeparture.Text = "&Selected runway at selected airport";
        buttonDeparture.UseVisualStyleBackColor = true;
        buttonDeparture.Click += OnDepartureClick;
        //
        //labelEx_4
        //
        labelTargetOffset.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelTargetOffset.Font = new System.Drawing.Font("Calibri", 11.75F, FontStyle.Bold, GraphicsUnit.Point,
            0);
        labelTargetOffset.Location = new System.Drawing.Point(416, 21);
        labelTargetOffset.Name = "labelEx_4";
        labelTargetOffset.Size = new System.Drawing.Size(60, 33);
        labelTargetOffset.TabIndex = 6;
        labelTargetOffset.Text = "-";
        //
        //labelEx_B
        //
        labelTargetCaption.Location = new System.Drawing.Point(42, 21);
        labelTargetCaption.Name = "labelEx_B";
        labelTargetCaption.Size = new System.Drawing.Size(114, 111);
        labelTargetCaption.TabIndex = 7;
        labelTargetCaption.Text = "Select runway";
        //
        //labelEx_2
        //
        labelTargetHeading.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        labelTargetHeading.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelTargetHeading.Location = new System.Drawing.Point(290, 70);
        labelTargetHeading.Name = "labelEx_2";
        labelTargetHeading.Size = new System.Drawing.Size(532, 33);
        labelTargetHeading.TabIndex = 9;
        labelTargetHeading.Text = "-";
        //
        //labelEx_1
        //
        labelTargetDash.Location = new System.Drawing.Point(401, 51);
        labelTargetDash.Name = "labelEx_1";
        labelTargetDash.Size = new System.Drawing.Size(157, 23);
        labelTargetDash.TabIndex = 6;
        labelTargetDash.Text = "-";
        //
        //gtC9r
        //
        labelRunway.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        labelRunway.Cursor = Cursors.Hand;
        labelRunway.Font = new System.Drawing.Font("Arial", 11.75F, FontStyle.Bold, GraphicsUnit.Point,
            0);
        labelRunway.Location = new System.Drawing.Point(570, 13);
        labelRunway.Name = "gtC9r";
        labelRunway.Size = new System.Drawing.Size(112, 33);
        labelRunway.TabIndex = 4;
        labelRunway.Text = "-";
        labelRunway.Click += OnRunwayClick;
        //
        //basic_labelEx_5
        //
        labelLocationCaption.Location = new System.Drawing.Point(588, 70);
        labelLocationCaption.Name = "basic_labelEx_5";
        labelLocationCaption.Size = new System.Drawing.Size(134, 23);
        labelLocationCaption.TabIndex = 7;
        labelLocationCaption.Text = "Location: ";
        //
        //labelEx_A
        //
        labelAirport.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        labelAirport.Cursor = Cursors.Hand;
        labelAirport.Font = new System.Drawing.Font("Calibri", 14.75F, FontStyle.Bold, GraphicsUnit.Point,
            0);
        labelAirport.Location = new System.Drawing.Point(555, 112);
        labelAirport.Name = "labelEx_A";
        labelAirport.Size = new System.Drawing.Size(127, 33);
        labelAirport.TabIndex = 1;
        labelAirport.Text = "-";
        labelAirport.Click += OnAirportClick;
        //
        //labelEx_T
        //
        labelAirportCaption.Location = new System.Drawing.Point(193, 43);
        labelAirportCaption.Name = "labelEx_T";
        labelAirportCaption.Size = new System.Drawing.Size(134, 23);
        labelAirportCaption.TabIndex = 0;
        labelAirportCaption.Text = "Airport: ";
        //
        //PositionHeading
        //
        AutoScaleMode = AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(contentPanel);
        HandlesKeys = true;
        HeaderText = "Horizontal position";
        Name = "PositionHeading";
        Size = new System.Drawing.Size(1050, 557);
        Text = "Aircraft horizontal position";
        Load += OnFormLoad;
        KeyDown += OnFormKeyDown;
        contentPanel.ResumeLayout(false);
        groupPosition.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (pictureDiagram)).EndInit();
        groupTrack.ResumeLayout(false);
        groupTarget.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Diagram geometry is in pixels: the centre is at 656 / 2 = 328, and the clickable band runs
    /// from radius 165 to 328. The second value is 145 at the inner ring and drops by one for each
    /// 40-pixel step outward.
    /// </summary>
    private static readonly int DiagramSize = 656;
    private static readonly int SpeedAtInnerRing = 145;
    private static readonly int InnerRadius = 165;
    private static readonly int RingSpacing = 40;
}
