/*
 * Defines a KAB subtype that stores four pairs of values: two each of kUB, ZFb, frc and oXb. It
 * also exposes two doubles, haA and zD. The byte-array constructor records the parent (pHb) and
 * the offset (Sjb), sets dT, and passes the bytes to LD only when the array is longer than a
 * threshold. The parameterless constructor only sets dT.
 */
namespace xdkmoghxuYEq
{
    internal sealed class AqD : KAB
    {
        public AqD(byte[] b, int c, KAB e)
        {
            this.pHb = e;
            this.Sjb = c;
            this.InitializeType();
            // Arrays no longer than the value fetched here skip LD. The object then keeps only its
            // parent, offset and dT, and every paired field stays at its default.
            if (b.Length > Module1.sa<int>(1342552072u))
            {
                this.LD(b);
            }
        }

        public AqD()
        {
            this.InitializeType();
        }

        public kUB bXB
        {
            get
            {
                return this.firstKub;
            }
            set
            {
                this.firstKub = value;
            }
        }

        public ZFb eou
        {
            get
            {
                return this.firstZfb;
            }
            set
            {
                this.firstZfb = value;
            }
        }

        public kUB GBD
        {
            get
            {
                return this.secondKub;
            }
            set
            {
                this.secondKub = value;
            }
        }

        public ZFb ZzA
        {
            get
            {
                return this.secondZfb;
            }
            set
            {
                this.secondZfb = value;
            }
        }

        public frc zAc
        {
            get
            {
                return this.firstFrc;
            }
            set
            {
                this.firstFrc = value;
            }
        }

        public frc B2A
        {
            get
            {
                return this.secondFrc;
            }
            set
            {
                this.secondFrc = value;
            }
        }

        /// <summary>
        /// haA and zD have no storage of their own; they forward to k7B on the inherited Ml and nl
        /// members.
        /// </summary>
        public double haA
        {
            get
            {
                return this.Ml.k7B;
            }
            set
            {
                this.Ml.k7B = value;
            }
        }

        public double zD
        {
            get
            {
                return this.nl.k7B;
            }
            set
            {
                this.nl.k7B = value;
            }
        }

        public oXb WT
        {
            get
            {
                return this.firstOxb;
            }
            set
            {
                this.firstOxb = value;
            }
        }

        public oXb ES
        {
            get
            {
                return this.secondOxb;
            }
            set
            {
                this.secondOxb = value;
            }
        }

        /// <summary>
        /// Both constructors call this, so dT is set whether or not any bytes are parsed.
        /// </summary>
        private void InitializeType()
        {
            this.dT = (SceneryObjectType)Module1.sb<int>(1852438603u);
        }

        private kUB firstKub;

        private ZFb firstZfb;

        private kUB secondKub;

        private ZFb secondZfb;

        private frc firstFrc;

        private frc secondFrc;

        private oXb firstOxb;

        private oXb secondOxb;
    }
}
