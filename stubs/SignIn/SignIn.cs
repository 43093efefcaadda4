// Stand-in for the sign-in service that FormSolmevanLogin1, 2 and 3 post to
// (interface.vendor.example, interface.service.example), which cannot be reached here. It listens
// on 127.0.0.1 at the given port and is used as the HTTPS proxy (stubs/Proxy.cs), so the dialogs'
// URLs stay as written. POST /v1/account/login.html looks the posted email and password up in the
// users file (one "email password nickname" a line) and answers the account's openid (the SHA-1 of
// the email, in hex) and nickname, or no openid when nothing matches. POST /v1/account/robot.html
// is the account's licence: it always refuses and answers no serial number, so the licence gate
// stays in force. Usage: SignIn.exe <port> <users file> <certificate.pfx> <password>
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SignIn
{
    static class Program
    {
        static string usersFile;

        static void Main(string[] args)
        {
            usersFile = args[1];
            Stubs.Proxy.Run(int.Parse(args[0]), new X509Certificate2(args[2], args[3]), "application/json", Answer);
        }

        static string Answer(string method, Uri url, string body)
        {
            if (method != "POST")
                return null;
            if (url.AbsolutePath == "/v1/account/login.html")
            {
                string email = Stubs.Proxy.Field(body, "email");
                string password = Stubs.Proxy.Field(body, "password");
                foreach (string line in File.ReadAllLines(usersFile))
                {
                    string[] user = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (user.Length == 3 && string.Equals(user[0], email, StringComparison.OrdinalIgnoreCase) && user[1] == password)
                        return "{\"openid\":\"" + OpenId(email) + "\",\"nickname\":\"" + user[2] + "\"}";
                }
                return "{\"error\":\"unknown email or wrong password\"}";
            }
            if (url.AbsolutePath == "/v1/account/robot.html")
                return "{\"openid\":\"" + Stubs.Proxy.Field(body, "openid") + "\",\"error\":\"no licence\"}";
            return null;
        }

        static string OpenId(string email)
        {
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(email.ToLowerInvariant())).Select(b => b.ToString("x2")));
        }
    }
}
