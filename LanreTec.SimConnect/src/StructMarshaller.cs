/*
 * Converts between raw SimConnect buffers and managed values, using per-define accessors and
 * reflected layouts of structs that carry one variable-size field. RegisterItem builds, for each
 * define id and request kind, an ordered accessor list and, when a request id is given, a lookup
 * by that id. Readers either walk the list or look up each datum id, and both advance a shared
 * ReadCursor. Serialization picks an array or object path from the value's shape and these
 * registrations, and layouts are reflected once per type into a static cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LanreTec.SimConnect;

internal partial class StructMarshaller
{
    /// <summary>
    /// dataField is the type's first public field with VariableSizeAttribute, offset is that
    /// field's marshaled offset and baseSize is the marshaled size of the whole type. typeField and
    /// countField are set only when dataField can hold an object[].
    /// </summary>
    internal class MarshalLayout
    {
        public FieldInfo dataField;
        public FieldInfo typeField;
        public FieldInfo countField;
        public Type elementType;
        public int baseSize;
        public int offset;
    }

    /// <summary>
    /// Maps a request id to a received struct type, filled by MapIdToType; a later mapping for the
    /// same id replaces the earlier one.
    /// </summary>
    private readonly Dictionary<uint, Type> _data = new Dictionary<uint, Type>();
    /// <summary>
    /// Maps a received struct type to a map from request id to data type, filled by MapRecordType.
    /// </summary>
    private readonly Dictionary<Type, Dictionary<uint, Type>> _generic = new Dictionary<Type, Dictionary<uint, Type>>();
    /// <summary>
    /// Holds accessors per define id and kind in registration order, which is the order in which
    /// values are read and written.
    /// </summary>
    private readonly Dictionary<Tuple<uint, RequestKind>, List<DataAccessor>> _definitionHelpers = new Dictionary<Tuple<uint, RequestKind>, List<DataAccessor>>();
    /// <summary>
    /// Uses the same key, but looks accessors up by request id; only registrations with an id other
    /// than uint.MaxValue land here.
    /// </summary>
    private readonly Dictionary<Tuple<uint, RequestKind>, Dictionary<uint, DataAccessor>> _macroHelpers = new Dictionary<Tuple<uint, RequestKind>, Dictionary<uint, DataAccessor>>();

    internal void MapIdToType<TReceived>(uint requestId) where TReceived : SIMCONNECT_RECV
    {
        _data[requestId] = typeof(TReceived);
    }

    private Type GetTypeOfRequestId(Type genericType, uint requestId)
    {
        if (_generic.TryGetValue(genericType, out var mappings) && mappings.TryGetValue(requestId, out var type))
        {
            return type;
        }

        return typeof(uint);
    }

    private bool ContainsRequestId(Type genericType, uint requestId)
    {
        if (!_generic.TryGetValue(genericType, out var mappings))
        {
            return false;
        }

        return mappings.ContainsKey(requestId);
    }

    /// <summary>
    /// The cache is static, so one layout per type is shared by all marshaller instances.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, MarshalLayout> TypeCache = new ConcurrentDictionary<Type, MarshalLayout>();

    private static MarshalLayout GetLayout(Type type)
    {
        return TypeCache.GetOrAdd(type, BuildLayout);
    }

    internal static MarshalLayout BuildLayout(Type type)
    {
        // No need to cache, this gets cached by the dictionary now
        var layout = new MarshalLayout();
        // GetFields returns public fields only, and the loop stops at the first field marked with
        // VariableSizeAttribute.
        var fields = type.GetFields();
        for (var i = 0; i < fields.Length; i++)
        {
            var field = fields[i];

            var sizeAttribute = field.GetCustomAttributes(typeof(VariableSizeAttribute), false).OfType<VariableSizeAttribute>().FirstOrDefault();
            if (sizeAttribute != null)
            {
                var marshalAttr = field.GetCustomAttributes(typeof(MarshalAsAttribute), false).OfType<MarshalAsAttribute>().FirstOrDefault();
                layout.dataField = field;
                layout.offset = Marshal.OffsetOf(type, field.Name).ToInt32();

                if (marshalAttr != null && marshalAttr.Value == UnmanagedType.ByValTStr)
                {
                    layout.elementType = field.FieldType;
                    break;
                }

                // A fixed type can still be replaced by the array check below when the field is a
                // typed array.
                if (sizeAttribute.FixedType != null)
                {
                    layout.elementType = sizeAttribute.FixedType;
                }

                // Typed arrays such as int[] take their element type from the field. object[], and
                // types it is assignable to such as object, skip this step.
                if (!field.FieldType.IsAssignableFrom(typeof(object[])) && field.FieldType.IsArray)
                {
                    layout.elementType = field.FieldType.GetElementType();
                    break;
                }

                // For these fields, each record's element type is read through the named type
                // member. Type.GetField returns null for a name that has no public field.
                if (field.FieldType.IsAssignableFrom(typeof(object[])))
                {
                    layout.typeField = type.GetField(sizeAttribute.TypeMember);
                    layout.countField = type.GetField(sizeAttribute.CountMember);
                }
                break;
            }
        }

        layout.baseSize = UnsafeMemory.GetSizeOf(type);

        return layout;
    }

    private Type GetFromRequest(SIMCONNECT_RECV instance, MarshalLayout cache)
    {
        if (cache.typeField != null)
        {
            // The type member must hold a uint for this unboxing cast. The lookup uses the
            // instance's runtime type, so each received struct type needs its own MapRecordType
            // entry.
            var requestId = (uint)cache.typeField.GetValue(instance);
            return GetTypeOfRequestId(instance.GetType(), requestId);
        }

        return cache.elementType;
    }

    private bool ContainsFromRequest(SIMCONNECT_RECV instance, MarshalLayout cache)
    {
        if (cache.typeField != null)
        {
            var requestId = (uint)cache.typeField.GetValue(instance);
            return ContainsRequestId(instance.GetType(), requestId);
        }

        return cache.elementType != null;
    }

    private Type GetTypeForDefinition(RequestKind type)
    {
        // Only these two kinds map to a received type; any other kind yields null.
        switch (type)
        {
            case RequestKind.SimObjectData:
                return typeof(SIMCONNECT_RECV_SIMOBJECT_DATA);
            case RequestKind.ClientData:
                return typeof(SIMCONNECT_RECV_CLIENT_DATA);
        }

        return null;
    }

    private RequestKind GetTypeForDefinition(Type type)
    {
        // By-type object data is looked up under the same kind as plain object data, and unknown
        // types get the enum's default value.
        if (type == typeof(SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE))
        {
            return RequestKind.SimObjectData;
        }
        if (type == typeof(SIMCONNECT_RECV_SIMOBJECT_DATA))
        {
            return RequestKind.SimObjectData;
        }
        if (type == typeof(SIMCONNECT_RECV_CLIENT_DATA))
        {
            return RequestKind.ClientData;
        }

        return default(RequestKind);
    }

    private bool ContainsRequestId(uint requestId, RequestKind type)
    {
        return ContainsRequestId(GetTypeForDefinition(type), requestId);
    }

    private Type GetTypeOfRequestId(uint requestId, RequestKind type)
    {
        return GetTypeOfRequestId(GetTypeForDefinition(type), requestId);
    }

    private static Tuple<uint, RequestKind> Index(uint defineId, RequestKind type)
    {
        return new Tuple<uint, RequestKind>(defineId, type);
    }

    /// <summary>
    /// Reads count items, each a 4-byte datum id followed by its value. It throws unless the define
    /// was registered with a request id for this kind.
    /// </summary>
    private StructDatum[] MarshalStructs(uint defineId, RequestKind type, uint count, IntPtr pointer, ReadCursor context)
    {
        if (!_macroHelpers.TryGetValue(Index(defineId, type), out var helper))
        {
            throw new Exception("The define wasn't registered in the DataDefinitionHelper with the right type.");
        }

        var result = new StructDatum[count];
        for (var i = 0; i < count; i++)
        {
            var datumId = (uint)Marshal.ReadInt32(pointer, context.Position);
            context.Position += sizeof(int);
            object value;
            // An id with no accessor is read as a 4-byte uint. With the cursor at 0, the id takes
            // bytes 0-3 and the value bytes 4-7, so the next id starts at 8.
            if (!helper.TryGetValue(datumId, out var singleHelper))
            {
                value = (uint)Marshal.ReadInt32(pointer, context.Position);
                context.Position += sizeof(uint);
            }
            else
            {
                value = singleHelper.ReadValue(pointer, context);
            }
            result[i] = new StructDatum(datumId, value);
        }

        return result;
    }

    /// <summary>
    /// Reads one value per registered accessor, in registration order.
    /// </summary>
    private object[] MarshalStructs(uint defineId, RequestKind type, IntPtr pointer, ReadCursor context)
    {
        if (!_definitionHelpers.TryGetValue(Index(defineId, type), out var helpers))
        {
            throw new Exception("The define wasn't registered in the DataDefinitionHelper with the right type.");
        }

        var result = new object[helpers.Count];

        for (var i = 0; i < result.Length; i++)
        {
            var helper = helpers[i];
            result[i] = helper.ReadValue(pointer, context);
        }

        return result;
    }

    internal void RegisterItem(uint defineId, uint requestId, RequestKind type, int fixedArraySize)
    {
        RegisterItem(defineId, requestId, type, DataAccessor.CreateBytesReader(fixedArraySize));
    }

    internal void RegisterItem(uint defineId, uint requestId, RequestKind type, SIMCONNECT_CLIENTDATATYPE clientDataType)
    {
        RegisterItem(defineId, requestId, type, DataAccessor.CreateClientReader(clientDataType));
    }

    internal void RegisterItem(uint defineId, uint requestId, RequestKind type, int fixedArraySize, SimulatorType simType)
    {
        RegisterItem(defineId, requestId, type, DataAccessor.CreateForSimulator(fixedArraySize, simType));
    }

    internal void RegisterItem(uint defineId, uint requestId, RequestKind type, DataAccessor helper)
    {
        // Every accessor is appended to the ordered list. For a request id that is already mapped,
        // the first accessor stays in the map.
        var index = Index(defineId, type);
        if (!_definitionHelpers.TryGetValue(index, out var list))
        {
            _definitionHelpers[index] = new List<DataAccessor>
            {
                helper
            };
        }
        else
        {
            list.Add(helper);
        }

        // uint.MaxValue marks a positional item, which the list walk reads but the id-based reader
        // cannot find.
        if (requestId == uint.MaxValue)
        {
            return;
        }

        if (!_macroHelpers.TryGetValue(index, out var mapping))
        {
            _macroHelpers[index] = new Dictionary<uint, DataAccessor>
            {
                [requestId] = helper
            };
        }
        else if (!mapping.ContainsKey(requestId))
        {
            mapping.Add(requestId, helper);
        }
    }

    /// <summary>
    /// Drops every reader registered for the define, so that registering again starts a new layout.
    /// </summary>
    internal void UnregisterItems(uint defineId, RequestKind type)
    {
        _definitionHelpers.Remove(Index(defineId, type));
        _macroHelpers.Remove(Index(defineId, type));
    }

    /// <summary>
    /// A later call for the same received type and request id replaces the data type. Serialize
    /// also consults these maps, using the define id as the key.
    /// </summary>
    public void MapRecordType<TReceived, TData>(uint requestId) where TReceived : SIMCONNECT_RECV
    {
        if (!_generic.TryGetValue(typeof(TReceived), out var mappings))
        {
            mappings = new Dictionary<uint, Type>();
            _generic.Add(typeof(TReceived), mappings);
        }

        mappings[requestId] = typeof(TData);
    }

    /// <summary>
    /// Value i is written by accessor i, starting where the previous one stopped, so source must
    /// not hold more items than helpers. The running total is checked only after each write.
    /// </summary>
    private unsafe void MarshalStructsToPointer(List<DataAccessor> helpers, object[] source, byte* pointer, int offset, int length)
    {
        var writeOffset = 0;
        for (var i = 0; i < source.Length; i++)
        {
            var startByte = pointer + offset + writeOffset;

            writeOffset += helpers[i].GetStructBytes(source[i], (IntPtr)startByte);

            if (writeOffset > length)
            {
                throw new Exception("The array is too large to fit in the buffer");
            }
        }
    }

    /// <summary>
    /// Strings count their terminating zero. With padToFour set, the length is padded up to a
    /// multiple of 4, so "abcd" gives 5 + 3 = 8.
    /// </summary>
    internal static int GetSize(object value, bool padToFour)
    {
        if (value is string str)
        {
            if (!padToFour)
            {
                return str.Length + 1;
            }

            var stringLength = str.Length + 1;
            // A 5-character string gives 6, and -6 & 3 is 2, so the result is 8.
            var padding = -stringLength & 3;

            return stringLength + padding;
        }

        // For structs, the size is the marshaled base size plus room for the variable-size field's
        // content.
        var baseSize = UnsafeMemory.GetSizeOf(value);
        var cache = GetLayout(value.GetType());

        if (cache.dataField == null)
        {
            return baseSize;
        }

        var additionalSize = 0;
        var specialValue = cache.dataField.GetValue(value);

        if (specialValue is string special)
        {
            // + binds before &. With a base size of 16 and a 5-character string, 21 & 3 is 1,
            // which adds 5 + 3 = 8. A 4-character string gives 20 & 3 = 0 and adds 4 + 4 = 8.
            additionalSize += special.Length + (4 - (baseSize + special.Length & 3));
        }
        else if (specialValue is object[] valueArray && valueArray.Length != 0)
        {
            var firstType = valueArray[0].GetType();
            var typeSize = UnsafeMemory.GetSizeOf(valueArray[0]);
            for (var i = 1; i < valueArray.Length; i++)
            {
                if (firstType != valueArray[i].GetType())
                {
                    throw new Exception("Object array with mixed types is not currently supported");
                }
            }

            // Three 8-byte elements add 3 * 8 - 4 = 20 bytes. An empty or null array adds nothing.
            additionalSize += typeSize * valueArray.Length - 4;
        }

        return baseSize + additionalSize;
    }

    internal byte[] Serialize(uint defineId, RequestKind type, object value, out uint count, out uint protoSize)
    {
        // Object arrays with no record type mapped for this define id take the array path, and so
        // does any array for client data. Everything else is serialized as an object.
        if ((value is object[] && !ContainsRequestId(defineId, type)) || (value.GetType().IsArray && type == RequestKind.ClientData))
        {
            return SerializeArray(defineId, type, value as Array, out count, out protoSize);
        }

        return SerializeObject(value, out count, out protoSize);
    }

    internal byte[] SerializeArray(uint defineId, RequestKind type, Array values, out uint count, out uint protoSize)
    {
        if (!_definitionHelpers.TryGetValue(Index(defineId, type), out var helpers))
        {
            throw new Exception("The type wasn't registered, make sure you marshal with the generic version.");
        }

        // Client data with a single accessor and several values is sent as one block with count 1.
        if (type == RequestKind.ClientData && helpers.Count == 1 && values.Length > 1)
        {
            count = 1;
            return SerializeClientData(helpers.Single(), values, out protoSize);
        }

        // Jagged arrays are passed whole with every accessor. Other arrays are flattened to
        // object[] below, and Cast boxes value-type elements.
        if (values is object[][] allValues)
        {
            return SerializeStructs(helpers, allValues, out count, out protoSize);
        }

        var oneStructArray = values as object[] ?? values.Cast<object>().ToArray();
        // With several accessors, the whole array is serialized against the accessor list with
        // count 1.
        if (helpers.Count == 1)
        {
            return SerializeStructs(helpers.Single(), oneStructArray, out count, out protoSize);
        }

        count = 1;
        return SerializeArray(helpers, oneStructArray, out protoSize);
    }

    internal byte[] SerializeObject(object value, out uint count, out uint protoSize)
    {
        if (value is object[] valueArray)
        {
            return SerializeObjectArray(valueArray, out count, out protoSize);
        }

        count = 1;
        return SerializeObject(value, out protoSize);
    }

    private int GetLocalSize(List<DataAccessor> helpers, object[] values)
    {
        var size = 0;
        for (var i = 0; i < values.Length; i++)
        {
            var value = values[i];
            var helper = helpers[i];
            size += helper.GetSize(value);
        }

        return size;
    }

    private unsafe void MarshalValueToPointer(object value, byte* pointer, int size)
    {
        // The check uses the unpadded size, so a string needs its length plus one byte.
        if (GetSize(value, false) > size)
        {
            throw new Exception("The struct requires too much space");
        }

        if (value is string str)
        {
            UnsafeMemory.WriteAnsiString((IntPtr)pointer, 0, str);
            return;
        }

        var cache = GetLayout(value.GetType());
        object[] specialValue = null;

        // The object[] field is set to null on the caller's instance before StructureToPtr and is
        // restored afterwards.
        if (cache.dataField != null && cache.dataField.FieldType.IsAssignableFrom(typeof(object[])))
        {
            specialValue = (object[]) cache.dataField.GetValue(value);
            // Don't write the object value
            cache.dataField.SetValue(value, null);
        }

        // With fDeleteOld false, nothing already at the pointer is freed first. If this call
        // throws, the restore below never runs.
        Marshal.StructureToPtr(value, (IntPtr) pointer, false);

        if (specialValue != null)
        {
            cache.dataField.SetValue(value, specialValue);
            // The elements are written after the struct, starting at the variable field's offset,
            // so StructureToPtr cannot overwrite them.
            MarshalSpecialValue(pointer, cache.offset, specialValue);
        }
        else
        {
            // A string variable-size field is written at its offset after the struct, over
            // whatever StructureToPtr put there.
            var fieldText = cache.dataField?.GetValue(value) as string;
            if (fieldText != null)
            {
                UnsafeMemory.WriteAnsiString((IntPtr)pointer, cache.offset, fieldText);
            }
        }
    }

    /// <summary>
    /// Writes the elements back to back, each sized by the first element. A type mismatch throws
    /// after the earlier elements have already been written.
    /// </summary>
    private unsafe void MarshalSpecialValue(byte* pointer, int specialOffset, object[] specialValue)
    {
        var elementSize = 0;
        Type type = null;

        for (var i = 0; i < specialValue.Length; i++)
        {
            var item = specialValue[i];

            if (type == null)
            {
                elementSize = UnsafeMemory.GetSizeOf(item);
                type = item.GetType();
            }
            else if (type != item.GetType())
            {
                throw new Exception("All values in array need to be of the same type");
            }

            // With an offset of 12 and 8-byte elements, element 2 starts at 12 + 16 = 28.
            var destination = new IntPtr(pointer + specialOffset + (elementSize * i));
            Marshal.StructureToPtr(item, destination, false);
        }
    }
}
