/*
 * Parses a fixed-layout record into a Dnc node: one 32-bit float, a QEB kind and many 16-bit
 * unsigned fields, kept as doubles or ints. The constructor sets the parent, offset and type, then
 * calls Ce only when the buffer is longer than a threshold. Ce reads each field at its own fixed
 * offset with BitConverter, so the reads do not depend on each other. aiA is the one derived
 * value, a sum of four of the parsed doubles computed on read.
 */
using System;
using System.Xml.Serialization;

using LORLERA.RenriRix.Core;

namespace LORLERA.RenriRix.Core
{
    internal sealed class TMA : Dnc
    {
        /// <summary>
        /// The double fields other than value14 receive ushort reads in Ce, so after parsing they
        /// hold whole numbers from 0 to 65535, though the setters accept any double.
        /// </summary>
        private double value1;

        private double value2;

        private double value3;

        private double value4;

        private double value5;

        private double value6;

        /// <summary>
        /// Each int field is filled from a ushort read, so after Ce it lies between 0 and 65535.
        /// </summary>
        private int value7;

        private int value8;

        private int value9;

        private int value10;

        private int value11;

        private int value12;

        private int value13;

        /// <summary>
        /// Receives a 32-bit float widened to double, the only non-integer read in Ce.
        /// </summary>
        private double value14;

        private int value15;

        private int value16;

        private int value17;

        private int value18;

        private int value19;

        private int value20;

        private int value21;

        private int value22;

        private int value23;

        private int value24;

        private int value25;

        private int value26;

        private int value27;

        /// <summary>
        /// Holds a constant default until Ce runs, and g3's private setter means only this class
        /// can change it afterwards.
        /// </summary>
        private QEB kind = (QEB)Module1.vy<int>(1779495636u);

        public double b9 {
            get { return value1; }
            set { value1 = value; }
        }

        /// <summary>
        /// Computed on every read and never stored, so it follows later setter calls. For example,
        /// wBB 10, etw 5, Ah 3 and x7B 2 give 20.
        /// </summary>
        public double aiA {
            get { return wBB + etw + Ah + x7B; }
        }

        public double etv {
            get { return value2; }
            set { value2 = value; }
        }

        public double wBB {
            get { return value3; }
            set { value3 = value; }
        }

        public double Ah {
            get { return value4; }
            set { value4 = value; }
        }

        public double etw {
            get { return value5; }
            set { value5 = value; }
        }

        public double x7B {
            get { return value6; }
            set { value6 = value; }
        }

        public int ry {
            get { return value7; }
            set { value7 = value; }
        }

        public int TeA {
            get { return value8; }
            set { value8 = value; }
        }

        public int ue {
            get { return value9; }
            set { value9 = value; }
        }

        public int fFC {
            get { return value10; }
            set { value10 = value; }
        }

        public int kdD {
            get { return value11; }
            set { value11 = value; }
        }

        public int BfD {
            get { return value12; }
            set { value12 = value; }
        }

        public int JUA {
            get { return value13; }
            set { value13 = value; }
        }

        public double n8b {
            get { return value14; }
            set { value14 = value; }
        }

        public int etx {
            get { return value15; }
            set { value15 = value; }
        }

        public int ny {
            get { return value16; }
            set { value16 = value; }
        }

        public int XF {
            get { return value17; }
            set { value17 = value; }
        }

        public int ety {
            get { return value18; }
            set { value18 = value; }
        }

        public int etz {
            get { return value19; }
            set { value19 = value; }
        }

        public int K6b {
            get { return value20; }
            set { value20 = value; }
        }

        public int eua {
            get { return value21; }
            set { value21 = value; }
        }

        public int dKA {
            get { return value22; }
            set { value22 = value; }
        }

        public int C2 {
            get { return value23; }
            set { value23 = value; }
        }

        public int eue {
            get { return value24; }
            set { value24 = value; }
        }

        public int ho {
            get { return value25; }
            set { value25 = value; }
        }

        public int qSA {
            get { return value26; }
            set { value26 = value; }
        }

        public int n9 {
            get { return value27; }
            set { value27 = value; }
        }

        public QEB g3 {
            get { return kind; }
            private set { kind = value; }
        }

        /// <summary>
        /// Buffers at or below the threshold skip Ce and keep every field at its initial value.
        /// </summary>
        public TMA(byte[] data, int offset, Dnc parent) {
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.vy<int>(1407711810u);
            if (data.Length > Module1.wa<int>(3675816113u)) {
                Ce(data);
            }
        }

        /// <summary>
        /// Assignments happen one after another, so if the buffer is too short for a later offset,
        /// BitConverter throws and the properties assigned before it keep their new values.
        /// </summary>
        public override void Ce(byte[] data) {
            base.Ce(data);
            // ToSingle consumes four bytes at its offset, while every other read below consumes
            // two.
            n8b = BitConverter.ToSingle(data, Module1.wu<int>(3444950660u));
            // The raw ushort is cast to QEB without a range check, so values outside the enum's
            // defined members are kept as they are.
            g3 = (QEB)BitConverter.ToUInt16(data, Module1.vy<int>(1779495636u));
            b9 = BitConverter.ToUInt16(data, Module1.vr<int>(301289762u));
            etv = BitConverter.ToUInt16(data, Module1.vr<int>(4093156210u));
            etx = BitConverter.ToUInt16(data, Module1.wa<int>(806461547u));
            wBB = BitConverter.ToUInt16(data, Module1.wa<int>(4029454242u));
            etz = BitConverter.ToUInt16(data, Module1.vr<int>(2928297412u));
            K6b = BitConverter.ToUInt16(data, Module1.vr<int>(3841370109u));
            ety = BitConverter.ToUInt16(data, Module1.vr<int>(3720483096u));
            etw = BitConverter.ToUInt16(data, Module1.wo<int>(2652029733u));
            eua = BitConverter.ToUInt16(data, Module1.wa<int>(2641013476u));
            dKA = BitConverter.ToUInt16(data, Module1.wu<int>(3456759946u));
            C2 = BitConverter.ToUInt16(data, Module1.wo<int>(1931294963u));
            XF = BitConverter.ToUInt16(data, Module1.vr<int>(757786831u));
            Ah = BitConverter.ToUInt16(data, Module1.wa<int>(3538477190u));
            eue = BitConverter.ToUInt16(data, Module1.wu<int>(2347078835u));
            ho = BitConverter.ToUInt16(data, Module1.wu<int>(2202991806u));
            ny = BitConverter.ToUInt16(data, Module1.wo<int>(3686951876u));
            qSA = BitConverter.ToUInt16(data, Module1.wu<int>(4252999022u));
            n9 = BitConverter.ToUInt16(data, Module1.wo<int>(2806098482u));
            x7B = BitConverter.ToUInt16(data, Module1.wu<int>(2831525281u));
            ry = BitConverter.ToUInt16(data, Module1.wo<int>(2712930407u));
            TeA = BitConverter.ToUInt16(data, Module1.wa<int>(3599933400u));
            ue = BitConverter.ToUInt16(data, Module1.vr<int>(497324158u));
            fFC = BitConverter.ToUInt16(data, Module1.vr<int>(3375567996u));
            kdD = BitConverter.ToUInt16(data, Module1.wo<int>(3677272076u));
            BfD = BitConverter.ToUInt16(data, Module1.wo<int>(3819642999u));
        }
    }
}
