using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ProductValidation;
using Xunit;

namespace Tests
{
    public class ProductValidationTests
    {
        static Process Start(string exe, string args)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>The next line a stand-in prints, or null when none came in time.</summary>
        static string Request(Process server, int seconds)
        {
            var line = server.StandardOutput.ReadLineAsync();
            return line.Wait(TimeSpan.FromSeconds(seconds)) ? line.Result : null;
        }

        // ELROVOVerify ends its own process, so it runs as the example in a child process.
        [Fact]
        public void VerifyAsksTheLicenceServerAndEndsAtItsRefusal()
        {
            int port = PlagiarismTests.FreePort();
            using (Process server = Start("LicenseServer.exe", port.ToString()))
            {
                Assert.StartsWith("listening", Request(server, 30));
                using (Process verify = Start("Examples.exe", "productvalidation verify 127.0.0.1:" + port + " DemoProduct 2.0 42 alice"))
                {
                    string request = Request(server, 60);
                    verify.Kill();
                    Assert.Equal("GET /license/ELROVORegisterAndlogin.aspx?software=DemoProduct&softwareV=2.0&elrovo_id=42&elrovoUsername=alice&machineCode=MACHINE-CODE-1", request);
                }
                using (Process verify = Start("Examples.exe", "productvalidation verify 127.0.0.1:" + port + " DemoProduct \"\" 42 alice"))
                {
                    string request = Request(server, 8);
                    bool running = !verify.HasExited;
                    verify.Kill();
                    Assert.Null(request);
                    Assert.True(running, "the dialog waits on its message before it ends the process");
                }
                server.Kill();
            }
        }

        static T Field<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Login(Form form)
        {
            form.GetType().GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Closing a dialog unsigned ends the process, so the test marks it finished first.</summary>
        static void Close(Form form)
        {
            form.GetType().GetField("isFinish", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
            form.Close();
        }

        /// <summary>Presses Login and waits for the dialog's error line.</summary>
        static string LoginError(Form form)
        {
            Login(form);
            var watch = Stopwatch.StartNew();
            while (Field<Label>(form, "labError").Text == "" && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return Field<Label>(form, "labError").Text;
        }

        [Fact]
        public void EmailSignInChecksItsFieldsSavesTheEntryAndEndsAtTheRefusedLicence()
        {
            string users = System.IO.Path.Combine(Isolation.TempFolder(), "users.txt");
            System.IO.File.WriteAllText(users, "ann@example.org secret Ann\n");
            int port = PlagiarismTests.FreePort();
            using (Process server = Start("SignIn.exe", port + " \"" + users + "\" \"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "searchengine.pfx") + "\" stand-in"))
            {
                Assert.StartsWith("listening", Request(server, 30));
                IWebProxy before = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                Examples.Program.TrustStandIns();
                try
                {
                    foreach (Func<Form> create in new Func<Form>[] { () => new FormSolmevanLogin1(), () => new FormSolmevanLogin2(), () => new FormSolmevanLogin3() })
                    {
                        Form form = create();
                        form.Show();
                        Field<TextBox>(form, "txtName").Text = "";
                        Field<TextBox>(form, "txtPwd").Text = "secret";
                        Login(form);
                        Assert.True(Field<Label>(form, "labNameErr").Visible);
                        Assert.Equal("The mailbox can not be empty.", Field<Label>(form, "labNameErr").Text);

                        Field<TextBox>(form, "txtName").Text = "ann@example.org";
                        Field<TextBox>(form, "txtPwd").Text = "";
                        Login(form);
                        Assert.True(Field<Label>(form, "labPwdErr").Visible);
                        Assert.Equal("The password must not be empty.", Field<Label>(form, "labPwdErr").Text);
                        Assert.Equal("", Field<Label>(form, "labError").Text);

                        Field<TextBox>(form, "txtPwd").Text = "wrong";
                        Assert.Equal("(101) Account or password error, login failed.", LoginError(form));
                        Field<TextBox>(form, "txtPwd").Text = "secret";
                        Assert.Equal("(103) No authority.", LoginError(form));
                        Assert.True(Field<Button>(form, "btnLogin").Enabled);
                        Close(form);

                        Form again = create();
                        Assert.Equal("ann@example.org", Field<TextBox>(again, "txtName").Text);
                        Assert.Equal("secret", Field<TextBox>(again, "txtPwd").Text);
                        again.Dispose();
                    }
                }
                finally
                {
                    WebRequest.DefaultWebProxy = before;
                    server.Kill();
                }
            }
        }

        [Fact]
        public void WebSignInReadsBackTheSavedEmail()
        {
            System.IO.File.WriteAllText(Application.StartupPath + "\\user.inf", StringHelper.Encrypt("ann@example.org", "<ENCRYPTION_KEY>") + "|x");
            using (var form = new FormSolmevanLogin())
            {
                Assert.Equal("ann@example.org", Field<string>(form, "email"));

                // A failed attempt reloads the page, and the next redirect's code must start a new login.
                form.Show();
                form.GetType().GetField("code", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "first");
                using (MultilingualTests.DialogDriver(false))
                    form.GetType().GetMethod("Error", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "(101) Account or password error, login failed." });
                Assert.Equal("", Field<string>(form, "code"));
                Close(form);
            }
            System.IO.File.WriteAllText(Application.StartupPath + "\\user.inf", "not|stored");
            using (var form = new FormSolmevanLogin())
                Assert.Equal("", Field<string>(form, "email"));
        }

        [Fact]
        public void SerialCheckRefusesAndLeavesTheRecordUnmarked()
        {
            var record = new ProductValidation.ProductValidation.LicenseRecord { CorrectToken = "token" };
            Assert.ThrowsAny<Exception>(() => new ProductValidation.ProductValidation().DovalidationCD("DemoProduct", record, "ann", "ann@example.org", "SN-1"));
            Assert.Equal(0, record.RecordStatus);
        }
    }
}
