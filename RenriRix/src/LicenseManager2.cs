/*
 * Handles licensing for the application. Licence keys are decoded from base-43 text into
 * checksummed digit strings, the machine is fingerprinted, and '#'-separated, checksum-prefixed
 * messages are exchanged with a licence server to validate, activate and deactivate keys and to
 * fetch extra server data. Every request carries machineKey and machineHash, which only
 * UpdateMachineIdentity sets and which RequestLicense refreshes first, so a licence request
 * normally comes before the other calls. The nested LicenseInfo combines a decoded key, hardware
 * codes and the server status into validity, tier, hardware-match and licensed flags. The class
 * also checks code-signing certificates and verifies streams that end in a salted SHA-256 hash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Management;
using System.Numerics;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

internal class LicenseManager2
{
	/// <summary>
	/// Backing field for Instance. It is created on first access and then shared, including by
	/// LicenseInfo, which calls DecodeKey and ComputeChecksum through it.
	/// </summary>
	private static LicenseManager2 instance;

	private const int DefaultDelay = 300;

	/// <summary>
	/// Compared as a string with the signer certificate's serial number in each signature check
	/// below.
	/// </summary>
	private static readonly string CertificateSerial = "2E339E4FDF2EA6D147C4EB4573707752";

	/// <summary>
	/// Expected ComputeChecksum of the signer certificate's issuer name, paired with
	/// CertificateSerial in the signature checks.
	/// </summary>
	private static readonly int IssuerChecksum = 1432497212;

	/// <summary>
	/// Used in two ways: its characters are per-digit pads in SubtractPad, and its UTF-8 bytes are
	/// appended to data before SHA-256 in ComputeSaltedHash and ExtractVerifiedStream.
	/// </summary>
	private static readonly string KeySalt = "00000000000000000000000000000000";

	/// <summary>
	/// Digit set for DecodeBase. Its 43 characters set the radix, and a character's index is its
	/// digit value. '-' is itself a digit here, so DecodeKey must strip group separators before
	/// decoding.
	/// </summary>
	public static readonly string Alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ$*+-./:";

	private static readonly string GroupSeparator = "-";

	/// <summary>
	/// Read once at type initialization from the LicenseServerUrl app setting, with a built-in
	/// default. Every server call posts here first.
	/// </summary>
	private static readonly string PrimaryUrl = System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "https://license.example/flightcontrol/verify.php";

	/// <summary>
	/// Tried only by RequestLicense, and only when the post to PrimaryUrl returns null.
	/// </summary>
	private static readonly string FallbackUrl = System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "https://license-backup.example/verify";

	/// <summary>
	/// Command words open each request message, and the reply's first field must match the same
	/// word or the reply is rejected.
	/// </summary>
	private static readonly string LicenseCommand = "license";

	private static readonly string InfoCommand = "info";

	private static readonly string UserCommand = "ecuser";

	private static readonly string BinaryCommand = "bin";

	private static readonly string DialogCommand = "dlg";

	private static readonly string UpdaterAssemblyName = "FlightControl2LineUpdater";

	/// <summary>
	/// Uppercase hex SHA-256 of the raw hardware strings (64 characters). It stays null until
	/// UpdateMachineIdentity first runs.
	/// </summary>
	private string machineHash;

	/// <summary>
	/// The four hardware codes are handed to LicenseInfo.SetHardwareBinding and compared with the
	/// key's bound fields in MatchesHardware.
	/// </summary>
	private int cpuCode;

	private int biosCode;

	private int gpuCode;

	private int boardCode;

	/// <summary>
	/// Hex of the four hardware codes, grouped by four with '-'. It stays null until
	/// UpdateMachineIdentity first runs.
	/// </summary>
	private string machineKey;

	public static LicenseManager2 Instance
	{
		get
		{
			return LicenseManager2.instance ?? (LicenseManager2.instance = new LicenseManager2());
		}
	}

	/// <summary>
	/// Captured once when the singleton is built. All stored settings and simulation state are read
	/// through it.
	/// </summary>
	private readonly AppContext context = AppContext.Instance;

	private readonly NLog.Logger logger = NLog.LogManager.GetLogger("LICENSEKEY");

	/// <summary>
	/// Holds -1 until something sets it; GetStatusMessage treats the value as seconds.
	/// </summary>
	private int daysLeft = -1;

	/// <summary>
	/// Starting at Developer means the first UpdateMachineIdentity call always recomputes, whatever
	/// edition it receives.
	/// </summary>
	private LicenseManager2.LicenseEdition currentEdition = LicenseManager2.LicenseEdition.Developer;

	private LicenseManager2()
	{
	}

	/// <summary>
	/// Copies the server's reported product version onto the info. A missing response or an empty
	/// version leaves info untouched, and a string that Version cannot parse throws out of this
	/// method uncaught.
	/// </summary>
	private void ApplyLatestVersion(LicenseManager2.LicenseInfo info, LicenseManager2.LicenseResponse response)
	{
		if (response == null || string.IsNullOrEmpty(response.ProductVersion))
		{
			return;
		}
		this.logger.Debug("Register server latest client version: {0}", new object[]
		{
			response.ProductVersion
		});
		info.ProductVersion = new Version(response.ProductVersion);
	}

	/// <summary>
	/// Succeeds whenever the four-digit checksum matches. The payload's length and fields are not
	/// checked here, whereas LicenseInfo.LoadLicense also demands KeyLength digits.
	/// </summary>
	public bool IsValidKey(string key)
	{
		return this.DecodeKey(key, 4) != null;
	}

	/// <summary>
	/// Turns a key into its payload digits, or null. Separators are removed, the rest is read as
	/// one base-43 number, the first checksumLength decimal digits are taken as the expected
	/// checksum, and the remaining digits are unpadded and checked against ComputeChecksum with
	/// modulus 10^checksumLength. Any parse or Substring failure is caught and also yields null.
	/// </summary>
	private string DecodeKey(string key, int checksumLength)
	{
		if (string.IsNullOrEmpty(key))
		{
			return null;
		}
		try
		{
			string compact = key.Replace("-", string.Empty);
			string digits = this.DecodeBase(compact);
			// ComputeChecksum is either 0 or above half its modulus, so a nonzero checksum always
			// has exactly checksumLength digits. That keeps this prefix a fixed width even though
			// BigInteger.ToString writes no leading zeros.
			int expected = int.Parse(digits.Substring(0, checksumLength));
			// The pad must have at least as many characters as the payload has digits; otherwise
			// Substring throws and the catch returns null.
			string payload = this.SubtractPad(digits.Substring(checksumLength), LicenseManager2.KeySalt);
			int actual = this.ComputeChecksum(payload, (int)Math.Pow(10.0, (double)checksumLength));
			if (expected != actual)
			{
				return null;
			}
			return payload;
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Sends a "license" request for the key (the stored key when null, or empty when none is
	/// stored) and returns a LicenseResponse. It returns null when both servers give no reply or
	/// when an exception is caught. A non-null result always has Status set.
	/// </summary>
	private LicenseManager2.LicenseResponse RequestLicense(string key = null, bool decode = true)
	{
		if (key == null)
		{
			key = this.context.Storage.LicenseSettings.LicenseKey;
		}
		if (key == null)
		{
			key = string.Empty;
		}
		string decodeFlag = (!decode) ? "0" : "1";
		LicenseManager2.LicenseEdition edition = LicenseManager2.LicenseEdition.Free;
		// The edition comes from the first digit of the decoded payload. A key that fails to
		// decode, or decode == false, leaves it at Free, which selects the WMI-based machine
		// fingerprint.
		if (decode)
		{
			string decoded = this.DecodeKey(key, 4);
			if (decoded != null)
			{
				edition = (LicenseManager2.LicenseEdition)byte.Parse(decoded.Substring(0, 1));
			}
		}
		// Runs outside the try block, so an exception from the hardware ID parse in
		// UpdateMachineIdentity reaches this method's caller instead of being logged.
		this.UpdateMachineIdentity(edition, false);
		try
		{
			string protocolVersion = "2.0.0";
			string appVersion = AppInfo.GetVersionString();
			string osVersion = Environment.OSVersion.ToString();
			string account = string.Empty;
			// Sent as "name|key" only when both parts are non-empty; otherwise the field stays
			// empty.
			if (!string.IsNullOrEmpty(this.context.Storage.LicenseSettings.AccountName) && !string.IsNullOrEmpty(this.context.Storage.LicenseSettings.AccountKey))
			{
				account = this.context.Storage.LicenseSettings.AccountName + "|" + this.context.Storage.LicenseSettings.AccountKey;
			}
			string products = this.GetInstalledProducts();
			// The server reads fields by position, so their order and count here make up the
			// protocol. A '#' inside any value would shift every later field.
			string message = string.Concat(new object[]
			{
				LicenseManager2.LicenseCommand,
				"#",
				appVersion,
				"#",
				protocolVersion,
				"#",
				this.machineKey,
				"#",
				this.machineHash,
				"#",
				key,
				"#",
				decodeFlag,
				"#",
				osVersion,
				"#",
				account,
				"#",
				products
			});
			// The checksum (modulus 10^9) is prefixed to the message, and the reply is checked the
			// same way. Both ends must use the same modulus for each command.
			string checksum = this.ComputeChecksum(message, 1000000000).ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				reply = SupportHelper.PostData(LicenseManager2.FallbackUrl, request);
				if (reply == null)
				{
					return null;
				}
			}
			// The reply is split at its first '#'. A reply without '#' makes Substring throw, and
			// the catch then returns null.
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			string expectedChecksum = this.ComputeChecksum(message, 1000000000).ToString();
			LicenseManager2.LicenseResponse response = new LicenseManager2.LicenseResponse();
			if (checksum == expectedChecksum)
			{
				string[] parts = message.Split(new char[]
				{
					'#'
				});
				string command = parts[0];
				if (command == LicenseManager2.LicenseCommand)
				{
					response.Status = parts[1];
					// VALID and VALID-CUSTOM return at once, with only Status filled in;
					// GetLicenseInfo needs nothing else for them.
					if (response.Status == "VALID" || response.Status.StartsWith("VALID-CUSTOM"))
					{
						return response;
					}
					// Any other status must come with exactly ten fields; a different count
					// becomes ERROR-MESSAGE. A non-numeric seat field makes int.Parse throw, which
					// also ends in null.
					if (parts.Length == 10)
					{
						response.Key = parts[2];
						response.HolderName = parts[3];
						response.MinSeats = int.Parse(parts[4]);
						response.MaxSeats = int.Parse(parts[5]);
						response.ProductVersion = parts[6];
						response.Channel = parts[7];
						response.SessionToken = parts[8];
						response.ServerNote = parts[9];
						// UNLICENSED-* replies are returned without touching stored settings.
						if (response.Status.StartsWith("UNLICENSED-"))
						{
							return response;
						}
						// Other ten-field statuses replace the stored key, holder and session
						// token. Later calls that read the stored key therefore see the server's
						// key.
						this.context.Storage.LicenseSettings.LicenseKey = response.Key;
						this.context.Storage.LicenseSettings.HolderName = response.HolderName;
						this.context.Storage.LicenseSettings.SessionToken = response.SessionToken;
					}
					else
					{
						response.Status = "ERROR-MESSAGE";
					}
				}
				else
				{
					response.Status = "ERROR-RESPONSE";
				}
			}
			else
			{
				// A failed checksum match still returns a response, so callers can tell a tampered
				// or garbled reply apart from no reply (null).
				response.Status = "ERROR-VERIFICATION";
			}
			return response;
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "VALIDATION-EXCEPTION");
		}
		return null;
	}

	/// <summary>
	/// Asks the licence server about the key (the stored one when key is null) and reads the
	/// answer into a LicenseInfo bound to this machine. Without an answer the key is still decoded,
	/// but it stays unauthorized and never checked.
	/// </summary>
	public LicenseManager2.LicenseInfo GetLicenseInfo(string key, string holderName)
	{
		// Must run before SetHardwareBinding below, because RequestLicense refreshes the hardware
		// codes it reads.
		LicenseManager2.LicenseResponse response = this.RequestLicense(key, true);
		// The stored key is read after the request because RequestLicense may have just replaced
		// it with the server's key.
		if (key == null)
		{
			key = this.context.Storage.LicenseSettings.LicenseKey;
			holderName = this.context.Storage.LicenseSettings.HolderName;
		}
		LicenseManager2.LicenseInfo info = new LicenseManager2.LicenseInfo();
		info.LoadLicense(key, holderName, DateTime.UtcNow, false);
		info.SetHardwareBinding(this.cpuCode, this.biosCode, this.gpuCode, this.boardCode);
		if (response == null)
		{
			return info;
		}
		// Any non-null response sets IsAuthorized: true for VALID or VALID-CUSTOM* statuses, false
		// for everything else, including the ERROR-* statuses.
		info.IsAuthorized = response.Status == "VALID" || response.Status.StartsWith("VALID-CUSTOM");
		if (info.IsAuthorized)
		{
			info.LastCheckedUtc = DateTime.UtcNow;
		}
		// The server's refusal outweighs a key that decodes well on this machine.
		if (response.Status.StartsWith("UNLICENSED-"))
		{
			info.SetDeferred();
		}
		// Seats and note are zero or null unless the reply was a ten-field one.
		info.MinSeats = response.MinSeats;
		info.MaxSeats = response.MaxSeats;
		info.ServerNote = response.ServerNote;
		this.ApplyLatestVersion(info, response);
		return info;
	}

	/// <summary>
	/// Decodes an activation code locally against the holder name; the server is not asked.
	/// </summary>
	public LicenseManager2.LicenseSnapshot CheckActivationKey(string key, string holderName, string purpose)
	{
		// purpose is used only in the log line. IsRevoked in the snapshot keeps LicenseInfo's
		// default of false, since nothing on this path sets it.
		this.logger.Debug("Check {0} key", new object[]
		{
			purpose
		});
		LicenseManager2.LicenseInfo info = new LicenseManager2.LicenseInfo();
		info.LoadLicense(key, holderName, DateTime.UtcNow, false);
		return new LicenseManager2.LicenseSnapshot
		{
			ExpiryDate = info.ExpiryDate,
			IsRevoked = info.IsRevoked,
			HasLicenseData = info.HasLicenseData,
			IsWithinValidity = info.IsWithinValidity,
			IsHolderChecksumValid = info.IsHolderChecksumValid
		};
	}

	/// <summary>
	/// Sends an "info" request for the activation key (the stored one when none is given) and
	/// returns true only when the server answers VALID or VALID-CUSTOM. It returns false for an
	/// empty key, no reply, a bad checksum, a wrong command, any other status, or an exception.
	/// </summary>
	public bool ActivateKey(string key = null, bool showDialog = true)
	{
		if (string.IsNullOrEmpty(key))
		{
			key = this.context.Storage.LicenseSettings.ActivationKey;
		}
		if (string.IsNullOrEmpty(key))
		{
			return false;
		}
		this.logger.Debug("Email verification - {0}", new object[]
		{
			key
		});
		try
		{
			string appVersion = AppInfo.GetVersionString();
			string protocolVersion = "1.0.0";
			// Uses machineKey and machineHash as the last UpdateMachineIdentity left them. Before
			// any licence request they are null, and concatenation leaves those fields empty.
			string message = LicenseManager2.InfoCommand + "#" + appVersion + "#" + protocolVersion + "#" + this.machineKey + "#" + this.machineHash + "#" + key;
			// The request checksum uses modulus 1800156380, while the reply is checked with 10^9;
			// the server has to follow the same pairing.
			string checksum = this.ComputeChecksum(message, 1800156380).ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				return false;
			}
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			string expectedChecksum = this.ComputeChecksum(message, 1000000000).ToString();
			if (checksum != expectedChecksum)
			{
				return false;
			}
			string[] parts = message.Split(new char[]
			{
				'#'
			});
			string command = parts[0];
			if (command != LicenseManager2.InfoCommand)
			{
				return false;
			}
			string status = parts[1];
			// DIALOG shows the about dialog when showDialog is set. Choosing Retry sends the whole
			// request again by recursion, once per Retry.
			if (status == "DIALOG")
			{
				if (showDialog)
				{
					AboutDialog dialog = new AboutDialog();
					DialogResult dialogResult = dialog.ShowDialog();
					if (dialogResult == DialogResult.Retry)
					{
						return this.ActivateKey(key, true);
					}
				}
				return false;
			}
			if (status != "VALID" && status != "VALID-CUSTOM")
			{
				return false;
			}
			// On success the server's key and holder become the stored licence, and the activation
			// key is kept for later GetKeyDuration and ActivateKey calls.
			this.context.Storage.LicenseSettings.LicenseKey = parts[2];
			this.context.Storage.LicenseSettings.HolderName = parts[3];
			this.context.Storage.LicenseSettings.ActivationKey = key;
			return true;
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "EMAIL-VERIFICATION-EXCEPTION");
		}
		return false;
	}

	/// <summary>
	/// Returns a number read from the activation key (the stored one when none is given), or 0 when
	/// the key is empty, fails to decode, or is too short.
	/// </summary>
	public uint GetKeyDuration(string key = null)
	{
		if (string.IsNullOrEmpty(key))
		{
			key = this.context.Storage.LicenseSettings.ActivationKey;
		}
		if (string.IsNullOrEmpty(key))
		{
			return 0u;
		}
		this.logger.Debug("Get FMC SERIAL NUMBER - {0}", new object[]
		{
			key
		});
		try
		{
			// Activation keys carry a five-digit checksum, so their check uses modulus 100000
			// instead of the licence keys' 10000.
			string decoded = this.DecodeKey(key, 5);
			if (decoded == null)
			{
				this.logger.Debug("FMC SERIAL NUMBER decryption failed");
				return 0u;
			}
			// Skips the payload's first digit and reads the next nine. For example,
			// "3000000180..." gives "000000180", which is 180. Fewer than ten digits makes
			// Substring throw, and the catch returns 0.
			return uint.Parse(decoded.Substring(1, 9));
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "GET-FMC-SERIAL-NUMBER-EXCEPTION");
		}
		return 0u;
	}

	/// <summary>
	/// Asks the server to release the key (the stored licence key when null). Only null is rejected
	/// up front, so an empty string is still sent.
	/// </summary>
	public bool DeactivateKey(string key = null)
	{
		if (key == null)
		{
			key = this.context.Storage.LicenseSettings.LicenseKey;
		}
		if (key == null)
		{
			return false;
		}
		try
		{
			string appVersion = AppInfo.GetVersionString();
			string protocolVersion = "1.0.0";
			string message = LicenseManager2.InfoCommand + "#" + appVersion + "#" + protocolVersion + "#" + this.machineKey + "#" + this.machineHash + "#" + key;
			string checksum = this.ComputeChecksum(message, 2028687072).ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				return false;
			}
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			string expectedChecksum = this.ComputeChecksum(message, 1000000000).ToString();
			if (checksum != expectedChecksum)
			{
				return false;
			}
			string[] parts = message.Split(new char[]
			{
				'#'
			});
			string command = parts[0];
			if (command != LicenseManager2.InfoCommand)
			{
				return false;
			}
			string status = parts[1];
			// Only the exact status "VALID" counts here; VALID-CUSTOM is not accepted.
			if (status != "VALID")
			{
				return false;
			}
			// A confirmed release clears all four stored licence values, so a later RequestLicense
			// with no key sends an empty key.
			this.context.Storage.LicenseSettings.HolderName = string.Empty;
			this.context.Storage.LicenseSettings.ActivationKey = string.Empty;
			this.context.Storage.LicenseSettings.LicenseKey = string.Empty;
			this.context.Storage.LicenseSettings.SessionToken = string.Empty;
			return true;
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "CONFIRM-EMAIL-EXCEPTION");
		}
		return false;
	}

	/// <summary>
	/// Sends an "ecuser" request for the stored licence key. It returns the joined payload, or null
	/// on no reply, checksum mismatch, wrong command, any status other than lowercase "valid", or
	/// an exception.
	/// </summary>
	public string FetchVerifiedPayload()
	{
		try
		{
			string appVersion = AppInfo.GetVersionString();
			string protocolVersion = "1.0.0";
			string message = string.Concat(new string[]
			{
				LicenseManager2.UserCommand,
				"#",
				appVersion,
				"#",
				protocolVersion,
				"#",
				this.machineKey,
				"#",
				this.machineHash,
				"#",
				this.context.Storage.LicenseSettings.LicenseKey
			});
			// This command signs with 1546663326 and expects replies signed with 1800156380.
			int checksumValue = this.ComputeChecksum(message, 1546663326);
			string checksum = checksumValue.ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				return null;
			}
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			checksumValue = this.ComputeChecksum(message, 1800156380);
			string expectedChecksum = checksumValue.ToString();
			if (checksum != expectedChecksum)
			{
				return null;
			}
			string[] parts = message.Split(new char[]
			{
				'#'
			});
			string command = parts[0];
			if (command != LicenseManager2.UserCommand)
			{
				return null;
			}
			string status = parts[1];
			if (status != "valid")
			{
				return null;
			}
			string payload = string.Empty;
			// Field 2 is skipped, and fields from index 3 on are joined with no separator. For
			// example, "ecuser#valid#x#ab#cd" gives "abcd", so any '#' the server put inside the
			// payload is lost.
			for (int i = 3; i < parts.Length; i++)
			{
				payload += parts[i];
			}
			return payload;
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "UPDATE-REQUEST-EXCEPTION");
		}
		return null;
	}

	/// <summary>
	/// Sends a "bin" request for the stored licence key and returns reply field 2 when the
	/// lowercase "valid" status and the 1800156380 reply checksum match; otherwise it returns null.
	/// </summary>
	public string FetchVerifiedToken()
	{
		try
		{
			string appVersion = AppInfo.GetVersionString();
			string protocolVersion = "1.0.0";
			string message = string.Concat(new string[]
			{
				LicenseManager2.BinaryCommand,
				"#",
				appVersion,
				"#",
				protocolVersion,
				"#",
				this.machineKey,
				"#",
				this.machineHash,
				"#",
				this.context.Storage.LicenseSettings.LicenseKey
			});
			string checksum = this.ComputeChecksum(message, 1000000000).ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				return null;
			}
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			string expectedChecksum = this.ComputeChecksum(message, 1800156380).ToString();
			if (checksum != expectedChecksum)
			{
				return null;
			}
			string[] parts = message.Split(new char[]
			{
				'#'
			});
			string command = parts[0];
			if (command != LicenseManager2.BinaryCommand)
			{
				return null;
			}
			string status = parts[1];
			if (status != "valid")
			{
				return null;
			}
			return parts[2];
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "UPDATE-REQUEST-EXCEPTION");
		}
		return null;
	}

	/// <summary>
	/// Sends a "dlg" request that adds the UI language's two-letter code, name and argument. A null
	/// argument becomes an empty last field. It returns reply field 2 under the same rules as the
	/// other fetch calls.
	/// </summary>
	public string FetchRemoteProfile(string name, string argument = null)
	{
		try
		{
			string appVersion = AppInfo.GetVersionString();
			string protocolVersion = "1.0.0";
			string message = string.Concat(new string[]
			{
				LicenseManager2.DialogCommand,
				"#",
				appVersion,
				"#",
				protocolVersion,
				"#",
				this.machineKey,
				"#",
				this.machineHash,
				"#",
				this.context.Storage.LicenseSettings.LicenseKey,
				"#",
				CultureInfo.CurrentCulture.TwoLetterISOLanguageName,
				"#",
				name,
				"#",
				argument
			});
			string checksum = this.ComputeChecksum(message, 2028687072).ToString();
			string request = checksum + "#" + message;
			string reply = SupportHelper.PostData(LicenseManager2.PrimaryUrl, request);
			if (reply == null)
			{
				return null;
			}
			checksum = reply.Substring(0, reply.IndexOf("#", StringComparison.Ordinal));
			message = reply.Substring(reply.IndexOf("#", StringComparison.Ordinal) + 1);
			string expectedChecksum = this.ComputeChecksum(message, 1546663326).ToString();
			if (checksum != expectedChecksum)
			{
				return null;
			}
			string[] parts = message.Split(new char[]
			{
				'#'
			});
			string command = parts[0];
			if (command != LicenseManager2.DialogCommand)
			{
				return null;
			}
			string status = parts[1];
			if (status != "valid")
			{
				return null;
			}
			return parts[2];
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "DIALOG-REQUEST-EXCEPTION");
		}
		return null;
	}

	/// <summary>
	/// Removes existing separators, then joins fixed-size groups with '-' and adds no trailing
	/// separator. For example, "ABCDEFGHIJ" with size 4 gives "ABCD-EFGH-IJ". An empty value yields
	/// an empty string.
	/// </summary>
	public string InsertGroupSeparators(string value, int groupSize)
	{
		value = value.Replace(LicenseManager2.GroupSeparator, string.Empty);
		string result = string.Empty;
		for (int j = 0; j < (int)Math.Ceiling((double)value.Length / (double)groupSize); j++)
		{
			int length;
			if ((j + 1) * groupSize > value.Length)
			{
				// The last group takes whatever is left; with 10 characters and size 4, group 2
				// gets 10 - 8 = 2.
				length = value.Length - j * groupSize;
			}
			else
			{
				length = groupSize;
			}
			result += value.Substring(j * groupSize, length);
			if (j * groupSize + length != value.Length)
			{
				result += LicenseManager2.GroupSeparator;
			}
		}
		return result;
	}

	/// <summary>
	/// Subtracts each pad digit from the matching digit, wrapping modulo 10. For example, 2 minus a
	/// pad digit of 5 gives -3, which Modulo turns into 7. Both strings must hold only decimal
	/// digits, or Convert.ToInt32 throws.
	/// </summary>
	private string SubtractPad(string digits, string pad)
	{
		string result = string.Empty;
		for (int j = 0; j < digits.Length; j++)
		{
			result += this.Modulo(Convert.ToInt32(digits.Substring(j, 1)) - Convert.ToInt32(pad.Substring(j, 1)), 10).ToString();
		}
		return result;
	}

	/// <summary>
	/// Floor-based remainder that is never negative for a positive divisor. For example, Modulo(-3,
	/// 10) = -3 - 10 * floor(-0.3) = -3 + 10 = 7, where C#'s % would give -3.
	/// </summary>
	private int Modulo(int value, int divisor)
	{
		return value - divisor * Convert.ToInt32(Math.Floor((decimal)value / (decimal)divisor));
	}

	/// <summary>
	/// Hashes the string's UTF-8 bytes, reduces the hash modulo modulus, then scales small results
	/// up. A null or empty value gives 0. Used for message checksums, key checksums, hardware codes
	/// and issuer checks, so changing it breaks every stored key and the server protocol.
	/// </summary>
	public int ComputeChecksum(string value, int modulus = 1000000000)
	{
		if (string.IsNullOrEmpty(value))
		{
			return 0;
		}
		// This is Jenkins' one-at-a-time hash: per-byte add, shift and xor steps, then a final
		// avalanche. The uint arithmetic wraps silently.
		uint hash = 0u;
		byte[] bytes = Encoding.UTF8.GetBytes(value);
		for (int j = 0; j < bytes.Length; j++)
		{
			byte current = bytes[j];
			hash += (uint)current;
			hash += hash << 10;
			hash ^= hash >> 6;
		}
		hash += hash << 3;
		hash ^= hash >> 11;
		hash += hash << 15;
		int result = (int)((ulong)hash % (ulong)modulus);
		int factor;
		// A nonzero result is multiplied by floor(modulus / result) when that factor is above 1,
		// which leaves every nonzero output above half the modulus. With modulus 10000, 37 becomes
		// 37 * 270 = 9990, 4000 becomes 8000, and 6000 stays 6000.
		if (result == 0)
		{
			factor = 0;
		}
		else
		{
			factor = modulus / result;
		}
		if (factor > 1)
		{
			result *= factor;
		}
		// Scaling reaches the modulus exactly when the result divides it; for example, 2500 * 4 =
		// 10000 is returned as 9999, which keeps the output below the modulus.
		if (result == modulus)
		{
			return result - 1;
		}
		return result;
	}

	/// <summary>
	/// Reads value as a big-endian base-43 number and returns it in decimal. For example, "10" is 1
	/// * 43 + 0 = 43, and "Z" is 35. The arbitrary-precision BigInteger allows long keys.
	/// </summary>
	private string DecodeBase(string value)
	{
		string alphabet = LicenseManager2.Alphabet;
		int radix = alphabet.Length;
		BigInteger result = default(BigInteger);
		for (int i = 0; i <= value.Length - 1; i++)
		{
			BigInteger weight = this.Power(radix, value.Length - i - 1);
			result += alphabet.IndexOf(value.Substring(i, 1), StringComparison.Ordinal) * weight;
		}
		return result.ToString();
	}

	/// <summary>
	/// Returns radix to the power exponent by repeated multiplication; exponent 0 gives 1. For
	/// example, Power(43, 2) = 1849.
	/// </summary>
	private BigInteger Power(int radix, int exponent)
	{
		BigInteger result = 1;
		if (exponent == 0)
		{
			return 1;
		}
		if (exponent == 1)
		{
			return radix;
		}
		for (int j = 0; j <= exponent - 1; j++)
		{
			result *= radix;
		}
		return result;
	}

	/// <summary>
	/// Rewinds the stream, reads its whole content, appends the salt bytes and returns the SHA-256
	/// of the result. Writing data followed by this hash produces the layout that
	/// ExtractVerifiedStream expects.
	/// </summary>
	public static byte[] ComputeSaltedHash(Stream stream)
	{
		stream.Position = 0L;
		SHA256 sha = SHA256.Create();
		int length = (int)stream.Length;
		byte[] salt = Encoding.UTF8.GetBytes(LicenseManager2.KeySalt);
		BinaryReader reader = new BinaryReader(stream);
		byte[] buffer = new byte[length + salt.Length];
		reader.Read(buffer, 0, length);
		for (int i = 0; i < salt.Length; i++)
		{
			buffer[length + i] = salt[i];
		}
		return sha.ComputeHash(buffer);
	}

	/// <summary>
	/// Treats the last 32 bytes as the stored hash and everything before them as data, reading from
	/// the stream's current position. It returns the data in a new stream only when SHA-256 of data
	/// plus salt equals the stored hash, and null otherwise.
	/// </summary>
	public static Stream ExtractVerifiedStream(Stream stream)
	{
		SHA256 sha = SHA256.Create();
		int hashLength = sha.HashSize / 8;
		int dataLength = (int)stream.Length - hashLength;
		byte[] salt = Encoding.UTF8.GetBytes(LicenseManager2.KeySalt);
		BinaryReader reader = new BinaryReader(stream);
		byte[] data = new byte[dataLength];
		reader.Read(data, 0, dataLength);
		byte[] storedHash = new byte[hashLength];
		reader.Read(storedHash, 0, hashLength);
		// Array.Resize copies into a new array, so data keeps only the unsalted bytes that are
		// returned below.
		byte[] salted = data;
		Array.Resize<byte>(ref salted, dataLength + salt.Length);
		for (int i = 0; i < salt.Length; i++)
		{
			salted[dataLength + i] = salt[i];
		}
		byte[] computedHash = sha.ComputeHash(salted);
		if (Encoding.UTF8.GetString(storedHash) != Encoding.UTF8.GetString(computedHash))
		{
			return null;
		}
		// The writer leaves the stream positioned at its end, so callers must reset Position
		// before reading.
		MemoryStream memoryStream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(memoryStream);
		writer.Write(data);
		return memoryStream;
	}

	public int DaysLeft
	{
		get
		{
			return this.daysLeft;
		}
		set
		{
			this.daysLeft = value;
		}
	}

	/// <summary>
	/// True whenever context.Simulation.CTA.IsLicensed is false.
	/// </summary>
	public bool IsLicenseInactive()
	{
		return (this.context.Simulation.CTA.IsLicensed ? 1 : 0) == 0;
	}

	/// <summary>
	/// An expired trial needs both an unlicensed state and a counter of exactly 0. The initial -1
	/// does not count as expired.
	/// </summary>
	public bool IsTrialExpired()
	{
		return this.IsLicenseInactive() && this.DaysLeft == 0;
	}

	public void ResetDaysLeft()
	{
		this.DaysLeft = 15811200;
	}

	/// <summary>
	/// Builds the status-bar text from context.Simulation.CTA. Unlicensed shows the remaining time,
	/// Standard and Professional show days left, Enterprise and Perpetual show the holder name, and
	/// Subscription, Evaluation and Developer show a tier label with the holder name. Any other
	/// case returns an empty string.
	/// </summary>
	public string GetStatusMessage()
	{
		string message = string.Empty;
		if (!this.context.Simulation.CTA.IsLicensed)
		{
			// DaysLeft is read as seconds and formatted as days-hours-minutes. For example, 90061
			// seconds is 1 day, 1 hour, 1 minute and 1 second, shown as "1-01-01".
			message = "Time enabled: " + new TimeSpan(0, 0, this.DaysLeft).ToString("d\\-hh\\-mm") + " ";
		}
		else if (this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Standard || this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Professional)
		{
			message = "Time enabled: ";
			// Days left are rounded up. Above 15000 the count is shown, exactly 15000 shows
			// "Unlimited", and any lower count leaves just the prefix.
			double days = Math.Ceiling((this.context.Simulation.CTA.ExpiryDate - DateTime.UtcNow).TotalDays);
			if (days > 15000.0)
			{
				message = message + days + " day(s)";
			}
			else if (days == 15000.0)
			{
				message += "Unlimited";
			}
		}
		else if (this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Enterprise || this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Perpetual)
		{
			message = "Serial number: " + this.context.Storage.LicenseSettings.HolderName;
		}
		else if (this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Subscription || this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Evaluation || this.context.Simulation.CTA.LicenseKind == LicenseManager2.LicenseEdition.Developer)
		{
			// Only tiers Basic, Pro and Team get a label; Free leaves the message empty.
			if (this.context.Simulation.CTA.Tier == LicenseManager2.PlanTier.Basic)
			{
				message = "Simsynergy flight: " + this.context.Storage.LicenseSettings.HolderName;
			}
			else if (this.context.Simulation.CTA.Tier == LicenseManager2.PlanTier.Pro)
			{
				message = "SmartCars flight: " + this.context.Storage.LicenseSettings.HolderName;
			}
			else if (this.context.Simulation.CTA.Tier == LicenseManager2.PlanTier.Team)
			{
				message = "AviaDev development: " + this.context.Storage.LicenseSettings.HolderName;
			}
		}
		return message;
	}

	/// <summary>
	/// Reports a failed host-signature check but still returns a notice. The notice depends on the
	/// tier: Pro gets one text, Team during a trial gets an empty string, and every other case gets
	/// the default text.
	/// </summary>
	public string GetLicenseNotice()
	{
		if (!this.IsHostSignatureTrusted())
		{
			ErrorReporter.Report(ErrorCode.InvalidSignature, "Signature verification failed");
		}
		if (this.context.Simulation.CTA.Tier == LicenseManager2.PlanTier.Pro)
		{
			return "Close all files in SmartCars - will be provided again after next login";
		}
		if (this.context.Simulation.CTA.Tier == LicenseManager2.PlanTier.Team && LicenseValidator.IsTrial())
		{
			return string.Empty;
		}
		return "Close all files in Simsynergy - will be provided again after next login";
	}

	/// <summary>
	/// Collects product tags from the plans and links of stored items and joins them with commas
	/// for the licence request. The result is empty when there are no items or when any check
	/// throws.
	/// </summary>
	private string GetInstalledProducts()
	{
		try
		{
			List<string> list = new List<string>();
			foreach (EntryBase entry in this.context.Storage.Items)
			{
				if (!list.Contains("CARENADO") && entry.Plan.faC())
				{
					list.Add("FLYJSIM");
				}
				if (!list.Contains("INIBUILD") && entry.Plan.kAA())
				{
					list.Add("INIBUILDS");
				}
				if (!list.Contains("JARDESIGN") && entry.Plan.eed())
				{
					list.Add("JARDESIGNS");
				}
				if (!list.Contains("MAJESTIC") && entry.Plan.dmv())
				{
					list.Add("MAJESTICS");
				}
				if (!list.Contains("PMDG") && entry.Plan.kkB())
				{
					list.Add("PMDG");
				}
				if (!list.Contains("SKALARKI") && entry.Plan.gde())
				{
					list.Add("SKALARKIS");
				}
				// This check reads shared storage, not the current item, so it is evaluated again
				// for each item.
				if (!list.Contains("SIMSYNERGY") && this.context.Storage.dQc.ZLA())
				{
					list.Add("SIMSYNERGY");
				}
				if (!list.Contains("TOLIS") && entry.Plan.mad())
				{
					list.Add("TOLIS");
				}
				if (!list.Contains("X-PLANE") && entry.Plan.Nn())
				{
					list.Add("X-PLANE");
				}
				if (!list.Contains("EXPANSION") && entry.Link.SQB())
				{
					list.Add("EXPANSIONS");
				}
				if (!list.Contains("TFDI") && entry.Plan.JLC())
				{
					list.Add("TFDIS");
				}
			}
			return string.Join(",", list);
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "CHECK-PRODUCTS-EXCEPTION");
			return string.Empty;
		}
	}

	public string GetMachineHash()
	{
		return this.machineHash;
	}

	public string GetMachineKey()
	{
		return this.machineKey;
	}

	/// <summary>
	/// Recomputes the machine identity when edition is Developer or differs from the last edition
	/// seen. A repeat call with the same non-Developer edition keeps the cached values.
	/// currentEdition is updated either way.
	/// </summary>
	private void UpdateMachineIdentity(LicenseManager2.LicenseEdition edition, bool force = false)
	{
		if (edition == LicenseManager2.LicenseEdition.Developer || edition != this.currentEdition)
		{
			if (edition == LicenseManager2.LicenseEdition.Developer)
			{
				// Developer builds take two four-digit codes from the hardware ID; gpu and board
				// are fixed at 0. A null ID gives all zeros. Otherwise the ID must start with
				// eight decimal digits, or int.Parse throws.
				string hardwareId = HardwareReader.GetHardwareId();
				if (hardwareId == null)
				{
					this.cpuCode = 0;
					this.biosCode = 0;
				}
				else
				{
					this.cpuCode = int.Parse(hardwareId.Substring(0, 4));
					this.biosCode = int.Parse(hardwareId.Substring(4, 4));
				}
				this.gpuCode = 0;
				this.boardCode = 0;
				// The hash input is the decimal cpu and bios codes followed by "0". For example,
				// codes 1234 and 5678 give "123456780".
				byte[] bytes = Encoding.UTF8.GetBytes(this.cpuCode.ToString() + this.biosCode.ToString() + "0");
				// Each code is written in hex with no padding before grouping. For example, 9990
				// becomes "2706", and a zero code becomes a single "0", so machineKey length
				// varies.
				this.machineKey = this.InsertGroupSeparators(this.cpuCode.ToString("X") + this.biosCode.ToString("X") + this.gpuCode.ToString("X") + this.boardCode.ToString("X"), 4);
				SHA256 sha = SHA256.Create();
				byte[] hash = sha.ComputeHash(bytes);
				this.machineHash = string.Empty;
				foreach (byte value in hash)
				{
					this.machineHash += string.Format("{0:X2}", value);
				}
			}
			else
			{
				// These WMI lookups return an empty string on any failure, and ComputeChecksum
				// turns an empty string into code 0.
				string processor = this.GetProcessorName();
				string bios = this.GetBiosSerial();
				string video = this.GetVideoControllerName();
				string board = this.GetBaseBoardProduct();
				// Appending the install directory makes the same hardware yield different cpu
				// codes and hashes in different install locations.
				if (!string.IsNullOrEmpty(this.context.Simulation.BaseDirectory))
				{
					processor = processor + "|" + this.context.Simulation.BaseDirectory;
				}
				// The 10000 modulus gives 0 or a value from 5001 to 9999, so each nonzero code has
				// four hex digits (0x1389 to 0x270F).
				this.cpuCode = this.ComputeChecksum(processor, 10000);
				this.biosCode = this.ComputeChecksum(bios, 10000);
				this.gpuCode = this.ComputeChecksum(video, 10000);
				this.boardCode = this.ComputeChecksum(board, 10000);
				byte[] bytes2 = Encoding.UTF8.GetBytes(processor + bios + video + board);
				this.machineKey = this.InsertGroupSeparators(this.cpuCode.ToString("X") + this.biosCode.ToString("X") + this.gpuCode.ToString("X") + this.boardCode.ToString("X"), 4);
				SHA256 sha2 = SHA256.Create();
				byte[] hash2 = sha2.ComputeHash(bytes2);
				this.machineHash = string.Empty;
				foreach (byte value2 in hash2)
				{
					this.machineHash += string.Format("{0:X2}", value2);
				}
			}
		}
		this.currentEdition = edition;
	}

	/// <summary>
	/// Returns the trimmed Name of the first Win32_Processor instance, or an empty string when
	/// there is none or the query fails.
	/// </summary>
	private string GetProcessorName()
	{
		try
		{
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					ManagementObject item = (ManagementObject)enumerator.Current;
					return this.GetProperty(item, "Name").Trim();
				}
			}
		}
		catch (Exception)
		{
		}
		return string.Empty;
	}

	private string GetBiosSerial()
	{
		try
		{
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * from CIM_BIOSElement");
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					ManagementObject item = (ManagementObject)enumerator.Current;
					return this.GetProperty(item, "SerialNumber").Trim();
				}
			}
		}
		catch (Exception)
		{
		}
		return string.Empty;
	}

	private string GetVideoControllerName()
	{
		try
		{
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					ManagementObject item = (ManagementObject)enumerator.Current;
					return this.GetProperty(item, "Name").Trim();
				}
			}
		}
		catch (Exception)
		{
		}
		return string.Empty;
	}

	private string GetBaseBoardProduct()
	{
		try
		{
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
			using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					ManagementObject item = (ManagementObject)enumerator.Current;
					return this.GetProperty(item, "Product").Trim();
				}
			}
		}
		catch (Exception)
		{
		}
		return string.Empty;
	}

	/// <summary>
	/// Returns an empty string when the property is missing or null, so the callers' Trim never
	/// sees null.
	/// </summary>
	private string GetProperty(ManagementObject item, string propertyName)
	{
		try
		{
			return item.GetPropertyValue(propertyName).ToString();
		}
		catch (Exception)
		{
		}
		return string.Empty;
	}

	/// <summary>
	/// Reads the code-signing certificate embedded in the assembly that defines this class. It
	/// passes only if the serial and issuer checksum match the constants. An unsigned file makes
	/// CreateFromSignedFile throw, which gives false.
	/// </summary>
	public bool IsAssemblySignedByVendor()
	{
		try
		{
			string location = Assembly.GetAssembly(base.GetType()).Location;
			X509Certificate certificate = X509Certificate.CreateFromSignedFile(location);
			string serialNumber = certificate.GetSerialNumberString();
			int issuerChecksum = this.ComputeChecksum(certificate.Issuer, 1436274098);
			return serialNumber == LicenseManager2.CertificateSerial && issuerChecksum == LicenseManager2.IssuerChecksum;
		}
		catch (Exception)
		{
		}
		return false;
	}

	public bool IsAssemblySignatureValid()
	{
		try
		{
			string location = Assembly.GetAssembly(base.GetType()).Location;
			X509Certificate certificate = X509Certificate.CreateFromSignedFile(location);
			string serialNumber = certificate.GetSerialNumberString();
			int issuerChecksum = this.ComputeChecksum(certificate.Issuer, 1436274098);
			return serialNumber == LicenseManager2.CertificateSerial && issuerChecksum == LicenseManager2.IssuerChecksum;
		}
		catch (Exception)
		{
		}
		return false;
	}

	/// <summary>
	/// Prefers the location of a loaded, non-dynamic assembly named UpdaterAssemblyName. Failing
	/// that, it looks for an .exe of that name in the application base directory, and returns null
	/// when neither exists.
	/// </summary>
	private static string FindUpdaterPath()
	{
		Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
		for (int i = 0; i < assemblies.Length; i++)
		{
			Assembly assembly = assemblies[i];
			try
			{
				// Dynamic assemblies have no file location, and reading Location can throw, so
				// each assembly is checked inside its own try.
				if (!assembly.IsDynamic && assembly.GetName().Name == LicenseManager2.UpdaterAssemblyName && !string.IsNullOrEmpty(assembly.Location))
				{
					return assembly.Location;
				}
			}
			catch (Exception)
			{
			}
		}
		string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenseManager2.UpdaterAssemblyName + ".exe");
		if (!File.Exists(path))
		{
			return null;
		}
		return path;
	}

	/// <summary>
	/// Checks the updater's certificate like the host check does, with the issuer checksum taken
	/// modulo 1436274099.
	/// </summary>
	public bool IsLibrarySignedByVendor()
	{
		try
		{
			string path = LicenseManager2.FindUpdaterPath();
			if (path == null)
			{
				// A missing updater counts as passing, so only an updater that is present can fail
				// this check.
				return true;
			}
			X509Certificate certificate = X509Certificate.CreateFromSignedFile(path);
			string serialNumber = certificate.GetSerialNumberString();
			int issuerChecksum = this.ComputeChecksum(certificate.Issuer, 1436274099);
			return serialNumber == LicenseManager2.CertificateSerial && issuerChecksum == LicenseManager2.IssuerChecksum;
		}
		catch (Exception)
		{
		}
		return false;
	}

	public bool IsLibrarySignatureValid()
	{
		try
		{
			string path = LicenseManager2.FindUpdaterPath();
			if (path == null)
			{
				return true;
			}
			X509Certificate certificate = X509Certificate.CreateFromSignedFile(path);
			string serialNumber = certificate.GetSerialNumberString();
			int issuerChecksum = this.ComputeChecksum(certificate.Issuer, 1436274098);
			return serialNumber == LicenseManager2.CertificateSerial && issuerChecksum == LicenseManager2.IssuerChecksum;
		}
		catch (Exception)
		{
		}
		return false;
	}

	public bool IsHostSignatureTrusted()
	{
		try
		{
			string location = Assembly.GetAssembly(base.GetType()).Location;
			X509Certificate certificate = X509Certificate.CreateFromSignedFile(location);
			string serialNumber = certificate.GetSerialNumberString();
			int issuerChecksum = this.ComputeChecksum(certificate.Issuer, 1436274098);
			return serialNumber == LicenseManager2.CertificateSerial && issuerChecksum == LicenseManager2.IssuerChecksum;
		}
		catch (Exception)
		{
		}
		return false;
	}

	/// <summary>
	/// Licence state built from a decoded key, the holder name, a reference date, hardware codes
	/// and server results. Most flags are computed on each read from decodedKey, and only the
	/// server-related values are stored.
	/// </summary>
	public class LicenseInfo
	{
		/// <summary>
		/// Payload digits by offset: 0 edition, 1-5 expiry days, 6 tier, 11 renewal, 12-13 module,
		/// 14-17 cpu, 18-21 bios, 22-25 gpu, 26-29 board, 30-33 holder checksum.
		/// </summary>
		private const int KeyLength = 34;

		private string decodedKey;

		private bool renewalConfirmed;

		private bool activationCleared;

		private bool deferred;

		private int cpuCode;

		private int biosCode;

		private int gpuCode;

		private int boardCode;

		private string key;

		private string holderName;

		private bool authorized;

		private bool trialAccess;

		private int minSeats;

		private int maxSeats;

		private bool revoked;

		private DateTime lastCheckedUtc;

		/// <summary>
		/// Expiry is compared with the date part of this value, which is set by LoadLicense.
		/// </summary>
		private DateTime referenceDate = DateTime.MinValue;

		private Version productVersion;

		private string serverNote;

		internal LicenseInfo()
		{
		}

		/// <summary>
		/// The optional features this licence grants (the motion platform and network pages check
		/// them); none is granted unless set.
		/// </summary>
		public LicenseFeatures Features { get; } = new LicenseFeatures();

		public string Key
		{
			get
			{
				return this.key;
			}
			private set
			{
				this.key = value;
			}
		}

		public string HolderName
		{
			get
			{
				return this.holderName;
			}
			private set
			{
				this.holderName = value;
			}
		}

		/// <summary>
		/// True only when LoadLicense decoded a key of at least KeyLength digits.
		/// </summary>
		public bool HasLicenseData
		{
			get
			{
				return this.decodedKey != null;
			}
		}

		public LicenseManager2.LicenseEdition LicenseKind
		{
			get
			{
				if (this.decodedKey != null)
				{
					return (LicenseManager2.LicenseEdition)byte.Parse(this.decodedKey.Substring(0, 1));
				}
				return LicenseManager2.LicenseEdition.Free;
			}
		}

		public DateTime ExpiryDate
		{
			get
			{
				if (this.decodedKey == null)
				{
					return DateTime.MinValue;
				}
				// The five expiry digits count days from the code's fixed base date. A value of 0
				// means no expiry and is returned as DateTime.MinValue.
				int days = int.Parse(this.decodedKey.Substring(1, 5));
				if (days <= 0)
				{
					return DateTime.MinValue;
				}
				return new DateTime(2006, 1, 1).AddDays((double)days);
			}
		}

		public bool IsWithinValidity
		{
			get
			{
				if (this.decodedKey == null)
				{
					return false;
				}
				DateTime expiryDate = this.ExpiryDate;
				// A key with no expiry date is always within validity.
				if (expiryDate == DateTime.MinValue)
				{
					return true;
				}
				if (expiryDate < this.referenceDate.Date)
				{
					return false;
				}
				// A Professional key that is not yet expired stays valid only while
				// renewalConfirmed is false. Both callers here pass false.
				if (this.LicenseKind == LicenseManager2.LicenseEdition.Professional)
				{
					return !this.renewalConfirmed;
				}
				return true;
			}
		}

		private bool HasValidData
		{
			get
			{
				return this.decodedKey != null && this.IsWithinValidity;
			}
		}

		/// <summary>
		/// Tier, Renewal and Module fall back to their first value unless the key is decoded and
		/// within validity. A digit with no named member still casts to an unnamed enum value.
		/// </summary>
		public LicenseManager2.PlanTier Tier
		{
			get
			{
				if (!this.HasValidData)
				{
					return LicenseManager2.PlanTier.Free;
				}
				return (LicenseManager2.PlanTier)int.Parse(this.decodedKey.Substring(6, 1));
			}
		}

		public LicenseManager2.RenewalMode Renewal
		{
			get
			{
				if (!this.HasValidData)
				{
					return LicenseManager2.RenewalMode.None;
				}
				return (LicenseManager2.RenewalMode)int.Parse(this.decodedKey.Substring(11, 1));
			}
		}

		public LicenseManager2.ProductModule Module
		{
			get
			{
				if (!this.HasValidData)
				{
					return LicenseManager2.ProductModule.Core;
				}
				return (LicenseManager2.ProductModule)int.Parse(this.decodedKey.Substring(12, 2));
			}
		}

		/// <summary>
		/// The last four payload digits must equal ComputeChecksum(HolderName, 10000), which ties
		/// the key to its holder name. A null name gives 0, which never matches a nonzero checksum.
		/// </summary>
		public bool IsHolderChecksumValid
		{
			get
			{
				return this.HasValidData && int.Parse(this.decodedKey.Substring(30, 4)) == LicenseManager2.Instance.ComputeChecksum(this.HolderName, 10000);
			}
		}

		/// <summary>
		/// A zero hardware field in the key acts as a wildcard; each nonzero field must equal the
		/// code set through SetHardwareBinding. For example, a key with cpu 0000 and bios 6123
		/// matches any processor but only bios code 6123.
		/// </summary>
		public bool MatchesHardware
		{
			get
			{
				if (!this.IsHolderChecksumValid)
				{
					return false;
				}
				bool matches = true;
				int cpu = int.Parse(this.decodedKey.Substring(14, 4));
				if (cpu > 0)
				{
					matches &= (cpu == this.cpuCode);
				}
				int bios = int.Parse(this.decodedKey.Substring(18, 4));
				if (bios > 0)
				{
					matches &= (bios == this.biosCode);
				}
				int gpu = int.Parse(this.decodedKey.Substring(22, 4));
				if (gpu > 0)
				{
					matches &= (gpu == this.gpuCode);
				}
				int board = int.Parse(this.decodedKey.Substring(26, 4));
				if (board > 0)
				{
					matches &= (board == this.boardCode);
				}
				return matches;
			}
		}

		/// <summary>
		/// Requires decoded data, validity, a holder match and a hardware match together.
		/// </summary>
		public bool IsUsable
		{
			get
			{
				return this.HasLicenseData && this.IsWithinValidity && this.IsHolderChecksumValid && this.MatchesHardware;
			}
		}

		/// <summary>
		/// Standard, Enterprise and Subscription are the kinds that need server authorization in
		/// IsLicensed.
		/// </summary>
		private bool IsActivatableKind
		{
			get
			{
				LicenseManager2.LicenseEdition kind = this.LicenseKind;
				return kind == LicenseManager2.LicenseEdition.Standard || kind == LicenseManager2.LicenseEdition.Enterprise || kind == LicenseManager2.LicenseEdition.Subscription;
			}
		}

		/// <summary>
		/// Is also true when ClearSuspension has run, regardless of kind or holder.
		/// </summary>
		public bool IsActivatable
		{
			get
			{
				return this.activationCleared || (this.IsHolderChecksumValid && this.IsActivatableKind);
			}
		}

		/// <summary>
		/// A deferred info is never licensed. Otherwise the key must be usable, and activatable
		/// kinds also need IsAuthorized from the server.
		/// </summary>
		public bool IsLicensed
		{
			get
			{
				return !this.deferred && this.IsUsable && (!this.IsActivatableKind || this.IsAuthorized);
			}
		}

		public bool IsAuthorized
		{
			get
			{
				return this.authorized;
			}
			internal set
			{
				this.authorized = value;
			}
		}

		public bool IsTrialAccess
		{
			get
			{
				return this.trialAccess;
			}
			internal set
			{
				this.trialAccess = value;
			}
		}

		public int MinSeats
		{
			get
			{
				return this.minSeats;
			}
			internal set
			{
				this.minSeats = value;
			}
		}

		public int MaxSeats
		{
			get
			{
				return this.maxSeats;
			}
			internal set
			{
				this.maxSeats = value;
			}
		}

		public bool IsRevoked
		{
			get
			{
				return this.revoked;
			}
			internal set
			{
				this.revoked = value;
			}
		}

		public DateTime LastCheckedUtc
		{
			get
			{
				return this.lastCheckedUtc;
			}
			internal set
			{
				this.lastCheckedUtc = value;
			}
		}

		public Version ProductVersion
		{
			get
			{
				return this.productVersion;
			}
			internal set
			{
				this.productVersion = value;
			}
		}

		public string ServerNote
		{
			get
			{
				return this.serverNote;
			}
			internal set
			{
				this.serverNote = value;
			}
		}

		/// <summary>
		/// Takes effect only once per instance: after a key or decoded payload is set, later calls
		/// are ignored. A payload shorter than KeyLength is dropped, so every field offset used by
		/// the properties exists.
		/// </summary>
		internal void LoadLicense(string licenseKey, string holder, DateTime reference, bool renewal)
		{
			if (this.Key != null || this.decodedKey != null)
			{
				return;
			}
			this.Key = licenseKey;
			this.HolderName = holder;
			this.referenceDate = reference;
			this.renewalConfirmed = renewal;
			string decoded = LicenseManager2.Instance.DecodeKey(licenseKey, 4);
			if (decoded != null && decoded.Length >= KeyLength)
			{
				this.decodedKey = decoded;
			}
		}

		internal void SetHardwareBinding(int cpu, int bios, int gpu, int board)
		{
			this.cpuCode = cpu;
			this.biosCode = bios;
			this.gpuCode = gpu;
			this.boardCode = board;
		}

		/// <summary>
		/// Makes the info activatable and marks trial access in one step.
		/// </summary>
		internal void ClearSuspension()
		{
			this.activationCleared = true;
			this.IsTrialAccess = true;
		}

		/// <summary>
		/// Once set, this flag cannot be cleared, so IsLicensed stays false for this instance.
		/// </summary>
		internal void SetDeferred()
		{
			this.deferred = true;
		}
	}

	/// <summary>
	/// Holds a parsed "license" reply. Status is always set by RequestLicense, while the other
	/// fields are filled only for ten-field replies that are not VALID.
	/// </summary>
	public class LicenseResponse
	{
		private string status;

		private string key;

		private string holderName;

		private int minSeats;

		private int maxSeats;

		private string productVersion;

		private string channel;

		private string sessionToken;

		private string serverNote;

		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}

		public string HolderName
		{
			get
			{
				return this.holderName;
			}
			set
			{
				this.holderName = value;
			}
		}

		public int MinSeats
		{
			get
			{
				return this.minSeats;
			}
			set
			{
				this.minSeats = value;
			}
		}

		public int MaxSeats
		{
			get
			{
				return this.maxSeats;
			}
			set
			{
				this.maxSeats = value;
			}
		}

		public string ProductVersion
		{
			get
			{
				return this.productVersion;
			}
			set
			{
				this.productVersion = value;
			}
		}

		public string Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}

		public string SessionToken
		{
			get
			{
				return this.sessionToken;
			}
			set
			{
				this.sessionToken = value;
			}
		}

		public string ServerNote
		{
			get
			{
				return this.serverNote;
			}
			set
			{
				this.serverNote = value;
			}
		}
	}

	/// <summary>
	/// Flags copied out of a LicenseInfo by CheckActivationKey; later changes to the source do not
	/// reach it.
	/// </summary>
	public class LicenseSnapshot
	{
		private DateTime expiryDate;

		private bool revoked;

		private bool hasLicenseData;

		private bool withinValidity;

		private bool holderChecksumValid;

		public DateTime ExpiryDate
		{
			get
			{
				return this.expiryDate;
			}
			set
			{
				this.expiryDate = value;
			}
		}

		public bool IsRevoked
		{
			get
			{
				return this.revoked;
			}
			set
			{
				this.revoked = value;
			}
		}

		public bool HasLicenseData
		{
			get
			{
				return this.hasLicenseData;
			}
			set
			{
				this.hasLicenseData = value;
			}
		}

		public bool IsWithinValidity
		{
			get
			{
				return this.withinValidity;
			}
			set
			{
				this.withinValidity = value;
			}
		}

		public bool IsHolderChecksumValid
		{
			get
			{
				return this.holderChecksumValid;
			}
			set
			{
				this.holderChecksumValid = value;
			}
		}
	}

	/// <summary>
	/// Parsed from the payload's first digit, so only values 0 to 7 have names. Developer also
	/// selects the hardware-ID fingerprint in UpdateMachineIdentity.
	/// </summary>
	public enum LicenseEdition
	{
		Free,
		Standard,
		Professional,
		Enterprise,
		Perpetual,
		Subscription,
		Evaluation,
		Developer
	}

	/// <summary>
	/// Parsed from two payload digits, so values from 00 to 19 map to the names below.
	/// </summary>
	public enum ProductModule
	{
		Core,
		Reports,
		Export,
		Import,
		Sync,
		Backup,
		Security,
		Audit,
		Billing,
		Alerts,
		Scheduler,
		Search,
		Mobile,
		Api,
		Plugins,
		Themes,
		Forms,
		Charts,
		Archive,
		Support
	}

	public enum PlanTier
	{
		Free,
		Basic,
		Pro,
		Team
	}

	/// <summary>
	/// Lifetime is 4, not 3, so a payload digit of 3 casts to an unnamed value.
	/// </summary>
	public enum RenewalMode
	{
		None,
		Monthly,
		Yearly,
		Lifetime = 4
	}
}
