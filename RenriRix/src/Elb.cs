/*
 * Pairs a ooA.UXB value with a caption string; ToString shows that caption, and the caption alone
 * orders instances when sorted.
 */
using System;

internal partial class Elb : FadableForm {
    private static readonly int He = Module1.st<int>(619378898u);

    private class bLb : System.IComparable {
        private readonly string caption;
        private readonly ooA.UXB item;

        public bLb(ooA.UXB b, string c) {
            this.item = b;
            this.caption = c;
        }

        public ooA.UXB z {
            get {
                return this.item;
            }
        }

        public override string ToString() {
            return this.caption;
        }

        /// <summary>
        /// The cast throws on an object of another type, and the string comparison mode comes from
        /// Module1.sz.
        /// </summary>
        public int CompareTo(object obj) => String.Compare(this.caption, ((Elb.bLb)obj).caption, (StringComparison)Module1.sz<int>(756522280u));
    }
} // Class Elb
