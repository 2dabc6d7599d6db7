/*
 * Collects support actions. OpenLinkOrCopy opens a link through Process.Start, falling back to the
 * clipboard and an error dialog. SubmitFeedbackReport sends product, machine and license
 * identifiers with the user's report, and optionally zipped logs, through FileUploader. PostData
 * posts a string and returns the response text. AcceptServerCertificate is a certificate
 * validation callback, and OpenLink resolves a page through the license manager before opening it.
 * OpenLink feeds OpenLinkOrCopy, and both report failures through the shared DialogService and the
 * class logger. PatternMatcher, also declared here, wraps case-insensitive regular expression
 * matching.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.IO;
using NLog;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Collections.Specialized;
using System.Collections.Generic;

internal static class SupportHelper
{
    /// <summary>
    /// Starts a process to open the website in the default browser.
    /// </summary>
    public static void OpenLinkOrCopy(System.Windows.Forms.Control owner, string url)
    {
        // Any exception from Process.Start switches to the fallback: log it, copy the URL to the
        // clipboard, then show an error dialog that includes the URL.
        try
        {
            Process.Start(url);
        }
        catch (Exception ex)
        {
            SupportHelper.log.Info(ex, Module1.wr<string>(3550573511u) + url);
            try
            {
                // A clipboard failure is only logged, so the dialog still appears.
                Clipboard.SetText(url);
            }
            catch (Exception clipboardEx)
            {
                SupportHelper.log.Info(clipboardEx, Module1.xf<string>(4240883261u));
            }
            SupportHelper.dialogs.ShowMessage(owner, Module1.xf<string>(3043606363u) + Environment.NewLine + Environment.NewLine + Module1.wp<string>(419770613u) + Environment.NewLine + url + Environment.NewLine + Module1.wr<string>(1325210674u), Module1.wp<string>(4063995298u), (AlertKind)Module1.wr<int>(916024996u), AlertStyle.Error, null);
        }
    }
    public static void SubmitFeedbackReport(string name, string email, string category, string subject, string message, string details, bool attachLogs, FileUploader.UploadCallback callback)
    {
        // Besides the caller's text fields, the form carries the product id, the version string,
        // the machine hash and key, and the stored license key.
        NameValueCollection parameters = new NameValueCollection

        {
            { Module1.ws<string>(1794036738u), SupportHelper.productId },
            {
                Module1.wr<string>(3860927683u),
                AppInfo.GetVersionString()
            },
            {
                Module1.ws<string>(2698673722u),
                SupportHelper.licenseManager.GetMachineHash()
            },
            {
                Module1.wp<string>(254109022u),
                SupportHelper.licenseManager.GetMachineKey()
            },
            {
                Module1.xa<string>(4067515879u),
                SupportHelper.appContext.Storage.LicenseSettings.LicenseKey
            },
            {
                Module1.xf<string>(2144258705u),
                name
            },
            {
                Module1.xf<string>(3669480686u),
                email
            },
            {
                Module1.xa<string>(339451294u),
                category
            },
            {
                Module1.ws<string>(1568563618u),
                subject
            },
            {
                Module1.wp<string>(3551248960u),
                message
            },
            {
                Module1.wp<string>(4261180019u),
                details
            }
        };
        List<FileUploader.UploadFile> list = new List<FileUploader.UploadFile>();
        // Logs are zipped to a unique path; any failure there is logged at Debug level, and the
        // report is still uploaded without an attachment.
        if (attachLogs)
        {
            try
            {
                string text = MapObjectRegistry.CreateUniqueFilePath() + Module1.xa<string>(3210704496u);
                using (Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile())
                {
                    zipFile.AddDirectory(MapObjectRegistry.GetBaseDirectory() + Module1.ws<string>(2246355230u), null);
                    // string.Empty as the archive path places the settings file at the root of the
                    // zip.
                    zipFile.AddFile(MapObjectRegistry.GetBaseDirectory() + LoggingSetup2.SettingsFileName, string.Empty);
                    zipFile.Save(text);
                }
                FileUploader.UploadFile item = new FileUploader.UploadFile
                {
                    FieldName = Module1.xa<string>(2414457774u),
                    FilePath = text
                };
                list.Add(item);
            }
            catch (Exception ex)
            {
                SupportHelper.log.Debug(ex, Module1.wp<string>(3898333707u));
            }
        }
        // The result reaches the caller through the callback passed to Upload rather than through
        // a return value.
        FileUploader.Upload(SupportHelper.feedbackEndpoint, list, parameters, callback);
    }
    /// <summary>
    /// Returns the response body, or null when the response has no stream or any step throws; the
    /// HTTP method comes from Module1.
    /// </summary>
    public static string PostData(string url, string data)
    {
        try
        {
            WebRequest webRequest = WebRequest.Create(url);
            webRequest.Method = Module1.xa<string>(3762914332u);
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            Stream requestStream = webRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();
            WebResponse response = webRequest.GetResponse();
            requestStream = response.GetResponseStream();
            if (requestStream == null)
            {
                return null;
            }
            StreamReader streamReader = new StreamReader(requestStream);
            // The using disposes the response after ReadToEnd finishes, which also closes its
            // stream.
            using (response) return streamReader.ReadToEnd();
        }
        catch (Exception ex)
        {
            SupportHelper.log.Debug(ex, Module1.xa<string>(194496958u));
        }
        return null;
    }
    /// <summary>
    /// Has the RemoteCertificateValidationCallback signature; it logs each call and accepts a
    /// certificate only when sslPolicyErrors is None.
    /// </summary>
    public static bool AcceptServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        SupportHelper.log.Debug(Module1.xa<string>(3645567504u));
        if (sslPolicyErrors == SslPolicyErrors.None)
        {
            return true;
        }
        return false;
    }
    public static void OpenLink(System.Windows.Forms.Control owner, string page, string query = null)
    {
        // A null query becomes empty before FetchRemoteProfile resolves the page and query into
        // the text used as the link.
        if (query == null)
        {
            query = string.Empty;
        }
        string text = SupportHelper.licenseManager.FetchRemoteProfile(page, query);
        // A null result shows an error dialog, and nothing is opened.
        if (text == null)
        {
            SupportHelper.dialogs.ShowMessage(owner, Module1.xf<string>(1985288804u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(438453514u), Module1.xa<string>(302711647u), (AlertKind)Module1.xf<int>(3096000459u), AlertStyle.Error, null);
        }
        else if (SupportHelper.screenStream.StreamingEnabled && SupportHelper.screenStream.TextPending)
        {
            // While screen streaming is enabled and text is pending, the resolved text goes to the
            // stream server instead of being opened locally.
            SupportHelper.screenStream.Text = text;
        }
        else
        {
            SupportHelper.OpenLinkOrCopy(owner, text);
        }
    }
    /// <summary>
    /// Singletons and settings are captured once, when the type is initialized.
    /// </summary>
    private static readonly AppContext appContext = AppContext.Instance;
    private static readonly LicenseManager2 licenseManager = LicenseManager2.Instance;
    private static readonly ScreenStreamServer screenStream = ScreenStreamServer.Instance;
    private static readonly DialogService dialogs = DialogService.Instance;
    private static readonly Logger log = LogManager.GetLogger(Module1.xf<string>(1753371597u));
    private static readonly string feedbackEndpoint = Module1.wr<string>(3392489965u);
    private static readonly string productId = Module1.xf<string>(3861246399u);
    public static readonly string ProductTag = Module1.wp<string>(1816155542u);
}
internal static class PatternMatcher
{
    /// <summary>
    /// Returns false for empty input without building a regex. On a match it replaces captures with
    /// one entry per group, with group 0 as the whole match; on no match it leaves captures as
    /// passed in.
    /// </summary>
    public static bool MatchWithCaptures(string pattern, string input, ref string[] captures)
    {
        if (input == string.Empty)
        {
            return false;
        }
        Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
        if (!regex.IsMatch(input))
        {
            return false;
        }
        Match match = new Regex(pattern, RegexOptions.IgnoreCase).Match(input);
        captures = new string[match.Groups.Count];
        for (int k = 0; k < match.Groups.Count; k++)
        {
            // Groups that took no part in the match have no captures and get an empty string; a
            // repeated group keeps its first capture.
            if (match.Groups[k].Captures.Count > 0)
            {
                captures[k] = match.Groups[k].Captures[0].Value;
            }
            else
            {
                captures[k] = string.Empty;
            }
        }
        return true;
    }
    public static bool IsPatternMatch(string pattern, string input)
    {
        // Case-insensitive and unanchored, so the pattern may match any part of the input unless
        // it anchors itself.
        return new Regex(pattern, RegexOptions.IgnoreCase).IsMatch(input);
    }
}
