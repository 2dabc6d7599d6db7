/*
 * Parses a record with a version, a normalised kind byte, a run of fixed-size X7b entries and two
 * flags. The entries are appended both to the generic child list y2A and to bJd. The flags come
 * from one byte whose location is an offset stored in the header.
 */
using System; 
using System.Collections.Generic; 
using System.Windows.Forms;

using LORLERA.RenriRix.Core;
using LORLERA.RenriRix.Data;

namespace LORLERA.RenriRix.Data
{
    internal sealed class heC : Dnc
    {
        private o5B kind;

        private bool firstFlag;

        private bool secondFlag;

        /// <summary>
        /// The list itself is never replaced, and Ce appends without clearing, so a second Ce call
        /// adds a further copy of every entry.
        /// </summary>
        private readonly List<X7b> items = new List<X7b>();

        public o5B eum {
            get { return kind; }
            set { kind = value; }
        }

        public List<X7b> bJd {
            get { return items; }
        }

        public bool eun {
            get { return firstFlag; }
            set { firstFlag = value; }
        }

        public bool sXB {
            get { return secondFlag; }
            set { secondFlag = value; }
        }

        public heC(byte[] data, int offset, Dnc parent) {
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.vr<int>(3953187755u);
            if (data.Length > Module1.wa<int>(3675816113u)) {
                Ce(data);
            }
        }

        public override void Ce(byte[] data) {
            base.Ce(data);
            short version = BitConverter.ToInt16(data, Module1.wa<int>(3573196617u));
            byte rawKind = data[Module1.vy<int>(3577834601u)];
            // Two raw kind values are folded into one kind and two others into another; any other
            // byte is cast to o5B unchanged.
            if (rawKind == Module1.wa<int>(2158644101u) || rawKind == Module1.wo<int>(3832550800u)) {
                rawKind = (byte)Module1.vr<int>(3347809982u);
            } else if (rawKind == Module1.vr<int>(301289762u) || rawKind == Module1.vy<int>(373986717u)) {
                rawKind = (byte)Module1.vy<int>(4146033450u);
            }
            eum = (o5B)rawKind;

            int position = Module1.wa<int>(3470577121u);
            int count;
            // The version decides where the entry count is stored and where the entries begin;
            // every other version keeps the default start.
            if (version == Module1.wo<int>(3943060449u)) {
                count = BitConverter.ToInt16(data, Module1.wo<int>(2896038556u));
                position = Module1.vr<int>(2350834771u);
            } else {
                count = BitConverter.ToInt16(data, Module1.wu<int>(3732135075u));
            }

            // The slice length and the step to the next entry are separate constants.
            for (int i = Module1.wa<int>(3573196617u); i < count; i += Module1.wa<int>(3675816113u)) {
                X7b item = new X7b(g1b.Eg(data, position, Module1.wa<int>(1149039462u)), CYA + position, this);
                y2A.Add(item);
                bJd.Add(item);
                position += Module1.vy<int>(1779495636u);
            }

            // The position is reused as an absolute offset read from the header; the flags byte
            // sits at a constant distance past it.
            position = BitConverter.ToInt32(data, Module1.vy<int>(3381419578u));
            // Both flags come from the same byte; the second argument to kb.Eg is what differs
            // between them.
            eun = kb.Eg(data[position + Module1.wu<int>(3732135075u)], Module1.wu<int>(3444950660u));
            sXB = kb.Eg(data[position + Module1.wu<int>(3732135075u)], Module1.vr<int>(3347809982u));
        }
    }
}
