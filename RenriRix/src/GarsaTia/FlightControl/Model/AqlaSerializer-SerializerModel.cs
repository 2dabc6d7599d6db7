/*
 * Defines two data records for AqlaSerializer, each made of properties that read and write one
 * private field apiece. Both classes set ImplicitFields to None, so only properties tagged with
 * SerializableMember are stored. Each tag number is that value's key in the serialized data.
 * SimAircraftTest extends AircraftDefinition with text, number, flag, type, note and source-file
 * values, and it can format itself for display. StateDataRecord extends
 * MotionControl.StateDataRecord with unsigned integer values. No property checks or changes what
 * it is given, so every value reads back exactly as it was set.
 */
#pragma warning disable 1591, 1573, 0472, 0612
using System;

using AqlaSerializer;

namespace GarsaTia.FlightControl.Model
{
    #region Enums

    #endregion

    #region Messages

    /// <summary>
    /// EnumPassthru is true, so AircraftType is written as its plain number rather than being
    /// matched against a value map.
    /// </summary>
    [AqlaSerializer.SerializableType(ImplicitFields=ImplicitFieldsMode.None, EnumPassthru=true)]
    internal class SimAircraftTest : AircraftDefinition
    {
        /// <summary>
        /// The default(...) initializers give the same zero or false a field has anyway. The
        /// strings and the list start out null until they are set or read from data.
        /// </summary>
        string _AircraftModelFilename;
        string _SimulatorName;
        double _GrossWeight = default(double);
        double _DryWeight = default(double);
        float _wingSpan = default(float);
        float _createScale = default(float);
        float _InstrumentTimeconstant = default(float);
        bool _DerateHydAndElec = default(bool);
        bool _AltitudeHoldEnabled = default(bool);
        AircraftTypeCode _AircraftType = default(AircraftTypeCode);
        bool _OpenGLDebugLogging = default(bool);
        string _Notes;
        string _SourceFile;
        System.Collections.Generic.List<GarsaTia.FlightControl.Configuration.File> _SourceFiles;

