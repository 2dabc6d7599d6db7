using System.Collections.Generic;
using LanreTec.LVarBridge;

/// <summary>
/// The variables currently subscribed, in the order the bridge numbers them, and the send
/// counter the bridge announced for them.
/// </summary>
internal class SubscriptionState
{
    public SubscriptionState(List<VarSubscription> variables)
    {
        Variables = variables;
    }

    public int SendCounter { get; set; }

    public List<VarSubscription> Variables { get; }
}
