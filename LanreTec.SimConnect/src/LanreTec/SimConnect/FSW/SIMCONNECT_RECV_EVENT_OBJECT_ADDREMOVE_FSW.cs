/*
 * Re-exposes the object-type field of the add/remove event record as the FSW enum, casting to and
 * from the base enum over the same stored value.
 */
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.FSW
{
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_FSW : SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE
    {

        /// <summary>
        /// Because this hides rather than overrides, code typed as the base class still reads the
        /// base enum.
        /// </summary>
        public new SIMCONNECT_SIMOBJECT_TYPE_FSW eObjType {
            get {
                return ((FSW.SIMCONNECT_SIMOBJECT_TYPE_FSW)(base.eObjType));
            }
            set {
                base.eObjType = ((SIMCONNECT_SIMOBJECT_TYPE)(value));
            }
        }
    }
}
