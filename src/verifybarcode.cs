/*
 * Runs a voucher-code scanning session: the operator picks a dealer in lvJxs and a voucher type in
 * lvType, enters a target count and starts a batch, and each scanned code is then inserted into
 * the verify table and echoed into lvFh. btnBeginScan_Click checks the choices, resets the
 * counters and builds the batch key in action_pici. btnScan_Click, which Enter also fires because
 * it is the AcceptButton, stores one code per call until ScanCount reaches SetScanCount. The two
 * lists are loaded on start, filtered by the search boxes and reloaded after the context-menu
 * deletes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dranevan {
    public partial class verifybarcode : Form {
        /// <summary>
        /// Row counter shared by the dealer and type lists. Each refill resets it to 0, so numbering
        /// restarts at 0001 for the list being filled.
        /// </summary>
        int index=0;
        /// <summary>
        /// Codes stored so far in the current batch. It is static, so every instance of this form
        /// shares the value.
        /// </summary>
        static int ScanCount = 0;
        /// <summary>
        /// Target count set by btnBeginScan_Click; btnScan_Click ends the batch once ScanCount
        /// reaches it. It is also static.
        /// </summary>
        static int SetScanCount=0;

        /// <summary>
        /// Doubles each single quote, so a quote in the value is written as two quotes inside the
        /// '...' literal of the SQL text; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Row numbers come from the current item count rather than from index, so with 3 rows
        /// present the new row is "0004".
        /// </summary>
        private void fillLv(string code,string jxsid,string lqtype) {
            ListViewItem lv = new ListViewItem(new string[] { (lvFh.Items.Count + 1).ToString("D4"), code, jxsid,lqtype });
            lvFh.Items.Add(lv);
        }

        private void btnScan_Click(object sender, EventArgs e) {
            // Spaces are removed before the checks and before storing, so "12 34" is stored as
            // "1234". The result must be 4 to 20 characters long.
            string code_scan = txtScanNumber.Text.Replace(" ", "");
            if (code_scan.Length > 20 || code_scan.Length < 4 || !ForAccess.VerifyString(code_scan)) {
                MessageBox.Show("请输入正确的券号");
                txtScanNumber.Focus();
                txtScanNumber.Select(0,txtScanNumber.Text.Length);
                return;
            }

            ForAccess access = new ForAccess();

            // txtID and txtLqType are read at each scan, and every row is tagged with the
            // action_pici batch key and the local time as text.
            string sql = string.Format("insert into verify(verify_barcode,verify_date,verify_jxs_id,verify_type,verify_pici) values('{0}','{1}','{2}','{3}','{4}')", SqlText(code_scan), DateTime.Now.ToString(), SqlText(txtID.Text), SqlText(txtLqType.Text), SqlText(action_pici));
            string msg = "";
            // When the insert fails, nothing is counted and lvFh is unchanged. The text is
            // selected so the next scan replaces it.
            if (!access.insertData(sql, ref msg)) {
                MessageBox.Show("录入券号失败，请检查该券号是否重复录入了。");
                txtScanNumber.Focus();
                txtScanNumber.Select(0,txtScanNumber.Text.Length);
                return;
            }

            fillLv(code_scan, txtID.Text, txtLqType.Text);
            // Refocus and select all, so the next scan overwrites the previous code instead of
            // being appended to it.
            txtScanNumber.Focus();
            txtScanNumber.Select(0,txtScanNumber.Text.Length);
            // Only successful inserts count. With SetScanCount 3, the third stored code makes
            // ScanCount 3, which disables scanning and enables a new batch.
            if (++ScanCount >= SetScanCount) {
                btnBeginScan.Enabled = true;
                btnScan.Enabled = false;
                MessageBox.Show("券号录入完成！谢谢！");
            }

        }

        /// <summary>
        /// Numbers rows with the shared index, so callers reset index to 0 before a refill to start
        /// again at 0001.
        /// </summary>
        private void fill_lvJxs(string id,string pwd,string name,string phone) {
            ListViewItem lv = new ListViewItem(new string[] { (++index).ToString("D4"), id,pwd,name,phone });
            lvJxs.Items.Add(lv);
        }
        private void fill_lvType(string code) {
            ListViewItem lv = new ListViewItem(new string[] { (++index).ToString("D4"), code });
            lvType.Items.Add(lv);
        }

        private void verifybarcode_Load(object sender, EventArgs e) {
            string sql = string.Format("select * from zentelix_jxs");
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            // A null DataSet or an empty table shows a prompt instead. Each list resets index
            // first, so both lists start at 0001.
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvJxs(ds.Tables[0].Rows[i]["jxs_id"].ToString(), ds.Tables[0].Rows[i]["jxs_pwd"].ToString(), ds.Tables[0].Rows[i]["jxs_companyname"].ToString(),ds.Tables[0].Rows[i]["jxs_phone"].ToString());
                }
            }
            else {
                MessageBox.Show("请先添加经销商信息，谢谢！");
            }

            sql = string.Format("select * from zentelix_quan");
            ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvType(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }
            else {
                MessageBox.Show("请先添加礼券类型，谢谢！");
            }
        }

        /// <summary>
        /// Copies column 1, the dealer ID, into txtID. btnBeginScan_Click requires that value and
        /// btnScan_Click stores it.
        /// </summary>
        private void lvJxs_Click(object sender, EventArgs e) {
            txtID.Text = lvJxs.SelectedItems[0].SubItems[1].Text.ToString();
        }

        /// <summary>
        /// Copies the type name into txtLqType, which btnBeginScan_Click requires and btnScan_Click
        /// stores.
        /// </summary>
        private void lvType_Click(object sender, EventArgs e) {
            txtLqType.Text = lvType.SelectedItems[0].SubItems[1].Text.ToString();
        }

        private void btnBeginScan_Click(object sender, EventArgs e) {
            // The dealer is checked first, then the type, then the count; the first failing check
            // shows its message and stops.
            if(txtID.Text==""){
                MessageBox.Show("请先选择经销商ID");
                return;
            }
            if (txtLqType.Text == "") {
                MessageBox.Show("请先选择礼券类型");
                return;
            }

            try {
                // int.Parse throws on empty or non-numeric text, and the catch below reports it.
                // Zero and negative counts are rejected here.
                SetScanCount = int.Parse(txtScanCount.Text.ToString());
                if (SetScanCount <= 0) {
                    MessageBox.Show("请输入要扫描的礼券数量");
                    return;
                }
            }
            catch (Exception ex) {
                MessageBox.Show("请输入要扫描的礼券数量\r\n详细错误：" + ex.Message);
                return;
            }

            // Button2 makes Cancel the default, so pressing Enter at this prompt does not start a
            // batch.
            if (MessageBox.Show("经销商ID：" + txtID.Text + "\r\n礼券类型：" + txtLqType.Text + "\r\n数量：" + txtScanCount.Text.ToString(), "请确认扫描信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) { 
                return;
            }

            // Clears the previous batch's code, count and result rows, then swaps the buttons so
            // that only scanning is possible until the target is reached.
            txtScanNumber.Text = "";
            index = 0;
            ScanCount = 0;
            lvFh.Items.Clear();
            btnBeginScan.Enabled = false;
            btnScan.Enabled = true;
            // The batch key is the local start time as text, an underscore and the dealer ID, so
            // two batches for the same dealer differ by their start time.
            action_pici = DateTime.Now.ToString() + "_" + txtID.Text;
        }

        private void btnHit_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Refilters on every keystroke. Empty text gives like '%%', which matches every non-null
        /// name. Unlike btnQueryJxs_Click, no message is shown when nothing matches.
        /// </summary>
        private void txtJxsName_TextChanged(object sender, EventArgs e) {
            lvJxs.Items.Clear();
            string sql = string.Format("select * from zentelix_jxs where jxs_companyname like '%{0}%'",SqlText(txtJxsName.Text));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvJxs(ds.Tables[0].Rows[i]["jxs_id"].ToString(), ds.Tables[0].Rows[i]["jxs_pwd"].ToString(), ds.Tables[0].Rows[i]["jxs_companyname"].ToString(),ds.Tables[0].Rows[i]["jxs_phone"].ToString());
                }
            }

        }

        /// <summary>
        /// Same filter as the text box, but a search with no match shows a message and leaves the
        /// list empty.
        /// </summary>
        private void btnQueryJxs_Click(object sender, EventArgs e) {
            lvJxs.Items.Clear();
            string sql = string.Format("select * from zentelix_jxs where jxs_companyname like '%{0}%'", SqlText(txtJxsName.Text));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvJxs(ds.Tables[0].Rows[i]["jxs_id"].ToString(), ds.Tables[0].Rows[i]["jxs_pwd"].ToString(),ds.Tables[0].Rows[i]["jxs_companyname"].ToString(),ds.Tables[0].Rows[i]["jxs_phone"].ToString());
                }
            }
            else {
                MessageBox.Show("对不起，没有查询到对应的经销商数据！");
            }

        }

        /// <summary>
        /// Refilters the type list on every keystroke, silently leaving it empty when nothing
        /// matches.
        /// </summary>
        private void jxsCardType_TextChanged(object sender, EventArgs e) {
            lvType.Items.Clear();
            string sql = string.Format("select * from zentelix_quan where quan_type like '%{0}%'", SqlText(jxsCardType.Text));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvType(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }

        }

        /// <summary>
        /// Same type filter as the text box, but a search with no match shows a message.
        /// </summary>
        private void btnQueryCardType_Click(object sender, EventArgs e) {
            lvType.Items.Clear();
            string sql = string.Format("select * from zentelix_quan where quan_type like '%{0}%'", SqlText(jxsCardType.Text));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvType(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }
            else {
                MessageBox.Show("对不起，没有查询到对应的礼券类型数据！");
            }

        }

        private void removeJxs_Click(object sender, EventArgs e) {
            // Without a selected row the menu does nothing.
            if (lvJxs.SelectedItems.Count == 0) {
                return;
            }
            string idvalue = lvJxs.SelectedItems[0].SubItems[1].Text.ToString();
            Random random = new Random();
            zentelix.mfc remote = new zentelix.mfc();
            // The remote service must accept the deletion before the local row is touched. If V97
            // returns false, the dealer stays in zentelix_jxs and the list is left as it was. The
            // payload starts with 5 to 9 random hex characters, because Random.Next(5, 10)
            // excludes 10. After that come fixed fields, the dealer ID and the login name, all
            // joined by col_seprater.
            if (!remote.V97(ForAccess.EncodeString("ENCODE_KEY_PLACEHOLDER", Guid.NewGuid().ToString("N").Substring(0, random.Next(5, 10)) + ForAccess.col_seprater + "alex" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + idvalue + ForAccess.col_seprater + ForAccess.LoginName), "ab")) {
                MessageBox.Show("删除此经销商失败，稍后重试！");
                return;
            }

            // The local row is deleted only after the remote call has succeeded. The reload below
            // lists all dealers and ignores the search text.
            string msg = "";
            string sql = string.Format("delete from zentelix_jxs where jxs_id='{0}'", SqlText(idvalue));
            ForAccess access = new ForAccess();
            if (!access.insertData(sql, ref msg)) {
                MessageBox.Show("删除失败：" + msg);
                return;
            }

            MessageBox.Show("删除成功");
            lvJxs.Items.Clear();
            sql = string.Format("select * from zentelix_jxs");
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvJxs(ds.Tables[0].Rows[i]["jxs_id"].ToString(), ds.Tables[0].Rows[i]["jxs_pwd"].ToString(), ds.Tables[0].Rows[i]["jxs_companyname"].ToString(),ds.Tables[0].Rows[i]["jxs_phone"].ToString());
                }
            }
            else {
                MessageBox.Show("请先添加经销商信息，谢谢！");
            }
        }

        /// <summary>
        /// Deletes by the type name in column 1, so every zentelix_quan row with that quan_type
        /// goes. There is no remote call, unlike removeJxs_Click. The full list is then reloaded.
        /// </summary>
        private void removeTaocan_Click(object sender, EventArgs e) {
            if (lvType.SelectedItems.Count == 0) {
                return;
            }
            string idvalue = lvType.SelectedItems[0].SubItems[1].Text.ToString();
            string msg = "";
            string sql = string.Format("delete from zentelix_quan where quan_type='{0}'", SqlText(idvalue));
            ForAccess access = new ForAccess();
            if (!access.insertData(sql, ref msg)) {
                MessageBox.Show("删除失败：" + msg);
                return;
            }

            MessageBox.Show("删除成功");
            lvType.Items.Clear();
            sql = string.Format("select * from zentelix_quan");
            DataSet ds = access.getDataSet(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0) {
                index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    fill_lvType(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }
            else {
                MessageBox.Show("请先添加礼券类型，谢谢！");
            }
        }

    }
}
