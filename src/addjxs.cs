/*
 * Adds dealers to zentelix_jxs and voucher types to zentelix_quan. On load both list views are
 * filled from their tables. Each add button then trims and validates its text boxes, checks the
 * key column for an existing row, inserts through insertData, and refills only its own list on
 * success. Each method creates its own ForAccess instead of sharing one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dranevan
{
    public partial class addjxs : Form
    {
        public addjxs()
        {
            InitializeComponent();
        }

        private void addjxs_Load(object sender, EventArgs e)
        {
            fillJxs();
            fillQuan();
        }

        private void fillJxs()
        {
            // Clearing first makes this a full reload, so calling it again after an insert does
            // not duplicate rows.
            lvJxs.Items.Clear();
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet("select * from zentelix_jxs");
            // The first column is a 1-based row counter padded to four digits, so the third row
            // shows 0003. It is not a stored key, and rows follow the order the select returns.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                lvJxs.Items.Add(new ListViewItem(new string[] { (i + 1).ToString("D4"), row["jxs_id"].ToString(), row["jxs_pwd"].ToString(), row["jxs_companyname"].ToString(), row["jxs_phone"].ToString() }));
            }
        }

        private void fillQuan()
        {
            lvQuan.Items.Clear();
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet("select * from zentelix_quan");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                lvQuan.Items.Add(new ListViewItem(new string[] { (i + 1).ToString("D4"), row["quan_type"].ToString(), row["quan_price"].ToString() }));
            }
        }

        private void btnAddJxs_Click(object sender, EventArgs e)
        {
            string id = txtJxsId.Text.Trim();
            // Every field is checked after trimming, so input made only of spaces counts as empty.
            if (id == "" || txtJxsPwd.Text.Trim() == "" || txtJxsName.Text.Trim() == "" || txtJxsPhone.Text.Trim() == "")
            {
                MessageBox.Show("请填写完整的经销商信息，谢谢！");
                return;
            }
            if (!ForAccess.VerifyString(id))
            {
                MessageBox.Show("经销商ID只能由字母和数字组成，请重新输入！");
                return;
            }
            ForAccess access = new ForAccess();
            // The ID is passed as a positional ? parameter. Any existing row with it stops the
            // insert.
            if (access.getDataSet("select * from zentelix_jxs where jxs_id=?", id).Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("该经销商ID已经存在，请重新输入！");
                return;
            }
            string errmsg = "";
            // The trimmed values that were checked above are the ones stored. A false return means
            // failure, with the reason written into errmsg.
            if (!access.insertData("insert into zentelix_jxs(jxs_id,jxs_pwd,jxs_companyname,jxs_phone) values(?,?,?,?)", ref errmsg, id, txtJxsPwd.Text.Trim(), txtJxsName.Text.Trim(), txtJxsPhone.Text.Trim()))
            {
                MessageBox.Show("添加经销商失败：" + errmsg);
                return;
            }
            MessageBox.Show("添加经销商成功，谢谢！");
            fillJxs();
        }

        private void btnAddQuan_Click(object sender, EventArgs e)
        {
            string type = txtQuanType.Text.Trim();
            decimal price;
            if (type == "" || txtQuanPrice.Text.Trim() == "")
            {
                MessageBox.Show("请填写礼券类型和单价，谢谢！");
                return;
            }
            // The price is parsed with decimal.TryParse under the current culture. For example,
            // "12.50" gives 12.50m and "abc" is rejected.
            if (!decimal.TryParse(txtQuanPrice.Text.Trim(), out price))
            {
                MessageBox.Show("单价必须是数字，请重新输入！");
                return;
            }
            ForAccess access = new ForAccess();
            if (access.getDataSet("select * from zentelix_quan where quan_type=?", type).Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("该礼券类型已经存在，请重新输入！");
                return;
            }
            string errmsg = "";
            // The parsed decimal, not the raw text, is bound to quan_price.
            if (!access.insertData("insert into zentelix_quan(quan_type,quan_price) values(?,?)", ref errmsg, type, price))
            {
                MessageBox.Show("添加礼券类型失败：" + errmsg);
                return;
            }
            MessageBox.Show("添加礼券类型成功，谢谢！");
            fillQuan();
        }
    }
}
