/*
 * Makes a ListBox that paints its own border and can hand selection over to an external item
 * picker. The constructor routes SelectedIndexChanged to HandleSelectedIndexChanged, which passes
 * it on as SelectedIndexChangedHandler only while raiseEvents is true. When the configured list
 * picker is enabled, a click turns raiseEvents off and sends the items' text to SelectionService.
 * HandleSelection later writes the chosen indices back, turns raiseEvents on again and raises one
 * combined event. WndProc draws the border after default processing, and OnResize asks for a
 * redraw so the border follows the new size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


public class BorderedListBox : ListBox {

    /// <summary>
    /// DefaultValue matches the White set in the constructor, so the Windows Forms designer treats
    /// White as unchanged and does not write it out.
    /// </summary>
    [DefaultValue( typeof( Color ), "White" )]
    [Browsable( true )]
    public Color BorderColor {
        get {
            return borderColor;
        }
        set {
            borderColor = value;
        }
    }





    /// <summary>
    /// Config and selection service are read once here and kept for the control's lifetime;
    /// raiseEvents starts true so ordinary selection changes are passed on immediately.
    /// </summary>
    public BorderedListBox()
    {
        config = AppConfig.Instance;
        selectionService = SelectionService.Instance;
        raiseEvents = true;
        borderColor = Color.White;
        InitializeComponent();
        SelectedIndexChanged += new EventHandler( HandleSelectedIndexChanged );
    }





    protected override void OnResize(
            EventArgs e
            )
    {
        base.OnResize( e );
        // Passing IntPtr.Zero for both the update rectangle and the region makes RedrawWindow act
        // on the whole window, so the border is redrawn at the new edges.
        Win32Methods.RedrawWindow( this.Handle, IntPtr.Zero, IntPtr.Zero,
                ( (Win32Methods.WindowFlags)(uint)Module.ut<int>( 3616100327u ) ) );
    }


    protected override void WndProc(
            ref Message m
            )
    {
        // Default processing runs first so the border drawn below lands on top of what Windows
        // painted for this message.
        base.WndProc( ref m );
        if ( m.Msg == Module.va<int>( 2755809816u ) ) {
            // GetWindowDC gives a context for the whole window, including its frame, and must be
            // paired with the ReleaseDC below, which runs only after the using block has disposed
            // the Graphics built on it.
            IntPtr        hdc = Win32Methods.GetWindowDC( m.HWnd );
            Pen           pen = new Pen( BorderColor );
            using ( Graphics graphics = Graphics.FromHdc( hdc ) ) {
                // For a 100 by 50 control the outer rectangle spans 0,0 to 99,49 in BorderColor;
                // the second starts one pixel in and uses the system window color.
                graphics.DrawRectangle( pen,
                        new Rectangle( 0,
                        0,
                        this.Width - 1,
                        this.Height - 1 ) );
                graphics.DrawRectangle( SystemPens.Window,
                        new Rectangle( 1,
                        1,
                        this.Width - Module.ut<int>( 1673719563u ),
                        this.Height - Module.vc<int>( 1842403459u ) ) );
            }
            Win32Methods.ReleaseDC( m.HWnd, hdc );
            pen.Dispose();
        }
    }


    private void HandleSelectedIndexChanged(
            object sender,
            EventArgs e
            )
    {
        if ( !raiseEvents ) {
            return;
        }
        if ( SelectedIndexChangedHandler != null ) {
            SelectedIndexChangedHandler( sender, e );
        }
    }


    private void HandleClick(
            object sender,
            EventArgs e
            )
    {
        // With the picker disabled or no items, the click is left to normal ListBox behaviour.
        if ( !config.Display.ListPicker.Enabled || Items.Count == 0 ) {
            return;
        }
        // A single item in single-selection mode needs no picker; it is selected directly, and
        // because raiseEvents is still true the change is passed on.
        if ( ( SelectionMode == SelectionMode.One )
                    && ( Items.Count == 1 ) ) {
            SelectedIndex = 0;
            return;
        }
        // Turned off before the request so changes made while the picker runs are not passed on;
        // HandleSelection turns it back on.
        raiseEvents = false;
        ListPickRequest           request = new ListPickRequest();
        request.MultiSelect = SelectionMode != SelectionMode.One;
        // Items go out as their ToString text, and HandleSelection applies the returned indices
        // straight to Items, so both lists must stay in the same order.
        foreach ( object item in Items ) {
            request.Items.Add( item.ToString() );
        }
        selectionService.Request( this, request, HandleSelection );
        request.Start();
    }


    private void HandleSelection(
            SelectionResult result
            )
    {
        // In this branch raiseEvents is restored before SelectedIndex is set, so any resulting
        // change is passed on by the normal path and no combined event follows.
        if ( ( (int)result.Outcome ) == Module.uv<int>( 2910715497u ) ) {
            raiseEvents = true;
            SelectedIndex = Module.ut<int>( 1866402331u );
            return;
        }
        ListPickRequest           request = (ListPickRequest)result;
        if ( request.MultiSelect ) {
            // Clearing first replaces the old multi-selection instead of adding to it; each Add
            // fires SelectedIndexChanged, but those are swallowed because raiseEvents is still
            // false.
            SelectedIndices.Clear();
            foreach ( int index in request.SelectedIndices ) {
                SelectedIndices.Add( index );
            }
        }
        else {
            SelectedIndex = request.SelectedIndices[0];
        }
        // Re-enabled only after all indices are applied, then one event is raised with the
        // SelectionResult as sender instead of this control.
        raiseEvents = true;
        if ( SelectedIndexChangedHandler != null ) {
            SelectedIndexChangedHandler( result, EventArgs.Empty );
        }
    }





    protected override void Dispose(
            bool disposing
            )
    {
        if ( disposing && components != null ) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }


    private void InitializeComponent()
    {
        this.SuspendLayout();
        BackColor = Color.Black;
        BorderStyle = (System.Windows.Forms.BorderStyle)Module.uv<int>( 99175882u );
        ForeColor = Color.White;
        Click += new EventHandler( HandleClick );
        this.ResumeLayout( false );
    }





    /// <summary>
    /// Sender is this list box for ordinary changes and the SelectionResult after a picker
    /// completes, which lets handlers tell the two apart.
    /// </summary>
    public event EventHandler SelectedIndexChangedHandler;





    private IContainer                                                                                                                                                                                                                                            components;

    private AppConfig                                                                                                                                                                                                                                                   config;

    private SelectionService                                                                                                                                                                                                                                                    selectionService;

    private bool                                                                                                                                                                                                                                                  raiseEvents;

    private Color                                                                                                                                                                                                                                                 borderColor;
}
