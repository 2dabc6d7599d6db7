/*
 * Decodes one packed 32-bit word from a record's bytes into thirteen MXB values on a Dnc node, and
 * also holds a settable flag and an n7B whose o5A string is exposed as TI. The constructor sets
 * the parent, offset and SceneryObjectType first. It then runs Ce only when the buffer is longer
 * than a threshold, so short buffers leave every MXB at its default. Ce lets the base class parse
 * first, then slides a mask across the word and copies the extracted slots into the thirteen
 * properties.
 */
using System; 
using System.Windows.Forms;
using System.ServiceModel;

using LORLERA.RenriRix.Core;

namespace LORLERA.RenriRix.Core
{
    internal sealed class WhB : Dnc
    {
        /// <summary>
        /// Built once in the constructor from a constant-derived bool and never replaced, so TI
        /// always reads the same instance.
        /// </summary>
        private readonly n7B info;

        /// <summary>
        /// Ce never touches this, so it changes only through Wj.
        /// </summary>
        private bool flagged;

        /// <summary>
        /// flags0 to flags12 are filled in order by Ce from slots of its values array, and each can
        /// be overwritten later through its property.
        /// </summary>
        private MXB flags0;

        private MXB flags1;

        private MXB flags2;

        private MXB flags3;

        private MXB flags4;

        private MXB flags5;

        private MXB flags6;

        private MXB flags7;

        private MXB flags8;

        private MXB flags9;

        private MXB flags10;

        private MXB flags11;

        private MXB flags12;

        public string TI {
            get { return info.o5A; }
        }

        public bool Wj {
            get { return flagged; }
            set { flagged = value; }
        }

        public MXB gVD {
            get { return flags0; }
            set { flags0 = value; }
        }

        public MXB B9 {
            get { return flags1; }
            set { flags1 = value; }
        }

        public MXB HE {
            get { return flags2; }
            set { flags2 = value; }
        }

        public MXB mvA {
            get { return flags3; }
            set { flags3 = value; }
        }

        public MXB gBb {
            get { return flags4; }
            set { flags4 = value; }
        }

        public MXB hgb {
            get { return flags5; }
            set { flags5 = value; }
        }

        public MXB etu {
            get { return flags6; }
            set { flags6 = value; }
        }

        public MXB juA {
            get { return flags7; }
            set { flags7 = value; }
        }

        public MXB m0 {
            get { return flags8; }
            set { flags8 = value; }
        }

        public MXB VlA {
            get { return flags9; }
            set { flags9 = value; }
        }

        public MXB vpA {
            get { return flags10; }
            set { flags10 = value; }
        }

        public MXB Fq {
            get { return flags11; }
            set { flags11 = value; }
        }

        public MXB QqA {
            get { return flags12; }
            set { flags12 = value; }
        }

        /// <summary>
        /// Vt, CYA and Vu are assigned before Ce, so they are already in place while the buffer is
        /// parsed.
        /// </summary>
        public WhB(byte[] data, int offset, Dnc parent) {
            info = new n7B(Module1.wu<int>(3797449244u) != 0);
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.vr<int>(3822838580u);
            if (data.Length > Module1.wa<int>(3675816113u)) {
                Ce(data);
            }
        }

        /// <summary>
        /// Runs base.Ce before reading its own fields, so anything the base class parses is set
        /// first.
        /// </summary>
        public override void Ce(byte[] data) {
            base.Ce(data);
            // BitConverter reads in the machine's byte order, and every field below comes from
            // this single word.
            uint bits = BitConverter.ToUInt32(data, Module1.wo<int>(282517774u));
            // Slots the loop never writes keep default(MXB).
            MXB[] values = new MXB[Module1.wu<int>(1055903551u)];
            int mask = Module1.wa<int>(3937894960u);
            // On each pass the mask is ANDed with the word and then shifted left, so each pass
            // isolates a different bit range.
            for (int i = Module1.wu<int>(3444950660u); i < Module1.vy<int>(525123454u); i += Module1.vy<int>(2580457607u)) {
                int value = (int)(bits & (uint)mask);
                // A zero field is skipped, which leaves the slot at its default value, the same
                // result as casting zero.
                if (value != 0) {
                    // The shift distance is derived from the loop index i, so each field is moved
                    // down by a different amount before the cast.
                    value = value >> (i * Module1.vy<int>(3381419578u) & Module1.vr<int>(1167758680u));
                    values[i] = (MXB)value;
                }
                mask = mask << Module1.wu<int>(24665419u);
            }

            // Each property takes a fixed slot of the array; an index outside the array's length
            // would throw IndexOutOfRangeException.
            gVD = values[Module1.wo<int>(282517774u)];
            B9 = values[Module1.vr<int>(3347809982u)];
            HE = values[Module1.vr<int>(2779495267u)];
            mvA = values[Module1.wo<int>(1169421043u)];
            gBb = values[Module1.vr<int>(2462730976u)];
            hgb = values[Module1.vr<int>(823000698u)];
            etu = values[Module1.wo<int>(3832550800u)];
            juA = values[Module1.wu<int>(3732135075u)];
            m0 = values[Module1.vr<int>(1894416261u)];
            VlA = values[Module1.wa<int>(3470577121u)];
            vpA = values[Module1.wa<int>(2334693773u)];
            Fq = values[Module1.vr<int>(962733476u)];
            QqA = values[Module1.vr<int>(4093156210u)];
        }
    }
}
