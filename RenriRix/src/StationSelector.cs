/*
 * Selects a station by code in shared AppState. It first makes sure the code has an entry in a
 * holder dictionary. Then, when a flag is set, it tries a local match and otherwise submits a
 * LoadRequest whose completion callback checks the selection again. In both paths the previous
 * station is kept, and aia is called only if the selected station reference changed.
 */
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal sealed class StationSelector
{
  private StationSelector()
  {
  }

  public static void Select(string code)
  {
    if (string.IsNullOrEmpty(code) || appState.YF == null || appState.YF.boc == null)
    {
      return;
    }
    if (!appState.YF.boc.ContainsKey(code))
    {
      appState.YF.boc.Add(code, new Holder());
    }
    if (appState.tTA.eqp)
    {
      StationInfo previous = appState.KEb.c4D;
      bool found = TrySelect(code);
      if (found)
      {
        RefreshIfChanged(previous);
        return;
      }
      LoadRequest request = new LoadRequest();
      request.qzA = code;
      // Tag carries the previous station to the completion callback, which casts it back.
      request.Tag = previous;
      appState.KEb.efp.wvb(request, new PageBaseForm.PageCallback(OnLoadRequestCompleted));
    }
  }

  private static void OnLoadRequestCompleted(PageBaseForm page)
  {
    LoadRequest request = (LoadRequest)page;
    StationInfo previous = (StationInfo)request.Tag;
    RefreshIfChanged(previous);
  }

  private static void RefreshIfChanged(StationInfo previous)
  {
    if (!object.ReferenceEquals(previous, appState.KEb.c4D))
    {
      appState.KEb.aia();
    }
  }

  public static bool TrySelect(string code)
  {
    StationInfo station = FindMatch(code);
    if (station == null)
    {
      return Module.abp<int>(2761224909u) != 0;
    }
    appState.KEb.c4D = station;
    return Module.abp<int>(564227695u) != 0;
  }

  public static StationInfo FindMatch(string code)
  {
    foreach (StationInfo station in appState.tTA.R9)
    {
      // By operator precedence this reads as (special code and special lc) or Cec contains code,
      // so a station matches through its Cec list or through one fixed pair.
      if (code == Module.abo<string>(3000862618u) && station.lc == Module.abp<string>(1900554976u) || station.Cec.Contains(code))
      {
        return station;
      }
    }
    return null;
  }

  /// <summary>
  /// Read once when the class is initialized, so a later replacement of AppState.aH is not seen
  /// here.
  /// </summary>
  private static AppState appState = AppState.aH;
}
