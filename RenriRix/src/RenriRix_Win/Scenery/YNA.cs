/*
 * Parses one fixed-layout scenery record into a typed node: the constructor links it into the
 * tree, sets its type and, if the block is long enough, calls vc. The override runs XbA.vc first,
 * then reads a 32-bit float into hf and twenty unsigned 16-bit values from fixed offsets into the
 * double and int properties. Xy is derived from three of those values whenever it is read. hf
 * starts from a Module1 value, so it is defined even when no parsing happens.
 */
using System;
using RenriRix_Win.Helpers;
using RenriRix_Win.Helpers.Datablocks;
using RenriRix_Win.Scenery;

namespace RenriRix_Win.Scenery
{
    internal sealed class YNA : XbA
    {
        private double l0BValue;
        private double xSValue;
        private double l5CValue;
        private double hgAValue;
        private double yuAValue;
        private double ptValue;
        private double ayValue;
        private int yqValue;
        private int oiValue;
        private int oqAValue;
        private int zcValue;
        private int baAValue;
        private int dbaValue;
        private int vtValue;
        private int jGAValue;
        private int msAValue;
        private int iwValue;
        private int b9Value;
        private int pdBValue;
        private int ttValue;
        public double L0B
        {
            get
            {
                return l0BValue;
            }
            set
            {
                l0BValue = value;
            }
        }
        /// <summary>
        /// Computed on each read from PT, Ay and HgA rather than stored, so a later set on any of
        /// them changes it; with PT 300, Ay 20 and HgA 5 it returns 325.
        /// </summary>
        public double Xy
        {
            get
            {
                return PT + Ay + HgA;
            }
        }
        public double xS
        {
            get
            {
                return xSValue;
            }
            set
            {
                xSValue = value;
            }
        }
        public double l5C
        {
            get
            {
                return l5CValue;
            }
            set
            {
                l5CValue = value;
            }
        }
        public double HgA
        {
            get
            {
                return hgAValue;
            }
            set
            {
                hgAValue = value;
            }
        }
        public double YuA
        {
            get
            {
                return yuAValue;
            }
            set
            {
                yuAValue = value;
            }
        }
        public double PT
        {
            get
            {
                return ptValue;
            }
            set
            {
                ptValue = value;
            }
        }
        public double Ay
        {
            get
            {
                return ayValue;
            }
            set
            {
                ayValue = value;
            }
        }
        public int YQ
        {
            get
            {
                return yqValue;
            }
            set
            {
                yqValue = value;
            }
        }
        public int OI
        {
            get
            {
                return oiValue;
            }
            set
            {
                oiValue = value;
            }
        }
        public int oqA
        {
            get
            {
                return oqAValue;
            }
            set
            {
                oqAValue = value;
            }
        }
        public int zc
        {
            get
            {
                return zcValue;
            }
            set
            {
                zcValue = value;
            }
        }
        public int baA
        {
            get
            {
                return baAValue;
            }
            set
            {
                baAValue = value;
            }
        }
        public int DBA
        {
            get
            {
                return dbaValue;
            }
            set
            {
                dbaValue = value;
            }
        }
        public int Vt
        {
            get
            {
                return vtValue;
            }
            set
            {
                vtValue = value;
            }
        }
        public int jGA
        {
            get
            {
                return jGAValue;
            }
            set
            {
                jGAValue = value;
            }
        }
        public int MsA
        {
            get
            {
                return msAValue;
            }
            set
            {
                msAValue = value;
            }
        }
        public int IW
        {
            get
            {
                return iwValue;
            }
            set
            {
                iwValue = value;
            }
        }
        public int B9
        {
            get
            {
                return b9Value;
            }
            set
            {
                b9Value = value;
            }
        }
        public int pdB
        {
            get
            {
                return pdBValue;
            }
            set
            {
                pdBValue = value;
            }
        }
        public int Tt
        {
            get
            {
                return ttValue;
            }
            set
            {
                ttValue = value;
            }
        }
        public double hf
        {
            get
            {
                return hfValue;
            }
            set
            {
                hfValue = value;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so hf holds this value when vc is
        /// skipped for a short block, while every other numeric property stays zero.
        /// </summary>
        private double hfValue = Module1.tv<double>(4248481843u);
        public YNA(byte[] data, int offset, XbA parent)
        {
            afb = parent;
            kq = offset;
            cnj = (SceneryObjectType)Module1.tv<int>(168902327u);
            // Only blocks longer than the threshold are parsed; otherwise the node keeps its tree
            // links and type but has no raw data, and all parsed values stay at their defaults.
            if (data.Length > Module1.tu<int>(59973322u))
            {
                vc(data);
            }
        }
        /// <summary>
        /// Each read takes a fixed offset from Module1, so the field layout is set entirely by
        /// those offsets. BitConverter throws if an offset plus the value's width passes the end of
        /// data, and the values already assigned stay set.
        /// </summary>
        public override void vc(byte[] data)
        {
            // Must run first: it stores the block in hqb and sets mAA and H7b, which this override
            // does not repeat.
            base.vc(data);
            // Uses the same Module1 offset expression as the base's mAA read, so the bytes at that
            // offset feed both the 16-bit mAA and this 32-bit float.
            hf = BitConverter.ToSingle(data, Module1.ua<int>(3924776173u));
            // ToUInt16 yields 0 to 65535 with no sign, in the machine's byte order; on a
            // little-endian machine, bytes 0x34 then 0x12 give 4660. The value is widened to
            // double here and to int for the int properties, so no precision is lost.
            L0B = BitConverter.ToUInt16(data, Module1.ua<int>(551958070u));
            xS = BitConverter.ToUInt16(data, Module1.tx<int>(2609813684u));
            l5C = BitConverter.ToUInt16(data, Module1.tu<int>(300197246u));
            YuA = BitConverter.ToUInt16(data, Module1.tx<int>(3790135947u));
            YQ = BitConverter.ToUInt16(data, Module1.tv<int>(3576642887u));
            PT = BitConverter.ToUInt16(data, Module1.tv<int>(5542390u));
            OI = BitConverter.ToUInt16(data, Module1.tx<int>(116110245u));
            oqA = BitConverter.ToUInt16(data, Module1.ua<int>(1889076464u));
            zc = BitConverter.ToUInt16(data, Module1.tu<int>(360337110u));
            Ay = BitConverter.ToUInt16(data, Module1.ua<int>(1566318054u));
            baA = BitConverter.ToUInt16(data, Module1.ts<int>(1842874121u));
            DBA = BitConverter.ToUInt16(data, Module1.ts<int>(580853435u));
            Vt = BitConverter.ToUInt16(data, Module1.tv<int>(866781228u));
            jGA = BitConverter.ToUInt16(data, Module1.tx<int>(2212575492u));
            HgA = BitConverter.ToUInt16(data, Module1.tv<int>(703421291u));
            MsA = BitConverter.ToUInt16(data, Module1.tv<int>(2734011445u));
            IW = BitConverter.ToUInt16(data, Module1.tu<int>(2989107436u));
            B9 = BitConverter.ToUInt16(data, Module1.tx<int>(2053099187u));
            pdB = BitConverter.ToUInt16(data, Module1.tv<int>(458459456u));
            Tt = BitConverter.ToUInt16(data, Module1.ts<int>(2524601324u));
        }
    }
}
