using System;
using LanreTec.SimConnect;

namespace NetworkDataTools
{
    /// <summary>
    /// A transfer over one named client data area. The subclass sets RequestId (the area's id)
    /// and DefinitionId in Initialize, which runs on first use.
    /// </summary>
    internal abstract class DataTransferBase<T> : IDisposable
    {
        protected readonly LanreTec.SimConnect.SimConnect simConnect;
        private bool initialized;

        protected DataTransferBase(LanreTec.SimConnect.SimConnect simConnect, String name)
        {
            this.simConnect = simConnect;
            this.Name = name;
            this.simConnect.OnRecvClientData += this.OnRecvClientData;
        }

        public event Action<T> DataReceived;

        public String Name { get; }

        protected UInt32 RequestId { get; set; }

        protected UInt32 DefinitionId { get; set; }

        protected abstract void Initialize();

        protected abstract void SendData(T data);

        protected abstract void ProcessData(Object data, Action<T> dataCallback);

        public void Send(T data)
        {
            this.EnsureInitialized();
            this.SendData(data);
        }

        protected void StartRequest(SIMCONNECT_CLIENT_DATA_PERIOD period)
        {
            this.EnsureInitialized();
            this.simConnect.RequestClientData(this.RequestId, this.RequestId, this.DefinitionId, period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
        }

        private void EnsureInitialized()
        {
            if (!this.initialized)
            {
                this.initialized = true;
                this.Initialize();
            }
        }

        private void OnRecvClientData(LanreTec.SimConnect.SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data)
        {
            if (this.initialized && data.dwRequestID == this.RequestId && data.dwDefineID == this.DefinitionId)
            {
                this.ProcessData(data.dwData[0], value => this.DataReceived?.Invoke(value));
            }
        }

        public void Dispose()
        {
            this.simConnect.OnRecvClientData -= this.OnRecvClientData;
        }
    }
}
