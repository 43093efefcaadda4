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
                { "datacatch", DataCatch },
                { "multilingual", Multilingual },
                { "multilingual-build", MultilingualBuild },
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

        // multilingual <languageFolder> <fontFolder> <language> [show]
        static void Multilingual(string[] a)
        {
            global::Multilingual.MultilingualManager.Init(a[0], a[1]);
            Console.WriteLine("languages before SetLanguage: " + global::Multilingual.MultilingualManager.GetLanguageNames().Count);
            global::Multilingual.MultilingualManager.SetLanguage(a[2]);
            Console.WriteLine("languages: " + string.Join(", ", global::Multilingual.MultilingualManager.GetLanguageNames()));
            var form = new DemoForm();
            global::Multilingual.MultilingualManager.Apply("Demo", form);
            Console.WriteLine("form: " + form.Text);
            Console.WriteLine("button1: " + form.button1.Text + ", label1: " + form.label1.Text + " (" + form.label1.Font.Name + " " + form.label1.Font.Size + " " + form.label1.Font.Style + ")");
            Console.WriteLine("groupBox1.label2: " + form.label2.Text + ", panel1.button2: " + form.button2.Text + ", tabPage1: " + form.tabPage1.Text);
            Console.WriteLine("menu: " + form.fileMenu.Text + " > " + form.recentMenu.Text + " > " + form.clearItem.Text + ", tool: " + form.toolStripButton1.Text);
            Console.WriteLine("list: " + form.listView1.Columns[0].Text + "/" + form.listView1.Items[0].Text + ", grid: " + form.dataGridView1.Columns[0].HeaderText + "/" + form.dataGridView1.Rows[0].Cells[0].Value);
            Console.WriteLine("tree: " + form.treeView1.Nodes[0].Text + " > " + form.treeView1.Nodes[0].Nodes[0].Text + ", combo: " + string.Join("/", form.comboBox1.Items.Cast<object>()) + ", message: " + form.Messages["saved"]);
            if (a.Length > 3 && a[3] == "show")
                System.Windows.Forms.Application.Run(form);
        }

        // multilingual-build <languageFolder> <fontFolder> <language>: shows the item list, then asks to open the folder
        static void MultilingualBuild(string[] a)
        {
            global::Multilingual.MultilingualManager.Init(a[0], a[1]);
            global::Multilingual.MultilingualManager.BuildFile(new Dictionary<string, object[]> { { "Demo", new object[] { new DemoForm() } } }, a[2]);
            foreach (string file in System.IO.Directory.GetFiles(a[0]))
                Console.WriteLine(System.IO.Path.GetFileName(file) + ": " + System.IO.File.ReadAllLines(file).Length + " rows");
        }

        // datacatch <excel|access> <file> <table> <select statement>
        static void DataCatch(string[] a)
        {
            global::DataCatch.BaseDataCatch source = a[0] == "excel" ? (global::DataCatch.BaseDataCatch)new global::DataCatch.ExcelCatch() : new global::DataCatch.AccessCatch();
            source.init(a[1]);
            Console.WriteLine("tables: " + string.Join(", ", source.getTableNames()));
            string[] columns = source.getColNames(a[2]);
            Console.WriteLine("columns of " + a[2] + ": " + (columns == null ? "(none)" : string.Join(", ", columns)));
            DataSet result = source.execSelect(a[3]);
            if (result == null)
                Console.WriteLine("execSelect: null");
            else
                foreach (DataRow row in result.Tables["ImportTable"].Rows)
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
