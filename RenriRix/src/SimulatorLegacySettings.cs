/*
 * Holds settings that are kept only for serialized data. Each member is tagged for AqlaSerializer
 * and marked Obsolete, so deserializing stored data still fills them while new code gets a
 * compiler warning on use. Changing or reusing these tags would misread that data.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class SimulatorLegacySettings
{
    [SerializableMember(1, ValueFormat.NotSpecified), Obsolete]
    public bool LegacyFlag { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified), Obsolete]
    public string LegacyName { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified), Obsolete]
    public string LegacyAlias { get; set; }

    [SerializableMember(11, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemoteEnabled instead")]
    public bool SimConnectRemoteEnabled { get; set; }

    [SerializableMember(12, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemoteHost instead")]
    public string SimConnectRemoteHost { get; set; }

    [SerializableMember(13, ValueFormat.NotSpecified), Obsolete("use SimulatorPrepar3DFsx.SimConnectRemotePort instead")]
    public int SimConnectRemotePort { get; set; }
}
