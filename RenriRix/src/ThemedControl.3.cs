/*
 * A Windows Forms user control that takes its back and fore colors from a shared lookup each time
 * an application event fires, with overridable no-op hooks for subclasses.
 */
using System;
using NLog;
using System.Windows.Forms;
using Log=NLog.Logger;

internal class ThemedControl : UserControl
{
    readonly bool isEnabled;
    readonly string caption;
    internal AppContext app = AppContext.Ub;
    internal Log logger = LogManager.GetLogger(Module1.tt<string>(4109937759U));
    public ThemedControl()
    {
        // The constructor does not call OnThemeChanged, so the colors change only once this event
        // fires.
        app.OW.tkB += OnThemeChanged;
    }
    void OnThemeChanged()
    {
        BackColor = app.pdb.jTA.T4[Module1.tu<string>(2551267397U)];
        ForeColor = app.pdb.jTA.T4[Module1.tt<string>(4247813255U)];
    }
    public virtual bool IsEnabled => isEnabled;
    public virtual string Caption => caption;
    /// <summary>
    /// These virtual hooks have empty bodies, so a subclass overrides only the ones it needs.
    /// </summary>
    public virtual void Initialize()
    {
    }
    public virtual void Reserved()
    {
    }
    public virtual void HandleKeyDown(KeyEventArgs e)
    {
    }
}
