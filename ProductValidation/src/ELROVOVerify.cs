/*
 * Shows a small "please wait" dialog that checks an account against a remote license service
 * before the product runs. When the form loads, it sets the title and enables a timer. The first
 * tick starts a worker thread that runs VerifyAccount. VerifyAccount builds a query from static
 * ProductValidation fields and the machine code, fetches the reply through GetPage, and acts on
 * it: error codes or failures show a message and kill the process, while a reply starting with "1"
 * fills ProductValidation statics, opens a promoteform and marks licenseRecord. Pressing Exit or
 * closing the form also ends the whole process.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Diagnostics;
using System.Net;
using System.Threading;
using Multilingual;
#endregion

namespace ProductValidation
{
    public static class ValidationCore
    {
        public static bool Access(string name, string email, string sserialNumber, bool autoAccess, ref string error)
        {
            return false;
        }
    }
	public class ELROVOVerify : System.Windows.Forms.Form, IMultilingualForm
	{
        #region ELROVO
        double trydays = 0;
        private ProductValidation.LicenseRecord licenseRecord;
        string mj1k = "amnyloMG";
        string jkm1 = "9Pcvamn2";
        string authorization_code = "";
        string is_valid = "";
        string msg = "";
        string expire_time = "";
        string now_time = "";
        string wdmj1k = "OheladfdxcvamnyloMG";
        string wdjkm1 = "CTeJeasdfSNoPcvamn";
        string wdlsblbl1 = "cladfasdiff";
        string wdlsblbl2 = "ccroasdfss24";
        string sdmj1k = "OhelxcvadfamnyloMG";
        string sdjkm1 = "CTeJeSNasdfoPcvamn";
        string pdlsblbl1 = "robin";
        string pdlsblbl2 = "1robin1";
        string pdmj1k = "OhelxcvaasdfmnyloMG";
        string pdjkm1 = "adfasdf";
        string pd1lsblbl1 = "sdasdfasdf";
        string pd2lsblbl2 = "ccroadfss24";
        string ewmj1k = "OhelxcvadsfaamnyloMG";
        string cdejkm1 = "CTeJeSNoasdfPcvamn";
        string bnlsblbl1 = "clisdfaff";
        string lsjblbl2 = "ccroasdfdsfadsfss24";
        string mj1khk = "OhelxcvamnyloMG";
        string jkmtr1 = "CTeJeSNoPcvamn";
        string lsbfghlbl1 = "cadfliff";
        string mj1erk = "OheladsfxcvamnyloMG";
        string jkm11 = "CTeJeasdfSNoPcvamn";
        string lsblbel1 = "clisdasdff";
        string lsblblcv2 = "ccsdfross24";
        string mj1fdk = "OhelxasdfcasdvamnyloMG";
        string jkmas1 = "CTeJeSNoPsfcvamn";
        string lsbsdlbl1 = "clgfhiff";
        string lsbwelbl2 = "ccasdfhross2as4";
        string mj13rk = "OhelasdxcvamnyloMG";
        string jkm231 = "CTeJeSasdfNoPcvamn";
        string lsblafbl1 = "clisdfff";
        string lsblsdfbl2 = "sd1robin1";
        string mjdq1k = "OhelxasdfcvamnyloMG";
        string jkam1 = "CTeJeadsSNoPcvamn";
        string lsbqwlbl1 = "clasdiff";
        DateTime ndt = DateTime.Now;
        string rkn = "cnedle";
        string lsblcvbl2 = "ccasdross24";
        string lsblbsdfl2 = "ccrodsfss24";
        string lsblbl1 = "robin";
        string lsblbl2 = "1robin1";
        string pp0o = "1234567890";
        string ppct = "1234567890vv";
        string mmnn = "TestUser123456789";
        /// <summary>
        /// VerifyAccount swaps the host part of this URL for ProductValidation.curDomain with a
        /// plain string Replace, so the host text here must stay exactly as written for that match
        /// to succeed.
        /// </summary>
        string whbregisterloginurl = "http://license.vendor.example/license/ELROVORegisterAndlogin.aspx";
        /// <summary>
        /// Set by the constructor and sent unchanged as the machineCode query parameter.
        /// </summary>
        string mac_code = "";
        string productName1 = "";
        #endregion

        #region Designer
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components = null;
		#endregion


        /// <summary>
        /// Only stores the arguments; verification does not start here but after Load enables
        /// timer1.
        /// </summary>
        public ELROVOVerify(string product_name1, string mac, ProductValidation.LicenseRecord lszc)
        {
            InitializeComponent();
            mac_code = mac;
            licenseRecord = lszc;
            productName1 = product_name1;


            // Runs after InitializeComponent, so the controls already exist when the translations
            // are applied.
            MultilingualManager.Apply("ProductValidation", this);
        }

        /// <summary>
        /// Ends the whole process at once, not just this dialog.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }


		/// <summary>
		/// Any close, from the title bar or elsewhere, ends the process; the success path uses Hide
		/// so it never reaches this handler.
		/// </summary>
		private void ELROVOVerify_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		private void ELROVOVerify_Load(object sender, System.EventArgs e)
		{
            // Builds a title such as "Name(free version)" from the product name and the version
            // text.
            this.Text = productName1 + "(" + ProductValidation.WHBsoftwareV + ")";
            // Handles pending window messages so the form can paint before the timer fires.
            Application.DoEvents();
            // The interval is 500 ms, set in InitializeComponent; the first tick starts
            // verification.
            timer1.Enabled = true;
		}

        private void Maintimer3_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread started by timer1_Tick and calls GetPage synchronously. Every
        /// outcome except the success branch ends in a message box followed by a process kill.
        /// </summary>
        void VerifyAccount()
        {
            // Turns off the WinForms cross-thread check so this worker thread can set TopMost and
            // call Hide on the form directly.
            Control.CheckForIllegalCrossThreadCalls = false; 
            if (productName1.Trim() == "" || ProductValidation.WHBsoftwareV.Trim() == "" || ProductValidation.WHBverifyID == "" || ProductValidation.WHBusername =="")
            {
                System.Windows.Forms.MessageBox.Show("Some data is not right, please try to run the program again.");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

            try
            {
                // The query carries software, softwareV, elrovo_id, elrovoUsername and
                // machineCode, in that order.
                string m_str_url1 = whbregisterloginurl.Replace("license.vendor.example", ProductValidation.curDomain) + "?software=" + productName1
                   + "&softwareV=" + ProductValidation.WHBsoftwareV + "&elrovo_id=" + ProductValidation.WHBverifyID + "&elrovoUsername=" + ProductValidation.WHBusername + "&machineCode=" + mac_code;

                // GetPage gives null for any request or read failure, or when reading takes more
                // than 30 seconds.
                string lresult = GetPage(new Uri(m_str_url1));
                // Cleared before any message box or promoteform appears, because a topmost form
                // stays above ordinary windows.
                this.TopMost = false;
                if (lresult == null)
                {
                    System.Windows.Forms.MessageBox.Show("Network error, please try to run later again. ", "Information");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                // GetPage ends every line with "\r\n", so removing them turns a one-line reply
                // such as "1|A|B\r\n" into "1|A|B" for the comparisons below; a reply of several
                // lines is joined into one.
                lresult = lresult.Replace("\r\n", "");

                // The codes "0", "-1", "-2" and "-3" each map to their own message before the
                // process is killed.
                if (lresult == "0")
                {
                    System.Windows.Forms.MessageBox.Show("Parameters wrong, please try to login later again.", "Information");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                if (lresult == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("Can't get software parameters, please try to login later again.", "Information");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                if (lresult == "-2")
                {
                    System.Windows.Forms.MessageBox.Show("Account verify failed, please try again later.", "Information");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                if (lresult == "-3")
                {
                    System.Windows.Forms.MessageBox.Show("Account verify error, please try again later.", "Information");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }

                // For example, "1|A|B" gives ar1 = ["1","A","B"]; only field 0 is checked here.
                string[] ar1 = lresult.Split('|');

                // Any other first field, such as "5" or an empty reply, leaves the try block and
                // reaches the generic failure message at the end.
                if (ar1[0] == "1")
                {

                    // Hide is used rather than Close, so the FormClosing handler does not kill the
                    // process.
                    this.Hide();
                    // The comparison ignores case and surrounding spaces, so " Free Version " also
                    // takes this branch.
                    if (ProductValidation.WHBsoftwareV.ToLower().Trim() == "free version")
                    {
                        // The free path uses login_type 0, an empty bz and the fixed pay code
                        // "ELROVOUserFreeVersion".
                        ProductValidation.youjiandenglu = true;
                        ProductValidation.zhifuban = false;
                        ProductValidation.youjianemail = "";
                        ProductValidation.youjianname = ProductValidation.WHBusername;
                        
                        ProductValidation.lsoftware = productName1;
                        ProductValidation.lpaycode = "ELROVOUserFreeVersion";
                        promoteform pf3 = new promoteform();
                        pf3.login_type = 0;
                        pf3.userEmail = "";
                        pf3.userName = ProductValidation.youjianname;
                        pf3.bz = "";
                        pf3.software = ProductValidation.lsoftware;
                        pf3.serialCode = ProductValidation.lpaycode;
                        pf3.isELROVO = ProductValidation.isWBHString;
                        pf3.isELROVOLogin = true;
                        pf3.Show();
                    }
                    else
                    {
                        // The paid path uses login_type 1 and passes the reply's second field as
                        // bz through FlagMarker.
                        ProductValidation.zhifuban = true;
                        ProductValidation.shiyong = false;
                        ProductValidation.lname = ProductValidation.WHBusername;
                        ProductValidation.lemail = "";
                        ProductValidation.lpaycode = "ELROVOUser";
                        ProductValidation.lsoftware = productName1;
                        // The empty catch absorbs missing fields. A reply of "1" throws on ar1[1]
                        // and leaves both statics unchanged. A reply of "1|A" sets FlagMarker to
                        // "A" but leaves softwaredetail as it was.
                        try
                        {
                            ProductValidation.FlagMarker = ar1[1];
                            ProductValidation.softwaredetail = ar1[2];
                        }
                        catch
                        {
                        }
                        promoteform pf3 = new promoteform();
                        pf3.login_type = 1;
                        pf3.userEmail = "";
                        pf3.userName = ProductValidation.lname;
                        pf3.bz = ProductValidation.FlagMarker;
                        pf3.software = ProductValidation.lsoftware;
                        pf3.serialCode = ProductValidation.lpaycode;
                        pf3.isELROVO = ProductValidation.isWBHString;
                        pf3.isELROVOLogin = true;
                        pf3.Show();
                    }
                    // Marks success by storing the length of licenseRecord.CorrectToken in
                    // RecordStatus; the return skips the failure message below.
                    licenseRecord.RecordStatus = licenseRecord.CorrectToken.Length;
                    return;

                }
            }
            catch (Exception ex)
            {
                // Catches any exception from the request handling or the promoteform setup and
                // shows its message before the kill.
                System.Windows.Forms.MessageBox.Show("Login failed , please try again later.\r\n\r\n" + ex.Message, "Information");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            
            
            // Reached when the reply's first field is not "1".
            System.Windows.Forms.MessageBox.Show("Login failed , please try again later.", "Information");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        

        /// <summary>
        /// Performs a synchronous request and reads the reply line by line. It returns the text
        /// with "\r\n" after each line, or null on any exception or when reading runs past 30
        /// seconds. Elapsed time is checked only after each line arrives, so a single blocking
        /// ReadLine is not cut short by this limit.
        /// </summary>
        private string GetPage(Uri m_uri)
        {
            System.Net.WebResponse m_respone = null;
            System.IO.Stream m_stream = null;
            System.IO.StreamReader m_reader = null;

            try
            {
                System.Net.HttpWebRequest m_reqeust
                    = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(m_uri);
                //获取接口返回值
                m_respone = m_reqeust.GetResponse();
                m_stream = m_respone.GetResponseStream();
                string m_page = "";
                m_reader = new System.IO.StreamReader(m_stream);
                try
                {
                    DateTime s1 = System.DateTime.Now;
                    Random rd = new Random(DateTime.Now.Second);
                    
                    string m_line = null;
                    while ((m_line = m_reader.ReadLine()) != null)
                    {
                        m_page += m_line + "\r\n";
                        // The cast truncates, so 30.9 seconds counts as 30 and passes; the limit
                        // trips only from 31 whole seconds onward.
                        long lastTime = (long)((System.DateTime.Now - s1).TotalSeconds);
                        if (lastTime > 30)
                        {
                            return null;
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    // Read errors give null just like request errors, so the caller cannot tell
                    // the two apart.
                    return null;
                }
                return m_page;
            }
            catch (System.Net.WebException ex)
            {
                return null;
            }
            catch (System.IO.IOException ex)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                //释放资源
                if (m_reader != null)
                    m_reader.Close();
                // Runs even after the returns above. Each object is checked for null because a
                // failure can happen before it is assigned, and they are closed in the reverse
                // order of opening.
                if (m_stream != null)
                    m_stream.Close();
                if (m_respone != null)
                    m_respone.Close();
            }
        }

        /// <summary>
        /// The timer is disabled first so a later 500 ms tick cannot start a second thread. The
        /// request runs on its own thread so the UI thread stays free while it waits.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            ThreadStart ts = new ThreadStart(VerifyAccount); //创建线程
            Thread th = new Thread(ts);
            th.Start(); //启动线程
        }
        
        /// <summary>
        /// Returns the form itself as the only element.
        /// </summary>
        public object[] MultilingualControls()
        {
            return new object[] { this };
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1, and then runs the base form
        /// cleanup.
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
        /// Builds the dialog with its icon, "please wait" label and Exit button. timer1 is left
        /// disabled with a 500 ms interval, and the form starts topmost until VerifyAccount clears
        /// TopMost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELROVOVerify));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(38, 28);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 30);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(89, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Verify account, please wait...";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(333, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "Exit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ELROVOVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(428, 130);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox2);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ELROVOVerify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verify...";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ELROVOVerify_FormClosing);
            this.Load += new System.EventHandler(this.ELROVOVerify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
