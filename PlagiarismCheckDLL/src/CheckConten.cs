using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace PlagiarismCheckDLL
{
    /// <summary>
    /// Fetches search pages and runs a check of one phrase on Google and Yahoo. The caller loads the
    /// "google" and "yahoo" regex files with Analysis.LoadRegularExpression first.
    /// </summary>
    public class CheckConten
    {
        /// <summary>
        /// The page at url as text, through the HTTP proxy given when proxy is not empty.
        /// </summary>
        public static string htmlGet(string url, string proxy)
        {
            using (WebClient wc = new WebClient())
            {
                if (!string.IsNullOrEmpty(proxy))
                    wc.Proxy = new WebProxy(proxy);
                return wc.DownloadString(url);
            }
        }

        /// <summary>
        /// Searches the phrase on pages 1 to pages of both engines, each page on its own thread, and
        /// returns every result found. A page whose request or parsing fails adds nothing.
        /// </summary>
        public static List<GetContent> Check(string searchContent, string proxy, int pages)
        {
            GoogleSend google = new GoogleSend { searchContent = searchContent, proxy = proxy };
            YahooSend yahoo = new YahooSend { searchContent = searchContent, proxy = proxy };
            List<Thread> threads = new List<Thread>();
            for (int page = 1; page <= pages; page++)
            {
                threads.Add(new Thread(p => { try { google.Send(p); } catch { } }));
                threads[threads.Count - 1].Start(page);
                threads.Add(new Thread(p => { try { yahoo.Send(p); } catch { } }));
                threads[threads.Count - 1].Start(page);
            }
            foreach (Thread thread in threads)
                thread.Join();
            return google.listContent.Concat(yahoo.listContent).ToList();
        }
    }
}
