/*
 * Base WinForms control that sets its back and fore colors from a shared theme source whenever
 * that source's FEA event fires; subclasses override the empty virtual hooks.
 */
using System.Windows.Forms;
using NLog;

internal class ThemedUserControl : System.Windows.Forms.UserControl
{
    private readonly bool isEnabled;
    private readonly string themeName;
    internal ConfigSource Theme = ConfigSource.GC;
    internal NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();
    public ThemedUserControl() {
        Theme.le.FEA += new System.Action(this.ApplyThemeColors);
        // A new delegate with the same target and method compares equal, so this detaches the
        // handler once the control is disposed.
        Disposed += (s, e) => Theme.le.FEA -= new System.Action(this.ApplyThemeColors);
    }
    private void ApplyThemeColors() {
        this.BackColor = Theme.fSb.PHb.CyA[".Z7KQ~YI\\u002werMDQpaXlT\u007fsp\u007f[Amd$"];
        this.ForeColor = Theme.fSb.PHb.CyA["y:80\'\u0019Pi~$Z\u0012Rv\u0013l\u0018qq"];
    }
    public virtual bool IsEnabled { get { return isEnabled; } }
    public virtual string ThemeName { get { return themeName; } }
    public virtual void OnHandleReady() {
    }
    public virtual void OnDetach() {
    }
    public virtual void HandleKeyInput(System.Windows.Forms.KeyEventArgs b) {
    }
}
