/*
 * A group box whose own checkbox turns every other child control on or off. The constructor places
 * the checkbox at the top left. It also hooks ControlAdded, so a control added later starts out
 * enabled exactly when the box is checked. Setting CheckOutEnableParameters checks or clears the
 * box and then walks the existing children to match. Setting Text updates both the group caption
 * and the checkbox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using MotionControl.SimConnect;
using GarsaTia.FlightControl.Configuration;
using AqlaSerializer;
namespace GarsaTia.FlightControl.Controls
{
    /// <summary>
    /// User control for simulator inputs page.
    /// </summary>
    [DefaultEvent( "CheckedChanged" )]
    internal partial class TelmerexSimInput: TelmerexGroupBox
    {
        #region Member Data

        /// <summary>
        /// Created once in the constructor and readonly. UpdateEnabled skips this child, so it
        /// stays usable while the others are disabled.
        /// </summary>
        private readonly TelmerexCheckBox myCheckBox;
        private IContainer components;

        private void CombParamPanel_ControlAdded( object sender, ControlEventArgs e )
        {
            // Uses the checkbox state at the moment the control is added. For example, with the
            // box cleared, a newly added text box starts disabled.
            e.Control.Enabled = CheckOutEnableParameters;
        }
        #endregion

        #region Properties and Accessors

        public event EventHandler CheckedChanged;

        [Editor( typeof( System.ComponentModel.Design.MultilineStringEditor ), typeof( UITypeEditor ) )]
        [EditorBrowsable( EditorBrowsableState.Always )]
        [Browsable( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( "" )]
        [Bindable( true )]
        public override string Text { get { return base.Text; } set { base.Text = value; myCheckBox.Text = value; } }

        [DefaultValue( false )]
        [Browsable( true )]
        public bool CheckOutEnableParameters
        {
            get { return myCheckBox.Checked; }
            // The box is changed before the children are updated, so UpdateEnabled reads the new
            // state.
            set
            {
                myCheckBox.Checked = value;
                UpdateEnabled();
            }
        }
        #endregion

        #region Class Implementation

        public TelmerexSimInput()
        {
            // AutoSize is off and the size is capped at 15 by 15 pixels, so the checkbox takes
            // only that small corner at x = 5.
            myCheckBox = new TelmerexCheckBox
            {
                Left = 5,
                AutoSize = false,
                CheckAlign = ContentAlignment.TopLeft,
                TextAlign = ContentAlignment.TopLeft,
                MaximumSize = new Size( 15, 15 )
            };

            myCheckBox.CheckedChanged += CombParamGroup_CheckedChanged;
            this.Controls.Add( myCheckBox );

            // This is hooked only after the checkbox has been added, so the handler never applies
            // to the checkbox itself.
            ControlAdded += CombParamPanel_ControlAdded;
        }
        private void UpdateEnabled()
        {
            foreach ( Control control in Controls )
            {
                if (control != myCheckBox)
                {
                    control.Enabled = myCheckBox.Checked;
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.FlatStyle = System.Windows.Forms.FlatStyle.System;

            this.ResumeLayout( false );
        }
        #endregion
    }
}
