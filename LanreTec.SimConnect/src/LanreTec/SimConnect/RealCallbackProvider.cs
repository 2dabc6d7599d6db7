namespace LanreTec.SimConnect
{
    /// <summary>
    /// The SimConnect class's view of the struct marshaller: which message type each receive id
    /// decodes to, the field layout of each definition, and the bytes for the Set calls.
    /// </summary>
    internal class RealCallbackProvider : StructMarshaller
    {
        public void AddDispatcher<T>(uint dwID) where T : SIMCONNECT_RECV
        {
            MapIdToType<T>(dwID);
        }

        public void RegisterStruct<RECV, T>(uint dwID) where RECV : SIMCONNECT_RECV
        {
            MapRecordType<RECV, T>(dwID);
        }

        /// <summary>
        /// Appends a sim variable of the given SIMCONNECT_DATATYPE to the definition.
        /// </summary>
        public void IncMemberPos(uint defineId, uint datumId, DefinitionKind kind, int datumType, SimulatorType simType)
        {
            RegisterItem(defineId, datumId, ToRequestKind(kind), datumType, simType);
        }

        /// <summary>
        /// Appends a client data field of the given size in bytes.
        /// </summary>
        public void IncMemberPos(uint defineId, uint datumId, DefinitionKind kind, int size)
        {
            RegisterItem(defineId, datumId, ToRequestKind(kind), size);
        }

        public void IncMemberPos(uint defineId, uint datumId, DefinitionKind kind, SIMCONNECT_CLIENTDATATYPE type)
        {
            RegisterItem(defineId, datumId, ToRequestKind(kind), type);
        }

        public byte[] ToBytesByDataDefine(uint defineId, DefinitionKind kind, object value, out uint length, out uint fullLength)
        {
            return Serialize(defineId, ToRequestKind(kind), value, out length, out fullLength);
        }

        public byte[] ToBytes(object value, out uint length, out uint fullLength)
        {
            return SerializeObject(value, out length, out fullLength);
        }

        private static RequestKind ToRequestKind(DefinitionKind kind)
        {
            return kind == DefinitionKind.ClientDataDefinition ? RequestKind.ClientData : RequestKind.SimObjectData;
        }
    }
}
