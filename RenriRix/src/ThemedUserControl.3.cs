/// <summary>
/// Base control that follows the shared application theme. Construction subscribes to the
/// simulation's ThemeChanged event, and each change copies two palette entries into BackColor and
/// ForeColor. IsVisible and Title read fields never assigned here, so they return false and null
/// unless overridden.
/// </summary>
internal class ThemedUserControl : System.Windows.Forms.UserControl {
    internal AppContext themeContext = AppContext.Instance;
    internal NLog.Logger Log = NLog.LogManager.GetLogger(Module1.xc<string>(456615732u));
    public ThemedUserControl() {
        themeContext.Simulation.ThemeChanged += new System.Action(OnThemeChanged);
        // A fresh delegate still unsubscribes, because delegates compare equal by target and
        // method.
        Disposed += (s, e) => themeContext.Simulation.ThemeChanged -= new System.Action(OnThemeChanged);
    }

    private void OnThemeChanged() {
        this.BackColor = themeContext.Storage.ExportSettings.ColorPalette[Module1.wx<string>(2199133658u)];
        this.ForeColor = themeContext.Storage.ExportSettings.ColorPalette[Module1.wv<string>(953829959u)];
    }

    public virtual bool IsVisible {
        get {
            return isVisible;
        }
    }

    public virtual string Title {
        get {
            return title;
        }
    }

    public virtual void Reset() {
    }

    public virtual void Flush() {
    }

    public virtual void ProcessKey(System.Windows.Forms.KeyEventArgs e) {
    }

    private readonly bool isVisible;
    private readonly string title;
}
