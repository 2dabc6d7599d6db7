using System.Collections.Generic;
using System.Text;
using LanreTec.SimConnect;

namespace LanreTec.LVarBridge
{
    public sealed partial class LvarBridgeHandler
    {
        /// <summary>
        /// Prepares the handshake and the request channels on an open session; Connect starts
        /// the handshake. The handler owns the session and disposes it with itself.
        /// </summary>
        public LvarBridgeHandler(SimConnect.SimConnect simConnect)
        {
            m_simConnect = simConnect;
            m_clientId = (int)(simConnect.IdManager.GetNextDataId() & int.MaxValue);
            m_subscriptions = new SubscriptionState(new List<VarSubscription>());

            handshakeReceiver = new HandshakeChannel(m_simConnect, "LVM_RECV_HANDSHAKE");
            handshakeReceiver.MessageRecv += onResponseInit;
            namesRequester = new ClientDataSender(m_simConnect, "LVM_SEND_REQUESTNAMES");
            resetSender = new ClientDataSender(m_simConnect, "LVM_SEND_RESET");
        }

        /// <summary>
        /// The names arrive as zero-terminated UTF-8 strings one after the other.
        /// </summary>
        private void onNamesDataAvailable(byte[] data)
        {
            List<string> names = new List<string>();
            int start = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == 0)
                {
                    names.Add(Encoding.UTF8.GetString(data, start, i - start));
                    start = i + 1;
                }
            }

            RecvNames?.Invoke(names);
        }
    }
}
