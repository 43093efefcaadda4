using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ProtoBuf;
using Xunit;

namespace Tests
{
    public class CymeNixTests
    {
        [ProtoContract]
        public class Note
        {
            [ProtoMember(1)] public string Text;
            [ProtoMember(2)] public List<int> Numbers = new List<int>();
        }

        [Fact]
        public void SerializeThenDeserializeGivesTheObjectBackEncrypted()
        {
            string path = Path.Combine(Isolation.TempFolder(), "note.bin");
            var note = new Note { Text = "Grüße, plain text", Numbers = { 3, 1, 4 } };

            Assert.True(CymeNix.SerializeCls.Serialize(note, path, "abcd1234"));
            Assert.DoesNotContain("plain text", Encoding.UTF8.GetString(File.ReadAllBytes(path)));
            Note back = CymeNix.SerializeCls.Deserialize<Note>(path, "abcd1234");

            Assert.Equal(note.Text, back.Text);
            Assert.Equal(note.Numbers, back.Numbers);
        }

        [Fact]
        public void WrongKeyLengthAndMissingFileReportTheReason()
        {
            string folder = Isolation.TempFolder();
            string err;
            Assert.False(CymeNix.SerializeCls.Serialize(new Note { Text = "x" }, Path.Combine(folder, "a.bin"), "short", out err));
            Assert.NotEqual("", err);

            Assert.Null(CymeNix.SerializeCls.Deserialize<Note>(Path.Combine(folder, "missing.bin"), "abcd1234", out err));
            Assert.Contains("missing.bin", err);
        }
    }

    public class LfhTests
    {
        // LFH keeps its languages in static tables and Init adds to them, so one Init per process.
        static readonly string LanguageFolder;

        static LfhTests()
        {
            string root = Isolation.TempFolder();
            LanguageFolder = Path.Combine(root, "Languages");
            string fontFolder = Path.Combine(root, "Fonts");
            Directory.CreateDirectory(LanguageFolder);
            Directory.CreateDirectory(fontFolder);
            File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(fontFolder, "DejaVuSans.ttf"));
            File.WriteAllText(Path.Combine(LanguageFolder, "de.utf-8.csv"),
                "\"Main.ok.Text\",\"text\",\"Öffnen\"\r\n\"Main.path.Text\",\"text\",\"C:\\\\Daten\"\r\n\r\n" +
                "\"Main.title.Font\",\"font\",\"DejaVu Sans,12,Bold|Italic,Point,0\"\r\n" +
                "\"Main.mono.Font\",\"font\",\"DejaVu Sans Mono,10.5,Regular,Point,0\"\r\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(LanguageFolder, "ru.windows-1251.csv"), "\"Main.ok.Text\",\"text\",\"Открыть\"\r\n", Encoding.GetEncoding(1251));
            LFHDLL.LFH.Init(LanguageFolder, fontFolder);
        }

        [Fact]
        public void SetLanguageReadsTextsAndFontsInTheFileNamesEncoding()
        {
            LFHDLL.LFH.SetLanguage("de");
            Assert.Equal("Öffnen", LFHDLL.LFH.GetText("Main.ok.Text"));
            Assert.Equal(@"C:\Daten", LFHDLL.LFH.GetText("Main.path.Text"));
            var font = LFHDLL.LFH.GetFont("Main.title.Font");
            Assert.Equal("DejaVu Sans", font.FontFamily.Name);
            Assert.Equal(12f, font.Size);
            Assert.Equal(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, font.Style);

            LFHDLL.LFH.SetLanguage("ru");
            Assert.Equal("Открыть", LFHDLL.LFH.GetText("Main.ok.Text"));
        }

        [Fact]
        public void RowsAfterABlankLineAndInstalledFontsWithADotSizeAreReadInAnyCulture()
        {
            LFHDLL.LFH.SetLanguage("de");
            Assert.Equal("DejaVu Sans", LFHDLL.LFH.GetFont("Main.title.Font").FontFamily.Name);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // DejaVu Sans Mono is installed, but not in the private font folder.
                var font = LFHDLL.LFH.GetFont("Main.mono.Font");
                Assert.Equal("DejaVu Sans Mono", font.FontFamily.Name);
                Assert.Equal(10.5f, font.Size);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void UnknownKeyGivesNullAndUnknownLanguageThrows()
        {
            LFHDLL.LFH.SetLanguage("de");
            Assert.Null(LFHDLL.LFH.GetText("Main.none.Text"));
            Assert.Null(LFHDLL.LFH.GetFont("Main.none.Font"));
            Assert.Throws<KeyNotFoundException>(() => LFHDLL.LFH.SetLanguage("fr"));
        }

        [Fact]
        public void CsvFieldsWithCommasQuotesAndLineBreaksRoundTrip()
        {
            string path = Path.Combine(Isolation.TempFolder(), "rows.csv");
            string[] row = { "a,b", "say \"hi\"", "line one\r\nline two", "" };
            using (var csv = new LFHDLL.CSV(path, Encoding.UTF8, false))
            {
                csv.WriteLine(row);
                csv.WriteLine(new[] { "next" });
            }
            using (var csv = new LFHDLL.CSV(path, Encoding.UTF8, true))
            {
                Assert.Equal(row, csv.ReadLine());
                Assert.Equal(new[] { "next" }, csv.ReadLine());
                Assert.Null(csv.ReadLine());
            }
            Assert.Equal(new[] { "a", "" }, LFHDLL.CSV.RowToArray("a,"));
            Assert.Null(LFHDLL.CSV.RowToArray("\"open,field"));
        }
    }

