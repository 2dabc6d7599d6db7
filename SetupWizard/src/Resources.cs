using System.Drawing;

/// <summary>
/// The wizard's resources. Their data is not in the tree: the images are blank placeholders and
/// the configuration template is empty.
/// </summary>
internal static class Resources
{
    internal static Icon AppIcon
    {
        get
        {
            return Icon.FromHandle(new Bitmap(32, 32).GetHicon());
        }
    }

    internal static Bitmap WizardHeader
    {
        get
        {
            return new Bitmap(48, 48);
        }
    }

    internal static Bitmap Logo
    {
        get
        {
            return new Bitmap(164, 48);
        }
    }

    internal static string ServerConfigTemplate
    {
        get
        {
            return string.Empty;
        }
    }
}
