// Stand-in for the licence server that ELROVOVerify asks. It listens on 127.0.0.1 at the given
// port, prints each request it receives, and answers every verification with the refusal "-2".
// It always refuses. Usage: LicenseServer.exe <port>
using System;
using System.Net;
using System.Text;

namespace LicenseServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl);
                byte[] refusal = Encoding.UTF8.GetBytes("-2");
                context.Response.ContentType = "text/plain";
                context.Response.ContentLength64 = refusal.Length;
                context.Response.OutputStream.Write(refusal, 0, refusal.Length);
                context.Response.Close();
            }
        }
    }
}
