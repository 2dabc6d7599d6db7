namespace LanreTec.SimConnect
{
    partial class SimConnect
    {
        /// <summary>
        /// Decodes every packet received so far and hands each to the handler, in arrival order.
        /// </summary>
        private void ReceiveDispatch(SignalProcDelegate handler)
        {
            byte[] packet;
            while (this._AddOnProvider != null && this._AddOnProvider.TryReceive(out packet))
            {
                handler(this._RealCallbackProvider.Deserialize(packet), (uint)packet.Length);
            }
        }
    }
}
