/*
 * Gives user controls the shared theme's panel and label colours: each control subscribes to the
 * top form's theme-change event when constructed, recolours itself whenever that event fires, and
 * unsubscribes when disposed. Subclasses override the empty virtual hooks.
 */
using System;
using System.Windows.Forms;
using ABCoreLib;
using NLog;

class ThemedUserControl : UserControl
{
    readonly bool isActive;
    readonly string caption;
    internal ThemeContext Context = ThemeContext.Instance;
    internal Logger Log = LogManager.GetLogger("BaseControl");

    public ThemedUserControl()
    {
        Context.topForm2.changeTheme += new Action(changeTheme);
        // Without this, the event would keep the disposed control reachable and still call
        // changeTheme on it.
        Disposed += (s, e) => Context.topForm2.changeTheme -= new Action(changeTheme);
    }

    void changeTheme()
    {
        BackColor = Context.theme.palette.colors["panel"];
        ForeColor = Context.theme.palette.colors["label"];
    }

    public virtual bool IsActive
    {
        get { return isActive; }
    }
    public virtual string Caption
    {
        get { return caption; }
    }

    public new virtual void Refresh() { }

    public virtual void Reset() { }

    public virtual void HandleKeyDown(KeyEventArgs e) { }
}