        /// <summary>
        /// Tag numbers must stay stable, because data written earlier is matched to properties by
        /// number. Numbers 3 and 4 are not used in this class.
        /// </summary>
        [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
        public string Name
        {
            get { return _AircraftModelFilename; }
            set { _AircraftModelFilename = value; }
        }
        [AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
        public string AircraftDefinitionGUID
        {
            get { return _SimulatorName; }
            set { _SimulatorName = value; }
        }
        /// <summary>
        /// Each name is overloaded as a getter with no argument and a setter taking a double. These
        /// methods carry no tag, so the two double fields they reach are never serialized and keep
        /// 0 after reading data.
        /// </summary>
        public double proc_FlapRetractRef_set() { return _GrossWeight;}
        public void proc_FlapRetractRef_set(double value) { _GrossWeight = value;}
        public double proc_FlapAirspeedMap_set() { return _DryWeight;}
        public void proc_FlapAirspeedMap_set(double value) { _DryWeight = value;}
        [AqlaSerializer.SerializableMember(5, AqlaSerializer.ValueFormat.NotSpecified)]
        public float event_ClearPerformance
        {
            get { return _wingSpan; }
            set { _wingSpan = value; }
        }
        [AqlaSerializer.SerializableMember(6, AqlaSerializer.ValueFormat.NotSpecified)]
        public float sw_PusherOn
        {
            get { return _createScale; }
            set { _createScale = value; }
        }
        [AqlaSerializer.SerializableMember(7, AqlaSerializer.ValueFormat.NotSpecified)]
        public float monLcdBright
        {
            get { return _InstrumentTimeconstant; }
            set { _InstrumentTimeconstant = value; }
        }
        [AqlaSerializer.SerializableMember(8, AqlaSerializer.ValueFormat.NotSpecified)]
        public bool sw_ExtPwrApu
        {
            get { return _DerateHydAndElec; }
            set { _DerateHydAndElec = value; }
        }
        [AqlaSerializer.SerializableMember(9, AqlaSerializer.ValueFormat.NotSpecified)]
        public bool sw_PackLeft
        {
            get { return _AltitudeHoldEnabled; }
            set { _AltitudeHoldEnabled = value; }
        }
        [AqlaSerializer.SerializableMember(10, AqlaSerializer.ValueFormat.NotSpecified)]
        public AircraftTypeCode AircraftType
        {
            get { return _AircraftType; }
            set { _AircraftType = value; }
        }
        [AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
        public bool DebugLogging
        {
            get { return _OpenGLDebugLogging; }
            set { _OpenGLDebugLogging = value; }
        }
        [AqlaSerializer.SerializableMember(12, AqlaSerializer.ValueFormat.NotSpecified)]
        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        /// <summary>
        /// It is stored under its own tag 101, apart from SourceFiles under tag 102. Nothing here
        /// copies a value between the two, so setting one leaves the other as it was.
        /// </summary>
        [AqlaSerializer.SerializableMember(101, AqlaSerializer.ValueFormat.NotSpecified)]
        [System.Obsolete("use SourceFiles instead")]
        public string SourceFile
        {
            get { return _SourceFile; }
            set { _SourceFile = value; }
        }
        [AqlaSerializer.SerializableMember(102, AqlaSerializer.ValueFormat.NotSpecified)]
        public System.Collections.Generic.List<GarsaTia.FlightControl.Configuration.File> SourceFiles
        {
            // The getter returns the stored list itself, and the setter keeps the reference it is
            // given. A change made through either one is seen by every holder of that list, and
            // the value may be null.
            get { return _SourceFiles; }
            set { _SourceFiles = value;}
        }

        public override string ToStringMember()
        {
            // This produces the identifier followed by the name in brackets. For example, "A1" and
            // "Jet" give "A1[Jet]". String.Concat treats null as empty, so with both null the
            // result is "[]".
            return String.Concat(AircraftDefinitionGUID, "[", Name,"]");
        }

        /// <summary>
        /// The values are numbered 0 to 5 explicitly. A record whose type was never set reads as 0,
        /// which is Tiltrotor_Airplane.
        /// </summary>
        public enum AircraftTypeCode
        {
            Tiltrotor_Airplane = 0,
            Tiltrotor_Helicopter = 1,
            VTOL_Tailsitter_Airplane = 2,
            VTOL_Tailsitter_Helicopter = 3,
            Helicopter = 4,
            Airplane = 5,
        }
        
}

    /// <summary>
    /// EnumPassthru is not set here because none of this class's members are enums.
    /// </summary>
    [AqlaSerializer.SerializableType(ImplicitFields=ImplicitFieldsMode.None)]
    internal class StateDataRecord : MotionControl.StateDataRecord
    {

        /// <summary>
        /// Unlike the ushort fields, these have no initializer, but they still start at 0.
        /// </summary>
        uint _StateDataRecord_id;
        uint _NTPTimestamp;
        uint _createWINSOCK_VERSION;
        ushort _instDGA = default(ushort);
        ushort _createIP_ADD_MEMBERSHIP = default(ushort);
        ushort _createSO_REUSEADDR = default(ushort);
        ushort _createSIO_FLUSH = default(ushort);
        /// <summary>
        /// The ushort fields hold 0 to 65535. Setting them is plain assignment, with no range
        /// check.
        /// </summary>
        ushort _sequenceNumber = default(ushort);

        [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
        public uint id
        {
            get { return _StateDataRecord_id; }
            set { _StateDataRecord_id = value; }
        }
        [AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
        public uint NTPTimestamp
        {
            get { return _NTPTimestamp; }
            set { _NTPTimestamp = value; }
        }
        [AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
        public uint WINSOCK_VERSION
        {
            get { return _createWINSOCK_VERSION; }
            set { _createWINSOCK_VERSION = value; }
        }

        /// <summary>
        /// Property names and their field names do not match (here IP_MULTICAST_IF reads _instDGA),
        /// so trace each value by the property or its tag number.
        /// </summary>
        [AqlaSerializer.SerializableMember(21, AqlaSerializer.ValueFormat.NotSpecified)]
        public ushort IP_MULTICAST_IF
        {
            get { return _instDGA; }
            set { _instDGA = value; }
        }
        [AqlaSerializer.SerializableMember(22, AqlaSerializer.ValueFormat.NotSpecified)]
        public ushort IP_ADD_MEMBERSHIP
        {
            get { return _createIP_ADD_MEMBERSHIP; }
            set { _createIP_ADD_MEMBERSHIP = value; }
        }
        [AqlaSerializer.SerializableMember(23, AqlaSerializer.ValueFormat.NotSpecified)]
        public ushort SO_REUSEADDR
        {
            get { return _createSO_REUSEADDR; }
            set { _createSO_REUSEADDR = value; }
        }
        [AqlaSerializer.SerializableMember(24, AqlaSerializer.ValueFormat.NotSpecified)]
        public ushort SO_LINGER
        {
            get { return _createSIO_FLUSH; }
            set { _createSIO_FLUSH = value; }
        }
        [AqlaSerializer.SerializableMember(25, AqlaSerializer.ValueFormat.NotSpecified)]
        public ushort sequenceNumber
        {
            get { return _sequenceNumber; }
            set { _sequenceNumber = value; }
        }

}
#endregion

}
#pragma warning restore 1591, 1573, 0472, 0612
