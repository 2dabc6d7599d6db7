/*
 * Provides a string hash and a LinkLabel that takes its colors from the shared ColorManager theme.
 * The label reads the theme colors again on each paint and writes them to the base color
 * properties. Its own color properties hide the base ones and ignore assignments, so only the
 * theme decides how it looks. When disabled, it draws plain text instead of link styling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalleVio.Resources
{
	internal sealed class StringHasher
	{
		/// <summary>
		/// Returns 0 for null and the seed for an empty string. Otherwise each UTF-16 char is XORed
		/// in and the value is multiplied, wrapping modulo 2^32 in the default unchecked context.
		/// </summary>
		internal static uint ComputeHash(string text)
		{
			uint num = 0;
			if (text != null)
			{
                num = (0x1f3b7167);
				for (int i = 0; i < text.Length; i += 1)
				{
					num = (num ^ text[i]) * 16777619u;
				}
			}
			return num;
		}
	}


	public class FlatLinkLabel : LinkLabel
	{
		#region Constructors

		public FlatLinkLabel()
		{
			_manager = ColorManager.Instance;
			InitializeComponent();

			// Design mode is detected once, at construction, and stays fixed for the instance.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) this._isDesignMode = true;
		}

		#endregion

		#region Methods

		public void PerformLinkClick()
		{
			// Raises LinkClicked only for the first link and does nothing when there are no links.
			if (Links.Count > 0)
			{
				base.OnLinkClicked(new LinkLabelLinkClickedEventArgs(Links[0]));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{

			// Color ourselves in; we changed colors dynamically.
			if (!this._isDesignMode)
			{
				// Colors are re-read from the theme on every paint, so a theme change shows on the
				// next repaint. Each base setter runs only when the value differs, because setting
				// a color invalidates the control and would otherwise keep causing repaints.
				Color winColor = _manager.Settings.Theme.Colors[ColorKeys.LinkLabelBack];
				if (!base.BackColor.Equals(winColor))
				{
					base.BackColor = winColor;
				}
				Color foreColor = PaintHelper.GetTextColor(this._isDesignMode, this.Enabled);
				if (!base.ForeColor.Equals(foreColor))
				{
					base.ForeColor = foreColor;
				}
				Color linkColorTest = _manager.Settings.Theme.Colors[ColorKeys.LinkLabelLink];
				if (!base.LinkColor.Equals(linkColorTest))
				{
					base.LinkColor = linkColorTest;
				}
				Color linkActiveColor = _manager.Settings.Theme.Colors[ColorKeys.LinkLabelActiveLink];
				if (!base.ActiveLinkColor.Equals(linkActiveColor))
				{
					base.ActiveLinkColor = linkActiveColor;
				}
			}
			else
			{
				// In the designer only the link color is forced, so the label stays visible there.
				base.LinkColor = Color.LightBlue;
			}

			if (this.Enabled)
			{
				base.OnPaint(e);
				return;
			}

			// When disabled, the label is cleared and its text drawn flat in the color from
			// PaintHelper, without link rendering.
			e.Graphics.Clear(base.BackColor);

			TextFormatFlags flags = PaintHelper.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, base.ForeColor, flags);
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
			this.SuspendLayout();
			base.LinkBehavior = LinkBehavior.HoverUnderline;
			this.ResumeLayout(false);
		}

		#endregion


		#region Properties

		/// <summary>
		/// The hiding properties below discard assigned values so callers cannot override the
		/// theme. Code holding a plain LinkLabel reference still reaches the base setters, and
		/// OnPaint resets those values on the next repaint.
		/// </summary>
		[Browsable(false)]
        [Obsolete]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color ForeColor
		{
			get { return base.ForeColor; }
			set { }
		}

        [Obsolete]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color BackColor
		{
			get { return base.BackColor; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete]
		public new Color LinkColor
		{
			get { return base.LinkColor; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Obsolete]
		public new Color ActiveLinkColor
		{
			get { return base.ActiveLinkColor; }
			set { }
		}

		#endregion

		#region Member Variables

		readonly ColorManager _manager;
		private readonly bool _isDesignMode;
		private IContainer components;

		#endregion
	}
}
