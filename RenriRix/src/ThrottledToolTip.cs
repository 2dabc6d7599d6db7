/*
 * Shows a tooltip only once the previous one's requested duration has passed, and draws every
 * tooltip itself with a white background, black text and an inset border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class ThrottledToolTip : ToolTip
{
	#region private member
	private System.ComponentModel.IContainer components;
	#endregion

	#region constructor
	public ThrottledToolTip()
	{
		this.InitializeComponent();
	}
	#endregion

	#region public methods
	public void ShowDelayed(string text, IWin32Window window, Point point, int duration)
	{
		if (!this.CanShow(duration))
		{
			return;
		}
		this.Show(text, window, point, duration);
	}

	public void ShowDelayed(string text, IWin32Window window, int x, int y, int duration)
	{
		if (!this.CanShow(duration))
		{
			return;
		}
		this.Show(text, window, x, y, duration);
	}
	#endregion

	#region private methods
	/// <summary>
	/// Starting at MinValue lets the very first call through.
	/// </summary>
	private DateTime nextShowTime = DateTime.MinValue;

	/// <summary>
	/// Calls made during the wait return false and are dropped, not queued; showing for 2000 ms at
	/// t = 0 rejects every call until t = 2 s.
	/// </summary>
	private bool CanShow(int showDurationMS)
	{
		if (DateTime.Now < this.nextShowTime)
		{
			return false;
		}
		this.nextShowTime = DateTime.Now.AddMilliseconds(showDurationMS);
		return true;
	}

	/// <summary>
	/// activated with OwnerDraw general
	/// </summary>
	private void HandleDraw(object sender, DrawToolTipEventArgs e)
	{
		e.DrawBackground();
		// The border is inset two pixels and drawn in ForeColor, over the background and under the
		// text.
		e.Graphics.DrawRectangle(new Pen(ForeColor),2,2, e.Bounds.Width - 3, e.Bounds.Height - 3);
		e.DrawText();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// OwnerDraw together with the Draw handler makes HandleDraw paint every tooltip.
	/// </summary>
	private void InitializeComponent()
	{
		this.BackColor = Color.White;
		this.ForeColor = Color.Black;
		this.OwnerDraw = true;
		Draw += new DrawToolTipEventHandler(this.HandleDraw);
	}
	#endregion
}
