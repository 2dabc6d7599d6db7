/*
 * Parses one W9b.arB record from a byte buffer into typed fields. These are a name, a kind code, a
 * speed, three values set from raw integers, two floats, a primary code, and a colour code and a
 * secondary code packed into one word. An optional extra name block follows. The constructor sets
 * defaults and parses when the buffer has more than one byte. The properties expose the parsed
 * values, converting the speed and routing text through each member's QP.
 */
using System;
using System.Drawing.Imaging;
using NLog;

namespace Quaratix
{
    internal class VxA : FGB
    {
        private readonly ko secondaryCode;
        private readonly ko primaryCode;

        private int speed;
        private p2b surface;
        private string extraName;
        private FNA kind;
        private bool flag;

        private FrB height;
        private fGB colorCode;
        private string name;

        public string Yo
        {
            get { return name; }
            set { name = HaB.XhA(value); }
        }
        public FNA HNA
        {
            get { return kind; }
            set { kind = value; }
        }
        public double Pf
        {
            // Speed is stored as an int equal to the value times 3.6. Setting 10.0 stores 36 and
            // reads back 10; setting 10.1 stores 36 because of truncation, and also reads back 10.
            get { return speed / 3.6; }
            set { speed = (int)(value * 3.6); }
        }
        public string GA
        {
            get { return cqe.QP; }
            set { cqe.QP = value; }
        }
        public string gE
        {
            get { return cqb.QP; }
            set { cqb.QP = value; }
        }
        public double elq
        {
            get { return ZL.QP; }
            set { ZL.QP = value; }
        }
        public double cN
        {
            get { return height.QP; }
            set { height.QP = value; }
        }
        public double In
        {
            get { return surface.RZB; }
            set { surface.RZB = value; }
        }
        public string Sb
        {
            get { return primaryCode.rSA; }
            set { primaryCode.rSA = value; }
        }
        public string CHA
        {
            get
            {
                // When colorCode is null, the getter creates one and returns an empty string
                // instead of the new object's rSA.
                if (colorCode == null)
                {
                    colorCode = new fGB();
                    return string.Empty;
                }

                return colorCode.rSA;
            }
            set 
            {
                if (colorCode == null)
                    colorCode = new fGB();

                colorCode.rSA = value; 
            }
        }
        public string elr
        {
            get { return secondaryCode.rSA; }
            set { secondaryCode.rSA = value; }
        }
        public string RBA
        {
            get { return extraName; }
            set { extraName = value; }
        }
        public bool di
        {
            get { return flag; }
            set { flag = value; }
        }

        public string s8A
        {
            // Joins the colour text and the primary code text with a hyphen.
            get { return string.Format("{0}-{1}", CHA, Sb); }
        }

        public VxA(string psFileName, byte[] pbaBuffer, int piBufferPosition, FGB pFGBParent)
        {
            secondaryCode = new ko(false);
            primaryCode = new ko(true);
            extraName = string.Empty;
            colorCode = new fGB();

            YjB = pFGBParent;
            OPb = piBufferPosition;
            Gn = W9b.arB;
            // An empty file name falls back to FGA.dat(Gn); parsing below can replace name again.
            name = (psFileName != string.Empty) ? psFileName : FGA.dat(Gn);
            cpz = true;

            // Buffers of length 0 or 1 skip parsing and keep the defaults set above.
            if (pbaBuffer.Length > 1)
                __nafc0c584bdabb3cd34bcb1b9(pbaBuffer);
        }

        /// <summary>
        /// 현재 인스턴스에 바이트 배열을 사용하여 데이터를 초기화합니다.
        /// </summary>
        public override void __nafc0c584bdabb3cd34bcb1b9(byte[] pbaBuffer)
        {
            base.__nafc0c584bdabb3cd34bcb1b9(pbaBuffer);

            // Fixed offsets are used throughout. 10 holds the kind, 12 mRA, 16 speed, 20, 24 and
            // 28 the raw integers, and 32 and 36 the floats. 40 holds the primary code, 44 the
            // packed word and 48 an optional marker. A buffer shorter than 48 bytes makes
            // BitConverter throw before the try block.
            mRA = BitConverter.ToInt32(pbaBuffer, 12);

            kind = (FNA)BitConverter.ToInt16(pbaBuffer, 10);

            speed = BitConverter.ToInt32(pbaBuffer, 16);
            cqe.aI = BitConverter.ToInt32(pbaBuffer, 20);
            cqb.aI = BitConverter.ToInt32(pbaBuffer, 24);
            ZL.aI = BitConverter.ToInt32(pbaBuffer, 28);

            height.aI = BitConverter.ToSingle(pbaBuffer, 32);
            surface.aI = BitConverter.ToSingle(pbaBuffer, 36);

            primaryCode.aI = BitConverter.ToUInt32(pbaBuffer, 40);

            // One 32-bit word feeds two codes: ySA.O0 with (8, 24) gives the colour code and with
            // (4, 8) the secondary code.
            uint rgb = BitConverter.ToUInt32(pbaBuffer, 44);
            colorCode.aI = (int)ySA.O0(rgb, 8, 24);

            secondaryCode.aI = ySA.O0(rgb, 4, 8);

            // Any exception in this block, such as a stated length running past the buffer, is
            // swallowed, leaving extraName and name unchanged.
            try
            {
                if (BitConverter.ToUInt16(pbaBuffer, 48) == 0x8ACC)
                {
                    // The 32-bit length at offset 50 minus a 24-byte header gives the name length,
                    // read from offset 72. For example, a stored length of 40 reads 16 bytes.
                    int nLength = BitConverter.ToInt32(pbaBuffer, 50) - 24;
                    extraName = nLength > 0 ? EbB.daw(pbaBuffer, 48 + 24, nLength) : string.Empty;
                    // The name becomes the primary code text and the extra name joined by the
                    // separator string.
                    name = primaryCode.rSA + "并" + extraName;
                }
            }
            catch { }

        }
    }
}
