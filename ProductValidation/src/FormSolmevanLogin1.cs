/*
 * Shows a login dialog that gets a product licence from a remote account service before it lets
 * the caller go on. On start it loads saved credentials. On login it posts them from a worker
 * thread and pulls an openid and nickname out of the reply. It then posts the openid to a second
 * endpoint for a serial and an expiry time, and hands those to ProductValidation.DovalidationCD.
 * After success a background thread repeats the serial check, and the form closes. The isFinish
 * flag links the worker thread to FormClosing: if the dialog closes before isFinish is set, the
 * whole process is killed.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace ProductValidation
{
    public class FormSolmevanLogin1 : Form
    {
        Panel panel1;
        Label labForgotPwd;
        Label labPwdLine;
        Label labNameLine;
        Label labSignUp;
        Label labLogin;
        TextBox txtPwd;
        TextBox txtName;
        Label labNameClick;
        Label labPwdClick;
        Panel plLogin;
        Button btnLogin;
        Label labPwdErr;
        Label labNameErr;
        Label labError;
        /// <summary>
        /// Backing field for ProductName, which is passed unchanged to DovalidationCD, so the
        /// caller should set it before the user logs in.
        /// </summary>
        string o;
        public string ProductName { get => o; set => o = value; }
        public ProductValidation Validator = new ProductValidation();
        public ProductValidation.LicenseRecord Validation = new ProductValidation.LicenseRecord();

        /// <summary>
        /// Set only after validation succeeds and the re-check thread is started. FormClosing uses
        /// it to tell a finished login from the user closing the dialog.
        /// </summary>
        private bool isFinish = false;


        public FormSolmevanLogin1()
        {
            this.InitializeComponent();

            // The pressed-state image is kept in Tag so the mouse handlers can show and hide it.
            // Clearing it here means it appears only while pressed or busy.
            plLogin.Tag = plLogin.BackgroundImage;
            plLogin.BackgroundImage = null;
            this.AcceptButton = btnLogin;

            // 读取上一次输入
            try
            {
                // user.inf holds two protected values joined by '|'. Any other field count is
                // ignored, and a missing or unreadable file leaves both boxes empty through the
                // empty catch.
                string a = File.ReadAllText(Application.StartupPath + "\\user.inf");
                string[] b = a.Split('|');
                if (b.Length == 2)
                {
                    // Focus is moved to each box before it is filled, which pairs with the
                    // Enter/Leave handlers that keep a non-empty box in front of its click label.
                    this.ActiveControl = txtName;
                    this.txtName.Text = ReadStoredValue(b[0]);
                    this.ActiveControl = txtPwd;
                    this.txtPwd.Text = ReadStoredValue(b[1]);
                }
            }
            catch
            {

            }
            this.ActiveControl = btnLogin;
        }

        /// <summary>
        /// Encrypts with Windows DPAPI in CurrentUser scope, so only the same Windows account can
        /// read the file back. Base64 output never contains '|', so the one-separator format stays
        /// splittable.
        /// </summary>
        private static string ProtectValue(string value)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Tries DPAPI first. If the text is not valid base64 or not a DPAPI blob, it passes the
        /// value to StringHelper.Decrypt with a fixed key instead. Exceptions from that fallback
        /// reach the constructor's catch.
        /// </summary>
        private static string ReadStoredValue(string value)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (CryptographicException)
            {
                return StringHelper.Decrypt(value, "CHANGEME");
            }
            catch (FormatException)
            {
                return StringHelper.Decrypt(value, "CHANGEME");
            }
        }


        /// <summary>
        /// The image is cleared only while the label is enabled, so the busy image set during a
        /// login is not removed by mouse movement.
        /// </summary>
        private void labLogin_MouseLeave(object sender, EventArgs e)
        {
            if (labLogin.Enabled)
                plLogin.BackgroundImage = null;
        }

        private void labLogin_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the stored pressed image and moves focus off the text boxes.
            this.plLogin.BackgroundImage = plLogin.Tag as Image;

            this.btnLogin.Focus();
        }

        private void labLogin_MouseUp(object sender, MouseEventArgs e)
        {
            if (labLogin.Enabled)
                plLogin.BackgroundImage = null;
        }

        /// <summary>
        /// Opens the sign-up page in the default browser; any failure to launch is silently
        /// ignored.
        /// </summary>
        private void labSignUp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://passport.vendor.example/register.html?next=");
            }
            catch
            {

            }
        }

        private void labForgotPwd_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://passport.vendor.example/reset.html");
            }
            catch
            {

            }
        }

        /// <summary>
        /// labLogin covers the button area, so its clicks are forwarded to the same login path.
        /// </summary>
        private void labLogin_Click(object sender, EventArgs e)
        {
            btnLogin_Click(btnLogin, null);
        }

        private void labNameClick_Click(object sender, EventArgs e)
        {
            txtName.Focus();
        }

        /// <summary>
        /// The text box is stacked with a transparent click label; bringing it forward and showing
        /// the underline marks it as active.
        /// </summary>
        private void txtName_Enter(object sender, EventArgs e)
        {
            txtName.BringToFront();
            labNameLine.Show();
        }

        /// <summary>
        /// An empty box goes behind its label so the label shows again; a box with text stays in
        /// front.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Disabling both triggers stops a second login thread from starting. They are re-enabled
        /// by the empty-field returns below or by Error.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            labLogin.Enabled = btnLogin.Enabled =
            labPwdErr.Visible =
            labNameErr.Visible = false;

            labError.Text = "";

            // 收起输入法键盘
            this.ActiveControl = null;

            string name = txtName.Text.Trim();
            string pwd = txtPwd.Text;

            try
            {
                // Credentials are saved before validation, so even empty or wrong input replaces
                // the previous file. Write failures are ignored.
                File.WriteAllText(Application.StartupPath + "\\user.inf", ProtectValue(name) + "|" + ProtectValue(pwd));
            }
            catch
            {

            }

            // The name was trimmed, so "   " counts as empty; the password is not trimmed.
            if (name == "")
            {
                this.txtName.Focus();
                labNameErr.Visible = true;
                btnLogin.Enabled = labLogin.Enabled = true;
                return;
            }

            if (pwd == "")
            {
                this.txtPwd.Focus();
                labPwdErr.Visible = true;
                btnLogin.Enabled = labLogin.Enabled = true;
                return;
            }
            // The button image becomes the panel background as a busy sign until Error clears it
            // or the form closes.
            this.plLogin.BackgroundImage = btnLogin.Image;

            // Each failing stage reports a numbered message, 100 to 105, through Error and ends
            // the thread.
            new Thread(delegate ()//开启新线程处理登录
            {
                string path = "https://interface.vendor.example/v1/account/login.html";
                string html = null;
                string name1 = null;
                string openid = null;
                string ckdata = "";
                try
                {
                    // Values are escaped because the body is form-urlencoded.
                    ckdata = "access_token=YOUR_ACCESS_TOKEN&email=" + Uri.EscapeDataString(name) + "&password=" + Uri.EscapeDataString(pwd);

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(path);
                    request.Accept = "application/json, text/javascript, */*; q=0.01";
                    request.KeepAlive = true;
                    request.ReadWriteTimeout = 30000;
                    request.Timeout = 30000;
                    request.Referer = openid;
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                    HttpHelper.SetCookie(request, name1);
                    HttpHelper.SubmitData(request, ckdata);
                    HttpWebResponse response = HttpHelper.GetResponse(request);
                    html = HttpHelper.GetHtml(response);

                    // An empty body is treated as a network failure, so it reports code 100 rather
                    // than 101.
                    if (string.IsNullOrEmpty(html)) throw new Exception("Network error. Please try again!");
                }
                catch (Exception ex)
                {
                    this.Error("(100) " + ex.Message);
                    return;
                }

                string data = null;

                string nickname = null;

                try
                {
                    // All whitespace is removed before a non-greedy regex takes the quoted value.
                    // Example: {"openid": "ab12", "nickname": "Ann Lee"} gives openid ab12 and
                    // nickname AnnLee, since spaces inside values are removed too. A missing
                    // nickname yields "" without error; only a missing openid fails.
                    data = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    data = Regex.Match(data, "\"openid\":\".*?\"").Value.Replace("\"openid\":\"", "").Replace("\"", "");
                    nickname = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    nickname = Regex.Match(nickname, "\"nickname\":\".*?\"").Value.Replace("\"nickname\":\"", "").Replace("\"", "");
                    if (string.IsNullOrEmpty(data)) throw new Exception("Account or password error, login failed.");
                }
                catch (Exception ex)
                {
                    this.Error("(101) " + ex.Message);
                    return;
                }
                // Stored in a static on ProductValidation, so it is shared beyond this form.
                ProductValidation.OpenId = data;

                path = "https://interface.vendor.example/v1/account/robot.html";
                try
                {
                    // This body is later passed to WhileCheck, which repeats the same request.
                    ckdata = "access_token=YOUR_ACCESS_TOKEN&openid=" + data;

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(path);
                    request.Accept = "application/json, text/javascript, */*; q=0.01";
                    request.KeepAlive = true;
                    request.ReadWriteTimeout = 30000;
                    request.Timeout = 30000;
                    request.Referer = openid;
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                    HttpHelper.SetCookie(request, name1);
                    HttpHelper.SubmitData(request, ckdata);
                    HttpWebResponse response = HttpHelper.GetResponse(request);
                    html = HttpHelper.GetHtml(response);

                    if (string.IsNullOrEmpty(html)) throw new Exception("Network error. Please try again!");
                }
                catch (Exception ex)
                {
                    this.Error("(102) " + ex.Message);
                    return;
                }
                string datasn = null;
                string dataexpire = null;
                try
                {
                    datasn = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    datasn = Regex.Match(datasn, "\"sn\":\".*?\"").Value.Replace("\"sn\":\"", "").Replace("\"", "");
                    dataexpire = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    // expire is matched as an unquoted run of digits, e.g. "expire":5000 gives
                    // "5000"; a quoted expire does not match and fails with code 103.
                    dataexpire = Regex.Match(dataexpire, "\"expire\":[0-9]+").Value.Replace("\"expire\":", "").Replace("\"", "");
                    if (string.IsNullOrEmpty(datasn) || string.IsNullOrEmpty(dataexpire)) throw new Exception("No authority.");
                }
                catch (Exception ex)
                {
                    this.Error("(103) " + ex.Message);
                    return;
                }
                // The regex leaves only digits here.
                long timegz = long.Parse(dataexpire);
                // The timestamp is divided by 1000 before it is compared with expire. An expire
                // equal to the current value still passes, because only strictly smaller fails.
                long nowtime = HttpHelper.JsTimeStamp() / 1000;

                if (timegz < nowtime)
                {
                    this.Error("(104) Permission has expired.");
                    return;
                }

                try
                {
                    // Any exception from the validator becomes code 105 and leaves the form open.
                    Validator.DovalidationCD(ProductName, Validation, nickname, name, datasn);
                }
                catch (Exception ex)
                {
                    this.Error("(105) " + ex.Message);
                    return;
                }

                // A background thread does not keep the process alive once foreground threads end.
                new Thread(WhileCheck) { IsBackground = true }.Start(ckdata);

                // Must be set before Close, or FormClosing would kill the process.
                this.isFinish = true;

                // Close must run on the UI thread, and this code runs on the worker.
                this.Invoke((Action)(() =>
                {
                    this.Close();
                }));

            })
            { IsBackground = true }.Start();//开启新线程处理登录

        }

        #region 访问服务器

        /// <summary>
        /// Sleeps 86400000 ms (24 hours) whenever errorCount is 0, then repeats the serial request.
        /// An empty reply waits 5 s and retries without the long sleep, and the third straight
        /// empty reply kills the process. Any reply with content resets the count.
        /// </summary>
        void WhileCheck(object obj)
        {
            string ckdata = obj as string;
            string path = "https://interface.vendor.example/v1/account/robot.html";
            string openid = "https://interface.vendor.example/v1/account/login.html";
            string name = null;
            string html = null;

            int errorCount = 0;
            while (true)
            {
                if (errorCount == 0)
                {
                    Thread.Sleep(86400000);
                }

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(path);
                    request.Accept = "application/json, text/javascript, */*; q=0.01";
                    request.KeepAlive = true;
                    request.ReadWriteTimeout = 30000;
                    request.Timeout = 30000;
                    request.Referer = openid;
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.106 Safari/537.36";
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    HttpHelper.AddHeader(request, "X-Requested-With", "XMLHttpRequest");
                    HttpHelper.SetCookie(request, name);
                    HttpHelper.SubmitData(request, ckdata);
                    HttpWebResponse response = HttpHelper.GetResponse(request);
                    html = HttpHelper.GetHtml(response);
                }
                catch
                {

                }

                if (string.IsNullOrEmpty(html))
                {
                    Thread.Sleep(5000);
                    errorCount++;
                    if (errorCount >= 3)
                    {
                        Process.GetCurrentProcess().Kill();
                        return;
                    }
                    continue;
                }

                errorCount = 0;

                string datasn = null;
                string dataexpire = null;
                try
                {
                    datasn = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    datasn = Regex.Match(datasn, "\"sn\":\".*?\"").Value.Replace("\"sn\":\"", "").Replace("\"", "");
                    dataexpire = html.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace(" ", "");
                    dataexpire = Regex.Match(dataexpire, "\"expire\":[0-9]+").Value.Replace("\"expire\":", "").Replace("\"", "");
                }
                catch
                {

                }

                // Unlike the login path, which shows a message, a missing serial or expiry here
                // ends the process at once.
                if (string.IsNullOrEmpty(datasn) || string.IsNullOrEmpty(dataexpire))
                {
                    Process.GetCurrentProcess().Kill();
                    return;
                }

                long timegz = long.Parse(dataexpire);
                long nowtime = HttpHelper.JsTimeStamp() / 1000;

                // Same strict comparison as the login: expiry equal to now still passes.
                if (timegz < nowtime)
                {
                    Process.GetCurrentProcess().Kill();
                    return;
                }
            }
        }

        /// <summary>
        /// Invoke runs the action on the UI thread and blocks the worker until it is done. It shows
        /// the message, removes the busy image and re-enables both login triggers.
        /// </summary>
        private void Error(string error)
        {
            Action action = () =>
            {
                this.labError.Text = error;
                this.plLogin.BackgroundImage = null;
                this.btnLogin.Enabled = this.labLogin.Enabled = true;
            };
            this.Invoke(action);
        }

        #endregion

        /// <summary>
        /// Closing before a successful login kills the process, so the caller never continues
        /// unvalidated.
        /// </summary>
        private void FormSolmevanLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.isFinish)
            {
                Process.GetCurrentProcess().Kill();
            }
        }


        #region 窗口设计代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then defers to Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. Each text box sits at the same
        /// spot as a transparent click label, which the Enter and Leave handlers reorder.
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
            this.labError.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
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
            this.labPwdErr.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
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
            this.labNameErr.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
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
            this.labPwdLine.BackColor = System.Drawing.Color.FromArgb(57, 139, 247);
            this.labPwdLine.Location = new System.Drawing.Point(21, 225);
            this.labPwdLine.Name = "labPwdLine";
            this.labPwdLine.Size = new System.Drawing.Size(360, 2);
            this.labPwdLine.TabIndex = 1;
            this.labPwdLine.Visible = false;
            // 
            // labNameLine
            // 
            this.labNameLine.BackColor = System.Drawing.Color.FromArgb(57, 139, 247);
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
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
    }
}
