using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Xml.Serialization;

/// <summary>
/// This is the base for network feed monitors: Start and Stop run the polling, Refresh makes one
/// query, and the timer calls Refresh again each time it is re-armed.
/// </summary>
abstract class OnlineNetworkMonitor {
  /// <summary>
  /// Stop monitoring when the sim disconnects 
  /// </summary>
  protected volatile bool stopRequested;

  /// <summary>
  /// Whether the monitor has been started.
  /// </summary>
  protected bool isEnabled;

  /// <summary>
  /// The timer for monitoring for updates from the datafeed
  /// </summary>
  protected System.Timers.Timer refreshTimer;

  /// <summary>
  /// The traffic received with the last request
  /// </summary>
  protected volatile List<TPB> items;

  public abstract void Start();

  public abstract void Stop();

  /// <summary>
  /// Called when the timer elapses to query the data again
  /// </summary>
  protected abstract void Refresh();

  public delegate void NetworkChangedHandler(TPB.d9c onlineNetwork);

  public event NetworkChangedHandler NetworkChanged;

  /// <summary>
  ///  Notify that the data has been loaded
  /// </summary>
  /// <param name="nm"></param>
  protected void RaiseNetworkChanged(TPB.d9c nm) {
    if(NetworkChanged != null) {
      NetworkChanged(nm);
    }
  }

  /// <summary>
  /// Exposes whether the monitor is enabled
  /// </summary>
  public bool IsEnabled {
    get {
      return isEnabled;
    }
  }

  /// <summary>
  /// Exposes the received traffic
  /// </summary>
  public List<TPB> Items {
    get {
      return items;
    }
  }


  /// <summary>
  /// Create the timer and call Refresh when it elapses.
  /// </summary>
  protected void InitTimer() {
    refreshTimer = new System.Timers.Timer();
    refreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerElapsed);
  }

  /// <summary>
  /// Disable the timer so that it does not call any more events and calls
  /// Refresh to dispatch the query.
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void OnTimerElapsed(object sender, EventArgs e) {
    // The timer is switched off before the query, so only one query is in flight; each completion
    // handler re-arms the timer when it is done.
    refreshTimer.Enabled = false;

    Refresh();
  }


  /// <summary>
  /// A reference cached to our settings singleton.
  /// </summary>
  protected AppHost settings = AppHost.eji;

  protected NLog.Logger log = NLog.LogManager.GetLogger("auA");
}
