/*
 * Shows a caption and detailed text for a ParseResult, with two check boxes that switch the stored
 * HasFog and HasRain weather settings that choose how that text is formatted. Setting Content
 * redraws through RefreshContent, and ticking either box writes its setting back to storage and
 * redraws the same way. On Load the boxes are filled from storage, the theme is applied and tied
 * to the simulation's DisplayModeChanged event, and only then is loaded set. Null content or an
 * empty caption clears both texts and disables the two boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;

class OptionsPanel : UserControl
{

    /// <summary>
    /// Null means there is nothing to show, and RefreshContent then clears the panel.
    /// </summary>
    private ParseResult content;
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.ComponentModel.Browsable( false )]
    public ParseResult Content
    {
        get
        {
            return content;
        }
        set
        {
            content = value;
            // Redraws on every assignment, even when the same object is assigned again.
            RefreshContent();
        }
    }

    private bool themeEnabled;
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.ComponentModel.Browsable( false )]
    public bool ThemeEnabled
    {
        get
        {
            return themeEnabled;
        }
        set
        {
            themeEnabled = value;
            // Only instructorCheckBox follows the theme flag; largeCheckBox stays as it is.
            if ( themeEnabled )
            {
                WindowButtonPainter.HideControl( instructorCheckBox );
            }
            else
            {
                WindowButtonPainter.RevealControl( instructorCheckBox );
            }
        }
    }

    readonly AppContext appContext = AppContext.Instance;
    readonly Logger logger = LogManager.GetLogger( typeof( OptionsPanel ).ToString() );

    public OptionsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Stays false until Load finishes, so the CheckedChanged handlers ignore the events raised
    /// when Load sets Checked from storage, instead of writing those same values back and
    /// redrawing.
    /// </summary>
    private bool loaded;

    private void OptionsPanel_Load( object sender, EventArgs e )
    {
        // Skipped in the designer so storage and simulation are not touched there.
        if ( DesignMode )
        {
            return;
        }
        try
        {
            largeCheckBox.Checked = appContext.Storage.WeatherSettings.HasFog;
            instructorCheckBox.Checked = appContext.Storage.WeatherSettings.HasRain;
            appContext.Simulation.DisplayModeChanged += ApplyTheme;
            ApplyTheme();
            loaded = true;
        }
        catch ( Exception ex )
        {
            // When Load fails, loaded stays false, so later ticks of either box never reach
            // storage.
            logger.Error( ex, "OptionsPanel: Unexpected:" );
        }
    }

    private void ApplyTheme()
    {
        ForeColor = WindowButtonPainter.GetButtonColor( DesignMode, Enabled );
        BackColor = WindowButtonPainter.GetBorderColor( DesignMode );
    }

    public void SetDisplayText( string text )
    {
        captionLabel.Text = text;
    }

    private void RefreshContent()
    {
        try
        {
            if ( content == null )
            {
                ClearContent();
                return;
            }
            // HasRain chooses the Brief report, and otherwise the Full report is used.
            var caption = appContext.Storage.WeatherSettings.HasRain ? content.FormatReport( ParseResult.ReportMode.Brief ) : content.FormatReport( ParseResult.ReportMode.Full );
            if ( string.IsNullOrEmpty( caption ) )
            {
                ClearContent();
                return;
            }
            // The scroll offset is read before the text is replaced and restored afterwards, so a
            // redraw does not jump back to the top; an offset of 0 is left alone.
            var scrollValue = docText.VerticalScroll.Value;
            if ( captionLabel.Text != caption )
            {
                captionLabel.Text = caption.Replace( @"<br>" , "\n" );
            }
            var details = content.FormatDetailed( appContext.Storage.WeatherSettings.HasFog , appContext.Storage.WeatherSettings.HasRain );
            if ( !appContext.Storage.WeatherSettings.HasFog )
            {
                // Without fog the details are inserted into the localized Text021 format string.
                details = string.Format( LocalizedResources.Text021 , details );
            }
            // Assigns only on change, so an unchanged redraw leaves the panel as it is.
            if ( docText.Text != details )
            {
                docText.Text = details;
            }
            if ( scrollValue > 0 )
            {
                docText.VerticalScroll.Value = scrollValue;
            }
            largeCheckBox.Enabled = true;
            instructorCheckBox.Enabled = true;
        }
        catch ( Exception ex )
        {
            // If content was cleared while the redraw was running, the panel is emptied instead of
            // the error being logged.
            if ( content == null )
            {
                ClearContent();
                return;
            }
            logger.Error( ex , "OptionsPanel: Unexpected:" );
        }
    }

    private void ClearContent()
    {
        captionLabel.Text = string.Empty;
        docText.Text = string.Empty;
        // Disabled so settings cannot be switched while nothing is shown.
        largeCheckBox.Enabled = false;
        instructorCheckBox.Enabled = false;
    }

    private void LargeCheckBox_CheckedChanged( object sender , EventArgs e )
    {
        if ( !loaded )
        {
            return;
        }
        appContext.Storage.WeatherSettings.HasFog = largeCheckBox.Checked;
        RefreshContent();
    }

    private void InstructorCheckBox_CheckedChanged( object sender , EventArgs e )
    {
        if ( !loaded )
        {
            return;
        }
        appContext.Storage.WeatherSettings.HasRain = instructorCheckBox.Checked;
        RefreshContent();
    }

    protected override void Dispose( bool disposing )
    {
        if ( disposing && components != null )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    private System.ComponentModel.IContainer components;

    private TableLayoutPanel mainLayout;
    private ContentPanel topPanel;
    private ThemedCheckBox instructorCheckBox;
    private ThemedLabel metricLabel;
    private ThemedCheckBox largeCheckBox;
    private ThemedLabel captionLabel;
    private ThemedLabel docLabel;
    private HtmlLabelPanel docText;

    /// <summary>
    /// Builds a two-by-two table with a 100-pixel first column. Row 0 is sized to its content and
    /// holds docLabel and captionLabel, while row 1 takes the rest and holds the check-box panel
    /// and docText.
    /// </summary>
    void InitializeComponent()
    {
        mainLayout = new TableLayoutPanel();
        topPanel = new ContentPanel();
        instructorCheckBox = new ThemedCheckBox();
        metricLabel = new ThemedLabel();
        largeCheckBox = new ThemedCheckBox();
        captionLabel = new ThemedLabel();
        docLabel = new ThemedLabel();
        docText = new HtmlLabelPanel();
        mainLayout.SuspendLayout();
        topPanel.SuspendLayout();
        SuspendLayout();
        mainLayout.ColumnCount = 2;
        mainLayout.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute , 100.0F ) );
        mainLayout.ColumnStyles.Add( new ColumnStyle( SizeType.Percent , 25F ) );
        mainLayout.Controls.Add( topPanel , 0 , 1 );
        mainLayout.Controls.Add( captionLabel , 1 , 0 );
        mainLayout.Controls.Add( docLabel , 0 , 0 );
        mainLayout.Controls.Add( docText , 1 , 1 );
        mainLayout.Dock = DockStyle.Fill;
        mainLayout.Location = new System.Drawing.Point( 0 , 0 );
        mainLayout.Margin = new Padding( 0 );
        mainLayout.Name = "mainLayout";
        mainLayout.RowCount = 2;
        mainLayout.RowStyles.Add( new RowStyle() );
        mainLayout.RowStyles.Add( new RowStyle( SizeType.Percent , 100F ) );
        mainLayout.Size = new System.Drawing.Size( 632 , 294 );
        mainLayout.TabIndex = 1;
        //
        // topPanel
        //
        topPanel.Controls.Add( instructorCheckBox );
        topPanel.Controls.Add( metricLabel );
        topPanel.Controls.Add( largeCheckBox );
        topPanel.Dock = DockStyle.Fill;
        topPanel.Location = new System.Drawing.Point( 0 , 198 );
        topPanel.Margin = new Padding( 0 );
        topPanel.Name = "topPanel";
        topPanel.Size = new System.Drawing.Size( 423 , 43 );
        topPanel.TabIndex = 0;
        //
        // instructorCheckBox
        //
        instructorCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        instructorCheckBox.CheckAlign = ContentAlignment.TopLeft;
        instructorCheckBox.Location = new System.Drawing.Point( 187 , 15 );
        instructorCheckBox.Name = "instructorCheckBox";
        instructorCheckBox.Size = new System.Drawing.Size( 182 , 22 );
        instructorCheckBox.TabIndex = 3;
        instructorCheckBox.Text = "[Instructor]";
        instructorCheckBox.TextAlign = ContentAlignment.TopLeft;
        instructorCheckBox.UseVisualStyleBackColor = true;
        instructorCheckBox.CheckedChanged += InstructorCheckBox_CheckedChanged;
        //
        // metricLabel
        //
        metricLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        metricLabel.Location = new System.Drawing.Point( 0 , 0 );
        metricLabel.Margin = new Padding( 24 );
        metricLabel.Name = "metricCheckBox";
        metricLabel.Size = new System.Drawing.Size( 62 , 26 );
        metricLabel.TabIndex = 1;
        metricLabel.Text = "Metric";
        metricLabel.TextAlign = ContentAlignment.MiddleRight;
        //
        // largeCheckBox
        //
        largeCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        largeCheckBox.Location = new System.Drawing.Point( 100 , 15 );
        largeCheckBox.Name = "largeCheckBox";
        largeCheckBox.Size = new System.Drawing.Size( 182 , 22 );
        largeCheckBox.TabIndex = 2;
        largeCheckBox.Text = "Large text";
        largeCheckBox.UseVisualStyleBackColor = true;
        largeCheckBox.CheckedChanged += LargeCheckBox_CheckedChanged;
        //
        // captionLabel
        //
        captionLabel.AutoSize = true;
        captionLabel.Dock = DockStyle.Fill;
        captionLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 12F , FontStyle.Bold, System.Drawing.GraphicsUnit.Point , 0 );
        captionLabel.Location = new System.Drawing.Point( 426 , 35 );
        captionLabel.Margin = new Padding( 0 , 35 , 0 , 0 );
        captionLabel.Name = "captionLabel";
        captionLabel.Size = new System.Drawing.Size( 65 , 22 );
        captionLabel.TabIndex = 3;
        //
        // docLabel
        //
        docLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        docLabel.Location = new System.Drawing.Point( 0 , 0 );
        docLabel.Margin = new Padding( 0 );
        docLabel.Name = "docLabel";
        docLabel.Size = new System.Drawing.Size( 417 , 40 );
        docLabel.TabIndex = 2;
        docLabel.Text = "[more...]";
        docLabel.TextAlign = ContentAlignment.MiddleRight;
        //
        // docText
        //
        docText.Dock = DockStyle.Top;
        docText.Location = new System.Drawing.Point( 417 , 361 );
        docText.Margin = new Padding( 0 , 21 , 0 , 0 );
        docText.Name = "docText";
        docText.Size = new System.Drawing.Size( 620 , 280 );
        docText.TabIndex = 1;
        //
        // This
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = System.Drawing.Color.Black;
        Controls.Add( mainLayout );
        Font = new System.Drawing.Font( "York" , 7.8F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , 0 );
        ForeColor = System.Drawing.Color.White;
        Margin = new Padding( 5 );
        Name = "FlightPhaseNavigationHelper";
        Size = new System.Drawing.Size( 632 , 294 );
        Load += OptionsPanel_Load;
        mainLayout.ResumeLayout( false );
        mainLayout.PerformLayout();
        topPanel.ResumeLayout( false );
        ResumeLayout( false );
    }
}
