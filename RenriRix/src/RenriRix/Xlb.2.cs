/*
 * Overrides inherited hooks: p reorders nine members by sending each to the back, KE ignores keys,
 * and Dispose releases fB before base cleanup.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanreTec.SimConnect;

namespace RenriRix {
    partial class Xlb : Skb {
        /// <summary>
        /// Each call moves its control behind all siblings, so jUA, called last, ends up rearmost.
        /// </summary>
        public override void p() {
            ara.SendToBack();
            c7b.SendToBack();
            Qqb.SendToBack();
            FXB.SendToBack();
            FAB.SendToBack();
            fZA.SendToBack();
            nuB.SendToBack();
            ari.SendToBack();
            jUA.SendToBack();
        }
        public override void KE(KeyEventArgs e) {
        }
        protected override void Dispose(bool disposing) {
            // fB is released only on explicit disposal and only when set.
            if (disposing && fB != null) {
                fB.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
