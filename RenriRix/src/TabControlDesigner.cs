/*
 * Design-time support for ThemedTabControl: TabControlDesigner offers three verbs that append a
 * page, insert one at the selected index, or destroy the selected page, each wrapped in
 * component-change notifications on the TabPages property. It enables or disables the insert and
 * remove verbs from the page count. Its WndProc and GetHitTest let mouse clicks reach the tab
 * strip so pages can be switched in the designer. DesignTabPage is the page type those verbs
 * create; it can host child controls and paints a one-pixel mark when it has a Caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

class TabControlDesigner : ParentControlDesigner
{
	/// <summary>
	/// -1 and 1 match the Win32 HTTRANSPARENT and HTCLIENT hit-test codes; -1 is also what
	/// TCM_HITTEST returns when no tab lies under the point.
	/// </summary>
	public static readonly int NotifyResult = -1;
	public static readonly int HandledResult = 1;

	private IDesignerHost host;
	private ISelectionService service;

	DesignerVerbCollection verbs = new DesignerVerbCollection();

	/// <summary>
	/// Sequential layout lets it be marshaled as the point-plus-flags block that TCM_HITTEST reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	private struct TabHitTestInfo
	{
		public Point ClientPoint;
		public HitTestArea Area;
	}

	private enum HitTestArea : int
	{
		Header = 1,
		Body = 2,
		Border = 4,
		HeaderBorder = 6,
	}

	public TabControlDesigner()
		: base()
	{
		DesignerVerb addTabVerb = new DesignerVerb("Add Tab (after current in front)", OnAddTab);
		DesignerVerb addTabPreVerb = new DesignerVerb("Add Tab (before current in front)", AddTabPre);
		DesignerVerb removeTabVerb = new DesignerVerb("Remove Current Tab", OnRemoveTab);
		// Verbs and UpdateTabsDesignerVerbs address these by index, so index 1 must stay the
		// insert verb and index 2 the remove verb.
		verbs.AddRange(new DesignerVerb[] { addTabVerb, addTabPreVerb, removeTabVerb });
	}

	public override DesignerVerbCollection Verbs
	{
		get
		{
			// The index-based toggling below assumes exactly the three verbs added in the
			// constructor.
			if (verbs.Count == 3)
			{
				ThemedTabControl t = (ThemedTabControl)Control;
				if (t.TabCount > 0)
				{
					verbs[1].Enabled = true;
					verbs[2].Enabled = true;
				}
				else
				{
					verbs[1].Enabled = false;
					verbs[2].Enabled = false;
				}
			}
			return verbs;
		}
	}

	public IDesignerHost DesignerHost
	{
		get
		{
			// Looked up once on first use and cached in the field.
			if (host == null)
			{
				host = (IDesignerHost)GetService(typeof(IDesignerHost));
			}
			return host;
		}
	}

	public ISelectionService SelectionService
	{
		get
		{
			if (service == null)
			{
				service = (ISelectionService)GetService(typeof(ISelectionService));
			}
			return service;
		}
	}

	private void OnAddTab(object sender, EventArgs e)
	{
		ThemedTabControl tabs = (ThemedTabControl)Control;
		System.Windows.Forms.Control.ControlCollection controls = tabs.Controls; 
		// The changing/changed pair around the edit lets the designer record it for undo and
		// serialization.
		RaiseComponentChanging(TypeDescriptor.GetProperties(tabs)["TabPages"]);

		DesignTabPage page = (DesignTabPage)DesignerHost.CreateComponent(typeof(DesignTabPage));
		// The host gives each created component a unique name, which becomes the tab's visible
		// text.
		page.Text = page.Name;
		// Appended at the end of the list, whatever page is selected.
		tabs.PageList.Add(page);

		RaiseComponentChanged(TypeDescriptor.GetProperties(tabs)["TabPages"], controls, tabs.PageList);

		tabs.SelectedPage = page;

		UpdateTabsDesignerVerbs();
	}

	private void AddTabPre(object sender, EventArgs e)
	{
		ThemedTabControl tabs = (ThemedTabControl)Control;
		System.Windows.Forms.Control.ControlCollection controls = tabs.Controls;
		int curIndex = tabs.SelectedIndex;

		RaiseComponentChanging(TypeDescriptor.GetProperties(tabs)["TabPages"]);

		DesignTabPage page = (DesignTabPage)DesignerHost.CreateComponent(typeof(DesignTabPage));
		page.Text = page.Name;

		// Pages from curIndex onward are lifted out, the new page is appended, then they are
		// re-appended. With A,B,C and B selected (index 1): B and C are removed, N is added,
		// giving A,N,B,C.
		DesignTabPage[] selectedpages = new DesignTabPage[tabs.TabCount];
		for (int i = curIndex; i <= selectedpages.Length - 1; i += 1)
		{
			selectedpages[i] = (DesignTabPage)tabs.PageList[curIndex];
			tabs.PageList.Remove(tabs.PageList[curIndex]);
		}

		tabs.PageList.Add(page);

		for (int i = curIndex; i <= selectedpages.Length - 1; i += 1)
		{
			tabs.PageList.Add(selectedpages[i]);
		}

		RaiseComponentChanged(TypeDescriptor.GetProperties(tabs)["TabPages"], controls, tabs.PageList);

		tabs.SelectedPage = page;

		UpdateTabsDesignerVerbs();
	}

	void OnRemoveTab(object sender, EventArgs e)
	{
		ThemedTabControl tabs = (ThemedTabControl)Control;
		System.Windows.Forms.Control.ControlCollection controls = tabs.Controls;

		if (tabs.SelectedIndex < 0)
			return;

		RaiseComponentChanging(TypeDescriptor.GetProperties(tabs)["TabPages"]);
		// Destroying the component takes the page off the control; selection then moves to the tab
		// control itself.
		DesignerHost.DestroyComponent(tabs.PageList[tabs.SelectedIndex]);
		RaiseComponentChanged(TypeDescriptor.GetProperties(tabs)["TabPages"], controls, tabs.PageList);

		SelectionService.SetSelectedComponents(new IComponent[] { tabs }, SelectionTypes.Auto);

		UpdateTabsDesignerVerbs();
	}

	private void UpdateTabsDesignerVerbs()
	{
		ThemedTabControl tabs = (ThemedTabControl)Control;
		// With exactly one page the insert verb is disabled while remove stays enabled.
		switch (tabs.PageList.Count)
		{
			case 0:
				Verbs[1].Enabled = false;
				Verbs[2].Enabled = false;
				break;
			case 1:
				Verbs[1].Enabled = false;
				Verbs[2].Enabled = true;
				break;
			default:
				Verbs[1].Enabled = true;
				Verbs[2].Enabled = true;
				break;
		}
	}

	/// <summary>
	/// Lets mouse events reach the <see cref="ThemedTabControl"/> control at design time.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		base.WndProc(ref m);

		if (m.Msg == Win32Methods.WM_NCHITTEST)
		{
			// A transparent answer would pass the mouse through; reporting client area keeps
			// messages on the control.
			if (m.Result.ToInt32() == NotifyResult)
			{
				m.Result = (IntPtr)HandledResult;
			}
		}
	}

	protected override bool GetHitTest(Point point)
	{
		// Clicks are passed to the control only once it is the primary selection; otherwise the
		// designer handles them.
		if (SelectionService.PrimarySelection == Control)
		{
			TabHitTestInfo hitTest;
			hitTest.ClientPoint = Control.PointToClient(point);
			hitTest.Area = HitTestArea.Body;
			Message m = new Message();
			m.HWnd = this.Control.Handle;
			m.Msg = Win32Methods.TCM_HITTEST;
			// The struct is copied into unmanaged memory for the message and freed right after the
			// call.
			IntPtr mPtr = Marshal.AllocHGlobal(Marshal.SizeOf(hitTest));
			Marshal.StructureToPtr(hitTest, mPtr, false);
			m.LParam = mPtr;
			base.WndProc(ref m);
			Marshal.FreeHGlobal(mPtr);

			// A result other than -1 is a tab index, so the click on that tab goes to the control.
			if (m.Result.ToInt32() != NotifyResult)
			{
				return hitTest.Area != HitTestArea.Header;
			}
		}
		return false;
	}

	/// <summary>
	/// Disables the painting of the adornments.
	/// </summary>
	protected override void OnPaintAdornments(PaintEventArgs pevent)
	{
	}

	public override SelectionRules SelectionRules
	{
		get
		{
			// prevent resizing when docked
			if (Control.Dock == DockStyle.Fill)
			{
				// Visible alone drops the move and resize handles.
				return SelectionRules.Visible;
			}
			return base.SelectionRules;
		}
	}
}

/* Custom TabPage class to support design-time rendering. */
[Designer(typeof(System.Windows.Forms.Design.ScrollableControlDesigner))]
class DesignTabPage : TabPage
{
	private readonly AppContext appContext = AppContext.Instance;

	private string _titleOverride;
	[Browsable(true), DefaultValue(null)]
	public string Caption
	{
		get { return _titleOverride; }
		set
		{
			_titleOverride = value;
			this.Invalidate();
			// The parent is repainted too, since it draws the tab headers.
			if (this.Parent != null)
				this.Parent.Invalidate();
		}
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);

		// Without Storage no flag can be read, so only the base painting is done.
		if (appContext.Storage == null) return;

		// Fills a single pixel at the top-right corner of the clip rectangle in the page's
		// ForeColor.
		if (appContext.Storage.X5B.nvA && !string.IsNullOrEmpty(_titleOverride))
			e.Graphics.FillRectangle(FontFactory.GetSharedBrush(this.ForeColor), e.ClipRectangle.Width - 1, 0, 1, 1);
	}

}
