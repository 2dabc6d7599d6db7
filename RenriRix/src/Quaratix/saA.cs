/*
 * Holds up to twelve flags decoded from a 16-bit word at offset 10 of a W9b.aZC record, using
 * NqA.niA with positions 0 to 11. A thirteenth flag, j9A, is set when the buffer is longer than
 * eight bytes. Positions 0 to 7 are decoded on every parse. Positions 8 to 11 are decoded only
 * when the extension is exactly "BGL"; otherwise those four keep their earlier values. Both
 * constructors set the item type, but only the buffer constructor parses.
 */
using System;
using NLog;

namespace Quaratix
{
    internal class saA : FGB
    {
        private bool flag0;
        private bool flag1;
        private bool flag2;
        private bool flag3;
        private bool flag4;
        private bool flag5;
        private bool flag6;
        private bool flag7;
        private bool flag8;
        private bool flag9;
        private bool flag10;
        private bool flag11;
        private bool extraFlag;

        public bool emx
        {
            get { return flag0; }
            set { flag0 = value; }
        }

        public bool aVd
        {
            get { return flag1; }
            set { flag1 = value; }
        }

        public bool CRA
        {
            get { return flag2; }
            set { flag2 = value; }
        }

        public bool AnC
        {
            get { return flag3; }
            set { flag3 = value; }
        }

        public bool ytb
        {
            get { return flag4; }
            set { flag4 = value; }
        }

        public bool mz
        {
            get { return flag5; }
            set { flag5 = value; }
        }

        public bool UiB
        {
            get { return flag6; }
            set { flag6 = value; }
        }

        public bool bDb
        {
            get { return flag7; }
            set { flag7 = value; }
        }

        public bool vPA
        {
            get { return flag8; }
            set { flag8 = value; }
        }

        public bool C3B
        {
            get { return flag9; }
            set { flag9 = value; }
        }

        /// <summary>
        /// CXb exposes flag11 and lvb exposes flag10, the reverse of their declaration order.
        /// </summary>
        public bool CXb
        {
            get { return flag11; }
            set { flag11 = value; }
        }

        public bool lvb
        {
            get { return flag10; }
            set { flag10 = value; }
        }

        /// <summary>
        /// 지정된 바이트 배열을 사용하여 클래스의 새 인스턴스를 초기화합니다.
        /// </summary>
        public saA(string psFileName, byte[] pbaBuffer, string psFileExtension, int piBufferPosition, FGB pFGBParent)
        {
            YjB = pFGBParent;
            OPb = piBufferPosition;

            SetItemType();

            // A buffer of length 0 or 1 skips parsing, so every flag stays false.
            if (pbaBuffer.Length > 1)
                __nafc0c584bdabb3cd34bcb1b9(pbaBuffer, psFileExtension);
        }

        /// <summary>
        /// Sets the item type only; all flags keep their default false.
        /// </summary>
        public saA()
        {
            SetItemType();
        }

        private void SetItemType()
        {
            Gn = W9b.aZC;
        }

        public bool j9A
        {
            get { return extraFlag; }
            set { extraFlag = value; }
        }

        public override void __nafc0c584bdabb3cd34bcb1b9(byte[] pbaBuffer, string psFileExtension)
        {
            base.__nafc0c584bdabb3cd34bcb1b9(pbaBuffer);

            NqA rgPower = new NqA();
            
            // Buffers shorter than 12 bytes use a word of 0 instead of reading past the end.
            UInt16 usPower = pbaBuffer.Length >= 12 ? BitConverter.ToUInt16(pbaBuffer, 10) : (UInt16)0;

            emx = rgPower.niA(usPower, 0);
            aVd = rgPower.niA(usPower, 1);
            CRA = rgPower.niA(usPower, 2);
            AnC = rgPower.niA(usPower, 3);
            ytb = rgPower.niA(usPower, 4);
            mz = rgPower.niA(usPower, 5);
            UiB = rgPower.niA(usPower, 6);
            bDb = rgPower.niA(usPower, 7);

            // The comparison is exact and case-sensitive, so "bgl" or ".BGL" leave positions 8 to
            // 11 undecoded.
            if (psFileExtension == "BGL")
            {
                vPA = rgPower.niA(usPower, 8);
                C3B = rgPower.niA(usPower, 9);
                // Position 10 goes to flag10, read through lvb, and position 11 goes to flag11,
                // read through CXb.
                flag10 = rgPower.niA(usPower, 10);
                flag11 = rgPower.niA(usPower, 11);
            }

            // Parsing only sets j9A to true and never clears it.
            if (pbaBuffer.Length > 8)
            {
                j9A = true;
            }
        }// __nafc0c584bdabb3cd34bcb1b9()
    }
}
