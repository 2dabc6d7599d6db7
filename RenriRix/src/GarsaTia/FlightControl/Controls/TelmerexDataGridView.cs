using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarsaTia.FlightControl.Configuration;
namespace GarsaTia.FlightControl.Controls
{
    /// <summary>
    /// Provides a style for DataGrids that maintains consistency for all
    /// GarsaTia applications.
    /// </summary>
    public class TelmerexDataGridView : DataGridView
    {
        #region Member Data

        private readonly GarsaTiaController myController;
        private readonly bool isDesignMode;
        private IContainer components;

        #endregion

        #region Properties

        [Obsolete]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public new BorderStyle OldBorderStyle { get { return BorderStyle; } }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TelmerexDataGridView" />
        /// class.
        /// </summary>
        public TelmerexDataGridView(  )
        {
            // Fetched before InitializeComponent so the controller is set for every later step,
            // including design mode.
            myController = GarsaTiaController.Instance;

            InitializeComponent();

            BorderStyle = BorderStyle.None;

            // LicenseManager reports design time while the constructor runs, which DesignMode does
            // not yet do.
            if ( LicenseManager.UsageMode == LicenseUsageMode.Designtime )
            {
                isDesignMode = true;
            }

            SetContent(  );

            // Do not watch the controller in the designer.
            if ( isDesignMode )
            {
                return;
            }

            // Watch for controller theme and style changes
            myController.Styles.ThemeChanged += HandleThemeChanged;
            myController.Styles.StyleChanged += HandleStyleChanged;
        }

        /// <summary>
        /// Handle Theme changed messages from the controller.
        /// </summary>
        private void HandleThemeChanged(  )
        {
            SetContent(  );
        }

        /// <summary>
        /// Handle Style changed messages from the controller.
        /// </summary>
        private void HandleStyleChanged(  )
        {
            SetContent(  );
        }

        /// <summary>
        /// Sets the content of the control
        /// </summary>
        private void SetContent(  )
        {
            DefaultCellStyle.BackColor = TELMEREXStylesHelper.CurrentBackgroundBrushColor( isDesignMode );
            DefaultCellStyle.ForeColor =
                TELMEREXStylesHelper.CurrentForegroundBrushColor( isDesignMode, Enabled );
            // Matches the empty area below the rows to the cell background so the grid reads as
            // one surface.
            BackgroundColor = DefaultCellStyle.BackColor;
            // GridColor can throw NullReferenceException when the designer hosts the grid; the
            // color is simply left unchanged then.
            try
            {
                GridColor = DefaultCellStyle.ForeColor;
            }
            catch ( System.NullReferenceException )
            {
                // Ignore for visual designer.
            }

            // Selection uses the controller's configured select color, so the controller and its
            // current config must be set up.
            DefaultCellStyle.SelectionBackColor = myController.CurrentControlCfg.ContentSelect.Colors[ColorCodes.Normal];
            DefaultCellStyle.SelectionForeColor = DefaultCellStyle.ForeColor;

            // Row header styles are only synced while headers show; turning them on later keeps
            // the old colors until the next theme or style change.
            if ( !RowHeadersVisible )
            {
                return;
            }
            RowHeadersDefaultCellStyle.BackColor = DefaultCellStyle.BackColor;
            RowHeadersDefaultCellStyle.ForeColor = DefaultCellStyle.ForeColor;
            RowHeadersDefaultCellStyle.SelectionBackColor = DefaultCellStyle.SelectionBackColor;
            RowHeadersDefaultCellStyle.SelectionForeColor = DefaultCellStyle.SelectionForeColor;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose(  );
            }
            if ( disposing && !isDesignMode )
            {
                myController.Styles.ThemeChanged -= HandleThemeChanged;
                myController.Styles.StyleChanged -= HandleStyleChanged;
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
