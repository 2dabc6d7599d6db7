/*
 * Reads a link time from an assembly's PE file. From the first 2048 bytes, the 32-bit value at
 * byte 60 locates the PE header, and the value 8 bytes past that is taken as seconds since 1970
 * UTC. The result is converted to the given zone, or to local time.
 */
using System;
using System.IO;
using System.Reflection;

internal static class AssemblyExtensions
{
	public static DateTime GetLinkerTimestamp(this Assembly assembly, TimeZoneInfo timeZone = null)
	{
		try
		{
			var location = assembly.Location;
			var buffer = new byte[2048];
			using (var fileStream = new FileStream(location, FileMode.Open, FileAccess.Read))
			{
				fileStream.Read(buffer, 0, 2048);
			}

			var headerOffset = BitConverter.ToInt32(buffer, PeHeaderOffsetPosition);
			var secondsSinceEpoch = BitConverter.ToInt32(buffer, headerOffset + LinkerTimestampOffset);
			var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			var linkTimeUtc = epoch.AddSeconds(secondsSinceEpoch);
			var targetZone = timeZone ?? TimeZoneInfo.Local;
			var result = TimeZoneInfo.ConvertTimeFromUtc(linkTimeUtc, targetZone);
			return result;
		}
		catch (Exception)
		{
		}

		// Any failure, such as an unreadable file or a header offset past the buffer, lands here.
		return DateTime.MinValue;
	}

	private static readonly int PeHeaderOffsetPosition = 60;

	private static readonly int LinkerTimestampOffset = 8;
}
