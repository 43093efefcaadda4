/*
 * Loads localized text and fonts for a Windows Forms program from CSV language files. Init must
 * run first. It registers every file in the font folder with a shared private font collection,
 * indexes each language file under the part of its name before the first dot, and takes the first
 * file found as current. SetLanguage then loads one file into a key-to-row map. GetText and
 * GetFont read the third column of a row by its key and return null for a key that is not in the
 * map, as every key is before SetLanguage runs. All state is static and shared.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace LFHDLL
{
    public static class LFH
    {
        /// <summary>
        /// GetFont searches these families by name before falling back to installed fonts.
        /// </summary>
        public static PrivateFontCollection PrivateFontCollection = new PrivateFontCollection();

        /// <summary>
        /// 语言名称列表，名称即是文件名
        /// </summary>
        public static List<string> LanguageNames = new List<string>();

        /// <summary>
        /// 语言名称对应的路径
        /// </summary>
        static Dictionary<string, string> LanguagePathMapping = new Dictionary<string, string>();

        /// <summary>
        /// 文本映射
        /// </summary>
        static Dictionary<string, string[]> TextMapping = new Dictionary<string, string[]> ();

        /// <summary>
        /// 当前语言
        /// </summary>
        public static string CurrentLanguageName = null;

        /// <summary>
        /// 初始化函数
        /// </summary>
        /// <param name="languageFolder">语言目录</param>
        public static void Init(string languageFolder, string fontFolder)
        {
            //文件夹不存在的话直接创建空文件夹
            if (!Directory.Exists(languageFolder))
            {
                Directory.CreateDirectory(languageFolder);
            }
            if (!Directory.Exists(fontFolder))
            {
                Directory.CreateDirectory(fontFolder);
            }
            //加载所有字体文件
            foreach(FileInfo f in new DirectoryInfo(fontFolder).GetFiles())
            {
                // Every file in the folder is passed to AddFontFile, whatever its extension.
                PrivateFontCollection.AddFontFile(f.FullName);
            }


            //找到语言文件
            foreach (FileInfo f in new DirectoryInfo(languageFolder).GetFiles())
            {
                // For English.utf-8.csv the language name is English. Add throws if two files
                // share that first part, and also if Init runs twice.
                string[] eles = f.Name.Split('.');
                LanguageNames.Add(eles[0]);
                LanguagePathMapping.Add(eles[0], f.FullName);

                //默认使用第一个找到的语言
                if (CurrentLanguageName == null)
                {
                    CurrentLanguageName = eles[0];
                }
            }
        }

        public static void Init()
        {
            // Both folders are looked for beside the program's executable.
            string languageFolder = Path.Combine(Application.StartupPath, "Languages");
            string fontFolder = Path.Combine(Application.StartupPath, "Fonts");
            Init(languageFolder, fontFolder);
        }


        /// <summary>
        /// With no argument the current language is reloaded. A name that Init did not index throws
        /// KeyNotFoundException.
        /// </summary>
        public static void SetLanguage(string newLanguageName = null)
        {
            if (newLanguageName == null)
            {
                if(CurrentLanguageName == null)
                {
                    throw new Exception("No find language file.");
                }
                newLanguageName = CurrentLanguageName;
            }
            //一次读取，解决语言文本
            TextMapping.Clear();
            string path = LanguagePathMapping[newLanguageName];

            string[] tmp = Path.GetFileName(path).Split('.');
            // The encoding is the second-to-last dot part of the file name, such as utf-8 in
            // English.utf-8.csv, and Encoding.GetEncoding resolves it by name.
            string encoding = tmp[tmp.Length - 2];
            //指定命名所使用的编码！
            using (CSV f=new CSV(path, Encoding.GetEncoding(encoding), true))
            {
                // Each row is stored under its first column, and a repeated key makes Add throw.
                string[] line = f.ReadLine();
                while (line != null)
                {
                    //记录语言文本
                    TextMapping.Add(line[0], line);

                    line = f.ReadLine();
                }
            }
        }


        /// <summary>
        /// 通过键值从当前使用的语言文件中取得文本
        /// </summary>
        /// <param name="key">键值</param>
        /// <returns>文本</returns>
        public static string GetText(string key)
        {
            // Column index 2 holds the text, and each pair of backslashes in it becomes a single
            // one.
            if (TextMapping.ContainsKey(key))
                return TextMapping[key][2].Replace("\\\\", "\\");
            else
                return null;
        }
        /// <summary>
        /// 通过键值从当前使用的语言文件中取得字体
        /// </summary>
        /// <param name="key">键值</param>
        /// <returns>字体</returns>
        public static Font GetFont(string key)
        {
            if (TextMapping.ContainsKey(key))
            {
                // The third column holds comma-separated family, size, style, unit and charset,
                // for example MyFont,10.5,Bold|Italic,Point,0.
                string fontInf = TextMapping[key][2];
                string[] fs = fontInf.Split(',');
                FontFamily fontFamily = null;
                //找字体
                foreach (FontFamily fam in PrivateFontCollection.Families)
                {
                    // A family from the private collection wins; with no match the family is
                    // looked up by name among the installed fonts.
                    if (fam.Name == fs[0])
                    {
                        fontFamily = fam;
                        break;
                    }
                }
                // Style names joined by | are combined with OR, so Bold|Italic sets both flags.
                // Enum.Parse throws on a name it does not know.
                string[] ss = fs[2].Split('|');
                FontStyle st = (FontStyle)Enum.Parse(typeof(FontStyle), ss[0]);
                for (int i = 1; i < ss.Length; i++)
                    st |= (FontStyle)Enum.Parse(typeof(FontStyle), ss[i]);
                GraphicsUnit gn = (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), fs[3]);
                int charset = int.Parse(fs[4]);
                // A comma separates the fields, so the size has a dot whatever the culture, e.g. "10.5".
                float size = float.Parse(fs[1], CultureInfo.InvariantCulture);
                return fontFamily == null ? new Font(fs[0], size, st, gn, (byte)charset) : new Font(fontFamily, size, st, gn, (byte)charset);
            }

            return null;
        }

    }

}
