using System;
using System.Text;

namespace LanreTec.SimConnect
{
    internal static class StringConverter
    {
        /// <summary>
        /// The text and its terminating zero.
        /// </summary>
        public static byte[] ToBytes(string value, Encoding encoding)
        {
            byte[] text = encoding.GetBytes(value ?? string.Empty);
            byte[] bytes = new byte[text.Length + 1];
            Buffer.BlockCopy(text, 0, bytes, 0, text.Length);
            return bytes;
        }

        /// <summary>
        /// A block of exactly size bytes; the text is cut so that at least one zero ends it.
        /// </summary>
        public static byte[] ToFixedBytes(string value, int size)
        {
            byte[] text = Encoding.Default.GetBytes(value ?? string.Empty);
            byte[] bytes = new byte[size];
            Buffer.BlockCopy(text, 0, bytes, 0, Math.Min(text.Length, size - 1));
            return bytes;
        }
    }
}
