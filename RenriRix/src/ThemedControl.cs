using System;
using System.Windows.Forms;
using NLog;
//using Module1 = mMmXq6htoP4vbyvGQaVuoylG89x.mMmXq6htoP4vbyvGQaVuoylG89x;

internal class ThemedControl : UserControl
{
	internal AppContext Theme = AppContext.Instance;

	internal Logger Log = LogManager.GetLogger(Module1.ws<string>(4075340175u));

	private readonly bool isActive;

	private readonly string caption;

	public virtual bool IsActive => isActive;

	public virtual string Caption => caption;

	public ThemedControl()
	{
		// Colours are set only when ThemeChanged fires; the constructor itself does not apply the
		// current theme.
		Theme.Simulation.ThemeChanged += ApplyTheme;
		Disposed += (s, e) => Theme.Simulation.ThemeChanged -= ApplyTheme;
	}

	private void ApplyTheme()
	{
		BackColor = Theme.Storage.ExportSettings.ColorPalette[Module1.wr<string>(3600815525u)];
		ForeColor = Theme.Storage.ExportSettings.ColorPalette[Module1.wr<string>(1223182062u)];
	}

	/// <summary>
	/// Empty defaults, so panels override only the hooks they need.
	/// </summary>
	public virtual void Activate()
	{
	}

	public virtual void Deactivate()
	{
	}

	public virtual void HandleKeyDown(KeyEventArgs b)
	{
	}
}
