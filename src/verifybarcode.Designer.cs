using System.Windows.Forms;
namespace dranevan {
    partial class verifybarcode {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( verifybarcode ) );
            this.txtScanNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnScan = new System.Windows.Forms.Button();
            this.lvFh = new System.Windows.Forms.ListView();
            this.bianhao = new System.Windows.Forms.ColumnHeader();
            this.cpbianhao = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lvJxs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lvType = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtLqType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtScanCount = new System.Windows.Forms.TextBox();
            this.btnBeginScan = new System.Windows.Forms.Button();
            this.txtJxsName = new System.Windows.Forms.TextBox();
            this.btnQueryJxs = new System.Windows.Forms.Button();
            this.jxsCardType = new System.Windows.Forms.TextBox();
            this.btnQueryCardType = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.delJxs = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.delTaocan = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.removeJxs = new System.Windows.Forms.ToolStripMenuItem();
            this.removeTaocan = new System.Windows.Forms.ToolStripMenuItem();
            this.delJxs.SuspendLayout();
            this.delTaocan.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtScanNumber
            // 
            this.txtScanNumber.Location = new System.Drawing.Point( 280, 310 );
            this.txtScanNumber.Name = "txtScanNumber";
            this.txtScanNumber.Size = new System.Drawing.Size( 202, 21 );
            this.txtScanNumber.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 188, 313 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 89, 12 );
            this.label4.TabIndex = 10;
            this.label4.Text = "正在扫描的券号";
            // 
            // btnScan
            // 
            this.btnScan.Enabled = false;
            this.btnScan.Location = new System.Drawing.Point( 488, 308 );
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size( 75, 23 );
            this.btnScan.TabIndex = 0;
            this.btnScan.Text = "扫描";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler( this.btnScan_Click );
            // 
            // lvFh
            // 
            this.lvFh.Columns.AddRange( new ColumnHeader[] {
            this.bianhao,
            this.cpbianhao,
            this.columnHeader8,
            this.columnHeader9} );
            this.lvFh.FullRowSelect = true;
            this.lvFh.GridLines = true;
            this.lvFh.Location = new System.Drawing.Point( 2, 335 );
            this.lvFh.Name = "lvFh";
            this.lvFh.Size = new System.Drawing.Size( 747, 290 );
            this.lvFh.TabIndex = 11;
            this.lvFh.UseCompatibleStateImageBehavior = false;
            this.lvFh.View = System.Windows.Forms.View.Details;
            // 
            // bianhao
            // 
            this.bianhao.Text = "编号";
            // 
            // cpbianhao
            // 
            this.cpbianhao.Text = "扫描的编号";
            this.cpbianhao.Width = 200;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "所属经销商ID";
            this.columnHeader8.Width = 120;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "礼券类型";
            this.columnHeader9.Width = 120;
            // 
            // lvJxs
            // 
            this.lvJxs.Columns.AddRange( new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7} );
            this.lvJxs.ContextMenuStrip = this.delJxs;
            this.lvJxs.FullRowSelect = true;
            this.lvJxs.GridLines = true;
            this.lvJxs.Location = new System.Drawing.Point( 2, 59 );
            this.lvJxs.Name = "lvJxs";
            this.lvJxs.Size = new System.Drawing.Size( 513, 207 );
            this.lvJxs.TabIndex = 11;
            this.lvJxs.UseCompatibleStateImageBehavior = false;
            this.lvJxs.View = System.Windows.Forms.View.Details;
            this.lvJxs.Click += new System.EventHandler( this.lvJxs_Click );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "经销商ID";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "密码";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "经销商名";
            this.columnHeader6.Width = 175;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "联系电话";
            this.columnHeader7.Width = 100;
            // 
            // lvType
            // 
            this.lvType.Columns.AddRange( new ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4} );
            this.lvType.ContextMenuStrip = this.delTaocan;
            this.lvType.FullRowSelect = true;
            this.lvType.GridLines = true;
            this.lvType.Location = new System.Drawing.Point( 521, 59 );
            this.lvType.Name = "lvType";
            this.lvType.Size = new System.Drawing.Size( 228, 207 );
            this.lvType.TabIndex = 11;
            this.lvType.UseCompatibleStateImageBehavior = false;
            this.lvType.View = System.Windows.Forms.View.Details;
            this.lvType.Click += new System.EventHandler( this.lvType_Click );
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "编号";
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "礼券类型";
            this.columnHeader4.Width = 102;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 519, 44 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 101, 12 );
            this.label2.TabIndex = 10;
            this.label2.Text = "点击选择礼券类型";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point( 107, 272 );
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size( 120, 21 );
            this.txtID.TabIndex = 12;
            // 
            // txtLqType
            // 
            this.txtLqType.Location = new System.Drawing.Point( 292, 272 );
            this.txtLqType.Name = "txtLqType";
            this.txtLqType.ReadOnly = true;
            this.txtLqType.Size = new System.Drawing.Size( 116, 21 );
            this.txtLqType.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 48, 275 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 53, 12 );
            this.label3.TabIndex = 10;
            this.label3.Text = "经销商ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 233, 276 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 53, 12 );
            this.label5.TabIndex = 10;
            this.label5.Text = "礼券类型";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 414, 276 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 89, 12 );
            this.label6.TabIndex = 10;
            this.label6.Text = "请输入扫描数量";
            // 
            // txtScanCount
            // 
            this.txtScanCount.Location = new System.Drawing.Point( 509, 272 );
            this.txtScanCount.Name = "txtScanCount";
            this.txtScanCount.Size = new System.Drawing.Size( 100, 21 );
            this.txtScanCount.TabIndex = 12;
            // 
            // btnBeginScan
            // 
            this.btnBeginScan.Location = new System.Drawing.Point( 627, 271 );
            this.btnBeginScan.Name = "btnBeginScan";
            this.btnBeginScan.Size = new System.Drawing.Size( 75, 23 );
            this.btnBeginScan.TabIndex = 0;
            this.btnBeginScan.Text = "开始扫描";
            this.btnBeginScan.UseVisualStyleBackColor = true;
            this.btnBeginScan.Click += new System.EventHandler( this.btnBeginScan_Click );
            // 
            // txtJxsName
            // 
            this.txtJxsName.Location = new System.Drawing.Point( 12, 15 );
            this.txtJxsName.Name = "txtJxsName";
            this.txtJxsName.Size = new System.Drawing.Size( 136, 21 );
            this.txtJxsName.TabIndex = 13;
            this.txtJxsName.TextChanged += new System.EventHandler( this.txtJxsName_TextChanged );
            // 
            // btnQueryJxs
            // 
            this.btnQueryJxs.Location = new System.Drawing.Point( 164, 15 );
            this.btnQueryJxs.Name = "btnQueryJxs";
            this.btnQueryJxs.Size = new System.Drawing.Size( 84, 23 );
            this.btnQueryJxs.TabIndex = 14;
            this.btnQueryJxs.Text = "查询经销商";
            this.btnQueryJxs.UseVisualStyleBackColor = true;
            this.btnQueryJxs.Click += new System.EventHandler( this.btnQueryJxs_Click );
            // 
            // jxsCardType
            // 
            this.jxsCardType.Location = new System.Drawing.Point( 521, 15 );
            this.jxsCardType.Name = "jxsCardType";
            this.jxsCardType.Size = new System.Drawing.Size( 100, 21 );
            this.jxsCardType.TabIndex = 13;
            this.jxsCardType.TextChanged += new System.EventHandler( this.jxsCardType_TextChanged );
            // 
            // btnQueryCardType
            // 
            this.btnQueryCardType.Location = new System.Drawing.Point( 638, 13 );
            this.btnQueryCardType.Name = "btnQueryCardType";
            this.btnQueryCardType.Size = new System.Drawing.Size( 100, 23 );
            this.btnQueryCardType.TabIndex = 14;
            this.btnQueryCardType.Text = "查询礼券类型";
            this.btnQueryCardType.UseVisualStyleBackColor = true;
            this.btnQueryCardType.Click += new System.EventHandler( this.btnQueryCardType_Click );
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point( 12, 44 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 89, 12 );
            this.label8.TabIndex = 10;
            this.label8.Text = "点击选择经销商";
            // 
            // delJxs
            // 
            this.delJxs.Items.AddRange( new ToolStripItem[] {
            this.removeJxs} );
            this.delJxs.Name = "delJxs";
            this.delJxs.Size = new System.Drawing.Size( 143, 26 );
            // 
            // delTaocan
            // 
            this.delTaocan.Items.AddRange( new ToolStripItem[] {
            this.removeTaocan} );
            this.delTaocan.Name = "delTaocan";
            this.delTaocan.Size = new System.Drawing.Size( 153, 48 );
            // 
            // removeJxs
            // 
            this.removeJxs.Name = "removeJxs";
            this.removeJxs.Size = new System.Drawing.Size( 142, 22 );
            this.removeJxs.Text = "删除此经销商";
            this.removeJxs.Click += new System.EventHandler( this.removeJxs_Click );
            // 
            // removeTaocan
            // 
            this.removeTaocan.Name = "removeTaocan";
            this.removeTaocan.Size = new System.Drawing.Size( 152, 22 );
            this.removeTaocan.Text = "删除此套餐";
            this.removeTaocan.Click += new System.EventHandler( this.removeTaocan_Click );
            // 
            // verifybarcode
            // 
            this.AcceptButton = this.btnScan;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 750, 626 );
            this.Controls.Add( this.btnQueryCardType );
            this.Controls.Add( this.btnQueryJxs );
            this.Controls.Add( this.jxsCardType );
            this.Controls.Add( this.txtJxsName );
            this.Controls.Add( this.txtScanCount );
            this.Controls.Add( this.txtLqType );
            this.Controls.Add( this.txtID );
            this.Controls.Add( this.lvType );
            this.Controls.Add( this.lvJxs );
            this.Controls.Add( this.lvFh );
            this.Controls.Add( this.btnBeginScan );
            this.Controls.Add( this.btnScan );
            this.Controls.Add( this.txtScanNumber );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label6 );
            this.Controls.Add( this.label5 );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.label8 );
            this.Controls.Add( this.label4 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.Name = "verifybarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "券号扫描";
            this.Load += new System.EventHandler( this.verifybarcode_Load );
            this.delJxs.ResumeLayout( false );
            this.delTaocan.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;

        public verifybarcode() {
            InitializeComponent();
        }

        private TextBox txtScanNumber;
        private Label label4;
        private Button btnScan;
        private ListView lvFh;
        private ColumnHeader bianhao;
        private ColumnHeader cpbianhao;
        private ListView lvJxs;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ListView lvType;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label2;
        private TextBox txtID;
        private TextBox txtLqType;
        private Label label3;
        private Label label5;
        private Label label6;
        private TextBox txtScanCount;
        private Button btnBeginScan;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private TextBox txtJxsName;
        private Button btnQueryJxs;
        private TextBox jxsCardType;
        private Button btnQueryCardType;
        private Label label8;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ContextMenuStrip delJxs;
        private ToolStripMenuItem removeJxs;
        private ContextMenuStrip delTaocan;
        private ToolStripMenuItem removeTaocan;

        string action_pici = "";
    }
}
