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
    public static class Program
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
                { "productvalidation", ProductValidation },
                { "dotnetbar", DotNetBar },
                { "plagiarism", Plagiarism },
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

        /// <summary>Makes this process trust the stand-ins' certificate, searchengine.pfx beside it.</summary>
        public static void TrustStandIns()
        {
            string pfx = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "searchengine.pfx");
            string hash = new System.Security.Cryptography.X509Certificates.X509Certificate2(pfx, "stand-in").GetCertHashString();
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => cert.GetCertHashString() == hash;
        }

        /// <summary>
        /// Starts the search-engine stand-in (stubs/SearchEngine) on a folder of pages and makes this
        /// process trust its certificate.
        /// </summary>
        public static System.Diagnostics.Process StartSearchEngine(string pagesFolder, int port)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
                "\"" + System.IO.Path.Combine(dir, "SearchEngine.exe") + "\" " + port + " \"" + pagesFolder + "\" \"" + System.IO.Path.Combine(dir, "searchengine.pfx") + "\" stand-in")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
            TrustStandIns();
            return server;
        }

        // plagiarism <pages folder> <phrase> <number of pages> [port]
        static void Plagiarism(string[] a)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            global::MarketAnalysis.Analysis.LoadRegularExpression(new[] { "google", "yahoo" },
                new[] { System.IO.Path.Combine(dir, "regex", "google.xml"), System.IO.Path.Combine(dir, "regex", "yahoo.xml") }, 10, true);
            int port = a.Length > 3 ? int.Parse(a[3]) : 18080;
            using (var server = StartSearchEngine(a[0], port))
            {
                foreach (var hit in PlagiarismCheckDLL.CheckConten.Check(a[1], "http://127.0.0.1:" + port, int.Parse(a[2])))
                    Console.WriteLine("[" + (hit.Level ?? "-") + "] " + hit.Title + " <" + hit.Url + ">\n    " + hit.ShortContent);
                server.Kill();
            }
        }

        // dotnetbar <languageFolder> <fontFolder> <language>
        static void DotNetBar(string[] a)
        {
            global::Multilingual.MultilingualManager.Init(a[0], a[1]);
            Multilingual_DotNetBar2.MultilingualDotNetBar2.Register();
            global::Multilingual.MultilingualManager.SetLanguage(a[2]);
            var f = new DotNetBarForm();
            global::Multilingual.MultilingualManager.Apply("Demo", f);
            Console.WriteLine("form: " + f.Text + ", ribbon: " + f.ribbonControl1.TitleText + " / " + f.ribbonControl1.SystemText.QatCustomizeText);
            Console.WriteLine("ribbon tab: " + f.ribbonTabItem1.Text + " (" + f.ribbonTabItem1.Tooltip + "), buttons: " + f.pasteItem.Text + ", " + f.copyItem.Text);
            Console.WriteLine("bar: " + f.runItem.Text + " (" + f.runItem.Tooltip + "), " + f.statusItem.Text + "; " + f.buttonX1.Text + ", " + f.labelX1.Text + ", " + f.textBoxX1.Text);
            Console.WriteLine("tabs: " + f.inboxTab.Text + ", " + f.sentTab.Text + "; tree: " + f.advTree1.Columns[0].Text + ", " + f.fruitNode.Text + " > " + f.appleNode.Text);
            Console.WriteLine("grid: " + f.superGridControl1.PrimaryGrid.Columns[0].HeaderText + " / " + f.superGridControl1.PrimaryGrid.Rows[0].Cells[0].Value + "; side nav: " + f.mailItem.Text);
            Console.WriteLine("metro: " + f.metroShell1.TitleText + " / " + f.metroShell1.SystemText.QatAddItemText + ", tab " + f.metroTab.Text);
        }

        // productvalidation verify <licence server host:port> <product> <version> <id> <user>
        // productvalidation login | login1 | login2 | login3 [sign-in stand-in host:port]
        static void ProductValidation(string[] a)
        {
            System.Windows.Forms.Form form;
            if (a[0] != "verify" && a.Length > 1)
            {
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://" + a[1]);
                TrustStandIns();
            }
            switch (a[0])
            {
                case "verify":
                    global::ProductValidation.ProductValidation.curDomain = a[1];
                    global::ProductValidation.ProductValidation.WHBsoftwareV = a[3];
                    global::ProductValidation.ProductValidation.WHBverifyID = a[4];
                    global::ProductValidation.ProductValidation.WHBusername = a[5];
                    form = new global::ProductValidation.ELROVOVerify(a[2], "MACHINE-CODE-1", new global::ProductValidation.ProductValidation.LicenseRecord());
                    break;
                case "login": form = new global::ProductValidation.FormSolmevanLogin(); break;
                case "login1": form = new global::ProductValidation.FormSolmevanLogin1(); break;
                case "login2": form = new global::ProductValidation.FormSolmevanLogin2(); break;
                default: form = new global::ProductValidation.FormSolmevanLogin3(); break;
            }
            // Mono draws no text in the dialogs' 14-pixel error line, so the example prints it too.
            foreach (System.Windows.Forms.Control error in form.Controls.Find("labError", true))
                error.TextChanged += (sender, e) => { if (error.Text != "") Console.WriteLine(error.Text); };
            System.Windows.Forms.Application.Run(form);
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
