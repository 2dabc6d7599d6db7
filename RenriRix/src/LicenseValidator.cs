/*
 * Derives license flags from the key in the current simulation's CTA record. DecodeKey reads a
 * dash-separated base-36 key as decimal digits and subtracts the BaseTour digits, position by
 * position, from everything after the first four. It accepts the result only when those four
 * leading digits equal ComputeChecksum of it and it has at least 25 digits. GetState reads digits
 * of the decoded string and caches one LicenseState per record object, which the public queries
 * read. Failed validations are reported through ErrorReporter.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#endregion

internal static class LicenseValidator
{
	#region Constants

	private const String BaseWord = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
	private const String BaseTour = "27204099714868741813466700609405102146269";

	#endregion

	#region Fields

	/// <summary>
	/// Reused only while Context.Simulation.CTA is the same object, so a replaced record forces a
	/// new decode.
	/// </summary>
	private static LicenseState _cachedState;

	private static readonly AppContext Context = AppContext.Instance;

	#endregion

	#region Methods

	/// <summary>
	/// With no record this is false; otherwise it is true whenever Expired is set, and Licensed in
	/// every other case.
	/// </summary>
	public static Boolean IsActivated()
	{
		LicenseState state = GetState();
		if(state != null)
		{
			if(!state.Expired)
				return (state.Licensed);

			return (true);
		}

		return (false);
	}

	public static Boolean IsTrial()
	{
		LicenseState state = GetState();
		if(state != null)
			return (state.Expired);

		return (false);
	}

	public static Boolean IsLicensed()
	{
		LicenseState state = GetState();
		if(state != null)
			return (state.Licensed);

		return (false);
	}

	public static Boolean IsFeatureEnabled(LicenseManager2.PlanTier tier)
	{
		return (IsFeatureEnabled(tier, LicenseManager2.PlanTier.Team));
	}

	/// <summary>
	/// Returns false when the record's tier equals either argument and true for the default tier.
	/// Otherwise it returns true only if digit 6 of the decoded key equals the tier's numeric
	/// value, and a mismatch or undecodable key is also reported. Example: a tier with value 3
	/// needs decoded[6] == '3'.
	/// </summary>
	public static Boolean IsFeatureEnabled(LicenseManager2.PlanTier tier, LicenseManager2.PlanTier otherTier)
	{
		LicenseManager2.LicenseInfo record = Context.Simulation?.CTA;
		if(record == null)
			return (false);

		LicenseManager2.PlanTier currentTier = record.Tier;
		if(currentTier == tier || currentTier == otherTier)
			return (false);

		if(currentTier == default(LicenseManager2.PlanTier))
			return (true);

		String decoded = DecodeKey(record.Key);
		Boolean matches = decoded != null && decoded[6] - '0' == (Int32) currentTier;
		if(!matches)
			ErrorReporter.Report(ErrorCode.InvalidLicense, "The license key could not be validated.");

		return (matches);
	}

	private static LicenseState GetState()
	{
		LicenseManager2.LicenseInfo record = Context.Simulation?.CTA;
		if(record == null)
			return (null);

		LicenseState cached = _cachedState;
		if(cached != null && ReferenceEquals(cached.Source, record))
			return (cached);

		// A key is decoded only for Subscription or Perpetual editions or the Basic tier; any
		// other record gets both flags false and no report.
		Boolean checkLicensed = record.LicenseKind == LicenseManager2.LicenseEdition.Subscription || record.LicenseKind == LicenseManager2.LicenseEdition.Perpetual;
		Boolean checkExpiry = record.Tier == LicenseManager2.PlanTier.Basic;
		LicenseState state = new LicenseState { Source = record };
		if(checkLicensed | checkExpiry)
		{
			String decoded = DecodeKey(record.Key);
			if(decoded != null)
			{
				// A leading digit of 1 or 2 marks the key licensed, and digit 6 equal to 1 marks
				// it expired; a decoded string has at least 25 digits, so both indexes exist.
				state.Licensed = checkLicensed && (decoded[0] == '1' || decoded[0] == '2');
				state.Expired = checkExpiry && decoded[6] == '1';
			}

			if(decoded == null || (checkLicensed && !state.Licensed || checkExpiry && !state.Expired))
				ErrorReporter.Report(ErrorCode.InvalidLicense, "The license key could not be validated.");
		}

		// The state is cached even after a failed validation, so the report fires only once per
		// record object.
		_cachedState = state;
		return (state);
	}

	private static String DecodeKey(String licenseKey)
	{
		try
		{
			if(String.IsNullOrEmpty(licenseKey))
				return (null);

			// Holds the decimal digits of the base-36 value, least significant first. Each
			// character multiplies all digits by 36 and adds its value with carry. Example: "BA"
			// gives [1], then 1*36+0=36, which is [6,3] and reads "36" once reversed.
			List<Int32> working = new List<Int32> { 0 };

			String serial = licenseKey.Replace("-", String.Empty);
			for(Int32 i = 0; i < serial.Length; i++)
			{
				Char c = serial[i];
				Int32 digit = BaseWord.IndexOf(c);
				if(digit < 0)
					return (null);

				for(Int32 j = 0; j < working.Count; j++)
				{
					Int32 product = working[j] * 36 + digit;
					working[j] = product % 10;
					digit = product / 10;
				}
				while(digit > 0)
				{
					working.Add(digit % 10);
					digit = digit / 10;
				}
			}

			// Needs at least five digits: four checksum digits plus a payload.
			if(working.Count <= 4)
				return (null);

			working.Reverse();

			String checkProductBase = String.Concat(working.Select(value => value.ToString()).ToArray());
			var signature = new Char[checkProductBase.Length - 4];
			// Each payload digit is reduced by the matching BaseTour digit modulo 10; a payload
			// longer than BaseTour throws and ends as null.
			for(Int32 i = 4; i < checkProductBase.Length; i++)
				signature[i - 4] = (Char) ('0' + (checkProductBase[i] - BaseTour[i - 4] + 10) % 10);

			String productLicenseKey = new String(signature);

			if(Int32.Parse(checkProductBase.Substring(0, 4)) != ComputeChecksum(productLicenseKey, 10000))
				return (null);

			return (productLicenseKey.Length >= 25 ? productLicenseKey : null);
		}
		catch
		{
			return (null);
		}
	}

	/// <summary>
	/// One-at-a-time hash over the UTF-8 bytes, masked to 32 bits to match unsigned wraparound. The
	/// hash modulo mod is then scaled by mod / i when that quotient is above 1, and a result equal
	/// to mod becomes mod - 1. Example with mod 10000: 3000 gives quotient 3 and returns 9000,
	/// while 6000 gives quotient 1 and stays 6000.
	/// </summary>
	private static Int32 ComputeChecksum(String str, Int32 mod)
	{
		if(String.IsNullOrEmpty(str))
			return (0);

		Int64 hash = 0;

		Int32 i, divideResult;
		Byte[] bytes = Encoding.UTF8.GetBytes(str);
		for(Int32 n = 0; n < bytes.Length; n++)
		{
			Byte b = bytes[n];
			hash = (hash + b) & 0xFFFFFFFF;
			hash = (hash + (hash << 10)) & 0xFFFFFFFF;
			hash ^= hash >> 6;
		}

		hash = (hash + (hash << 3)) & 0xFFFFFFFF;
		hash ^= hash >> 11;
		hash = (hash + (hash << 15)) & 0xFFFFFFFF;

		i = (Int32) (hash % mod);
		divideResult = i == 0 ? 0 : mod / i;
		if(divideResult > 1)
			i *= divideResult;

		return (i == mod ? i - 1 : i);
	}

	#endregion

	#region Nested Types

	private sealed class LicenseState
	{
		public LicenseManager2.LicenseInfo Source;
		public Boolean Expired;
		public Boolean Licensed;
	}

	#endregion
}
