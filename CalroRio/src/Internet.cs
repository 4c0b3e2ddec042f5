using System.Net.NetworkInformation;

namespace CalroRio
{
    /// <summary>
    /// The start-up check for a network connection, made before any call to the API.
    /// </summary>
    public static class Internet
    {
        /// <summary>
        /// True when the machine has a network interface that is up; no outside host is called.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
