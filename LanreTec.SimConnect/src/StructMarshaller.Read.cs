using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using LanreTec.SimConnect;

internal partial class StructMarshaller
{
    /// <summary>
    /// Turns one received packet into the message type mapped to its id (plain SIMCONNECT_RECV
    /// for ids not mapped). Fixed fields are read in declaration order, base class first; the
    /// field marked VariableSize takes the rest of the packet.
    /// </summary>
    internal unsafe SIMCONNECT_RECV Deserialize(byte[] packet)
    {
        var id = BitConverter.ToUInt32(packet, 8);
        if (!_data.TryGetValue(id, out var type))
        {
            type = typeof(SIMCONNECT_RECV);
        }

        var message = (SIMCONNECT_RECV)Activator.CreateInstance(type);
        fixed (byte* bytes = packet)
        {
            var pointer = (IntPtr)bytes;
            var cursor = new ReadCursor();
            foreach (var field in FieldsOf(type))
            {
                var size = field.GetCustomAttributes(typeof(VariableSizeAttribute), false).OfType<VariableSizeAttribute>().FirstOrDefault();
                if (size != null)
                {
                    field.SetValue(message, ReadVariable(message, field, size, pointer, cursor, packet.Length));
                    break;
                }
                field.SetValue(message, ReadField(field, pointer, cursor));
            }
        }

        return message;
    }

    private static IEnumerable<FieldInfo> FieldsOf(Type type)
    {
        var chain = new Stack<Type>();
        for (var t = type; t != null && t != typeof(object); t = t.BaseType)
        {
            chain.Push(t);
        }
        return chain.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
    }

    private static object ReadField(FieldInfo field, IntPtr pointer, ReadCursor cursor)
    {
        var type = field.FieldType;
        if (type == typeof(string))
        {
            var marshalAs = field.GetCustomAttributes(typeof(MarshalAsAttribute), false).OfType<MarshalAsAttribute>().First();
            return ReadText(pointer, cursor, marshalAs.SizeConst);
        }
        var valueType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
        var value = Marshal.PtrToStructure(pointer + cursor.Position, valueType);
        cursor.Position += Marshal.SizeOf(valueType);
        return type.IsEnum ? Enum.ToObject(type, value) : value;
    }

    /// <summary>
    /// ANSI text of at most length bytes, ended by the first zero; the cursor moves by length.
    /// </summary>
    private static string ReadText(IntPtr pointer, ReadCursor cursor, int length)
    {
        var bytes = new byte[length];
        Marshal.Copy(pointer + cursor.Position, bytes, 0, length);
        cursor.Position += length;
        var end = Array.IndexOf(bytes, (byte)0);
        return Encoding.Default.GetString(bytes, 0, end < 0 ? length : end);
    }

    private object ReadVariable(SIMCONNECT_RECV message, FieldInfo field, VariableSizeAttribute size, IntPtr pointer, ReadCursor cursor, int length)
    {
        if (field.FieldType == typeof(string))
        {
            return ReadText(pointer, cursor, length - cursor.Position);
        }

        var count = size.CountMember == null ? 0u : Convert.ToUInt32(message.GetType().GetField(size.CountMember).GetValue(message));
        if (field.FieldType.IsArray && field.FieldType != typeof(object[]))
        {
            var elementType = size.FixedType ?? field.FieldType.GetElementType();
            var elements = Array.CreateInstance(elementType, count);
            for (var i = 0; i < count; i++)
            {
                elements.SetValue(Marshal.PtrToStructure(pointer + cursor.Position, elementType), i);
                cursor.Position += Marshal.SizeOf(elementType);
            }
            return elements;
        }

        // An object[] holds the records of a data definition: the registered struct when there
        // is one, else the values read by the definition's fields, tagged or in order.
        var defineId = Convert.ToUInt32(message.GetType().GetField(size.TypeMember).GetValue(message));
        var kind = GetTypeForDefinition(message.GetType());
        if (!ContainsRequestId(message.GetType(), defineId) && _definitionHelpers.ContainsKey(Index(defineId, kind)))
        {
            var flags = message.GetType().GetField("dwFlags");
            var tagged = flags != null && (Convert.ToUInt32(flags.GetValue(message)) & (uint)SIMCONNECT_DATA_REQUEST_FLAG.TAGGED) != 0;
            return tagged
                ? new object[] { MarshalStructs(defineId, kind, count, pointer, cursor) }
                : new object[] { MarshalStructs(defineId, kind, pointer, cursor) };
        }

        // A struct (or the raw uint fallback) fills the rest of the packet, record after record.
        var recordType = GetTypeOfRequestId(message.GetType(), defineId);
        var records = new object[(length - cursor.Position) / Marshal.SizeOf(recordType)];
        for (var i = 0; i < records.Length; i++)
        {
            records[i] = Marshal.PtrToStructure(pointer + cursor.Position, recordType);
            cursor.Position += Marshal.SizeOf(recordType);
        }
        return records;
    }
}
