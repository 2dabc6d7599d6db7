/*
 * Extensions that encode a string with the caller's Encoding and write the bytes to a
 * BinaryWriter. Both methods reject a null writer, text or encoding with ArgumentNullException
 * before writing anything. WriteTerminatedString also writes the encoded form of a fixed Module
 * string after the text.
 */
using System;
using System.IO;
using System.Text;

internal static class BinaryWriterExtensions
{
	public static void WriteTerminatedString(this BinaryWriter writer, string text, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException(Module.xt<string>(2362965133u));
		}
		if (text == null)
		{
			throw new ArgumentNullException(Module.wt<string>(2040813470u));
		}
		if (encoding == null)
		{
			throw new ArgumentNullException(Module.xt<string>(624600260u));
		}
		writer.Write(encoding.GetBytes(text));
		// The marker is encoded with the same encoding as the text, so in a multi-byte encoding it
		// takes that encoding's byte width.
		writer.Write(encoding.GetBytes(Module.xt<string>(2568814740u)));
	}

	public static void WriteString(this BinaryWriter writer, string text, Encoding encoding)
	{
		if (writer == null)
		{
			throw new ArgumentNullException(Module.xt<string>(2362965133u));
		}
		if (text == null)
		{
			throw new ArgumentNullException(Module.xt<string>(1442837810u));
		}
		if (encoding == null)
		{
			throw new ArgumentNullException(Module.xa<string>(3009002521u));
		}
		// Nothing is written after the text bytes, so they carry no length or end marker of their
		// own.
		writer.Write(encoding.GetBytes(text));
	}
}
