/*
 * Wraps a KAB scenery object that carries two numeric values decoded from a byte buffer; the
 * constructor links parent and index, sets the object type, then loads.
 */
using System;

namespace xdkmoghxuYEq
{
    internal sealed class LaA : KAB
    {
        public double sr
        {
            get
            {
                return this.firstValue;
            }
            set
            {
                this.firstValue = value;
            }
        }

        public double xV
        {
            get
            {
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }

        public LaA(byte[] b, int c, KAB e)
        {
            this.Parent = e;
            this.index = c;
            this.objectType = (SceneryObjectType)Module1.sf<int>(4117544259u);
            // Shorter buffers skip Load, leaving sr and xV at zero.
            if (b.Length > Module1.sf<int>(3147824999u))
            {
                this.Load(b);
            }
        }

        public override void Load(byte[] b)
        {
            base.Load(b);
            // Each value is read as a four-byte float and widened to double, after base.Load
            // handles the shared fields.
            this.sr = BitConverter.ToSingle(b, Module1.sf<int>(1836960740u));
            this.xV = BitConverter.ToSingle(b, Module1.rx<int>(865447357u));
        }

        private double firstValue;

        private double secondValue;
    }
}
