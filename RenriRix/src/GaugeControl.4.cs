/*
 * Paints a dial gauge whose needle follows a stored progress value. OnPaint draws in a fixed
 * order: background, arc, two scales, two labelled markers, title, caption text, then needle and
 * hub, so each later layer covers the earlier ones. Positions and sizes are fractions of Width and
 * Height, so the drawing scales with the control. Caption and SetProgress both store their value
 * and call Refresh, which repaints at once.
 */
using System.Drawing;
using System.Windows.Forms;


internal class GaugeControl : CustomControlBase {
    public string Caption {
        get {
            return caption;
        }
        set {
            caption = value;
            Refresh();
        }
    }





    /// <summary>
    /// Caption starts from a preset string, and progress stays 0 until SetProgress is called.
    /// </summary>
    public GaugeControl()
    {
        caption = Module.uv<string>( 3412479198u );
        SetStyle( ( (ControlStyles)Module.vc<int>( 2140448608u ) ), true );
    }


    private void InitializeComponent()
    {
        SuspendLayout();
        MinimumSize = new Size( Module.um<int>( 2435335702u ),
                Module.um<int>( 2435335702u ) );
        Size = new Size( Module.uv<int>( 3144938543u ),
                Module.um<int>( 2435335702u ) );
        ResumeLayout( Module.um<int>( 199537363u ) != 0 );
    }





    protected override void OnPaint(
            PaintEventArgs e
            )
    {
        base.OnPaint( e );
        DrawBackground( e.Graphics, Width, Height,
                Module.uv<int>( 99175882u ) != 0 );
        // One color from GetForeColor is shared by the arc, scales, markers and labels.
        Color         color = GetForeColor();
        DrawArc( e.Graphics, Width, Height, Module.uv<double>( 3780891893u ), Module.uv<double>( 1108811856u ),
                Module.um<double>( 713464901u ), Module.va<double>( 1318779809u ), 2f, color, Module.vc<double>( 2984979969u ) );
        DrawScale( e.Graphics, Width, Height, Module.va<double>( 2939081822u ), Module.vc<double>( 3431299351u ),
                Module.uv<double>( 1175012494u ), Module.ut<double>( 4181713503u ), Module.um<int>( 4073564337u ), Module.uv<int>( 99175882u ), color );
        DrawScale( e.Graphics, Width, Height, Module.um<double>( 2713624365u ), Module.vc<double>( 491816053u ),
                Module.uv<double>( 1175012494u ), Module.vc<double>( 4191643255u ), Module.vc<int>( 2984979969u ), Module.va<int>( 2238984797u ), color );
        Font          font = FontFactory.Create( Module.um<float>( 4018264067u ), FontStyle.Regular );
        SolidBrush    brush = new SolidBrush( color );
        // labelOffset shifts each marker label to the right of its marker by a fixed share of the
        // width.
        float         labelOffset = Width * Module.uv<float>( 2297464212u );
        PointF        firstMarker = new PointF( Width * Module.uv<float>( 2972600820u ),
                Height * Module.vc<float>( 3652010746u ) );
        DrawMarker( e.Graphics, (float)Width, (float)Height, color, firstMarker, false,
                Width * Module.va<float>( 3709657334u ), Width * Module.um<float>( 4270564699u ),
                Module.vc<int>( 3883433363u ) != 0 );
        e.Graphics.DrawString( Module.uv<string>( 3226970930u ), font, brush, firstMarker.X + labelOffset,
                firstMarker.Y - Module.vc<float>( 4112952754u ) );
        PointF        secondMarker = new PointF( Width * Module.um<float>( 3033880443u ),
                Height * Module.va<float>( 2509429427u ) );
        DrawMarker( e.Graphics, (float)Width, (float)Height, color, secondMarker, true,
                Width * Module.va<float>( 3709657334u ), Width * Module.va<float>( 4228039007u ),
                Module.uv<int>( 99175882u ) != 0 );
        // Subtracting the measured text height lifts this label so its bottom, not its top, sits
        // near the second marker's Y, while the first label is raised by a fixed amount.
        e.Graphics.DrawString( Module.va<string>( 2953870035u ), font, brush, secondMarker.X + labelOffset,
                secondMarker.Y
                - e.Graphics.MeasureString( Module.um<string>( 2342423999u ), font ).Height 
                + Module.vc<float>( 3109842481u ) );
        DrawTitle( e.Graphics, Width, Height, Module.um<string>( 548326671u ) );
        // The caption is appended to a prefix string, so an empty caption still shows the prefix.
        DrawText( e.Graphics, Width, Height, Module.ut<string>( 2731933879u ) + caption,
                Module.um<float>( 3444366081u ), Module.va<float>( 1192881527u ) );
        // progress is turned into a needle angle here; the needle is drawn after all text so it
        // stays visible, and the hub is drawn last, on top of it.
        double        angle = ValueToAngle( progress, Module.ut<double>( 3199656423u ), Module.va<double>( 793933155u ),
                Module.va<double>( 2939081822u ), Module.ut<double>( 2561005357u ) );
        DrawNeedle( e.Graphics, Width, Height, angle, default( CustomControlBase.ScaleKind ) );
        DrawHub( e.Graphics, Width, Height );
    }


    /// <summary>
    /// Refresh repaints synchronously, so every call redraws the whole gauge before returning.
    /// </summary>
    public void SetProgress(
            double value
            )
    {
        progress = value;
        Refresh();
    }





    private string                                                                                                                                                                                                                                                caption;


    private double                                                                                                                                                                                                                                                progress;

    private System.ComponentModel.Container                                                                                                                                                                                                                       components;
}
