/*
 * Shows a login dialog that posts the typed email and password to an account service, takes an
 * openid and nickname from the reply, then posts the openid to a second endpoint for a serial and
 * an expiry value. If that expiry has not passed, it hands the details to
 * Validator.DovalidationCD, starts a background thread that repeats the second request, sets
 * isFinish and closes the form. Credentials are saved to user.inf beside the executable and
 * refilled on the next start. Network calls run on worker threads, and UI changes go back through
 * Invoke. Closing the form before success kills the process.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace ProductValidation
{
	public class FormSolmevanLogin3 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Validator and Context are passed, with the nickname, name and serial, to DovalidationCD
        /// once the expiry check passes.
        /// </summary>
        public ProductValidation Validator = new ProductValidation();
        public ProductValidation.LicenseRecord Context = new ProductValidation.LicenseRecord();

        /// <summary>
        /// Set only after a successful validation, just before Close; FormClosing reads it to
        /// decide whether to kill the process.
        /// </summary>
        private bool isFinish = false;

        #region windows代码
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labForgotPwd;
        private System.Windows.Forms.Label labPwdLine;
        private System.Windows.Forms.Label labNameLine;
        private System.Windows.Forms.Label labSignUp;
        private System.Windows.Forms.Label labLogin;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labNameClick;
        private System.Windows.Forms.Label labPwdClick;
        private System.Windows.Forms.Panel plLogin;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label labPwdErr;
        private System.Windows.Forms.Label labNameErr;
        private System.Windows.Forms.Label labError;

        /// <summary>
        /// Backing field for ProductName, which is passed as the first argument to DovalidationCD.
        /// </summary>
        private string m;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSolmevanLogin3()
		{
			InitializeComponent();

            // The pressed-look image is parked in Tag and cleared, so the panel draws plain until
            // MouseDown restores it from Tag.
            plLogin.Tag = plLogin.BackgroundImage;
            plLogin.BackgroundImage = null;

            this.AcceptButton = btnLogin;

            try
            {
                // A missing file, an unreadable one or a Decrypt failure lands in the empty catch
                // and leaves both boxes blank.
                string s = System.IO.File.ReadAllText(Application.StartupPath + "\\user.inf");

                string[] temp = s.Split('|');

                // Only exactly two parts are used; if either stored value contained '|', the split
                // gives more parts and nothing is filled.
                if (temp.Length == 2)
                {
                    // Focusing each box before filling it fires Enter, bringing it to the front;
                    // leaving it with text keeps it there.
                    this.ActiveControl = txtName;
                    txtName.Text = StringHelper.Decrypt(temp[0], "CHANGEME");

                    this.ActiveControl = txtPwd;
                    txtPwd.Text = StringHelper.Decrypt(temp[1], "CHANGEME");
                }
            }
            catch { }

            // Moving focus to the button fires txtPwd Leave, which hides the password underline.
            this.ActiveControl = btnLogin;
        }
        #endregion

        public string ProductName
        {
            set { m = value; }
            get { return m; }
        }

        private void labLogin_MouseLeave(object sender, EventArgs e)
        {
            // While a login runs, labLogin is disabled, so this leaves the busy image set at
            // btnLogin_Click in place.
            if (labLogin.Enabled) plLogin.BackgroundImage = null;
        }
        private void labLogin_MouseDown(object sender, MouseEventArgs e)
        {
            plLogin.BackgroundImage = plLogin.Tag as Image;
            btnLogin.Focus();
        }
        private void labLogin_MouseUp(object sender, MouseEventArgs e)
        {
            if (labLogin.Enabled) plLogin.BackgroundImage = null;
        }
        private void labSignUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the link through the shell's default handler; any failure to launch is
                // ignored.
                System.Diagnostics.Process.Start("https://passport.service.example/register.html?next=");
            }
            catch { }
        }
        private void labForgotPwd_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://passport.service.example/reset.html");
            }
            catch { }
        }
        private void labLogin_Click(object sender, EventArgs e)
        {
            // Routes label clicks to the same login path; the null EventArgs is harmless because
            // btnLogin_Click never reads it.
            btnLogin_Click(btnLogin, null);
        }
        private void labNameClick_Click(object sender, EventArgs e)
        {
            txtName.Focus();
        }
        private void txtName_Enter(object sender, EventArgs e)
        {
            txtName.BringToFront();

            labNameLine.Show();
        }
        private void txtName_Leave(object sender, EventArgs e)
        {
            // An empty box is sent behind labNameClick, so a click on that label is what refocuses
            // it.
            if (txtName.Text.Length == 0) txtName.SendToBack();

            labNameLine.Hide();
        }
        private void labPwdClick_Click(object sender, EventArgs e)
        {
            txtPwd.Focus();
        }
        private void txtPwd_Enter(object sender, EventArgs e)
        {
            txtPwd.BringToFront();

            labPwdLine.Show();
        }
        private void txtPwd_Leave(object sender, EventArgs e)
        {
            if (txtPwd.Text.Length == 0) txtPwd.SendToBack();

            labPwdLine.Hide();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Both triggers are disabled so a second click cannot start another worker; each
            // validation return and Error re-enable them.
            labPwdErr.Visible = labNameErr.Visible = btnLogin.Enabled = labLogin.Enabled = false;
            labError.Text = "";
            // Clearing ActiveControl fires Leave on the focused box, hiding its underline.
            this.ActiveControl = null;
            string name = txtName.Text.Trim();
            string pwd = txtPwd.Text;

            try
            {
                // Saved before validation, so empty or wrong credentials still overwrite the
                // stored pair.
                System.IO.File.WriteAllText(Application.StartupPath + "\\user.inf", StringHelper.Encrypt(name, "CHANGEME") + "|" + StringHelper.Encrypt(pwd, "CHANGEME"));
            }
            catch { }

            // The name is trimmed but the password is not, so a password of only spaces passes
            // this check.
            if (name == "")
            {
                txtName.Focus();
                labNameErr.Visible = true;
                btnLogin.Enabled = labLogin.Enabled = true;
                return;
            }
            if (pwd == "")
            {
                txtPwd.Focus();
                labPwdErr.Visible = true;
                btnLogin.Enabled = labLogin.Enabled = true;
                return;
            }

            plLogin.BackgroundImage = btnLogin.Image;

            // Background thread, so it never keeps the process alive by itself; the captured name
            // and pwd are its only inputs.
            new Thread(delegate ()
            {
                string url = "https://interface.service.example/v1/account/login.html";

                string html = null;

                string cookie = null;
                string refer = null;

                string data = "";

                try
                {
                    // EscapeDataString keeps an '&' or '=' in the credentials from splitting the
                    // form fields.
                    data = "access_token=YOUR_ACCESS_TOKEN&email=" + Uri.EscapeDataString(name) + "&password=" + Uri.EscapeDataString(pwd);
                    HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
                    http.Accept = "application/json, text/javascript, */*; q=0.01";

                    http.KeepAlive = true;
                    http.ReadWriteTimeout = 30000;
                    http.Timeout = 30000;
                    http.Referer = refer;
                    http.ContentType = "application/x-www-form-urlencoded";
                    http.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    http.AllowAutoRedirect = true;
                    http.Method = "POST";
                    HttpHelper.AddHeader(http, "X-Requested-With", "XMLHttpRequest");

                    HttpHelper.SetCookie(http, cookie);
                    HttpHelper.SubmitData(http, data, null);

                    HttpWebResponse hlr = HttpHelper.GetResponse(http);
                    html = HttpHelper.GetHtml(hlr, null);

                    // An empty body counts as a network failure; every exception in this block is
                    // shown with prefix (100).
                    if (string.IsNullOrEmpty(html)) throw new Exception("Network error. Please try again!");
                }
                catch (Exception err)
                {
                    Error("(100) " + err.Message);
                    return;
                }

                string oid = null;
                string nick = null;
                try
                {
                    // All whitespace is stripped first, then the first non-greedy "openid":"..."
                    // match is kept; {"openid": "ab 12"} yields "ab12". No match gives an empty
                    // string and the login-failed error.
                    oid = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    oid = System.Text.RegularExpressions.Regex.Match(oid, "\"openid\":\".*?\"").Value.Replace("\"openid\":\"", "").Replace("\"", "");

                    nick = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    // The nickname loses its spaces too, so "A B" becomes "AB".
                    nick = System.Text.RegularExpressions.Regex.Match(nick, "\"nickname\":\".*?\"").Value.Replace("\"nickname\":\"", "").Replace("\"", "");

                    if (string.IsNullOrEmpty(oid)) throw new Exception("Account or password error, login failed.");
                }
                catch (Exception err)
                {
                    Error("(101) " + err.Message);
                    return;
                }
                // Stored on the static property before the second request, whatever its outcome.
                ProductValidation.OpenId = oid;

                url = "https://interface.service.example/v1/account/robot.html";

                try
                {
                    // This body, holding the openid, is later handed to WhileCheck and resent on
                    // every recheck.
                    data = "access_token=YOUR_ACCESS_TOKEN&openid=" + oid;
                    HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
                    http.Accept = "application/json, text/javascript, */*; q=0.01";

                    http.KeepAlive = true;
                    http.ReadWriteTimeout = 30000;
                    http.Timeout = 30000;
                    http.Referer = refer;
                    http.ContentType = "application/x-www-form-urlencoded";
                    http.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    http.AllowAutoRedirect = true;
                    http.Method = "POST";
                    HttpHelper.AddHeader(http, "X-Requested-With", "XMLHttpRequest");

                    HttpHelper.SetCookie(http, cookie);
                    HttpHelper.SubmitData(http, data, null);

                    HttpWebResponse hlr = HttpHelper.GetResponse(http);
                    html = HttpHelper.GetHtml(hlr, null);

                    if (string.IsNullOrEmpty(html)) throw new Exception("Network error. Please try again!");
                }
                catch (Exception err)
                {
                    Error("(102) " + err.Message);
                    return;
                }

                string sn = null;
                string to = null;
                try
                {
                    sn = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    sn = System.Text.RegularExpressions.Regex.Match(sn, "\"sn\":\".*?\"").Value.Replace("\"sn\":\"", "").Replace("\"", "");

                    to = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    // Only a bare run of digits is taken, so "expire":12345 gives "12345" while a
                    // quoted value finds no match and raises (103).
                    to = System.Text.RegularExpressions.Regex.Match(to, "\"expire\":[0-9]+").Value.Replace("\"expire\":", "").Replace("\"", "");

                    if (string.IsNullOrEmpty(sn) || string.IsNullOrEmpty(to)) throw new Exception("No authority.");
                }
                catch (Exception err)
                {
                    Error("(103) " + err.Message);
                    return;
                }

                long expire = long.Parse(to);
                // A request passes when expire equals or exceeds JsTimeStamp divided by 1000; only
                // a strictly smaller expire fails.
                long time = HttpHelper.JsTimeStamp() / 1000;

                if (expire < time)
                {
                    Error("(104) Permission has expired.");
                }
                else
                {
                    try
                    {
                        // A thrown exception shows (105) and leaves the form open for another try.
                        Validator.DovalidationCD(ProductName, Context, nick, name, sn);
                    }
                    catch (Exception err)
                    {
                        Error("(105) " + err.Message);
                        return;
                    }

                    // The recheck thread gets the openid request body as its argument and runs for
                    // the life of the process.
                    new Thread(new ParameterizedThreadStart(WhileCheck))
                    {
                        IsBackground = true,
                    }.Start(data);

                    // Must be set before Close, otherwise FormClosing would kill the process on
                    // the successful path.
                    isFinish = true;
                    
                    Action fi = delegate
                    {
                        this.Close();
                    };
                    // Close must run on the UI thread, so it goes through Invoke, which blocks
                    // this worker until it returns.
                    this.Invoke(fi);
                }
            })
            {
                IsBackground = true,
            }.Start();
        }

        /// <summary>
        /// Rechecks the serial and expiry forever; times counts consecutive empty replies. After a
        /// good reply times is 0, so the loop sleeps 24 hours before the next request; an empty
        /// reply waits 5 seconds and retries at once, and the third empty reply in a row kills the
        /// process.
        /// </summary>
        void WhileCheck(object obj)
        {
            string data = obj as string;

            string go = "https://interface.service.example/v1/account/robot.html";
            string refer = "https://interface.service.example/v1/account/login.html";

            string cookie = null;
            
            string html = null;

            int times = 0;

            while (true)
            {
                // Also holds back the very first recheck a full day after login.
                if (times == 0) Thread.Sleep(24 * 60 * 60 * 1000);

                html = null;

                try
                {
                    HttpWebRequest http = (HttpWebRequest)WebRequest.Create(go);
                    http.Accept = "application/json, text/javascript, */*; q=0.01";

                    http.KeepAlive = true;
                    http.ReadWriteTimeout = 30000;
                    http.Timeout = 30000;
                    http.Referer = refer;
                    http.ContentType = "application/x-www-form-urlencoded";
                    http.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    http.AllowAutoRedirect = true;
                    http.Method = "POST";
                    HttpHelper.AddHeader(http, "X-Requested-With", "XMLHttpRequest");

                    HttpHelper.SetCookie(http, cookie);
                    HttpHelper.SubmitData(http, data, null);

                    HttpWebResponse hlr = HttpHelper.GetResponse(http);
                    html = HttpHelper.GetHtml(hlr, null);
                }
                catch { }

                if (string.IsNullOrEmpty(html))
                {
                    Thread.Sleep(5000);

                    times++;

                    // Trace: empty, empty, empty gives times 1, 2, 3 and a kill; empty, good
                    // resets times to 0.
                    if (times >= 3)
                    {
                        Process.GetCurrentProcess().Kill();
                        break;
                    }
                    else continue;
                }
                else times = 0;

                string sn = null;
                string to = null;
                try
                {
                    sn = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    sn = System.Text.RegularExpressions.Regex.Match(sn, "\"sn\":\".*?\"").Value.Replace("\"sn\":\"", "").Replace("\"", "");

                    to = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    to = System.Text.RegularExpressions.Regex.Match(to, "\"expire\":[0-9]+").Value.Replace("\"expire\":", "").Replace("\"", "");
                }
                catch { }

                // A reply lacking a serial or a digit expire ends the process at once, with no
                // retry.
                if (string.IsNullOrEmpty(sn) || string.IsNullOrEmpty(to))
                {
                    Process.GetCurrentProcess().Kill();
                    break;
                }

                long expire = long.Parse(to);
                long time = HttpHelper.JsTimeStamp() / 1000;

                // Same comparison as at login; an expired value kills the process.
                if (expire < time)
                {
                    Process.GetCurrentProcess().Kill();
                    break;
                }
            }
        }

        /// <summary>
        /// Marshals to the UI thread, shows the message, drops the busy image and re-enables both
        /// login triggers; Invoke blocks the caller until done.
        /// </summary>
        void Error(string error)
        {
            Action er = delegate
            {
                labError.Text = error;
                plLogin.BackgroundImage = null;
                btnLogin.Enabled = labLogin.Enabled = true;
            };
            this.Invoke(er);
        }

        private void FormSolmevanLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing before a successful validation ends the whole process, not only this form.
            if (!isFinish)
            {
                Process.GetCurrentProcess().Kill();
            }
        }

        #region windows代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSolmevanLogin1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.labError = new System.Windows.Forms.Label();
			this.labPwdErr = new System.Windows.Forms.Label();
			this.labNameErr = new System.Windows.Forms.Label();
			this.labSignUp = new System.Windows.Forms.Label();
			this.labForgotPwd = new System.Windows.Forms.Label();
			this.labPwdLine = new System.Windows.Forms.Label();
			this.labNameLine = new System.Windows.Forms.Label();
			this.plLogin = new System.Windows.Forms.Panel();
			this.labLogin = new System.Windows.Forms.Label();
			this.btnLogin = new System.Windows.Forms.Button();
			this.labNameClick = new System.Windows.Forms.Label();
			this.labPwdClick = new System.Windows.Forms.Label();
			this.txtPwd = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.plLogin.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel1.Controls.Add(this.labError);
			this.panel1.Controls.Add(this.labPwdErr);
			this.panel1.Controls.Add(this.labNameErr);
			this.panel1.Controls.Add(this.labSignUp);
			this.panel1.Controls.Add(this.labForgotPwd);
			this.panel1.Controls.Add(this.labPwdLine);
			this.panel1.Controls.Add(this.labNameLine);
			this.panel1.Controls.Add(this.plLogin);
			this.panel1.Controls.Add(this.labNameClick);
			this.panel1.Controls.Add(this.labPwdClick);
			this.panel1.Controls.Add(this.txtPwd);
			this.panel1.Controls.Add(this.txtName);
			this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.panel1.Location = new System.Drawing.Point(12, 14);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(400, 436);
			this.panel1.TabIndex = 0;
			// 
			// labError
			// 
			this.labError.BackColor = System.Drawing.Color.Transparent;
			this.labError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labError.Location = new System.Drawing.Point(20, 287);
			this.labError.Name = "labError";
			this.labError.Size = new System.Drawing.Size(360, 14);
			this.labError.TabIndex = 12;
			this.labError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labPwdErr
			// 
			this.labPwdErr.AutoSize = true;
			this.labPwdErr.BackColor = System.Drawing.Color.Transparent;
			this.labPwdErr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labPwdErr.Location = new System.Drawing.Point(21, 230);
			this.labPwdErr.Name = "labPwdErr";
			this.labPwdErr.Size = new System.Drawing.Size(223, 14);
			this.labPwdErr.TabIndex = 11;
			this.labPwdErr.Text = "The password must not be empty.";
			this.labPwdErr.Visible = false;
			// 
			// labNameErr
			// 
			this.labNameErr.AutoSize = true;
			this.labNameErr.BackColor = System.Drawing.Color.Transparent;
			this.labNameErr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labNameErr.Location = new System.Drawing.Point(21, 168);
			this.labNameErr.Name = "labNameErr";
			this.labNameErr.Size = new System.Drawing.Size(200, 14);
			this.labNameErr.TabIndex = 10;
			this.labNameErr.Text = "The mailbox can not be empty.";
			this.labNameErr.Visible = false;
			// 
			// labSignUp
			// 
			this.labSignUp.BackColor = System.Drawing.Color.Transparent;
			this.labSignUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labSignUp.Location = new System.Drawing.Point(264, 387);
			this.labSignUp.Name = "labSignUp";
			this.labSignUp.Size = new System.Drawing.Size(69, 25);
			this.labSignUp.TabIndex = 3;
			this.labSignUp.Click += new System.EventHandler(this.labSignUp_Click);
			// 
			// labForgotPwd
			// 
			this.labForgotPwd.BackColor = System.Drawing.Color.Transparent;
			this.labForgotPwd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labForgotPwd.Location = new System.Drawing.Point(254, 253);
			this.labForgotPwd.Name = "labForgotPwd";
			this.labForgotPwd.Size = new System.Drawing.Size(128, 25);
			this.labForgotPwd.TabIndex = 2;
			this.labForgotPwd.Click += new System.EventHandler(this.labForgotPwd_Click);
			// 
			// labPwdLine
			// 
			this.labPwdLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(139)))), ((int)(((byte)(247)))));
			this.labPwdLine.Location = new System.Drawing.Point(21, 225);
			this.labPwdLine.Name = "labPwdLine";
			this.labPwdLine.Size = new System.Drawing.Size(360, 2);
			this.labPwdLine.TabIndex = 1;
			this.labPwdLine.Visible = false;
			// 
			// labNameLine
			// 
			this.labNameLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(139)))), ((int)(((byte)(247)))));
			this.labNameLine.Location = new System.Drawing.Point(21, 162);
			this.labNameLine.Name = "labNameLine";
			this.labNameLine.Size = new System.Drawing.Size(360, 2);
			this.labNameLine.TabIndex = 0;
			this.labNameLine.Visible = false;
			// 
			// plLogin
			// 
			this.plLogin.BackColor = System.Drawing.Color.Transparent;
			this.plLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plLogin.BackgroundImage")));
			this.plLogin.Controls.Add(this.labLogin);
			this.plLogin.Controls.Add(this.btnLogin);
			this.plLogin.Location = new System.Drawing.Point(20, 302);
			this.plLogin.Name = "plLogin";
			this.plLogin.Size = new System.Drawing.Size(360, 85);
			this.plLogin.TabIndex = 9;
			// 
			// labLogin
			// 
			this.labLogin.BackColor = System.Drawing.Color.Transparent;
			this.labLogin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labLogin.Location = new System.Drawing.Point(0, 9);
			this.labLogin.Name = "labLogin";
			this.labLogin.Size = new System.Drawing.Size(360, 58);
			this.labLogin.TabIndex = 4;
			this.labLogin.Click += new System.EventHandler(this.labLogin_Click);
			this.labLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labLogin_MouseDown);
			this.labLogin.MouseLeave += new System.EventHandler(this.labLogin_MouseLeave);
			this.labLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labLogin_MouseUp);
			// 
			// btnLogin
			// 
			this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
			this.btnLogin.Location = new System.Drawing.Point(131, 21);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(96, 40);
			this.btnLogin.TabIndex = 0;
			this.btnLogin.TabStop = false;
			this.btnLogin.Text = "Login";
			this.btnLogin.UseVisualStyleBackColor = true;
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// labNameClick
			// 
			this.labNameClick.BackColor = System.Drawing.Color.Transparent;
			this.labNameClick.Cursor = System.Windows.Forms.Cursors.Default;
			this.labNameClick.Location = new System.Drawing.Point(21, 123);
			this.labNameClick.Name = "labNameClick";
			this.labNameClick.Size = new System.Drawing.Size(360, 37);
			this.labNameClick.TabIndex = 5;
			this.labNameClick.Click += new System.EventHandler(this.labNameClick_Click);
			// 
			// labPwdClick
			// 
			this.labPwdClick.BackColor = System.Drawing.Color.Transparent;
			this.labPwdClick.Cursor = System.Windows.Forms.Cursors.Default;
			this.labPwdClick.Location = new System.Drawing.Point(21, 186);
			this.labPwdClick.Name = "labPwdClick";
			this.labPwdClick.Size = new System.Drawing.Size(360, 37);
			this.labPwdClick.TabIndex = 8;
			this.labPwdClick.Click += new System.EventHandler(this.labPwdClick_Click);
			// 
			// txtPwd
			// 
			this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPwd.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txtPwd.Location = new System.Drawing.Point(21, 201);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.PasswordChar = '●';
			this.txtPwd.Size = new System.Drawing.Size(360, 18);
			this.txtPwd.TabIndex = 2;
			this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
			this.txtPwd.Leave += new System.EventHandler(this.txtPwd_Leave);
			// 
			// txtName
			// 
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtName.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txtName.Location = new System.Drawing.Point(21, 137);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(360, 18);
			this.txtName.TabIndex = 1;
			this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
			this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
			// 
			// FormSolmevanLogin1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(424, 465);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.Name = "FormSolmevanLogin1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Log In | BraneTix";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSolmevanLogin_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.plLogin.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
