/*
 * Reads 256 signed 16-bit values from values.dat in the given folder and stores them in data.gHB
 * as an int array. KKB returns false without touching data when the file is missing. When the file
 * exists, it returns true after replacing the array.
 */
using System;
using System.IO;
using NLog;

namespace Quaratix
{
    internal class DJB
    {
        private const string ValueFile = "values.dat";

        private static readonly int DataOffset = 0;
        private static readonly int ValueCount = 256;

        private dKA data;
        private Action<string> progress;
        private Logger logger = LogManager.GetLogger("DJB");

        public DJB(dKA pData, Action<string> pProgress)
        {
            data = pData;
            progress = pProgress;
        }

        public bool KKB(string psFolderName)
        {
            // Plain concatenation, so psFolderName needs a trailing separator.
            string path = string.Concat(psFolderName, ValueFile);
            if (!File.Exists(path))
            {
                logger.Info("File {0} not found", path);
                return false;
            }

            logger.Debug("Reading {0}", path);
            progress("Reading values...");
            byte[] buffer = new byte[ValueCount * 2];
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            stream.Seek(DataOffset, SeekOrigin.Begin);
            // The byte count returned by Read is not checked, so any buffer bytes a short file
            // leaves unfilled stay zero and become zero values.
            stream.Read(buffer, 0, buffer.Length);
            stream.Close();

            int[] values = new int[ValueCount];
            for (int i = 0; i < ValueCount; i++)
            {
                // Value i comes from bytes 2i and 2i+1 in machine byte order; on a little-endian
                // machine, bytes 0x34 0x12 give 4660.
                values[i] = BitConverter.ToInt16(buffer, i * 2);
            }
            data.gHB = values;
            return true;
        }
    }
}
