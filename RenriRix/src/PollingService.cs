using System;
using System.Threading;
using NLog;

/// <summary>
/// background working thread
/// </summary>
internal partial class PollingService
{
	/// <summary>
	/// The lazy singleton takes no lock, so its first creation must happen on one thread.
	/// </summary>
	private static PollingService instance;
	private readonly AppContext context = AppContext.ekt;
	private readonly Logger logger = LogManager.GetLogger(Module1.xa<string>(3782774055u));
	private Thread worker;
	private volatile bool stopRequested;
	private bool paused;


	/// <summary>
	/// called when the status changes
	/// </summary>
	public event ff.StatusChangedHandler StatusChanged;

	/// <summary>
	/// singleton accessor
	/// </summary>
	public static PollingService Instance => instance ?? (instance = new PollingService());

	/// <summary>
	/// create instance
	/// </summary>
	private PollingService()
	{
	}

	/// <summary>
	/// start working
	/// </summary>
	public void Start()
	{
		logger.Debug(Module1.xo<string>(1750509611u));
		// Start does nothing while a worker exists, so calling it twice never makes a second
		// thread.
		if (worker != null)
			return;
		worker = new Thread(Run);
		worker.Start();
	}

	/// <summary>
	/// restart working
	/// </summary>
	public void Restart()
	{
		// Restart does nothing when stopped, so it never starts a service that was not running.
		if (worker == null)
			return;
		Stop();
		Start();
	}

	/// <summary>
	/// stop working
	/// </summary>
	public void Stop()
	{
		logger.Debug(Module1.xa<string>(1511672633u));
		if (worker == null)
			return;
		stopRequested = Module1.xo<int>(2115205106u) != 0;
		// Join blocks until Run notices stopRequested; if Run never checks it, Stop hangs.
		worker.Join();
		worker = null;
		// The flag is reset only after the thread has ended, so the next Start does not find it
		// already set.
		stopRequested = Module1.ws<int>(2007144692u) != 0;
	}

	/// <summary>
	/// pause working
	/// </summary>
	public void Pause()
	{
		logger.Debug(Module1.ws<string>(4046153791u));
		// Pause only sets a flag and does not wait, so the worker may still finish its current
		// step.
		paused = Module1.ws<int>(2055757897u) != 0;
	}
}
