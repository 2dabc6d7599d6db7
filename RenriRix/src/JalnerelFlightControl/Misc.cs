/*
 * Wraps a native MIFARE card reader driver reached through P/Invoke calls, sharing one static port
 * flag and always addressing device index 0. Each public operation opens the serial port lazily
 * through OpenPort. ReadCard and WriteCard then select a card with GetSerial, classify it from
 * block 0 with GetCardType, and move 48 bytes through blocks 4, 8 and 12 using a 16-byte unmanaged
 * buffer freed before each return. A card that cannot be selected clears portOpen so the next call
 * initialises the port again; other failures return null or false.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnerelFlightControl
{
    /// <summary>
    /// Result of GetCardType; Fail means block 0 could not be read or its type byte matched none of
    /// the three constants.
    /// </summary>
    public enum MifareCardType : byte
    {
        Fail = 0,
        Iso14443 = 1,
        Read = 2,
        Write = 3
    }
    static class CardReader
    {
        private static readonly NLog.Logger log = NLog.LogManager.GetLogger(nameof(CardReader));
        private static readonly int BaudRate = 9600;

        /// <summary>
        /// These three values are compared against byte 2 of block 0 in GetCardType.
        /// </summary>
        private static readonly byte IsoType = 146;
        private static readonly byte StandardType = 8;
        private static readonly byte MiniType = 138;
        /// <summary>
        /// Port number passed to rf_init_com; a change takes effect only the next time OpenPort
        /// initialises the port.
        /// </summary>
        private static int _port = 1;
        private static bool portOpen = false;

        [DllImport("MasterRD.dll")]
        private static extern int rf_init_com(int port, int baud);

        [DllImport("MasterRD.dll")]
        private static extern int rf_ClosePort();

        [DllImport("MasterRD.dll")]
        private static extern int rf_request(short icdev, byte mode, ref UInt16 tagType);

        [DllImport("MasterRD.dll")]
        private static extern int rf_anticoll(short icdev, byte bcnt, IntPtr pSnr, ref byte len);

        [DllImport("MasterRD.dll")]
        private static extern int rf_select(short icdev, IntPtr pSnr, byte srcLen, ref sbyte size);

        // READ one block.
        [DllImport("MasterRD.dll")]
        private static extern int rf_M1_read(short icdev, byte adr, IntPtr pData, ref byte len);

        // WRITE one block.
        [DllImport("MasterRD.dll")]
        private static extern int rf_M1_write(short icdev, byte adr, IntPtr pData);

        // buzzer beep
        [DllImport("MasterRD.dll")]
        private static extern int rf_beep(short icdev, byte msec);

        [DllImport("MasterRD.dll")]
        private static extern int rf_light(short icdev, byte color);

        public static int Port
        {
            get
            {
                return _port;
            }

            set
            {
                _port = value;
            }
        }

        /// <summary>
        /// Only a zero return from rf_init_com counts as success; on failure portOpen stays false,
        /// so the next call tries again.
        /// </summary>
        private static bool OpenPort()
        {
            if (!portOpen)
            {
                var state = rf_init_com(Port, BaudRate);
                if (state == 0)
                {
                    portOpen = true;
                }
            }
            return portOpen;
        }

        private static void ClosePort()
        {
            rf_ClosePort();
            // The flag is cleared whatever rf_ClosePort returns.
            portOpen = false;
        }

        /// <summary>
        /// Runs request, anticollision and select in order, and any non-zero driver result frees
        /// the buffer and returns null. The serial's byte count comes back in len and is rendered
        /// as uppercase hex without dashes, so bytes 1A 2B 3C 4D give "1A2B3C4D".
        /// </summary>
        private static string GetSerial()
        {
            short icdev = 0;
            var c = -1;
            byte mode = 0x26;
            ushort tagType = 0;
            byte bcnt = 4;
            IntPtr pSnr;
            byte len = 0;
            sbyte size = 0;

            if (!portOpen && !OpenPort()) return null;

            // Five bytes are reserved for the serial written by rf_anticoll.
            pSnr = Marshal.AllocHGlobal(5);

            // look for card anywhere in field
            c = rf_request(icdev, mode, ref tagType);
            if (c != 0)
            {
                Marshal.FreeHGlobal(pSnr);
                return null;
            }

            c = rf_anticoll(icdev, bcnt, pSnr, ref len);
            if (c != 0)
            {
                Marshal.FreeHGlobal(pSnr);
                return null;
            }

            c = rf_select(icdev, pSnr, len, ref size);
            if (c != 0)
            {
                Marshal.FreeHGlobal(pSnr);
                return null;
            }

            var buff = new byte[len];
            for (int i = 0; i < len; i++)
            {
                buff[i] = Marshal.ReadByte(pSnr, i);
            }
            Marshal.FreeHGlobal(pSnr);

            return BitConverter.ToString(buff).Replace("-", string.Empty);
        }
        public static bool SetLight(bool b)
        {
            if (!portOpen && !OpenPort()) return false;

            // The light is first set with color 0 and then with one of two values chosen by b;
            // only the second call's result is returned.
            rf_light(icdev: 0, color: 0);
            var val = rf_light(icdev: 0, color: (b? (byte)0x0e :(byte)0x01));
            return val == 0;
        }
        public static db ReadCard()
        {
            short icdev = 0;
            var c = -1;
            byte len = 0;
            IntPtr pData;

            if (!portOpen && !OpenPort()) return null;

            var s = GetSerial();
            if (string.IsNullOrEmpty(s))
            {
                // portOpen is cleared without calling rf_ClosePort, so the next call runs
                // rf_init_com again.
                portOpen = false;
                return null;
            }
        

            // read card info
            var cardType = GetCardType(out string hexStr);

            // Any type other than Fail is accepted for reading, including Mini, Standard and ISO
            // cards.
            if (cardType == MifareCardType.Fail)
            {
                return null;
            }

            // Blocks 4, 8 and 12 (block*4 for block 1 to 3) fill b at offsets 0, 16 and 32. A
            // failed or short read of any of them abandons the card without a beep.
            var b = new byte[48];
            pData = Marshal.AllocHGlobal(16);
            for (int block = 1; block < 4; block++)
            {
                len = 0;

                // read into pData IP
                c = rf_M1_read(icdev, (byte)(block * 4), pData, ref len);
                if (c != 0 || len != 16)
                {
                    Marshal.FreeHGlobal(pData);
                    return null;
                }

                // read from pDatat IP to bytes
                for (int i = 0; i < len; i++)
                {
                    b[(block - 1) * 16 + i] = Marshal.ReadByte(pData, i);
                }
            }
            Marshal.FreeHGlobal(pData);

            // signal OK
            rf_beep(icdev, 50);
            // PbB gets the seven bytes taken from block 0 as hex, not the serial returned by
            // GetSerial.
            return new db(b) { PbB = hexStr };
        }

        public static bool WriteCard(db b)
        {
            short icdev = 0;
            var c = -1;
            IntPtr pData;

            if (!portOpen && !OpenPort()) return false;

            var s = GetSerial();
            if (string.IsNullOrEmpty(s))
            {
                portOpen = false;
                return false;
            }

            // check card type (has to correcpond to the selected card type)
            var cardType = GetCardType(out string hexStr);

            // As in ReadCard, any non-Fail type is accepted.
            if (cardType == MifareCardType.Fail)
            {
                return false;
            }

            // Longer data is cut at 48 bytes and shorter data zero-padded: for 20 bytes, block 4
            // gets bytes 0-15, block 8 gets bytes 16-19 and twelve zeros, and block 12 gets
            // sixteen zeros.
            var wholeMemore = b.B0B();
            pData = Marshal.AllocHGlobal(16);

            // Three 16-byte chunks make 48 bytes in total. Chunk n is written at offset n*16 into
            // block (n+1)*4, so the addresses 4, 8 and 12 mirror ReadCard.
            var chunks = 3;
            for (int block = 0; block < chunks; block++)

            {
                for (int i = 0; i < 16; i++)
                {
                    Marshal.WriteByte(pData, i, wholeMemore.Length > (block * 16) + i ? wholeMemore[(block * 16) + i] : (byte)0);
                }
                c = rf_M1_write(icdev, (byte)((block + 1) * 4), pData);
                // Stops at the first failed block, so blocks written before it already hold the
                // new data.
                if (c != 0)
                {
                    Marshal.FreeHGlobal(pData);
                    return false;
                }
            }

            // signal OK
            rf_beep(icdev, 0);
            rf_beep(0, 35);
            Marshal.FreeHGlobal(pData);
            return true;
        }

        /// <summary>
        /// Reads block 0 into a 16-byte buffer, and s stays null if that read fails. Otherwise s
        /// gets bytes 0, 1 and 3 to 7 as 14 hex characters; the skipped byte 2 is the one compared
        /// against the type constants.
        /// </summary>
        private static MifareCardType GetCardType(out string s)
        {
            s = null;
            // read the MFG block to determine mifare type
            byte len = 0;
            var pData = Marshal.AllocHGlobal(16);
            var cMifareType = rf_M1_read(0, 0, pData, ref len);
            if (cMifareType != 0 || len != 16)
            {
                Marshal.FreeHGlobal(pData);
                return MifareCardType.Fail;
            }
            var buff = new byte[len];
            for (int i = 0; i < len; i++)
            {
                buff[i] = Marshal.ReadByte(pData, i);
            }
            Marshal.FreeHGlobal(pData);
            var oob = new byte[7];
            var indcc = 0;
            for (int i = 0; i < 8; i++)
            {
                if(i == 0x02)
                continue;

                oob[indcc] = buff[i];
                indcc++;
            }
            s = BitConverter.ToString(oob).Replace("-", string.Empty);

            var cmproto = buff[1 + 1];
            if (cmproto == StandardType)
            {
                log.Debug("Mifare Standard");
                return MifareCardType.Write; // MIFARE_STANDARD — write card
            }

            if (cmproto == MiniType)
            {
                log.Debug("Mifare Mini");
                return MifareCardType.Read; // MIFARE_MINI — read card
            }

            if (cmproto == IsoType)
            {
                log.Debug("Mifare ISO14443");
                return MifareCardType.Iso14443; // MIFARE_ISO14443
            }
            // An unrecognised type byte is logged with all of block 0 and reported as Fail, which
            // makes ReadCard and WriteCard give up.
            log.Info(@"Unknown type Mifare {0}", BitConverter.ToString(buff));
            return MifareCardType.Fail;
        }
    }
}
