// Stand-in for the Windows Firewall COM objects (HNetCfg.FwMgr and HNetCfg.FWOpenPort), which
// exist only on Windows. One firewall per process: the open ports are kept in memory, and
// enumerating the rules lists them.
using System.Collections;
using System.Collections.Generic;

public class FirewallManager : IFirewallManager, IFirewallPolicy, IFirewallRuleSets, IFirewallRules
{
	private static readonly List<IFirewallRule> OpenPorts = new List<IFirewallRule>();

	public IFirewallPolicy Policy => this;

	public IFirewallRuleSets RuleSets => this;

	public IFirewallRules Rules => this;

	public void Add(IFirewallRule rule)
	{
		lock (OpenPorts)
		{
			OpenPorts.Add(rule);
		}
	}

	public IEnumerator GetEnumerator()
	{
		lock (OpenPorts)
		{
			return OpenPorts.ToArray().GetEnumerator();
		}
	}
}

public class FirewallOpenPort : IFirewallRule
{
	public string Name { get; set; }

	public FirewallIpVersion IpVersion { get; set; } = FirewallIpVersion.Any;

	public FirewallProtocol Protocol { get; set; }

	public int Port { get; set; }

	public FirewallScope Scope { get; set; }

	public bool Enabled { get; set; }
}
