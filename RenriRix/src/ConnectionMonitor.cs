/// <summary>
/// Abstract base for connection monitors that poll on a timer. Subclasses implement Start, Stop and
/// Poll, call InitializeTimer to build the timer, and fill the connected flag and contract list
/// that callers read through IsConnected and Contracts. They report network changes through
/// RaiseStateChanged.
/// </summary>
internal abstract class ConnectionMonitor {

 protected volatile bool started;

 protected bool connected;

 protected System.Timers.Timer timer;

 protected volatile System.Collections.Generic.List<TradeContract> contracts;

    public abstract void Start();

    public abstract void Stop();

    protected abstract void Poll();

    public event ConnectionMonitor.StateChangedHandler StateChanged;

 protected void RaiseStateChanged(TradeContract.NetworkKind network) {
  // The handler is copied to a local first, so an unsubscribe on another thread between the null
  // check and the call cannot leave a null delegate to invoke.
  ConnectionMonitor.StateChangedHandler d = this.StateChanged;
  if(d != null) {
  d(network);
  }
 }

 public bool IsConnected {
 get {
 return this.connected;
 }
 }

 public System.Collections.Generic.List<TradeContract> Contracts {
 get {
 return this.contracts;
 }
 }

 protected void InitializeTimer() {
 // The new timer has the default 100 ms interval and is not yet enabled, so a subclass must set
 // Interval and start it before Poll runs.
 this.timer = new System.Timers.Timer();
 this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimerElapsed);
 }

 private void OnTimerElapsed(object sender, System.EventArgs e) {
 this.timer.Enabled = true;
 this.Poll();
 }

 protected AppContext state = AppContext.Instance;

 protected NLog.Logger logger = NLog.LogManager.GetLogger("OnlineSharer");

        public delegate void StateChangedHandler(TradeContract.NetworkKind onlineNetwork);
}
