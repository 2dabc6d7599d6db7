/*
 * Keeps a polling link to a motion-control service and mirrors its connection state, active
 * profile, profile list and platform state as properties, raising an event when each is refreshed.
 * Start launches a background thread running UpdateMetadata, which reconnects when needed and
 * polls about once a second until stopRequested is set. Stop sets that flag, aborts and joins the
 * thread, and then Reset clears the mirrored values. Events are raised either on that background
 * thread or on the thread calling Stop, so handlers that touch UI must marshal themselves.
 * TransitionToState and SetActiveProfile forward commands straight to the client and only log
 * failures.
 */
using MotionControlClient;
using MotionControlClient.Enums;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JalnerelFlightControl
{
    class MotionControlEngine
    {
        private readonly AppContext _appContext;
        private readonly NLog.Logger log;
        private readonly MotionControlClient.MotionControlClient Client;

        private static MotionControlEngine _instance;
        /// <summary>
        /// Created lazily on first access; the private constructor resets state without raising
        /// events.
        /// </summary>
        public static MotionControlEngine Instance { get => _instance ?? (_instance = new MotionControlEngine()); }

        private Thread metadataUpdateThread;
        /// <summary>
        /// Volatile because Start and Stop write it on the caller's thread while the polling loop
        /// reads it on the background thread.
        /// </summary>
        protected volatile bool stopRequested = false;

        private bool _mlProxyConnected = false;
        public bool MlProxyConnected { get => _mlProxyConnected; set => _mlProxyConnected = value; }

        private bool _isRunning = false;
        public bool IsRunning { get => _isRunning; set => _isRunning = value; }

        public event Action ConnectionStateChanged;
        public event Action PlatformStateChanged;
        public event Action ActiveConfigChanged;
        public event Action ProfilesLoaded;

        private string _activeProfile;
        private List<string> _profiles;
        private PlatformStatusInformation _platformState;

        public string ActiveProfile { get => _activeProfile; private set => _activeProfile = value; }
        public List<string> Profiles { get => _profiles; private set => _profiles = value; }
        public PlatformStatusInformation PlatformState { get => _platformState; private set => _platformState = value; }

        private MotionControlEngine()
        {
            _appContext = AppContext.Instance;
            log = LogManager.GetLogger(nameof(MotionControlEngine));
            Client = new MotionControlClient.MotionControlClient();
            // notify is false because no handler can be subscribed yet; UpdateMlConnected(false)
            // returns early here, since the flag already starts false.
            Reset(false);
        }

        public void Start()
        {
            if (IsRunning)
                return;

            log.Debug("Starting Motion Control");
            IsRunning = true;
            stopRequested = false;

            metadataUpdateThread = new Thread(UpdateMetadata);
            metadataUpdateThread.Start();
        }

        public void Restart()
        {
            if (!IsRunning)
                return;

            Stop();
            // Does nothing when stopped, so Restart cannot be used to start the engine.
            Start();
        }

        public void Stop()
        {
            if (!IsRunning)
                return;

            log.Debug("Stopping Motion Control");
            stopRequested = true;

            if (metadataUpdateThread != null)
            {
                // Abort interrupts the loop even during a client call, and UpdateMetadata catches
                // the resulting ThreadAbortException. Join then waits, so Reset below cannot race
                // with a last loop iteration.
                metadataUpdateThread.Abort();
                metadataUpdateThread.Join();
            }

            // Runs after the thread has ended, so a late poll cannot overwrite the emptied
            // Profiles and ActiveProfile. Subscribers get ProfilesLoaded and ActiveConfigChanged
            // with empty values, plus ConnectionStateChanged if the link was up.
            Reset(true);
            IsRunning = false;
        }
        private void Reset(bool notify)
        {

            UpdateMlConnected(false);

            Profiles = new List<string>();
            if (notify)
            {
                ProfilesLoaded?.Invoke();
            }

            ActiveProfile = string.Empty;
            if (notify)
            {
                ActiveConfigChanged?.Invoke();
            }
        }

        private void UpdateMlConnected(bool mlProxyConnected)
        {
            // Raises ConnectionStateChanged only on a real change, so the UpdateMlConnected(true)
            // call made on every connected cycle does not re-notify.
            if (MlProxyConnected == mlProxyConnected)
            {
                return;
            }

            MlProxyConnected = mlProxyConnected;
            ConnectionStateChanged?.Invoke();
        }

        private void UpdateMetadata()
        {
            try
            {
                while (!stopRequested)
                {
                    if (!Client.IsConnected)
                    {
                        // Connect's third argument is the logging port; the client's default
                        // one is used. A failed attempt is simply retried on the next cycle,
                        // about once a second.
                        var res = Client.Connect(_appContext.Simulation.Settings.Link.Description, _appContext.Simulation.Settings.Link.Rank);
                        // On success the connected block below polls in this same cycle.
                        UpdateMlConnected(res == ConnectionResult.SUCCESS);
                        log.Debug(@"ML connection state: {0}", res);
                    }

                    if (Client.IsConnected)
                    {
                        UpdateMlConnected(true);
                        var profiles = Client.GetProfileList();

                        // Fires only when the reported name differs from the mirror, which
                        // includes the first poll after Reset unless the service also reports an
                        // empty name.
                        if (ActiveProfile != profiles.ActiveProfile)
                        {
                            ActiveProfile = profiles.ActiveProfile;
                            ActiveConfigChanged?.Invoke();
                        }

                        // The list is taken only while the mirror is empty, so it is read once per
                        // Start and later changes on the service are not seen until Reset. An
                        // empty list from the service is requested again on every cycle.
                        if (Profiles.Count() == 0)
                        {
                            Profiles = profiles.Profiles.ToList();
                            ProfilesLoaded?.Invoke();
                        }
                        // PlatformStateChanged fires on every connected cycle, whether or not the
                        // state changed.
                        PlatformState = Client.GetState();
                        PlatformStateChanged?.Invoke();

                    }

                    // With UpdateInterval at 1000 the wait sleeps 10 ms at a time, so a Stop
                    // request ends the loop within about 10 ms rather than a full second. An
                    // interval of 30 or less is slept in a single call.
                    var startTime = DateTime.Now;
                    while (!stopRequested && (DateTime.Now - startTime).TotalMilliseconds < UpdateInterval)
                    {
                        // sleep in small increments
                        if (UpdateInterval > 30) { Thread.Sleep(10); } else { Thread.Sleep(UpdateInterval); }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                //swallow the exception to avoid the ugly popup when the debugger terminates
            }
        }


        /// <summary>
        /// Client exceptions are logged and swallowed, so the caller gets no sign of failure; any
        /// resulting state change shows up only through later PlatformState polls.
        /// </summary>
        public void TransitionToState(StateCommand command)
        {
            log.Debug(@"Transitioning to state: {0}", command);

            try
            {
                Client.TransitionToState(command);
            }
            catch (Exception e)
            {
                log.Error(e, @"TransitionToState failed");
            }
        }

        /// <summary>
        /// Failures are only logged. A successful change reaches ActiveProfile and
        /// ActiveConfigChanged on a later polling cycle, not from this call.
        /// </summary>
        public void SetActiveProfile(string profile)
        {
            log.Debug(@"Changing active profile to: {0}", profile);
            try
            {
                Client.SetActiveProfile(profile);

            }
            catch (Exception e)
            {
                log.Error(e, @"SetActiveProfile failed");
            }
        }

        private static readonly int UpdateInterval = 1000;
    }
}
