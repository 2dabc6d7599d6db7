/*
 * Base for themed panels: it repaints its colours from the theme table whenever yNB raises Q4b,
 * and drops that handler on disposal so appHost.yNB no longer refers to it.
 */
using NLog;
using System;
using System.Windows.Forms;

internal class ThemedUserControl : UserControl
{
    private readonly bool isLocked;
    private readonly string themeName;

    internal AppContext appHost = AppContext.os;

    internal Logger logger = LogManager.GetLogger("UL");

    public ThemedUserControl()
    {
        appHost.yNB.Q4b += new NavDataEvents.ThemeChangedHandler(ApplyTheme);
        Disposed += (s, e) => appHost.yNB.Q4b -= new NavDataEvents.ThemeChangedHandler(ApplyTheme);
    }

    /// <summary>
    /// Colours are not applied in the constructor, so a new control keeps default colours until Q4b
    /// is raised.
    /// </summary>
    private void ApplyTheme()
    {
        BackColor = appHost.eii.eui.etq["back"];
        ForeColor = appHost.eii.eui.etq["action4"];
    }

    public virtual bool IsLocked
    {
        get
        {
            return isLocked;
        }
    }

    public virtual string ThemeName
    {
        get
        {
            return themeName;
        }
    }

    public virtual void Activate()
    {
    }

    public virtual void Deactivate()
    {
    }

    public virtual void HandleKeyDown(KeyEventArgs key)
    {
    }
}
