using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Get_ProxyScrape;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Starts the API stand-in on loopback once and points Help at it.
    public class ApiFixture : IDisposable
    {
        private readonly Process api;

        public ApiFixture()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("PROXYSCRAPE_API", "http://127.0.0.1:" + port);
            api = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProxyApi.exe") + "\" " + port) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            api.Kill();
        }
    }

    public class GetProxyTests : IClassFixture<ApiFixture>, IDisposable
    {
        // Gives each test a working folder of its own.
        public GetProxyTests()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        // Lets Mono send the disposed form's window away, so that no test finds it.
        public void Dispose()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        private static Form1 Click(string type, int times)
        {
            var form = new Form1();
            form.Show();
            form.ComboBox1.SelectedItem = type;
            for (int i = 0; i < times; i++)
                form.Button1.PerformClick();
            return form;
        }

        [Fact]
        public void Socks4FillsTheTextBoxAppendsItsFileAndMovesTheGauge()
        {
            using (Form1 form = Click("SOCKS4", 2))
            {
                const string list = "198.51.100.1:1080\r\n198.51.100.2:4145\r\n198.51.100.3:4153\r\n";
                Assert.Equal(list, form.TextBox1.Text);
                Assert.Equal(list + "\r\n" + list + "\r\n", File.ReadAllText("SOCKS4 [" + Help.time + "].txt"));
                Assert.Equal("3", form.Label1.Text);
                Assert.Equal(3, form.RG1.Value);
            }
        }

        [Fact]
        public void SslGivesOnlyTheSslHttpProxiesWithinTheTimeout()
        {
            using (Form1 form = Click("HTTP(s) | SSL: True", 1))
            {
                const string list = "203.0.113.1:8080\r\n203.0.113.4:8888\r\n";
                Assert.Equal(list, form.TextBox1.Text);
                Assert.Equal(list + "\r\n", File.ReadAllText("HTTP(s) - SSL True [" + Help.time + "].txt"));
            }
        }

        [Fact]
        public void NoTypeChosenFetchesAndWritesNothing()
        {
            using (Form1 form = Click(null, 1))
            {
                Assert.Equal("", form.TextBox1.Text);
                Assert.Empty(Directory.GetFiles("."));
            }
        }
    }
}
