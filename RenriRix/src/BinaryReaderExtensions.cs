/*
 * Reads strings from a binary stream, either up to an encoded NUL or as a fixed byte count; null
 * arguments throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

internal static class BinaryReaderExtensions
{
	public static string ReadNullTerminated(this BinaryReader reader, Encoding encoding)
	{
		if (reader == null)
		{
			throw new ArgumentNullException("aStream");
		}

		if (encoding == null)
		{
			throw new ArgumentNullException("aEncoding");
		}

		var terminator = encoding.GetBytes("\0");
		// The terminator width is the byte count of the encoded NUL, e.g. 1 for ASCII and 2 for
		// UTF-16, and reads step in that width.
		var charSize = terminator.Length;
		var list = new List<byte>();
		while (reader.BaseStream.Position < reader.BaseStream.Length)
		{
			var chunk = reader.ReadBytes(charSize);
			if (Enumerable.SequenceEqual(chunk, terminator))
			{
				break;
			}

			// A short chunk means the stream ended mid-character; a stream that ends on a whole
			// chunk with no NUL just returns what was read.
			if (chunk.Length != charSize)
			{
				throw new EndOfStreamException();
			}

			list.AddRange(chunk);
		}

		return encoding.GetString(list.ToArray());
	}

	public static string ReadString(this BinaryReader reader, Encoding encoding, int size)
	{
		if (reader == null)
		{
			throw new ArgumentNullException("aStream");
		}

		if (encoding == null)
		{
			throw new ArgumentNullException("aEncoding");
		}

		if (size <= 0)
		{
			throw new ArgumentNullException("aSize");
		}

		// ReadBytes may return fewer than size bytes at stream end, and those are decoded without
		// error.
		var bytes = reader.ReadBytes(size);
		return encoding.GetString(bytes);
	}
}
