/*
 * Holds three Dnc parsers that split grouped records into child nodes, each appended to y2A in
 * buffer order with absolute offset CYA plus its local position. gbC sizes each mPA item as a
 * version-chosen header size plus a point-byte count taken from that item's header word. XOb cuts
 * fixed-size SuA items whose size depends on its XhA variant. fBA walks variable-length named
 * entries, building J4c items until a limit read from its header. Each constructor sets parent,
 * offset and type before calling Ce, and each Ce calls base.Ce before its own reads.
 */
using System; 

using LORLERA.RenriRix.Core;
using LORLERA.RenriRix.Data;

namespace LORLERA.RenriRix.Data
{
    internal sealed class gbC : Dnc
    {
        public gbC(byte[] data, int offset, Dnc parent) {
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.vr<int>(3160609276u);
            if (data.Length > Module1.wu<int>(3797449244u)) {
                Ce(data);
            }
        }

        public override void Ce(byte[] data) {
            base.Ce(data);
            // vp chooses among three header sizes; any unlisted value falls to the last branch.
            vp = BitConverter.ToInt16(data, Module1.wu<int>(3444950660u));

            int headerSize;
            if (vp == Module1.wa<int>(632575693u)) {
                headerSize = Module1.vy<int>(2604062322u);
            } else if (vp == Module1.vr<int>(3525627085u)) {
                headerSize = Module1.wo<int>(3686951876u);
            } else {
                headerSize = Module1.wo<int>(3064627005u);
            }

            // A zero or negative count leaves y2A without new items.
            short count = BitConverter.ToInt16(data, Module1.vr<int>(3487542760u));
            int position = Module1.wu<int>(3275265773u);
            for (int i = Module1.wu<int>(3444950660u); i < count; i += Module1.wo<int>(2058744262u)) {
                int header = BitConverter.ToInt32(data, position);
                // The item's point bytes are the value Gxb.rFB derives from the header word
                // multiplied by a constant width, so each item's size can differ.
                int pointsSize = (int)Gxb.rFB(header, Module1.wu<int>(3040266717u), Module1.vr<int>(1167758680u)) * Module1.wo<int>(1614687640u);
                int size = headerSize + pointsSize;
                mPA item = new mPA(i, g1b.Eg(data, position, size), CYA + position, this);
                // Moving by the whole item size puts the next header right after this item, so one
                // wrong size misaligns every later item.
                position += size;
                y2A.Add(item);
            }
        }
    }

    internal sealed class XOb : Dnc
    {
        /// <summary>
        /// Fixed at construction; it chooses the single item size used for every entry in Ce.
        /// </summary>
        private readonly XhA variant;

        public XOb(byte[] data, int offset, Dnc parent, XhA kind) {
            Vt = parent;
            CYA = offset;
            variant = kind;
            Vu = (SceneryObjectType)Module1.wo<int>(679787295u);
            if (data.Length > Module1.wu<int>(3797449244u)) {
                Ce(data);
            }
        }

        public override void Ce(byte[] data) {
            base.Ce(data);
            short count = BitConverter.ToInt16(data, Module1.vy<int>(3577834601u));

            int size;
            // The variant is compared as an int against two values, and any other variant gets the
            // third size.
            if ((int)variant == Module1.wa<int>(2917230107u)) {
                size = Module1.wu<int>(2347078835u);
            } else if ((int)variant == Module1.wu<int>(4162613897u)) {
                size = Module1.vy<int>(2764756597u);
            } else {
                size = Module1.vy<int>(3226469644u);
            }

            int position = Module1.vr<int>(1894416261u);
            // Items are consecutive equal slices: with size 12 and start p, they begin at p, p+12
            // and p+24.
            for (int i = Module1.vr<int>(2593158710u); i < count; i += Module1.vy<int>(2580457607u)) {
                SuA item = new SuA(g1b.Eg(data, position, size), CYA + position, this);
                position += size;
                y2A.Add(item);
            }
        }
    }

    internal sealed class fBA : Dnc
    {
        /// <summary>
        /// Read once from the header and copied into the J8 of every J4c built.
        /// </summary>
        private eD mode;

