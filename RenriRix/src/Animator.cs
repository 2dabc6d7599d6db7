using System;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. Shows and hides the page's notices and
/// panels (FadeIn/FadeOut) and flashes a pressed paging button (Flash).
/// </summary>
class Animator
{
    private readonly bool designMode;
    private readonly bool disabled;

    /// <summary>
    /// In design mode, or with disabled set, nothing is flashed. owner is the name of the page the
    /// animator works for (its Title).
    /// </summary>
    public Animator(bool designMode, string owner, bool disabled)
    {
        this.designMode = designMode;
        this.disabled = disabled;
    }

    public static void FadeIn(Control control)
    {
        if (control != null)
        {
            control.Visible = true;
        }
    }

    public static void FadeOut(Control control)
    {
        if (control != null)
        {
            control.Visible = false;
        }
    }

    /// <summary>
    /// Shows a themed button as pressed for a short moment, then puts its state back. keep leaves
    /// the pressed state on.
    /// </summary>
    public void Flash(Control control, bool keep)
    {
        ThemedButton button = control as ThemedButton;
        if (designMode || disabled || button == null || button.IsDisposed)
        {
            return;
        }
        ThemedButton.ButtonVisualState previous = button.State;
        button.State = ThemedButton.ButtonVisualState.Pressed;
        if (keep)
        {
            return;
        }
        Timer timer = new Timer();
        timer.Interval = 150;
        timer.Tick += delegate
        {
            timer.Dispose();
            if (!button.IsDisposed)
            {
                button.State = previous;
            }
        };
        timer.Start();
    }
}
