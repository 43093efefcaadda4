/*
 * Holds one search hit as four strings, filled by the Google and Yahoo senders: a title with bold
 * tags removed, a link, the snippet HTML, and a level that is "2" or left null.
 */
namespace PlagiarismCheckDLL
{
    /// <summary>
    /// 定义返回数据的结构化字段类GetContent
    /// </summary>
    public class GetContent
    {
        private string title;
        private string url;
        private string shortContent;
        private string level;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string ShortContent
        {
            get { return shortContent; }
            set { shortContent = value; }
        }

        public string Level
        {
            get { return level; }
            set { level = value; }
        }
    }
}
