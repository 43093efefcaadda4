using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Examples;
using Multilingual;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MultilingualManager keeps languages and adapters in statics and Init adds to them, so each
    /// test runs in its own AppDomain.
    /// </summary>
    public class MultilingualTests
    {
        const string German =
            "\"Demo.Form1.Text\",\"text\",\"Beispiel\"\r\n" +
            "\"Demo.Form1.button1.Text\",\"text\",\"Öffnen\"\r\n" +
            "\"Demo.Form1.label1.Font\",\"font\",\"DejaVu Sans,12,Bold,Point\"\r\n" +
            "\"Demo.Form1.textBox1.Text\",\"text\",\"Hier tippen\"\r\n" +
            "\"Demo.Form1.checkBox1.Text\",\"text\",\"Merken\"\r\n" +
            "\"Demo.Form1.groupBox1.label2.Text\",\"text\",\"Innen\"\r\n" +
            "\"Demo.Form1.tabControl1.tabPage1.label3.Text\",\"text\",\"Auf der Seite\"\r\n" +
            "\"Demo.Form1.menuStrip1.fileMenu.recentMenu.clearItem.Text\",\"text\",\"Liste leeren\"\r\n" +
            "\"Demo.Form1.toolStrip1.toolStripButton1.ToolTipText\",\"text\",\"Datei speichern\"\r\n" +
            "\"Demo.Form1.listView1.firstItem.Text\",\"text\",\"Erster Eintrag\"\r\n" +
            "\"Demo.Form1.dataGridView1.Row0.Cell0.Value\",\"text\",\"Hallo\"\r\n" +
            "\"Demo.Form1.treeView1.fruitNode.appleNode.Text\",\"text\",\"Apfel\"\r\n" +
            "\"Demo.Form1.comboBox1.Items\",\"text\",\"Klein\r\nGroß\"\r\n" +
            "\"Demo.Form1.Dictionary.saved.Text\",\"text\",\"Gespeichert.\"\r\n";

        internal static string[] LanguageFolderWith(params string[] nameAndContent)
        {
            string root = Isolation.TempFolder();
            string languages = Path.Combine(root, "Languages");
            Directory.CreateDirectory(languages);
            for (int i = 0; i < nameAndContent.Length; i += 2)
                File.WriteAllText(Path.Combine(languages, nameAndContent[i]), nameAndContent[i + 1], Encoding.UTF8);
            return new[] { languages, Path.Combine(root, "Fonts") };
        }

        static void Translate()
        {
            var input = Isolation.Input;
            MultilingualManager.Init((string)input[0], (string)input[1]);
            int before = MultilingualManager.GetLanguageNames().Count;
            MultilingualManager.SetLanguage("de");
            var f = new DemoForm();
            MultilingualManager.Apply("Demo", f);
            Isolation.Output(new[] {
                before.ToString(), string.Join(",", MultilingualManager.GetLanguageNames().OrderBy(n => n)),
                f.Text, f.button1.Text, f.label1.Text, f.label1.Font.Size + " " + f.label1.Font.Style, f.textBox1.Text, f.checkBox1.Text,
                f.radioButton1.Text, f.label2.Text, f.label3.Text, f.clearItem.Text, f.recentMenu.Text, f.toolStripButton1.ToolTipText,
                f.listView1.Items[0].Text, (string)f.dataGridView1.Rows[0].Cells[0].Value, f.treeView1.Nodes[0].Nodes[0].Text, f.treeView1.Nodes[0].Text,
                string.Join("/", f.comboBox1.Items.Cast<object>()), f.Messages["saved"], f.Messages["failed"],
                File.ReadAllText(Application.StartupPath + "/Language.lang") });
        }

        static void RestoreSaved()
        {
            var input = Isolation.Input;
            MultilingualManager.Init((string)input[0], (string)input[1]);
            MultilingualManager.SetLanguage();
            Isolation.Output(MultilingualManager.CurrentLanguageName + ":" + MultilingualManager.GetText("Main.ok.Text"));
        }

        [Fact]
        public void ApplyTranslatesEveryControlWithARowAndKeepsTheOthers()
        {
            var folders = LanguageFolderWith("de.csv", German, "fr.csv", "\"Main.ok.Text\",\"text\",\"Ouvrir\"\r\n");
            var r = (string[])Isolation.Run(Translate, folders[0], folders[1]);
            Assert.Equal(new[] {
                "0", "de,fr", "Beispiel", "Öffnen", "Path", "12 Bold", "Hier tippen", "Merken",
                "Fast", "Innen", "Auf der Seite", "Liste leeren", "Recent", "Datei speichern",
                "Erster Eintrag", "Hallo", "Apfel", "Fruit", "Klein/Groß", "Gespeichert.", "Failed.", "de" }, r);
        }

        static void RestoreAfterChoosing()
        {
            var input = Isolation.Input;
            MultilingualManager.Init((string)input[0], (string)input[1]);
            MultilingualManager.SetLanguage("fr");
            Isolation.Output(MultilingualManager.GetText("Main.ok.Text"));
        }

        [Fact]
        public void SetLanguageWithoutNameRestoresTheSavedChoice()
        {
            var folders = LanguageFolderWith("de.csv", "\"Main.ok.Text\",\"text\",\"Öffnen\"\r\n", "fr.csv", "\"Main.ok.Text\",\"text\",\"Ouvrir\"\r\n");
            Assert.Equal("Ouvrir", Isolation.Run(RestoreAfterChoosing, folders[0], folders[1]));
            Assert.Equal("fr:Ouvrir", Isolation.Run(RestoreSaved, folders[0], folders[1]));

            // A saved name with a trailing newline is still found; one with no file gives the default.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Language.lang"), "fr\r\n");
            Assert.Equal("fr:Ouvrir", Isolation.Run(RestoreSaved, folders[0], folders[1]));
            File.WriteAllText(Path.Combine(Application.StartupPath, "Language.lang"), "gone");
            Assert.Contains((string)Isolation.Run(RestoreSaved, folders[0], folders[1]), new[] { "de:Öffnen", "fr:Ouvrir" });
        }

        static void FontUnderACommaCulture()
        {
            var input = Isolation.Input;
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string row = LFHDLL.CSV.ArrayToRow("Demo.Form1.Font", "font", LanguageItem.FontToString(new System.Drawing.Font("DejaVu Sans", 10.5f, System.Drawing.FontStyle.Bold)));
            File.WriteAllText(Path.Combine((string)input[0], "de.csv"), row + "\r\n");
            MultilingualManager.Init((string)input[0], (string)input[1]);
            MultilingualManager.SetLanguage("de");
            var font = MultilingualManager.GetFont("Demo.Form1.Font");
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Isolation.Output(row + " " + font.Size.ToString(CultureInfo.InvariantCulture) + " " + font.Style);
        }

        [Fact]
        public void FontSizesAreWrittenAndReadWithADotWhereTheCultureUsesAComma()
        {
            var folders = LanguageFolderWith();
            Assert.Equal("\"Demo.Form1.Font\",\"font\",\"DejaVu Sans,10.5,Bold,Point\" 10.5 Bold", Isolation.Run(FontUnderACommaCulture, folders[0], folders[1]));
        }
   
        /// <summary>
        /// Answers BuildFile's two dialogs: in the item list it unchecks the keys given and presses
        /// OK (or Cancel), and it declines to open the folder.
        /// </summary>
        internal static Timer DialogDriver(bool ok, params string[] uncheck)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is FormFilter)
                    {
                        var list = (ListView)open.Controls["listItems"];
                        foreach (ListViewItem row in list.Items)
                            if (uncheck.Contains(row.Text)) row.Checked = false;
                        ((Button)open.Controls[ok ? "buttonOK" : "buttonCancel"]).PerformClick();
                    }
                    else if (open.Modal)
                        (open.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Cancel) ?? open.Controls.OfType<Button>().First()).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        // BuildFile copies fonts from the system's font folder, which Mono takes as ~/.fonts.
        internal static void SystemFontFolder()
        {
            string fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            Directory.CreateDirectory(fonts);
            File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(fonts, "DejaVuSans.ttf"), true);
        }

        static void Build()
        {
            var input = Isolation.Input;
            SystemFontFolder();
            MultilingualManager.Init((string)input[0], (string)input[1]);
            var forms = new Dictionary<string, object[]> { { "Demo", new object[] { new DemoForm() } } };
            var files = new List<string>();
            using (DialogDriver(true, "Demo.Form1.checkBox1.Text"))
                for (int build = 0; build < 2; build++)
                {
                    MultilingualManager.BuildFile(forms, "de");
                    files.Add(File.ReadAllText(Path.Combine((string)input[0], "de.csv")));
                }
            files.Add(File.ReadAllText(Path.Combine((string)input[0], "fr.csv")));
            files.Add(string.Join(",", Directory.GetFiles((string)input[1]).Select(Path.GetFileName)));
            Isolation.Output(files.ToArray());
        }

        internal static List<string[]> Rows(string path)
        {
            var rows = new List<string[]>();
            using (var csv = new LFHDLL.CSV(path, Encoding.UTF8, true))
                for (string[] row = csv.ReadLine(); row != null; row = csv.ReadLine())
                    rows.Add(row);
            return rows;
        }

        [Fact]
        public void BuildFileWritesKeptRowsOnceAndAlignsTheOtherLanguages()
        {
            var folders = LanguageFolderWith("fr.csv", "\"Demo.Form1.button1.Text\",\"text\",\"Ouvrir\"\r\n\"Demo.Old.Text\",\"text\",\"Vieux\"\r\n");
            var r = (string[])Isolation.Run(Build, folders[0], folders[1]);

            string[] keys = Rows(Path.Combine(folders[0], "de.csv")).Select(row => row[0]).ToArray();
            Assert.Equal(r[0], r[1]);
            Assert.Equal(keys.OrderBy(k => k), keys);
            Assert.Equal(keys.Distinct(), keys);
            Assert.Contains("\"Demo.Form1.dataGridView1.Row0.Cell0.Value\",\"text\",\"Hello\"", r[0]);
            Assert.Contains("\"Demo.Form1.Dictionary.saved.Text\",\"text\",\"Saved.\"", r[0]);
            Assert.Contains("\"Demo.Form1.comboBox1.Items\",\"text\",\"Small\r\nLarge\"", r[0]);
            Assert.DoesNotContain("Row0.Cell1", r[0]);
            Assert.DoesNotContain("checkBox1.Text", r[0]);

            Assert.Contains("\"Demo.Form1.button1.Text\",\"text\",\"Ouvrir\"", r[2]);
            Assert.Contains("\"Demo.Form1.label1.Text\",\"text\",\"Path\"", r[2]);
            Assert.DoesNotContain("Demo.Old.Text", r[2]);
            Assert.Equal(keys, Rows(Path.Combine(folders[0], "fr.csv")).Select(row => row[0]));
            Assert.Equal("DejaVuSans.ttf", r[3]);
        }
   
        class DerivedButton : Button { }
        class TwiceDerivedButton : DerivedButton { }

        static void Rules()
        {
            var input = Isolation.Input;
            MultilingualManager.Init((string)input[0], (string)input[1]);
            var result = new List<string>();
            var form = new DemoForm();
            form.Controls.Add(new Button { Name = "button1", Text = "Twin" });
            try { MultilingualManager.BuildFile(new Dictionary<string, object[]> { { "Demo", new object[] { form } } }, "de"); }
            catch (Exception e) { result.Add(e.Message); }

            using (DialogDriver(false))
                MultilingualManager.BuildFile(new Dictionary<string, object[]> { { "Demo", new object[] { new DemoForm() } } }, "de");
            result.Add(string.Join(",", Directory.GetFiles((string)input[0]).Select(Path.GetFileName)));

            MultilingualManager.SetLanguage("de");
            form = new DemoForm();
            var once = new DerivedButton { Name = "once", Text = "Once" };
            var twice = new TwiceDerivedButton { Name = "twice", Text = "Twice" };
            form.Controls.AddRange(new Control[] { once, twice });
            MultilingualManager.Apply("Demo", form);
            result.Add(once.Text + "," + twice.Text);
            Isolation.Output(result.ToArray());
        }

        [Fact]
        public void DuplicateKeysThrowCancelWritesNothingAndOnlyDirectSubtypesAreTranslated()
        {
            var folders = LanguageFolderWith("de.csv", "\"Demo.Form1.once.Text\",\"text\",\"Einmal\"\r\n\"Demo.Form1.twice.Text\",\"text\",\"Zweimal\"\r\n");
            string before = File.ReadAllText(Path.Combine(folders[0], "de.csv"));
            var r = (string[])Isolation.Run(Rules, folders[0], folders[1]);
            Assert.Equal(new[] { "出现重复名称：Demo.Form1.button1.Text", "de.csv", "Einmal,Twice" }, r);
            Assert.Equal(before, File.ReadAllText(Path.Combine(folders[0], "de.csv")));
        }
    }
}
