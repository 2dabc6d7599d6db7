/*
 * A UserControl that acts as a popup inside another control. ShowIn records the host, places the
 * popup at a given point or centred, adds it to the host's Controls, then brings it to the front
 * and focuses it. CloseWith and CloseAsCancel store a DialogResult, then CloseCore hides and
 * detaches the popup and raises Dismissed. A FormChrome instance draws the background, title bar
 * and size grip, and handles title-bar mouse input and corner hit tests. When HandleKeys is set,
 * ProcessKeyPreview replays key messages meant for child controls as this control's KeyDown and
 * KeyUp, so a subclass can handle keys in one place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

internal class PopupDialogBase : UserControl
{
	public delegate void DismissedHandler(PopupDialogBase sender);

	/// <summary>
	/// The constructor creates this after InitializeComponent runs, and the Caption setter
	/// dereferences it. Caption therefore cannot be assigned from this class's own
	/// InitializeComponent, though a subclass's InitializeComponent can assign it.
	/// </summary>
	private FormChrome chrome;

	private DialogResult result;

	private string text;

	private string caption;

	private bool showBorder;

	private bool handleKeys;

	private bool showBackground;

	private bool showTitle;

	private bool closeOnValidate;

	/// <summary>
	/// ShowIn copies this into chrome.HideCloseButton each time the popup is shown.
	/// </summary>
	protected bool centerOnShow;

	/// <summary>
	/// This is read only by HandleValidating, where it chooses between closing as cancelled and
	/// setting e.Cancel.
	/// </summary>
	protected bool closeOnCancel;

	private Control host;

	private bool isModal;

	/// <summary>
	/// CloseCore checks this flag, so a second close request does nothing once the flag is set.
	/// </summary>
	private bool isClosed;

	private IContainer components;

	public Control Host
	{
		get
		{
			return host;
		}
		set
		{
			host = value;
		}
	}

	public bool IsModal
	{
		get
		{
			return isModal;
		}
		set
		{
			isModal = value;
		}
	}

	public bool IsClosed => isClosed;

	public event DismissedHandler Dismissed;

	public DialogResult Result
	{
		get
		{
			return result;
		}
		set
		{
			result = value;
		}
	}

	[Browsable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue("")]
	[Bindable(true)]
	public override string Text
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
			Invalidate();
		}
	}

	[Browsable(true)]
	[DefaultValue(null)]
	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			caption = value;
			// The new value is passed to the chrome as well, because the chrome's title is set
			// only here. The constructor builds the chrome while caption is still null.
			chrome.Title = value;
			Invalidate();
		}
	}

	[Browsable(true)]
	[DefaultValue(false)]
	public bool ShowBorder
	{
		get
		{
			return showBorder;
		}
		set
		{
			showBorder = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(false)]
	public bool HandleKeys
	{
		get
		{
			return handleKeys;
		}
		set
		{
			handleKeys = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(true)]
	public bool ShowBackground
	{
		get
		{
			return showBackground;
		}
		set
		{
			showBackground = value;
			Invalidate();
		}
	}

	[DefaultValue(true)]
	[Browsable(true)]
	public bool ShowTitle
	{
		get
		{
			return showTitle;
		}
		set
		{
			showTitle = value;
			Invalidate();
		}
	}

	public bool CloseOnValidate
	{
		get
		{
			return closeOnValidate;
		}
		set
		{
			closeOnValidate = value;
		}
	}

	public PopupDialogBase()
	{
		text = string.Empty;
		showBackground = (Module.aal<int>(1984455131u) != 0);
		showTitle = (Module.aal<int>(1984455131u) != 0);
		closeOnValidate = (Module.aan<int>(3671283147u) != 0);
		InitializeComponent();
		chrome = new FormChrome(caption, Module.aao<int>(2642779100u) != 0);
		base.Paint += new PaintEventHandler(HandlePaint);
		base.Resize += new EventHandler(HandleResize);
		base.Validating += new CancelEventHandler(HandleValidating);
	}

	/// <summary>
	/// The title-bar mouse handlers are attached only if showTitle is set when the control loads.
	/// Changing ShowTitle later neither adds nor removes them.
	/// </summary>
	private void HandleLoad(object sender, EventArgs e)
	{
		if (showTitle)
		{
			MouseDown += new MouseEventHandler(HandleMouseDown);
			MouseMove += new MouseEventHandler(chrome.HandleMouseMove);
			MouseLeave += new EventHandler(chrome.ClearButtonHover);
		}
	}

	/// <summary>
	/// Passing Point.Empty makes the other overload centre the popup on the parent.
	/// </summary>
	public void ShowIn(Control parent)
	{
		Host = parent;
		ShowIn(parent, Point.Empty);
	}

	public void ShowIn(Control parent, Point location)
	{
		Host = parent;
		chrome.HideCloseButton = centerOnShow;
		// An explicit location of (0,0) equals Point.Empty, so it is also treated as a request to
		// centre.
		if (location == Point.Empty)
		{
			base.Location = GetCenteredLocation();
		}
		else
		{
			base.Location = location;
		}
		parent.Controls.Add(this);
		// The centre is computed again after the control joins the parent, so it uses the size the
		// control has once it has been added.
		if (location == Point.Empty)
		{
			base.Location = GetCenteredLocation();
		}
		BringToFront();
		Focus();
	}

	/// <summary>
	/// Host must be set before this is called; both ShowIn overloads set it first.
	/// </summary>
	protected Point GetCenteredLocation()
	{
		return new Point(Host.Width / Module.aal<int>(3210223748u) - Width / Module.aap<int>(2899260157u), Host.Height / Module.aan<int>(1734816042u) - Height / Module.aal<int>(3210223748u));
	}

	public void CloseWith(DialogResult dialogResult = DialogResult.OK)
	{
		result = dialogResult;
		CloseCore();
	}

	public void CloseAsCancel()
	{
		result = (DialogResult)Module.aal<int>(3210223748u);
		CloseCore();
	}

	public virtual void OnOpened()
	{
	}

	public virtual void OnClosed()
	{
	}

	/// <summary>
	/// This runs only while isClosed is false. It sets isClosed from a Module value, hides the
	/// control, and removes the control from its parent if the parent still holds it. Dismissed is
	/// raised last, so handlers see a popup that is already detached.
	/// </summary>
	private void CloseCore()
	{
		if (!isClosed)
		{
			isClosed = (Module.aao<int>(1871789270u) != 0);
			Visible = (Module.aao<int>(2642779100u) != 0);
			if (base.Parent != null && base.Parent.Controls.Contains(this))
			{
				base.Parent.Controls.Remove(this);
			}
			if (this.Dismissed != null)
			{
				this.Dismissed(this);
			}
		}
	}

	/// <summary>
	/// The layers are painted in order: borders, then title bar, then size grip. The title text is
	/// a Module prefix followed by text, and caption is passed separately.
	/// </summary>
	private void HandlePaint(object sender, PaintEventArgs e)
	{
		if (showBackground)
		{
			chrome.PaintBorders(sender, e);
		}
		if (showTitle)
		{
			chrome.PaintTitleBar(sender, e, Module.aal<string>(3456411071u) + text, caption, null, Module.aam<int>(2420683130u) != 0);
		}
		if (showBorder)
		{
			chrome.PaintSizeGrip(sender, e);
		}
	}

	/// <summary>
	/// Each bound applies only when it exceeds a Module threshold. Setting Size here raises Resize
	/// again, and that second pass finds the size within range. For example, if the check passes
	/// for a MinimumSize width of 300 and the control is dragged to 250, the width becomes 300 and
	/// the height is kept.
	/// </summary>
	private void HandleResize(object sender, EventArgs e)
	{
		if (MinimumSize.Width > Module.aap<int>(3446130816u) && Size.Width < MinimumSize.Width)
		{
			Size = new Size(MinimumSize.Width, Height);
		}
		if (MinimumSize.Height > Module.aan<int>(717051545u) && Size.Height < MinimumSize.Height)
		{
			Size = new Size(Width, MinimumSize.Height);
		}
		if (MaximumSize.Width > Module.aam<int>(2420683130u) && Size.Width > MaximumSize.Width)
		{
			Size = new Size(MaximumSize.Width, Height);
		}
		if (MaximumSize.Height > Module.aao<int>(2642779100u) && Size.Height > MaximumSize.Height)
		{
			Size = new Size(Width, MaximumSize.Height);
		}
		Invalidate();
	}

	/// <summary>
	/// When showBorder is set, the chrome gets the message first; if it reports the message as
	/// handled, the base WndProc is skipped.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	protected override void WndProc(ref Message m)
	{
		if (!showBorder || !chrome.TryHandleCornerHitTest(this, ref m))
		{
			base.WndProc(ref m);
		}
	}

	protected override bool ProcessKeyPreview(ref Message m)
	{
		if (handleKeys)
		{
			KeyEventArgs keyEventArgs = null;
			// Character messages pass through unchanged. For key messages, WParam is combined with
			// the current modifier keys to build one KeyEventArgs.
			if (m.Msg != Win32Methods.WmChar && m.Msg != Win32Methods.WmSysChar && m.Msg != Win32Methods.WmImeChar)
			{
				keyEventArgs = new KeyEventArgs((Keys)((int)(long)m.WParam | (int)ModifierKeys));
				if (m.Msg == Win32Methods.WmKeyDown || m.Msg == Win32Methods.WmSysKeyDown)
				{
					OnKeyDown(keyEventArgs);
				}
				else if (m.Msg == Win32Methods.WmKeyUp || m.Msg == Win32Methods.WmSysKeyUp)
				{
					OnKeyUp(keyEventArgs);
				}
				// SuppressKeyPress drains the pending character messages, so the child control
				// receives no character for this key.
				if (keyEventArgs.SuppressKeyPress)
				{
					RemovePendingMessages(Win32Methods.WmChar, Win32Methods.WmChar);
					RemovePendingMessages(Win32Methods.WmSysChar, Win32Methods.WmSysChar);
					RemovePendingMessages(Win32Methods.WmImeChar, Win32Methods.WmImeChar);
				}
				// Returning Handled stops the message from reaching the child control that had
				// focus.
				if (keyEventArgs.Handled)
				{
					return keyEventArgs.Handled;
				}
			}
		}
		return base.ProcessKeyPreview(ref m);
	}

	private void RemovePendingMessages(int filterMin, int filterMax)
	{
		// Reading Handle on a disposed control is not allowed, so the drain is skipped in that
		// case.
		if (!base.IsDisposed)
		{
			Win32Methods.NativeMessage msg = default(Win32Methods.NativeMessage);
			IntPtr handle = base.Handle;
			// The loop body is empty because each PeekMessage call, passed a Module flag value,
			// does the work. The loop ends when PeekMessage finds nothing in the range for this
			// window.
			do
			{
			}
			while (Win32Methods.PeekMessage(ref msg, new HandleRef(this, handle), filterMin, filterMax, Module.aan<int>(3671283147u)));
		}
	}

	/// <summary>
	/// This is given to the chrome as the callback for close requests from the title bar.
	/// </summary>
	private void HandleCloseRequest(object sender, EventArgs e)
	{
		CloseAsCancel();
	}

	private void HandleValidating(object sender, CancelEventArgs e)
	{
		// This acts only while the popup is open and visible. closeOnCancel chooses between
		// closing as cancelled and setting e.Cancel from a Module value.
		if (closeOnValidate && !isClosed && Visible)
		{
			if (closeOnCancel)
			{
				CloseAsCancel();
				return;
			}
			e.Cancel = (Module.aan<int>(3671283147u) != 0);
		}
	}

	private void HandleMove(object sender, EventArgs e)
	{
		// Every move of the control sets IsModal to the same Module value.
		IsModal = (Module.aap<int>(2023839182u) != 0);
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
		SuspendLayout();
		base.AutoScaleDimensions = new SizeF(Module.aam<float>(1987649323u), Module.aan<float>(3133923181u));
		base.AutoScaleMode = (AutoScaleMode)Module.aap<int>(2023839182u);
		BackColor = Color.Black;
		Font = new Font(Module.aan<string>(3648869843u), Module.aal<float>(229290572u));
		ForeColor = Color.White;
		base.Name = Module.aam<string>(2885763453u);
		base.Load += new EventHandler(HandleLoad);
		base.Move += new EventHandler(HandleMove);
		ResumeLayout(Module.aap<int>(3446130816u) != 0);
	}

	private void HandleMouseDown(object sender, MouseEventArgs e)
	{
		chrome.HandleMouseDown(sender, e, HandleCloseRequest, null);
	}
}
