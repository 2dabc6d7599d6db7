using aerialsoft.A2ASimConnect;
using ExternalPlane_Base;
using System;
using System.Windows.Forms;
using NLog;

internal class ScreenControl : UserControl
{
    private readonly bool isFixed;
    private readonly string caption;
    internal DqD app = DqD.g;
    internal Logger logger = LogManager.GetLogger(Module1.tv<string>(1890418405));
    public ScreenControl()
    {
        // Subscribes in the constructor and unsubscribes when the screen is disposed, so the
        // shared app object does not keep disposed screens reachable.
        this.app.Al.U6 += new Action(this.ApplyTheme);
        this.Disposed += (s, e) => this.app.Al.U6 -= new Action(this.ApplyTheme);
    }

    private void ApplyTheme()
    {
        this.BackColor = this.app.ejt.NOA.eui[Module1.ts<string>(2908759668)];
        this.ForeColor = this.app.ejt.NOA.eui[Module1.tv<string>(2153987636)];
    }
    public virtual bool IsFixed => this.isFixed;

    public virtual string Caption => this.caption;

    /// <summary>
    /// Default hooks do nothing; screens override only the ones they need.
    /// </summary>
    public virtual void OnScreenShown()
    {
    }

    public virtual void OnScreenHidden()
    {
    }

    public virtual void HandleKeyDown(KeyEventArgs b)
    {
    }
}
