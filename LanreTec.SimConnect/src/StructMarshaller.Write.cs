using System;
using System.Collections.Generic;

internal partial class StructMarshaller
{
    /// <summary>
    /// Several records of one definition: count is the number of records, protoSize the size of
    /// one record, and the records follow each other.
    /// </summary>
    private unsafe byte[] SerializeStructs(List<DataAccessor> helpers, object[][] values, out uint count, out uint protoSize)
    {
        count = (uint)values.Length;
        protoSize = values.Length == 0 ? 0 : (uint)GetLocalSize(helpers, values[0]);
        var result = new byte[protoSize * count];
        fixed (byte* pointer = result)
        {
            for (var i = 0; i < values.Length; i++)
            {
                MarshalStructsToPointer(helpers, values[i], pointer, (int)(protoSize * i), (int)protoSize);
            }
        }
        return result;
    }

    /// <summary>
    /// A definition of one field given several values: each value is one record.
    /// </summary>
    private byte[] SerializeStructs(DataAccessor helper, object[] values, out uint count, out uint protoSize)
    {
        var records = new object[values.Length][];
        for (var i = 0; i < values.Length; i++)
        {
            records[i] = new[] { values[i] };
        }
        return SerializeStructs(new List<DataAccessor> { helper }, records, out count, out protoSize);
    }

    /// <summary>
    /// One record whose fields are the values in definition order.
    /// </summary>
    private unsafe byte[] SerializeArray(List<DataAccessor> helpers, object[] values, out uint protoSize)
    {
        protoSize = (uint)GetLocalSize(helpers, values);
        var result = new byte[protoSize];
        fixed (byte* pointer = result)
        {
            MarshalStructsToPointer(helpers, values, pointer, 0, result.Length);
        }
        return result;
    }

    /// <summary>
    /// A client data area of one field given as an array: the elements are laid side by side as
    /// a single record.
    /// </summary>
    private unsafe byte[] SerializeClientData(DataAccessor helper, Array values, out uint protoSize)
    {
        if (values is byte[] bytes)
        {
            protoSize = (uint)bytes.Length;
            return (byte[])bytes.Clone();
        }
        var elementSize = UnsafeMemory.GetSizeOf(values.GetType().GetElementType());
        protoSize = (uint)(elementSize * values.Length);
        var result = new byte[protoSize];
        fixed (byte* pointer = result)
        {
            for (var i = 0; i < values.Length; i++)
            {
                System.Runtime.InteropServices.Marshal.StructureToPtr(values.GetValue(i), (IntPtr)(pointer + elementSize * i), false);
            }
        }
        return result;
    }

    /// <summary>
    /// Values without a definition, all of one type: count is their number, protoSize the size of
    /// one.
    /// </summary>
    private byte[] SerializeObjectArray(object[] values, out uint count, out uint protoSize)
    {
        count = (uint)values.Length;
        protoSize = values.Length == 0 ? 0 : (uint)GetSize(values[0], false);
        var result = new byte[protoSize * count];
        for (var i = 0; i < values.Length; i++)
        {
            uint size;
            var one = SerializeObject(values[i], out size);
            Buffer.BlockCopy(one, 0, result, (int)(protoSize * i), Math.Min(one.Length, (int)protoSize));
        }
        return result;
    }

    private unsafe byte[] SerializeObject(object value, out uint protoSize)
    {
        var size = GetSize(value, false);
        protoSize = (uint)size;
        var result = new byte[size];
        fixed (byte* pointer = result)
        {
            MarshalValueToPointer(value, pointer, size);
        }
        return result;
    }
}
