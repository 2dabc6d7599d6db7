using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (MapForm's floating ledger and info panels; LedgerView changes its
/// captions inside one). A panel with a caption bar: while IsDraggable, the caption bar moves the
/// panel inside its parent; a click on the close mark at the right of the bar raises Triggered
/// (the map hides the panel then); the map also closes a visible panel through RaiseTriggered.
/// </summary>
internal class DraggablePanel : Panel
{
	private const int CaptionHeight = 20;

	private string caption = string.Empty;

	private bool dragging;

	private Point dragStart;

	public event Action Triggered;

	public DraggablePanel()
	{
		DoubleBuffered = true;
		Padding = new Padding(0, CaptionHeight, 0, 0);
	}

	public string Caption
	{
		get { return caption; }
		set
		{
			caption = value ?? string.Empty;
			Invalidate();
		}
	}

	public bool IsDraggable { get; set; }

	public void RaiseTriggered()
	{
		Triggered?.Invoke();
	}

	private Rectangle CloseMark
	{
		get { return new Rectangle(Width - CaptionHeight, 0, CaptionHeight, CaptionHeight); }
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Rectangle bar = new Rectangle(0, 0, Width, CaptionHeight);
		using (Brush back = new SolidBrush(ControlPaint.Dark(BackColor)))
		{
			e.Graphics.FillRectangle(back, bar);
		}
		TextRenderer.DrawText(e.Graphics, caption, Font, new Rectangle(4, 0, Width - CaptionHeight - 4, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		TextRenderer.DrawText(e.Graphics, "x", Font, CloseMark, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		if (e.Button != MouseButtons.Left || e.Y >= CaptionHeight)
		{
			return;
		}
		if (CloseMark.Contains(e.Location))
		{
			RaiseTriggered();
			return;
		}
		if (IsDraggable)
		{
			dragging = true;
			dragStart = e.Location;
		}
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		if (!dragging)
		{
			return;
		}
		Point location = new Point(Left + e.X - dragStart.X, Top + e.Y - dragStart.Y);
		if (Parent != null)
		{
			location.X = Math.Max(0, Math.Min(location.X, Parent.ClientSize.Width - Width));
			location.Y = Math.Max(0, Math.Min(location.Y, Parent.ClientSize.Height - Height));
		}
		Location = location;
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		base.OnMouseUp(e);
		dragging = false;
	}
}
