using System;
using System.IO;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    /// <summary>
    /// The arguments of one call in the order they go on the wire. Numbers and enums take four
    /// bytes, doubles and longs eight, strings their fixed SParameterString block (plain strings
    /// 256 bytes), and structs their marshalled layout.
    /// </summary>
    internal class ParameterPack
    {
        private readonly object[] values;

        protected ParameterPack(object[] values)
        {
            this.values = values;
        }

        public static ParameterPack Create(params object[] values)
        {
            return new ParameterPack(values);
        }

        public byte[] ToBytes()
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                Write(writer, this);
                return stream.ToArray();
            }
        }

        public static void Write(BinaryWriter writer, object value)
        {
            if (value == null)
            {
                return;
            }
            if (value is ParameterPack pack)
            {
                foreach (object item in pack.values)
                {
                    Write(writer, item);
                }
                return;
            }
            if (value is SParameterString text)
            {
                writer.Write(StringConverter.ToFixedBytes(text.Value, text.Size));
                return;
            }
            if (value is string name)
            {
                writer.Write(StringConverter.ToFixedBytes(name, 256));
                return;
            }
            if (value is byte[] bytes)
            {
                writer.Write(bytes);
                return;
            }
            if (value is Enum)
            {
                writer.Write(Convert.ToUInt32(value));
                return;
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Int32: writer.Write((int)value); return;
                case TypeCode.UInt32: writer.Write((uint)value); return;
                case TypeCode.Single: writer.Write((float)value); return;
                case TypeCode.Double: writer.Write((double)value); return;
                case TypeCode.Int64: writer.Write((long)value); return;
                case TypeCode.UInt64: writer.Write((ulong)value); return;
                case TypeCode.Boolean: writer.Write((bool)value ? 1 : 0); return;
            }

            byte[] raw = new byte[Marshal.SizeOf(value)];
            GCHandle handle = GCHandle.Alloc(raw, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            writer.Write(raw);
        }
    }
}
