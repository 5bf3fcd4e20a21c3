/*
 * Searches the sales table and lists matching orders, then lets one selected order be copied into
 * delrd and removed from sales. The query builds LIKE SQL with positional parameters. Each row's
 * sales_guid is stored in its item's Tag, and the delete button reads it back to target that same
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dranevan
{
    public partial class ListInfo : Form
    {
        public ListInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date pickers are read only when this box is checked, so they are enabled in step
        /// with it.
        /// </summary>
        private void cbUseDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = dtpTo.Enabled = cbUseDate.Checked;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // 按收件人或者礼券卡号模糊查询，再按下单日期筛选
            string sql = rbPeople.Checked ? "select * from sales where sales_oderinfo_user like ?" : "select * from sales where sales_orderinfo_ewm like ?";
            // Wraps the text in % for LIKE. An empty box gives "%%", which matches every non-null
            // value.
            string pattern = "%" + txtQuery.Text.Trim() + "%";
            lvSales.Items.Clear();
            ForAccess access = new ForAccess();
            // The end date is moved to midnight of the next day and compared with <, so orders at
            // any time on the chosen end day D are kept: D+1 at 00:00 is the exclusive bound.
            DataSet ds = cbUseDate.Checked
                ? access.getDataSet(sql + " and sales_orderinfo_date>=? and sales_orderinfo_date<?", pattern, dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1))
                : access.getDataSet(sql, pattern);
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有对应的订单数据！");
                return;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                // The first column is a running index padded to four digits (row 0 shows 0001),
                // not a stored id.
                ListViewItem lvi = new ListViewItem(new string[] { (i + 1).ToString("D4"), row["sales_orderinfo_ewm"].ToString(), row["sales_orderinfo_fwm"].ToString(), row["sales_oderinfo_user"].ToString(), row["sales_orderinfo_phone"].ToString(), row["sales_express_number"].ToString(), row["sales_orderinfo_type"].ToString(), row["sales_orderinfo_date"].ToString(), row["sales_orderinfo_address"].ToString() });
                lvi.Tag = row["sales_guid"].ToString();
                lvSales.Items.Add(lvi);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvSales.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择要删除的订单，谢谢！");
                return;
            }
            // Button2 makes No the default, so pressing Enter cancels the delete.
            if (MessageBox.Show("您是否要删除选中的订单？", "删除与否", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            //删除的订单保存在 delrd 里面
            string guid = (string)lvSales.SelectedItems[0].Tag;
            string errmsg = "";
            ForAccess access = new ForAccess();
            // The row is copied into delrd before it is deleted from sales. The delete runs only
            // if the copy succeeded, and the list item is removed only after both succeed.
            if (access.insertData("insert into delrd select * from sales where sales_guid=?", ref errmsg, guid) &&
                access.insertData("delete from sales where sales_guid=?", ref errmsg, guid))
            {
                MessageBox.Show("订单已经删除，谢谢！");
                lvSales.Items.Remove(lvSales.SelectedItems[0]);
            }
            else
            {
                MessageBox.Show("删除订单失败：" + errmsg);
            }
        }
    }
}
