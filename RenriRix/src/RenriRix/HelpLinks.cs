/*
 * Opens web pages for the user and sends error reports to a fixed endpoint. OpenHelp builds a help
 * URL through env.cco and either hands it to the already-open browser object or falls back to
 * OpenUrl. OpenUrl starts the URL with Process.Start and, if that throws, copies the URL to the
 * clipboard and passes a notice to dialogs.Lp. SendErrorReport packs version, environment and
 * caller data into form fields, optionally zips the Logs folder and config file as an attachment,
 * and passes both to io.ACB. PostUrl is a standalone UTF-8 POST, and ValidateServerCertificate has
 * the signature of a certificate-validation callback.
 */
#region Modules

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using Diags = System.Diagnostics;

#region NLog
using NLog;

#endregion

#endregion

namespace RenriRix
{
    /// <summary>
    /// Holds only static members; the private constructor keeps it from being instantiated.
    /// </summary>
    internal sealed class HelpLinks
    {
        #region ----------------- Fclass - Private Variables -----------------

        /// <summary>
        /// These shared objects are read once, when the class is first used, and every method below
        /// works with the same instances.
        /// </summary>
        private static oAb    app     = oAb.Yc;
        private static d1b    env     = d1b.Yc;
        private static oWB    browser = oWB.Yc;
        private static SDB    dialogs = SDB.Yc;
        private static Logger logger  = LogManager.GetLogger("HelpLinks");

        /// <summary>エラーレポートの送信先URL</summary>
        private static readonly string ErrorReportUrl = "https://report.example/";

        /// <summary>サーバトークン</summary>
        public static readonly string ServerToken = "SERVER_TOKEN_PLACEHOLDER";

        private static readonly int AppVersion = 8;
        #endregion

        private HelpLinks(){}


        #region ---------------------- Utility ----------------------

        /// <summary>指定したURLをブラウザで開く。失敗した場合はURLをクリップボードにコピーしてユーザに通知する</summary>
        /// <param name="c">メッセージの親コントロール</param>
        /// <param name="text">URL</param>
        public static void OpenUrl(Control c, string text) {
            // Any exception from Process.Start, such as a browser program that cannot be found,
            // drops into the fallback path instead of reaching the caller.
            try {
                Diags.Process.Start(text);
            } catch (Exception ex0) {
                logger.Info(ex0, "URLジャンプで例外発生。 URL:"+text);
                //URLジャンプで例外発生。警告を行い、開かなかった理由をユーザに提示する
                try {
                    // The clipboard copy has its own try, so a failure there is only logged and
                    // the user still gets the message below.
                    Clipboard.SetText(text);
                } catch (Exception ex1) {
                    logger.Info(ex1, "URLをクリップボードにコピーに失敗");
                }
                // The URL is repeated in the message text, so the user can still read it alongside
                // the clipboard copy.
                dialogs.Lp(c, "URLジャンプで例外発生。*URLをクリップボードにコピーしましたので、ブラウザのアドレスバーに貼り付けて下さい。" + Environment.NewLine + Environment.NewLine + "URL:" + Environment.NewLine + text + Environment.NewLine + "*または設定のブラウザ指定がフルパスでプログラムが見つからないため発生しました。", "情報", mYb.Information, ebD.Cancel, null);
            }
        }

        /// <summary>エラー情報をPOSTメソッドでエラーレポートの送信先に送る</summary>
        /// <param name="appendParamsModuleName"></param>
        /// <param name="appendParamsFunctionName"></param>
        /// <param name="appendParamsLineNumber"></param>
        /// <param name="appendParamsException"></param>
        /// <param name="appendParamsCallStack"></param>
        /// <param name="appendParamsRestartFlag"></param>
        /// <param name="appendLogFiles">trueの場合、ログと設定ファイルをZipにまとめて添付する</param>
        /// <param name="exitReason"></param>
        public static void SendErrorReport(string appendParamsModuleName, string appendParamsFunctionName, string appendParamsLineNumber, string appendParamsException, string appendParamsCallStack, string appendParamsRestartFlag, bool appendLogFiles, io.OVB exitReason) {
            // Each entry becomes one report field; the caller's strings are added as given, with
            // no trimming or null check here.
            var nvc = new NameValueCollection {
                { "Appver", AppVersion.ToString() },
                { "Type",   CQC.G1B() },
                { "OSInfo", env.aV() },
                { "NetInfo", env.Cnd() },
                { "FSVer", app.Q6.emh.FBb },
                { "ModuleName", appendParamsModuleName },
                { "FunctionName", appendParamsFunctionName },
                { "LineNumber", appendParamsLineNumber },
                { "Ex", appendParamsException },
                { "CallStack", appendParamsCallStack },
                { "RestartFlag", appendParamsRestartFlag }
            };

            // The list stays empty unless the zip step below completes, so the report is sent in
            // every case, with or without files.
            var attachments = new List<io.BNB>();
            var attachmentFilePath = string.Empty;
            if (appendLogFiles)
            {
                // ログと設定ファイルをZipにまとめて添付する
                try
                {
                    // The archive path is a plain concatenation, so tZB.mzb() must return a
                    // directory ending in a separator; CQC.PkA() is used the same way below.
                    attachmentFilePath = tZB.mzb() + "VELTALIA_Log.zip";
                    using (var zipFile = new Ionic.Zip.ZipFile())
                    {
                        // ログファイルフォルダ内に含まれるファイル全てをアーカイブに登録
                        zipFile.AddDirectory(CQC.PkA() + "Logs", null);

                        // 設定ファイルをアーカイブに登録
                        zipFile.AddFile(CQC.PkA() + "RenriRix.cfg", string.Empty);
                        // The archive is written to disk before the using block disposes it, and
                        // this method does not delete it afterwards.
                        zipFile.Save(attachmentFilePath);
                    }

                    // Zipファイルを添付ファイルとして登録
                    var attachment = new io.BNB();
                    attachment.lB = "File";
                    attachment.nSB = attachmentFilePath;
                    attachments.Add(attachment);
                }
                catch (Exception ex)
                {
                    // A failure while zipping or registering the attachment is logged only at
                    // Debug level, and the report goes out without files.
                    logger.Debug(ex, "Zipファイルのアップロードに失敗");
                }
            }

            io.ACB(ErrorReportUrl, attachments, nvc, exitReason);
        }

