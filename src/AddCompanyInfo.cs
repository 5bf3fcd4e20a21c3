/*
 * Edits the single sender record in the companyinfo table. On load, the first row, if there is
 * one, fills the six text boxes. On save, the table is emptied and one row is inserted from the
 * trimmed box values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dranevan
{
    public partial class AddCompanyInfo : Form
    {
        public AddCompanyInfo()
        {
            InitializeComponent();
        }

        private void AddCompanyInfo_Load(object sender, EventArgs e)
        {
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet("select * from companyinfo");
            // Only the first row is read. With no row, the boxes stay empty, so the same form both
            // creates and edits the record.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                txtName.Text = row["companyinfo_name"].ToString();
                txtContact.Text = row["companyinfo_contact"].ToString();
                txtAddress.Text = row["companyinfo_address"].ToString();
                txtPhone.Text = row["companyinfo_phone"].ToString();
                txtCa.Text = row["companyinfo_ca"].ToString();
                txtAc.Text = row["companyinfo_ac"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            //删除旧的发件人信息，再保存新的发件人信息
            ForAccess access = new ForAccess();
            // The && runs the insert only if the delete succeeded. The six ? placeholders take the
            // trimmed values in column order, and errmsg carries the failing call's text to the
            // message below.
            if (access.insertData("delete from companyinfo", ref errmsg) &&
                access.insertData("insert into companyinfo(companyinfo_name,companyinfo_contact,companyinfo_address,companyinfo_phone,companyinfo_ca,companyinfo_ac) values(?,?,?,?,?,?)", ref errmsg,
                    txtName.Text.Trim(), txtContact.Text.Trim(), txtAddress.Text.Trim(), txtPhone.Text.Trim(), txtCa.Text.Trim(), txtAc.Text.Trim()))
            {
                MessageBox.Show("发件人信息保存成功，谢谢！");
            }
            else
            {
                MessageBox.Show("发件人信息保存失败：" + errmsg);
            }
        }
    }
}
