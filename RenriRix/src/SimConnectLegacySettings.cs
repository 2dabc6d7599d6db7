/*
 * Keeps six obsolete link and SimConnect remote values under tags 1–3 and 11–13, so that stored
 * settings holding them still deserialize. Every property passes straight through to its field,
 * and with no constructor logic they all start as false, null or 0.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class SimConnectLegacySettings
{
	private bool legacyLinkEnabled;

	private string legacyTitle;

	private string legacyAlias;

	private bool legacySimConnectEnabled;

	private string legacySimConnectHost;

	private int legacySimConnectPort;

	/// <summary>
	/// The Obsolete mark does not stop serialization; only code that uses the property gets a
	/// warning.
	/// </summary>
	[SerializableMember(1, ValueFormat.NotSpecified), Obsolete]
	public bool LegacyLinkEnabled
	{
		get
		{
			return legacyLinkEnabled;
		}
		set
		{
			legacyLinkEnabled = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified), Obsolete]
	public string LegacyTitle
	{
		get
		{
			return legacyTitle;
		}
		set
		{
			legacyTitle = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified), Obsolete]
	public string LegacyAlias
	{
		get
		{
			return legacyAlias;
		}
		set
		{
			legacyAlias = value;
		}
	}

	[SerializableMember(11, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemoteEnabled instead")]
	public bool LegacySimConnectEnabled
	{
		get
		{
			return legacySimConnectEnabled;
		}
		set
		{
			legacySimConnectEnabled = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemoteHost instead")]
	public string LegacySimConnectHost
	{
		get
		{
			return legacySimConnectHost;
		}
		set
		{
			legacySimConnectHost = value;
		}
	}

	/// <summary>
	/// Any int is stored as given, including 0 or a negative value. There is no port range check.
	/// </summary>
	[SerializableMember(13, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemotePort instead")]
	public int LegacySimConnectPort
	{
		get
		{
			return legacySimConnectPort;
		}
		set
		{
			legacySimConnectPort = value;
		}
	}
}
