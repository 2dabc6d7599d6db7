/*
 * Checks that a licensed record's key belongs to its holder. The key is decoded as in
 * LicenseValidator but with BigInteger arithmetic, and digits 6 to 9 of the result must equal
 * ComputeChecksum of the holder name modulo 10000. A mismatch or undecodable key is reported
 * through ErrorReporter; missing or unlicensed records are skipped and exceptions are swallowed.
 */
#region Using Directives

using System;
using System.Numerics;
using System.Text;

#endregion

internal static class SerialChecker
{
	#region Constants

	private const String BaseWord = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
	private const String BaseTour = "27204099714868741813466700609405102146269";

	#endregion

	#region Fields

	private static readonly AppContext Context = AppContext.Instance;

	#endregion

	#region Methods

	/// <summary>
	/// A null holder name is checksummed as empty, which yields 0, so only decoded digits 0000
	/// match it.
	/// </summary>
	public static void VerifySerial()
	{
		try
		{
			LicenseManager2.LicenseInfo record = Context.Simulation?.License;
			if(record == null || !record.IsLicensed)
				return;

			String decoded = DecodeKey(record.Key);
			if(decoded == null || Int32.Parse(decoded.Substring(6, 4)) != ComputeChecksum(record.HolderName ?? String.Empty, 10000))
				ErrorReporter.Report(ErrorCode.LicenseHolderMismatch, "The SimConnect Component has not been validated and the application is terminating!");
		}
		catch(Exception)
		{
		}
	}

	private static String DecodeKey(String licenseKey)
	{
		try
		{
			if(String.IsNullOrEmpty(licenseKey))
				return (null);

			// Accumulates the whole key as one base-36 number; ToString then gives its decimal
			// digits, most significant first.
			BigInteger encodedValue = BigInteger.Zero;
			String serial = licenseKey.Replace("-", String.Empty);
			for(Int32 i = 0; i < serial.Length; i++)
			{
				Char c = serial[i];
				Int32 digit = BaseWord.IndexOf(c);
				if(digit < 0)
					return (null);

				encodedValue = encodedValue * 36 + digit;
			}

			String encoded = encodedValue.ToString();
			// Rejects a zero value (a key of only 'A') and any result with fewer than five digits.
			if(encodedValue.Sign <= 0 || encoded.Length <= 4)
				return (null);

			var dk = new StringBuilder();
			// Appending an Int32 writes its decimal form, which is a single digit here, so each
			// step adds one character.
			for(Int32 i = 4; i < encoded.Length; i++)
				dk.Append((encoded[i] - BaseTour[i - 4] + 10) % 10);

			String licenseNoUrl = dk.ToString();

			if(Int32.Parse(encoded.Substring(0, 4)) != ComputeChecksum(licenseNoUrl, 10000))
				return (null);

			return (licenseNoUrl.Length >= 25 ? licenseNoUrl : null);
		}
		catch
		{
			return (null);
		}
	}

	/// <summary>
	/// Same hash and scaling as LicenseValidator.ComputeChecksum, here relying on UInt32 wraparound
	/// instead of masking.
	/// </summary>
	private static Int32 ComputeChecksum(String str, Int32 mod)
	{
		if(String.IsNullOrEmpty(str))
			return (0);

		UInt32 hash = 0;

		Int32 i, divideResult;
		Byte[] bytes = Encoding.UTF8.GetBytes(str);
		for(Int32 n = 0; n < bytes.Length; n++)
		{
			Byte b = bytes[n];
			hash += b;
			hash += hash << 10;
			hash ^= hash >> 6;
		}

		hash += hash << 3;
		hash ^= hash >> 11;
		hash += hash << 15;

		i = (Int32) (hash % (UInt32) mod);
		divideResult = i == 0 ? 0 : mod / i;
		if(divideResult > 1)
			i *= divideResult;

		return (i == mod ? i - 1 : i);
	}

	#endregion
}
