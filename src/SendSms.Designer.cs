namespace dranevan
{
    partial class SendSms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendSms));
            this.label1 = new System.Windows.Forms.Label();
            this.cb_ActionStatus = new System.Windows.Forms.ComboBox();
            this.btnStatusQuery = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbUseDate = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cbLqType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtQueryCardNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rbLqNumber = new System.Windows.Forms.RadioButton();
            this.rbPeople = new System.Windows.Forms.RadioButton();
            this.lvLq = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.礼券编号 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.短信模板编辑 = new System.Windows.Forms.GroupBox();
            this.txtPreview = new System.Windows.Forms.TextBox();
            this.btnSaveSmsTemplate = new System.Windows.Forms.Button();
            this.txtSmsTemplate = new System.Windows.Forms.TextBox();
            this.btnInsertCardnumber = new System.Windows.Forms.Button();
            this.btnInsertExpressid = new System.Windows.Forms.Button();
            this.btnInsertName = new System.Windows.Forms.Button();
            this.btn_PiciSendSMS = new System.Windows.Forms.Button();
            this.lbCanSendCount = new System.Windows.Forms.Label();
            this.pbSendSms = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.cmsDel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.delRd = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.短信模板编辑.SuspendLayout();
            this.cmsDel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "请选择短信发送状态";
            // 
            // cb_ActionStatus
            // 
            this.cb_ActionStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ActionStatus.FormattingEnabled = true;
            this.cb_ActionStatus.Items.AddRange(new object[] {
            "未发送",
            "已发送",
            "全部"});
            this.cb_ActionStatus.Location = new System.Drawing.Point(127, 20);
            this.cb_ActionStatus.Name = "cb_ActionStatus";
            this.cb_ActionStatus.Size = new System.Drawing.Size(181, 20);
            this.cb_ActionStatus.TabIndex = 2;
            // 
            // btnStatusQuery
            // 
            this.btnStatusQuery.Location = new System.Drawing.Point(610, 44);
            this.btnStatusQuery.Name = "btnStatusQuery";
            this.btnStatusQuery.Size = new System.Drawing.Size(75, 23);
            this.btnStatusQuery.TabIndex = 4;
            this.btnStatusQuery.Text = "查询";
            this.btnStatusQuery.UseVisualStyleBackColor = true;
            this.btnStatusQuery.Click += new System.EventHandler(this.btnStatusQuery_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbUseDate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.cbLqType);
            this.groupBox1.Controls.Add(this.btnStatusQuery);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cb_ActionStatus);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(695, 72);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "根据短信是否发送状态/礼券类型查询";
            // 
            // cbUseDate
            // 
            this.cbUseDate.AutoSize = true;
            this.cbUseDate.Location = new System.Drawing.Point(10, 51);
            this.cbUseDate.Name = "cbUseDate";
            this.cbUseDate.Size = new System.Drawing.Size(96, 16);
            this.cbUseDate.TabIndex = 21;
            this.cbUseDate.Text = "运单打印日期";
            this.cbUseDate.UseVisualStyleBackColor = true;
            this.cbUseDate.CheckedChanged += new System.EventHandler(this.cbUseDate_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "请选择礼券类型";
            // 
            // dtpTo
            // 
            this.dtpTo.Enabled = false;
            this.dtpTo.Location = new System.Drawing.Point(428, 45);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(181, 21);
            this.dtpTo.TabIndex = 19;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Location = new System.Drawing.Point(152, 46);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(181, 21);
            this.dtpFrom.TabIndex = 20;
            // 
            // cbLqType
            // 
            this.cbLqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLqType.FormattingEnabled = true;
            this.cbLqType.Location = new System.Drawing.Point(428, 20);
            this.cbLqType.Name = "cbLqType";
            this.cbLqType.Size = new System.Drawing.Size(181, 20);
            this.cbLqType.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(368, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "到";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(116, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "从";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnQuery);
            this.groupBox4.Controls.Add(this.txtQueryCardNumber);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.rbLqNumber);
            this.groupBox4.Controls.Add(this.rbPeople);
            this.groupBox4.Location = new System.Drawing.Point(2, 214);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(695, 62);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "请选择查询类型";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(610, 24);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtQueryCardNumber
            // 
            this.txtQueryCardNumber.Location = new System.Drawing.Point(380, 25);
            this.txtQueryCardNumber.Name = "txtQueryCardNumber";
            this.txtQueryCardNumber.Size = new System.Drawing.Size(181, 21);
            this.txtQueryCardNumber.TabIndex = 0;
            this.txtQueryCardNumber.TextChanged += new System.EventHandler(this.txtQueryCardNumber_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(285, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "请输入查询数据";
            // 
            // rbLqNumber
            // 
            this.rbLqNumber.AutoSize = true;
            this.rbLqNumber.Location = new System.Drawing.Point(21, 41);
            this.rbLqNumber.Name = "rbLqNumber";
            this.rbLqNumber.Size = new System.Drawing.Size(119, 16);
            this.rbLqNumber.TabIndex = 0;
            this.rbLqNumber.Text = "根据礼券编号查询";
            this.rbLqNumber.UseVisualStyleBackColor = true;
            // 
            // rbPeople
            // 
            this.rbPeople.AutoSize = true;
            this.rbPeople.Checked = true;
            this.rbPeople.Location = new System.Drawing.Point(21, 20);
            this.rbPeople.Name = "rbPeople";
            this.rbPeople.Size = new System.Drawing.Size(131, 16);
            this.rbPeople.TabIndex = 0;
            this.rbPeople.TabStop = true;
            this.rbPeople.Text = "根据订单联系人查询";
            this.rbPeople.UseVisualStyleBackColor = true;
            // 
            // lvLq
            // 
            this.lvLq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.礼券编号,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvLq.FullRowSelect = true;
            this.lvLq.GridLines = true;
            this.lvLq.Location = new System.Drawing.Point(2, 282);
            this.lvLq.Name = "lvLq";
            this.lvLq.Size = new System.Drawing.Size(695, 298);
            this.lvLq.TabIndex = 13;
            this.lvLq.UseCompatibleStateImageBehavior = false;
            this.lvLq.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            this.columnHeader1.Width = 41;
            // 
            // 礼券编号
            // 
            this.礼券编号.Text = "礼券编号";
            this.礼券编号.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "快递单号";
            this.columnHeader2.Width = 94;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "短信状态";
            this.columnHeader3.Width = 68;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "收件人";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "电话";
            this.columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "收件地址";
            this.columnHeader6.Width = 160;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "加密ID";
            this.columnHeader7.Width = 30;
            // 
            // 短信模板编辑
            // 
            this.短信模板编辑.Controls.Add(this.txtPreview);
            this.短信模板编辑.Controls.Add(this.btnSaveSmsTemplate);
            this.短信模板编辑.Controls.Add(this.txtSmsTemplate);
            this.短信模板编辑.Controls.Add(this.btnInsertCardnumber);
            this.短信模板编辑.Controls.Add(this.btnInsertExpressid);
            this.短信模板编辑.Controls.Add(this.btnInsertName);
            this.短信模板编辑.Location = new System.Drawing.Point(2, 3);
            this.短信模板编辑.Name = "短信模板编辑";
            this.短信模板编辑.Size = new System.Drawing.Size(695, 127);
            this.短信模板编辑.TabIndex = 14;
            this.短信模板编辑.TabStop = false;
            this.短信模板编辑.Text = "短信模板编辑";
            // 
            // txtPreview
            // 
            this.txtPreview.Location = new System.Drawing.Point(264, 14);
            this.txtPreview.Multiline = true;
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ReadOnly = true;
            this.txtPreview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPreview.Size = new System.Drawing.Size(425, 78);
            this.txtPreview.TabIndex = 4;
            // 
            // btnSaveSmsTemplate
            // 
            this.btnSaveSmsTemplate.Enabled = false;
            this.btnSaveSmsTemplate.Location = new System.Drawing.Point(571, 98);
            this.btnSaveSmsTemplate.Name = "btnSaveSmsTemplate";
            this.btnSaveSmsTemplate.Size = new System.Drawing.Size(114, 23);
            this.btnSaveSmsTemplate.TabIndex = 3;
            this.btnSaveSmsTemplate.Text = "保存新的短信模板";
            this.btnSaveSmsTemplate.UseVisualStyleBackColor = true;
            this.btnSaveSmsTemplate.Click += new System.EventHandler(this.btnSaveSmsTemplate_Click);
            // 
            // txtSmsTemplate
            // 
            this.txtSmsTemplate.Location = new System.Drawing.Point(100, 14);
            this.txtSmsTemplate.Multiline = true;
            this.txtSmsTemplate.Name = "txtSmsTemplate";
            this.txtSmsTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSmsTemplate.Size = new System.Drawing.Size(158, 78);
            this.txtSmsTemplate.TabIndex = 1;
            this.txtSmsTemplate.TextChanged += new System.EventHandler(this.txtSmsTemplate_TextChanged);
            // 
            // btnInsertCardnumber
            // 
            this.btnInsertCardnumber.Enabled = false;
            this.btnInsertCardnumber.Location = new System.Drawing.Point(6, 69);
            this.btnInsertCardnumber.Name = "btnInsertCardnumber";
            this.btnInsertCardnumber.Size = new System.Drawing.Size(88, 23);
            this.btnInsertCardnumber.TabIndex = 0;
            this.btnInsertCardnumber.Text = "插入礼券编号";
            this.btnInsertCardnumber.UseVisualStyleBackColor = true;
            this.btnInsertCardnumber.Click += new System.EventHandler(this.btnInsertCardnumber_Click);
            // 
            // btnInsertExpressid
            // 
            this.btnInsertExpressid.Enabled = false;
            this.btnInsertExpressid.Location = new System.Drawing.Point(6, 41);
            this.btnInsertExpressid.Name = "btnInsertExpressid";
            this.btnInsertExpressid.Size = new System.Drawing.Size(88, 23);
            this.btnInsertExpressid.TabIndex = 0;
            this.btnInsertExpressid.Text = "插入快递单号";
            this.btnInsertExpressid.UseVisualStyleBackColor = true;
            this.btnInsertExpressid.Click += new System.EventHandler(this.btnInsertExpressid_Click);
            // 
            // btnInsertName
            // 
            this.btnInsertName.Enabled = false;
            this.btnInsertName.Location = new System.Drawing.Point(6, 14);
            this.btnInsertName.Name = "btnInsertName";
            this.btnInsertName.Size = new System.Drawing.Size(88, 23);
            this.btnInsertName.TabIndex = 0;
            this.btnInsertName.Text = "插入收件人";
            this.btnInsertName.UseVisualStyleBackColor = true;
            this.btnInsertName.Click += new System.EventHandler(this.btnInsertName_Click);
            // 
            // btn_PiciSendSMS
            // 
            this.btn_PiciSendSMS.Location = new System.Drawing.Point(580, 583);
            this.btn_PiciSendSMS.Name = "btn_PiciSendSMS";
            this.btn_PiciSendSMS.Size = new System.Drawing.Size(107, 34);
            this.btn_PiciSendSMS.TabIndex = 15;
            this.btn_PiciSendSMS.Text = "批量发送短信";
            this.btn_PiciSendSMS.UseVisualStyleBackColor = true;
            this.btn_PiciSendSMS.Click += new System.EventHandler(this.btn_PiciSendSMS_Click);
            // 
            // lbCanSendCount
            // 
            this.lbCanSendCount.AutoSize = true;
            this.lbCanSendCount.Location = new System.Drawing.Point(10, 594);
            this.lbCanSendCount.Name = "lbCanSendCount";
            this.lbCanSendCount.Size = new System.Drawing.Size(257, 12);
            this.lbCanSendCount.TabIndex = 16;
            this.lbCanSendCount.Text = "无法获取账户短信数量，请检查网络是否畅通！";
            // 
            // pbSendSms
            // 
            this.pbSendSms.Location = new System.Drawing.Point(393, 588);
            this.pbSendSms.Name = "pbSendSms";
            this.pbSendSms.Size = new System.Drawing.Size(182, 23);
            this.pbSendSms.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(334, 594);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "发送状态";
            // 
            // cmsDel
            // 
            this.cmsDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delRd});
            this.cmsDel.Name = "cmsDel";
            this.cmsDel.Size = new System.Drawing.Size(191, 26);
            this.cmsDel.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDel_Opening);
            // 
            // delRd
            // 
            this.delRd.Name = "delRd";
            this.delRd.Size = new System.Drawing.Size(190, 22);
            this.delRd.Text = "本条取消发送短信通知";
            this.delRd.Click += new System.EventHandler(this.delRd_Click);
            // 
            // SendSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 623);
            this.ContextMenuStrip = this.cmsDel;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pbSendSms);
            this.Controls.Add(this.lbCanSendCount);
            this.Controls.Add(this.btn_PiciSendSMS);
            this.Controls.Add(this.短信模板编辑);
            this.Controls.Add(this.lvLq);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SendSms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "给客户发送快递单号短信";
            this.Load += new System.EventHandler(this.SendSms_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.短信模板编辑.ResumeLayout(false);
            this.短信模板编辑.PerformLayout();
            this.cmsDel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_ActionStatus;
        private System.Windows.Forms.Button btnStatusQuery;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbLqType;
        private System.Windows.Forms.CheckBox cbUseDate;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtQueryCardNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rbLqNumber;
        private System.Windows.Forms.RadioButton rbPeople;
        private System.Windows.Forms.ListView lvLq;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader 礼券编号;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox 短信模板编辑;
        private System.Windows.Forms.Button btnInsertExpressid;
        private System.Windows.Forms.Button btnInsertName;
        private System.Windows.Forms.Button btnInsertCardnumber;
        private System.Windows.Forms.TextBox txtSmsTemplate;
        private System.Windows.Forms.Button btnSaveSmsTemplate;
        private System.Windows.Forms.TextBox txtPreview;
        private System.Windows.Forms.Button btn_PiciSendSMS;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lbCanSendCount;
        private System.Windows.Forms.ProgressBar pbSendSms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip cmsDel;
        private System.Windows.Forms.ToolStripMenuItem delRd;
    }
}
