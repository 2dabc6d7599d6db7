/*
 * Turns a scenery record of another fixed layout into a typed node, following the same pattern as
 * the other XbA subclasses: link to parent and offset, set the type, then parse through vc when
 * the block is long enough. After calling XbA.vc, the override reads hf as a 32-bit float and
 * seventeen unsigned 16-bit values into its properties. Xy adds four of the parsed values
 * together. hf has no initializer here, so a skipped parse leaves it at zero.
 */
using System;
using RenriRix_Win.Helpers;
using RenriRix_Win.Helpers.Datablocks;
using RenriRix_Win.Scenery;

namespace RenriRix_Win.Scenery
{
    internal sealed class bNA : XbA
    {
        private double l0BValue;
        private double xSValue;
        private double ptValue;
        private double hgAValue;
        private double ayValue;
        private double apbValue;
        private int vpbValue;
        private bool o2BValue;
        private int oiValue;
        private int baAValue;
        private int dbaValue;
        private int msAValue;
        private int pdBValue;
        private int gdBValue;
        private int ttValue;
        private double hfValue;
        private int yqValue;
        private int b9Value;
        private int jGAValue;
        private int zcValue;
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
        /// Sums four values on each read, one more than the related layouts; with PT 120, Ay 30,
        /// HgA 8 and Apb 2 it returns 160.
        /// </summary>
        public double Xy
        {
            get
            {
                return PT + Ay + HgA + Apb;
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
        public double Apb
        {
            get
            {
                return apbValue;
            }
            set
            {
                apbValue = value;
            }
        }
        public int Vpb
        {
            get
            {
                return vpbValue;
            }
            set
            {
                vpbValue = value;
            }
        }
        public bool o2B
        {
            get
            {
                return o2BValue;
            }
            set
            {
                o2BValue = value;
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
        public int gdB
        {
            get
            {
                return gdBValue;
            }
            set
            {
                gdBValue = value;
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
        /// <summary>
        /// afb and kq are assigned before vc so the node is already placed in the tree when parsing
        /// runs; a null data array throws at the length check.
        /// </summary>
        public bNA(byte[] data, int offset, XbA parent)
        {
            afb = parent;
            kq = offset;
            cnj = (SceneryObjectType)Module1.ts<int>(449698987u);
            // Blocks no longer than the threshold are left unparsed: hqb stays null and every
            // numeric property, hf included, stays zero.
            if (data.Length > Module1.tv<int>(2117786489u))
            {
                vc(data);
            }
        }
        /// <summary>
        /// Offsets come from Module1 lookups and define the layout. When an offset plus the read
        /// width passes the end of data, BitConverter throws, and the properties after that read
        /// keep their previous values.
        /// </summary>
        public override void vc(byte[] data)
        {
            // Runs first so that hqb, mAA and H7b are set before the type-specific reads.
            base.vc(data);
            // Read from the same Module1 offset expression the base uses for mAA, so the bytes
            // there contribute to both values.
            hf = BitConverter.ToSingle(data, Module1.ua<int>(3924776173u));
            // Each ToUInt16 result is 0 to 65535, in machine byte order; bytes 0xE8 then 0x03 give
            // 1000 on a little-endian machine, stored as int or widened to double without loss.
            Vpb = BitConverter.ToUInt16(data, Module1.ua<int>(551958070u));
            L0B = BitConverter.ToUInt16(data, Module1.tu<int>(2072310042u));
            xS = BitConverter.ToUInt16(data, Module1.tu<int>(300197246u));
            YQ = BitConverter.ToUInt16(data, Module1.tu<int>(202637733u));
            PT = BitConverter.ToUInt16(data, Module1.tu<int>(4069947328u));
            OI = BitConverter.ToUInt16(data, Module1.ua<int>(2303499235u));
            zc = BitConverter.ToUInt16(data, Module1.ts<int>(875950943u));
            Ay = BitConverter.ToUInt16(data, Module1.ts<int>(4293822868u));
            baA = BitConverter.ToUInt16(data, Module1.tu<int>(360337110u));
            DBA = BitConverter.ToUInt16(data, Module1.ts<int>(3391454286u));
            jGA = BitConverter.ToUInt16(data, Module1.tx<int>(882713987u));
            // HgA here and Apb further down both feed Xy, so Xy only reflects the parsed record
            // once vc has finished.
            HgA = BitConverter.ToUInt16(data, Module1.tx<int>(3878841889u));
            MsA = BitConverter.ToUInt16(data, Module1.ua<int>(1241961637u));
            B9 = BitConverter.ToUInt16(data, Module1.ts<int>(2620921904u));
            Apb = BitConverter.ToUInt16(data, Module1.tv<int>(703421291u));
            pdB = BitConverter.ToUInt16(data, Module1.tu<int>(2312533966u));
            Tt = BitConverter.ToUInt16(data, Module1.tu<int>(2989107436u));
        }
    }
}
