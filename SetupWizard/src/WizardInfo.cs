/*
 * Serializable set of settings and step outcomes: a simulator type, address and port, a computer
 * name, four network folder paths, and flags recording whether each configuration step was done,
 * skipped or checked.
 */
using System;

[Serializable]
public class WizardInfo {
	public int SimulatorApplicationType { get; set; }
	public string Ip { get; set; }
	public int Port { get; set; }
	public string ComputerName { get; set; }
	public string NetworkPathFsInstallation { get; set; }
	public string NetworkPathFsProgramData { get; set; }
	public string NetworkPathFsAppData { get; set; }
	public string NetworkPathFsDocuments { get; set; }
	public bool SimConnectXmlUpdated { get; set; }
	public bool WindowsFirewallPortOpened { get; set; }
	public bool NetworkShareSkipped { get; set; }
	public bool NetworkShareCreated { get; set; }
	public bool RemoteFolderAccessChecked { get; set; }
	public bool RemoteFolderAccessSkipped { get; set; }
}
