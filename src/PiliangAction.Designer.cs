namespace dranevan
{
    partial class PiliangAction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PiliangAction));
            this.txtErrorData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtErrorData
            // 
            this.txtErrorData.Location = new System.Drawing.Point(1, 36);
            this.txtErrorData.Multiline = true;
            this.txtErrorData.Name = "txtErrorData";
            this.txtErrorData.ReadOnly = true;
            this.txtErrorData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrorData.Size = new System.Drawing.Size(642, 433);
            this.txtErrorData.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 1;
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSaveFile.Location = new System.Drawing.Point(257, 484);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(131, 33);
            this.btnSaveFile.TabIndex = 2;
            this.btnSaveFile.Text = "确认并保存文件";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // PiliangAction
            // 
            this.AcceptButton = this.btnSaveFile;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 529);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtErrorData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PiliangAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量激活/作废处理后的结果";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtErrorData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSaveFile;
    }
}
