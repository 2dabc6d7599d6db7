/*
 * Builds reader objects that pull typed values out of a native SimConnect receive buffer, and
 * supplies low-level memory, socket and timing helpers. The DataAccessor factories map a
 * simulator-specific field-type enum (FSX, FSW or Prepar3D) to a CLR type through TypeInfoOf. They
 * then wrap a read lambda in a TypedAccessor, together with either a fixed byte size or a function
 * that computes the size from a value already read. Each reader reads at p plus cursor.Position
 * and then advances Position by the bytes it consumed, so readers for consecutive fields must run
 * in field order on the same cursor. UnsafeMemory supplies type sizes through emitted sizeof IL,
 * cached per type, and emitted initblk and cpblk delegates for filling and copying raw memory.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using LanreTec.SimConnect;
using LanreTec.SimConnect.Common;
using LanreTec.SimConnect.FSW;
using LanreTec.SimConnect.Prepar3D;

internal abstract partial class DataAccessor
{
    /// <summary>
    /// TypedAccessor sets this to its generic argument, so readers built with
    /// CreateReader&lt;Object&gt; report Object rather than the structure type they marshal.
    /// </summary>
    private Type _tokenType;
    /// <summary>
    /// A value of -1 marks a variable-size accessor whose size comes from _getByteSize instead.
    /// </summary>
    private readonly int _staticByteSize;
    // use lambda instead of interface, for better type inference and to not pollute API with internal subclasses
    private readonly Func<Object, int> _getByteSize;

    /// <summary>
    /// Fixed-size accessor: _getByteSize stays null, so GetSize depends on byteSize being zero or
    /// more.
    /// </summary>
    protected DataAccessor(int byteSize)
    {
        _staticByteSize = byteSize;
    }

    /// <summary>
    /// Variable-size accessor, used for null-terminated strings whose length is known only after
    /// the value has been read.
    /// </summary>
    protected DataAccessor(Func<Object, int> getByteSize)
    {
        _staticByteSize = -1;
        _getByteSize = getByteSize;
    }

    public Type DataType { get { return _tokenType; } protected set { this._tokenType = value; } }

    /// <summary>
    /// Only works for static tokens.
    /// </summary>
    public int GetSize(Object data)
    {
        // For fixed sizes the data argument is ignored. For variable sizes it must be the value
        // this accessor read; for example, "ABC" from an ANSI reader gives 3.
        if (_staticByteSize >= 0)
        {
            return _staticByteSize;
        }
        else
        {
            return _getByteSize(data);
        }
    }

    /// <summary>
    /// Implementations read at p plus cursor.Position and must advance the cursor by the number of
    /// bytes they consumed.
    /// </summary>
    public abstract Object ReadValue(IntPtr p, ReadCursor cursor);

    public static DataAccessor CreateReader<T0>(Func<IntPtr, ReadCursor, T0> body, int byteSize)
    {
        return new TypedAccessor<T0>(body, byteSize);
    }

    public static DataAccessor CreateReader<T0>(Func<IntPtr, ReadCursor, T0> body, Func<Object, int> getByteSize)
    {
        return new TypedAccessor<T0>(body, getByteSize);
    }

    /// <summary>
    /// The reported size is always numBytesToRead, whatever the bytes contain.
    /// </summary>
    public static DataAccessor CreateBytesReader(int numBytesToRead)
    {
        return CreateReader<byte[]>((p, cursor) =>
        {
            return ReadByteArray(p, cursor, numBytesToRead);
        }, numBytesToRead);
    }

    public static DataAccessor CreateClientReader(SIMCONNECT_CLIENTDATATYPE fieldType)
    {
        // The size is computed once and captured, so every read advances the cursor by the same
        // amount, for example 8 for FLOAT64 (Double).
        Type t = TypeInfoOf(fieldType).DataType;
        int byteSize = UnsafeMemory.GetSizeOf(t);
        return CreateReader<Object>((p, cursor) =>
        {
            return ReadStructure(p, cursor, t, byteSize);
        }, byteSize);
    }

    /// <summary>
    /// fieldType is a raw integer that is cast to the enum of the chosen simulator family, so the
    /// same number may select different readers on different simulators.
    /// </summary>
    public static DataAccessor CreateForSimulator(int fieldType, SimulatorType type)
    {
        switch (type)
        {
            case SimulatorType.FSX_SP2:
            case SimulatorType.FSX_RTM:
                return CreateSimReader((SIMCONNECT_DATATYPE)fieldType);
            case SimulatorType.FSW:
                return CreateFswReader((SIMCONNECT_DATATYPE_FSW)fieldType);
            case SimulatorType.Prepar3Dv1_4:
            case SimulatorType.Prepar3Dv2_0:
            case SimulatorType.Prepar3Dv2_1:
            case SimulatorType.Prepar3Dv2_2:
            case SimulatorType.Prepar3Dv2_3:
            case SimulatorType.Prepar3Dv2_4:
            case SimulatorType.Prepar3Dv2_5:
            case SimulatorType.Prepar3Dv3_0:
            case SimulatorType.Prepar3Dv3_1:
            case SimulatorType.Prepar3Dv3_2:
            case SimulatorType.Prepar3Dv3_3:
            case SimulatorType.Prepar3Dv3_4:
            case SimulatorType.Prepar3Dv4_0:
            case SimulatorType.Prepar3Dv4_1:
                return CreateP3dReader((SIMCONNECT_DATATYPE_P3D)fieldType, type);
            default:
                // Any simulator value not listed above is rejected here, including Prepar3D
                // versions beyond those in the list.
                throw new ArgumentException("Unknown simulator type: " + type, "type");
        }
    }

    public static DataAccessor CreateFswReader(SIMCONNECT_DATATYPE_FSW fieldType)
    {
        // Variable-length strings are checked first because their size depends on the value;
        // GetSize reports the string's Length.
        if (fieldType == SIMCONNECT_DATATYPE_FSW.STRINGV)
        {
            return CreateReader<String>(ReadAnsiString, val => ((String)val).Length);
        }

        // Other FSW types go through the FSW overload of TypeInfoOf, which adds PBH and
        // LATLONALTPBH and otherwise falls back to the base enum by numeric cast.
        var typeInfo = TypeInfoOf(fieldType);
        return CreateSimReader((SIMCONNECT_DATATYPE)fieldType, typeInfo);
    }

    private static DataAccessor CreateP3dReader(SIMCONNECT_DATATYPE_P3D fieldType, SimulatorType type)
    {
        if (fieldType == SIMCONNECT_DATATYPE_P3D.STRINGV)
        {
            return CreateReader<String>(ReadAnsiString, val => ((String)val).Length);
        }
        // Only Prepar3Dv4_1 reads WSTRINGV as UTF-16 here. On other versions the value goes to
        // TypeInfoOf, which maps it by casting to the base enum.
        if (type == SimulatorType.Prepar3Dv4_1 && fieldType == SIMCONNECT_DATATYPE_P3D.WSTRINGV)
        {
            // The size is two bytes per character, so "AB" gives 4.
            return CreateReader<String>(ReadUnicodeString, val => ((String)val).Length * 2);
        }
        var typeInfo = TypeInfoOf(fieldType, type);
        return CreateP3dReader(fieldType, typeInfo);
    }

    private static DataAccessor CreateP3dReader(SIMCONNECT_DATATYPE_P3D fieldType, DataTypeInfo typeInfo)
    {
        if (typeInfo.DataType == typeof(String))
        {
            // The stride is the declared field width, for example 32 for STRING32 or WSTRING32.
            int numBytes = getDeserializerStride(fieldType);
            // DoublesLength is true only for WSTRING types on Prepar3Dv4_1, as set by
            // TypeInfoOf(SIMCONNECT_DATATYPE_P3D, SimulatorType).
            if (typeInfo.DoublesLength)
            {
                // The doubled value is both the length passed to the reader and the size GetSize
                // reports, so WSTRING32 reports 64.
                numBytes = numBytes * 2;
            }
            if (typeInfo.DoublesLength)
            {
                return CreateReader<String>((p, cursor) =>
                {
                    return ReadFixedUnicodeString(p, cursor, numBytes);
                }, numBytes);
            }
            return CreateReader<String>((p, cursor) =>
            {
                return ReadFixedAnsiString(p, cursor, numBytes);
            }, numBytes);
        }

        // Non-string types are marshalled with Marshal.PtrToStructure, using a byte size taken
        // from IL sizeof and cached per type.
        int byteSize = UnsafeMemory.GetSizeOf(typeInfo.DataType);

        return CreateReader<Object>((p, cursor) =>
        {
            return ReadStructure(p, cursor, typeInfo.DataType, byteSize);
        }, byteSize);
    }

    private static DataAccessor CreateSimReader(SIMCONNECT_DATATYPE fieldType, DataTypeInfo typeInfo)
    {
        if (typeInfo.DataType == typeof(String))
        {
            // STRINGV never reaches this lookup, because both public callers handle it before
            // calling this method.
            int numBytes = getDeserializerStride(fieldType);

            return CreateReader<String>((p, cursor) =>
            {
                return ReadFixedAnsiString(p, cursor, numBytes);
            }, numBytes);
        }

        int byteSize = UnsafeMemory.GetSizeOf(typeInfo.DataType);

        return CreateReader<Object>((p, cursor) =>
        {
            return ReadStructure(p, cursor, typeInfo.DataType, byteSize);
        }, byteSize);
    }

    /// <summary>
    /// Entry point for FSX types; CreateForSimulator also calls it for both FSX simulator values.
    /// </summary>
    public static DataAccessor CreateSimReader(SIMCONNECT_DATATYPE fieldType)
    {
        if (fieldType == SIMCONNECT_DATATYPE.STRINGV)
        {
            return CreateReader<String>(ReadAnsiString, val => ((String)val).Length);
        }
        var typeInfo = TypeInfoOf(fieldType);
        return CreateSimReader(fieldType, typeInfo);
    }

    /// <summary>
    /// Reads length chars from the cursor, advances the cursor by length, and keeps the text up to
    /// the first zero char; with no zero char, IndexOf returns -1 and Substring throws.
    /// </summary>
    private static unsafe string ReadFixedUnicodeString(IntPtr p, ReadCursor cursor, int length)
    {
        char* chars = (char*)(p + cursor.Position).ToPointer();
        string value = new string(chars, 0, length);
        cursor.Position += length;
        return value.Substring(0, value.IndexOf('\0'));
    }

    /// <summary>
    /// The sbyte string constructor decodes the bytes with the system ANSI code page. The cursor
    /// moves by the full field width, for example 32 for STRING32, even when the text is shorter,
    /// so the next field starts after the padding.
    /// </summary>
    private static unsafe string ReadFixedAnsiString(IntPtr p, ReadCursor cursor, int length)
    {
        sbyte* bytes = (sbyte*)(p + cursor.Position).ToPointer();
        string value = new string(bytes, 0, length);
        cursor.Position += length;
        return value.Substring(0, value.IndexOf('\0'));
    }

    /// <summary>
    /// Reads up to the null terminator and moves the cursor past the text and its terminator, so
    /// "ABC" advances 4.
    /// </summary>
    private static unsafe string ReadAnsiString(IntPtr p, ReadCursor cursor)
    {
        sbyte* bytes = (sbyte*)p.ToPointer();
        string value = new string(bytes + cursor.Position);
        cursor.Position += value.Length + 1;
        return value;
    }

    /// <summary>
    /// UTF-16 variant that advances by two bytes per char including the terminator: "AB" advances
    /// (2+1)*2 = 6.
    /// </summary>
    private static unsafe string ReadUnicodeString(IntPtr p, ReadCursor cursor)
    {
        char* chars = (char*)(p + cursor.Position).ToPointer();
        string value = new string(chars);
        cursor.Position += (value.Length + 1) * 2;
        return value;
    }

    /// <summary>
    /// Copies the primitive or struct at the cursor into a boxed object and advances the cursor by
    /// the precomputed byte size rather than by anything measured from the copy.
    /// </summary>
    private static object ReadStructure(IntPtr p, ReadCursor cursor, Type type, int byteSize)
    {
        object value = Marshal.PtrToStructure(p + cursor.Position, type);
        cursor.Position += byteSize;
        return value;
    }

    /// <summary>
    /// Maps fixed-length string types to their field width in bytes; any other value, including
    /// STRINGV, throws.
    /// </summary>
    private static int getDeserializerStride(SIMCONNECT_DATATYPE type)
    {
        switch (type)
        {
            case SIMCONNECT_DATATYPE.STRING8:
                return 8;
            case SIMCONNECT_DATATYPE.STRING32:
                return 32;
            case SIMCONNECT_DATATYPE.STRING64:
                return 64;
            case SIMCONNECT_DATATYPE.STRING128:
                return 128;
            case SIMCONNECT_DATATYPE.STRING256:
                return 256;
            case SIMCONNECT_DATATYPE.STRING260:
                return 260;

            default:
                throw new ArgumentException("Unknown enum " + typeof(SIMCONNECT_DATATYPE) + " value: " + type);
        }
    }

    /// <summary>
    /// Narrow and wide variants share the same width here; CreateP3dReader does the doubling for
    /// wide strings.
    /// </summary>
    private static int getDeserializerStride(SIMCONNECT_DATATYPE_P3D type)
    {
        switch (type)
        {
            case SIMCONNECT_DATATYPE_P3D.STRING8:
            case SIMCONNECT_DATATYPE_P3D.WSTRING8:
                return 8;
            case SIMCONNECT_DATATYPE_P3D.STRING32:
            case SIMCONNECT_DATATYPE_P3D.WSTRING32:
                return 32;
            case SIMCONNECT_DATATYPE_P3D.STRING64:
            case SIMCONNECT_DATATYPE_P3D.WSTRING64:
                return 64;
            case SIMCONNECT_DATATYPE_P3D.STRING128:
            case SIMCONNECT_DATATYPE_P3D.WSTRING128:
                return 128;
            case SIMCONNECT_DATATYPE_P3D.STRING256:
            case SIMCONNECT_DATATYPE_P3D.WSTRING256:
                return 256;
            case SIMCONNECT_DATATYPE_P3D.STRING260:
            case SIMCONNECT_DATATYPE_P3D.WSTRING260:
                return 260;

            default:
                throw new ArgumentException("Unknown enum " + typeof(SIMCONNECT_DATATYPE_P3D) + " value: " + type);
        }
    }

    /// <summary>
    /// Client data types map to primitive CLR types only, and INT8 maps to the unsigned byte type.
    /// </summary>
    private static DataTypeInfo TypeInfoOf(SIMCONNECT_CLIENTDATATYPE type)
    {
        switch (type)
        {
            case SIMCONNECT_CLIENTDATATYPE.INT8:
                return new DataTypeInfo(typeof(byte));
            case SIMCONNECT_CLIENTDATATYPE.INT16:
                return new DataTypeInfo(typeof(Int16));
            case SIMCONNECT_CLIENTDATATYPE.INT32:
                return new DataTypeInfo(typeof(Int32));
            case SIMCONNECT_CLIENTDATATYPE.INT64:
                return new DataTypeInfo(typeof(Int64));
            case SIMCONNECT_CLIENTDATATYPE.FLOAT32:
                return new DataTypeInfo(typeof(float));
            case SIMCONNECT_CLIENTDATATYPE.FLOAT64:
                return new DataTypeInfo(typeof(Double));
            default:
                throw new ArgumentException("Unknown client data field type: " + type);
        }
    }

    /// <summary>
    /// STRINGV also maps to String here, but every factory intercepts it before the stride lookup.
    /// </summary>
    private static DataTypeInfo TypeInfoOf(SIMCONNECT_DATATYPE type)
    {
        switch (type)
        {
            case SIMCONNECT_DATATYPE.INT32:
                return new DataTypeInfo(typeof(Int32));
            case SIMCONNECT_DATATYPE.INT64:
                return new DataTypeInfo(typeof(Int64));
            case SIMCONNECT_DATATYPE.FLOAT32:
                return new DataTypeInfo(typeof(float));
            case SIMCONNECT_DATATYPE.FLOAT64:
                return new DataTypeInfo(typeof(Double));
            case SIMCONNECT_DATATYPE.STRING8:
            case SIMCONNECT_DATATYPE.STRING32:
            case SIMCONNECT_DATATYPE.STRING64:
            case SIMCONNECT_DATATYPE.STRING128:
            case SIMCONNECT_DATATYPE.STRING256:
            case SIMCONNECT_DATATYPE.STRING260:
            case SIMCONNECT_DATATYPE.STRINGV:
                return new DataTypeInfo(typeof(String));
            case SIMCONNECT_DATATYPE.INITPOSITION:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_INITPOSITION));
            case SIMCONNECT_DATATYPE.MARKERSTATE:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_MARKERSTATE));
            case SIMCONNECT_DATATYPE.WAYPOINT:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_WAYPOINT));
            case SIMCONNECT_DATATYPE.LATLONALT:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_LATLONALT));
            case SIMCONNECT_DATATYPE.XYZ:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_XYZ));
            default:
                throw new ArgumentException("Unknown enum " + typeof(SIMCONNECT_DATATYPE) + " value: " + type);
        }
    }

    /// <summary>
    /// FSW-only types are matched first; all other values are reinterpreted as the base enum by
    /// numeric value.
    /// </summary>
    private static DataTypeInfo TypeInfoOf(SIMCONNECT_DATATYPE_FSW type)
    {
        switch (type)
        {
            case SIMCONNECT_DATATYPE_FSW.PBH:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_PBH));
            case SIMCONNECT_DATATYPE_FSW.LATLONALTPBH:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_LATLONALTPBH));
        }
        return TypeInfoOf((SIMCONNECT_DATATYPE)type);
    }

    /// <summary>
    /// Wide string types get a doubling DataTypeInfo only on Prepar3Dv4_1. Otherwise, break falls
    /// through to the base enum cast, like other unmatched P3D values.
    /// </summary>
    private static DataTypeInfo TypeInfoOf(SIMCONNECT_DATATYPE_P3D type, SimulatorType simType)
    {
        switch (type)
        {
            case SIMCONNECT_DATATYPE_P3D.PBH:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_PBH));

            case SIMCONNECT_DATATYPE_P3D.OBSERVER:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_OBSERVER));

            case SIMCONNECT_DATATYPE_P3D.OBJECT_DAMAGED_BY_WEAPON:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_OBJECT_DAMAGED_BY_WEAPON));

            case SIMCONNECT_DATATYPE_P3D.VIDEO_STREAM_INFO:
                return new DataTypeInfo(typeof(SIMCONNECT_DATA_VIDEO_STREAM_INFO));

            case SIMCONNECT_DATATYPE_P3D.WSTRING8:
            case SIMCONNECT_DATATYPE_P3D.WSTRING32:
            case SIMCONNECT_DATATYPE_P3D.WSTRING64:
            case SIMCONNECT_DATATYPE_P3D.WSTRING128:
            case SIMCONNECT_DATATYPE_P3D.WSTRING256:
            case SIMCONNECT_DATATYPE_P3D.WSTRING260:
            case SIMCONNECT_DATATYPE_P3D.WSTRINGV:
                if (simType == SimulatorType.Prepar3Dv4_1)
                {
                    return new DataTypeInfo(typeof(String), true);
                }
                break;
        }
        return TypeInfoOf((SIMCONNECT_DATATYPE)type);
    }
}

/// <summary>
/// Pairs a CLR type with a flag that tells CreateP3dReader to double the field width for two-byte
/// characters.
/// </summary>
internal class DataTypeInfo
{
    private readonly Type _tokenType;
    private readonly bool _doublesLength;

    public DataTypeInfo(Type tokenType, bool doublesLength)
    {
        this._tokenType = tokenType;
        this._doublesLength = doublesLength;
    }

    public DataTypeInfo(Type tokenType) : this(tokenType, false) { }

    public Type DataType
    {
        get { return _tokenType; }
    }

    public bool DoublesLength
    {
        get { return _doublesLength; }
    }
}

/// <summary>
/// Generic wrapper whose ReadValue returns the body's result as Object, boxing value types.
/// </summary>
internal class TypedAccessor<T0> : DataAccessor
{
    private readonly Func<IntPtr, ReadCursor, T0> _body;

    public TypedAccessor(Func<IntPtr, ReadCursor, T0> body, int byteSize) : base(byteSize)
    {
        _body = body;
        DataType = typeof(T0);
    }

    public TypedAccessor(Func<IntPtr, ReadCursor, T0> body, Func<Object, int> getByteSize) : base(getByteSize)
    {
        _body = body;
        DataType = typeof(T0);
    }

    /// <summary>
    /// The body does both the reading and the cursor advance.
    /// </summary>
    public override Object ReadValue(IntPtr bytes, ReadCursor cursor)
    {
        return _body(bytes, cursor);
    }
}

internal static class SocketExtensions
{
    /// <summary>
    /// Starts an asynchronous connect, waits up to cmsWait milliseconds and closes the socket on
    /// timeout; EndConnect then completes the operation and raises any error from the attempt as an
    /// exception.
    /// </summary>
    public static void ConnectWithTimeout(this Socket socket, IPEndPoint sock, int cmsWait)
    {
        var connectToken = socket.BeginConnect(sock, callback: sock2Task =>
        {
            // do nothing.
        }, state: null);

        bool success = connectToken.AsyncWaitHandle.WaitOne(millisecondsTimeout: cmsWait, exitContext: true);

        if (!success)
        {
            socket.Close();
        }

        socket.EndConnect(connectToken);
    }
}

internal static class Delays
{
    /// <summary>
    /// Returns a task that completes when a one-shot System.Timers.Timer fires after
    /// millisecondsTimeout; the task is never faulted or cancelled.
    /// </summary>
    public static Task Delay(double millisecondsTimeout)
    {
        TaskCompletionSource<bool> completionToken = new TaskCompletionSource<bool>();

        Timer timer = new Timer();

        timer.Elapsed += (myObject, args) =>
        {
            completionToken.TrySetResult(true);
        };

        timer.Interval = millisecondsTimeout;
        // Without AutoReset false the timer would keep firing; TrySetResult makes any repeated
        // completion harmless.
        timer.AutoReset = false;

        timer.Start();

        return completionToken.Task;
    }
}

internal static partial class UnsafeMemory
{
    /// <summary>
    /// Both delegates are assigned once, by the static constructor, from emitted IL.
    /// </summary>
    internal static Action<IntPtr, byte, uint> Memset;
    internal static Action<IntPtr, IntPtr, uint> Memcpy;

    /// <summary>
    /// Caches per-type sizes so each type's IL is emitted once; under contention GetOrAdd may run
    /// GetSize more than once for the same type.
    /// </summary>
    private static ConcurrentDictionary<Type, int> _sizes = new ConcurrentDictionary<Type, int>();

    public static readonly AcquirePointerHandler AcquirePointer;
    public static readonly ReleasePointerHandler ReleasePointer;

    static UnsafeMemory()
    {
        // The two locals hold the MethodInfos for SafeBuffer.AcquirePointer and ReleasePointer,
        // which are bound as open-instance delegates.
        var constructor = typeof(SafeBuffer).GetMethod("AcquirePointer", BindingFlags.Public | BindingFlags.Instance);
        var wrappingMemset = typeof(SafeBuffer).GetMethod("ReleasePointer", BindingFlags.Public | BindingFlags.Instance);
        AcquirePointer = (AcquirePointerHandler)Delegate.CreateDelegate(typeof(AcquirePointerHandler), constructor);
        ReleasePointer = (ReleasePointerHandler)Delegate.CreateDelegate(typeof(ReleasePointerHandler), wrappingMemset);

        string methodName = "InitBlock";
        // Owned by UnsafeMemory with skipVisibility, taking destination address, fill byte and
        // byte count.
        DynamicMethod dynamicMethod = new DynamicMethod(methodName, MethodAttributes.Public | MethodAttributes.Static, CallingConventions.Standard, null, new Type[] { typeof(IntPtr), typeof(byte), typeof(uint) }, typeof(UnsafeMemory), skipVisibility: true);
        var il = dynamicMethod.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Ldarg_2);
        // The unaligned prefix with alignment 1 lets initblk work on addresses of any alignment.
        il.Emit(OpCodes.Unaligned, (byte)1);
        il.Emit(OpCodes.Initblk);
        il.Emit(OpCodes.Ret);
        Memset = (Action<IntPtr, byte, uint>)dynamicMethod.CreateDelegate(typeof(Action<IntPtr, byte, uint>));

        methodName = "CopyBlock";
        dynamicMethod = new DynamicMethod(methodName, MethodAttributes.Public | MethodAttributes.Static, CallingConventions.Standard, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(uint) }, typeof(UnsafeMemory), skipVisibility: true);
        il = dynamicMethod.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Ldarg_2);
        il.Emit(OpCodes.Unaligned, (byte)1);
        // cpblk copies count bytes from the address in the second argument to the address in the
        // first.
        il.Emit(OpCodes.Cpblk);
        il.Emit(OpCodes.Ret);
        Memcpy = (Action<IntPtr, IntPtr, uint>)dynamicMethod.CreateDelegate(typeof(Action<IntPtr, IntPtr, uint>));
    }

    public static int GetSizeOf(Type type)
    {
        return _sizes.GetOrAdd(type, GetSize);
    }

    /// <summary>
    /// Emits sizeof, which gives the managed size of the type, for example 8 for Double; for
    /// structs this can differ from Marshal.SizeOf.
    /// </summary>
    private static int GetSize(Type type)
    {
        var method = new DynamicMethod("SizeOf_" + type.Name, typeof(int), Type.EmptyTypes);

        var generator = method.GetILGenerator();
        generator.Emit(OpCodes.Sizeof, type);
        generator.Emit(OpCodes.Ret);

        return (int)method.Invoke(null, null);
    }

    /// <summary>
    /// SizeCache&lt;T&gt; computes the size once per T in its type initializer, so this call skips
    /// the dictionary.
    /// </summary>
    public static int GetSizeOf<T>()
    {
        return SizeCache<T>.Size;
    }

    /// <summary>
    /// Converts the string to an ANSI copy and copies str.Length+1 bytes, terminator included; the
    /// destination must have that much room.
    /// </summary>
    internal static void WriteAnsiString(IntPtr p, int offset, string str)
    {
        IntPtr refPtr = Marshal.StringToHGlobalAnsi(str);
        Memcpy.Invoke(p + offset, refPtr, (uint)(str.Length + 1));
        Marshal.FreeHGlobal(refPtr);
    }

    public static void WriteAnsiStringTruncated(IntPtr p, int offset, string str, int numBytes)
    {
        IntPtr refPtr = Marshal.StringToHGlobalAnsi(str);
        // Copies at most numBytes: "HELLO" with numBytes 4 copies "HELL" without a terminator,
        // while "HI" copies 3 bytes including the terminator.
        int numCopy = Math.Min(str.Length + 1, numBytes);
        Memcpy.Invoke(p + offset, refPtr, (uint)numCopy);
        Marshal.FreeHGlobal(refPtr);
    }

    /// <summary>
    /// Wraps the out-parameter ReadStruct overload so callers can use a return value.
    /// </summary>
    public static T ReadStruct<T>(IntPtr ptr)
    {
        T ret;
        ReadStruct(ptr, out ret);
        return ret;
    }

    /// <summary>
    /// Uses the static type T, not the runtime type of the argument.
    /// </summary>
    public static int GetSizeOf<T>(T str)
    {
        return GetSizeOf<T>();
    }

    /// <summary>
    /// Uses the runtime type of obj; a null obj throws NullReferenceException.
    /// </summary>
    public static int GetSizeOf(Object obj)
    {
        return GetSizeOf(obj.GetType());
    }

    /// <summary>
    /// A null value writes nothing. Otherwise it throws if the encoded length exceeds count, and it
    /// adds no terminator and leaves bytes past the encoded data untouched.
    /// </summary>
    public static unsafe void WriteStringBytes(string value, byte* buffer, int count, Encoding encoding)
    {
        if (value == null)
            return;

        fixed (char* src = value)
        {
            var dataLength = encoding.GetByteCount(src, value.Length);
            if (dataLength <= count)
            {
                encoding.GetBytes(src, value.Length, buffer, count);
            }
            else
            {
                throw new Exception("String encoding resulted in a buffer overflow");
            }
        }
    }

    private static class SizeCache<T>
    {
        public static readonly int Size;
        static SizeCache()
        {
            Size = GetSizeOf(typeof(T));
        }
    }
}

internal class PerformanceTimer
{
    private long startVal;
    private long stopVal;
    private long freq;

    /// <summary>
    /// Wraps Stopwatch instead of calling native code, and always returns true.
    /// </summary>
    public static bool QueryPerformanceCounter(out long lpPerformanceCount) { lpPerformanceCount = System.Diagnostics.Stopwatch.GetTimestamp(); return true; }

    public static bool QueryPerformanceFrequency(out long lpFrequency) { lpFrequency = System.Diagnostics.Stopwatch.Frequency; return true; }

    /// <summary>
    /// Scaling by 1e9 makes GetAverageElapsed return nanoseconds.
    /// </summary>
    private decimal _mult = new decimal(1.0e9);

    public PerformanceTimer()
    {
        if (QueryPerformanceFrequency(out freq) == false)
        {
            // frequency counter not supported
            throw new System.ComponentModel.Win32Exception();
        }
    }

    public void Start()
    {
        QueryPerformanceCounter(out startVal);
    }
    public void Stop()
    {
        QueryPerformanceCounter(out stopVal);
    }
    public double GetAverageElapsed(int iterations)
    {
        // Start and Stop must be called first. For example, 1000 ticks at frequency 10,000,000
        // over 10 iterations gives 1000*1e9/1e7/10 = 10000 ns.
        return ((stopVal - startVal) * (double)_mult / freq / iterations);
    }
}
