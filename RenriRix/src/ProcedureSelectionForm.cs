/*
 * Lets the user pick a runway of CurrentAirport and then a SID or STAR procedure for it, and
 * reports each pick through ProcedureSelected. PopulateProcedures fills runwayList from
 * CurrentAirport.Jwb and may preselect a runway and the first given procedure, so CurrentAirport
 * must be set before it runs. Picking a runway stores it in the shared selectedRunway field.
 * RefreshProcedureList then rebuilds procedureList from that field whenever the runway or either
 * checkbox changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

partial class ProcedureSelectionForm : FormBase {
    /// <summary>
    /// Subscribers get the airport, the stored runway and the chosen Condition; resetButton_Click
    /// raises it with a null runway and a null procedure.
    /// </summary>
    public event ProcedureSelectionForm.ProcedureSelectedHandler ProcedureSelected;
    public ProcedureSelectionForm() => InitializeComponent();

    /// <summary>
    /// Called to set or reset the UI.
    /// </summary>
    /// <param name="runway">Specifies the runway to preselect. May be null.</param>
    /// <param name="procedures">The procedures whose first entry is preselected. May be null.</param>
    public void PopulateProcedures( RunwayCatalog.Rate runway, List<Condition> procedures ) {
        runwayList.nq();

        // Without Jwb data the list gets one fixed entry and its Enabled value, and the method
        // returns before any preselection.
        if ( CurrentAirport.Jwb == null ) {
            runwayList.Hnb( Module1.vr<string>( 2949582299u ) );
            runwayList.Enabled = Module1.vt<int>( 1397512873u ) != 0;
            return;
        }

        // Each Jwb entry adds evA, and adds CvB only when it is non-empty, so one entry can add
        // one or two runway names.
        foreach ( var info in CurrentAirport.Jwb ) {
            runwayList.Hnb( info.evA );
            if ( !string.IsNullOrEmpty( info.CvB ) ) {
                runwayList.Hnb( info.CvB );
            }
        }

        runwayList.vgB = Module1.vt<int>( 1423211047u ) != 0;
        runwayList.Enabled = Module1.wa<int>( 4292674734u ) != 0;

        if ( runway != null ) {
            // The runway is converted with zE and selected only if dyv finds it among the listed
            // entries.
            var rwy = RunwayCatalog.zE( runway );
            if ( runwayList.dyv( rwy ) ) {
                runwayList.BT = rwy;
            }
        }

        // Only the first procedure is used: its kind decides which checkbox is set, and any kind
        // other than SID or STAR throws.
        if ( procedures != null && procedures.Count > Module1.wa<int>( 2141812680u ) ) {
            var first = procedures.First();
            switch ( first.gd ) {
                case Condition.ProcedureKind.SID:
                    sidCheckBox.Checked = Module1.wa<int>( 4292674734u ) != 0;
                    break;

                case Condition.ProcedureKind.STAR:
                    starCheckBox.Checked = Module1.va<int>( 3766582562u ) != 0;
                    break;

                default: throw new NotImplementedException();
            }

            if ( procedureList.dyv( first ) ) {
                procedureList.BT = first;
            }
        }
    }

    private void runwayList_SelectionChanged( object sender, EventArgs e ) {
        if ( runwayList.rgB == Module1.va<int>( 735606394u ) ) {
            return;
        }

        string runwayName = (string)runwayList.BT;
        // The selected entry is cast to string, so runwayList entries must be strings; MFB maps
        // that name back to a runway for selectedRunway.
        selectedRunway = RunwayCatalog.MFB( CurrentAirport, runwayName );

        // Rebuild the list of procedures to show
        RefreshProcedureList();
    }

    private void procedureKind_CheckedChanged( object sender, EventArgs e ) => RefreshProcedureList();

    private void RefreshProcedureList() {
        if ( selectedRunway == null ) {
            return;
        }

        // The kind is read from sidCheckBox alone, so STAR is used whenever it is unchecked,
        // whatever starCheckBox shows.
        var kind = sidCheckBox.Checked ? Condition.ProcedureKind.SID : Condition.ProcedureKind.STAR;
        procedureList.nq();

        var procedures = ProcedureQuery.DIc( kind, CurrentAirport, selectedRunway);
        // Sort uses the default ordering of the Condition type.
        procedures.Sort();

        foreach ( var item in procedures ) {
            procedureList.Hnb( item );
        }
    }

    private void procedureList_SelectionChanged( object sender, EventArgs e ) {
        if ( procedureList.rgB == Module1.wm<int>( 1997378111u ) ) {
            return;
        }

        var procedure = (Condition)procedureList.BT;
        ProcedureSelected?.Invoke( CurrentAirport, selectedRunway, procedure );
    }

    private void resetButton_Click( object sender, EventArgs e ) {
        runwayList.rgB = Module1.vr<int>( 4085747877u );
        sidCheckBox.Checked = Module1.vt<int>( 1423211047u ) != 0;
        procedureList.rgB = Module1.wa<int>( 3666194198u );
        ProcedureSelected?.Invoke( CurrentAirport, null, null );

        SelectionHelper.q6b( resetButton, Module1.wa<int>( 2141812680u ) != 0 );
    }

    /// <summary>
    /// Only Escape is handled: it calls vZb and marks the key handled, and other keys are left
    /// alone.
    /// </summary>
    private void ProcedureSelectionForm_KeyDown( object sender, KeyEventArgs e ) {
        if ( e.KeyCode != System.Windows.Forms.Keys.Escape ) {
            return;
        }

        vZb();
        e.Handled = Module1.wm<int>( 2159956055u ) != 0;
    }
    public delegate void ProcedureSelectedHandler( Airport airport, RunwayCatalog.Rate runwayDefinition, Condition procedure );
}
