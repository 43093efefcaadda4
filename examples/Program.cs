using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;

namespace Examples
{
    /// <summary>
    /// One short example per part, chosen by the first argument; each calls the part's own classes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            var examples = new Dictionary<string, Action<string[]>>
            {
                { "cymenix", CymeNix },
                { "lfh", Lfh },
                { "marketanalysis", MarketAnalysis },
                { "pars", Pars },
            };
            if (args.Length == 0 || !examples.ContainsKey(args[0]))
            {
                Console.Error.WriteLine("usage: Examples.exe " + string.Join("|", examples.Keys) + " ...");
                return 2;
            }
            examples[args[0]](args.Skip(1).ToArray());
            return 0;
        }

        [ProtoContract]
        public class Note
        {
            [ProtoMember(1)] public string Text;
            [ProtoMember(2)] public int Number;
        }

        // cymenix <file> <8-character key> <text>
        static void CymeNix(string[] a)
        {
            var note = new Note { Text = a[2], Number = a[2].Length };
            string err;
            bool saved = global::CymeNix.SerializeCls.Serialize(note, a[0], a[1], out err);
            Console.WriteLine("saved: " + saved + (saved ? "" : " (" + err + ")"));
            Note back = global::CymeNix.SerializeCls.Deserialize<Note>(a[0], a[1], out err);
            Console.WriteLine(back == null ? "read failed: " + err : "read back: " + back.Text + " (" + back.Number + ")");
        }

        // lfh <languageFolder> <fontFolder> <language> <key>...
        static void Lfh(string[] a)
        {
            LFHDLL.LFH.Init(a[0], a[1]);
            Console.WriteLine("languages: " + string.Join(", ", LFHDLL.LFH.LanguageNames));
            LFHDLL.LFH.SetLanguage(a[2]);
            foreach (string key in a.Skip(3))
            {
                if (key.EndsWith(".Font"))
                {
                    var font = LFHDLL.LFH.GetFont(key);
                    Console.WriteLine(key + " = " + (font == null ? "(none)" : font.Name + " " + font.Size + " " + font.Style));
                }
                else
                    Console.WriteLine(key + " = " + (LFHDLL.LFH.GetText(key) ?? "(none)"));
            }
        }

        // marketanalysis <regex.xml> <page.html> <field>...
        static void MarketAnalysis(string[] a)
        {
            global::MarketAnalysis.Analysis.LoadRegularExpression(new[] { "example" }, new[] { a[0] }, 10, true);
            DataTable table = global::MarketAnalysis.Analysis.GetGroupResult("example", a.Skip(2).ToArray(), System.IO.File.ReadAllText(a[1]));
            foreach (DataRow row in table.Rows)
                Console.WriteLine(string.Join(" | ", row.ItemArray));
        }

        // pars <name=value>... <name to look up>
        static void Pars(string[] a)
        {
            var p = new pars.pars { debug = true };
            foreach (string pair in a.Take(a.Length - 1))
            {
                string[] nv = pair.Split(new[] { '=' }, 2);
                Console.WriteLine("addValue(" + nv[0] + "): " + p.addValue(nv[0], nv[1]));
            }
            Console.WriteLine(a.Last() + " = \"" + p.dedaozhi(a.Last()) + "\"");
        }
    }
}
