// Stand-in for the proxy-list web API that Form1 calls (api.proxyscrape.com), which can't be reached from here.
// Listens on 127.0.0.1 on the port given as its argument; GET /v2/?request=getproxies answers, as text/plain,
// the addresses in proxies.csv that fit every parameter given, one ip:port a line; any other request answers 400.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ProxyApi
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string[][] rows = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "proxies.csv"))
                .Skip(1).Select(line => line.Split(',')).ToArray();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                var query = context.Request.QueryString;
                using (HttpListenerResponse response = context.Response)
                {
                    if (query["request"] != "getproxies")
                    {
                        response.StatusCode = 400;
                        continue;
                    }
                    var fitting = rows.Where(row => Fits(query["protocol"], row[1])
                        && (query["timeout"] == null || int.Parse(row[2]) <= int.Parse(query["timeout"]))
                        && Fits(query["country"], row[3]) && Fits(query["ssl"], row[4]) && Fits(query["anonymity"], row[5]));
                    byte[] body = Encoding.ASCII.GetBytes(string.Concat(fitting.Select(row => row[0] + "\r\n")));
                    response.ContentType = "text/plain";
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }

        private static bool Fits(string wanted, string value)
        {
            return wanted == null || wanted == "all" || string.Equals(wanted, value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
