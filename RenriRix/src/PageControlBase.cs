/*
 * Base user control for pages that recolors itself from the shared application context's palette
 * whenever the simulation raises its theme-change event. Subclasses override the title, enabled
 * flag, refresh, reset and key-handling members, which return defaults or do nothing here.
 */
using System;
using NLog;
using System.Windows.Forms;
using CBsDTTjqipeuGiusDudYdndZmhye;

class PageControlBase : UserControl
{
    private readonly bool isEnabled;

    private readonly string title;

    internal AppContext appContext = AppContext.Instance;

    internal NLog.Logger logger = LogManager.GetLogger(Module1.us<string>(3682466202u));

    public PageControlBase()

    {

        // The constructor only subscribes, so colors are first applied at the next theme change,
        // not at creation.
        this.appContext.Simulation.ThemeChanged += new Action(this.ApplyTheme);

    }
    private void ApplyTheme()
    {
        this.BackColor = this.appContext.Storage.ExportSettings.ColorPalette[Module1.up<string>(4191956598u)];
        this.ForeColor = this.appContext.Storage.ExportSettings.ColorPalette[Module1.ur<string>(1482982299u)];
    }

    public virtual bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
    }
    public virtual string Title
    {
        get
        {
            return this.title;
        }
    }
    public virtual void Refresh()
    {
    }

    public virtual void Reset()
    {
    }

    public virtual void HandleKeyDown(KeyEventArgs b)
    {
    }
}
