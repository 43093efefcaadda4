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
        /// <summary>The example's form, with a page slider whose page holds a label.</summary>
        static DotNetBarForm FormWithPageSlider()
        {
            var form = new DotNetBarForm();
            var slider = new DevComponents.DotNetBar.Controls.PageSlider { Name = "pageSlider1" };
            var page = new DevComponents.DotNetBar.Controls.PageSliderPage { Name = "page1" };
            page.Controls.Add(new DevComponents.DotNetBar.LabelX { Name = "pageLabel", Text = "On the page" });
            slider.Controls.Add(page);
            form.Controls.Add(slider);
            return form;
        }

        static void Build()
        {
            var input = Isolation.Input;
            MultilingualTests.SystemFontFolder();
            MultilingualManager.Init((string)input[0], (string)input[1]);
            Multilingual_DotNetBar2.MultilingualDotNetBar2.Register();
            using (MultilingualTests.DialogDriver(true))
            {
                // A control with no adapter (a plain Control) is skipped along with its children.
                var form = FormWithPageSlider();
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
            var f = FormWithPageSlider();
            MultilingualManager.Apply("Demo", f);
            Isolation.Output(new[] { f.Text, f.ribbonControl1.TitleText, f.ribbonControl1.SystemText.QatCustomizeText, f.ribbonTabItem1.Text, f.pasteItem.Text,
                f.runItem.Tooltip, f.statusItem.Text, f.buttonX1.Text, f.labelX1.Text, f.textBoxX1.Text, f.sentTab.Text, f.advTree1.Columns[0].Text,
                f.appleNode.Text, f.superGridControl1.PrimaryGrid.Columns[0].HeaderText, (string)f.superGridControl1.PrimaryGrid.Rows[0].Cells[0].Value,
                f.mailItem.Text, f.metroShell1.TitleText, f.metroShell1.SystemText.QatAddItemText, f.metroTab.Text, f.Controls.Find("pageLabel", true)[0].Text });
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
            Assert.Equal("On the page", keys["Demo.RibbonForm1.pageSlider1.page1.pageLabel.Text"]);
            Assert.Equal(46, keys.Count);
            Assert.DoesNotContain(keys.Keys, k => k.Contains("unknown") || k.Contains("hidden"));

            // Every text row gets a new value, but for the label, which keeps its own.
            File.WriteAllLines(path, rows.Where(r => r[1] == "text" && r[0] != "Demo.RibbonForm1.labelX1.Text").Select(r => LFHDLL.CSV.ArrayToRow(r[0], r[1], "<" + r[2] + ">")));
            Assert.Equal(new[] { "<DotNetBar demo>", "<Ribbon title>", "<Customize...>", "<Home>", "<Paste>", "<Run it>", "<Ready>", "<Send>", "Subject", "<Hello>",
                "<Sent>", "<Name>", "<Apple>", "<Note>", "<Hello>", "<Mail>", "<Metro title>", "<Add to toolbar>", "<Start>", "<On the page>" },
                (string[])Isolation.Run(Translate, folders[0], folders[1]));
        }
    }
}
