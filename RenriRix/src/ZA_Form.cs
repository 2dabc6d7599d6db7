using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

#region Uploader
internal sealed class MultipartUploader
{
    private static NLog.Logger log = NLog.LogManager.GetLogger(Constant.ZcB("NPJW@"));

    private MultipartUploader()
    {
    }

    #region Upload File
    public class UploadFile
    {
        #region |    Members    |
        private string fieldName;
        private string filePath;
        private string contentType;
        #endregion
        #region |    Constructor    |
        public UploadFile()
        {
            ContentType = Constant.ZcB("qPpg@");
        }
        #endregion

        #region |    Properties    |
        /// <summary>
        /// form file name
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// File path to upload
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }
        #endregion
    }
    #endregion

    #region Callback
    public delegate void UploadCallback(string response);
    #endregion
    #region Main Uploader 
    /// <summary>
    /// Starts the upload asynchronously.
    /// </summary>
    /// <param name="url">URL Address</param>
    /// <param name="files">List of files to upload</param>
    /// <param name="formValues">Form values</param>
    /// <param name="callback"></param>
    public static void UploadFiles(string url, List<MultipartUploader.UploadFile> files, NameValueCollection formValues, MultipartUploader.UploadCallback callback)
    {
        try
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = Constant.ZcB("cQVZC");
            // The boundary ends with the current tick count in the given format, so each request
            // gets a different separator. The header carries it without the prefix added below,
            // while the body lines carry it with that prefix.
            string boundary = Constant.fGb("]^`qY#%;P12\x00")
                           + DateTime.Now.Ticks.ToString(Constant.riB("sbN"), NumberFormatInfo.InvariantInfo);
            httpWebRequest.ContentType = Constant.JcB("kx?") + boundary;
            boundary = Constant.ZcB("kgdOs") + boundary;
            // The body is written in the callback, once the request stream is ready. Exceptions
            // raised there go through WriteRequest's own handler.
            httpWebRequest.BeginGetRequestStream(delegate (IAsyncResult aResult)
            {
                MultipartUploader.WriteRequest(aResult, files, formValues, callback, boundary);
            }, httpWebRequest);
        }
        catch (Exception ex)
        {
            log.Debug(ex, MethodBase.GetCurrentMethod().Name, new object[0]);
            // Any failure gives the callback null. Callers must treat null as failure, not as an
            // empty reply.
            callback(null);
        }
    }
    #endregion
    #region Main Uploader Methods
    /// <summary>
    /// Format the upload request.
    /// </summary>
    /// <param name="result">Request stream result</param>
    /// <param name="files">List of files to upload</param>
    /// <param name="formValues">Form values</param>
    /// <param name="callback"></param>
    /// <param name="boundary"></param>
    private static void WriteRequest(IAsyncResult result, List<MultipartUploader.UploadFile> files, NameValueCollection formValues, MultipartUploader.UploadCallback callback, string boundary)
    {
        try
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)result.AsyncState;
            using (Stream requestStream = httpWebRequest.EndGetRequestStream(result))
            {
                // Form fields go first, each as a boundary line, a header naming the key, then the
                // value in UTF-8.
                foreach (string text in formValues.Keys)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(boundary + Constant.ucA("XWS"));
                    requestStream.Write(bytes, 0, bytes.Length);

                    bytes = Encoding.ASCII.GetBytes(string.Format(
                        Constant.riB("_\\H]`]NFhBN"), text, Constant.ucA("XWS")));
                    requestStream.Write(bytes, 0, bytes.Length);

                    bytes = Encoding.UTF8.GetBytes(
                        formValues[text] + Constant.RcB("NW"));
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                foreach (MultipartUploader.UploadFile uploadFile in files)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(boundary + Constant.RcB("NW"));
                    requestStream.Write(bytes, 0, bytes.Length);

                    bytes = Encoding.UTF8.GetBytes(string.Format(
                        Constant.vXA("PRFD_]DDM\\Ggp\\o"), uploadFile.FieldName, Path.GetFileName(uploadFile.FilePath), Constant.Dq(Qp.IBA)));
                    requestStream.Write(bytes, 0, bytes.Length);

                    bytes = Encoding.ASCII.GetBytes(string.Format(
                        Constant.whC("_fv_\\H'dOo]_aolo3\x007\x006"), uploadFile.ContentType, Constant.GclK("sH")));
                    requestStream.Write(bytes, 0, bytes.Length);

                    // The file is copied as raw bytes between its part headers and a closing line
                    // break. File.Open throws if the path is missing, and the whole upload then
                    // reports null.
                    using (FileStream fileStream = File.Open(uploadFile.FilePath, FileMode.Open)) fileStream.CopyTo(requestStream);

                    bytes = Encoding.ASCII.GetBytes(Constant.GclK("sH"));
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                // The closing boundary marker ends the body. It must come after the last part.
                byte[] bytes2 = Encoding.ASCII.GetBytes(boundary + Constant.ZcB("kgdOs"));
                requestStream.Write(bytes2, 0, bytes2.Length);
            }
            // The request stream has to be disposed, at the end of the using block, before the
            // response is requested.
            httpWebRequest.BeginGetResponse(delegate (IAsyncResult aResult)
            {
                MultipartUploader.ReadResponse(aResult, files, callback);
            }, httpWebRequest);
        }
        catch (Exception ex)
        {
            log.Debug(ex, MethodBase.GetCurrentMethod().Name, new object[0]);
            callback(null);
        }
    }
    /// <summary>
    /// Read response after writing and close stream, and finally invoke callback function.
    /// And delete uploaded files
    /// </summary>
    /// <param name="result">Response result</param>
    /// <param name="files">List of files to upload</param>
    /// <param name="callback"></param>
    private static void ReadResponse(IAsyncResult result, List<MultipartUploader.UploadFile> files, MultipartUploader.UploadCallback callback)
    {
        try
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)result.AsyncState;
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(result))
            {
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                {
                    using (StreamReader streamReader = new StreamReader(responseStream))
                    {
                        string text = streamReader.ReadToEnd();
                        // The callback runs before the files are deleted. A callback that still
                        // needs the files can read them here.
                        callback(text);
                    }
                }
            }
            // Files are deleted only after a response was read. On any failure they stay on disk,
            // and delete errors are only logged.
            try
            {
                foreach (MultipartUploader.UploadFile uploadFile in files)
                {
                    if (File.Exists(uploadFile.FilePath))
                    {
                        File.Delete(uploadFile.FilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
        catch (Exception ex2)
        {
            log.Debug(ex2, MethodBase.GetCurrentMethod().Name, new object[0]);
            callback(null);
        }
    }
    #endregion
}
#endregion
#region ZATools
internal class LibraryScanner
{
    private ImageCatalog catalog;
    private Action<string> logUpdate;
    private NLog.Logger log = NLog.LogManager.GetLogger(Constant.aCA("\x000EABEGBWAFF?"));
    public LibraryScanner(ImageCatalog catalog, Action<string> logUpdate)
    {
        this.catalog = catalog;
        this.logUpdate = logUpdate;
    }

    public int ScanDirectory(string path, ref bool stop)
    {
        this.log.Debug(Constant.dOb("PPQA"));
        this.logUpdate(Constant.Dq("qpIIM~^TYVK"));
        // Each scan replaces the catalog list, so earlier entries are dropped even when the folder
        // is missing.
        this.catalog.ezs = new List<ThumbnailEntry>();
        DirectoryInfo directoryInfo = new DirectoryInfo(path + Constant.AB("]"));
        bool flag = !directoryInfo.Exists;
        int result;
        if (flag)
        {
            this.log.Info(Constant.dOb("Qa"));
            result = 0;
        }
        else
        {
            FileInfo[] files = directoryInfo.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fileInfo = files[i];
                // The stop flag is a ref parameter, so another caller can set it during the scan.
                // It is checked once per file, and a stopped scan still sorts and counts what it
                // found.
                bool flag2 = stop;
                if (flag2)
                {
                    break;
                }
                bool flag3 = fileInfo.Name.ToLower() == Constant.Dq("\x000F3,8/");
                if (flag3)
                {
                    ThumbnailEntry entry = this.CreateEntry(string.Empty, Constant.Dq("qpIHBP{YQNK"), fileInfo.FullName);
                    this.catalog.ezs.Add(entry);
                }
                // A matching file is used only when an image with the same base name exists beside
                // it and the metadata lookup returns text.
                bool flag4 = fileInfo.Extension.ToLower() == Constant.ppA("x8y.p");
                if (flag4)
                {
                    string directoryName = Path.GetDirectoryName(fileInfo.FullName);
                    char directorySeparatorChar = Path.DirectorySeparatorChar;
                    string imagePath = directoryName + directorySeparatorChar.ToString() + Path.GetFileNameWithoutExtension(fileInfo.FullName) + Constant.fGb("`8p1\"xD71");
                    bool flag5 = File.Exists(imagePath);
                    if (flag5)
                    {
                        MetadataReader reader = new MetadataReader(fileInfo.FullName);
                        string text = reader.cff(Constant.riB("^QK^$WUNHA$_mYOd"), Constant.XG7(Qp.Iim), true);
                        bool flag6 = text != null;
                        if (flag6)
                        {
                            ThumbnailEntry entry2 = this.CreateEntry(Constant.GclK("Y:t^=<") + Path.GetFileNameWithoutExtension(fileInfo.FullName), text, imagePath);
                            this.catalog.ezs.Add(entry2);
                        }
                    }
                }
            }
            this.catalog.ezs.Sort();
            result = this.catalog.ezs.Count;
        }
        return result;
    }

    private ThumbnailEntry CreateEntry(string name, string title, string imagePath)
    {
        this.log.Debug(Constant.fGb("BBA78'(2D6.+!!"), imagePath);
        this.logUpdate(Constant.S7b("$ \"#*U") + title);
        // A bitmap that fails to load throws out of ScanDirectory, and the whole scan stops.
        Bitmap img = new Bitmap(imagePath);
        Bitmap bitmap = ThumbnailScaler.Bh(img, BitFields.GPA("ZUMCH~OFAMHJ"), BitFields.SEA("Y7w%Yz{fkj"));
        return new ThumbnailEntry
        {
            LC = name,
            ezk = title,
            lxA = bitmap
        };
    }
}
internal static class StringExtensions
{
    public static string Reverse(this string b)
    {
        char[] array = b.ToCharArray();
        Array.Reverse(array);
        return new string(array);
    }
    public static string GetSegment(this string value, string delimiter, int index)
    {
        string a;
        if (value == null)
        {
            a = string.Empty;
        }
        else if (value.Length == 0)
        {
            a = string.Empty;
        }
        else
        {
            // Only the first character of delimiter is used. An empty delimiter throws
            // IndexOutOfRangeException.
            string[] array = value.Split(new char[] { delimiter.ToCharArray()[0] });
            int num = array.Length - 1;
            // The index is 1-based and clamped to the segment range. 0 or a negative value gives
            // the first segment, and a value past the end gives the last. "a,b,c" with index 9
            // returns "c".
            if (index > num + 1)
            {
                index = num + 1;
            }
            else if (index < 1)
            {
                index = 1;
            }
            string text = array[index - 1];
            a = text;
        }
        return a;
    }
}
#endregion
#region ZAUnits
internal class Angle
{
    private double degrees;
    public double Degrees
    {
        get
        {
            return this.degrees;
        }
        set
        {
            // Both ends of the range are inclusive. Out-of-range values throw, and the stored
            // value is kept.
            bool flag = value <= 180.0 && value >= -180.0;
            if (flag)
            {
                this.degrees = value;
                return;
            }
            throw new ArgumentOutOfRangeException(Constant.riB("nrCH_N[SqQ`H(\x001'\x001$sqsO)Cp^sqUfDSN]$uep"));
        }
    }
    public double Radians
    {
        get
        {
            return Math.PI / 180.0 * this.degrees;
        }
    }
    public string DegreesMinutesSeconds
    {
        get
        {
            StringBuilder stringBuilder = new StringBuilder();
            double num = this.degrees;
            bool flag = num < 0.0;
            if (flag)
            {
                num = -num;
                stringBuilder.Append(Constant.ePC("J"));
            }
            else
            {
                stringBuilder.Append(Constant.xVC("B"));
            }
            // Splits the absolute value into whole degrees and decimal minutes. 12.5 gives 12 and
            // 30.0. The sign is written as a prefix letter instead of a minus.
            int whole = (int)Math.Abs(num);
            double minutes = (num - whole) * 60.0;
            stringBuilder.Append(whole.ToString(Constant.dPC(Qp.IBA % 2 == 0)) + Constant.AB("qW") + minutes.ToString(Constant.dPC(Qp.IBA % 2 != 0), NumberFormatInfo.InvariantInfo));
            return stringBuilder.ToString();
        }
        set
        {
            bool flag = value == null;
            if (flag)
            {
                throw new ArgumentNullException();
            }
            bool flag2 = value.Length == 0;
            if (flag2)
            {
                throw new ArgumentOutOfRangeException();
            }
            // The first character is read as the sign letter before any trailing marker is
            // removed. The letter decides the sign, and any other letter throws ArgumentException.
            string text = value.Substring(0, 1).ToUpper();
            // Removes one trailing marker character, if present, before the number parts are
            // parsed.
            bool flag3 = value.Substring(value.Length - 1, 1) == Constant.S7b("T");
            if (flag3)
            {
                value = value.Substring(0, value.Length - 1);
            }
            string left = text;
            if (left != null)
            {
                int num;
                if (left == Constant.riB("U"))
                {
                    num = 1;
                }
                else if (left == Constant.EZ2("qO"))
                {
                    num = -1;
                }
                else
                {
                    throw new ArgumentException(Constant.KE2("Gx#mnsm|h*y~juhx%{)u~sww;:: *{%dd~isf0hpW8"));
                }
                bool flag5 = value.IndexOf(Constant.QE2("qpF")) != -1;
                if (flag5)
                {
                    // Drops the sign letter. Segment 1 is whole degrees and segment 2 is minutes,
                    // both in invariant format. "12" and "30" give 12.5, multiplied by the sign.
                    value = value.Substring(1);
                    double num2 = double.Parse(value.GetSegment(Constant.KE2("Wi|?x;<Tuz"), 1), NumberFormatInfo.InvariantInfo);
                    double num3 = double.Parse(value.GetSegment(Constant.AB("qW"), 2), NumberFormatInfo.InvariantInfo);
                    // Writes the field directly, so the ±180 check in Degrees does not apply to
                    // this input.
                    this.degrees = num * (num2 + num3 / 60.0);
                    return;
                }
                throw new ArgumentException(Constant.KE2("Gx#mnsm|h*y~juhx%{)u~sww;:: *{%dd~isf0hpW8"));
            }
            throw new ArgumentException(Constant.KE2("Gx#mnsm|h*y~juhx%{)u~sww;:: *{%dd~isf0hpW8"));
        }
    }
    public int PackedValue
    {
        set
        {
            // Scales the packed integer so that 2^31 maps to 180. Results above 180 are negated.
            // The rest map to 90 minus the scaled value, so 0 gives 90 and 2^30 gives 0. An int
            // never exceeds 2^31 - 1, so the first branch is reached only for values the scale
            // cannot produce from a positive int. Negative inputs give results above 90 through
            // the second branch.
            double num = (double)value * 180.0 / 2147483648.0;
            bool flag = num > 180.0;
            if (flag)
            {
                // This writes the field directly and skips the ±180 range check in Degrees.
                this.degrees = -(num - 180.0 + 180.0);
            }
            else
            {
                this.degrees = 90.0 - num;
            }
        }
    }
    public string CompassString
    {
        set
        {
            // An empty string sets 0 degrees. null is not handled here and throws on Substring.
            bool flag = value == string.Empty;
            if (flag)
            {
                this.Degrees = 0.0;
            }
            else
            {
                string text = value.Substring(0, 1).ToUpper();
                string left = text;
                int num;
                if (left == Constant.AB("/893"))
                {
                    num = 1;
                    value = value.Substring(1);
                }
                else if (left == Constant.fGb("4;;?{:9?07=+"))
                {
                    num = -1;
                    value = value.Substring(1);
                }
                else if (left == Constant.Dq("[~~Ub{yi\x007ro*h"))
                {
                    num = -1;
                    value = value.Substring(1);
                }
                else
                {
                    // With no known sign letter, the whole string is kept and treated as positive.
                    num = 1;
                }
                double num2 = 0.0;
                // One, two or three parts are read as degrees, then minutes divided by 60, then
                // seconds divided by 3600. "10x30x36" gives 10.51. With four or more parts num2
                // stays 0.
                string[] array = value.Split(Constant.OZ2("x").ToCharArray());
                bool flag2 = array.Length == 1;
                if (flag2)
                {
                    num2 = double.Parse(array[0], NumberFormatInfo.InvariantInfo);
                }
                bool flag3 = array.Length == 2;
                if (flag3)
                {
                    num2 = double.Parse(array[0], NumberFormatInfo.InvariantInfo) + double.Parse(array[1], NumberFormatInfo.InvariantInfo) / 60.0;
                }
                bool flag4 = array.Length == 3;
                if (flag4)
                {
                    num2 = double.Parse(array[0], NumberFormatInfo.InvariantInfo) + double.Parse(array[1], NumberFormatInfo.InvariantInfo) / 60.0 + double.Parse(array[2], NumberFormatInfo.InvariantInfo) / 3600.0;
                }
                // Goes through Degrees, so a total beyond ±180 throws ArgumentOutOfRangeException.
                this.Degrees = (double)num * num2;
            }
        }
    }
    public long Fixed32
    {
        get
        {
            // Uses 2^29 units per 180 degrees. 90 degrees maps to 268435456, and -180 maps to
            // -536870912. The cast to long truncates toward zero.
            return (long)(this.degrees / 180.0 * 5.36870912E+08);
        }
        set
        {
            // The setter writes the field directly, so values beyond ±536870912 give angles
            // outside ±180 with no exception.
            this.degrees = (double)value * 180.0 / 5.36870912E+08;
        }
    }
    public string DisplayValue
    {
        get
        {
            // The global DisplayMode decides the format for both reading and writing. Text read in
            // one mode may not parse back after the mode changes.
            bool flag = (int)DisplayMode.eva == 1;
            if (flag)
            {
                return this.DegreesMinutesSeconds;
            }
            return this.Degrees.ToString(Constant.fGb("2&g,$j+10"));
        }
        set
        {
            // An empty string leaves the angle unchanged.
            bool flag = value == string.Empty;
            if (!flag)
            {
                bool flag2 = (int)DisplayMode.eva == 1;
                if (flag2)
                {
                    this.DegreesMinutesSeconds = value;
                }
                else
                {
                    // This parse uses the current culture, unlike the invariant parses elsewhere
                    // in this class.
                    this.Degrees = double.Parse(value);
                }
            }
        }
    }
}
#endregion
#region EFB
internal class LabelledRecord : RecordBase
{
    public RecordType RecordType
    {
        get
        {
            return this.recordType;
        }
        set
        {
            this.recordType = value;
        }
    }

    public ItemKind Kind
    {
        get
        {
            return this.kind;
        }
        set
        {
            this.kind = value;
        }
    }

    public SubTypeCode SubType
    {
        get
        {
            return this.subType;
        }
        set
        {
            this.subType = value;
        }
    }
    public string Value
    {
        get
        {
            return this.OS.DisplayValue;
        }
        set
        {
            this.OS.DisplayValue = value;
        }
    }
    public string Label
    {
        get
        {
            return this.wmb.epe;
        }
        set
        {
            this.wmb.epe = value;
        }
    }
    public double Quantity
    {
        get
        {
            return this.cqz.eop;
        }
        set
        {
            this.cqz.eop = value;
        }
    }
    public override double Weight
    {
        get
        {
            return this.eKB;
        }
        set
        {
            // Stores the converted value, so reading Weight returns the converted figure, not the
            // value that was set.
            this.eKB = UnitConverter.FtB(value);
        }
    }
    private void Initialize(string name)
    {
        this.cqy = BitFields.lpB("9");
        if (name != string.Empty)
        {
            this.AU = name;
        }
        else
        {
            this.AU = NameFormatter.W5(this.cqy);
        }
        this.ESA = default(StorageFlags);
    }
    public LabelledRecord()
    {
        this.Initialize(string.Empty);
    }
    public LabelledRecord(string name, byte[] data, int offset, RecordBase parent)
    {
        this.UhA = parent;
        this.Emb = offset;
        this.Initialize(name);
        // Arrays of length 0 or 1 skip decoding, and only the defaults from Initialize apply.
        bool flag = data.Length > 1;
        if (flag)
        {
            this.Deserialize(data);
        }
    }
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        // Byte 8 is read here as the record type and again below as a packed angle. The two fields
        // overlap.
        this.recordType = (RecordType)data[8];

        // Byte 20 holds kind in bits 0–3 and subtype in bits 4–7. The same offset is also read as
        // a 32-bit value for cqz.
        byte b = data[20];
        this.kind = (ItemKind)BitFields.fp((int)b, 0, 3);
        this.subType = (SubTypeCode)BitFields.fp((int)b, 4, 7);
        this.wmb.Pd = BitConverter.ToInt32(data, 12);
        this.OS.PackedValue = BitConverter.ToInt32(data, 8);
        this.cqz.Pd = BitConverter.ToInt32(data, 20);
        this.eKB = BitConverter.ToSingle(data, 24);
        this.UpdateName();
    }
    public string ComposeName()
    {
        // For type codes below 10 the first character of the formatted name is dropped.
        string text = (int)this.RecordType < 10 ? NameFormatter.A7A(this.RecordType).Substring(1) : NameFormatter.A7A(this.RecordType);
        bool flag = this.Kind != 0;
        if (flag)
        {
            text += NameFormatter.f2A(this.Kind).Substring(0, 1);
        }
        return text;
    }
    private void UpdateName()
    {
        bool flag = (int)this.subType != 1;
        if (flag)
        {
            this.AU = Constant.ppA("T5>A") + NameFormatter.mjB(this.subType);
        }
        else
        {
            this.AU = Constant.daA("\x001cC189#vs\x000500&") + NameFormatter.A7A(this.recordType);
        }
    }
    public override bool SameAs(RecordBase other)
    {
        // Throws InvalidCastException when other is not a LabelledRecord.
        LabelledRecord record = (LabelledRecord)other;
        return record.RecordType == this.RecordType && record.Kind == this.Kind && record.SubType == this.SubType;
    }
    public override string GetKindName()
    {
        return Constant.fJA("p[JcX-");
    }

    private ItemKind kind;
    private RecordType recordType;
    private SubTypeCode subType;
}
internal sealed class BlockRecord : RecordBase
{
    private Variant variant;
    private int dataOffset;
    public int DataOffset
    {
        get
        {
            return this.dataOffset;
        }
    }
    public double Latitude
    {
        get
        {
            return this.OS.Degrees;
        }
    }
    public double Longitude
    {
        get
        {
            return this.wmb.st;
        }
    }
    public BlockRecord(string name, byte[] data, int offset, RecordBase parent)
    {
        this.UhA = parent;
        this.Emb = offset;
        this.Initialize(name);
        bool flag = data.Length > 1;
        if (flag)
        {
            this.Deserialize(data);
        }
    }
    public BlockRecord()
    {
        this.Initialize(string.Empty);
    }
    private void Initialize(string name)
    {
        this.cqy = NameFormatter.I1B;
        bool flag = name != string.Empty;
        if (flag)
        {
            this.AU = name;
        }
        else
        {
            this.AU = NameFormatter.W5(this.cqy);
        }
        this.ESA = default(StorageFlags);
    }
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        this.XCA = BitConverter.ToInt16(data, 0);
        this.v0 = BitConverter.ToInt16(data, 2);
        this.wmb.Pd = BitConverter.ToInt32(data, 4);
        this.OS.PackedValue = BitConverter.ToInt32(data, 8);
        this.variant = (Variant)BitConverter.ToInt16(data, 12);
        int recordId = this.XCA;
        int num;
        // Records with id 40 keep the data offset at byte 26 and the first child at byte 30. All
        // other ids keep them at bytes 16 and 20.
        if (recordId != 40)
        {
            this.dataOffset = BitConverter.ToInt32(data, 16);
            num = 20;
        }
        else
        {
            this.dataOffset = BitConverter.ToInt32(data, 26);
            num = 30;
        }
        // Walks variable-length child entries until the declared length v0 is reached. Each entry
        // has an 8-byte head at num, then a name ending in a zero byte. A name with no zero byte
        // before the end of the array throws IndexOutOfRangeException.
        while (num < this.v0 - 1)
        {
            int num2 = num + 8;
            int num3 = 0;
            while (data[num2 + num3] != 0)
            {
                num3++;
            }
            string text = TextUtil.meA(data, num2, num3);
            // The child's offset is this record's offset plus its position inside data, so it is
            // absolute in the same space as Emb.
            ChildRecord child = new ChildRecord(string.Empty, RecordCodec.dih, this.Emb + num, this);
            child.ZNb(RecordCodec.xJ(data, num, 8), this.OS, this.wmb, text);
            child.E6A = 8 + num3;
            // Entry size is the 8-byte head plus the name length, plus the zero byte and padding
            // that bring the name to the next multiple of 4, or four bytes if the name length is
            // a multiple of 4. A 5-char name gives 8+5+3 = 16; an 8-char name gives 8+8+4 = 20.
            if (num3 % 4 != 0)
            {
                child.E6A += 4 - num3 % 4;
            }
            else
            {
                child.E6A += 4;
            }
            child.jqB = this.variant;
            // The cursor moves past the name by the same padding rule as E6A, so the next entry
            // starts E6A bytes after this one. For a 5-char name at num = 20 the next entry starts
            // at 36.
            num = num2 + num3;
            bool flag2 = num3 % 4 != 0;
            if (flag2)
            {
                num += 4 - num3 % 4;
            }
            else
            {
                num += 4;
            }
            this.Xk.Add(child);
        }
    }
}
#endregion
