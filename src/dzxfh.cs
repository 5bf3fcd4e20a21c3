/*
 * Downloads new orders from a remote service, gives each one the lowest unused local express
 * number, saves it, and lists it for printing express slips. On load the sender rows go into the
 * static companyinfo_ds, and the form warns when it is empty. The download sends an encoded
 * request carrying ForAccess.LoginName and ForAccess.last_download_dt, splits the UTF8 reply into
 * records and fields, and saves each record through SaveOrder. When every record is stored,
 * last_download_dt moves to the time the download began, and the print fields are prefilled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using dranevan.zentelix;

namespace dranevan
{
    public partial class dzxfh : Form
    {
        /// <summary>
        /// 发件人信息，打印快递单时使用
        /// </summary>
        public static DataSet companyinfo_ds;

        public dzxfh()
        {
            InitializeComponent();
        }

        private void dzxfh_Load(object sender, EventArgs e)
        {
            ForAccess access = new ForAccess();
            companyinfo_ds = access.getDataSet("select * from companyinfo");
            if (companyinfo_ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("打印快递单需要发件人信息，请先设置发件人信息，谢谢！");
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            string orders;
            // Captured before the request is sent, but stored into last_download_dt only after all
            // records are saved.
            DateTime download_dt = DateTime.Now;
            try
            {
                mfc remote = new mfc();
                // The request text starts with 5 to 11 characters of a new GUID, because the upper
                // bound of Random.Next is exclusive, so the encoded text differs between calls.
                Random rd = new Random();
                byte[] retbyte = null;
                // The orders come since last_download_dt, as UTF8 text: records joined by
                // rd_seprater, fields by col_seprater.
                if (!remote.V65(ForAccess.EncodeString("ENCODE_KEY_1", System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 12)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + ForAccess.last_download_dt.ToString()), out retbyte))
                {
                    MessageBox.Show("下载新订单失败，请稍后重试！");
                    return;
                }
                orders = new ForAccess().UTF8ArrayToString(retbyte);
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载新订单时发生错误！请检查您的网络是否畅通\r\n详细错误：" + ex.Message);
                return;
            }
            lvOrders.Items.Clear();
            ForAccess access = new ForAccess();
            // A null reply counts as empty. RemoveEmptyEntries drops empty records, so a trailing
            // separator adds no order.
            foreach (string order in (orders ?? "").Split(new string[] { ForAccess.rd_seprater }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Fields: guid, card number, card password, recipient, address, phone, type, order date, ip address.
                string[] col = order.Split(new string[] { ForAccess.col_seprater }, StringSplitOptions.None);
                // SaveOrder marks the chosen number used, so the next pass gets the next one. With
                // 1001 and 1002 unused, the first order gets 1001 and the second 1002.
                DataSet ds = access.getDataSet("select top 1 local_express_number from local_express where local_express_is_used=False order by local_express_number");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // Returning here keeps the orders already saved but leaves last_download_dt
                    // unchanged.
                    MessageBox.Show("没有未使用的快递单号了，请先添加新快递单号！");
                    return;
                }
                string express_number = ds.Tables[0].Rows[0]["local_express_number"].ToString();
                try
                {
                    // SaveOrder reads col[0] through col[8], so a record with fewer than nine
                    // fields throws inside this try and stops the loop.
                    SaveOrder(col, express_number);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存订单失败，请检查您的数据库是否存在\r\n详细错误：" + ex.Message);
                    return;
                }
                // The list shows card number, recipient, phone, type and address from the fields.
                // The counter is the current item count plus one.
                lvOrders.Items.Add(new ListViewItem(new string[] { (lvOrders.Items.Count + 1).ToString("D4"), express_number, col[1], col[3], col[5], col[6], col[4] }));
            }
            ForAccess.last_download_dt = download_dt;
            if (lvOrders.Items.Count > 0)
            {
                // The first row holds the lowest number assigned in this run, and the count equals
                // the orders downloaded.
                txtFirstExpressNumber.Text = lvOrders.Items[0].SubItems[1].Text;
                txtPrintCount.Text = lvOrders.Items.Count.ToString();
            }
            MessageBox.Show(string.Format("本次下载新订单{0}笔，谢谢！", lvOrders.Items.Count));
        }

        /// <summary>
        /// Stores the order with its express number, marks the number used and the voucher picked up.
        /// </summary>
        private void SaveOrder(string[] col, string express_number)
        {
            using (OleDbConnection connection = new OleDbConnection(ForAccess.connectionString))
            {
                connection.Open();
                OleDbCommand command = connection.CreateCommand();
                // The sale insert, the express update and the voucher update share one
                // transaction. If any of them throws, Commit is never reached.
                OleDbTransaction otrans = connection.BeginTransaction();
                command.Transaction = otrans;
                command.CommandText = "insert into sales(sales_guid,sales_orderinfo_ewm,sales_orderinfo_fwm,sales_oderinfo_user,sales_orderinfo_address,sales_orderinfo_phone,sales_orderinfo_type,sales_orderinfo_date,sales_orderinfo_ipaddress,sales_express_number) values(?,?,?,?,?,?,?,?,?,?)";
                // OleDb binds ? placeholders by position, so the names are ignored. col[0..8] and
                // then the express number fill the ten columns in listed order.
                for (int i = 0; i < 9; i++)
                {
                    command.Parameters.AddWithValue("@col" + i, col[i]);
                }
                command.Parameters.AddWithValue("@number", express_number);
                command.ExecuteNonQuery();
                command.CommandText = "update local_express set local_express_is_used=True where local_express_number=?";
                // The parameters are cleared before each new statement so earlier values do not
                // take its positional slots.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@number", express_number);
                command.ExecuteNonQuery();
                // The verify row is matched by the card number in col[1].
                command.CommandText = "update verify set verify_action_status=3 where verify_barcode=?";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@barcode", col[1]);
                command.ExecuteNonQuery();
                otrans.Commit();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            int count;
            // Only the count is parsed here. The first express number is passed as trimmed text.
            if (!int.TryParse(txtPrintCount.Text.Trim(), out count))
            {
                MessageBox.Show("请输入正确的打印数量，谢谢！");
                return;
            }
            new forsfexpress().print(txtFirstExpressNumber.Text.Trim(), count);
        }
    }
}
