/*
 * Main window of a delivery tool. It shows a modal login first, and only if that succeeds does it
 * build a popup notifier and a timer. On each tick the timer asks a remote service how many new
 * orders there are and pops up a reminder when the call reports any. Each button opens one task
 * dialog modally. A user close hides the window into a tray icon, which can restore the window or
 * quit the program. The tick handler uses the notifier and timer, so it depends on Form1_Load
 * having created them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dranevan
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Created in Form1_Load only after a successful login, so it stays null until then.
        /// </summary>
        TaskbarNotifier taskbarNotifier;
        /// <summary>
        /// Created in code in Form1_Load rather than by the designer, so it is not part of
        /// components.
        /// </summary>
        private System.Windows.Forms.Timer timer_func;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the tray icon and its context menu, so disposing it also removes
				// the icon from the notification area.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnAddExpressNumber = new System.Windows.Forms.Button();
            this.btnSenderInfo = new System.Windows.Forms.Button();
            this.btnDelivery = new System.Windows.Forms.Button();
            this.btnQueryOrders = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbSoftwareName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnAddJxs = new System.Windows.Forms.Button();
            this.btnActionCard = new System.Windows.Forms.Button();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnCaiwu = new System.Windows.Forms.Button();
            this.niBtn = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowMainForm = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddExpressNumber
            // 
            this.btnAddExpressNumber.Location = new System.Drawing.Point(62, 185);
            this.btnAddExpressNumber.Name = "btnAddExpressNumber";
            this.btnAddExpressNumber.Size = new System.Drawing.Size(147, 78);
            this.btnAddExpressNumber.TabIndex = 3;
            this.btnAddExpressNumber.Text = "添加新快递单号";
            this.btnAddExpressNumber.UseVisualStyleBackColor = true;
            this.btnAddExpressNumber.Click += new System.EventHandler(this.btnAddExpressNumber_Click);
            // 
            // btnSenderInfo
            // 
            this.btnSenderInfo.Location = new System.Drawing.Point(62, 281);
            this.btnSenderInfo.Name = "btnSenderInfo";
            this.btnSenderInfo.Size = new System.Drawing.Size(147, 78);
            this.btnSenderInfo.TabIndex = 6;
            this.btnSenderInfo.Text = "设置发件人信息";
            this.btnSenderInfo.UseVisualStyleBackColor = true;
            this.btnSenderInfo.Click += new System.EventHandler(this.btnSenderInfo_Click);
            // 
            // btnDelivery
            // 
            this.btnDelivery.Location = new System.Drawing.Point(62, 87);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(147, 78);
            this.btnDelivery.TabIndex = 0;
            this.btnDelivery.Text = "礼券产品发货";
            this.btnDelivery.UseVisualStyleBackColor = true;
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // btnQueryOrders
            // 
            this.btnQueryOrders.Location = new System.Drawing.Point(232, 281);
            this.btnQueryOrders.Name = "btnQueryOrders";
            this.btnQueryOrders.Size = new System.Drawing.Size(147, 78);
            this.btnQueryOrders.TabIndex = 7;
            this.btnQueryOrders.Text = "订单数据查询";
            this.btnQueryOrders.UseVisualStyleBackColor = true;
            this.btnQueryOrders.Click += new System.EventHandler(this.btnQueryOrders_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::dranevan.Properties.Resources.index_02;
            this.pictureBox1.Location = new System.Drawing.Point(-1, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(616, 66);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lbSoftwareName
            // 
            this.lbSoftwareName.AutoSize = true;
            this.lbSoftwareName.Location = new System.Drawing.Point(94, 370);
            this.lbSoftwareName.Name = "lbSoftwareName";
            this.lbSoftwareName.Size = new System.Drawing.Size(203, 12);
            this.lbSoftwareName.TabIndex = 9;
            this.lbSoftwareName.Text = "软件名：礼券自动提货/发货系统V8.0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 393);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "公司名称：示例信息技术有限公司";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 416);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(287, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "联系电话：（010）0000-0000 手机：100-0000-0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(94, 439);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "联系人：张三";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 440);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "联系QQ：10-000-0000";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(361, 440);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(227, 12);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "点击访问瑞信：http://www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(402, 185);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(147, 78);
            this.btnVerify.TabIndex = 5;
            this.btnVerify.Text = "券号录入(是否使用本功能,看公司需求)";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnAddJxs
            // 
            this.btnAddJxs.Location = new System.Drawing.Point(232, 185);
            this.btnAddJxs.Name = "btnAddJxs";
            this.btnAddJxs.Size = new System.Drawing.Size(147, 78);
            this.btnAddJxs.TabIndex = 4;
            this.btnAddJxs.Text = "添加经销商和礼券类型";
            this.btnAddJxs.UseVisualStyleBackColor = true;
            this.btnAddJxs.Click += new System.EventHandler(this.btnAddJxs_Click_1);
            // 
            // btnActionCard
            // 
            this.btnActionCard.Location = new System.Drawing.Point(402, 87);
            this.btnActionCard.Name = "btnActionCard";
            this.btnActionCard.Size = new System.Drawing.Size(147, 78);
            this.btnActionCard.TabIndex = 2;
            this.btnActionCard.Text = "激活/作废礼券";
            this.btnActionCard.UseVisualStyleBackColor = true;
            this.btnActionCard.Click += new System.EventHandler(this.btnActionCard_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(232, 87);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(147, 78);
            this.btnSendSMS.TabIndex = 1;
            this.btnSendSMS.Text = "给客户发送快递单号短信";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnCaiwu
            // 
            this.btnCaiwu.Location = new System.Drawing.Point(402, 281);
            this.btnCaiwu.Name = "btnCaiwu";
            this.btnCaiwu.Size = new System.Drawing.Size(147, 78);
            this.btnCaiwu.TabIndex = 8;
            this.btnCaiwu.Text = "财务统计";
            this.btnCaiwu.UseVisualStyleBackColor = true;
            this.btnCaiwu.Click += new System.EventHandler(this.btnCaiwu_Click);
            // 
            // niBtn
            // 
            this.niBtn.ContextMenuStrip = this.cmsMenu;
            this.niBtn.Icon = ((System.Drawing.Icon)(resources.GetObject("niBtn.Icon")));
            this.niBtn.Text = "瑞信礼券自动提货系统";
            this.niBtn.DoubleClick += new System.EventHandler(this.niBtn_DoubleClick);
            this.niBtn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.niBtn_MouseClick);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitApp,
            this.ShowMainForm});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(119, 48);
            // 
            // ExitApp
            // 
            this.ExitApp.Name = "ExitApp";
            this.ExitApp.Size = new System.Drawing.Size(118, 22);
            this.ExitApp.Text = "退出程序";
            this.ExitApp.Click += new System.EventHandler(this.ExitApp_Click);
            // 
            // ShowMainForm
            // 
            this.ShowMainForm.Name = "ShowMainForm";
            this.ShowMainForm.Size = new System.Drawing.Size(118, 22);
            this.ShowMainForm.Text = "显示程序";
            this.ShowMainForm.Click += new System.EventHandler(this.ShowMainForm_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 466);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSoftwareName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCaiwu);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.btnQueryOrders);
            this.Controls.Add(this.btnDelivery);
            this.Controls.Add(this.btnActionCard);
            this.Controls.Add(this.btnSenderInfo);
            this.Controls.Add(this.btnAddJxs);
            this.Controls.Add(this.btnAddExpressNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "瑞信礼券自动提货系统";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.Button btnAddExpressNumber;
        private System.Windows.Forms.Button btnSenderInfo;
        private System.Windows.Forms.Button btnDelivery;
        private System.Windows.Forms.Button btnQueryOrders;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbSoftwareName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnAddJxs;
        private System.Windows.Forms.Button btnActionCard;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Button btnCaiwu;
        private System.Windows.Forms.NotifyIcon niBtn;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem ExitApp;
        private System.Windows.Forms.ToolStripMenuItem ShowMainForm;

        /// <summary>
        /// Tick handler that asks the remote service for the count of new orders and shows the
        /// count in the popup.
        /// </summary>
        private void CheckIsHaveNewOrder(object Sender, System.EventArgs e)
        {
            // Stopping the timer keeps the modal error box below, which pumps messages, from
            // letting another tick start a second check.
            if (timer_func.Enabled == true) timer_func.Enabled = false;
            try
            {
                zentelix.mfc remote = new zentelix.mfc();

                int haveData = 0;
                // A fresh 32-digit hex GUID (format "N" has no hyphens), so each request sends a
                // different value.
                string  my_guid = System.Guid.NewGuid().ToString("N");
                // The request is the GUID, two fixed strings and the login name, joined by
                // ForAccess.col_seprater and encoded. The popup shows only when V87 returns true,
                // and haveData is filled through ref with the order count.
                if (remote.V87(ForAccess.EncodeString("ENCODE_KEY_PLACEHOLDER",my_guid + ForAccess.col_seprater + "alex" + ForAccess.col_seprater + "lee" + ForAccess.col_seprater + ForAccess.LoginName),ref haveData))
                {
                    taskbarNotifier.Show("友情提醒", string.Format("您好有{0}笔新的订单，请及时处理！", haveData), 500, 30000, 500);
                }
            }
            catch (Exception err)
            {
                string my_errno = err.Message;
                MessageBox.Show("检查是否有新订单时，发生错误！请检查您的网络是否畅通", "错误发生");
            }
            // Turning the timer back on restarts its interval, so the next check comes one full
            // interval after this one ends, not after it began.
            if (timer_func.Enabled == false) timer_func.Enabled = true;
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Resets the last download time to the default DateTime value at each start.
            ForAccess.last_download_dt = new DateTime();
            login LoginDlg = new login();
            LoginDlg.ShowDialog();
            // The login dialog is modal, so ForAccess.bFlag holds its result here. Returning stops
            // setup on a form that has already been disposed.
            if (ForAccess.bFlag == false)//登陆失败直接退出
            {
                this.Dispose();
                Application.Exit();
                return;
            }
            lbSoftwareName.Text = "瑞信礼券自动提货系统" + ForAccess.CurVersion;
            taskbarNotifier = new TaskbarNotifier();
            // Bitmap(Type, string) loads the image as an embedded resource in the namespace of
            // Form1.
            taskbarNotifier.SetBackgroundBitmap(new Bitmap(this.GetType(), "skin2.bmp"), Color.FromArgb(255, 0, 255));
            taskbarNotifier.SetCloseBitmap(new Bitmap(this.GetType(), "close2.bmp"), Color.FromArgb(255, 0, 255), new Point(300, 74));
            taskbarNotifier.TitleRectangle = new Rectangle(123, 80, 176, 16);
            taskbarNotifier.ContentRectangle = new Rectangle(116, 97, 197, 22);
            taskbarNotifier.CloseClickable = true;
            taskbarNotifier.TitleClickable = true;
            taskbarNotifier.ContentClickable = true;
            taskbarNotifier.EnableSelectionRectangle = true;
            taskbarNotifier.KeepVisibleOnMousOver = true;
            taskbarNotifier.ReShowOnMouseOver = true;
            this.timer_func = new System.Windows.Forms.Timer();
            // 780000 ms is 13 minutes. The first check runs 13 minutes after load, not at load.
            this.timer_func.Interval = 780000;
            this.timer_func.Tick += new System.EventHandler(this.CheckIsHaveNewOrder);
            this.timer_func.Enabled = true;
        }

        private void btnAddExpressNumber_Click(object sender, System.EventArgs e)
        {
            var dlg = new express();
            dlg.ShowDialog();
        }

        private void btnAddJxs_Click(object sender, System.EventArgs e)
        {
            login dlg = new login();
            dlg.Show();
        }

        private void btnSenderInfo_Click(object sender, System.EventArgs e)
        {
            var dlg = new AddCompanyInfo();
            dlg.ShowDialog();
        }

        private void btnDelivery_Click(object sender, System.EventArgs e)
        {
            var dlg = new dzxfh();
            dlg.ShowDialog();
        }

        private void btnQueryOrders_Click(object sender, System.EventArgs e)
        {
            var dlg = new ListInfo();
            dlg.ShowDialog();
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void btnLoginFch(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner.example");
        }

        private void btnVerify_Click(object sender, System.EventArgs e)
        {
            var dlg = new verifybarcode();
            dlg.ShowDialog();
        }

        private void btnAddJxs_Click_1(object sender, System.EventArgs e)
        {
            addjxs dlg = new addjxs();
            dlg.ShowDialog();
        }

        private void btnSendSMS_Click(object sender, System.EventArgs e)
        {
            SendSms dlg = new SendSms();
            dlg.ShowDialog();
        }

        private void btnActionCard_Click(object sender, System.EventArgs e)
        {
            action dlg = new action();
            dlg.ShowDialog();
        }

        private void btnCaiwu_Click(object sender, System.EventArgs e)
        {
            caiwu dlg = new caiwu();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Restores the window and hides the tray icon, reversing what Form1_FormClosing does.
        /// </summary>
        private void niBtn_DoubleClick(object sender, System.EventArgs e)
        {
            niBtn.Visible = false;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// For system shutdown and Task Manager the close goes ahead. Any other reason, including
        /// the title-bar close button, is cancelled, and the window is hidden to the tray.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (e.CloseReason == CloseReason.TaskManagerClosing) return;

            e.Cancel = true;
            this.Hide();
            niBtn.Visible = true;
        }

        private void ShowMainForm_Click(object sender, System.EventArgs e)
        {
            niBtn.Visible = false;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        private void ExitApp_Click(object sender, System.EventArgs e)
        {
            // Disposing first matters: Application.Exit raises FormClosing on open forms, and the
            // handler above would cancel that close and only hide the window.
            this.Dispose();
            Application.Exit();
        }

        private void niBtn_Click(object sender, System.EventArgs e)
        {
            niBtn.Visible = false;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Only a left click restores the window, so a right click still opens cmsMenu.
        /// </summary>
        private void niBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                niBtn.Visible = false;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

	}
}
