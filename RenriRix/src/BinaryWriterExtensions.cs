/*
 * Writes strings as encoded bytes. WriteNullTerminated appends the same encoding's NUL so
 * ReadNullTerminated can find the end, while WriteString writes no length or terminator, so a
 * reader must know the byte count.
 */
using System;
using System.IO;
using System.Text;

internal static class BinaryWriterExtensions
{
	public static void WriteNullTerminated(this BinaryWriter writer, string value, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException("aStream");
		}

		if (value == null)
		{
			throw new ArgumentNullException("aValue");
		}

		if (encoding == null)
		{
			throw new ArgumentNullException("aEncoding");
		}

		writer.Write(encoding.GetBytes(value));
		writer.Write(encoding.GetBytes("\0"));
	}

	public static void WriteString(this BinaryWriter writer, string value, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException("aStream");
		}

		if (value == null)
		{
			throw new ArgumentNullException("aValue");
		}

		if (encoding == null)
		{
			throw new ArgumentNullException("aEncoding");
		}

		writer.Write(encoding.GetBytes(value));
	}
}
