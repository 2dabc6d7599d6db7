/*
 * Represents one scenery node of a fixed SceneryObjectType, built from a byte block on top of the
 * shared XbA parsing and tree links. The constructor links the node to its parent and offset and
 * sets its type. When the block is longer than a threshold, it runs the inherited XbA.vc, which
 * only records the raw bytes, the 16-bit value mAA and the size. Because Dab does not override vc,
 * its own double and int properties are not filled from the data here and stay zero until a caller
 * sets them. Xy is computed on demand from three of them.
 */
using RenriRix_Win.Helpers;
using RenriRix_Win.Helpers.Datablocks;
using RenriRix_Win.Scenery;

namespace RenriRix_Win.Scenery
{
    internal sealed class Dab : XbA
    {
        /// <summary>
        /// Set once, when the object is created, from a Module1 lookup cast to IfA, and exposed
        /// read-only through Nr; nothing in this class changes it afterwards.
        /// </summary>
        private readonly IfA nrValue = (IfA)Module1.ts<int>(15249878u);
        private double l0BValue;
        private double xSValue;
        private double ptValue;
        private double ayValue;
        private double hgAValue;
        private double hfValue;
        private int yqValue;
        private int b9Value;
        private int jGAValue;
        private int zcValue;
        private int oiValue;
        private int oqAValue;
        private int baAValue;
        private int dbaValue;
        private int vtValue;
        private int msAValue;
        private int iwValue;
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
        /// Derived on every read and never stored: the sum of PT, Ay and HgA, so it tracks later
        /// changes to any of them; for example, PT 100, Ay 40 and HgA 12 give 152.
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
        public IfA Nr
        {
            get
            {
                return nrValue;
            }
        }
        /// <summary>
        /// parent becomes afb and offset becomes kq before any parsing, so vc and anything it leads
        /// to already see the node's place in the tree. data must not be null, since its Length is
        /// read unconditionally.
        /// </summary>
        public Dab(byte[] data, int offset, XbA parent)
        {
            afb = parent;
            kq = offset;
            // The type is assigned here, after the base field initializer has set a default, so LI
            // reports Dab's own type from construction on.
            cnj = (SceneryObjectType)Module1.tx<int>(3107633428u);
            // Blocks at or below the threshold skip parsing entirely, leaving hqb null and mAA and
            // H7b zero rather than throwing.
            if (data.Length > Module1.ua<int>(3931209484u))
            {
                vc(data);
            }
        }
    }
}
