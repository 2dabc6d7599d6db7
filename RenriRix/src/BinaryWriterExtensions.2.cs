/*
 * Extension methods that write a string's encoded bytes to a BinaryWriter, either alone or
 * followed by a second, looked-up string. Each first rejects a null writer, value or encoding with
 * ArgumentNullException.
 */
using System;
using System.Text;

internal static class BinaryWriterExtensions
{
	public static void WriteTerminatedString(this System.IO.BinaryWriter writer, string value, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException(Module.um<string>(2129445198u));
		}
		if (value == null)
		{
			throw new ArgumentNullException(Module.ut<string>(2772193458u));
		}
		if (encoding == null)
		{
			throw new ArgumentNullException(Module.ut<string>(3476948840u));
		}
		writer.Write(encoding.GetBytes(value));
		// The trailing bytes come from a looked-up string encoded with the same encoding, so their
		// count and values depend on which encoding the caller passes.
		writer.Write(encoding.GetBytes(Module.uk<string>(4270987621u)));
	}

	public static void WriteString(this System.IO.BinaryWriter writer, string value, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException(Module.va<string>(1458226042u));
		}
		if (value == null)
		{
			throw new ArgumentNullException(Module.va<string>(2636547309u));
		}
		if (encoding == null)
		{
			throw new ArgumentNullException(Module.ut<string>(3476948840u));
		}
		// Writing a byte array adds no length prefix, unlike BinaryWriter.Write(string), so a
		// reader must learn the byte count some other way.
		writer.Write(encoding.GetBytes(value));
	}
}
