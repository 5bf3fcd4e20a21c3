namespace dranevan
{
    partial class addjxs
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addjxs));
            this.label1 = new System.Windows.Forms.Label();
            this.txtJxsId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtJxsPwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtJxsName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJxsPhone = new System.Windows.Forms.TextBox();
            this.btnAddJxs = new System.Windows.Forms.Button();
            this.lvJxs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQuanType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtQuanPrice = new System.Windows.Forms.TextBox();
            this.btnAddQuan = new System.Windows.Forms.Button();
            this.lvQuan = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "经销商ID：";
            // 
            // txtJxsId
            // 
            this.txtJxsId.Location = new System.Drawing.Point(83, 14);
            this.txtJxsId.Name = "txtJxsId";
            this.txtJxsId.Size = new System.Drawing.Size(160, 21);
            this.txtJxsId.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            // 
            // txtJxsPwd
            // 
            this.txtJxsPwd.Location = new System.Drawing.Point(83, 44);
            this.txtJxsPwd.Name = "txtJxsPwd";
            this.txtJxsPwd.Size = new System.Drawing.Size(160, 21);
            this.txtJxsPwd.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "公司名称：";
            // 
            // txtJxsName
            // 
            this.txtJxsName.Location = new System.Drawing.Point(83, 74);
            this.txtJxsName.Name = "txtJxsName";
            this.txtJxsName.Size = new System.Drawing.Size(160, 21);
            this.txtJxsName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "电话：";
            // 
            // txtJxsPhone
            // 
            this.txtJxsPhone.Location = new System.Drawing.Point(83, 104);
            this.txtJxsPhone.Name = "txtJxsPhone";
            this.txtJxsPhone.Size = new System.Drawing.Size(160, 21);
            this.txtJxsPhone.TabIndex = 7;
            // 
            // btnAddJxs
            // 
            this.btnAddJxs.Location = new System.Drawing.Point(262, 102);
            this.btnAddJxs.Name = "btnAddJxs";
            this.btnAddJxs.Size = new System.Drawing.Size(100, 23);
            this.btnAddJxs.TabIndex = 8;
            this.btnAddJxs.Text = "添加经销商";
            this.btnAddJxs.UseVisualStyleBackColor = true;
            this.btnAddJxs.Click += new System.EventHandler(this.btnAddJxs_Click);
            // 
            // lvJxs
            // 
            this.lvJxs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvJxs.FullRowSelect = true;
            this.lvJxs.GridLines = true;
            this.lvJxs.HideSelection = false;
            this.lvJxs.Location = new System.Drawing.Point(3, 140);
            this.lvJxs.MultiSelect = false;
            this.lvJxs.Name = "lvJxs";
            this.lvJxs.Size = new System.Drawing.Size(380, 300);
            this.lvJxs.TabIndex = 9;
            this.lvJxs.UseCompatibleStateImageBehavior = false;
            this.lvJxs.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "经销商ID";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "密码";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "公司名称";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "电话";
            this.columnHeader5.Width = 80;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "礼券类型：";
            // 
            // txtQuanType
            // 
            this.txtQuanType.Location = new System.Drawing.Point(471, 14);
            this.txtQuanType.Name = "txtQuanType";
            this.txtQuanType.Size = new System.Drawing.Size(160, 21);
            this.txtQuanType.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "单价：";
            // 
            // txtQuanPrice
            // 
            this.txtQuanPrice.Location = new System.Drawing.Point(471, 44);
            this.txtQuanPrice.Name = "txtQuanPrice";
            this.txtQuanPrice.Size = new System.Drawing.Size(160, 21);
            this.txtQuanPrice.TabIndex = 13;
            // 
            // btnAddQuan
            // 
            this.btnAddQuan.Location = new System.Drawing.Point(650, 42);
            this.btnAddQuan.Name = "btnAddQuan";
            this.btnAddQuan.Size = new System.Drawing.Size(100, 23);
            this.btnAddQuan.TabIndex = 14;
            this.btnAddQuan.Text = "添加礼券类型";
            this.btnAddQuan.UseVisualStyleBackColor = true;
            this.btnAddQuan.Click += new System.EventHandler(this.btnAddQuan_Click);
            // 
            // lvQuan
            // 
            this.lvQuan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvQuan.FullRowSelect = true;
            this.lvQuan.GridLines = true;
            this.lvQuan.HideSelection = false;
            this.lvQuan.Location = new System.Drawing.Point(393, 140);
            this.lvQuan.MultiSelect = false;
            this.lvQuan.Name = "lvQuan";
            this.lvQuan.Size = new System.Drawing.Size(365, 300);
            this.lvQuan.TabIndex = 15;
            this.lvQuan.UseCompatibleStateImageBehavior = false;
            this.lvQuan.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "编号";
            this.columnHeader6.Width = 45;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "礼券类型";
            this.columnHeader7.Width = 180;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "单价";
            this.columnHeader8.Width = 100;
            // 
            // addjxs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 444);
            this.Controls.Add(this.lvQuan);
            this.Controls.Add(this.btnAddQuan);
            this.Controls.Add(this.txtQuanPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtQuanType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lvJxs);
            this.Controls.Add(this.btnAddJxs);
            this.Controls.Add(this.txtJxsPhone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtJxsName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtJxsPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtJxsId);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "addjxs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加经销商和礼券类型";
            this.Load += new System.EventHandler(this.addjxs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtJxsId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtJxsPwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtJxsName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJxsPhone;
        private System.Windows.Forms.Button btnAddJxs;
        private System.Windows.Forms.ListView lvJxs;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQuanType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtQuanPrice;
        private System.Windows.Forms.Button btnAddQuan;
        private System.Windows.Forms.ListView lvQuan;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}
