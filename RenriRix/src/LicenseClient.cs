/*
 * Talks to a license server and derives the machine identifiers sent with each request. Every
 * request is a '#'-joined list of fields prefixed with a numeric hash of that list. Each reply is
 * checked the same way, and its first field must echo the request token before positional fields
 * are read. CheckLicense decodes the stored key's category, refreshes the hardware key and digest
 * from WMI readings or a serial number, then tries a primary and a fallback endpoint; the other
 * request methods reuse those cached identifiers and only the primary endpoint. Results are
 * written back into the shared AppState2 user configuration, which also supplies the key,
 * activation code and feature list, and salted SHA-256 helpers append and verify a hash on
 * streams.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Management;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Kept as a single lazily created instance so the cached hardware identifiers and the last
/// category persist between calls.
/// </summary>
internal class LicenseClient
{
    /// <summary>
    /// Seconds; 300 is five minutes. Used as the initial and reset value of CheckIntervalSeconds.
    /// </summary>
    private const int DefaultCheckIntervalSeconds = 300;

    /// <summary>
    /// Serves two roles: its characters are the digit key subtracted in DecodeDigits, and its UTF-8
    /// bytes are the salt appended before SHA-256 in the stream helpers.
    /// </summary>
    private static readonly string HashSalt = "<hash-salt>";
    /// <summary>
    /// Its length is the radix, and each character's position is its digit value in
    /// ConvertFromAlphabet.
    /// </summary>
    public static readonly string Alphabet = "<alphabet>";
    /// <summary>
    /// Placed between groups by InsertSeparators, which also strips it from its input first.
    /// </summary>
    private static readonly string KeySeparator = "<key-separator>";
    /// <summary>
    /// CheckLicense tries PrimaryEndpoint and, on a null reply, FallbackEndpoint; the other request
    /// methods use only the primary.
    /// </summary>
    private static readonly string PrimaryEndpoint = "<primary-endpoint>";
    private static readonly string FallbackEndpoint = "<fallback-endpoint>";
    /// <summary>
    /// Each request token is sent as the first field and must come back as the first field of the
    /// reply, which ties a reply to the kind of request.
    /// </summary>
    private static readonly string StatusRequestToken = "<status-request-token>";
    private static readonly string LicenseRequestToken = "<license-request-token>";
    private static readonly string AnnouncementRequestToken = "<announcement-request-token>";
    private static readonly string SessionRequestToken = "<session-request-token>";
    private static readonly string MessageRequestToken = "<license-request-token>";

    private static LicenseClient _instance = null;

    /// <summary>
    /// Filled only by UpdateHardwareIds; string.Join renders a null value as an empty field in any
    /// request sent before that has run.
    /// </summary>
    private string _hardwareDigest;
    /// <summary>
    /// The four numeric parts which, grouped four characters at a time, form _hardwareKey.
    /// </summary>
    private int _hardwarePart1;
    private int _hardwarePart2;
    private int _hardwarePart3;
    private int _hardwarePart4;
    private string _hardwareKey;
    private AppState2 _appState = AppState2.Instance;
    private Logger _log = LogManager.GetCurrentClassLogger();
    private int _checkIntervalSeconds = DefaultCheckIntervalSeconds;
    /// <summary>
    /// Category of the previous UpdateHardwareIds call; the identifiers are recomputed only when
    /// the new category differs or is Revoked.
    /// </summary>
    private LicenseCategory _lastCategory = LicenseCategory.None;

    private LicenseClient()
    {
    }

    /// <summary>
    /// Creates the instance on first access and returns that same instance afterwards.
    /// </summary>
    public static LicenseClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LicenseClient();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Copies the server's client version into details when one was reported; otherwise
    /// details.Version keeps its value. Version's constructor throws on text that is not a valid
    /// version, and nothing here catches it.
    /// </summary>
    private void ApplyClientVersion(LicenseDetails details, ServerResponse response)
    {
        if (response != null && !string.IsNullOrEmpty(response.ClientVersion))
        {
            _log.Debug("", response.ClientVersion);
            details.Version = new Version(response.ClientVersion);
        }
    }

    /// <summary>
    /// Returns the decoded digit string, or null when the checksum does not match or any step
    /// throws. The compacted key is read as a big number in the Alphabet radix. Its decimal digits
    /// are split into a checksumLength-digit checksum and a payload, and the payload is de-keyed
    /// with HashSalt. The checksum is then compared with ComputeHashCode of the result, taken
    /// modulo 10^checksumLength. With 4 the modulus is 10000, so a matching checksum is 0 or a
    /// value from 5001 to 9999.
    /// </summary>
    private string DecodeLicenseKey(string licenseKey, int checksumLength)
    {
        try
        {
            string compactKey = licenseKey.Replace("", string.Empty);
            string digits = ConvertFromAlphabet(compactKey);
            // BigInteger.ToString writes no leading zeros, so the checksum is always the first
            // significant digits; a number shorter than checksumLength makes Substring throw,
            // which yields null.
            int expectedChecksum = int.Parse(digits.Substring(0, checksumLength));
            string decoded = DecodeDigits(digits.Substring(checksumLength), HashSalt);
            int actualChecksum = ComputeHashCode(decoded, (int)Math.Pow(10.0, (double)checksumLength));
            if (expectedChecksum != actualChecksum)
            {
                return null;
            }
            return decoded;
        }
        catch (Exception)
        {
        }
        return null;
    }

    /// <summary>
    /// Runs the status exchange and returns the parsed reply, or null when neither endpoint answers
    /// or an exception is caught. When decodeCategory is true, the category from the key's first
    /// decoded digit drives UpdateHardwareIds; when it is false, or the key does not decode, the
    /// category is None.
    /// </summary>
    private ServerResponse CheckLicense(string licenseKey = null, bool decodeCategory = true)
    {
        if (licenseKey == null)
        {
            licenseKey = _appState.UserConfig.License.LicenseKey;
        }

        if (licenseKey == null)
        {
            licenseKey = string.Empty;
        }

        string mode;
        if (decodeCategory)
        {
            mode = "";
        }
        else
        {
            mode = "";
        }

        LicenseCategory category = LicenseCategory.None;
        if (decodeCategory)
        {
            // Checksum length 4 matches the four-digit checksum that DecodeLicenseKey splits off.
            string decoded = DecodeLicenseKey(licenseKey, 4);
            if (decoded != null)
            {
                // DecodeDigits emits only the digits 0 to 9, so this parse succeeds; a payload
                // starting with 2, for example, gives Paid.
                category = (LicenseCategory)byte.Parse(decoded.Substring(0, 1));
            }
        }

        // Runs outside the try block, so exceptions from the hardware reads propagate to the
        // caller. It must run before the request is built, because _hardwareKey and
        // _hardwareDigest are sent in it.
        UpdateHardwareIds(category);

        try
        {
            string action = "";
            string appVersion = LinkTargets.GetAppVersion();
            string os = Environment.OSVersion.ToString();

            string lastValidation = string.Empty;
            // Sent only when both parts are stored; joining them with '#' makes the value take up
            // two '#'-separated slots of the request.
            if (!string.IsNullOrEmpty(_appState.UserConfig.LastKeyValidationInformation) && !string.IsNullOrEmpty(_appState.UserConfig.LastKeyValidationHash))
            {
                lastValidation = _appState.UserConfig.LastKeyValidationInformation + "#" + _appState.UserConfig.LastKeyValidationHash;
            }

            string fingerprint = GetFeatureFingerprint();

            // Field order is positional and must match what the server expects to read.
            string queryParams = string.Join("#", new string[] { StatusRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, licenseKey, mode, os, lastValidation, fingerprint });

            // The request is the checksum, a '#', then the fields. With the default modulus the
            // checksum is 0 or a nine-digit number.
            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                response = DialogHelper.SendRequest(FallbackEndpoint, request);
                if (response == null)
                {
                    return null;
                }
            }

            // A reply without '#' makes IndexOf return -1, so Substring throws, and the catch
            // turns this into a null result.
            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();

            ServerResponse result = new ServerResponse();
            // A checksum mismatch or a wrong echoed token still returns a ServerResponse, with
            // only Status set and every other field left null or zero.
            if (checksum == newChecksum)
            {
                string[] elements = queryParams.Split('#');

                if (elements[0] == StatusRequestToken)
                {
                    result.Status = elements[1];
                    // Certain statuses are returned here, before the field count is checked.
                    if (result.Status == "" || result.Status.StartsWith(""))
                    {
                        return result;
                    }

                    // A full reply has exactly ten fields: token, status, then eight values at
                    // positions 2 to 9. Any other count replaces the status.
                    if (elements.Length == 10)
                    {
                        result.LicenseKey = elements[2];
                        result.MachineToken = elements[3];
                        // int.Parse throws on a non-numeric seat or grace value; the catch then
                        // logs it and returns null.
                        result.MaxSeats = int.Parse(elements[4]);
                        result.GraceDaysLeft = int.Parse(elements[5]);
                        result.ClientVersion = elements[6];
                        result.ProductTag = elements[7];
                        result.SessionToken = elements[8];
                        result.ExtraData = elements[9];

                        // Persists the server-issued key and tokens, so later requests built from
                        // UserConfig.License.LicenseKey use them.
                        _appState.UserConfig.License.LicenseKey = result.LicenseKey;
                        _appState.UserConfig.License.MachineToken = result.MachineToken;
                        _appState.UserConfig.License.SessionToken = result.SessionToken;
                    }
                    else
                    {
                        result.Status = "";
                    }
                }
                else
                {
                    result.Status = "";
                }
            }
            else
            {
                result.Status = "";
            }

            return result;
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return null;
    }

    /// <summary>
    /// Sends an activation code and returns true only when the reply verifies, echoes
    /// LicenseRequestToken and carries an accepted status. The key and machine token from fields 2
    /// and 3 are then stored along with the code. Null or empty input falls back to the stored
    /// code, and false is returned if that is also empty. Unlike CheckLicense, there is no fallback
    /// endpoint.
    /// </summary>
    public bool ValidateLicenseKey(string activationCode = null)
    {
        if (string.IsNullOrEmpty(activationCode))
        {
            activationCode = _appState.UserConfig.License.ActivationCode;
        }

        if (string.IsNullOrEmpty(activationCode))
        {
            return false;
        }

        _log.Debug("");

        try
        {
            string appVersion = LinkTargets.GetAppVersion();
            string action = "";

            string queryParams = string.Join("#", new string[] { LicenseRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, activationCode });

            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                return false;
            }

            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();
            if (checksum != newChecksum)
            {
                return false;
            }

            string[] elements = queryParams.Split('#');
            if (elements[0] != LicenseRequestToken)
            {
                return false;
            }

            string status = elements[1];
            if (status == "")
            {
                // The dialog is modal. Confirming retries with the same code, and this repeats for
                // as long as the server keeps returning this status and the user keeps confirming.
                ActivationDialog dialog = new ActivationDialog();
                DialogResult dialogResult = dialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    return ValidateLicenseKey(activationCode);
                }
                return false;
            }

            if (status != "" && status != "")
            {
                return false;
            }

            // An IndexOutOfRangeException from a short reply is caught below and turns into false.
            _appState.UserConfig.License.LicenseKey = elements[2];
            _appState.UserConfig.License.MachineToken = elements[3];
            _appState.UserConfig.License.ActivationCode = activationCode;
            return true;
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return false;
    }

    /// <summary>
    /// Only null falls back to the stored key; an empty key is still sent. On an accepted reply the
    /// stored key and machine token are cleared. The activation code is kept, so ValidateLicenseKey
    /// called without arguments can still use it.
    /// </summary>
    public bool DeactivateLicense(string licenseKey = null)
    {
        if (licenseKey == null)
        {
            licenseKey = _appState.UserConfig.License.LicenseKey;
        }

        if (licenseKey == null)
        {
            return false;
        }

        try
        {
            string appVersion = LinkTargets.GetAppVersion();
            string action = "";

            string queryParams = string.Join("#", new string[] { LicenseRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, licenseKey });

            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                return false;
            }

            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();
            if (checksum != newChecksum)
            {
                return false;
            }

            string[] elements = queryParams.Split('#');
            if (elements[0] != LicenseRequestToken)
            {
                return false;
            }

            if (elements[1] != "")
            {
                return false;
            }

            _appState.UserConfig.License.LicenseKey = string.Empty;
            _appState.UserConfig.License.MachineToken = string.Empty;
            return true;
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return false;
    }

    /// <summary>
    /// Returns the announcement text, or null on any failure. Field 2 of the reply is not used.
    /// </summary>
    public string FetchAnnouncement()
    {
        try
        {
            string appVersion = LinkTargets.GetAppVersion();
            string action = "";

            string queryParams = string.Join("#", new string[] { AnnouncementRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, _appState.UserConfig.License.LicenseKey });

            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                return null;
            }

            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();
            if (checksum != newChecksum)
            {
                return null;
            }

            string[] elements = queryParams.Split('#');
            if (elements[0] != AnnouncementRequestToken)
            {
                return null;
            }

            if (elements[1] != "")
            {
                return null;
            }

            string announcement = string.Empty;
            // Fields from index 3 onward are concatenated with no separator, so any '#' inside the
            // text is lost: fields 'Hello' and ' world' give 'Hello world'.
            for (int i = 3; i < elements.Length; i++)
            {
                announcement += elements[i];
            }
            return announcement;
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return null;
    }

    /// <summary>
    /// Returns field 2 of a verified reply without storing it, whereas CheckLicense saves its
    /// session token into the user configuration.
    /// </summary>
    public string FetchSessionToken()
    {
        try
        {
            string appVersion = LinkTargets.GetAppVersion();
            string action = "";

            string queryParams = string.Join("#", new string[] { SessionRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, _appState.UserConfig.License.LicenseKey });

            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                return null;
            }

            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();
            if (checksum != newChecksum)
            {
                return null;
            }

            string[] elements = queryParams.Split('#');
            if (elements[0] != SessionRequestToken)
            {
                return null;
            }

            if (elements[1] != "")
            {
                return null;
            }

            return elements[2];
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return null;
    }

    /// <summary>
    /// Sends the current culture's two-letter language code with the message key and optional
    /// argument; a null argument is joined as an empty field. Returns field 2 of a verified,
    /// accepted reply, or null.
    /// </summary>
    public string FetchLocalizedMessage(string messageKey, string argument = null)
    {
        try
        {
            string appVersion = LinkTargets.GetAppVersion();
            string action = "";

            string queryParams = string.Join("#", new string[] { MessageRequestToken, appVersion, action, _hardwareKey, _hardwareDigest, _appState.UserConfig.License.LicenseKey, CultureInfo.CurrentCulture.TwoLetterISOLanguageName, messageKey, argument });

            string checksum = ComputeHashCode(queryParams).ToString();
            string request = checksum + "#" + queryParams;
            string response = DialogHelper.SendRequest(PrimaryEndpoint, request);
            if (response == null)
            {
                return null;
            }

            checksum = response.Substring(0, response.IndexOf("#"));
            queryParams = response.Substring(response.IndexOf("#") + 1);
            string newChecksum = ComputeHashCode(queryParams).ToString();
            if (checksum != newChecksum)
            {
                return null;
            }

            string[] elements = queryParams.Split('#');
            if (elements[0] != SessionRequestToken)
            {
                return null;
            }

            if (elements[1] != "")
            {
                return null;
            }

            return elements[2];
        }
        catch (Exception e)
        {
            _log.Error(e, "");
        }

        return null;
    }

    /// <summary>
    /// Subtracts each key digit from the digit at the same position and keeps the result modulo 10;
    /// for example, 3 minus 7 is -4, which Modulo maps to 6. The key must be at least as long as
    /// digits, and both must contain only digits, or Substring or Convert throws.
    /// </summary>
    private string DecodeDigits(string digits, string key)
    {
        string result = string.Empty;
        for (int i = 0; i < digits.Length; i++)
        {
            int difference = Convert.ToInt32(digits.Substring(i, 1)) - Convert.ToInt32(key.Substring(i, 1));
            result = string.Concat(result, Modulo(difference, 10));
        }
        return result;
    }

    /// <summary>
    /// Floored modulo, so for a positive divisor the result is never negative. Modulo(-4, 10) is -4
    /// - 10*floor(-0.4) = -4 + 10 = 6, where -4 % 10 would give -4.
    /// </summary>
    private int Modulo(int value, int divisor)
    {
        return value - divisor * Convert.ToInt32(Math.Floor((decimal)value / (decimal)divisor));
    }

    /// <summary>
    /// Mixes the UTF-8 bytes with the one-at-a-time hash and reduces the result modulo modulus. Any
    /// nonzero remainder r is then scaled by floor(modulus / r) when that factor exceeds 1. Every
    /// nonzero result therefore lies above modulus/2 and below modulus. Null or empty text gives 0.
    /// </summary>
    public int ComputeHashCode(string text, int modulus = 1000000000)
    {
        if (string.IsNullOrEmpty(text))
        {
            return 0;
        }

        uint hash = 0;
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        foreach (byte value in bytes)
        {
            hash += value;
            hash += hash << 10;
            hash ^= hash >> 6;
        }
        hash += hash << 3;
        hash ^= hash >> 11;
        hash += hash << 15;

        // The unsigned hash is widened to a long before the modulo, so the remainder is never
        // negative.
        int result = (int)((long)(ulong)hash % modulus);
        int factor;
        if (result == 0)
        {
            factor = 0;
        }
        else
        {
            factor = modulus / result;
        }

        // With modulus 10000, r = 37 gives factor 270 and a result of 9990; r = 6000 gives factor
        // 1 and stays 6000.
        if (factor > 1)
        {
            result *= factor;
        }

        // Happens when r divides modulus exactly: r = 2500 gives 4 × 2500 = 10000, which is
        // returned as 9999 so the result stays below modulus.
        if (result == modulus)
        {
            return result - 1;
        }
        return result;
    }

    /// <summary>
    /// Reads text as a number, most significant character first, whose digits are the characters'
    /// indices in Alphabet, and returns it in decimal. With a ten-character alphabet, characters at
    /// indices 1 and 5 give 1×10 + 5 = 15. A character not in Alphabet has index -1, so it
    /// subtracts its weight instead of failing.
    /// </summary>
    private string ConvertFromAlphabet(string text)
    {
        string alphabet = Alphabet;
        int radix = alphabet.Length;
        BigInteger value = BigInteger.Zero;
        for (int i = 0; i <= text.Length - 1; i++)
        {
            BigInteger weight = Power(radix, text.Length - i - 1);
            value += (BigInteger)alphabet.IndexOf(text.Substring(i, 1)) * weight;
        }
        return value.ToString();
    }

    /// <summary>
    /// Computes value to the power exponent by repeated multiplication into a BigInteger, so long
    /// keys do not overflow even where radix^length exceeds the range of long.
    /// </summary>
    private BigInteger Power(int value, int exponent)
    {
        BigInteger result = BigInteger.One;
        if (exponent == 0)
        {
            return BigInteger.One;
        }

        if (exponent == 1)
        {
            return value;
        }

        for (int i = 0; i <= exponent - 1; i++)
        {
            result *= value;
        }
        return result;
    }

    /// <summary>
    /// Removes any existing separators, then splits text into groups of groupLength characters
    /// joined by KeySeparator, with none at the end. Ten characters with groupLength 4 become
    /// groups of 4, 4 and 2, and empty text yields an empty string.
    /// </summary>
    public string InsertSeparators(string text, int groupLength)
    {
        text = text.Replace(KeySeparator, string.Empty);
        string result = string.Empty;
        int groupCount = (int)Math.Ceiling((double)text.Length / (double)groupLength);
        for (int i = 0; i < groupCount; i++)
        {
            int length;
            if ((i + 1) * groupLength > text.Length)
            {
                length = text.Length - i * groupLength;
            }
            else
            {
                length = groupLength;
            }

            result += text.Substring(i * groupLength, length);
            // Adds a separator only if characters remain after this group.
            if (i * groupLength + length != text.Length)
            {
                result += KeySeparator;
            }
        }
        return result;
    }

    /// <summary>
    /// Rewinds the stream, reads its full length, appends the UTF-8 salt and returns the 32-byte
    /// SHA-256 of the result. The stream length must fit in an int.
    /// </summary>
    public static byte[] AppendSaltAndHash(Stream stream)
    {
        stream.Position = 0;
        SHA256Managed sha = new SHA256Managed();
        int length = (int)stream.Length;
        byte[] salt = Encoding.UTF8.GetBytes(HashSalt);
        BinaryReader reader = new BinaryReader(stream);
        byte[] data = new byte[length + salt.Length];
        reader.Read(data, 0, length);
        for (int i = 0; i < salt.Length; i++)
        {
            data[length + i] = salt[i];
        }
        return sha.ComputeHash(data);
    }

    /// <summary>
    /// Expects content followed by a 32-byte SHA-256 of the content plus salt, the same value
    /// AppendSaltAndHash computes. Reading starts at the current position, so the caller must place
    /// the stream at its start. Returns the content in a new MemoryStream positioned at its end, or
    /// null when the hashes differ. A stream shorter than 32 bytes makes the content length
    /// negative and throws.
    /// </summary>
    public static Stream VerifyAndStripHash(Stream stream)
    {
        SHA256Managed sha = new SHA256Managed();
        int hashLength = sha.HashSize / 8;
        int contentLength = (int)stream.Length - hashLength;
        byte[] salt = Encoding.UTF8.GetBytes(HashSalt);
        BinaryReader reader = new BinaryReader(stream);
        byte[] content = new byte[contentLength];
        reader.Read(content, 0, contentLength);
        byte[] storedHash = new byte[hashLength];
        reader.Read(storedHash, 0, hashLength);

        byte[] saltedContent = content;
        // Array.Resize assigns a new, longer array to saltedContent, so content still holds only
        // the original bytes, and those are what get written out.
        Array.Resize<byte>(ref saltedContent, contentLength + salt.Length);
        for (int i = 0; i < salt.Length; i++)
        {
            saltedContent[contentLength + i] = salt[i];
        }
        byte[] computedHash = sha.ComputeHash(saltedContent);

        if (Encoding.UTF8.GetString(storedHash) == Encoding.UTF8.GetString(computedHash))
        {
            MemoryStream result = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(result);
            writer.Write(content);
            return result;
        }
        return null;
    }

    /// <summary>
    /// Read by GetLicenseStatusText; ResetCheckInterval restores it to 300.
    /// </summary>
    public int CheckIntervalSeconds
    {
        get
        {
            return _checkIntervalSeconds;
        }
        set
        {
            _checkIntervalSeconds = value;
        }
    }

    /// <summary>
    /// Returns true exactly when the session details are not marked as trial.
    /// </summary>
    public bool IsTrialExpired()
    {
        if (!_appState.Session.Details.IsTrial)
        {
            return true;
        }
        return false;
    }

    public void ResetCheckInterval()
    {
        CheckIntervalSeconds = DefaultCheckIntervalSeconds;
    }

    /// <summary>
    /// Builds the text from the session's LicenseDetails, choosing by the trial flag, then the
    /// category, then the edition. A combination that matches no branch returns an empty string.
    /// </summary>
    public string GetLicenseStatusText()
    {
        string infoText = string.Empty;
        LicenseDetails details = _appState.Session.Details;

        if (!details.IsTrial)
        {
            // The interval in seconds becomes a TimeSpan, so 300 is five minutes.
            infoText = "" + new TimeSpan(0, 0, CheckIntervalSeconds).ToString("") + "";
        }
        else if (details.Category == LicenseCategory.Trial || details.Category == LicenseCategory.Paid)
        {
            infoText = "";

            // Remaining days are rounded up: 1.2 days left shows 2, and 0.5 shows 1. An expiry 0.3
            // days in the past gives Ceiling(-0.3), which is -0 and equals 0, so it takes the
            // second branch. An expiry a full day or more in the past gives a negative count and
            // adds nothing.
            double days = Math.Ceiling((details.ExpiryDate - DateTime.UtcNow).TotalDays);

            if (days > 0)
            {
                infoText = string.Concat(infoText, days, "");
            }
            else if (days == 0)
            {
                infoText += "";
            }
        }
        else if (details.Category == LicenseCategory.Subscription || details.Category == LicenseCategory.Grace)
        {
            // Shows the stored machine token after the text.
            infoText = "" + _appState.UserConfig.License.MachineToken;
        }
        else if (details.Category == LicenseCategory.Suspended || details.Category == LicenseCategory.Expired || details.Category == LicenseCategory.Revoked)
        {
            if (details.Edition == LicenseEdition.Monthly)
            {
                infoText = "" + _appState.UserConfig.License.MachineToken;
            }
            else if (details.Edition == LicenseEdition.Yearly)
            {
                infoText = "" + _appState.UserConfig.License.MachineToken;
            }
            else if (details.Edition == LicenseEdition.Lifetime)
            {
                infoText = "" + _appState.UserConfig.License.MachineToken;
            }
        }

        return infoText;
    }

    /// <summary>
    /// Checks eleven flag kinds on each configured feature and adds one label for each kind it
    /// finds. The Contains check keeps a label from being added twice, and labels appear in the
    /// order they are first met. Any exception is logged and yields an empty fingerprint, so the
    /// status request is still sent.
    /// </summary>
    private string GetFeatureFingerprint()
    {
        try
        {
            List<string> features = new List<string>();
            foreach (FeatureItem item in _appState.UserConfig.Features)
            {
                if (!features.Contains("") && item.Flags.HasBasic())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasPro())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasEnterprise())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasSync())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasReports())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasExport())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasApi())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasBackup())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasAudit())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasSso())
                {
                    features.Add("");
                }
                if (!features.Contains("") && item.Flags.HasSupport())
                {
                    features.Add("");
                }
            }

            return string.Join("", features);
        }
        catch (Exception e)
        {
            _log.Error(e, "");
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the cached value, which stays null until UpdateHardwareIds has computed it.
    /// </summary>
    public string GetHardwareDigest()
    {
        return _hardwareDigest;
    }

    public string GetFormattedHardwareKey()
    {
        return _hardwareKey;
    }

    /// <summary>
    /// Recomputes _hardwareKey and _hardwareDigest when the category is Revoked or differs from the
    /// previous call's; otherwise the cached values are kept. _lastCategory is updated either way.
    /// </summary>
    private void UpdateHardwareIds(LicenseCategory category)
    {
        if (category == LicenseCategory.Revoked || category != _lastCategory)
        {
            byte[] source;

            if (category == LicenseCategory.Revoked)
            {
                string serialNumber = HardwareInfoReader.ReadSerialNumber();
                // An eight-character serial is split into two four-character numbers; any other
                // length, or null, gives zeros. int.Parse throws on non-digits, and that is not
                // caught here.
                if (serialNumber == null || serialNumber.Length != 8)
                {
                    _hardwarePart1 = 0;
                    _hardwarePart2 = 0;
                }
                else
                {
                    _hardwarePart1 = int.Parse(serialNumber.Substring(0, 4));
                    _hardwarePart2 = int.Parse(serialNumber.Substring(4, 4));
                }
                _hardwarePart3 = 0;
                _hardwarePart4 = 0;
                source = Encoding.UTF8.GetBytes(string.Concat(_hardwarePart1, _hardwarePart2.ToString(), ""));
            }
            else
            {
                string info1 = ReadHardwareInfo1();
                string info2 = ReadHardwareInfo2();
                string info3 = ReadHardwareInfo3();
                string diskInfo = ReadBootDiskInfo();
                // Each reading hashes to 0 when it is empty, or otherwise to a value from 5001 to
                // 9999, so a nonzero part has four digits.
                _hardwarePart1 = ComputeHashCode(info1, 10000);
                _hardwarePart2 = ComputeHashCode(info2, 10000);
                _hardwarePart3 = ComputeHashCode(info3, 10000);
                _hardwarePart4 = ComputeHashCode(diskInfo, 10000);
                // The digest covers the raw readings, while the key carries only their hashes.
                source = Encoding.UTF8.GetBytes(info1 + info2 + info3 + diskInfo);
            }

            // With parts 5123, 7001, 9999 and 6000 each rendered as four characters, the 16
            // characters become four groups of four separated by KeySeparator.
            _hardwareKey = InsertSeparators(_hardwarePart1.ToString("") + _hardwarePart2.ToString("") + _hardwarePart3.ToString("") + _hardwarePart4.ToString(""), 4);

            SHA256Managed sha = new SHA256Managed();
            byte[] hash = sha.ComputeHash(source);
            _hardwareDigest = string.Empty;
            // SHA-256 yields 32 bytes, and each is appended using the same format string.
            foreach (byte value in hash)
            {
                _hardwareDigest += string.Format("", value);
            }
        }

        _lastCategory = category;
    }

    /// <summary>
    /// Concatenates several properties of every object the WMI query returns. A failing query keeps
    /// whatever was read so far, often an empty string, and the result is trimmed.
    /// </summary>
    private string ReadHardwareInfo1()
    {
        string info = string.Empty;
        try
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("");
            foreach (ManagementObject item in searcher.Get())
            {
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
            }
        }
        catch (Exception)
        {
        }
        return info.Trim();
    }

    /// <summary>
    /// Works like ReadHardwareInfo1 with a different query and four properties per object.
    /// </summary>
    private string ReadHardwareInfo2()
    {
        string info = string.Empty;
        try
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("");
            foreach (ManagementObject item in searcher.Get())
            {
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
            }
        }
        catch (Exception)
        {
        }
        return info.Trim();
    }

    /// <summary>
    /// Works like ReadHardwareInfo1 with a different query and four properties per object.
    /// </summary>
    private string ReadHardwareInfo3()
    {
        string info = string.Empty;
        try
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("");
            foreach (ManagementObject item in searcher.Get())
            {
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
            }
        }
        catch (Exception)
        {
        }
        return info.Trim();
    }

    /// <summary>
    /// Chains three WMI queries: the first result's index selects a device, that device's first
    /// reported id feeds the third query, and its first result supplies four properties. A step
    /// that finds nothing returns an empty string, and an exception keeps what was read so far.
    /// </summary>
    private string ReadBootDiskInfo()
    {
        string info = string.Empty;
        try
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("", "");
            // uint.MaxValue marks that the first query returned no object.
            uint index = uint.MaxValue;
            foreach (ManagementObject item in searcher.Get())
            {
                // An empty or non-numeric property makes Convert throw, and the catch turns that
                // into an empty result.
                index = Convert.ToUInt32(GetPropertyString(item, ""));
                break;
            }

            if (index == uint.MaxValue)
            {
                return string.Empty;
            }

            searcher = new ManagementObjectSearcher("" + index);
            string deviceId = string.Empty;
            foreach (ManagementObject item in searcher.Get())
            {
                deviceId = GetPropertyString(item, "");
                break;
            }

            if (string.IsNullOrEmpty(deviceId.Trim()))
            {
                return string.Empty;
            }

            // Some ids are rewritten before being placed into the third query.
            if (deviceId.StartsWith(""))
            {
                deviceId = deviceId.Replace("", "");
            }

            searcher = new ManagementObjectSearcher("" + deviceId + "");
            foreach (ManagementObject item in searcher.Get())
            {
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                info += GetPropertyString(item, "");
                break;
            }
        }
        catch (Exception)
        {
        }
        return info.Trim();
    }

    /// <summary>
    /// Returns the property as text, or an empty string when the property is missing or null, since
    /// either case throws inside the try.
    /// </summary>
    private string GetPropertyString(ManagementObject item, string propertyName)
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
    /// Session-level license state read by GetLicenseStatusText, IsTrialExpired and
    /// ApplyClientVersion.
    /// </summary>
    public class LicenseDetails
    {
        public LicenseCategory Category { get; set; }

        public DateTime ExpiryDate { get; set; }

        public LicenseEdition Edition { get; set; }

        public FeatureFlag Feature { get; set; }

        public int SeatCount { get; set; }

        public int GraceDays { get; set; }

        public bool IsTrial { get; set; }

        public bool IsValid { get; set; }

        public DateTime LastCheckTime { get; set; }

        public bool IsOffline { get; set; }

        public bool IsBlocked { get; set; }

        public bool IsExpired { get; set; }

        public bool IsSuspended { get; set; }

        public bool IsLocked { get; set; }

        public bool IsBeta { get; set; }

        public bool IsEvaluation { get; set; }

        public bool IsRevoked { get; set; }

        public Version Version { get; set; }

        public string Notes { get; set; }
    }

    /// <summary>
    /// Holds a parsed status reply. Fields 2 to 9 of a ten-field reply fill LicenseKey through
    /// ExtraData in declaration order, and any other reply sets only Status.
    /// </summary>
    public class ServerResponse
    {
        public string Status { get; set; }

        public string LicenseKey { get; set; }

        public string MachineToken { get; set; }

        public int MaxSeats { get; set; }

        public int GraceDaysLeft { get; set; }

        public string ClientVersion { get; set; }

        public string ProductTag { get; set; }

        public string SessionToken { get; set; }

        public string ExtraData { get; set; }
    }

    public class LicenseFlags
    {
        public DateTime ExpiryMoment { get; set; }

        public bool IsValid { get; set; }

        public bool IsOffline { get; set; }

        public bool IsBlocked { get; set; }

        public bool IsExpired { get; set; }
    }

    public enum FeatureFlag
    {
        None = 0,
        Basic = 1,
        Pro = 2,
        Enterprise = 3,
        Sync = 4,
        Reports = 5,
        Export = 6,
        Api = 7,
        Backup = 8,
        Audit = 9,
        Sso = 10,
        Support = 11,
    }

    /// <summary>
    /// GetLicenseStatusText picks its text by these values for suspended, expired and revoked
    /// licenses.
    /// </summary>
    public enum LicenseEdition
    {
        None = 0,
        Monthly = 1,
        Yearly = 2,
        Lifetime = 3,
    }

    /// <summary>
    /// These values must stay 0 to 7 in this order, because CheckLicense casts the key's first
    /// decoded digit directly to this enum.
    /// </summary>
    public enum LicenseCategory
    {
        None = 0,
        Trial = 1,
        Paid = 2,
        Subscription = 3,
        Grace = 4,
        Suspended = 5,
        Expired = 6,
        Revoked = 7,
    }
}
