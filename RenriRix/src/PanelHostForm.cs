/// <summary>
/// Wraps a DialogBase panel in a form whose background and title bar are painted by a
/// WindowButtonPainter. HostedPanel must be set before the form loads, because Load reads it to
/// restyle the panel, add it as a child, adjust its child controls' Top and its Height, and size
/// the form around it. The painter is created in Load, so painting and mouse handling rely on Load
/// having run. The panel's Closed event and the painter's close callback both end in
/// CloseWithResult, which copies the panel's DialogResult to the form before closing.
/// </summary>
internal class PanelHostForm : System.Windows.Forms.Form
{
    private WindowButtonPainter chromeRenderer; private DialogBase hostedPanel; private System.ComponentModel.IContainer components = null;

    public DialogBase HostedPanel {
        get { return hostedPanel; }

        set { hostedPanel = value; }
    }

    public PanelHostForm()
    {
        InitializeComponent();

        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, Module1.xa<int>(2025745891u) != 0);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
    }

    private void PanelHostForm_Load(object sender, System.EventArgs e)
    {
        this.Icon = LocalizedResources.Icon038;
        this.HostedPanel.ShowBackground = (Module1.ws<int>(458507554u) != 0);
        this.HostedPanel.ShowCaption = (Module1.xf<int>(887652438u) != 0);
        this.HostedPanel.Location = new System.Drawing.Point(Module1.ws<int>(420699992u), Module1.xa<int>(3192282456u));
        this.HostedPanel.Closed += new DialogBase.ClosedHandler(this.HostedPanel_Closed);
        this.Controls.Add(this.HostedPanel);
        foreach (System.Windows.Forms.Control control in this.HostedPanel.Controls)
        {
            control.Top -= Module1.xa<int>(3135726299u);
        }

        this.HostedPanel.Height -= Module1.xf<int>(2778060657u);
        this.Size = new System.Drawing.Size(this.HostedPanel.Width + Module1.xf<int>(2534603165u), this.HostedPanel.Height + Module1.xa<int>(1831137275u));
        this.chromeRenderer = new WindowButtonPainter(this.DesignMode, this.HostedPanel.HeaderText, (Module1.wr<int>(4136959822u) != 0));
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHostForm_MouseDown);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chromeRenderer.HandleMouseMove);
        this.MouseLeave += new System.EventHandler(this.chromeRenderer.HandleMouseLeave);
    }

    private void PanelHostForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        this.chromeRenderer.PaintBackground(sender, e);
        this.chromeRenderer.PaintTitleBar(sender, e, Module1.wp<string>(1890139286u) + this.HostedPanel.Text, (Module1.ws<int>(3943356771u) != 0));
    }

    private void HostedPanel_Closed(DialogBase sender)
    {
        this.CloseWithResult();
    }

    private void CloseButton_Click(object sender, System.EventArgs e)
    {
        this.CloseWithResult();
    }

    private void CloseWithResult()
    {
        this.DialogResult = this.HostedPanel.DialogResult;
        this.Close();
    }

    private void PanelHostForm_Shown(object sender, System.EventArgs e)
    {
        this.TopMost = Module1.xf<int>(2291145673u) != 0;
        this.TopMost = Module1.wr<int>(4136959822u) != 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (((disposing && this.components != null)))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(Module1.xa<int>(3702629010u)));
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(Module1.xa<int>(2763943900u), Module1.wp<int>(3001865749u));
        this.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2031315259u), ((System.Drawing.FontStyle)(Module1.xf<int>(887652438u))), ((System.Drawing.GraphicsUnit)(Module1.xf<int>(3096000459u))), ((byte)(Module1.ws<int>(458507554u))));
        this.ForeColor = System.Drawing.Color.White;
        this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(Module1.wr<int>(4136959822u)));
        this.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
        this.Name = Module1.xf<string>(861353547u);
        this.StartPosition = ((System.Windows.Forms.FormStartPosition)(Module1.ws<int>(1607521439u)));
        this.Text = Module1.wp<string>(3966004405u);
        this.Load += new System.EventHandler(this.PanelHostForm_Load);
        this.Shown += new System.EventHandler(this.PanelHostForm_Shown);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelHostForm_Paint);
        this.ResumeLayout((Module1.ws<int>(458507554u) != 0));
    }

    private void PanelHostForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.chromeRenderer.HandleButtonClick(sender, e, new System.EventHandler(this.CloseButton_Click), (Module1.xf<int>(2291145673u) != 0), (Module1.xf<int>(2291145673u) != 0), null);
    }
}
