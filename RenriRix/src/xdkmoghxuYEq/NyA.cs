/*
 * A KAB subtype holding an integer (au) and a flag (eot). Its LD extends the base parsing by
 * reading two 32-bit values into Ml.i1 and nl.i1.
 */
using System;

namespace xdkmoghxuYEq
{
    internal sealed class NyA : KAB
    {
        public int au
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        public bool eot
        {
            get
            {
                return this.flag;
            }
            set
            {
                this.flag = value;
            }
        }

        public NyA(byte[] b, int c, KAB e)
        {
            this.pHb = e;
            this.Sjb = c;
            this.dT = (SceneryObjectType)Module1.rx<int>(3101242223u);
            if (b.Length > Module1.sd<int>(1289931126u))
            {
                this.LD(b);
            }
        }

        public override void LD(byte[] b)
        {
            // Base parsing runs first, so these two reads are the last writes to Ml.i1 and nl.i1.
            // BitConverter.ToInt32 throws if either offset leaves fewer than four bytes.
            base.LD(b);
            this.Ml.i1 = BitConverter.ToInt32(b, Module1.sa<int>(2135519943u));
            this.nl.i1 = BitConverter.ToInt32(b, Module1.sd<int>(3409134483u));
        }

        /// <summary>
        /// Backing fields for au and eot; LD never touches them.
        /// </summary>
        private int number;

        private bool flag;
    }
}
