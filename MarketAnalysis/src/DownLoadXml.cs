using System;
using System.Net;
using System.Threading;

namespace MarketAnalysis
{
    class DownLoadXml
    {
        private string resultString;
        private bool finish = false;
        private void DownLoad(string url)
        {
            try
            {
                WebClient wc = new WebClient();
                resultString = wc.DownloadString(url);
            }
            catch
            {
                resultString = null;
            }
            finally
            {
                finish = true;
            }
        }

        public string ThreadDownLoad(string url, int timeOut)
        {
            Thread thread = new Thread(()=>DownLoad(url));
            thread.Start();
            if (TimeOut(thread, timeOut))
            {
                return resultString;
            }
            return null;
        }

        private bool TimeOut(Thread thread, int timeOut)
        {
            DateTime dt = DateTime.Now;
            while (!finish)
            {
                Thread.Sleep(100);
                if ((DateTime.Now - dt).TotalSeconds > timeOut)
                {
                    thread.Abort();
                    return false;
                }
            }
            return true;
        }
    }
}
