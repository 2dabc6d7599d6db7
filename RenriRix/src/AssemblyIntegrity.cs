/*
 * Checks whether a PE file still matches the Authenticode digest stored in its own certificate
 * table, and reports tampered or unreadable files through ErrorReporter. VerifySignature parses
 * the DOS, PE and optional headers and reads the PKCS#7 blob from the security directory.
 * ReadSignedDigest and ParseDer pull out the expected digest and hash algorithm, and the file is
 * then rehashed while skipping the checksum field, the security directory entry and the
 * certificate table. ReportIfTampered runs this synchronously. StartBackgroundCheck runs it on the
 * thread pool for the executing assembly; _checkRunning limits this to one check at a time, and
 * _lastVerifiedKey skips files already found valid.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Threading;

using Buffer = System.Buffer;
using FileAccess = System.IO.FileAccess;
using FileMode = System.IO.FileMode;
using FileShare = System.IO.FileShare;
using SeekOrigin = System.IO.SeekOrigin;

#endregion

internal static class AssemblyIntegrity
{
	#region Constants

	/// <summary>
	/// Assembly name that FindOwnAssemblyPath looks for among the loaded assemblies.
	/// </summary>
	private const String SimConnectTrustedAssemblyName = "LanreTec.SimConnect";

	/// <summary>
	/// Content type the decoded SignedCms must carry; any other type makes ReadSignedDigest return
	/// null.
	/// </summary>
	private const String SpcIndirectDataOid = "1.3.6.1.4.1.311.2.1.4";

	/// <summary>
	/// Certificate entry type for PKCS#7 SignedData, the only entry type ReadSignedDigest accepts.
	/// </summary>
	private const Int32 CertificateTypePkcsSignedData = 2;
	private const Int32 FileStreamBufferSize = 8192;
	/// <summary>
	/// One buffer of this size is allocated per verification and reused for every section and the
	/// trailing data.
	/// </summary>
	private const Int32 HashBufferSize = 1048576;
	/// <summary>
	/// Upper bound for both the header size and the certificate table size, so a corrupt header
	/// cannot make ReadBytes allocate more than 4 MiB.
	/// </summary>
	private const Int32 MaxTableSize = 4194304;

	#endregion

	#region Private Fields

	/// <summary>
	/// 0 when idle and 1 while a background check is queued or running. It is set by
	/// compare-exchange in StartBackgroundCheck and cleared in RunCheck's finally block, or when
	/// queueing fails.
	/// </summary>
	private static Int32 _checkRunning;
	/// <summary>
	/// Path, length and last-write ticks of the last file that RunCheck saw verify as Valid; it is
	/// written only on a Valid result.
	/// </summary>
	private static String _lastVerifiedKey;

	/// <summary>
	/// Encoded OID contents without tag or length bytes, compared with the identifier value that
	/// ParseDer returns.
	/// </summary>
	private static readonly Byte[] Sha1Oid = new Byte[] { 0x2B, 14, 3, 2, 26 };
	private static readonly Byte[] Sha256Oid = new Byte[] { 0x60, 0x86, 0x48, 1, 0x65, 3, 4, 2, 1 };
	private static readonly Byte[] Sha384Oid = new Byte[] { 0x60, 0x86, 0x48, 1, 0x65, 3, 4, 2, 2 };
	private static readonly Byte[] Sha512Oid = new Byte[] { 0x60, 0x86, 0x48, 1, 0x65, 3, 4, 2, 3 };

	#endregion

	#region Methods

	/// <summary>
	/// Reports only Tampered and Malformed results; Valid and Unsigned stay silent. A null location
	/// falls back to FindOwnAssemblyPath, and if that finds nothing the method returns without
	/// reporting. Any exception, including one from ErrorReporter, is swallowed.
	/// </summary>
	public static void ReportIfTampered(String messageTitle, String assemblyLocation = null)
	{
		try
		{
			String filePath = assemblyLocation ?? FindOwnAssemblyPath();
			if (filePath == null)
				return;

			ValidationResult status = VerifySignature(filePath);
			switch(status)
			{
				case ValidationResult.Tampered:
					ErrorReporter.Report(ErrorCode.ComponentTampered, messageTitle);
					break;

				case ValidationResult.Malformed:
					ErrorReporter.Report(ErrorCode.ComponentUnreadable, messageTitle);
					break;
			}
		}
		catch(Exception)
		{
		}
	}

	/// <summary>
	/// The reporter is built before the guard so that the message travels with the work item. A
	/// call made while a check is already running is dropped, not queued. If queueing throws, the
	/// flag is reset so later calls can still start a check.
	/// </summary>
	public static void StartBackgroundCheck(String message)
	{
		var r = new IntegrityReporter();
		r.Message = message;

		try
		{
			if(Interlocked.CompareExchange(ref _checkRunning, 1, 0) != 0)
				return;

			// Once the work item is queued, the flag stays 1 until RunCheck's finally block clears
			// it.
			ThreadPool.QueueUserWorkItem(new WaitCallback(r.RunCheck));
		}
		catch(Exception)
		{
			Interlocked.Exchange(ref _checkRunning, 0);
		}
	}

	/// <summary>
	/// Prefers the location of a loaded, non-dynamic assembly with the trusted name, skipping any
	/// assembly whose name or location throws. Otherwise it falls back to the DLL in the
	/// application base directory, and returns null when that file does not exist.
	/// </summary>
	public static String FindOwnAssemblyPath()
	{
		Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
		for(Int32 i = 0; i < assemblies.Length; i++)
		{
			Assembly assembly = assemblies[i];
			try
			{
				if(!assembly.IsDynamic && assembly.GetName().Name == SimConnectTrustedAssemblyName && !String.IsNullOrEmpty(assembly.Location))
					return (assembly.Location);
			}
			catch(Exception)
			{
			}
		}

		String filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanreTec.SimConnect.dll");
		if(!File.Exists(filePath))
			return (null);

		return (filePath);
	}

	/// <summary>
	/// Returns Malformed for any structural inconsistency or exception and Unsigned when there is
	/// no security directory or it is empty. Otherwise it returns Valid or Tampered, depending on
	/// whether the recomputed digest equals the signed one.
	/// </summary>
	public static ValidationResult VerifySignature(String filePath)
	{
		Int64 fileLength;
		Byte[] header;
		Int32 peOffset;
		UInt16 sectionCount;
		UInt16 optionalHeaderSize;
		Int32 optionalOffset;
		Int32 directoryOffset;
		Int32 checksumOffset;
		Int32 headersSize;
		UInt32 directoryCount;
		Int32 securityDirectoryOffset;
		Int32 certTableOffset;
		Int32 certTableSize;
		Byte[] certTable;
		Byte[] expectedDigest;
		HashAlgorithm algorithm;
		List<KeyValuePair<Int32, Int32>> sections;
		Int32 sectionTableOffset;
		try
		{
			using(var file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, FileStreamBufferSize))
			{
				fileLength = file.Length;
				// Under 64 bytes the DOS header cannot hold the PE offset at 0x3C; above
				// Int32.MaxValue the Int32 offsets used below would overflow.
				if(fileLength < 64L || fileLength > 0x7FFFFFFF)
					return (ValidationResult.Malformed);

				// The first read is capped at 1 KiB. It is reread at full SizeOfHeaders below when
				// the headers are larger.
				header = ReadBytes(file, 0, (Int32) Math.Min(fileLength, 1024));
				if(header[0] != 0x4D || header[1] != 0x5A)
					return (ValidationResult.Malformed);

				// The signature check needs the "PE\0\0" bytes at the offset stored at 0x3C, with
				// at least 8 bytes of room after it in the buffer.
				peOffset = BitConverter.ToInt32(header, 0x3C);
				if(peOffset < 0 || peOffset > header.Length - 8 || header[peOffset] != 0x50 || header[peOffset + 1] != 0x45 || header[peOffset + 2] != 0 || header[peOffset + 3] != 0)
					return (ValidationResult.Malformed);

				// The COFF header follows the 4-byte signature: the section count is at +2, the
				// optional header size at +16, and the optional header starts 20 bytes after it.
				sectionCount = BitConverter.ToUInt16(header, peOffset + 6);
				optionalHeaderSize = BitConverter.ToUInt16(header, peOffset + 20);
				optionalOffset = peOffset + 24;

				const UInt16 pe32 = 0x10B;
				const UInt16 pe32Plus = 0x20B;
				UInt16 optionalMagic = BitConverter.ToUInt16(header, optionalOffset);
				// The data directory array starts 96 bytes into a PE32 optional header and 112
				// bytes into a PE32+ one, because PE32+ widens several earlier fields.
				if(optionalMagic == pe32)
					directoryOffset = optionalOffset + 96;
				else if(optionalMagic == pe32Plus)
					directoryOffset = optionalOffset + 112;
				else
					return (ValidationResult.Malformed);

				// CheckSum is at offset 64 and SizeOfHeaders at 60 in both layouts.
				checksumOffset = optionalOffset + 64;
				headersSize = BitConverter.ToInt32(header, optionalOffset + 60);
				if(headersSize <= 0 || headersSize > MaxTableSize || headersSize > fileLength)
					return (ValidationResult.Malformed);

				if(headersSize > header.Length)
					header = ReadBytes(file, 0, headersSize);

				// NumberOfRvaAndSizes is the field just before the directory array; fewer than 5
				// entries means there is no security entry, which is index 4.
				directoryCount = BitConverter.ToUInt32(header, directoryOffset - 4);
				if(directoryCount < 5)
					return (ValidationResult.Unsigned);

				// Directory entries are 8 bytes each, so the security entry sits at +32; its first
				// field is a file offset, not an RVA.
				securityDirectoryOffset = directoryOffset + 32;
				certTableOffset = BitConverter.ToInt32(header, securityDirectoryOffset);
				certTableSize = BitConverter.ToInt32(header, securityDirectoryOffset + 4);
				if(certTableOffset == 0 || certTableSize == 0)
					return (ValidationResult.Unsigned);

				// The table must lie after the headers and inside the file, and the directory
				// entry must lie inside the header bytes. Example: headers of 1024 bytes, a table
				// at 5000 of size 2000 in a 7000-byte file passes, since 5000+2000 equals the
				// length.
				if(headersSize < securityDirectoryOffset + 8 || certTableOffset < headersSize || certTableSize < 8 || certTableSize > MaxTableSize || certTableOffset + (Int64) certTableSize > fileLength)
					return (ValidationResult.Malformed);

				certTable = ReadBytes(file, certTableOffset, certTableSize);
				expectedDigest = ReadSignedDigest(certTable, out algorithm);
				if(expectedDigest == null)
					return (ValidationResult.Malformed);

				sections = new List<KeyValuePair<Int32, Int32>>();
				// Section headers are 40 bytes each and follow the optional header; the whole
				// table must fit inside SizeOfHeaders because only header bytes have been read.
				sectionTableOffset = optionalOffset + optionalHeaderSize;
				if(sectionTableOffset + (Int64) sectionCount * 40 > headersSize)
					return (ValidationResult.Malformed);

				for(Int32 i = 0; i < sectionCount; i++)
				{
					// SizeOfRawData is at +16 and PointerToRawData at +20 in each header; sections
					// with no raw data are left out of the hash.
					Int32 rawSize = BitConverter.ToInt32(header, sectionTableOffset + i * 40 + 16);
					Int32 rawOffset = BitConverter.ToInt32(header, sectionTableOffset + i * 40 + 20);
					if(rawSize > 0)
					{
						if(rawOffset < headersSize || rawOffset + (Int64) rawSize > fileLength)
							return (ValidationResult.Malformed);

						sections.Add(new KeyValuePair<Int32, Int32>(rawOffset, rawSize));
					}
				}

				// Sections are hashed in ascending file offset order, whatever their order in the
				// section table.
				sections.Sort((first, second) => first.Key.CompareTo(second.Key));

				using(algorithm)
				{
					algorithm.Initialize();
					// The headers are hashed as three ranges: up to CheckSum, from after CheckSum
					// to the security entry, and from after that 8-byte entry to the end of the
					// headers. Leaving out these two fields lets the signature be added without
					// changing the digest.
					HashBytes(algorithm, header, 0, checksumOffset);
					HashBytes(algorithm, header, checksumOffset + 4, securityDirectoryOffset - (checksumOffset + 4));
					HashBytes(algorithm, header, securityDirectoryOffset + 8, headersSize - (securityDirectoryOffset + 8));

					// Sum of the hashed header and section bytes, also used as the file offset
					// where the trailing data starts.
					Int64 hashedLength = headersSize;
					var buffer = new Byte[HashBufferSize];
					foreach(KeyValuePair<Int32, Int32> section in sections)
					{
						HashStream(algorithm, file, section.Key, section.Value, buffer);
						hashedLength += section.Value;
					}

					// Bytes beyond the sections, other than the certificate table, are hashed too.
					// Example: a 7000-byte file with 1024 header bytes, 3976 section bytes and a
					// 2000-byte table leaves 0, so nothing more is hashed.
					Int64 remaining = fileLength - (certTableSize + hashedLength);
					if(remaining > 0)
						HashStream(algorithm, file, hashedLength, remaining, buffer);

					// An empty final block completes the digest so that Hash can be read.
					algorithm.TransformFinalBlock(new Byte[0], 0, 0);

					return (algorithm.Hash.SequenceEqual(expectedDigest) ? ValidationResult.Valid : ValidationResult.Tampered);
				}
			}
		}
		catch(Exception)
		{
			return (ValidationResult.Malformed);
		}
	}

	/// <summary>
	/// Loops because Read may return fewer bytes than requested; running out early throws
	/// EndOfStreamException, which VerifySignature turns into Malformed.
	/// </summary>
	private static Byte[] ReadBytes(Stream stream, Int64 offset, Int32 length)
	{
		var buffer = new Byte[length];
		stream.Seek(offset, SeekOrigin.Begin);

		Int32 total = 0;
		while(total < length)
		{
			Int32 read = stream.Read(buffer, total, length - total);
			if(read <= 0)
				throw new EndOfStreamException();

			total += read;
		}

		return buffer;
	}

	/// <summary>
	/// Skips ranges of zero or negative length, such as when two excluded fields are adjacent; no
	/// output buffer is needed since only the running hash is used.
	/// </summary>
	private static void HashBytes(HashAlgorithm algorithm, Byte[] data, Int32 offset, Int32 length)
	{
		if(length <= 0)
			return;

		algorithm.TransformBlock(data, offset, length, null, 0);
	}

	/// <summary>
	/// Feeds the range [offset, offset+length) through the shared buffer in chunks no larger than
	/// the buffer; a file that ends early throws EndOfStreamException.
	/// </summary>
	private static void HashStream(HashAlgorithm algorithm, Stream file, Int64 offset, Int64 length, Byte[] buffer)
	{
		file.Seek(offset, SeekOrigin.Begin);
		while(length > 0)
		{
			Int32 read = file.Read(buffer, 0, (Int32) Math.Min(buffer.Length, length));
			if(read <= 0)
				throw new EndOfStreamException();

			algorithm.TransformBlock(buffer, 0, read, null, 0);
			length -= read;
		}
	}

	/// <summary>
	/// Reads the first certificate entry: its length is at 0, its type at 6, and the PKCS#7 DER
	/// follows the 8-byte header. After SignedCms decodes it, the content is walked to its
	/// DigestInfo, a SEQUENCE holding an AlgorithmIdentifier SEQUENCE and an OCTET STRING digest.
	/// Returns the digest and sets algorithm to a new hasher, or returns null when any shape check
	/// fails; decode errors throw.
	/// </summary>
	private static Byte[] ReadSignedDigest(Byte[] tableBytes, out HashAlgorithm algorithm)
	{
		algorithm = null;
		Int32 entrySize = BitConverter.ToInt32(tableBytes, 0);
		UInt16 entryType = BitConverter.ToUInt16(tableBytes, 6);
		if(entryType != CertificateTypePkcsSignedData || entrySize < 8 || entrySize > tableBytes.Length)
			return null;

		Byte[] pkcsDer = new Byte[entrySize - 8];
		Buffer.BlockCopy(tableBytes, 8, pkcsDer, 0, pkcsDer.Length);

		SignedCms signedCms = new SignedCms();
		signedCms.Decode(pkcsDer);
		if(signedCms.ContentInfo.ContentType.Value != SpcIndirectDataOid)
			return null;

		List<DerElement> outerSequences = ParseDer(signedCms.ContentInfo.Content, 0, signedCms.ContentInfo.Content.Length);
		// A content made of a single SEQUENCE is unwrapped to its children; any other content is
		// used as the top-level list.
		List<DerElement> indirectData = outerSequences.Count == 1 && outerSequences[0].Tag == 0x30 ? ParseDer(outerSequences[0].Value, 0, outerSequences[0].Value.Length) : outerSequences;
		if(indirectData.Count < 2 || indirectData[1].Tag != 0x30)
			return null;

		List<DerElement> digestInfo = ParseDer(indirectData[1].Value, 0, indirectData[1].Value.Length);
		if(digestInfo.Count < 2 || digestInfo[0].Tag != 0x30 || digestInfo[1].Tag != 0x04)
			return null;

		List<DerElement> algorithmIdentifier = ParseDer(digestInfo[0].Value, 0, digestInfo[0].Value.Length);
		if(algorithmIdentifier.Count < 1 || algorithmIdentifier[0].Tag != 0x06)
			return null;

		Byte[] messageDigestAlgorithm = algorithmIdentifier[0].Value;
		// Only four digest algorithms are recognized; VerifySignature disposes the hasher created
		// here.
		if(messageDigestAlgorithm.SequenceEqual(Sha1Oid))
			algorithm = new SHA1CryptoServiceProvider();
		else if(messageDigestAlgorithm.SequenceEqual(Sha256Oid))
			algorithm = new SHA256CryptoServiceProvider();
		else if(messageDigestAlgorithm.SequenceEqual(Sha384Oid))
			algorithm = new SHA384CryptoServiceProvider();
		else if(messageDigestAlgorithm.SequenceEqual(Sha512Oid))
			algorithm = new SHA512CryptoServiceProvider();
		else
			return null;

		return (digestInfo[1].Value);
	}

	/// <summary>
	/// Splits data[start, end) into consecutive tag-length-value elements without recursing;
	/// constructed values come back as raw bytes for a later call. Multi-byte tags, indefinite
	/// length (0x80 gives zero length bytes), lengths over 4 bytes or lengths past end throw
	/// FormatException. Example: 30 03 02 01 05 yields one element with tag 0x30 and value 02 01
	/// 05.
	/// </summary>
	private static List<DerElement> ParseDer(Byte[] data, Int32 start, Int32 end)
	{
		var elements = new List<DerElement>();
		Int32 position = start;
		while(position < end)
		{
			Byte tag = data[position++];
			if((tag & 0x1F) == 0x1F || position >= end)
				throw new FormatException();

			Int64 length = data[position++];
			if(length >= 0x80)
			{
				Int32 lengthBytes = (Int32) (length & 0x7F);
				if(lengthBytes < 1 || lengthBytes > 4 || position + lengthBytes > end)
					throw new FormatException();

				length = 0;
				for(Int32 i = 0; i < lengthBytes; i++)
					length = (length << 8) | data[position++];
			}

			if(length > end - position)
				throw new FormatException();

			// The length is known to be no more than end - position, so it fits in Int32.
			var value = new Byte[length];
			Buffer.BlockCopy(data, position, value, 0, (Int32) length);
			position += (Int32) length;
			elements.Add(new DerElement { Tag = tag, Value = value });
		}

		return elements;
	}

	#endregion

	#region Nested Types

	/// <summary>
	/// Tag is the single identifier byte, including its class and constructed bits; Value holds a
	/// copy of the content bytes.
	/// </summary>
	private sealed class DerElement
	{
		public Int32 Tag;
		public Byte[] Value;
	}

	private sealed class IntegrityReporter
	{
		public String Message;

		/// <summary>
		/// Thread-pool callback that checks the executing assembly and caches its
		/// path|length|write-ticks key after a Valid result, so an unchanged file is not rehashed.
		/// Unsigned results are neither reported nor cached. Exceptions are swallowed, and the
		/// finally block always releases _checkRunning.
		/// </summary>
		internal void RunCheck(Object state)
		{
			try
			{
				String assemblyLocation = Assembly.GetExecutingAssembly().Location;
				if(String.IsNullOrEmpty(assemblyLocation))
					return;

				var currentInfo = new FileInfo(assemblyLocation);
				String currentKey = assemblyLocation + "|" + currentInfo.Length.ToString() + "|" + currentInfo.LastWriteTimeUtc.Ticks.ToString();
				if(_lastVerifiedKey == currentKey)
					return;

				switch(VerifySignature(assemblyLocation))
				{
					case ValidationResult.Valid:
						_lastVerifiedKey = currentKey;
						break;

					case ValidationResult.Tampered:
						ErrorReporter.Report(ErrorCode.AssemblyTampered, Message);
						break;

					case ValidationResult.Malformed:
						ErrorReporter.Report(ErrorCode.AssemblyUnreadable, Message);
						break;
				}
			}
			catch(Exception)
			{
			}
			finally
			{
				Interlocked.Exchange(ref _checkRunning, 0);
			}
		}
	}

	#endregion
}
