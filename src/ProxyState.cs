/*
 * Keeps process-wide static proxy lists, worker threads, counters and status strings that every
 * class can reach without passing them around.
 */
using System.Collections.Generic;
using System.Threading;

namespace Get_ProxyScrape
{
    internal class ProxyState
    {
        public static List<string> ProxyEntries = new List<string>();
        /// <summary>
        /// Starts empty, so Help.getProxy throws until something fills this list.
        /// </summary>
        public static List<string> Proxies = new List<string>();
        public static List<Thread> Workers = new List<Thread>();
        public static int ProcessedCount = 0;
        public static int ValidCount = 0;
        public static int FailedCount = 0;
        public static int RetryCount = 0;
        public static int ActiveCount = 0;
        public static int TotalCount = 0;
        public static int LimitCount = 0;
        public static string LastStatus = "";
        public static string LastMessage = "";
    }
}
