/*
 * Static helpers for opening paths, resolving named resources, sending feedback and posting HTTP
 * requests, with failures logged through NLog instead of thrown. OpenResource resolves a key
 * through the runtime environment and, unless both license flags are set, passes the result to
 * OpenPathOrCopy. When the shell cannot start the path, OpenPathOrCopy copies it to the clipboard
 * and shows an error dialog. SubmitFeedback gathers system and user fields, can zip logs as an
 * attachment, and hands everything to FileUploader. The shared static fields are read once, when
 * the type initializes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using NLog;

internal sealed class ProcessHelper
{
    private static AppHost appHost = AppHost.eji;
    private static RuntimeEnvironment runtime = RuntimeEnvironment.eos;
    private static LicenseManager2 license = LicenseManager2.ely;
    private static DialogService dialogs = DialogService.eld;
    private static readonly Logger log = LogManager.GetLogger(Module.aat<string>(388801050U));
    private static readonly string FeedbackUrl = Module.aau<string>(571774036U);
    public static readonly string DefaultTitle = Module.aar<string>(28553123U);
    private static readonly int ApiVersion = Module.aar<int>(3474010175U);

    /// <summary>
    /// A private constructor stops instances being created outside the class; every member is
    /// static.
    /// </summary>
    private ProcessHelper()
    {
    }

    /// <summary>
    /// Process.Start lets the shell open a file or URL alike. On failure the path goes to the
    /// clipboard, and the error dialog lists the path in either case, so the user can still open it
    /// by hand if the clipboard call also throws.
    /// </summary>
    public static void OpenPathOrCopy(Control owner, string path)
    {
        try
        {
            Process.Start(path);
        }
        catch (Exception ex)
        {
            log.Info(ex, Module.aat<string>(2641670988U) + path);
            try
            {
                Clipboard.SetText(path);
            }
            catch (Exception ex2)
            {
                log.Info(ex2, Module.aat<string>(692281524U));
            }
            dialogs.tq(owner, Module.aau<string>(4109258764U) + Environment.NewLine + Environment.NewLine + Module.aas<string>(2213682987U) + Environment.NewLine + path + Environment.NewLine + Module.aas<string>(2338157026U), Module.aat<string>(831299461U), MessageIcon.Error, MessageButtons.OK, null);
        }
    }

    /// <summary>
    /// Each argument is sent as a form field next to the version and environment fields. Nothing is
    /// checked here, and a null value goes into the collection as it is.
    /// </summary>
    public static void SubmitFeedback(string name, string email, string category, string subject, string message, string details, bool includeLogs, FileUploader.UploadCallback callback)
    {
        var collection = new System.Collections.Specialized.NameValueCollection();
        collection.Add(Module.aat<string>(2389589812U), ApiVersion.ToString());
        collection.Add(Module.aat<string>(1928430241U), SystemInfo.cds());
        collection.Add(Module.aaq<string>(3474838606U), runtime.cfq());
        collection.Add(Module.aau<string>(3402774317U), runtime.ELB());
        collection.Add(Module.aau<string>(698276672U), appHost.AVA.Z2B.Zq);
        collection.Add(Module.aar<string>(3259995384U), name);
        collection.Add(Module.aas<string>(2964717219U), email);
        collection.Add(Module.aas<string>(2711579143U), category);
        collection.Add(Module.aaq<string>(2395859688U), subject);
        collection.Add(Module.aau<string>(894063396U), message);
        collection.Add(Module.aaq<string>(1631595930U), details);
        var list = new System.Collections.Generic.List<FileUploader.UploadFile>();
        string text = string.Empty;
        // If zipping fails, the error is only logged and the upload goes ahead without an
        // attachment.
        if (includeLogs)
            try
            {
                text = DataPaths.cbl() + Module.aaq<string>(2172375662U);
                using (var zipFile = new Ionic.Zip.ZipFile())
                {
                    // The archive takes one directory and one file under the same base path; the
                    // empty string passed to AddFile places that file at the root of the archive.
                    zipFile.AddDirectory(SystemInfo.WZb() + Module.aaq<string>(4049469444U), null);
                    zipFile.AddFile(SystemInfo.WZb() + Module.aas<string>(2405910600U), string.Empty);
                    zipFile.Save(text);
                }
                var attachmentInfo = new FileUploader.UploadFile();
                attachmentInfo.FieldName = Module.aas<string>(1699026839U);
                attachmentInfo.FilePath = text;
                list.Add(attachmentInfo);
            }
            catch (Exception ex)
            {
                log.Debug(ex, Module.aau<string>(3368904229U));
            }
        // The list is empty when includeLogs is false or when zipping threw.
        FileUploader.Upload(FeedbackUrl, list, collection, callback);
    }

    /// <summary>
    /// Sends body as UTF-8 and returns the whole response as text. Any exception, including the
    /// WebException that GetResponse raises for HTTP error codes, is logged and turned into null,
    /// so callers must test for null.
    /// </summary>
    public static string PostRequest(string url, string body)
    {
        try
        {
            var webRequest = WebRequest.Create(url);
            webRequest.Method = Module.aau<string>(1159001994U);
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            var requestStream = webRequest.GetRequestStream();
            requestStream.Write(bytes, Module.aau<int>(413003333U), bytes.Length);
            requestStream.Close();
            var response = webRequest.GetResponse();
            requestStream = response.GetResponseStream();
            var streamReader = new StreamReader(requestStream);
            return streamReader.ReadToEnd();
        }
        catch (Exception ex)
        {
            log.Debug(ex, Module.aau<string>(3793961787U));
        }
        return null;
    }

    /// <summary>
    /// Its signature matches RemoteCertificateValidationCallback. With no policy errors, a Module
    /// constant gives the result. Otherwise it returns false when the platform or the OS major
    /// version fails the check, and in the remaining case a second constant decides.
    /// </summary>
    public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
    {
        log.Debug(Module.aar<string>(789838689U));
        if (errors == SslPolicyErrors.None) return Module.aar<int>(3474010175U) != 0;
        if (Environment.OSVersion.Platform != (PlatformID)Module.aar<int>(2654802324U) || Environment.OSVersion.Version.Major < Module.aas<int>(2927693059U))
        {
            log.Debug(Module.aas<string>(209528369U));
            return false;
        }
        return Module.aau<int>(413003333U) != 0;
    }

    /// <summary>
    /// A null argument becomes an empty string before the lookup, so cfo never receives null from
    /// this method.
    /// </summary>
    public static void OpenResource(Control owner, string key, string argument = null)
    {
        if (argument == null)
            argument = string.Empty;
        string text = runtime.cfo(key, argument);
        // A null lookup result ends the call after an error dialog, and nothing is opened.
        if (text == null)
        {
            dialogs.tq(owner, Module.aau<string>(1048215693U) + Environment.NewLine + Environment.NewLine + Module.aas<string>(205338371U), Module.aaq<string>(2681884834U), MessageIcon.Error, MessageButtons.OK, null);
            return;
        }
        // With both flags set, the resolved value is stored in license.HgB instead of being
        // opened.
        if (license.Eed && license.elz)
        {
            license.HgB = text;
            return;
        }
        OpenPathOrCopy(owner, text);
    }
}