        /// <summary>指定URLにデータをPOSTし、応答を返す</summary>
        /// <param name="url"></param>
        /// <param name="contents"></param>
        /// <returns>応答の文字列。失敗時はnull</returns>
        public static string PostUrl(string url, string contents) {
            // Returns the whole response body as one string. Any exception becomes null after a
            // Debug log, including an error status raised by GetResponse or a null contents that
            // makes GetBytes throw.
            try {
                var req = System.Net.WebRequest.Create(url);
                req.Method = "POST";

                var bs = System.Text.Encoding.UTF8.GetBytes(contents);

                // The request stream is closed before GetResponse so that the body is complete
                // when the request is sent.
                var reqStream = req.GetRequestStream();
                reqStream.Write(bs, 0, bs.Length);
                reqStream.Close();

                var res = req.GetResponse();
                reqStream = res.GetResponseStream();

                var sr = new System.IO.StreamReader(reqStream);
                return sr.ReadToEnd();

            } catch (Exception ex) {
                logger.Debug(ex, "URLをPOSTメソッドで呼び出すことに失敗。処理を継続");
            }
            return null;
        }

        /// <summary>サーバ証明書の検証を行う</summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns>証明書にエラーがなければtrue</returns>
        public static bool ValidateServerCertificate(
            object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors) {

            logger.Debug("サーバ証明書で問題あり。回復処理実施");

            // [リファレンス]
            // http://msdn.microsoft.com/ja-jp/library/system.net.servicepointmanager.servercertificatevalidationcallback.aspx

            // If the server certificate is valid.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                // Accept a valid server certificate.
                return true;

            // This branch and the final return both give false, so a certificate with any policy
            // error is rejected either way; the branch only adds a log entry for non-NT or
            // pre-Vista systems.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT ||
                Environment.OSVersion.Version.Major < 6) {
                // The pre-Vista operating systems do not support SslPolicyErrors
                // so we can't check to see if there was a name mismatch, therefore
                // we can not accept this certificate

                logger.Debug("OSはWindows XP 以下でした。Zipダウンロード不可");

                return false;
            }

            // エラーのある証明書は受け入れない
            return false;
        }

        /// <summary>インターネットでヘルプページ（ブラウザ）を開く</summary>
        /// <param name="c"></param>
        /// <param name="url"></param>
        /// <param name="anc"></param>
        public static void OpenHelp(Control c, string url, string anc = null) {
            // A missing anchor becomes an empty string, so env.cco always gets a non-null second
            // argument.
            if (anc == null) anc = string.Empty;

            // ヘルプページのURLを取得
            var res = env.cco(url, anc);
            // A null result means no help URL could be built; the user is told and nothing is
            // opened.
            if (res == null) {
                dialogs.Lp(c, "ブラウザの起動に失敗しました。*設定でプログラムを確認して下さい。" + Environment.NewLine + Environment.NewLine + "メニューの「インターネットを使ってヘルプを引く」でハングアップした時の対処方法を参照して下さい", "情報", mYb.Information, ebD.Abort, null);
                return;
            }

            // 裏で開いておいたブラウザを使う場合は、そちらにURLを渡す
            if (browser.ecg && browser.mab) {
                // The URL goes to the browser object through cDA only when both flags are set, and
                // OpenUrl is then skipped; otherwise it falls through to OpenUrl and its clipboard
                // fallback.
                browser.cDA = res;
                return;
            }

            OpenUrl(c, res);
        }
        #endregion
    }
}
