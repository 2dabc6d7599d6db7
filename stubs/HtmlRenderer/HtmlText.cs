// Stand-in for the HTML renderer of TheArtOfDev.HtmlRenderer.WinForms (a renderer, not served by NuGet).
// It renders no HTML: HtmlPanel and HtmlLabel show the markup's text, with line breaks where
// the markup breaks lines, in the control's font and colours.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
	internal static class HtmlText
	{
		const TextFormatFlags Flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;

		public static string ToPlainText(string html)
		{
			if (string.IsNullOrEmpty(html))
				return string.Empty;
			string text = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\s+", " ");
			text = Regex.Replace(text, @"<\s*(br|/p|/div|/tr|/li|/h[1-6]|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<[^>]*>", "");
			text = Regex.Replace(WebUtility.HtmlDecode(text), @" *\n *", "\n");
			return text.Trim();
		}

		public static Size Measure(Control control, string text, int width)
		{
			return TextRenderer.MeasureText(text, control.Font, new Size(width, int.MaxValue), Flags);
		}

		public static void Paint(Control control, Graphics graphics, string text, Rectangle bounds)
		{
			graphics.Clear(control.BackColor);
			TextRenderer.DrawText(graphics, text, control.Font, bounds, control.ForeColor, Flags);
		}
	}
}
