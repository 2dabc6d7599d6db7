/*
 * Adds to the SimConnectClient partial class a static integer read once from ConstantStore.
 */
using RenriRix.Properties;
using SimConnectProvider;
using System.Media;
using System.Windows.Forms;

namespace RenriRix
{
    internal partial class SimConnectClient : SimConnectClientBase
    {
        /// <summary>
        /// Set during type initialization, so every instance shares this single value.
        /// </summary>
        private static readonly int connectionSetting = ConstantStore.GetConstant<int>(2419223069u);
    }
}
