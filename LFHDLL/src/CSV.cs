/*
 * Reads and writes quoted, comma-separated rows through one file per instance. A constructor
 * creates the file if it is absent, then opens either a reader or an appending writer, never both,
 * so ReadLine needs read mode and WriteLine needs write mode. WriteLine formats a string array
 * with ArrayToRow. ReadLine gathers physical lines until the quotes balance and hands the joined
 * text to RowToArray. Dispose closes whichever stream was opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace LFHDLL
{
    public class CSV : IDisposable
    {
        public string Path;
        public Encoding Encoding = Encoding.Default;
        /// <summary>
        /// Only one of reader and writer is non-null, chosen by the read flag at construction.
        /// </summary>
        public StreamReader reader;
        public StreamWriter writer;

        /// <summary>
        /// 固定编码读写CSV
        /// </summary>
        /// <param name="path">CSV路径</param>
        /// <param name="read">是否为读模式（false为写模式）</param>
        public CSV(string path, bool read = true)
        {
            // File.Create returns an open stream, so it is closed at once to let the reader or
            // writer below open the file.
            if (!File.Exists(path))
                File.Create(path).Close();
            Path = path;
            Encoding = Encoding.Default;
            // The writer is opened in append mode, so existing rows are kept and new rows go after
            // them.
            if (read)
                reader = new StreamReader(Path, Encoding);
            else
                writer = new StreamWriter(Path, true, Encoding);
        }
        /// <summary>
        /// 指定编码读写CSV
        /// </summary>
        /// <param name="path">CSV路径</param>
        /// <param name="encoding">文本编码</param>
        /// <param name="read">是否为读模式（false为写模式）</param>
        public CSV(string path, Encoding encoding, bool read = true)
        {
            if (!File.Exists(path))
                File.Create(path).Close();
            Path = path;
            // A null encoding falls back to the system default instead of failing.
            Encoding = encoding ?? Encoding.Default;
            if (read)
                reader = new StreamReader(Path, Encoding);
            else
                writer = new StreamWriter(Path, true, Encoding);
        }
        /// <summary>
        /// 将字符串数组转换成一行CSV
        /// </summary>
        /// <param name="arr">字符串数组</param>
        /// <returns>CSV字符串</returns>
        public static string ArrayToRow(params string[] arr)
        {
            string row = "";
            // Every field is quoted and its inner quotes are doubled, so {a, b"c} gives
            // "a","b""c". A null field becomes an empty quoted field.
            foreach (string s in arr)
                if (s == null)
                    row += "\"" + s + "\",";
                else
                    row += "\"" + s.Replace("\"", "\"\"") + "\",";
            // Drops the comma added after the last field.
            return row.Remove(row.Length - 1);
        }
        /// <summary>
        /// 将一行CSV转换成字符串数组
        /// </summary>
        /// <param name="row">CSV字符串</param>
        /// <returns>字符串数组</returns>
        public static string[] RowToArray(string row)
        {
            if (row.Length == 0)
                return null;
            // An empty row or an odd number of quotes yields null instead of an array. ReadLine
            // only passes non-empty text with an even quote count.
            if (row.Count(ss => ss == '\"') % 2 == 1)
                return null;

            List<string> list = new List<string>();//最后返回字符串数组
            string str = "";//一项的字符串缓存
            bool isInQuot = false;//是否是一句话的一部分
            //遍历逐个字符读取
            for (int i = 0; i < row.Length; i++)
            {
                // Trace of "a","b""c": the quote before the comma leaves quote mode, the comma
                // adds a, the doubled quote adds one quote, and the final quote at the end adds
                // b"c, giving [a, b"c].
                char s = row[i];
                if (s == '"')//读到引号
                {
                    // Inside quotes, a quote followed by a comma ends quote mode and two quotes
                    // make one literal quote. A quote followed by any other character is dropped,
                    // and parsing stays inside quotes.
                    if (isInQuot)
                    {
                        if (row.Length > i + 1)
                        {
                            if (row[i + 1] == ',')
                                isInQuot = false;
                            else if (row[i + 1] == '"')//如果引号单独占一格,判断下一格
                            {
                                str += '\"';
                                i++;
                            }
                        }
                        else//文本结尾
                            list.Add(str);
                    }
                    else isInQuot = true;
                }
                else
                {
                    // For an unquoted row such as a, the comma adds a and then the empty last
                    // item, giving [a, ""].
                    if (s == ',' && !isInQuot)//不是一句话的一部分的时候的分隔符
                    {
                        list.Add(str);
                        str = "";
                        if (i == row.Length - 1)//分隔符后又接空项，手动添加
                            list.Add(str);
                    }
                    else
                    {
                        str += s;
                        if (i == row.Length - 1)//提取最后一项
                            list.Add(str);
                    }
                }
            }
            return list.ToArray();//输出为String数组
        }
        /// <summary>
        /// Counts physical lines, so a quoted field spanning lines counts more than once. It opens
        /// its own StreamReader with that class's default encoding and does not use an instance.
        /// </summary>
        public static int GetLineCount(string path)
        {
            int num = 0;
            using (StreamReader sr = new StreamReader(path))
            {
                while (sr.ReadLine() != null)
                    num++;
            }
            return num;
        }
        public string[] ReadLine()
        {
            string row = "";
            // At end of file null is returned, and a row whose quotes never closed is discarded
            // with it.
            while (true)
            {
                string temp;
                // A quoted field may span lines, so lines are joined until the quote count is even
                // again, each line break kept inside the field.
                if ((temp = reader.ReadLine()) != null)
                {
                    row += temp;
                    // A blank line between rows is passed over, so it does not end the file.
                    if (row.Length == 0) continue;
                    // For example, a first line "1","first and a second line second" become one
                    // row whose second field holds first, a line break, then second.
                    if (row.Count(ss => ss == '\"') % 2 != 0) { row += "\r\n"; continue; }
                    else return RowToArray(row);
                }
                else return null;

            }
        }
        public void WriteLine(string[] arr)
        {
            // Throws if the instance was opened in read mode, because writer is then null.
            writer.WriteLine(ArrayToRow(arr));
        }
        public void Dispose()
        {
            if (reader != null)
            {
                reader.Close();
                reader.Dispose();
            }
            if (writer != null)
            {
                // Flushing before closing makes sure buffered rows reach the file.
                writer.Flush();
                writer.Close();
                writer.Dispose();
            }
        }
    }
}
