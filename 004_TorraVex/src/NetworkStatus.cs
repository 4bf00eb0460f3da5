/// <summary>
/// Reachability states: not reachable, via carrier data, or via WiFi.
/// </summary>
public enum NetworkStatus
{
    NotReachable = 0,
    ReachableViaCarrierDataNetwork = 1,
    ReachableViaWiFiNetwork = 2
}
