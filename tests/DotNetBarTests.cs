using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Examples;
using Multilingual;
using Xunit;

namespace Tests
{
    public class DotNetBarTests
    {
        static void Build()
        {
            var input = Isolation.Input;
            MultilingualTests.WindowsFontFolder();
            MultilingualManager.Init((string)input[0], (string)input[1]);
            Multilingual_DotNetBar2.MultilingualDotNetBar2.Register();
            using (MultilingualTests.DialogDriver(true))
            {
                // A control with no adapter (a plain Control) is skipped along with its children.
                var form = new DotNetBarForm();
                var unknown = new Control { Name = "unknown", Text = "Unknown" };
                unknown.Controls.Add(new DevComponents.DotNetBar.LabelX { Name = "hidden", Text = "Hidden" });
                form.Controls.Add(unknown);
                MultilingualManager.BuildFile(new Dictionary<string, object[]> { { "Demo", new object[] { form } } }, "en");
            }
        }

        static void Translate()
        {
            var input = Isolation.Input;
            MultilingualManager.Init((string)input[0], (string)input[1]);
            Multilingual_DotNetBar2.MultilingualDotNetBar2.Register();
            MultilingualManager.SetLanguage("en");
            var f = new DotNetBarForm();
            MultilingualManager.Apply("Demo", f);
            Isolation.Output(new[] { f.Text, f.ribbonControl1.TitleText, f.ribbonControl1.SystemText.QatCustomizeText, f.ribbonTabItem1.Text, f.pasteItem.Text,
                f.runItem.Tooltip, f.statusItem.Text, f.buttonX1.Text, f.labelX1.Text, f.textBoxX1.Text, f.sentTab.Text, f.advTree1.Columns[0].Text,
                f.appleNode.Text, f.superGridControl1.PrimaryGrid.Columns[0].HeaderText, (string)f.superGridControl1.PrimaryGrid.Rows[0].Cells[0].Value,
                f.mailItem.Text, f.metroShell1.TitleText, f.metroShell1.SystemText.QatAddItemText, f.metroTab.Text });
        }

        [Fact]
        public void BuildFileListsDotNetBarKeysAndApplyTranslatesThem()
        {
            var folders = MultilingualTests.LanguageFolderWith();
            Isolation.Run(Build, folders[0], folders[1]);
            string path = Path.Combine(folders[0], "en.csv");
            var rows = MultilingualTests.Rows(path);
            var keys = rows.ToDictionary(r => r[0], r => r[2]);
            Assert.Equal("Paste", keys["Demo.RibbonForm1.ribbonControl1.ribbonTabItem1.ribbonPanel1.ribbonBar1.pasteItem.Text"]);
            Assert.Equal("Customize...", keys["Demo.RibbonForm1.ribbonControl1.SystemText.QatCustomizeText"]);
            Assert.Equal("Apple", keys["Demo.RibbonForm1.advTree1.fruitNode.appleNode.Text"]);
            Assert.Equal("Hello", keys["Demo.RibbonForm1.superGridControl1.Row0.Cell0.Value"]);
            Assert.Equal("Start", keys["Demo.RibbonForm1.metroShell1.metroTab.Text"]);
            Assert.Equal(42, keys.Count);
            Assert.DoesNotContain(keys.Keys, k => k.Contains("unknown") || k.Contains("hidden"));

            // Every text row gets a new value, but for the label, which keeps its own.
            File.WriteAllLines(path, rows.Where(r => r[1] == "text" && r[0] != "Demo.RibbonForm1.labelX1.Text").Select(r => LFHDLL.CSV.ArrayToRow(r[0], r[1], "<" + r[2] + ">")));
            Assert.Equal(new[] { "<DotNetBar demo>", "<Ribbon title>", "<Customize...>", "<Home>", "<Paste>", "<Run it>", "<Ready>", "<Send>", "Subject", "<Hello>",
                "<Sent>", "<Name>", "<Apple>", "<Note>", "<Hello>", "<Mail>", "<Metro title>", "<Add to toolbar>", "<Start>" },
                (string[])Isolation.Run(Translate, folders[0], folders[1]));
        }
    }
}
