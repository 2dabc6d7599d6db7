/*
 * Posts form fields and files to a URL as one multipart/form-data request, without blocking the
 * caller. Upload builds the request, WriteRequest streams the body, and ReadResponse reads the
 * reply, each step started from the previous one's asynchronous callback. The callback gets the
 * response text, or null if any step throws. Files are deleted from disk only after a response has
 * been read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

internal sealed class FileUploader
{
    private static NLog.Logger log = NLog.LogManager.GetLogger(nameof(FileUploader));

    /// <summary>
    /// Only the static members are meant to be used, so no instance can be made.
    /// </summary>
    private FileUploader()
    {
    }

    public class UploadFile
    {
        public UploadFile()
        {
            // Files default to a generic binary type unless the caller sets ContentType.
            ContentType = "application/octet-stream";
        }

        public string FieldName { get; set; }
        public string FilePath { get; set; }
        public string ContentType { get; set; }
    }

    public delegate void UploadCallback(string response);

    public static void Upload(string URL, List<UploadFile> files, NameValueCollection parameters, UploadCallback callback)
    {
        try
        {
            WebRequest request = WebRequest.Create(URL);
            request.Method = "POST";

            // Example: ticks 123 gives the header boundary "------------------------123", and each
            // part in the body starts with "--" plus that.
            string boundary = "------------------------" + DateTime.Now.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture);
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            boundary = "--" + boundary;

            request.BeginGetRequestStream(ar => WriteRequest(ar, files, parameters, callback, boundary), request);
        }
        catch (Exception e)
        {
            log.Debug(e, "WebUtils Exception");
            // Failures here call the callback synchronously on the caller's thread.
            callback(null);
        }
    }

    private static void WriteRequest(IAsyncResult ar, List<UploadFile> files, NameValueCollection parameters, UploadCallback callback, string boundary)
    {
        try
        {
            // The cast throws for non-HTTP URLs, which ends in callback(null).
            var webRequest = (HttpWebRequest)ar.AsyncState;
            using (var stream = webRequest.EndGetRequestStream(ar))
            {
                foreach (string key in parameters.Keys)
                {
                    byte[] part = Encoding.ASCII.GetBytes(boundary + "\r\n");
                    stream.Write(part, 0, part.Length);

                    // Each field is written as a boundary line, a disposition header, a blank line
                    // and then the value.
                    part = Encoding.ASCII.GetBytes(string.Format("Content-Disposition: form-data; name=\"{0}\"{1}{1}", key, "\r\n"));
                    stream.Write(part, 0, part.Length);

                    part = Encoding.UTF8.GetBytes(parameters[key] + "\r\n");
                    stream.Write(part, 0, part.Length);
                }

                foreach (var file in files)
                {

                    byte[] part = Encoding.ASCII.GetBytes(boundary + "\r\n");
                    stream.Write(part, 0, part.Length);

                    // Only the file name, not its directory, is sent.
                    part = Encoding.UTF8.GetBytes(string.Format("Content-Disposition: form-data;  name=\"{0}\";  filename=\"{1}\"{2}", file.FieldName, Path.GetFileName(file.FilePath), "\r\n"));
                    stream.Write(part, 0, part.Length);

                    part = Encoding.ASCII.GetBytes(string.Format("Content-Type: {0}{1}{1}", file.ContentType, "\r\n"));
                    stream.Write(part, 0, part.Length);

                    // A missing file throws here, so the response is never requested and the
                    // callback gets null.
                    using (var filestream = File.Open(file.FilePath, FileMode.Open))
                    {
                        filestream.CopyTo(stream);
                    }

                    part = Encoding.ASCII.GetBytes("\r\n");
                    stream.Write(part, 0, part.Length);
                }

                // The trailing "--" closes the multipart body.
                byte[] finish = Encoding.ASCII.GetBytes(boundary + "--");
                stream.Write(finish, 0, finish.Length);
            }

            // The request stream has to be closed before the response is requested, which is why
            // this runs after the using block.
            webRequest.BeginGetResponse(kar => ReadResponse(kar, files, callback), webRequest);
        }
        catch (Exception e)
        {
            log.Debug(e, "WebUtils Exception");
            callback(null);
        }
    }

    private static void ReadResponse(IAsyncResult kar, List<UploadFile> files, UploadCallback callback)
    {
        try
        {
            var kwebRequest = (HttpWebRequest)kar.AsyncState;
            // A non-success HTTP status throws here, so the callback gets null and the files are
            // kept.
            using (HttpWebResponse response = (HttpWebResponse)kwebRequest.EndGetResponse(kar))
            using (Stream kstream = response.GetResponseStream())
            using (var reader = new StreamReader(kstream))
            {
                var result = reader.ReadToEnd();
                callback(result);
            }

            // Deletion runs after the callback returns; its failures are only logged and do not
            // reach the callback.
            try
            {
                foreach (var file in files)
                {
                    if (File.Exists(file.FilePath))
                    {
                        File.Delete(file.FilePath);
                    }
                }
            }
            catch (Exception e)
            {
                log.Debug(e, "Could not delete uploaded file");
            }
        }
        catch (Exception e)
        {
            log.Debug(e, "WebUtils Exception");
            callback(null);
        }
    }
}
