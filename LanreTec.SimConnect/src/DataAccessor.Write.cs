using System;
using System.Runtime.InteropServices;

internal abstract partial class DataAccessor
{
    /// <summary>
    /// Copies numBytesToRead bytes at the cursor and moves the cursor past them.
    /// </summary>
    public static byte[] ReadByteArray(IntPtr p, ReadCursor cursor, int numBytesToRead)
    {
        byte[] bytes = new byte[numBytesToRead];
        Marshal.Copy(p + cursor.Position, bytes, 0, numBytesToRead);
        cursor.Position += numBytesToRead;
        return bytes;
    }

    /// <summary>
    /// Writes one value in this field's wire form at p and returns the bytes used: fixed strings
    /// and byte blocks fill the whole field, a variable string takes its text and a zero, anything
    /// else its marshalled layout. A number of another type is converted to the field's type
    /// first, so an int given for a FLOAT64 field is written as a double.
    /// </summary>
    public unsafe int GetStructBytes(object value, IntPtr p)
    {
        int size = GetSize(value) + (_staticByteSize < 0 ? 1 : 0);
        if (value is string str)
        {
            UnsafeMemory.WriteAnsiStringTruncated(p, 0, str, size);
            return size;
        }
        if (value is byte[] bytes)
        {
            Marshal.Copy(bytes, 0, p, Math.Min(bytes.Length, size));
            return size;
        }
        if (value is IConvertible && _staticByteSize > 0)
        {
            // The field's own type is the type its reader gives back.
            byte* zeros = stackalloc byte[_staticByteSize];
            Type fieldType = ReadValue((IntPtr)zeros, new ReadCursor()).GetType();
            if (fieldType != value.GetType() && fieldType.IsPrimitive)
            {
                value = Convert.ChangeType(value, fieldType);
            }
        }
        Marshal.StructureToPtr(value, p, false);
        return size;
    }
}
