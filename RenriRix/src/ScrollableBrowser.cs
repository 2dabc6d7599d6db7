/*
 * Hosts a web browser whose own scrollbars are turned off and scrolls its page with a separate
 * vertical scrollbar. The scrollbar's range is set each time a document finishes loading.
 * Scrollbar drags, the mouse wheel and navigation keys all end in ScrollTo, which writes the
 * position to the page body's ScrollTop. Document-completed and key-preview events are passed on
 * to subscribers, and the cursor shows busy while a page loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

internal class ScrollableBrowser : UserControl
{
	#region " Designer generated code "


	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}

		base.Dispose(disposing);
	}

	#endregion
	public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;
	public event PreviewKeyDownEventHandler KeyPreviewed;

	/// <summary>
	/// Wheel delta not yet turned into scroll steps; the sign gives the direction.
	/// </summary>
	int Count;


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	public Color TextColor => ForeColor;


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	[Browsable(false)]
	public Color BackgroundColor => BackColor;


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public HtmlDocument Document => webs.Document;

	public void Navigate(string url)
	{
		webs.Navigate(url);
	}


	protected override void OnMouseWheel(MouseEventArgs eea)
	{
		Count += eea.Delta;

		// Each full WHEEL_DELTA step scrolls by WheelSmallChange, and any remainder carries over
		// to the next event, so small high-resolution deltas add up to a step.
		while (Math.Abs(Count) >= Win32Methods.WHEEL_DELTA)
		{
			if (Count > 0)
			{
				Count -= Win32Methods.WHEEL_DELTA;
				ScrollUp(scrollV.WheelSmallChange);
			}
			else
			{
				Count += Win32Methods.WHEEL_DELTA;
				ScrollDown(scrollV.WheelSmallChange);
			}
		}

		// Marks the wheel event as handled.
		if (eea is HandledMouseEventArgs mouseEventArgs)
			mouseEventArgs.Handled = true;

		base.OnMouseWheel(eea);
	}


	public ScrollableBrowser()
	{
		InitializeComponent();
	}


	#region Navigate message

	void wb_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
	{
		if (e.CurrentProgress < e.MaximumProgress)
			Cursor.Current = Cursors.WaitCursor;
	}


	void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
	{
		// Show busy cursor loading webpage
		Cursor.Current = Cursors.WaitCursor;
		// Processes pending messages so the wait cursor appears before loading continues.
		Application.DoEvents();
	}

	void wb_Viewer_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
	{
		// Scrollable overflow is the body's scroll height minus the viewer height; a 900-pixel
		// body in a 300-pixel viewer gives Maximum 600 and a page step of 300.
		int abc = webs.Document.Body.ScrollRectangle.Height - webs.Height;
		if (abc > 0)
		{
			// get max for scroll
			scrollV.Maximum = abc;
			scrollV.Value = 0;
			scrollV.LargeChange = webs.Height;
			scrollV.Enabled = true;
		}
		else
		{
			// disable unless needed
			scrollV.Enabled = false;
		}

		// Subscribers are notified after the scroll range is set.
		DocumentCompleted?.Invoke(this, e);

		// Show normal cursor
		Cursor.Current = Cursors.Default;
	}

	#endregion


	void wb_Viewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
	{
		Keys c = e.KeyCode;

		if (c == Keys.Up)
		{
			ScrollUp(scrollV.SmallChange);
		}
		else if (c == Keys.Down)
		{
			ScrollDown(scrollV.SmallChange);
		}
		else if (c == Keys.PageUp)
		{
			ScrollUp(scrollV.LargeChange);
		}
		else if (c == Keys.PageDown)
		{
			ScrollDown(scrollV.LargeChange);
		}
		else if(c == Keys.Home)
		{
			ScrollToTop();
		}
		else if (c == Keys.End)
		{
			ScrollToBottom();
		}

		// Subscribers get every previewed key, including keys that do not scroll.
		KeyPreviewed?.Invoke(this, e);
	}


	#region Scroll vertical
	void scrollV_Scroll(object sender, ScrollEventArgs e)
	{
		ScrollTo(e.NewValue);
	}

	void ScrollUp(int height)
	{
		// Does nothing while the bar is hidden or already at its minimum.
		if (scrollV.Visible && scrollV.Value > scrollV.Minimum)
		{
			scrollV.Value -= height;
			ScrollTo(scrollV.Value);
		}
	}

	void ScrollDown(int height)
	{
		if (scrollV.Visible && scrollV.Value < scrollV.Maximum)
		{
			scrollV.Value += height;
			ScrollTo(scrollV.Value);
		}
	}

	void ScrollToTop()
	{
		if (scrollV.Visible && scrollV.Value > scrollV.Minimum)
		{
			scrollV.Value = scrollV.Minimum;
			ScrollTo(scrollV.Value);
		}
	}

	void ScrollToBottom()
	{
		if (scrollV.Visible && scrollV.Value < scrollV.Maximum)
		{
			scrollV.Value = scrollV.Maximum;
			ScrollTo(scrollV.Value);
		}
	}


	void ScrollTo(int height)
	{
		// Before a document has loaded there is no body to scroll, so the call is ignored.
		if (webs.Document is null || webs.Document.Body is null)
			return;

		webs.Document.Body.ScrollTop = height;
	}
	#endregion

	#region " Component Designer generated code "

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	void InitializeComponent()
	{
		this.webs = new WebBrowser();
		this.scrollV = new VerticalScrollBar();

		this.SuspendLayout();

		// Load Browser 
		this.webs.Dock = System.Windows.Forms.DockStyle.Fill;
		this.webs.IsWebBrowserContextMenuEnabled = false;
		this.webs.Location = new System.Drawing.Point(0, 0);
		this.webs.MinimumSize = new System.Drawing.Size(20, 20);
		this.webs.Name = "webs";
		this.webs.ScriptErrorsSuppressed = true;
		this.webs.ScrollBarsEnabled = false;
		this.webs.Size = new System.Drawing.Size(150, 150);
		this.webs.TabIndex = 1;
		this.webs.WebBrowserShortcutsEnabled = false;
		this.webs.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_Viewer_DocumentCompleted);
		this.webs.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
		this.webs.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.wb_ProgressChanged);
		this.webs.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wb_Viewer_PreviewKeyDown);

		// Vertical Scroll
		this.scrollV.Dock = System.Windows.Forms.DockStyle.Right;
		this.scrollV.Enabled = false;
		this.scrollV.Location = new System.Drawing.Point(130, 0);
		this.scrollV.WheelSmallChange = 10;
		this.scrollV.Name = "scrollV";
		this.scrollV.Size = new System.Drawing.Size(20, 150);
		this.scrollV.SmallChange = 5;
		this.scrollV.TabIndex = 0;
		this.scrollV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollV_Scroll);

		this.Controls.Add(this.webs);
		this.Controls.Add(this.scrollV);

		this.Name = "FlightData";
		this.Size = new System.Drawing.Size(150, 150);

		this.ResumeLayout(false);
	}

	System.ComponentModel.IContainer components;
	WebBrowser webs;
	VerticalScrollBar scrollV;
	#endregion
}
