/*
 * Single shared instance that builds a request URL from one of three format strings and a station
 * code, then downloads it asynchronously with WebClient. The completion event goes to q5B along
 * with the caller's request type, which is how MetarReceived and RequestCompleted handlers can
 * tell requests apart. The URL kind is also passed as the async user state.
 */
using System;
using System.Net;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal partial class MetarService
{
  private static MetarService instance;

  private NLog.Logger logger = NLog.LogManager.GetLogger(Module.abm<string>(672381367u));

  private readonly string firstUrlFormat = Module.abp<string>(1038044962u);

  private readonly string secondUrlFormat = Module.abl<string>(1541709967u);

  private readonly string thirdUrlFormat = Module.abo<string>(409574861u);

  public event MetarReceivedHandler MetarReceived;

  public event RequestCompletedHandler RequestCompleted;

  private MetarService()
  {
  }

  public static MetarService Instance
  {
    get
    {
      if (instance == null)
      {
        instance = new MetarService();
      }
      return instance;
    }
  }

  public void RequestMetar(MetarRequestType request, MetarUrls.UrlKind urlKind, string station)
  {
    Uri uri;
    // Each kind inserts the station into its own format string with string.Format; an unknown kind
    // throws before any download starts.
    switch (urlKind)
    {
      case MetarUrls.UrlKind.c8D:
        uri = new Uri(string.Format(this.firstUrlFormat, station));
        break;
      case MetarUrls.UrlKind.im:
        uri = new Uri(string.Format(this.secondUrlFormat, station));
        break;
      case MetarUrls.UrlKind.bib:
        uri = new Uri(string.Format(this.thirdUrlFormat, station));
        break;
      default:
        throw new ArgumentOutOfRangeException("urlKind");
    }
    this.logger.Debug<Uri>(Module.abp<string>(4102477475u), uri);
    // A new WebClient is created for each call, and the lambda captures request, so overlapping
    // requests each keep their own type.
    WebClient client = new WebClient();
    client.DownloadStringCompleted += (sender, e) => this.q5B(sender, e, request);
    client.DownloadStringAsync(uri, urlKind);
  }

  public delegate void MetarReceivedHandler(MetarRequestType request, string metar);

  public enum MetarRequestType
  {
    Primary,

    Secondary,

    Tertiary
  }

  public delegate void RequestCompletedHandler(MetarRequestType request);
}