        /// <summary>
        /// Set only for the three vp values handled in Ce; any other version leaves it unchanged.
        /// </summary>
        private int count;

        /// <summary>
        /// Reads through LY, so it needs LY to exist; Ce also writes LY.WEA and mY.WEA, so both
        /// must be present after base.Ce.
        /// </summary>
        public double Apc {
            get { return LY.fxb; }
        }

        public double aYB {
            get { return mY.fxb; }
        }

        public int vlA {
            get { return count; }
            private set { count = value; }
        }

        public fBA(byte[] data, int offset, Dnc parent) {
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.wo<int>(1910725388u);
            if (data.Length > Module1.wo<int>(2058744262u)) {
                Ce(data);
            }
        }

        public override void Ce(byte[] data) {
            base.Ce(data);
            vp = BitConverter.ToInt16(data, Module1.wo<int>(282517774u));
            ihd = BitConverter.ToInt16(data, Module1.wo<int>(4280237347u));
            mY.WEA = BitConverter.ToInt32(data, Module1.wu<int>(2753082302u));
            LY.WEA = BitConverter.ToInt32(data, Module1.wu<int>(3275265773u));
            mode = (eD)BitConverter.ToInt16(data, Module1.wu<int>(3040266717u));

            // This default start position is used when vp matches none of the three branches
            // below.
            int position = Module1.vr<int>(2593158710u);
            if (vp == Module1.vr<int>(823000698u)) {
                vlA = BitConverter.ToInt32(data, Module1.wa<int>(2492614339u));
                position = Module1.wu<int>(2230898831u);
            } else if (vp == Module1.wu<int>(1134346530u)) {
                vlA = BitConverter.ToInt32(data, Module1.wu<int>(1368685824u));
                position = Module1.vy<int>(3362304502u);
            } else if (vp == Module1.vr<int>(2052602009u)) {
                vlA = BitConverter.ToInt32(data, Module1.wo<int>(2806098482u));
                position = Module1.wo<int>(2712930407u);
            }

            // Entries are read until the position reaches ihd, taken from the header, minus a
            // constant.
            while (position < ihd - Module1.vr<int>(3347809982u)) {
                int nameStart = position + Module1.vr<int>(4093156210u);
                // One version has extra bytes before the name, so the name starts later.
                if (vp == Module1.vy<int>(1398154272u)) {
                    nameStart += Module1.wa<int>(2334693773u);
                }

                int nameLength = Module1.wo<int>(282517774u);
                // The name runs until the first byte not greater than the constant; a buffer with
                // no such byte throws IndexOutOfRangeException.
                while (data[nameStart + nameLength] > Module1.wo<int>(282517774u)) {
                    nameLength += Module1.wa<int>(3675816113u);
                }
                string name = jhe.ypB(data, nameStart, nameLength);

                // Each J4c records its absolute offset and is given this node's LY and mY
                // references together with the decoded name.
                J4c item = new J4c(g1b.zo, CYA + position, this);
                int headerSize = Module1.wu<int>(1121217720u);
                // The item's length is a fixed part plus the name length, with an extra amount for
                // one version and a padding term added below.
                item.ihd = Module1.vr<int>(4093156210u) + nameLength;
                if (vp == Module1.wo<int>(3491743977u)) {
                    headerSize += Module1.vr<int>(301289762u);
                    item.ihd += Module1.wa<int>(2334693773u);
                }
                item.AXb(g1b.Eg(data, position, headerSize), LY, mY, name);

                // Padding depends on whether the name length divides evenly, so names of different
                // lengths get different tails.
                if (nameLength % Module1.wu<int>(24665419u) != 0) {
                    item.ihd += Module1.wo<int>(2058744262u);
                } else {
                    item.ihd += Module1.vy<int>(3381419578u);
                }
                item.J8 = mode;

                // The next entry starts after the name plus padding chosen by the same kind of
                // divisibility test, which keeps entries aligned.
                position = nameStart + nameLength;
                if (nameLength % Module1.vr<int>(2779495267u) != 0) {
                    position += Module1.vy<int>(2580457607u);
                } else {
                    position += Module1.vr<int>(2779495267u);
                }
                y2A.Add(item);
            }
        }
    }
}
