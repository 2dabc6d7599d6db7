namespace LanreTec.Helper
{
    using LanreTec.SimConnect;

    /// <summary>
    /// Defines the fields for a single entry of a client data definition
    /// </summary>
    public class ClientDataDefinitionEntry
    {

        private readonly uint _dwOffset;
        private readonly int _sizeOrType;
        private readonly float _fEpsilon;
        private readonly uint _datumId;

        /// <summary>
        /// Gets the offset of the property being added to the client data area.
        /// </summary>
        /// <value>
        /// The offset.
        /// </value>
        public uint Offset => _dwOffset;

        /// <summary>
        /// Gets the type of the property. Must be one of <see cref="SIMCONNECT_CLIENTDATATYPE"/>, except for
        /// <see cref="SIMCONNECT_CLIENTDATATYPE.INVALID"/>
        /// </summary>
        /// <value>
        /// The type of the size or.
        /// </value>
        public int SizeOrType => _sizeOrType;

        /// <summary>
        /// Gets the smallest change in a numerical value that will cause the client to receive an updated value. 
        /// See <see cref="SIMCONNECT_RECV_ID.CLIENT_DATA"/>. This applies to both simulation variables and client data. If the value is zero (the default)
        /// then a client will receive an update whenever any part of the data area changes.
        /// </summary>
        /// <value>
        /// The epsilon.
        /// </value>
        public float Epsilon => _fEpsilon;

        /// <summary>
        /// Gets the identifier of a DATUM value if this is a simulation variable value. If a string value is specified,
        /// this parameter is ignored. For example, AIRSPEED TRUE is a DATUM name, measured in the units of feet per second.
        /// See Simulation Variables for more details
        /// </summary>
        /// <value>
        /// The datum identifier.
        /// </value>
        public uint DatumId => _datumId;

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientDataDefinitionEntry"/> class.
        /// </summary>
        /// <param name="dwOffset">The offset of the property being added to the client data area.</param>
        /// <param name="dwType">The size of the property being added.</param>
        /// <param name="fEpsilon">The smallest change in a numerical value that will cause the client to receive an updated value. 
        /// See <see cref="SIMCONNECT_RECV_ID.CLIENT_DATA"/>. This applies to both simulation variables and client data. If the value is zero (the default)
        /// then a client will receive an update whenever any part of the data area changes.</param>
        /// <param name="datumId">The identifier of a DATUM value if this is a simulation variable value. If a string value is specified,
        /// this parameter is ignored. For example, AIRSPEED TRUE is a DATUM name, measured in the units of feet per second.
        /// See Simulation Variables for more details</param>
        public ClientDataDefinitionEntry(uint dwOffset, SIMCONNECT_CLIENTDATATYPE dwType, float fEpsilon = 0.0F, uint datumId = uint.MaxValue) : this(dwOffset, (int)dwType, fEpsilon, datumId)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientDataDefinitionEntry"/> class.
        /// </summary>
        /// <param name="dwOffset">The offset of the property being added to the client data area.</param>
        /// <param name="dwType">The size of the property being added.</param>
        /// <param name="fEpsilon">The smallest change in a numerical value that will cause the client to receive an updated value. 
        /// See <see cref="SIMCONNECT_RECV_ID.CLIENT_DATA"/>. This applies to both simulation variables and client data. If the value is zero (the default)
        /// then a client will receive an update whenever any part of the data area changes.</param>
        /// <param name="datumId">The identifier of a DATUM value if this is a simulation variable value. If a string value is specified,
        /// this parameter is ignored. For example, AIRSPEED TRUE is a DATUM name, measured in the units of feet per second.
        /// See Simulation Variables for more details</param>
        public ClientDataDefinitionEntry(uint dwOffset, int dwType, float fEpsilon = 0.0F, uint datumId = uint.MaxValue)
        {
            // Fields are readonly, so the hash stays stable while the entry is a dictionary key.
            _dwOffset = dwOffset;
            _sizeOrType = dwType;
            _fEpsilon = fEpsilon;
            _datumId = datumId;
        }

        /// <summary>
        /// Equalses the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ClientDataDefinitionEntry) obj);
        }

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        protected bool Equals(ClientDataDefinitionEntry other)
        {
            // Epsilon uses float.Equals, so NaN matches NaN and the hash code stays consistent
            // with equality.
            return Offset == other.Offset && SizeOrType == other.SizeOrType && Epsilon.Equals(other.Epsilon) && DatumId == other.DatumId;
        }

        /// <summary>
        /// Hashes the definition
        /// </summary>
        /// <returns>A hashcode of the definition</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Offset and DatumId are reinterpreted as int without overflow checks.
                // uint.MaxValue becomes -1.
                var hashCode = (int) Offset;
                hashCode = (hashCode * 397) ^ SizeOrType;
                hashCode = (hashCode * 397) ^ Epsilon.GetHashCode();
                hashCode = (hashCode * 397) ^ (int) DatumId;
                return hashCode;
            }
        }

        /// <summary>
        /// Determines whether the specified left is equal.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// <c>true</c> if both objects are the same
        /// </returns>
        public static bool operator ==(ClientDataDefinitionEntry left, ClientDataDefinitionEntry right)
        {
            // Calls the static object.Equals, which handles nulls and then dispatches to the
            // override. This avoids recursing into the operator.
            return Equals(left, right);
        }

        /// <summary>
        /// Determines whether the specified left is not equal.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// <c>true</c> if both objects are not the same
        /// </returns>
        public static bool operator !=(ClientDataDefinitionEntry left, ClientDataDefinitionEntry right)
        {
            return !Equals(left, right);
        }
    }
}
