/*
 * Runs a sign-in page in an embedded browser and, once the page URL carries an authorization code,
 * checks a license on a background thread before closing the form. The constructor restores a
 * saved email and opens the sign-in page. DocumentCompleted either captures the code and starts
 * the login, or binds context-menu and click handlers to the new page; Navigated clears bindevent
 * so each page is bound once. The login thread posts the code, reads openid and nickname, posts
 * again for a serial and expiry, hands them to Validator and starts a daily recheck. Failures go
 * through Error, and closing the form before isFinish is set ends the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

namespace ProductValidation
{
    /// <summary>
    /// FormSolmevanLogin
    /// </summary>
    public class FormSolmevanLogin : Form
    {
        /// <summary>
        /// FormSolmevanLogin
        /// </summary>
        public FormSolmevanLogin()
        {
            InitializeComponent();
            try
            {
                // Reads user.inf as pipe-separated fields and decrypts only the first into email;
                // a missing file or bad content is swallowed, leaving email as "".
                string path = System.Windows.Forms.Application.StartupPath + "\\user.inf";
                string da = File.ReadAllText(path);
                string[] ad = da.Split(new char[] { '|' });
                this.email = StringHelper.Decrypt(ad[0], "<ENCRYPTION_KEY>");
            }
            catch
            {

            }
            // InitializeComponent has already created webBrowser1, so handlers can be attached
            // before the first navigation.
            this.webBrowser1.DocumentCompleted += WebBrowser1_DocumentCompleted;
            // Each new document needs its own handlers, so a navigation clears bindevent.
            this.webBrowser1.Navigated += (sender, e) => this.bindevent = false;
            this.webBrowser1.Navigate("https://passport.auth.example/oauth.html?client_id=<CLIENT_ID>&redirect_uri=" + Uri.EscapeDataString("http://license.service.example/load.html"));
        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A URL containing code= marks the end of sign-in; such a page never gets the
            // context-menu or click handlers.
            if (this.webBrowser1.Url.ToString().Contains("code="))
            {
                // code is "" until captured, so later completed events while it is set do not
                // start a second login; Error resets it to allow a retry.
                if (code == "")
                {
                    // Takes the second segment after splitting on "code=", which keeps any later
                    // parameters, e.g. "...load.html?code=abc&state=x" yields "abc&state=x".
                    code = webBrowser1.Url.ToString().Split(new string[] { "code=" },StringSplitOptions.RemoveEmptyEntries)[1];
                    this.btnLogin_Click(null,null);
                }
                return;
            }
            else
            {
                // Handlers are attached once per loaded document; a navigation clears bindevent so
                // the new page is bound again.
                if (!this.bindevent)
                {
                    // Before a page has a Document nothing is bound and bindevent stays false, so
                    // a later completed event tries again.
                    if (this.webBrowser1.Document != null)
                    {
                        this.webBrowser1.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
                        this.webBrowser1.Document.Click += Document_Click;
                        this.bindevent = true;
                    }
                }
            }
        }
        private bool bindevent = false;
        /// <summary>
        /// Input types in which the browser context menu stays available.
        /// </summary>
        List<string> types = new List<string>() { "text", "password" };
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Cancels the context menu unless the focused element is an input of type text or
            // password; setting ReturnValue to false suppresses it.
            HtmlElement element = webBrowser1.Document.ActiveElement;
            if (element == null)
                e.ReturnValue = false;
            else
                e.ReturnValue = element.TagName.ToLower() == "input" && types.Contains(element.GetAttribute("type").ToLower());
        }

        /// <summary>
        /// email comes from user.inf or from the form's email field and is sent to the validator;
        /// code is "" until an authorization code is captured.
        /// </summary>
        string email = "";
        string code = "";
        /// <summary>
        /// Validator and Session are handed to DovalidationCD once the license checks pass.
        /// </summary>
        public ProductValidation Validator = new ProductValidation();
        public ProductValidation.LicenseRecord Session = new ProductValidation.LicenseRecord();
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // Runs for every click on the page but acts only when the focused element is a submit
            // input, recording the email field before the form posts.
            HtmlElement element = webBrowser1.Document.ActiveElement;
            //submit
            if (element.GetAttribute("type").ToLower() == "submit")
            {
                HtmlElementCollection list = webBrowser1.Document.GetElementsByTagName("input");
                foreach (HtmlElement ele in list)
                {
                    // Names are compared case-insensitively and the last matching input wins.
                    if (ele.GetAttribute("name").ToLower() == "email")
                    {
                        this.email = ele.GetAttribute("value");
                    }
                }
            }
        }
        /// <summary>
        /// Backing field for ProductName, which is passed to DovalidationCD; the login thread
        /// declares its own local q as null, so its requests carry a null Referer.
        /// </summary>
        string q = null;
        /// <summary>
        /// Get or set ProductName
        /// </summary>
        public string  ProductName
        {
            get
            {
                return q;
            }
            set
            {
                q = value;
            }
        }

        /// <summary>
        /// btnLogin_Click
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the encrypted email and a second encrypted field separated by '|'; the
                // constructor reads back only the first, and write failures are ignored.
                System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\user.inf", StringHelper.Encrypt(email, "<ENCRYPTION_KEY>") + "|" + StringHelper.Encrypt("123456", "<ENCRYPTION_KEY>"));
            }
            catch
            {

            }

            // The network work runs on a background thread so the form stays responsive and the
            // thread does not keep the process alive; the UI is touched only through Invoke in
            // Error and at the close.
            new Thread(new ThreadStart(() =>
            {
                string url = "https://api.auth.example/v1/authorize/login.html";
                string resultData = null;
                string cookie = null;
                string q = null;
                string postData = "";
                try
                {
                    // The code is appended as captured, without further escaping.
                    postData = "access_token=<ACCESS_TOKEN>&code=" + code;
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Accept = "application/json, text/javascript, */*; q=0.01";
                    request.KeepAlive = true;
                    request.ReadWriteTimeout = 30 * 1000;
                    request.Timeout = 30 * 1000;
                    request.Referer = q;
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.UserAgent = @"Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                    HttpHelper.SetCookie(request, cookie);
                    HttpHelper.SubmitData(request, postData, null);
                    HttpWebResponse response1 = HttpHelper.GetResponse(request);
                    resultData = HttpHelper.GetHtml(response1, null);
                    // An empty reply is treated as a network failure and reported with prefix
                    // (100).
                    if (string.IsNullOrEmpty(resultData))
                    {
                        throw new Exception("Network error. Please try again!");
                    }
                }
                catch (Exception exx)
                {
                    Error("(100) " + exx.Message);
                    return;
                }
                string openid = null;
                string nickname = null;
                try
                {
                    // Strips whitespace, then takes the first "openid":"..." match and removes the
                    // key and quotes, e.g. {"openid": "ab12"} becomes ab12; spaces inside values
                    // are removed too.
                    openid = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    openid = System.Text.RegularExpressions.Regex.Match(openid, "\"openid\":\".*?\"").Value.Replace(@"""openid"":""", "").Replace("\"", "");

                    nickname = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    // When no nickname is present the match is empty and nickname becomes ""
                    // without an error.
                    nickname = System.Text.RegularExpressions.Regex.Match(nickname, "\"nickname\":\".*?\"").Value.Replace(@"""nickname"":""", "").Replace("\"", "");

                    // A missing openid yields an empty match, so it is reported as a login failure
                    // with prefix (101).
                    if (string.IsNullOrEmpty(openid))
                    {
                        throw new Exception("Account or password error, login failed.");
                    }
                }
                catch (Exception exx)
                {
                    Error("(101) " + exx.Message);
                    return;
                }
                // The static OpenId is set before the license lookup, so it holds a value even if
                // later steps fail.
                ProductValidation.OpenId = openid;

                url = "https://api.auth.example/v1/account/robot.html";

                try
                {
                    // This postData, carrying the openid, is reused unchanged by WhileCheck.
                    postData = "access_token=<ACCESS_TOKEN>&openid=" + openid;
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Accept = "application/json, text/javascript, */*; q=0.01";
                    request.KeepAlive = true;
                    request.ReadWriteTimeout = 30 * 1000;
                    request.Timeout = 30 * 1000;
                    request.Referer = q;
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.UserAgent = @"Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                    HttpHelper.SetCookie(request, cookie);
                    HttpHelper.SubmitData(request, postData, null);
                    HttpWebResponse response1 = HttpHelper.GetResponse(request);
                    resultData = HttpHelper.GetHtml(response1, null);
                    if (string.IsNullOrEmpty(resultData))
                    {
                        throw new Exception("Network error. Please try again!");
                    }
                }
                catch (Exception exx)
                {
                    Error("(102) " + exx.Message);
                    return;
                }
                string sn = null;
                string expire = null;
                try
                {
                    sn = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    sn = System.Text.RegularExpressions.Regex.Match(sn, "\"sn\":\".*?\"").Value.Replace(@"""sn"":""", "").Replace("\"", "");

                    expire = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    // expire is matched as bare digits with no quotes, e.g. "expire":2000000000
                    // gives "2000000000"; either value missing is reported as (103).
                    expire = System.Text.RegularExpressions.Regex.Match(expire, "\"expire\":[0-9]+").Value.Replace(@"""expire"":", "").Replace("\"", "");

                    if (string.IsNullOrEmpty(sn) || string.IsNullOrEmpty(expire))
                    {
                        throw new Exception("No authority.");
                    }
                }
                catch (Exception exx)
                {
                    Error("(103) " + exx.Message);
                    return;
                }
                // The regex admits only digits, so parsing sees a plain number; it is compared
                // with HttpHelper.JsTimeStamp() divided by 1000.
                long tt = long.Parse(expire);
                long now = HttpHelper.JsTimeStamp() / 1000;
                // An expiry equal to now still passes; only a strictly earlier value is rejected.
                if (tt < now)
                {
                    Error("(104) Permission has expired.");
                }
                else
                {
                    // An empty email is replaced with a fixed guest address before validation.
                    if (string.IsNullOrEmpty(email))
                    {
                        email = "guest@mail.example";
                    }
                    try
                    {
                        // Any exception from DovalidationCD is shown with prefix (105) and the
                        // page reloads; the recheck thread is not started.
                        Validator.DovalidationCD(this.ProductName, Session, nickname, email, sn);
                    }
                    catch (Exception exx)
                    {
                        Error("(105) " + exx.Message);
                        return;
                    }
                    // Starts the periodic recheck as a background thread, passing the same openid
                    // postData.
                    new Thread(WhileCheck) { IsBackground = true }.Start(postData);

                    // Set before Close so FormClosing sees success and does not end the process.
                    isFinish = true;

                    Action act = () =>
                    {
                        this.Close();
                    };
                    // Close must run on the UI thread, so it is marshalled with Invoke from this
                    // worker thread.
                    this.Invoke(act);
                }
            }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Loops for the life of the process, repeating the license lookup and ending the process
        /// when it cannot be confirmed.
        /// </summary>
        private void WhileCheck(object obj)
        {
                string postData = obj as string;
                string url = "https://api.auth.example/v1/account/robot.html";
                string q = "https://api.auth.example/v1/account/login.html";
                string cookie = null;
                string resultData = null;
                int ig = 0;
                while (true)
                {
                    // ig counts consecutive empty replies; only when it is 0 does the loop wait 24
                    // hours before the next request.
                    if (ig == 0)
                    {
                        Thread.Sleep(1000 * 60 * 60 * 24);
                    }
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.Accept = "application/json, text/javascript, */*; q=0.01";
                        request.KeepAlive = true;
                        request.ReadWriteTimeout = 30 * 1000;
                        request.Timeout = 30 * 1000;
                        request.Referer = q;
                        request.ContentType = "application/x-www-form-urlencoded";
                        request.UserAgent = @"Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                        request.AllowAutoRedirect = true;
                        request.Method = "POST";
                        HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                        HttpHelper.SetCookie(request, cookie);
                        HttpHelper.SubmitData(request, postData, null);
                        HttpWebResponse response1 = HttpHelper.GetResponse(request);
                        resultData = HttpHelper.GetHtml(response1, null);
                    }
                    catch
                    {

                    }
                    // After an empty reply it waits 5 seconds and retries without the daily wait;
                    // the third consecutive empty reply (ig reaching 3) ends the process.
                    if (string.IsNullOrEmpty(resultData))
                    {
                        Thread.Sleep(5000);
                        ig++;
                        if (ig < 3)
                        {
                            continue;
                        } else
                        {
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }
                        return;
                    }
                    // A non-empty reply resets the counter, so the next pass waits a full day
                    // again.
                    ig = 0;
                    string sn = null;
                    string expire = null;
                    try
                    {
                        sn = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                        sn = System.Text.RegularExpressions.Regex.Match(sn, "\"sn\":\".*?\"").Value.Replace(@"""sn"":""", "").Replace("\"", "");

                        expire = resultData.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                        expire = System.Text.RegularExpressions.Regex.Match(expire, "\"expire\":[0-9]+").Value.Replace(@"""expire"":", "").Replace("\"", "");
                    }
                    catch
                    {
                    }
                    // A reply without sn or expire ends the process, as does an expiry earlier
                    // than now.
                    if (string.IsNullOrEmpty(sn) || string.IsNullOrEmpty(expire))
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                        break;
                    }
                    long tt = long.Parse(expire);
                    long now = HttpHelper.JsTimeStamp() / 1000;
                    if (tt < now)
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                        break;
                    }
                }
        }

        /// <summary>
        /// Shows the error on the UI thread, then reloads the sign-in page with bindevent and code
        /// cleared so the user can try again.
        /// </summary>
        private void Error(string error)
        {
            // Called from the login thread; Invoke blocks that thread until the box is dismissed
            // and the sign-in page reload has started, after which the login thread returns.
            this.Invoke((Action)(() =>
            {
                MessageBox.Show(this, error, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bindevent = false;
                code = "";
                this.webBrowser1.Navigate("https://passport.auth.example/oauth.html?client_id=<CLIENT_ID>&redirect_uri=" + Uri.EscapeDataString("http://license.service.example/load.html"));
            }));
        }

        /// <summary>
        /// Becomes true only after a successful validation, just before the form closes itself.
        /// </summary>
        private bool isFinish = false;
        private void FormSolmevanLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form before a successful login ends the whole process instead of
            // returning to the caller.
            if (!isFinish)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private IContainer components = null;
        private WebBrowser webBrowser1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose does work
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a browser docked to fill a fixed-size, non-maximizable dialog centred on screen,
        /// and wires FormClosing; the constructor calls it before attaching any browser handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSolmevanLogin));
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(439, 682);
            this.webBrowser1.TabIndex = 0;
            // 
            // FormSolmevanLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(439, 682);
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "FormSolmevanLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Log In | BraneTix";
            this.FormClosing += new FormClosingEventHandler(this.FormSolmevanLogin_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
