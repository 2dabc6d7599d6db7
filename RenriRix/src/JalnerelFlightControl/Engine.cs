/*
 * Holds the start/stop lifecycle of the card-reader singleton and a small data carrier for engine
 * values. Start switches the reader light on through CardReader.SetLight and launches a thread
 * running RefreshLoop. Stop sets stopRequested, switches the light off, and aborts and joins that
 * thread. The CardRead event is declared here to pass card data of type db to subscribers.
 */
using System;
using System.Linq;
using System.Threading;

namespace JalnerelFlightControl
{
    class EngineArgs
    {
        public YOb CardData { get; set; }
        public RCc BatterInfo { get; set; }
        public DateTime Time { get; set; }
        public int UtterlyUnimportantDebugValue { get; set; }
    }
    partial class CardReaderEngine
    {
        private static CardReaderEngine _instance;
        /// <summary>
        /// Lazily created on first access; the private constructor prevents other instances.
        /// </summary>
        public static CardReaderEngine Instance { get => _instance ?? (_instance = new CardReaderEngine()); }

        private Thread robotKartRefreshThread;
        protected volatile bool stopRequested = false;

        private bool _isRunning = false;
        public bool IsRunning
        {
            get => _isRunning;
            set => _isRunning = value;
        }

        public delegate void CardReadHandler(db cardData);

        public event CardReadHandler CardRead;

        private readonly NLog.Logger log = NLog.LogManager.GetLogger(nameof(CardReaderEngine));

        private CardReaderEngine()
        {
        }

        public void Start()
        {
            if (IsRunning)
                return;

            log.Debug("Starting Motion Control");
            IsRunning = true;
            stopRequested = false;
            // SetLight opens the serial port if needed, and its false result is ignored, so Start
            // proceeds even when the reader cannot be reached.
            CardReader.SetLight(true);

            robotKartRefreshThread = new Thread(RefreshLoop);
            robotKartRefreshThread.Start();
        }

        /// <summary>
        /// If the reader is running, restart it.
        /// </summary>
        public void Restart()
        {
            if (!IsRunning)
                return;

            Stop();
            Start();
        }

        public void Stop()
        {
            if (!IsRunning)
                return;

            log.Debug("Stopping Motion Control");
            stopRequested = true;
            CardReader.SetLight(false);

            if (robotKartRefreshThread != null)
            {
                // Abort followed by Join ensures the refresh thread has ended before IsRunning is
                // cleared, so a later Start creates a fresh thread.
                robotKartRefreshThread.Abort();
                robotKartRefreshThread.Join();
            }

            IsRunning = false;
        }
    }
}
