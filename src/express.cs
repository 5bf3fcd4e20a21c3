/*
 * A Windows Forms dialog that generates a run of consecutive express numbers from a 12-digit
 * starting number and saves them to the local_express table in one transaction. It also lists
 * stored rows filtered by used/unused flag and an optional date range, and deletes every unused
 * row. Generation, query and delete all clear the shared ListView and reset the static index
 * before refilling it, so row numbers restart at 0001 each time. Deleting reruns the query handler
 * to refresh the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
namespace dranevan
{
	/// <summary>
	/// 添加快递单号窗体。
	/// </summary>
	public class express : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so it is shared by every instance of this form; fillLv pre-increments it to
		/// number rows, and each refill resets it to 0 first.
		/// </summary>
		private static int index = 0;
		/// <summary>
		/// Set by the radio buttons and formatted straight into the query SQL as the boolean text
		/// True or False.
		/// </summary>
		private bool IsAlreadyUsed=false;
		/// <summary>
		/// Flipped on every CheckedChanged rather than read from the checkbox. It matches the
		/// checkbox only because both start off and the pickers start disabled.
		/// </summary>
		private bool bSelDate=false;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtFirstExpressNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnGenExpressNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtAutoCount;
		private System.Windows.Forms.ListView lvExpress;
		private System.Windows.Forms.ColumnHeader bianhao;
		private System.Windows.Forms.ColumnHeader expressnumber;
		private System.Windows.Forms.ColumnHeader expresscompany;
		private System.Windows.Forms.ColumnHeader NewAddDate;
		private System.Windows.Forms.CheckBox cbSelDate;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton rbUsed;
		private System.Windows.Forms.RadioButton rbUnused;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnDelUnUsedExpress;

		public express()
		{
			InitializeComponent();
		}

		private void txtAutoCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Lets through only digits and backspace (character code 8); any other key is marked
			// handled and dropped.
			if(!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 8)))
				e.Handled = true;
			else
				e.Handled = false;	
	
		}

		private void fillLv(string expressnumber,string company,
			string adddate,string usedstatus )
		{
			// After a reset the third call gives "0003"; D4 pads to at least four digits, so the
			// 10000th row prints five.
			string[] arrcCells ={(++index).ToString("D4"), expressnumber,company,adddate ,usedstatus};			
			System.Windows.Forms.ListViewItem lvi = new ListViewItem(arrcCells);			
			lvExpress.Items.Add(lvi);			
		}

		private void btnGenExpressNumber_Click(object sender, System.EventArgs e)
		{
			String [] arrcExpressNumber=null;;
			int iCount;
			string strExpressNumber;			
			string strSql;
			//first to check the exception begin 
			try
			{
				strExpressNumber=txtFirstExpressNumber.Text.Trim().ToString();
				if(strExpressNumber=="")
				{
					MessageBox.Show("请输入起始快递单号。");
					return ;
				}

				else
					if(strExpressNumber.Length !=12)
					{
						MessageBox.Show("请输入正确的顺丰快递单号长度");
						return;
					}
				if(txtAutoCount.Text.ToString()=="")
				{
					MessageBox.Show("请输入要生成快递单号的数量。");
					return;
				}
				// int.Parse throws on values beyond int range; the surrounding catch reports that
				// to the user.
				iCount=int.Parse(txtAutoCount.Text.ToString());
				if(iCount<=0)
				{
					MessageBox.Show("请输入正确的快递单号数量。");
					return;
				}
				arrcExpressNumber=new string[iCount];
				arrcExpressNumber[0]=strExpressNumber;
				// Each number is derived from the one before it, so a count of 3 gives [first,
				// next(first), next(next(first))].
				for(int i=1;i<iCount;i++)
				{
					arrcExpressNumber[i]=sf_express.Gen_Next_Sf_ExpressNumber(arrcExpressNumber[i-1]);
				}

			}
			catch(Exception ee)
			{
				MessageBox.Show("输入有错误，请检查快递单号和数量是否在合理的范围内。谢谢！\r\n详细错误：" + ee.Message);
				return;
			}
			//至此，输入完成
			//check express is already exists
			
			ForAccess access=new ForAccess();
			// Any number already stored stops the whole batch before anything is written.
			for(int i=0;i<iCount;i++)
			{
				strSql=string.Format("select local_express_number from local_express where local_express_number='{0}'",arrcExpressNumber[i].Replace("'","''"));	

				DataSet ds=access.getDataSet(strSql);
				if(ds !=null && ds.Tables[0].Rows.Count!=0)
				{
					strSql=string.Format("单号：{0}，已经存在，本次自动添加单号失败，请核实检查",arrcExpressNumber[i]);
					MessageBox.Show(strSql);
					return ;
				}
				
			}
			//至此，检查完成
			//准备存储数据
			lvExpress.Items.Clear();
			// The list is cleared only after every check passes, so a rejected batch leaves the
			// previous results on screen.
			index=0;
			//write data to local access databases
			string cnnString = ForAccess.connectionString;
			using (OleDbConnection connection = new OleDbConnection(cnnString))
			{
				connection.Open();
				OleDbCommand command = connection.CreateCommand();
				OleDbTransaction  otrans = connection.BeginTransaction();
				command.Connection = connection;
				command.Transaction=otrans;

				try
				{

					// One timestamp string is shared by every row of the batch and also shown in
					// the list.
					string strLocalDate=System.DateTime.Now.ToString();
					for(int i=0;i<iCount;i++)
					{
						// OleDb binds ? placeholders by position, not by name, so the AddWithValue
						// calls must stay in column order.
						strSql="insert into local_express(local_express_number,local_express_date,local_express_company) values(?,?,?)";
						command.CommandText=strSql;
						command.Parameters.Clear();
						command.Parameters.AddWithValue("@number",arrcExpressNumber[i]);
						command.Parameters.AddWithValue("@date",strLocalDate);
						command.Parameters.AddWithValue("@company",ForAccess.sf_express_name);
						command.ExecuteNonQuery();					
					}
					// Commit comes before filling the list, so the list shows only rows that were
					// saved.
					otrans.Commit();
					//然后将数据分别存储到listview里面

					for(int i=0;i<iCount;i++)
					{
						fillLv(arrcExpressNumber[i],ForAccess.sf_express_name,strLocalDate,"未使用");						
					}
			    }
				catch(Exception onDbError)
				{
					string strErr=onDbError.Message;
					try
					{
						// Rollback can itself throw; its error is swallowed and the user sees only
						// the generic message.
						otrans.Rollback();
					}
					catch(Exception exwrite)
					{
						string strerrwrite=exwrite.Message;
						
					}
					MessageBox.Show("写入数据库失败，请检查您的数据库是否存在");
					return ;
				}
				finally
				{
					if(connection.State != System.Data.ConnectionState.Closed)
					{
						connection.Close();
					}
				}
			}//using connection

		}

		private void txtFirstExpressNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 8)))
				e.Handled = true;
			else
				e.Handled = false;	
	

		}



		private void cbSelDate_CheckedChanged(object sender, System.EventArgs e)
		{
			bSelDate=!bSelDate;
			this.dtpFrom.Enabled=bSelDate;
			this.dtpTo.Enabled=bSelDate;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			lvExpress.Items.Clear();
			index=0;
			// A bool formats as True or False, which Access SQL reads as a boolean literal.
			string strSql=string.Format("select * from local_express where local_express_is_used = {0}",IsAlreadyUsed);
			if(bSelDate)
			{
				// The upper bound is dtpTo plus one day with a strict <, so the whole end day is
				// included: from the 5th to the 7th becomes >= 5th and < 8th. Dates use
				// ToShortDateString, so their text follows the current culture.
				strSql +=string.Format(" and local_express_date>=#{0}# and local_express_date<#{1}#",dtpFrom.Value.ToShortDateString(),dtpTo.Value.AddDays(1).ToShortDateString());
			}
			ForAccess access=new ForAccess();
			DataSet ds=access.getDataSet(strSql);
			if(ds !=null && ds.Tables[0].Rows.Count!=0)
			{
				// The status column text comes from the current filter, not from each row.
				string strUsed=IsAlreadyUsed?"已使用":"未使用";
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					fillLv(ds.Tables[0].Rows[i]["local_express_number"].ToString(),ds.Tables[0].Rows[i]["local_express_company"].ToString(),ds.Tables[0].Rows[i]["local_express_date"].ToString(),strUsed);

				}
			}
			else
			{
				MessageBox.Show("没有对应的单号数据，请设定正确的查询条件");
			}

		}

		private void rbUnused_CheckedChanged(object sender, System.EventArgs e)
		{
			IsAlreadyUsed=false;
		}

		private void rbUsed_CheckedChanged(object sender, System.EventArgs e)
		{
			IsAlreadyUsed=true;
		}
		//删除没有被用到的快递单号
		private void btnDelUnUsedExpress_Click(object sender, System.EventArgs e)
		{
		   // The second button, No, is the default, so pressing Enter cancels.
		   if(MessageBox.Show("您是否要删除系统中尚未被分配使用的快递单号","删除与否",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)	   
			  return ;
			string strErr="";
			string strSql=string.Format("delete from local_express where local_express_is_used=False");
			ForAccess access=new ForAccess();
			// insertData runs the delete statement; on false, strErr holds the error text.
			if(!access.insertData(strSql, ref strErr))
			{
				MessageBox.Show("删除未被分配使用的快递单号失败：" + strErr);
				return ;
			}
			MessageBox.Show("未被分配使用的快递单号已经成功删除，谢谢！");			
			// Reruns the query with the current filter; if no rows match, the user also sees the
			// no-data message.
			btnQuery_Click(sender,e);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(express));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnGenExpressNumber = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtAutoCount = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFirstExpressNumber = new System.Windows.Forms.TextBox();
			this.lvExpress = new System.Windows.Forms.ListView();
			this.bianhao = new System.Windows.Forms.ColumnHeader();
			this.expressnumber = new System.Windows.Forms.ColumnHeader();
			this.expresscompany = new System.Windows.Forms.ColumnHeader();
			this.NewAddDate = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.cbSelDate = new System.Windows.Forms.CheckBox();
			this.dtpFrom = new System.Windows.Forms.DateTimePicker();
			this.dtpTo = new System.Windows.Forms.DateTimePicker();
			this.btnQuery = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.rbUsed = new System.Windows.Forms.RadioButton();
			this.rbUnused = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.btnDelUnUsedExpress = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnGenExpressNumber);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtAutoCount);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtFirstExpressNumber);
			this.groupBox1.Location = new System.Drawing.Point(78, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(425, 94);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "自动添加顺丰快递单号";
			// 
			// btnGenExpressNumber
			// 
			this.btnGenExpressNumber.Location = new System.Drawing.Point(271, 53);
			this.btnGenExpressNumber.Name = "btnGenExpressNumber";
			this.btnGenExpressNumber.Size = new System.Drawing.Size(87, 23);
			this.btnGenExpressNumber.TabIndex = 2;
			this.btnGenExpressNumber.Text = "生成顺丰单号";
			this.btnGenExpressNumber.UseVisualStyleBackColor = true;
			this.btnGenExpressNumber.Click += new System.EventHandler(this.btnGenExpressNumber_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(125, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "请输入自动生成的数量";
			// 
			// txtAutoCount
			// 
			this.txtAutoCount.Location = new System.Drawing.Point(151, 56);
			this.txtAutoCount.Name = "txtAutoCount";
			this.txtAutoCount.Size = new System.Drawing.Size(104, 21);
			this.txtAutoCount.TabIndex = 1;
			this.txtAutoCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAutoCount_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "请输入第一个快递单号";
			// 
			// txtFirstExpressNumber
			// 
			this.txtFirstExpressNumber.Location = new System.Drawing.Point(151, 21);
			this.txtFirstExpressNumber.Name = "txtFirstExpressNumber";
			this.txtFirstExpressNumber.Size = new System.Drawing.Size(191, 21);
			this.txtFirstExpressNumber.TabIndex = 0;
			this.txtFirstExpressNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirstExpressNumber_KeyPress);
			// 
			// lvExpress
			// 
			this.lvExpress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.bianhao,
				this.expressnumber,
				this.expresscompany,
				this.NewAddDate,
				this.columnHeader1});
			this.lvExpress.FullRowSelect = true;
			this.lvExpress.GridLines = true;
			this.lvExpress.Location = new System.Drawing.Point(3, 167);
			this.lvExpress.Name = "lvExpress";
			this.lvExpress.Size = new System.Drawing.Size(593, 370);
			this.lvExpress.TabIndex = 12;
			this.lvExpress.UseCompatibleStateImageBehavior = false;
			this.lvExpress.View = System.Windows.Forms.View.Details;
			// 
			// bianhao
			// 
			this.bianhao.Text = "编号";
			// 
			// expressnumber
			// 
			this.expressnumber.Text = "快递单号";
			this.expressnumber.Width = 120;
			// 
			// expresscompany
			// 
			this.expresscompany.Text = "快递类型";
			this.expresscompany.Width = 98;
			// 
			// NewAddDate
			// 
			this.NewAddDate.Text = "单号添加日期";
			this.NewAddDate.Width = 133;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "使用与否";
			this.columnHeader1.Width = 131;
			// 
			// cbSelDate
			// 
			this.cbSelDate.AutoSize = true;
			this.cbSelDate.Location = new System.Drawing.Point(22, 128);
			this.cbSelDate.Name = "cbSelDate";
			this.cbSelDate.Size = new System.Drawing.Size(66, 16);
			this.cbSelDate.TabIndex = 13;
			this.cbSelDate.Text = "日期 从";
			this.cbSelDate.UseVisualStyleBackColor = true;
			this.cbSelDate.CheckedChanged += new System.EventHandler(this.cbSelDate_CheckedChanged);
			// 
			// dtpFrom
			// 
			this.dtpFrom.Enabled = false;
			this.dtpFrom.Location = new System.Drawing.Point(88, 125);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(112, 21);
			this.dtpFrom.TabIndex = 14;
			// 
			// dtpTo
			// 
			this.dtpTo.Enabled = false;
			this.dtpTo.Location = new System.Drawing.Point(229, 125);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(112, 21);
			this.dtpTo.TabIndex = 14;
			// 
			// btnQuery
			// 
			this.btnQuery.Location = new System.Drawing.Point(502, 127);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 23);
			this.btnQuery.TabIndex = 25;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(206, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 31;
			this.label5.Text = "到";
			// 
			// rbUsed
			// 
			this.rbUsed.AutoSize = true;
			this.rbUsed.Location = new System.Drawing.Point(437, 130);
			this.rbUsed.Name = "rbUsed";
			this.rbUsed.Size = new System.Drawing.Size(59, 16);
			this.rbUsed.TabIndex = 33;
			this.rbUsed.Text = "已使用";
			this.rbUsed.UseVisualStyleBackColor = true;
			this.rbUsed.CheckedChanged += new System.EventHandler(this.rbUsed_CheckedChanged);
			// 
			// rbUnused
			// 
			this.rbUnused.AutoSize = true;
			this.rbUnused.Checked = true;
			this.rbUnused.Location = new System.Drawing.Point(360, 130);
			this.rbUnused.Name = "rbUnused";
			this.rbUnused.Size = new System.Drawing.Size(59, 16);
			this.rbUnused.TabIndex = 32;
			this.rbUnused.TabStop = true;
			this.rbUnused.Text = "未使用";
			this.rbUnused.UseVisualStyleBackColor = true;
			this.rbUnused.CheckedChanged += new System.EventHandler(this.rbUnused_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 540);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 34;
			// 
			// btnDelUnUsedExpress
			// 
			this.btnDelUnUsedExpress.Location = new System.Drawing.Point(208, 544);
			this.btnDelUnUsedExpress.Name = "btnDelUnUsedExpress";
			this.btnDelUnUsedExpress.Size = new System.Drawing.Size(190, 32);
			this.btnDelUnUsedExpress.TabIndex = 35;
			this.btnDelUnUsedExpress.Text = "删除未被分配使用的快递单号";
			this.btnDelUnUsedExpress.UseVisualStyleBackColor = true;
			this.btnDelUnUsedExpress.Click += new System.EventHandler(this.btnDelUnUsedExpress_Click);
			// 
			// express
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 584);
			this.Controls.Add(this.btnDelUnUsedExpress);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.rbUsed);
			this.Controls.Add(this.rbUnused);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.dtpTo);
			this.Controls.Add(this.dtpFrom);
			this.Controls.Add(this.cbSelDate);
			this.Controls.Add(this.lvExpress);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "express";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "添加快递单号";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}//class express
}//namespace
