using System;
using System.Threading;

/// <summary>
/// Written from its callers: CheckoutForm (Instance, CardReceived, Start, Stop). Reads the card
/// reader (RfidReader.ReadCard) on a timer while started and raises CardReceived once for each
/// card laid on the reader, on the timer's thread. A card has to leave the reader (a read giving
/// no card) before it is raised again; Start forgets the last card, so a card still lying on the
/// reader is raised anew after a restart.
/// </summary>
internal class CardPoller
{
    private const int PollInterval = 500;

    private static CardPoller instance;

    private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

    private readonly object sync = new object();

    private Timer timer;

    private string lastUid;

    private bool busy;

    private bool failing;

    public delegate void CardHandler(CardRecord card);

    public event CardHandler CardReceived;

    private CardPoller()
    {
    }

    public static CardPoller Instance
    {
        get { return instance ?? (instance = new CardPoller()); }
    }

    public void Start()
    {
        lock (sync)
        {
            lastUid = null;
            if (timer == null)
            {
                timer = new Timer(Poll, null, 0, PollInterval);
            }
        }
    }

    public void Stop()
    {
        lock (sync)
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
    }

    private void Poll(object state)
    {
        lock (sync)
        {
            // A slow read must not overlap the next tick, and a tick that fires after Stop reads
            // nothing.
            if (busy || timer == null)
            {
                return;
            }
            busy = true;
        }
        try
        {
            CardRecord card = RfidReader.ReadCard();
            failing = false;
            if (card == null)
            {
                lastUid = null;
                return;
            }
            if (card.Uid == lastUid)
            {
                return;
            }
            lastUid = card.Uid;
            CardHandler handler = CardReceived;
            if (handler != null)
            {
                handler(card);
            }
        }
        catch (Exception ex)
        {
            // Without the reader (or its MasterRD.dll) every read fails; the poller keeps going and
            // logs only the first failure of a run.
            if (!failing)
            {
                logger.Debug(ex, "Card read failed");
            }
            failing = true;
        }
        finally
        {
            lock (sync)
            {
                busy = false;
            }
        }
    }
}
