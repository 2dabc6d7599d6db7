/*
 * Runs the client side of a variable-exchange protocol over SimConnect client data areas. Connect
 * requests a single handshake record and starts a timer. If a reply with a matching
 * ProtocolVersion arrives first, onResponseInit creates the chunked name and value channels,
 * raises Connected and starts a half-second keep-alive loop; otherwise a timeout or version
 * mismatch is reported through ConnectFailed. Subscription changes replace a SubscriptionState and
 * are serialised as type, mode and zero-terminated name. Each size notification carries a counter
 * that names a fresh value channel, whose packets are decoded against the current subscriptions
 * and raised through RecvValues.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LanreTec.Helper;
using LanreTec.SimConnect;

namespace LanreTec.LVarBridge
{
    public sealed partial class LvarBridgeHandler : IDisposable
    {

        /// <summary>
        /// The handshake reply's version must equal this value, or the connection fails with
        /// VersionMismatch.
        /// </summary>
        public const int ProtocolVersion = 2;
        /// <summary>
        /// Default timeout for Connect, passed directly to Delays.Delay.
        /// </summary>
        private const double c_recvTimeout = 1000d;
        private int m_clientId;
        /// <summary>
        /// The current subscriptions: the keys in value packets index into its Variables list, and
        /// SendCounter holds the latest counter from the size channel.
        /// </summary>
        private SubscriptionState m_subscriptions;
        private int m_pageSize;
        private ChunkedDataChannel namesDataReceiver;
        private ChunkedDataChannel valuesDataReceiver;
        private ChunkedDataChannel namesDataSender;
        private ChunkedDataChannel valueDataSender;
        private SimConnect.SimConnect m_simConnect;
        private ClientDataSender namesRequester, sendCounterSender;
        private HandshakeChannel handshakeReceiver;
        private NotificationChannel dataPacketInfoReceiver;
        private Task connectionTester;
        private ClientDataSender resetSender;
        public event Action<List<string>> RecvNames;
        public event Action<List<VarValue>> RecvValues;
        public event Action Connected;
        public event Action<ConnectFailedReason> ConnectFailed;
        public bool IsConnected { get; private set; }
        public bool IsConnecting { get; private set; }
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Connect sets IsConnecting and asks once for the handshake record. The delayed
        /// continuation always runs, and it reports a timeout only if IsConnected is still false by
        /// then. Both the timeout path and the reply handler clear IsConnecting, so Connect can be
        /// retried after a failure.
        /// </summary>
        public void Connect(double timeout = c_recvTimeout)
        {
            if (IsConnecting || IsConnected)
                throw new InvalidOperationException("Connection is already established or is still running!");
            IsConnecting = true;

            handshakeReceiver.SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ONCE);

            Delays.Delay(timeout)
                .ContinueWith(SetConnectionFailed, getMainTaskScheduler());
        }

        /// <summary>
        /// Continuations run on the captured synchronisation context when one exists, so events are
        /// raised on the caller's context rather than a pool thread.
        /// </summary>
        private TaskScheduler getMainTaskScheduler()
        {
            // can be null, then fall back to the current task scheduler
            return SynchronizationContext.Current != null
                ? TaskScheduler.FromCurrentSynchronizationContext()
                : TaskScheduler.Current;
        }

        public void RequestNames()
        {
            // Sends the value 1 on the name request area; the names come back through
            // namesDataReceiver.
            namesRequester.Transmit(1);
        }

        #region small be great
        private void onResponseInit(HandshakeReply response)
        {
            // IsConnecting is cleared before the version check, so a mismatch also ends the
            // attempt.
            IsConnecting = false;

            if (response.Version != ProtocolVersion)
            {
                ConnectFailed?.Invoke(ConnectFailedReason.VersionMismatch);
                return;
            }

            IsConnected = true;
            // The packet size comes from the host and fixes the chunk size for every channel
            // created here, so both sides split and reassemble messages with the same size.
            m_pageSize = response.PacketSize;

            namesDataReceiver = new ChunkedDataChannel(m_simConnect, "LVM_RECV_OMNAMES", m_pageSize, m_clientId);
            namesDataSender = new ChunkedDataChannel(m_simConnect, "LVM_SEND_OMNAMES", m_pageSize, m_clientId);
            valueDataSender = new ChunkedDataChannel(m_simConnect, "LVM_SEND_OMLVARS", m_pageSize, m_clientId);

            sendCounterSender = new ClientDataSender(m_simConnect, "LVM_SEND_SENDCOUNTER");
            dataPacketInfoReceiver = new NotificationChannel(m_simConnect, "LVM_RECV_SIZE", m_clientId);


            namesDataReceiver.MessageRecv += onNamesDataAvailable;
            dataPacketInfoReceiver.MessageRecv += onRecvPacketInfos;

            // ON_SET delivers data whenever the area is written, rather than once.
            namesDataReceiver.SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);
            dataPacketInfoReceiver.SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET);

            Connected?.Invoke();
            performConnectionTest();

        }

        private void performConnectionTest()
        {
            // The initial task completes at once, so connectionTester holds a finished task before
            // the first delay is scheduled.
            connectionTester = new Task(() => { });
            connectionTester.RunSynchronously();
            scheduleNextConnectionTest();
        }

        /// <summary>
        /// Each keep-alive tick resends the send counter once it exceeds 20, then reschedules
        /// itself after 0.5 through tickConnectionAlive, until IsDisposed is set.
        /// </summary>
        private void scheduleNextConnectionTest()
        {
            if (IsDisposed)
                return;

            if (m_subscriptions.SendCounter > 20)
            {
                sendCounterSender.Transmit(m_subscriptions.SendCounter);
            }

            connectionTester = Delays.Delay(0.5)
                .ContinueWith(tickConnectionAlive, getMainTaskScheduler());
        }

        /// <summary>
        /// Each notification value names a new area; for example, 21 opens
        /// "LVM_SEND_SENDCOUNTER21". The old receiver is unhooked and disposed first, so only one
        /// value channel delivers data.
        /// </summary>
        private void onRecvPacketInfos(ClientDataNotification res)
        {
            int ts = res.Value;
            m_subscriptions.SendCounter = ts;
            if (valuesDataReceiver != null)
            {
                valuesDataReceiver.MessageRecv -= recvSubscription;
                valuesDataReceiver.Dispose();
            }
            valuesDataReceiver = new ChunkedDataChannel(m_simConnect, $"LVM_SEND_SENDCOUNTER{ts}", m_pageSize, m_clientId);
            valuesDataReceiver.MessageRecv += recvSubscription;
            valuesDataReceiver.StartPeriodic();
        }

        /// <summary>
        /// Packet layout is an int client id followed by repeated entries of a key and a value,
        /// where the key indexes the current subscription list. The subscription's type selects the
        /// value encoding: a double, an int, or an int length followed by that many UTF-8 bytes.
        /// </summary>
        private void recvSubscription(byte[] sequence)
        {
            if (m_subscriptions == null) return;

            // Holding the reference locally means a setSubscriptions call that replaces
            // m_subscriptions does not change the list partway through decoding.
            SubscriptionState subscriptions = m_subscriptions;

            int packetLength = sequence.Length;
            List<VarValue> values = new List<VarValue>();
            using (MemoryStream ms = new MemoryStream(sequence))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    int version = br.ReadInt32();
                    // Packets whose first int is not this client's id are dropped whole.
                    if (version != m_clientId)
                    {
                        return;
                    }
                    while (ms.Position < packetLength)
                    {
                        int varKey = br.ReadInt32();
                        VarSubscription var = subscriptions.Variables[varKey];
                        VarType type = var.Type;
                        switch (type)
                        {
                            case VarType.Float64:
                                double fv = br.ReadDouble();
                                values.Add(new VarValue(var.Name, var.Type, fv));
                                break;
                            case VarType.Int32:
                                int iv = br.ReadInt32();
                                values.Add(new VarValue(var.Name, var.Type, iv));
                                break;
                            case VarType.String:
                                int length = br.ReadInt32();
                                byte[] textBytes = br.ReadBytes(length);
                                string text = System.Text.Encoding.UTF8.GetString(textBytes);
                                values.Add(new VarValue(var.Name, var.Type, text));
                                break;
                        }
                    }
                }
            }

            RecvValues?.Invoke(values);
        }


        public void RemoveSubscription(VarSubscription var)
        {
            // Equality is by name, mode and type, so every equal entry is removed, including
            // duplicates.
            List<VarSubscription> tmp = m_subscriptions.Variables.Where(w => w != var).ToList();
            setSubscriptions(tmp);
        }

        public void RemoveSubscription(List<VarSubscription> vars)
        {
            HashSet<VarSubscription> set = new HashSet<VarSubscription>(vars);
            List<VarSubscription> tmp = m_subscriptions.Variables.Where(w => set.Contains(w) == false).ToList();
            setSubscriptions(tmp);
        }

        // Methdo to simply add subscriptions
        public void AddSubscription(VarSubscription var)
        {
            // No duplicate check is made here, whereas the list overload drops duplicates through
            // Union.
            List<VarSubscription> tmp = m_subscriptions.Variables;
            tmp.Add(var);
            setSubscriptions(tmp);
        }

        public void AddSubscription(List<VarSubscription> vars)
        {
            // Union keeps existing entries first and removes duplicates according to
            // VarSubscription equality.
            List<VarSubscription> tmp = m_subscriptions.Variables.Union(vars).ToList();
            setSubscriptions(tmp);
        }

        public void ResetSubscriptions()
        {
            List<VarSubscription> tmp = new List<VarSubscription>();
            setSubscriptions(tmp);
        }

        public void ResetSubscriptions(List<VarSubscription> vars)
        {
            setSubscriptions(vars);
        }

        private void setSubscriptions(List<VarSubscription> subscriptions)
        {
            // Once the counter exceeds 20, a reset is sent before the new list. The local state is
            // replaced only after the list has been transmitted.
            if (m_subscriptions.SendCounter > 20)
            {
                resetSender.Transmit(m_subscriptions.SendCounter);
            }
            transmitSubscriptions(subscriptions);
            m_subscriptions = new SubscriptionState(subscriptions);
        }

        private void transmitSubscriptions(List<VarSubscription> subscriptions)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    foreach (VarSubscription subscription in subscriptions)
                    {
                        // Each record is an int type, an int mode, the UTF-8 name and a zero byte.
                        // The whole list goes out in a single transmission that the chunked sender
                        // splits.
                        bw.Write((int)subscription.Type);
                        bw.Write((int)subscription.Mode);
                        bw.Write(System.Text.Encoding.UTF8.GetBytes(subscription.Name));
                        bw.Write((byte)0);
                    }

                    namesDataSender.Transmit(ms.ToArray());
                }
            }
        }

        public void SetVarValue(VarValue value)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    pushData(bw, value);
                    valueDataSender.Transmit(ms.ToArray());
                }
            }
        }

        public void SetVarValues(List<VarValue> values)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    foreach (VarValue value in values)
                    {
                        pushData(bw, value);
                    }
                    valueDataSender.Transmit(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Each value record is a zero-terminated UTF-8 name and an int type, then a double, an
        /// int, or a zero-terminated UTF-8 string. The unboxing casts throw InvalidCastException
        /// when Value's runtime type does not match Type, for example an Int32 entry holding a
        /// boxed long.
        /// </summary>
        private void pushData(BinaryWriter bw, VarValue value)
        {
            bw.Write(System.Text.Encoding.UTF8.GetBytes(value.Name));
            bw.Write((byte)0);
            bw.Write((int)value.Type);
            switch (value.Type)
            {
                case VarType.Float64:
                    double vF64 = (double)value.Value;
                    bw.Write(vF64);
                    break;
                case VarType.Int32:
                    int vi32 = (int)value.Value;
                    bw.Write(vi32);
                    break;
                case VarType.String:
                    string vstr = (string)value.Value;
                    bw.Write(System.Text.Encoding.UTF8.GetBytes(vstr));
                    bw.Write((byte)0);
                    break;
            }
        }

        /// <summary>
        ///     Releases all SimConnect channels and resources.
        /// </summary>
        public void Dispose()
        {
            // IsDisposed is set first so that a pending keep-alive tick stops rescheduling.
            IsDisposed = true;

            // The same counter reset as in setSubscriptions is sent before the channels are torn
            // down.
            if (m_subscriptions.SendCounter > 20)
            {
                resetSender.Transmit(m_subscriptions.SendCounter);
            }

            namesDataReceiver?.Dispose();
            valuesDataReceiver?.Dispose();
            namesDataSender?.Dispose();
            valueDataSender?.Dispose();
            m_simConnect?.Dispose();
            namesRequester?.Dispose();
            sendCounterSender?.Dispose();
            handshakeReceiver?.Dispose();
            dataPacketInfoReceiver?.Dispose();
        }

        /// <summary>
        /// Runs after the timeout whether or not the handshake arrived; IsConnected decides whether
        /// a failure is reported.
        /// </summary>
        private void SetConnectionFailed(Task t)
        {
            IsConnecting = false;
            if (!IsConnected)
            {
                ConnectFailed?.Invoke(ConnectFailedReason.Timeout);
            }
        }

        private void tickConnectionAlive(Task t)
        {
            scheduleNextConnectionTest();
        }
        #endregion
    }

    public class VarSubscription
    {
        public string Name { get; set; }
        public SubscriptionMode Mode { get; set; }
        public VarType Type { get; set; }

        /// <summary>
        /// Two subscriptions are equal only when they have the same runtime type and their name,
        /// mode and type all match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((VarSubscription)obj);
        }

        protected bool Equals(VarSubscription other)
        {
            return string.Equals(Name, other.Name) && Mode == other.Mode && Type == other.Type;
        }

        /// <summary>
        /// The hash combines the same three members that Equals compares, so equal subscriptions
        /// hash alike in the HashSet and Union used for add and remove.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this.Name.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)this.Mode;
                hashCode = (hashCode * 823) ^ (int)this.Type;
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals handles nulls before calling the override, so two nulls compare
        /// equal and a null never equals an instance.
        /// </summary>
        public static bool operator ==(VarSubscription left, VarSubscription right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(VarSubscription left, VarSubscription right)
        {
            return !Equals(left, right);
        }
    }

    /// <summary>
    /// pushData casts Value according to Type, so its runtime type must be double for Float64, int
    /// for Int32 and string for String.
    /// </summary>
    public class VarValue
    {
        public string Name { get; }
        public VarType Type { get; }
        public object Value { get; }

        public VarValue(string name, VarType type, object value)
        {
            this.Name = name;
            this.Type = type;
            this.Value = value;
        }
    }
}
