namespace dranevan
{
    partial class action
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(action));
            this.cb_ActionStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbLqType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lvLq = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.txtSingleLqNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_SingleAction = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReActionLqNumber = new System.Windows.Forms.TextBox();
            this.btn_SingleReAction = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPiliangAction = new System.Windows.Forms.TextBox();
            this.btn_PiciAction = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPiliangReAction = new System.Windows.Forms.TextBox();
            this.btn_PiciReAction = new System.Windows.Forms.Button();
            this.cbUseDate = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbJxs = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cb_ActionStatus
            // 
            this.cb_ActionStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ActionStatus.FormattingEnabled = true;
            this.cb_ActionStatus.Items.AddRange(new object[] {
            "未激活",
            "已激活",
            "已作废",
            "已提货",
            "全部"});
            this.cb_ActionStatus.Location = new System.Drawing.Point(91, 9);
            this.cb_ActionStatus.Name = "cb_ActionStatus";
            this.cb_ActionStatus.Size = new System.Drawing.Size(121, 20);
            this.cb_ActionStatus.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "请选择礼券状态";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "请选择礼券扫描日期";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Location = new System.Drawing.Point(170, 53);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(92, 21);
            this.dtpFrom.TabIndex = 4;
            // 
            // dtpTo
            // 
            this.dtpTo.Enabled = false;
            this.dtpTo.Location = new System.Drawing.Point(283, 53);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(92, 21);
            this.dtpTo.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(147, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "从";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "到";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(417, 51);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbLqType
            // 
            this.cbLqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLqType.FormattingEnabled = true;
            this.cbLqType.Items.AddRange(new object[] {
            "未激活",
            "已激活",
            "全部"});
            this.cbLqType.Location = new System.Drawing.Point(313, 9);
            this.cbLqType.Name = "cbLqType";
            this.cbLqType.Size = new System.Drawing.Size(121, 20);
            this.cbLqType.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(218, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "请选择礼券类型";
            // 
            // lvLq
            // 
            this.lvLq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvLq.FullRowSelect = true;
            this.lvLq.GridLines = true;
            this.lvLq.Location = new System.Drawing.Point(3, 80);
            this.lvLq.Name = "lvLq";
            this.lvLq.Size = new System.Drawing.Size(670, 319);
            this.lvLq.TabIndex = 12;
            this.lvLq.UseCompatibleStateImageBehavior = false;
            this.lvLq.View = System.Windows.Forms.View.Details;
            this.lvLq.Click += new System.EventHandler(this.lvLq_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "礼券卡号";
            this.columnHeader2.Width = 106;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "礼券状态";
            this.columnHeader3.Width = 64;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "经销商名";
            this.columnHeader4.Width = 88;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "礼券扫描日期";
            this.columnHeader5.Width = 95;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "批次";
            this.columnHeader6.Width = 160;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "礼券类型";
            this.columnHeader7.Width = 70;
            // 
            // txtSingleLqNumber
            // 
            this.txtSingleLqNumber.Location = new System.Drawing.Point(261, 407);
            this.txtSingleLqNumber.Name = "txtSingleLqNumber";
            this.txtSingleLqNumber.Size = new System.Drawing.Size(229, 21);
            this.txtSingleLqNumber.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 410);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "请输入需单个激活的礼券卡号";
            // 
            // btn_SingleAction
            // 
            this.btn_SingleAction.Location = new System.Drawing.Point(508, 405);
            this.btn_SingleAction.Name = "btn_SingleAction";
            this.btn_SingleAction.Size = new System.Drawing.Size(75, 23);
            this.btn_SingleAction.TabIndex = 6;
            this.btn_SingleAction.Text = "单个激活";
            this.btn_SingleAction.UseVisualStyleBackColor = true;
            this.btn_SingleAction.Click += new System.EventHandler(this.btn_SingleAction_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(94, 441);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "请输入需单个作废的礼券卡号";
            // 
            // txtReActionLqNumber
            // 
            this.txtReActionLqNumber.Location = new System.Drawing.Point(261, 438);
            this.txtReActionLqNumber.Name = "txtReActionLqNumber";
            this.txtReActionLqNumber.Size = new System.Drawing.Size(229, 21);
            this.txtReActionLqNumber.TabIndex = 13;
            // 
            // btn_SingleReAction
            // 
            this.btn_SingleReAction.Location = new System.Drawing.Point(508, 436);
            this.btn_SingleReAction.Name = "btn_SingleReAction";
            this.btn_SingleReAction.Size = new System.Drawing.Size(75, 23);
            this.btn_SingleReAction.TabIndex = 7;
            this.btn_SingleReAction.Text = "单个作废";
            this.btn_SingleReAction.UseVisualStyleBackColor = true;
            this.btn_SingleReAction.Click += new System.EventHandler(this.btn_SingleReAction_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(88, 487);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "点击列表中记录，自动填充批次号";
            // 
            // txtPiliangAction
            // 
            this.txtPiliangAction.Location = new System.Drawing.Point(279, 483);
            this.txtPiliangAction.Name = "txtPiliangAction";
            this.txtPiliangAction.ReadOnly = true;
            this.txtPiliangAction.Size = new System.Drawing.Size(229, 21);
            this.txtPiliangAction.TabIndex = 13;
            // 
            // btn_PiciAction
            // 
            this.btn_PiciAction.Location = new System.Drawing.Point(514, 481);
            this.btn_PiciAction.Name = "btn_PiciAction";
            this.btn_PiciAction.Size = new System.Drawing.Size(75, 23);
            this.btn_PiciAction.TabIndex = 8;
            this.btn_PiciAction.Text = "批量激活";
            this.btn_PiciAction.UseVisualStyleBackColor = true;
            this.btn_PiciAction.Click += new System.EventHandler(this.btn_PiciAction_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(88, 518);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(185, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "点击列表中记录，自动填充批次号";
            // 
            // txtPiliangReAction
            // 
            this.txtPiliangReAction.Location = new System.Drawing.Point(279, 514);
            this.txtPiliangReAction.Name = "txtPiliangReAction";
            this.txtPiliangReAction.ReadOnly = true;
            this.txtPiliangReAction.Size = new System.Drawing.Size(229, 21);
            this.txtPiliangReAction.TabIndex = 13;
            // 
            // btn_PiciReAction
            // 
            this.btn_PiciReAction.Location = new System.Drawing.Point(514, 513);
            this.btn_PiciReAction.Name = "btn_PiciReAction";
            this.btn_PiciReAction.Size = new System.Drawing.Size(75, 23);
            this.btn_PiciReAction.TabIndex = 9;
            this.btn_PiciReAction.Text = "批量作废";
            this.btn_PiciReAction.UseVisualStyleBackColor = true;
            this.btn_PiciReAction.Click += new System.EventHandler(this.btn_PiciReAction_Click);
            // 
            // cbUseDate
            // 
            this.cbUseDate.AutoSize = true;
            this.cbUseDate.Location = new System.Drawing.Point(15, 55);
            this.cbUseDate.Name = "cbUseDate";
            this.cbUseDate.Size = new System.Drawing.Size(15, 14);
            this.cbUseDate.TabIndex = 15;
            this.cbUseDate.UseVisualStyleBackColor = true;
            this.cbUseDate.CheckedChanged += new System.EventHandler(this.cbUseDate_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(441, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "选择经销商";
            // 
            // cbJxs
            // 
            this.cbJxs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJxs.FormattingEnabled = true;
            this.cbJxs.Items.AddRange(new object[] {
            "未激活",
            "已激活",
            "全部"});
            this.cbJxs.Location = new System.Drawing.Point(508, 9);
            this.cbJxs.Name = "cbJxs";
            this.cbJxs.Size = new System.Drawing.Size(165, 20);
            this.cbJxs.TabIndex = 3;
            // 
            // action
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 548);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbJxs);
            this.Controls.Add(this.cbUseDate);
            this.Controls.Add(this.btn_SingleReAction);
            this.Controls.Add(this.btn_PiciReAction);
            this.Controls.Add(this.btn_PiciAction);
            this.Controls.Add(this.btn_SingleAction);
            this.Controls.Add(this.txtPiliangReAction);
            this.Controls.Add(this.txtPiliangAction);
            this.Controls.Add(this.txtReActionLqNumber);
            this.Controls.Add(this.txtSingleLqNumber);
            this.Controls.Add(this.lvLq);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbLqType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_ActionStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "action";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "激活/作废礼券";
            this.Load += new System.EventHandler(this.action_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cb_ActionStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbLqType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lvLq;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TextBox txtSingleLqNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_SingleAction;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtReActionLqNumber;
        private System.Windows.Forms.Button btn_SingleReAction;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPiliangAction;
        private System.Windows.Forms.Button btn_PiciAction;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPiliangReAction;
        private System.Windows.Forms.Button btn_PiciReAction;
        private System.Windows.Forms.CheckBox cbUseDate;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbJxs;
    }
}
