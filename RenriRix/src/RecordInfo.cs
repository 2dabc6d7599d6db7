/// <summary>
/// Written from its callers (declared nowhere in the first commit). What the network system reports
/// for one card (NetworkClient.Entries, keyed by CardId): the zone the card is in, which the motion
/// control form's network page colours and turns into its request buttons' states.
/// </summary>
internal class RecordInfo
{
    public CardZone Zone { get; set; }
}
