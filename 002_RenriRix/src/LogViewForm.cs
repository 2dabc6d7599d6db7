using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Log window that posts one message on the hub and lists every message the hub delivers back.
/// </summary>
internal class LogViewForm : FormBase
{
    private IContainer components;
    private LogViewControl logView;
    private AppConfig config = AppConfig.QE;
    private Logger logger = LogManager.GetLogger("");
    private EventHub hub = EventHub.QE;
    private string source = string.Empty;

    public LogViewForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        logView.inB = true;
        // Handlers are attached on load, not in the constructor, so the designer never subscribes.
        hub.T8 += new EventHub.MessageHandler(OnMessageReceived);
        hub.RwB += new EventHub.StatusHandler(OnStatusChanged);
    }

    public void Publish(string text)
    {
        // The form title gains the formatted value each time Publish is called, so repeated calls
        // keep lengthening it.
        Text = Text + Formatter.EuB(config.Fo.c5.ogB);
        // Kept for the status handler, which writes it into the view.
        source = text;
        hub.XmB(EventHub.MessageChannel.Log, config.Fo.c5.ogB, text);
    }

    private void OnMessageReceived(EventHub.MessageChannel channel, string message)
    {
        logger.Debug("" + message);
        LandingRecord record = new LandingRecord();
        record.RwA(message, DateTime.Now);
        logView.A4D = record;
    }

    private void OnStatusChanged(EventHub.MessageChannel channel)
    {
        logger.Debug("");
        try
        {
            logView.c0A(string.Format("", source, Formatter.EuB(config.Fo.c5.ogB)));
        }
        catch (Exception ex)
        {
            logger.Error(ex, "");
        }
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            xsb();
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        logView = new LogViewControl();
        this.SuspendLayout();
        logView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        logView.BackColor = Color.Black;
        logView.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        logView.ForeColor = Color.White;
        logView.Location = new Point(4, 12);
        logView.Margin = new Padding(4);
        logView.MinimumSize = new Size(200, 100);
        logView.Name = "";
        logView.Size = new Size(560, 320);
        logView.TabIndex = 0;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.Controls.Add(logView);
        emj = true;
        emk = true;
        rG = "";
        this.MinimumSize = new Size(300, 200);
        this.Name = "";
        this.Size = new Size(600, 400);
        Text = "";
        Load += new EventHandler(OnFormLoad);
        this.KeyDown += new KeyEventHandler(OnFormKeyDown);
        this.ResumeLayout(false);
    }
}
