using System;
using System.Windows.Forms;

class ThemedUserControl : UserControl {

    private readonly bool isActive;
    private readonly string title;
    internal AppContext Theme = AppContext.ekt;

    internal NLog.Logger logger = NLog.LogManager.GetLogger(Module1.xs<string>(3052208343u));

    public ThemedUserControl() {
        // The handler is attached here and detached when the panel is disposed, so the theme does
        // not keep a reference to each panel after it closes.
        Theme.eku.mKB += ApplyTheme;
        Disposed += (s, e) => Theme.eku.mKB -= ApplyTheme;
    }

    void ApplyTheme() {
        BackColor = Theme.D2D.Osb.Fd[Module1.xo<string>(2951909971u)];
        ForeColor = Theme.D2D.Osb.Fd[Module1.wy<string>(144161651u)];
    }

    public virtual bool IsActive {
        get { return isActive; }
    }

    public virtual string Title {
        get { return title; }
    }

    /// <summary>
    /// Empty by default; screens override only the steps they need.
    /// </summary>
    public virtual void Load() {

    }

    public virtual void Save() {

    }

    public virtual void HandleKeyInput(KeyEventArgs c) {

    }
}
