/*
 * Does for Yahoo what GoogleSend does for Google: fetches one result page for searchContent
 * through proxy, turns each parsed title, snippet and link row into a GetContent, and appends it
 * to listContent under a lock. thNum rises by one, under its own lock, only when a call ends
 * without an exception, so it counts the pages that finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MarketAnalysis;
using System.Data;
using System.Text.RegularExpressions;

namespace PlagiarismCheckDLL
{
    /// <summary>
    /// 雅虎搜索请求发送器
    /// </summary>
    class YahooSend
    {
        #region 成员变量
        public string searchContent;
        public string proxy;
        public List<GetContent> listContent = new List<GetContent>();
        public int thNum = 0;
        private object objFile = new object();
        private object objThNum = new object();
        #endregion
        /// <summary>
        /// 按序处理搜索结果数据、整理处理数据、写入临时数据list，记录线程数
        /// </summary>
        /// <param name="searchNum">搜索返回的序号数，每个序号数对应雅虎搜索一页</param>
        public void Send(object searchNum)
        {
            // Spaces become '+' in the shared field itself, so later calls on this instance find
            // it already converted.
            searchContent = searchContent.Replace(" ", "+");
            // Yahoo numbers hits from 1: page 1 gives b=1, and page 3 gives b=21.
            int firstHit = int.Parse(searchNum.ToString()) * 10 - 9;
            string url = "http://search.yahoo.com/search?p=" + searchContent + "&b=" + firstHit;
            string retStr = CheckConten.htmlGet(url, proxy);
            byte[] bytes = Encoding.Default.GetBytes(retStr);
            retStr = Encoding.UTF8.GetString(bytes);
            DataTable dt = Analysis.GetGroupResult("yahoo", new string[] { "title", "introduce", "href" }, retStr);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                GetContent content = new GetContent();
                // Titles lose bold tags, line-break tags and word-break tags in all three of their
                // spellings.
                content.Title = dt.Rows[j][0].ToString().Replace("</b>", "").Replace("<b>", "").Replace("<wbr>", "").Replace("</wbr>", "").Replace("<wbr />", "").Replace("<br>", "");
                content.ShortContent = dt.Rows[j][1].ToString();
                content.Url = dt.Rows[j][2].ToString().Replace("%3F", "?").Replace("%3D", "=");
                Regex reg = new Regex("<b>.*?</b>");
                MatchCollection mc = reg.Matches(content.ShortContent);
                for (int k = 0; k < mc.Count; k++)
                {
                    string str = mc[k].Value;
                    str = str.Replace("<b>", "");
                    str = str.Replace("</b>", "");
                    // Level becomes "2" only when a bolded fragment contains the whole phrase with
                    // its spaces restored; otherwise it stays null.
                    if (str.Contains(searchContent.Replace("+", " ")))
                    {
                        content.Level = "2";
                    }
                }

                lock (listContent) { listContent.Add(content); }
            }
            lock (objThNum) { thNum++; }
        }
    }
}
