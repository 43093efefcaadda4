using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using PlagiarismCheckDLL;
using Xunit;

namespace Tests
{
    public class PlagiarismTests
    {
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // The regex files load once per AppDomain, so the check runs in its own domain.
        static void CheckPages()
        {
            string folder = (string)Isolation.Input[0];
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            MarketAnalysis.Analysis.LoadRegularExpression(new[] { "google", "yahoo" },
                new[] { Path.Combine(dir, "regex", "google.xml"), Path.Combine(dir, "regex", "yahoo.xml") }, 5, true);
            int port = FreePort();
            using (Process server = Examples.Program.StartSearchEngine(folder, port))
            {
                string proxy = "http://127.0.0.1:" + port;
                var one = CheckConten.Check("green apples", proxy, 1);
                var two = CheckConten.Check("green apples", proxy, 2);
                var none = CheckConten.Check("purple bananas", proxy, 1);
                server.Kill();
                Isolation.Output(new[] { one, two, none }.Select(list => list.Select(h => h.Title + "|" + h.Url + "|" + h.Level + "|" + h.ShortContent).ToArray()).ToArray());
            }
        }

        [Fact]
        public void CheckFindsThePhraseOnBothEnginesPageByPage()
        {
            string folder = Isolation.TempFolder();
            for (int i = 0; i < 12; i++)
                File.WriteAllText(Path.Combine(folder, "p" + i.ToString("00") + ".txt"), "Green apples, page " + i + "\nWe sell green apples and pears.\n");
            File.WriteAllText(Path.Combine(folder, "z-apart.txt"), "Apart\nApples that are green are sour.\n");
            var r = (string[][])Isolation.Run(CheckPages, folder);

            Assert.Equal(20, r[0].Length);
            Assert.Equal(26, r[1].Length);
            Assert.Empty(r[2]);
            Assert.Equal(2, r[0].Count(h => h.StartsWith("Green apples, page 0|http://pages.example/view?page=p00|2|We sell <b>green apples</b> and pears.")));
            Assert.Equal(2, r[1].Count(h => h.StartsWith("Apart|http://pages.example/view?page=z-apart||<b>Apples</b> that are <b>green</b>")));
            Assert.DoesNotContain(r[0], h => h.StartsWith("Apart") || h.StartsWith("Green apples, page 11"));
        }

        [Fact]
        public void ProxyWhereNothingListensGivesNoHitsWithoutHanging()
        {
            var watch = Stopwatch.StartNew();
            Assert.Empty(CheckConten.Check("green apples", "http://127.0.0.1:" + FreePort(), 2));
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30));
        }
    }
}
