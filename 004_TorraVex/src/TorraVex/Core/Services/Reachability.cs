/*
 * Reports whether the active Android network is connected and whether it is Wi-Fi, treating a
 * missing service, a missing network or any thrown exception as not reachable.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// Whether the internet can be reached now, and how: asks Android's connectivity service about
    /// the active network.
    /// </summary>
    public static class Reachability
    {
        public static NetworkStatus InternetConnectionStatus()
        {
            try
            {
                var connectivity = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
                var network = connectivity == null ? null : connectivity.ActiveNetworkInfo;
                if (network == null || !network.IsConnected)
                    return NetworkStatus.NotReachable;
                // Any connected type other than Wi-Fi, such as Ethernet, is reported as carrier
                // data.
                return network.Type == ConnectivityType.Wifi
                    ? NetworkStatus.ReachableViaWiFiNetwork
                    : NetworkStatus.ReachableViaCarrierDataNetwork;
            }
            catch (Exception)
            {
                return NetworkStatus.NotReachable;
            }
        }
    }
}
