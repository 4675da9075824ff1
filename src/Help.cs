/*
 * Holds static values shared across the app: a per-run timestamp for output file names, the API
 * base URL (environment variable first, then a default) and a random proxy picker.
 */
using System;

namespace Get_ProxyScrape
{
    internal class Help
    {
        public static string time = DateTime.Now.ToString("MM-dd-HH_mm");
        public static string api = Environment.GetEnvironmentVariable("PROXYSCRAPE_API") ?? "https://api.proxyscrape.com";
        public static object SyncRoot;
        public static Random Rand = new Random();

        public static string getProxy()
        {
            // On an empty Proxies list, Next(0, 0) returns 0 and indexing throws.
            return ProxyState.Proxies[Rand.Next(0, ProxyState.Proxies.Count)];
        }

        static Help()
        {
            SyncRoot = new object();
        }
    }
}
