public partial class SetupWizardForm
{
    /// <summary>
    /// Shows which server steps are done. Next is allowed once the configuration file is written,
    /// the firewall port is opened and the share is created or skipped, the same rule the Load
    /// handler uses to resume.
    /// </summary>
    private void UpdateServerPageState()
    {
        xmlUpdatedLabel.Visible = wizardInfo.SimConnectXmlUpdated;
        firewallOpenedLabel.Visible = wizardInfo.WindowsFirewallPortOpened;
        shareCreatedLabel.Visible = wizardInfo.NetworkShareCreated;
        wizardPager.NextEnabled = wizardInfo.SimConnectXmlUpdated && wizardInfo.WindowsFirewallPortOpened && (wizardInfo.NetworkShareCreated || wizardInfo.NetworkShareSkipped);
    }

    /// <summary>
    /// Next is allowed once the remote folder was reached or its check was skipped.
    /// </summary>
    private void UpdateClientPageState()
    {
        wizardPager.NextEnabled = wizardInfo.RemoteFolderAccessChecked || wizardInfo.RemoteFolderAccessSkipped;
    }
}
