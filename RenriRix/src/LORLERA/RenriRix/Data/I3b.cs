/*
 * Parses an indexed record that has an ipb type and a nested qvB sub-record. Values from the
 * nested parse are copied into this node's LY, mY, XC and tt. Guid and number values come from the
 * nested record's first child.
 */
using System; 
using System.Windows.Forms;

using LORLERA.RenriRix.Core;
using LORLERA.RenriRix.Data;

namespace LORLERA.RenriRix.Data
{
    internal sealed class I3b : Dnc
    {
        private int index;

        private ipb pointType;

        /// <summary>
        /// Ce never sets this, so it changes only through AuA.
        /// </summary>
        private mPA part;

        /// <summary>
        /// Stays Guid.Empty until Ce copies the first child's esl.
        /// </summary>
        private Guid id = Guid.Empty;

        private double number = Module1.vr<double>(227085087u);

        public int m3B {
            get { return index; }
            set { index = value; }
        }

        public ipb eur {
            get { return pointType; }
            set { pointType = value; }
        }

        public Guid eus {
            get { return id; }
            set { id = value; }
        }

        public double n8b {
            get { return number; }
            set { number = value; }
        }

        public mPA AuA {
            get { return part; }
            set { part = value; }
        }

        public I3b(byte[] data, int offset, Dnc parent) {
            Vt = parent;
            CYA = offset;
            Vu = (SceneryObjectType)Module1.vy<int>(3520440282u);
            if (data.Length > Module1.wu<int>(3797449244u)) {
                Ce(data);
            }
        }

        public override void Ce(byte[] data) {
            base.Ce(data);
            // The record's total length, which bounds the nested slice: the slice runs from a
            // fixed start for size minus that start bytes, so it ends exactly at size.
            int size = BitConverter.ToInt32(data, Module1.wa<int>(3322177984u));
            m3B = BitConverter.ToInt16(data, Module1.wa<int>(447293311u));
            eur = (ipb)BitConverter.ToInt16(data, Module1.wu<int>(3275265773u));

            // The nested record gets the absolute offset CYA plus a constant and this node as
            // parent, so its children can be placed in the whole stream.
            qvB inner = new qvB((SceneryObjectType)Module1.wu<int>(1121217720u), g1b.Eg(data, Module1.vr<int>(1717384748u), size - Module1.vr<int>(1717384748u)), CYA + Module1.vy<int>(2973287653u), this);
            // LY may be absent and is guarded, but mY and XC are written without a check, so they
            // must exist after base.Ce or a NullReferenceException follows.
            if (LY != null) {
                LY.fxb = inner.Uc;
            }
            mY.fxb = inner.ets;
            XC.fxb = inner.Do;
            tt = inner.tt;

            // Casts the nested record's first child to kE through object; an empty y2A or a child
            // of another type throws here.
            kE first = (kE)(object)inner.y2A[Module1.vr<int>(2593158710u)];
            eus = first.esl;
            n8b = first.n8b;
        }
    }
}
