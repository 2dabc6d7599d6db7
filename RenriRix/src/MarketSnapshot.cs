/// <summary>
/// Holds one period's open, close, high and low prices, its volume, an active flag and bid and ask
/// Lm values behind plain get/set properties. No setter validates its input, so for example
/// HighPrice is not checked against LowPrice. The constructor gives both queues fresh Lm instances,
/// so they are non-null until a caller assigns null.
/// </summary>
internal class MarketSnapshot
{
  private double openPrice;

  private double closePrice;

  private Lm bidQueue;

  private double highPrice;

  private double lowPrice;

  private KyA period;

  private bool isActive;

  private Lm askQueue;

  private double volume;

  public double OpenPrice {
    get {
      return openPrice;
    }
    set {
      openPrice = value;
    }
  }

  public double ClosePrice {
    get {
      return closePrice;
    }
    set {
      closePrice = value;
    }
  }

  public Lm BidQueue {
    get {
      return bidQueue;
    }
    set {
      bidQueue = value;
    }
  }

  public double HighPrice {
    get {
      return highPrice;
    }
    set {
      highPrice = value;
    }
  }

  public double LowPrice {
    get {
      return lowPrice;
    }
    set {
      lowPrice = value;
    }
  }

  public KyA Period {
    get {
      return period;
    }
    set {
      period = value;
    }
  }

  public bool IsActive {
    get {
      return isActive;
    }
    set {
      isActive = value;
    }
  }

  public Lm AskQueue {
    get {
      return askQueue;
    }
    set {
      askQueue = value;
    }
  }

  public double Volume {
    get {
      return volume;
    }
    set {
      volume = value;
    }
  }

  public MarketSnapshot()
  {
    // Both queues are created with Utc set to true. They are separate instances, so changing the
    // bid queue does not touch the ask queue.
    BidQueue = new Lm(Utc: true);
    AskQueue = new Lm(Utc: true);
  }
}
