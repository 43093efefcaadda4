/*
 * Fetches one page of Google results for a phrase, splits it into title, snippet and link rows,
 * and adds each row to listContent as a GetContent. Send fits a ParameterizedThreadStart
 * signature, so several pages can be fetched at once on one instance. Each call adds to the list
 * under a lock, then raises thNum, which counts finished calls. Set searchContent and proxy first.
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
    /// google搜索请求发送器类
    /// </summary>
    class GoogleSend
    {
        #region 成员变量
        public string searchContent;//词语
        public string proxy;//代理地址
        public List<GetContent> listContent = new List<GetContent>();//临时数据list
        public int thNum = 0;//线程数
        private object objFile = new object();
        private object objThNum = new object();
        #endregion
        /// <summary>
        /// 按序处理搜索结果数据、整理处理数据、写入临时数据list，记录线程数
        /// </summary>
        /// <param name="searchNum">搜索返回的序号数，每个序号数对应google搜索一页</param>
        public void Send(object searchNum)
        {
            searchContent = searchContent.Replace(" ", "+");
            // Each page holds ten hits, so page N starts at hit 10N-10: page 1 gives start=0, and
            // page 3 gives start=20.
            string url = "https://www.google.com/search?q=" + searchContent + "&start=" + (int.Parse(searchNum.ToString()) * 10 - 10) + "&hl=en";
            string retStr = CheckConten.htmlGet(url, proxy);
            byte[] bytes = Encoding.Default.GetBytes(retStr);
            // Encodes the text with the system default code page, then reads those bytes back as
            // UTF-8.
            retStr = Encoding.UTF8.GetString(bytes);
            DataTable dt = Analysis.GetGroupResult("google", new string[] { "title", "introduce", "href" }, retStr);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                GetContent content = new GetContent();
                content.Title = dt.Rows[i][0].ToString().Replace("<b>", "").Replace("</b>", "");
                content.ShortContent = dt.Rows[i][1].ToString();
                // Only the escapes for '?' and '=' are decoded; any other percent escape in the
                // link stays as it is.
                content.Url = dt.Rows[i][2].ToString().Replace("%3F", "?").Replace("%3D", "=");
                //筛选搜索结果的html文本内容中的<b>及</b>之间的抄袭部分
                Regex reg = new Regex("<b>.*?</b>");
                MatchCollection mc = reg.Matches(content.ShortContent);
                for (int j = 0; j < mc.Count; j++)
                {
                    string str = mc[j].Value;
                    str = str.Replace("<b>", "");
                    str = str.Replace("</b>", "");
                    //若<b>..</b>中包含搜索词语，则标签为高级抄袭
                    if (str.Contains(searchContent.Replace("+", " ")))
                    {
                        content.Level = "2";
                    }
                }
                //写入list
                lock (listContent) { listContent.Add(content); }
            }
            lock (objThNum) { thNum++; }
        }
    }
}
