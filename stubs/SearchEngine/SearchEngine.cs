// Stand-in for the Google and Yahoo search engines, which cannot be reached here. It listens on
// 127.0.0.1 at the given port and is used as the HTTP proxy (stubs/Proxy.cs): a plain proxy GET
// serves search.yahoo.com, a CONNECT followed by TLS (with the given PKCS#12 certificate) serves
// www.google.com. It searches a folder of text pages (first line the title) for every word of the
// query and renders ten hits per page in the layout that PlagiarismCheckDLL's regex files parse.
// Usage: SearchEngine.exe <port> <pages folder> <certificate.pfx> <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace SearchEngine
{
    static class Program
    {
        static string pagesFolder;

        static void Main(string[] args)
        {
            pagesFolder = args[1];
            Stubs.Proxy.Run(int.Parse(args[0]), new X509Certificate2(args[2], args[3]), "text/html", (method, url, body) => Render(url));
        }

        static string Query(Uri uri, string name) => Stubs.Proxy.Field(uri.Query.TrimStart('?'), name);

        static string Render(Uri uri)
        {
            bool google = uri.Host.Contains("google");
            string query = Query(uri, google ? "q" : "p");
            int offset = google ? int.Parse("0" + Query(uri, "start")) : Math.Max(0, int.Parse("0" + Query(uri, "b")) - 1);
            string[] words = Words(query).Select(w => w.ToLowerInvariant()).Distinct().ToArray();
            var html = new StringBuilder("<html><body><div id=\"results\">\n");
            foreach (string file in Hits(words).Skip(offset).Take(10))
            {
                string[] lines = File.ReadAllLines(file);
                string title = Bold(lines[0], words);
                string snippet = Bold(Snippet(string.Join(" ", lines.Skip(1)), words), words);
                string href = "http://pages.example/view%3Fpage%3D" + Uri.EscapeDataString(Path.GetFileNameWithoutExtension(file));
                if (google)
                    html.Append("<div class=\"g\"><a href=\"/url?q=" + href + "&amp;sa=U\"><h3>" + title + "</h3></a><div class=\"s\">" + snippet + "</div></div>\n");
                else
                    html.Append("<div class=\"algo\"><h3 class=\"title\"><a href=\"" + href + "\">" + title + "</a></h3><p class=\"abstract\">" + snippet + "</p></div>\n");
            }
            return html.Append("</div></body></html>\n").ToString();
        }

        static IEnumerable<string> Words(string text) => Regex.Matches(text, @"\w+").Cast<Match>().Select(m => m.Value);

        /// <summary>The pages that hold every word of the query, in file name order.</summary>
        static IEnumerable<string> Hits(string[] words)
        {
            if (words.Length == 0) return new string[0];
            return Directory.GetFiles(pagesFolder, "*.txt").OrderBy(f => f, StringComparer.Ordinal)
                .Where(f => { var found = new HashSet<string>(Words(File.ReadAllText(f)).Select(w => w.ToLowerInvariant())); return words.All(found.Contains); });
        }

        /// <summary>Whether a token of the text, without its punctuation, is one of the query's words.</summary>
        static bool IsQueryWord(string token, string[] words) => words.Contains(Regex.Replace(token, @"\W", "").ToLowerInvariant());

        /// <summary>About twenty words of the text, from a little before the first query word.</summary>
        static string Snippet(string text, string[] words)
        {
            string[] tokens = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int first = Array.FindIndex(tokens, t => IsQueryWord(t, words));
            int start = Math.Max(0, first - 5);
            return string.Join(" ", tokens.Skip(start).Take(20));
        }

        /// <summary>Puts each run of neighbouring query words in one bold part.</summary>
        static string Bold(string text, string[] words)
        {
            string[] tokens = text.Split(' ');
            var result = new List<string>();
            for (int i = 0; i < tokens.Length; i++)
            {
                if (!IsQueryWord(tokens[i], words))
                {
                    result.Add(WebUtility.HtmlEncode(tokens[i]));
                    continue;
                }
                int j = i;
                while (j + 1 < tokens.Length && IsQueryWord(tokens[j + 1], words)) j++;
                result.Add("<b>" + WebUtility.HtmlEncode(string.Join(" ", tokens.Skip(i).Take(j - i + 1))) + "</b>");
                i = j;
            }
            return string.Join(" ", result);
        }
    }
}