    public class MarketAnalysisTests
    {
        const string Rules = @"<regex>
  <node exp='&lt;li&gt;.*?&lt;/li&gt;' rop='Singleline|IgnoreCase'>
    <node exp='(?&lt;=&lt;h2&gt;).*?(?=&lt;/h2&gt;)' attr='name' />
    <node exp='\s+' rep='true' str=' '>
      <node exp='(?&lt;=price: )[0-9.]+' attr='price' />
    </node>
  </node>
</regex>";
        const string Page = "<ul><LI><h2>Apples</h2>price:\n   1.20</li><li><h2>Plums</h2></li></ul>";

        // Analysis keeps its regex tables in statics and a second load throws, so each load runs
        // in its own AppDomain.
        static void LoadAndExtract()
        {
            object[] input = Isolation.Input;
            MarketAnalysis.Analysis.LoadRegularExpression(new[] { "shop" }, new[] { (string)input[0] }, 5, true);
            DataTable table = MarketAnalysis.Analysis.GetGroupResult("shop", new[] { "name", "price" }, Page);
            var rows = table.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]).ToList();
            var match = MarketAnalysis.Analysis.GetMatchResult("shop", new[] { "name", "price" }, Page);
            rows.Add(string.Join(",", match["name"]) + ";" + string.Join(",", match["price"]));
            try { MarketAnalysis.Analysis.LoadRegularExpression(new[] { "again" }, new[] { (string)input[0] }, 5, true); }
            catch (Exception e) { rows.Add("second load: " + e.GetType().Name); }
            Isolation.Output(rows.ToArray());
        }

        static void LoadOnly()
        {
            try { MarketAnalysis.Analysis.LoadRegularExpression(new[] { "bad" }, new[] { (string)Isolation.Input[0] }, 5, true); }
            catch (Exception e) { Isolation.Output(e.Message); }
        }

        static string Write(string xml)
        {
            string path = Path.Combine(Isolation.TempFolder(), "rules.xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void GroupAndMatchResultsFollowTheRegexTree()
        {
            var rows = (string[])Isolation.Run(LoadAndExtract, Write(Rules));
            Assert.Equal(new[] { "Apples=1.20", "Plums=", "Apples,Plums;1.20", "second load: ArgumentException" }, rows);
        }

        [Fact]
        public void UnknownAttributeOrMissingExpressionThrowsTheCodesMessage()
        {
            Assert.StartsWith("发现异常属性：color.", (string)Isolation.Run(LoadOnly, Write("<r><node exp='a' color='red'/></r>")));
            Assert.StartsWith("没有找到正则表达式属性：", (string)Isolation.Run(LoadOnly, Write("<r><node attr='a'/></r>")));
        }

        [Fact]
        public void StringSplitUsesTheWholeSeparator()
        {
            Assert.Equal(new[] { "a", "b|c", "", "d" }, MarketAnalysis.Analysis.StringSplit("a||b|c||||d", "||"));
            Assert.Equal(new[] { "plain" }, MarketAnalysis.Analysis.StringSplit("plain", "||"));
        }
    }

    public class ParsTests
    {
        [Fact]
        public void DebugModeStoresFirstValueAndAnswersEmptyForAbsentNames()
        {
            var p = new pars.pars { debug = true };
            Assert.True(p.addValue("lang", "de"));
            Assert.False(p.addValue("lang", "fr"));
            Assert.Equal("de", p.dedaozhi("lang"));
            Assert.Equal("", p.dedaozhi("missing"));
        }

        [Fact]
        public void NormalModeAsksTheHostRoutine()
        {
            var p = new pars.pars();
            p.addValue("lang", "de");
            p.fun_dedaozhi1 = name => "host:" + name;
            Assert.Equal("host:lang", p.dedaozhi("lang"));
        }
    }
}
