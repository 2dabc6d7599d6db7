/*
 * Makes the user control visible when its xvb member isB is called.
 */
namespace VELTALIA.UI.Forms.suCLOD9 {
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VELTALIA.My;
    
    public partial class msA : System.Windows.Forms.UserControl, xvb {
        /// <summary>
        /// Explicit implementation, so isB is reachable only through an xvb-typed reference.
        /// </summary>
        void xvb.isB() {
            this.Show();
        }
    }
}
