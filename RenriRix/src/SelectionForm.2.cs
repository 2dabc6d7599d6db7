/*
 * Hosts a PageBaseForm supplied through Panel and draws its frame through CanvasHelper. Panel must
 * be set before the form loads, because the Load handler configures it, moves its child controls,
 * sizes the form from it and builds the canvas from its Lc. Mouse and paint events go to the
 * canvas. Both the panel's completion callback and a close click end the dialog with the panel's
 * XRA as its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class SelectionForm : Form
{
  private CanvasHelper canvas;

  private PageBaseForm panel;

  private IContainer components;

  public PageBaseForm Panel
  {
    get
    {
      return this.panel;
    }
    set
    {
      this.panel = value;
    }
  }

  public SelectionForm()
  {
    this.InitializeComponent();
  }

  private void SelectionForm_Load(object sender, EventArgs e)
  {
    this.Icon = Resources.egd;
    // Throws NullReferenceException if Panel was not assigned before the form is shown.
    this.Panel.Aee = Module.abp<int>(2761224909u) != 0;
    this.Panel.IoA = Module.abl<int>(310011910u) != 0;
    this.Panel.Location = new Point(Module.abp<int>(3072376038u), Module.abm<int>(969545215u));
    this.Panel.ZP += new PageBaseForm.PageCallback(this.OnPanelFinished);
    this.Controls.Add(this.Panel);
    // Each child control moves up by the same amount and the panel is shortened. The form size is
    // then the panel size plus fixed margins.
    foreach (Control control in this.Panel.Controls)
    {
      control.Top -= Module.abn<int>(4048089745u);
    }
    this.Panel.Height -= Module.abo<int>(4160377913u);
    this.Size = new Size(this.Panel.Width + Module.abp<int>(2384055692u), this.Panel.Height + Module.abp<int>(1912189920u));
    // The mouse handlers are hooked here rather than in InitializeComponent because they need the
    // canvas created just above.
    this.canvas = new CanvasHelper(this.Panel.Lc);
    this.MouseDown += new MouseEventHandler(this.SelectionForm_MouseDown);
    this.MouseMove += new MouseEventHandler(this.canvas.IzB);
    this.MouseLeave += new EventHandler(this.canvas.pAA);
  }

  private void SelectionForm_Paint(object sender, PaintEventArgs e)
  {
    this.canvas.cby(sender, e);
    // The title passed to the canvas is a constant prefix followed by the panel's Text.
    this.canvas.QBB(sender, e, Module.abm<string>(1440229243u) + this.Panel.Text, this.Panel.Lc, null, Module.abn<int>(2754214505u) != 0);
  }

  private void OnPanelFinished(PageBaseForm page)
  {
    this.CloseWithResult();
  }

  private void OnCloseClicked(object sender, EventArgs e)
  {
    this.CloseWithResult();
  }

  private void CloseWithResult()
  {
    // DialogResult is copied from the panel before closing, so the caller of ShowDialog sees the
    // panel's outcome.
    this.DialogResult = this.Panel.XRA;
    this.Close();
  }

  private void SelectionForm_Shown(object sender, EventArgs e)
  {
    this.TopMost = Module.abm<int>(3743628099u) != 0;
    this.TopMost = Module.abl<int>(310011910u) != 0;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
    {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.SuspendLayout();
    this.AutoScaleDimensions = new SizeF(Module.abp<float>(3068045461u), Module.abl<float>(2356042296u));
    this.AutoScaleMode = (AutoScaleMode)Module.abo<int>(1810758843u);
    this.BackColor = Color.Black;
    this.ClientSize = new Size(Module.abo<int>(745309937u), Module.abl<int>(1990926113u));
    this.Font = new Font(Module.abo<string>(1167170423u), Module.abn<float>(3936929694u), (FontStyle)Module.abl<int>(310011910u), (GraphicsUnit)Module.abo<int>(198381387u), (byte)Module.abl<int>(310011910u));
    this.ForeColor = Color.White;
    this.FormBorderStyle = (FormBorderStyle)Module.abp<int>(2761224909u);
    this.Margin = new Padding(Module.abp<int>(2384055692u));
    this.Name = Module.abo<string>(2121078414u);
    this.StartPosition = (FormStartPosition)Module.abp<int>(2384055692u);
    this.Text = Module.abm<string>(1165559223u);
    this.Load += new EventHandler(this.SelectionForm_Load);
    this.Shown += new EventHandler(this.SelectionForm_Shown);
    this.Paint += new PaintEventHandler(this.SelectionForm_Paint);
    this.ResumeLayout(Module.abo<int>(669246385u) != 0);
  }

  private void SelectionForm_MouseDown(object sender, MouseEventArgs e)
  {
    // Passes OnCloseClicked to the canvas, which is the only route from a mouse click to
    // CloseWithResult.
    this.canvas.cbz(sender, e, new EventHandler(this.OnCloseClicked));
  }
}
