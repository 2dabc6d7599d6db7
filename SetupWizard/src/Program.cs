using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Without arguments the wizard starts. SetupWizardForm relaunches this executable elevated
    /// with one command, a verb and a number: the firewall verb with the port to open, or the share
    /// verb with the product kind whose folders are shared.
    /// </summary>
    [STAThread]
    internal static void Main(string[] args)
    {
        string command = string.Join(" ", args);
        string firewallVerb = Module.bm<string>(3362628223u);
        string shareVerb = Module.bm<string>(416305146u);
        if (args.Length > 0 && command.StartsWith(firewallVerb))
        {
            OpenFirewallPort(int.Parse(command.Substring(firewallVerb.Length)));
            return;
        }

        if (args.Length > 0 && command.StartsWith(shareVerb))
        {
            CreateShares((InstallLocator.InstallKind)int.Parse(command.Substring(shareVerb.Length)));
            return;
        }

        Application.Run(new SetupWizardForm());
    }

    /// <summary>
    /// Adds the port to the firewall's globally open ports, for TCP from any address.
    /// </summary>
    private static void OpenFirewallPort(int port)
    {
        IFirewallManager manager = new FirewallManager();
        IFirewallRule rule = new FirewallOpenPort();
        rule.Name = Application.ProductName;
        rule.Protocol = FirewallProtocol.Tcp;
        rule.Port = port;
        rule.Scope = FirewallScope.All;
        rule.Enabled = true;
        manager.Policy.RuleSets.Rules.Add(rule);
    }

    /// <summary>
    /// Shares the drive of each folder found for the kind under its lowercase letter, the name the
    /// wizard puts into the network paths it saves. A failed share is skipped.
    /// </summary>
    private static void CreateShares(InstallLocator.InstallKind kind)
    {
        foreach (Dictionary<InstallLocator.InstallKind, string> paths in new[] { InstallLocator.FindInstallPaths(), InstallLocator.FindDataPaths(), InstallLocator.FindToolPaths(), InstallLocator.FindSdkPaths() })
        {
            if (!paths.ContainsKey(kind))
            {
                continue;
            }

            string root = Path.GetPathRoot(paths[kind]);
            try
            {
                using (ManagementClass shares = new ManagementClass("Win32_Share"))
                {
                    shares.InvokeMethod("Create", new object[] { root, root.Substring(0, 1).ToLower(), 0 });
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
