/*
 * Declares the COM types used to reach the Windows Firewall rule list through dispatch members. A
 * manager exposes a policy, the policy exposes the rule sets object, and that exposes the rules
 * collection. The collection's Add takes a rule object that carries a name, protocol, port, scope,
 * IP version and enabled state. Callers walk the chain in that order, and the enums supply the
 * numeric values that these properties marshal as.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// TypeIdentifier with a scope and name lets the runtime treat this type as equivalent to an
/// identically identified type declared in another assembly, so values pass between them.
/// </summary>
[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_SCOPE_")]
public enum FirewallScope
{
  All = 0,
  LocalSubnet = 1,
  Custom = 2,
  Other = 3
}

[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_IP_PROTOCOL_")]
public enum FirewallProtocol
{
  /// <summary>
  /// Tcp and Udp carry the IP protocol numbers 6 and 17.
  /// </summary>
  Tcp = 6,
  Udp = 17,
  Any = 256
}

[ComImport]
[TypeIdentifier]
[Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
public interface IFirewallManager
{
  [DispId(1)]
  IFirewallPolicy Policy { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}

[ComImport]
[TypeIdentifier]
[Guid("E0483BA0-47FF-4D9C-A6D6-7741D0B195F7")]
public interface IFirewallRule
{
  [DispId(1)]
  string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(2)]
  FirewallIpVersion IpVersion { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(3)]
  FirewallProtocol Protocol { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(4)]
  int Port { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(5)]
  FirewallScope Scope { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(7)]
  bool Enabled { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
}

[ComImport]
[TypeIdentifier]
[Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
public interface IFirewallPolicy
{
  [DispId(1)]
  IFirewallRuleSets RuleSets { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}

[ComImport]
[Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
[TypeIdentifier]
public interface IFirewallRuleSets
{
  [DispId(8)]
  IFirewallRules Rules { [return: MarshalAs(UnmanagedType.Interface)] [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}

[ComImport]
[TypeIdentifier]
[Guid("C0E9D7FA-E07E-430A-B19A-090CE82D92E2")]
public interface IFirewallRules : global::System.Collections.IEnumerable
{
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(2)]
  void Add([In, MarshalAs(UnmanagedType.Interface)] IFirewallRule rule);
}

public enum FirewallProfileKind
{
  Domain = 0,
  Standard = 1,
  Current = 2,
  Maximum = 3
}

[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_IP_VERSION_")]
public enum FirewallIpVersion
{
  /// <summary>
  /// Any is declared first but keeps the value 2, because marshaling uses the assigned values and
  /// not the order.
  /// </summary>
  Any = 2,
  IPv4 = 0,
  IPv6 = 1,
  Max = 3
}
