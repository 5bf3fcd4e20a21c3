/*
 * Lists gift vouchers from the verify table joined to zentelix_jxs, filtered by type, status,
 * dealer and scan date, and changes voucher status one card at a time or a whole batch at a time.
 * On load the type and dealer combo boxes are filled from the database. The query button builds a
 * SQL string and fillLqInfo renders the rows into lvLq. Clicking a row copies its batch column
 * into both batch text boxes, which the batch buttons read. Status codes throughout are 0 not
 * activated, 1 activated, 2 voided and 3 picked up. Every change handler first asks remote.V87 and
 * stops if it returns true, then sends the cards through V85 and writes the new status locally;
 * the batch handlers end with a report in a PiliangAction dialog.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using dranevan.zentelix;


namespace dranevan
{
    public partial class action : Form
    {
        /// <summary>
        /// The designer fills the three combo boxes with fixed items; action_Load later replaces
        /// the type and dealer items with values from the database.
        /// </summary>
        public action()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the SQL
        /// strings this form builds. For example ab'c becomes ab''c. A null input returns null, and
        /// string.Format renders a null argument as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The status box keeps its designer items and starts at index 0 (未激活, status 0). Both fill
        /// methods select their "no filter" entry, so a first query filters only on status 0.
        /// </summary>
        private void action_Load(object sender, EventArgs e)
        {
            cb_ActionStatus.SelectedIndex = 0;
            fillcbLqType();
            fillcbLqJxs();
        }
        /// <summary>
        /// Index 0 is the literal "不区分产品类型", which btnQuery_Click compares against the text to skip
        /// the type filter. Changing one string without the other would filter on that text as if
        /// it were a type.
        /// </summary>
        private void fillcbLqType()
        {
            // The designer items are placeholders and are replaced here with the distinct types
            // from zentelix_quan.
            cbLqType.Items.Clear();
            cbLqType.Items.Add("不区分产品类型");
            // string.Format has no arguments here, so the query text is used as written.
            string sqlCmd = string.Format("select distinct quan_type from zentelix_quan");
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            // When the dataset is null or empty, only the "no filter" entry remains. A non-null
            // dataset is expected to hold at least one table.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // DISTINCT means each type appears once, in whatever order the database
                    // returns.
                    cbLqType.Items.Add(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }
            // This runs even when no rows came back, so index 0 always exists when it is selected.
            cbLqType.SelectedIndex = 0;

        }

        /// <summary>
        /// Same pattern as fillcbLqType, with the sentinel "不区分经销商". btnQuery_Click matches that
        /// text exactly to skip the dealer filter. Company names are DISTINCT, so two dealers with
        /// the same name share one entry.
        /// </summary>
        private void fillcbLqJxs()
        {
            cbJxs.Items.Clear();
            cbJxs.Items.Add("不区分经销商");
            string sqlCmd = string.Format("select distinct jxs_companyname from zentelix_jxs");
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbJxs.Items.Add(ds.Tables[0].Rows[i]["jxs_companyname"].ToString());
                }
            }
            cbJxs.SelectedIndex = 0;
        }


        #region 填充LV
        /// <summary>
        /// The seven strings go into columns in the order of the designer's headers: number, card,
        /// status, dealer, scan date, batch, type. Index 5 (batch) is what lvLq_Click reads, so the
        /// argument order must stay aligned with the headers.
        /// </summary>
        private void fillLv(string index, string barcode, string status, string companyname, string date, string pici,string lqtype)
        {
            ListViewItem lvi;
            string[] sourceText = {index,barcode,  status,  companyname,  date,  pici,lqtype};
            lvi = new ListViewItem(sourceText);
            lvLq.Items.Add(lvi);
        }
        #endregion

        #region 显示礼券信息
        /// <summary>
        /// Clears the list first, so each query replaces the earlier results. The SQL text comes
        /// from btnQuery_Click and must return the verify and zentelix_jxs columns read below.
        /// </summary>
        private void fillLqInfo(string sqlCmd)
        {
            lvLq.Items.Clear();

            string actionstatus;
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            // On no rows the list stays empty and a message is shown, including when a refresh
            // after a successful operation matches nothing under the current filters.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // int.Parse throws if verify_action_status is empty or not numeric. This
                    // method has no catch, so the exception goes to whoever called it.
                    switch (int.Parse(ds.Tables[0].Rows[i]["verify_action_status"].ToString()))
                    {
                        case 0:
                            actionstatus = "未激活";
                            break;
                        case 1:
                            actionstatus = "已激活";
                            break;
                        case 2:
                            actionstatus = "已作废";
                            break;
                        case 3:
                            actionstatus = "已提货";
                            break;
                        // Codes other than 0-3 are shown as 未知状态 rather than being rejected.
                        default:
                            actionstatus = "未知状态";
                            break;
                    }

                    // Row numbers are 1-based and padded with "D4": i=0 gives "0001" and i=11
                    // gives "0012". Past 9999 the number simply gets longer, for example "10000".
                    fillLv((i + 1).ToString("D4"), ds.Tables[0].Rows[i]["verify_barcode"].ToString(), actionstatus, ds.Tables[0].Rows[i]["jxs_companyname"].ToString(), ds.Tables[0].Rows[i]["verify_date"].ToString(), ds.Tables[0].Rows[i]["verify_pici"].ToString(), ds.Tables[0].Rows[i]["verify_type"].ToString());
                }
            }
            else
            {
                MessageBox.Show("没有对应的记录。谢谢！");
            }
        }
        #endregion

        /// <summary>
        /// Starts from the join, whose WHERE clause is already open, so every optional filter is
        /// appended with a leading " and". The single and batch handlers call this again after they
        /// succeed, so the list is redrawn with whatever filters are set at that moment.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The inner join on jxs_id leaves out vouchers whose dealer id has no zentelix_jxs row.
            string sqlCmd = string.Format("select * from verify,zentelix_jxs where jxs_id=verify_jxs_id");
            //先看下根据礼券类型筛选
            if (cbLqType.Text != "不区分产品类型")
            {
                // The combo text is compared with verify_type. Quotes are doubled by EscapeSql
                // before the text goes inside the literal.
                sqlCmd += string.Format(" and verify_type='{0}'", EscapeSql(cbLqType.Text));
            }
           //再看看根据礼券激活状态筛选
            switch(cb_ActionStatus.Text)
            {
                case "未激活":
                    sqlCmd += " and verify_action_status=0";
                    break;
                case "已激活":
                    sqlCmd += " and verify_action_status=1";
                    break;
                case "已作废":
                    sqlCmd += " and verify_action_status=2";
                    break;
                case "已提货":
                    sqlCmd += " and verify_action_status=3";
                    break;
                // "全部" (all) and any other text add no status condition.
                default:
                    break;
            }
            if (cbJxs.Text != "不区分经销商")
            {
                // Matches on company name, not on jxs_id, so every dealer row with that name is
                // included.
                sqlCmd += string.Format(" and jxs_companyname='{0}'", EscapeSql(cbJxs.Text));
            }
            //然后看选没选时间区间，有就追加筛选
            if (cbUseDate.Checked)
            {
                // Compares full DateTime values, time of day included. A rejected range returns
                // before any query runs, and the list keeps its earlier contents.
                if (dtpFrom.Value >= dtpTo.Value)
                {
                    MessageBox.Show("日期区间选择有错，请重新选择查询日期的区间！");
                    return;
                }
                // Dates go in as #...# literals built from ToShortDateString; the range ends at the
                // start of the day after the end date.
                sqlCmd += string.Format(" and verify_date>=#{0}# and verify_date<#{1}#", dtpFrom.Value.ToShortDateString(), dtpTo.Value.AddDays(1).ToShortDateString());
            }
            //OK，执行过滤
            fillLqInfo(sqlCmd);
        }

        /// <summary>
        /// The designer creates both pickers disabled. They follow the checkbox, and btnQuery_Click
        /// reads them only while it is checked.
        /// </summary>
        private void cbUseDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = cbUseDate.Checked;
            dtpTo.Enabled = cbUseDate.Checked;
        }

        /// <summary>
        /// Reads verify_is_action, and only the string "True" counts as activated. No matching row
        /// returns false. An activated card asks for confirmation with Cancel as the default
        /// button, and only OK returns true. Every other case returns true.
        /// </summary>
        private bool CheckLqCanModify(string strLqNumber)
        {
            int actionstatus;
            string sqlCmd = string.Format("select * from verify where verify_barcode='{0}'", EscapeSql(strLqNumber));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                actionstatus = ds.Tables[0].Rows[0]["verify_is_action"].ToString() == "True" ? 1 : 0;
                if (actionstatus == 1)
                {
                    if (MessageBox.Show("您要激活的礼券，之前已经激活了，您还要再次激活吗？", "请确认是否需要再次激活", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Joins every verify_barcode in Tables[0], putting ForAccess.sms_col_seprater after each
        /// one, so the result ends with a separator. Rows A, B, C give A+sep+B+sep+C+sep, and an
        /// empty table gives "". The batch callers pass at most 50 rows (select top 50).
        /// </summary>
        private string Combination_Data(DataSet dataset)
        {
            string ret = "";
            int rowsCount=dataset.Tables[0].Rows.Count;
            for (int i = 0; i < rowsCount; i++)
			{
			    ret +=dataset.Tables[0].Rows[i]["verify_barcode"].ToString()+ForAccess.sms_col_seprater;
			}
            return ret;
        }

        /// <summary>
        /// Looks up sales rows whose sales_orderinfo_ewm equals the card. On a match it overwrites
        /// ret with one tab-separated block per row (card, password, order date, recipient,
        /// address, phone, express number), each ending in a blank line, and returns true. With no
        /// match, ret is left as the caller passed it.
        /// </summary>
        private bool IsInOrderTable(string lqCard,ref string ret)
        {
            string sqlCmd = string.Format("select * from sales where sales_orderinfo_ewm='{0}'", EscapeSql(lqCard));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                ret = "";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The recipient column is spelled sales_oderinfo_user, and it must stay that
                    // way to match the column name used in both sales and delrd.
                    ret += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                               "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                               "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                               "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                               "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                               "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                               "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same lookup and formatting as IsInOrderTable, run against delrd, which uses the same
        /// column names. The callers try it only after IsInOrderTable has found nothing.
        /// </summary>
        private bool IsInDelTable(string lqCard, ref string ret)
        {
            string sqlCmd = string.Format("select * from delrd where sales_orderinfo_ewm='{0}'", EscapeSql(lqCard));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                ret = "";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ret += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                               "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                               "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                               "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                               "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                               "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                               "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #region 单个激活/作废
        /// <summary>
        /// The whole body is inside try, so parse or data errors end in a single message box.
        /// Order: validate the input, call the V87 gate, read the card, refuse statuses 1, 2 and 3,
        /// and otherwise run V85 and set status 1.
        /// </summary>
        private void btn_SingleAction_Click(object sender, EventArgs e)
        {
            try
            {
                // The input is trimmed, so a box holding only spaces hits the empty-input message.
                string LqNumber = txtSingleLqNumber.Text.Trim();
                if (LqNumber == "")
                {
                    MessageBox.Show("请正确输入要激活的礼券卡号，谢谢！");
                    return;
                }

                // A VerifyString failure shows the same message as empty input, so the user cannot
                // tell the two cases apart.
                if (!ForAccess.VerifyString(LqNumber))
                {
                    MessageBox.Show("请正确输入要激活的礼券卡号，谢谢！");
                    return;
                }
                // A fresh Random is made per click. Its values only set how many GUID hex
                // characters prefix each payload.
                mfc remote = new mfc();
                Random rd = new Random();
                int mycount = 0;
                // The payload is a GUID prefix of 5-11 characters (Next's upper bound is
                // exclusive), followed by fields joined with col_seprater and ending with
                // LoginName. The "N" GUID format has 32 hex digits, so the Substring is always in
                // range. When V87 returns true, mycount is shown and nothing else happens.
                if (remote.V87(ForAccess.EncodeString("ENCODE_KEY_1", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 12)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName), ref mycount))
                {
                    MessageBox.Show(string.Format("您好，有{0}笔新的订单，为了杜绝重复激活，请先处理！",mycount),"友情提醒",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                string sqlCmd = string.Format("select * from verify where verify_barcode='{0}'", EscapeSql(LqNumber));
                ForAccess access = new ForAccess();
                DataSet ds = access.getDataSet(sqlCmd);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    //之前已经，作废/提货/尚未激活/激活过一次了吗？
                    int actionstatus = int.Parse(ds.Tables[0].Rows[0]["verify_action_status"].ToString());
                    if (actionstatus == 1)
                    {
                        MessageBox.Show("您要激活的礼券卡号，之前已经激活了，不能再次激活", "激活失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (actionstatus == 2)
                    {
                        MessageBox.Show("您要激活的礼券卡号，已经做了作废处理，不能激活了！", "激活失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (actionstatus == 3)
                    {
                        // Status 3 checks sales first and then delrd. If neither table holds the
                        // card, no dialog appears, but the method still returns without changing
                        // anything.
                        string ret = "";
                        if (IsInOrderTable(LqNumber, ref ret))
                        {
                            MessageBox.Show(string.Format("您好，您要激活的礼券卡号：{0}，已经被提货，不能再次激活！",LqNumber),"友情提醒",MessageBoxButtons.OK,MessageBoxIcon.Information);
                            ShowUsed su = new ShowUsed();
                            su.DataText = ret;
                            su.ShowDialog();
                        }
                        else if (IsInDelTable(LqNumber, ref ret))
                        {
                            MessageBox.Show(string.Format("您好，您要激活的礼券卡号：{0}，已经被提货，并且执行了删除操作，不能再次激活！", LqNumber), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ShowUsed su = new ShowUsed();
                            su.DataText = ret;
                            su.ShowDialog();
                        }
                        return;
                    }
                    else
                    {
                        // Only status 0, or a value outside 1-3, reaches this branch.
                        string ret = "";
                        // Field order after the prefix and the two fixed tokens: operation code 1,
                        // dealer id, type, batch, login, then the barcode list from
                        // Combination_Data. The single-row dataset makes that list one barcode
                        // plus a trailing separator.
                        remote.V85(ForAccess.EncodeString("ENCODE_KEY_2", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(4, 13)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + "" + 1 + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_jxs_id"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_type"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_pici"].ToString() + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + Combination_Data(ds)), ref ret);
                        // A non-empty ret from V85 counts as a failure. A message is shown and an
                        // erroraction row is written with barcode_type 1. The insert reuses ret as
                        // its error output.
                        if (ret != "")
                        {
                            MessageBox.Show("对不起，激活时有错误发生，可能原因如下：\r\n" +
                                "1：您要激活的礼券卡号不存在\r\n" +
                                "2：该礼券卡号已经在其他客户端激活过\r\n" +
                                "3：该礼券卡号已经提货\r\n" +
                                 "请核对后重新激活！谢谢！", "错误发生", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            sqlCmd = string.Format("insert into erroraction(barcode,barcode_action_date,barcode_type) values('{0}','{1}',{2})", EscapeSql(LqNumber), System.DateTime.Now.ToString(), 1);
                            access.insertData(sqlCmd, ref ret);
                        }
                        // ret is cleared, and the local update below runs whether or not V85
                        // returned text.
                        ret = "";
                        // The date is stored as DateTime.Now.ToString() inside quotes, so its text
                        // follows the current culture's format.
                        sqlCmd = string.Format("update verify set verify_action_status={0},verify_action_date='{1}' where verify_barcode='{2}'", 1, System.DateTime.Now.ToString(), EscapeSql(LqNumber));
                        // insertData is also used for UPDATE. It returns false on failure and puts
                        // the error text into ret.
                        if (!access.insertData(sqlCmd, ref ret))
                        {
                            string str_ret = string.Format("错误发生，请重新激活\n详细信息：{0}", ret);
                            MessageBox.Show(str_ret);
                        }
                        else
                        {
                            MessageBox.Show("单个礼券卡号激活操作结束，谢谢！");
                            // Refreshes the list with the current filters before the method
                            // returns.
                            btnQuery_Click(sender, e);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("对不起，您输入的礼券卡号不能激活！该卡号可能尚未录入系统，请先录入！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息：" + ex.Message);
            }
        }

        /// <summary>
        /// Mirrors btn_SingleAction_Click with operation code 2 and target status 2. Status 0 asks
        /// for confirmation (default Cancel). Status 1, or a value outside 0-3, is voided without a
        /// prompt. Status 2 is refused as already voided, and status 3 shows the order details.
        /// </summary>
        private void btn_SingleReAction_Click(object sender, EventArgs e)
        {
            try
            {
                string LqNumber = txtReActionLqNumber.Text.Trim();
                if (LqNumber == "")
                {
                    MessageBox.Show("请正确输入要作废的礼券卡号，谢谢！");
                    return;
                }

                if (!ForAccess.VerifyString(LqNumber))
                {
                    MessageBox.Show("请正确输入要作废的礼券卡号，谢谢！");
                    return;
                }
                mfc remote = new mfc();
                Random rd = new Random();
                int mycount = 0;
                // The GUID prefix here is 5-9 characters, since Next(5, 10) excludes 10.
                if (remote.V87(ForAccess.EncodeString("ENCODE_KEY_1", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 10)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName), ref mycount))
                {
                    MessageBox.Show(string.Format("您好，有{0}笔新的订单，为了杜绝重复作废，请先处理！", mycount), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string sqlCmd = string.Format("select * from verify where verify_barcode='{0}'", EscapeSql(LqNumber));
                ForAccess access = new ForAccess();
                DataSet ds = access.getDataSet(sqlCmd);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    //之前已经，作废/提货/尚未激活/激活过一次了吗？
                    int actionstatus = int.Parse(ds.Tables[0].Rows[0]["verify_action_status"].ToString());
                    
                        // There is no branch for status 1, so an activated card goes straight to
                        // the void steps below.
                        if (actionstatus == 0)
                        {
                            //有作废没激活的，要作废吗？
                            if (MessageBox.Show("您要作废的礼券卡号尚未激活，直接作废吗？", "请确认是否需要作废", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                                return;
                        }
                        else if (actionstatus == 2)
                        {
                            MessageBox.Show("您要作废的礼券卡号之前已经作废了，无须再次作废！", "重复作废", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (actionstatus == 3)
                        {
                            string ret = "";
                            if (IsInOrderTable(LqNumber, ref ret))
                            {
                                MessageBox.Show(string.Format("您好，您要作废的礼券卡号：{0}，已经被提货，不能作废，请联系购买人！", LqNumber), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowUsed su = new ShowUsed();
                                su.DataText = ret;
                                su.ShowDialog();
                            }
                            else if (IsInDelTable(LqNumber, ref ret))
                            {
                                MessageBox.Show(string.Format("您好，您要作废的礼券卡号：{0}，已经被提货，并且执行了删除操作，不能作废，请联系购买人！", LqNumber), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowUsed su = new ShowUsed();
                                su.DataText = ret;
                                su.ShowDialog();
                            }
                            return;
                        }
                        //执行作废操作
                        string ret2 = "";
                        // Same payload layout as activation, with operation code 2 instead of 1.
                        remote.V85(ForAccess.EncodeString("ENCODE_KEY_2", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(4, 13)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + "" + 2 + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_jxs_id"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_type"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_pici"].ToString() + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + Combination_Data(ds)), ref ret2);
                        if (ret2 != "")
                        {
                            MessageBox.Show("对不起，作废时有错误发生，可能原因如下：\r\n" +
                                "1：您要作废的礼券卡号不存在\r\n" +
                                "2：该礼券卡号已经在其他客户端作废\r\n" +
                                "3：该礼券卡号已经提货\r\n" +
                                 "请核对，谢谢！", "错误发生", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // A voiding failure is logged with barcode_type 2.
                            sqlCmd = string.Format("insert into erroraction(barcode,barcode_action_date,barcode_type) values('{0}','{1}',{2})", EscapeSql(LqNumber), System.DateTime.Now.ToString(), 2);
                            access.insertData(sqlCmd, ref ret2);
                        }
                        ret2 = "";
                        // The local status becomes 2 whether or not V85 returned text.
                        sqlCmd = string.Format("update verify set verify_action_status={0},verify_action_date='{1}' where verify_barcode='{2}'", 2, System.DateTime.Now.ToString(), EscapeSql(LqNumber));
                        if (!access.insertData(sqlCmd, ref ret2))
                        {
                            string str_ret = string.Format("错误发生，请重新作废\n详细信息：{0}", ret2);
                            MessageBox.Show(str_ret);
                        }
                        else
                        {
                            MessageBox.Show("单个礼券作废操作成功，谢谢！");
                            btnQuery_Click(sender, e);
                        }
                }
                else
                {
                    MessageBox.Show("对不起，您输入的礼券卡号不能作废！该卡号可能尚未录入系统，请先录入！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息：" + ex.Message);
            }
        }
        #endregion

        #region 批量激活/作废


        /// <summary>
        /// txtPiliangAction is read-only and filled only by lvLq_Click, so a row must be clicked
        /// first. After confirmation (default Cancel) and the V87 gate, both prior-state reports
        /// are gathered before the loop, so they show the batch as it was before this run.
        /// </summary>
        private void btn_PiciAction_Click(object sender, EventArgs e)
        {
            if (txtPiliangAction.Text == "")
            {
                MessageBox.Show("请先点击选择对应的记录，谢谢！");
                return;
            }
            try
            {
                if (MessageBox.Show("是否要批量激活？", "请确认是否需要批量激活", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }

                mfc remote = new mfc();
                Random rd = new Random();
                int mycount = 0;
                if (remote.V87(ForAccess.EncodeString("ENCODE_KEY_1", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 12)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName), ref mycount))
                {
                    MessageBox.Show(string.Format("您好，有{0}笔新的订单，为了杜绝重复激活，请先处理！", mycount), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //批量激活之前，先显示以前的已经激活/作废的礼券卡号
                string retNullify;
                GetNullifyInVerifyTable_ForAction(txtPiliangAction.Text, out retNullify);
                string retSales, retDel, retNullify2;
                GetNullifyAndSalesAndDel_ForAction(txtPiliangAction.Text, out retNullify2, out retSales, out retDel);
                string retError = "";
                string sqlCmd = "";
                ForAccess access = new ForAccess();
                while (true)
                {
                    // Each pass takes up to 50 rows of the batch still at status 0. Because every
                    // fetched row is then set to 1, the next pass gets the next chunk: 120 pending
                    // rows run as 50, 50 and 20, then an empty result ends the loop. Ending
                    // depends on each update moving its row out of status 0.
                    sqlCmd = string.Format("select top 50 * from verify where verify_pici='{0}' and verify_action_status=0", EscapeSql(txtPiliangAction.Text));
                    DataSet ds = access.getDataSet(sqlCmd);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Dealer id, type and batch come from the first row only and are sent once
                        // for the whole chunk. The barcode list covers every row in the chunk.
                        String str_data = "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(4, 13)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + "" + 1 + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_jxs_id"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_type"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_pici"].ToString() + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + Combination_Data(ds);
                        string ret = "";
                        remote.V85(ForAccess.EncodeString("ENCODE_KEY_2",str_data), ref ret);

                        // Any text from V85 is kept in retError and split on "\n". The Length-1
                        // bound skips the piece after the final newline: "A\nB\n" splits into A, B
                        // and "", so A and B are logged with barcode_type 3.
                        if (ret != "")
                        {
                            retError += ret;
                            string[] sp ={ "\n" };
                            string[] sourceText = ret.Split(sp, StringSplitOptions.None);
                            for (int j = 0; j < sourceText.Length - 1; j++)
                            {
                                //错误代码等于3，很严重的错误
                                sqlCmd = string.Format("insert into erroraction(barcode,barcode_action_date,barcode_type) values('{0}','{1}',3)", EscapeSql(sourceText[j]), System.DateTime.Now.ToString());
                                // Reusing ret as the insert's error output does not change
                                // sourceText, which was already split, or retError, which already
                                // holds the text.
                                access.insertData(sqlCmd, ref ret);
                            }

                        }
                        // Every row in the chunk is set to status 1, including barcodes V85 listed
                        // in its returned text. Failures from insertData are not checked here.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ret = "";
                            sqlCmd = string.Format("update verify set verify_action_status=1,verify_action_date='{0}' where verify_barcode='{1}'", System.DateTime.Now.ToString(), EscapeSql(ds.Tables[0].Rows[i]["verify_barcode"].ToString()));
                            access.insertData(sqlCmd, ref ret);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (retError != "")
                {
                    // Line breaks are turned into "\r\n" so the count below can split the V85 text
                    // and retNullify on the same separator.
                    retError = retError.Replace("\n", "\r\n");
                }
                // retNullify lists the batch barcodes whose status was above 0 before the run,
                // each ending in "\r\n".
                retError += retNullify;
                string retActionError = "";
                int nullifyCount = 0;
                if (retError != "")
                {
                    string[] sp2 ={ "\r\n" };
                    string[] sourceText2 = retError.Split(sp2, StringSplitOptions.None);
                    // The text ends with "\r\n", so the count of pieces minus one equals the
                    // number of lines. Two V85 lines plus three earlier ones give six pieces, so
                    // the count is 5. A barcode in both parts is counted twice.
                    nullifyCount = sourceText2.Length - 1;
                    retActionError = string.Format("本次批量激活处理，之前已经激活或者礼券卡号不存在或者已经作废或者已经被提货的礼券数量为{0}张，详细如下：\r\n", nullifyCount) + retError;
                }
                else
                {
                    retActionError = "本次批量激活处理，全部激活成功。";
                    nullifyCount = 0;
                }
                int actionCount = 0;
                string retActioned = "";
                sqlCmd = string.Format("select * from verify where verify_pici='{0}'", EscapeSql(txtPiliangAction.Text));
                DataSet ds2 = access.getDataSet(sqlCmd);
                if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                {
                    // Every row of the batch, minus nullifyCount. For example, 100 rows with 5
                    // counted gives 95 reported as activated.
                    actionCount = ds2.Tables[0].Rows.Count - nullifyCount;
                    retActioned = string.Format("本次批量待激活处理的礼券卡号总数量为{0}张，详细礼券卡号如下：\r\n", ds2.Tables[0].Rows.Count);
                    for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                    {
                        retActioned += ds2.Tables[0].Rows[j]["verify_barcode"].ToString() + "\r\n";
                    }
                }
                PiliangAction pa = new PiliangAction();
                // Report order: voided cards, picked-up cards from sales, picked-up cards from
                // delrd, the full batch list, the error or success summary, then the final count.
                pa.DataText = retNullify2 + retSales + retDel + retActioned + retActionError + string.Format("\r\n统计得出，本次激活成功的礼券卡号数量为：{0}张", actionCount);
                pa.ShowDialog();
                MessageBox.Show("您好，本次批量激活完成！");
                btnQuery_Click(sender, e);
                // Cleared after the report, so another batch run needs another row click.
                txtPiliangAction.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息：" + ex.Message);
            }


        }

        #region  按批次查询 已激活或者已经作废的礼券信息
        /// <summary>
        /// Runs three queries for one batch through the same ForAccess instance. They find voided
        /// cards joined to dealers (a voided card with no dealer row is left out), picked-up cards
        /// found in sales with sales_is_copy_to_print=0, and picked-up cards found in delrd. All
        /// three outputs start as "", so the caller can always concatenate them. The header text
        /// describes voiding.
        /// </summary>
        private void GetNullifyAndSalesAndDel(string pici, out string retNullify, out string retSales, out string retDel)
        {
            #region construct
            retNullify = retSales = retDel = "";
            string sqlCmd = string.Format("select * from verify,zentelix_jxs where verify_action_status=2 and verify_jxs_id=jxs_id and verify_pici='{0}'", EscapeSql(pici));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                retNullify = string.Format("本次作废之前，已经做了作废处理的礼券卡号信息，数量{0}条：\r\n", ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    retNullify += "经销商：" + ds.Tables[0].Rows[i]["jxs_companyname"].ToString() +
                        "\t礼券卡号：" + ds.Tables[0].Rows[i]["verify_barcode"].ToString() +
                        "\t套餐类型：" + ds.Tables[0].Rows[i]["verify_type"].ToString() +
                        "\t录入日期：" + ds.Tables[0].Rows[i]["verify_date"].ToString() + "\r\n\r\n";
                }
            }
            // Only sales rows with sales_is_copy_to_print=0 are reported. A card with several
            // matching sales rows appears once for each row.
            sqlCmd = string.Format("select * from verify,sales where verify_action_status=3 and verify_barcode=sales_orderinfo_ewm and sales_is_copy_to_print=0 and verify_pici='{0}'", EscapeSql(pici));
             ds = access.getDataSet(sqlCmd);
             if (ds != null && ds.Tables[0].Rows.Count > 0)
             {
                 retSales = string.Format("本次作废之前，已经被提货的礼券卡号信息，记录数{0}条\r\n", ds.Tables[0].Rows.Count);
                 for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                 {
                     retSales += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                               "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                               "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                               "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                               "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                               "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                               "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                 }
             }
             // delrd has no print-flag condition, so every matching deleted order is listed.
             sqlCmd = string.Format("select * from verify,delrd where verify_action_status=3 and verify_barcode=sales_orderinfo_ewm and verify_pici='{0}'", EscapeSql(pici));
             ds = access.getDataSet(sqlCmd);
             if (ds != null && ds.Tables[0].Rows.Count > 0)
             {
                 retDel = string.Format("本次作废之前，已经被提货，并且本地执行了删除订单操作的信息，记录数{0}条\r\n", ds.Tables[0].Rows.Count);
                 for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                 {
                     retDel += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                               "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                               "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                               "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                               "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                               "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                               "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                 }
             }
            #endregion
        }

        /// <summary>
        /// Status above 1 means 2 or 3 (voided or picked up). Each barcode ends in "\r\n", so the
        /// caller's line count stays correct after appending this to retError.
        /// </summary>
        private void GetNullifyInVerifyTable(string pici, out string retNullify)
        {
            retNullify = "";
            string sqlCmd = string.Format("select * from verify where verify_action_status>1 and verify_pici='{0}'", EscapeSql(pici));
            ForAccess access = new ForAccess();
            DataSet dataset = access.getDataSet(sqlCmd);
            if (dataset != null && dataset.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataset.Tables[0].Rows.Count;i++ )
                {
                    retNullify += dataset.Tables[0].Rows[i]["verify_barcode"].ToString() + "\r\n";
                }
            }
        }
        /// <summary>
        /// Status above 0 takes in 1, 2 and 3, so cards already activated are also counted against
        /// the activation total.
        /// </summary>
        private void GetNullifyInVerifyTable_ForAction(string pici, out string retNullify)
        {
            retNullify = "";
            string sqlCmd = string.Format("select * from verify where verify_action_status>0 and verify_pici='{0}'", EscapeSql(pici));
            ForAccess access = new ForAccess();
            DataSet dataset = access.getDataSet(sqlCmd);
            if (dataset != null && dataset.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    retNullify += dataset.Tables[0].Rows[i]["verify_barcode"].ToString() + "\r\n";
                }
            }
        }


        /// <summary>
        /// Same three queries and formatting as GetNullifyAndSalesAndDel. Only the header wording
        /// changes, describing activation instead of voiding.
        /// </summary>
        private void GetNullifyAndSalesAndDel_ForAction(string pici, out string retNullify, out string retSales, out string retDel)
        {
            #region construct
            retNullify = retSales = retDel = "";
            string sqlCmd = string.Format("select * from verify,zentelix_jxs where verify_action_status=2 and verify_jxs_id=jxs_id and verify_pici='{0}'", EscapeSql(pici));
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                retNullify = string.Format("本次激活之前，已经做了作废处理的礼券卡号信息，数量{0}条：\r\n", ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    retNullify += "经销商：" + ds.Tables[0].Rows[i]["jxs_companyname"].ToString() +
                        "\t礼券卡号：" + ds.Tables[0].Rows[i]["verify_barcode"].ToString() +
                        "\t套餐类型：" + ds.Tables[0].Rows[i]["verify_type"].ToString() +
                        "\t录入日期：" + ds.Tables[0].Rows[i]["verify_date"].ToString() + "\r\n\r\n";
                }
            }
            sqlCmd = string.Format("select * from verify,sales where verify_action_status=3 and verify_barcode=sales_orderinfo_ewm and sales_is_copy_to_print=0 and verify_pici='{0}'", EscapeSql(pici));
            ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                retSales = string.Format("本次激活之前，已经被提货的礼券卡号信息，记录数{0}条\r\n", ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    retSales += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                              "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                              "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                              "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                              "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                              "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                              "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                }
            }
            sqlCmd = string.Format("select * from verify,delrd where verify_action_status=3 and verify_barcode=sales_orderinfo_ewm and verify_pici='{0}'", EscapeSql(pici));
            ds = access.getDataSet(sqlCmd);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                retDel = string.Format("本次激活之前，已经被提货，并且本地执行了删除订单操作的信息，记录数{0}条\r\n", ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    retDel += "礼券卡号：" + ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString() +
                              "\t礼券密码：" + ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString() +
                              "\t下单日期：" + ds.Tables[0].Rows[i]["sales_orderinfo_date"].ToString() +
                              "\t收件人：" + ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString() +
                              "\t收件地址：" + ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString() +
                              "\t电话：" + ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString() +
                              "\t快递单号：" + ds.Tables[0].Rows[i]["sales_express_number"].ToString() + "\r\n\r\n";
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Mirrors btn_PiciAction_Click with different values: the chunks take statuses 0 and 1,
        /// the operation code is 2, errors are logged with code 4, rows are set to status 2, and
        /// the prior list uses GetNullifyInVerifyTable (status above 1). The catch message points
        /// the user at the network.
        /// </summary>
        private void btn_PiciReAction_Click(object sender, EventArgs e)
        {
            if (txtPiliangReAction.Text == "")
            {
                MessageBox.Show("请先点击选择对应的记录，谢谢！");
                return;
            }
            try
            {
                if (MessageBox.Show("是否要批量作废？", "请确认是否需要批量作废", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }
                mfc remote = new mfc();
                Random rd = new Random();
                int mycount = 0;
                // The prefix length range here is 5-9 characters, the same as the single void.
                if (remote.V87(ForAccess.EncodeString("ENCODE_KEY_1", "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 10)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName), ref mycount))
                {
                    MessageBox.Show(string.Format("您好，有{0}笔新的订单，为了杜绝待作废的券已被提货，请先处理！", mycount), "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //批量作废之前，先显示以前的已经作废/提货的礼券卡号
                string retNullify;
                GetNullifyInVerifyTable(txtPiliangReAction.Text,out retNullify);
                string retSales,retDel,retNullify2;
                GetNullifyAndSalesAndDel(txtPiliangReAction.Text, out retNullify2, out retSales, out retDel);
                string retError = "";
                string sqlCmd = "";
                ForAccess access = new ForAccess();
                while (true)
                {
                    // status<2 selects both inactive and activated rows. Every fetched row becomes
                    // 2, which drops it from later passes, so the loop moves through the batch 50
                    // rows at a time.
                    sqlCmd = string.Format("select top 50 * from verify where verify_pici='{0}' and verify_action_status<2", EscapeSql(txtPiliangReAction.Text));
                    DataSet ds = access.getDataSet(sqlCmd);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // As in activation, dealer id, type and batch come from the chunk's first
                        // row, now with operation code 2.
                        string str_data= "" + System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(4, 13)) + ForAccess.col_seprater + "jamie" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + "" + 2 + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_jxs_id"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_type"].ToString() + ForAccess.col_seprater + ds.Tables[0].Rows[0]["verify_pici"].ToString() + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + Combination_Data(ds);

                        string ret = "";
                        remote.V85(ForAccess.EncodeString("ENCODE_KEY_2",str_data),ref ret);

                        if (ret != "")
                        {
                            retError += ret;
                            string[] sp ={ "\n" };
                            string[] sourceText = ret.Split(sp, StringSplitOptions.None);
                            // Each complete line of V85 text is logged with barcode_type 4. Text
                            // after the last newline is not logged.
                            for (int j = 0; j < sourceText.Length - 1;j++)
                            {
                                //错误代码等于4，很严重的错误
                                sqlCmd = string.Format("insert into erroraction(barcode,barcode_action_date,barcode_type) values('{0}','{1}',4)", EscapeSql(sourceText[j]), System.DateTime.Now.ToString());
                                access.insertData(sqlCmd, ref ret);
                            }
                            
                        }
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ret = "";
                            // The whole chunk is set to status 2 whatever V85 returned.
                            sqlCmd = string.Format("update verify set verify_action_status=2,verify_action_date='{0}' where verify_barcode='{1}'", System.DateTime.Now.ToString(), EscapeSql(ds.Tables[0].Rows[i]["verify_barcode"].ToString()));
                            access.insertData(sqlCmd, ref ret);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (retError != "")
                {
                    retError = retError.Replace("\n", "\r\n");
                }
                retError += retNullify;
                string retActionError = "";
                int nullifyCount = 0;
                if (retError != "")
                {
                    string[] sp2 ={ "\r\n" };
                    string[] sourceText2 = retError.Split(sp2, StringSplitOptions.None);
                    // Counts the V85 lines plus the cards already at status 2 or 3 before the run.
                    // Each "\r\n" adds one to the count.
                    nullifyCount = sourceText2.Length - 1;
                     retActionError = string.Format("本次批量作废处理，不能退货的礼券数量为{0}张，详细如下：\r\n", nullifyCount) + retError;
                }
                else
                {
                     retActionError = "本次批量作废处理，不能退货的礼券数量为0张";
                     nullifyCount = 0;
                }
                int actionCount = 0;
                string retActioned = "";
                sqlCmd = string.Format("select * from verify where verify_pici='{0}'", EscapeSql(txtPiliangReAction.Text));
                DataSet ds2 = access.getDataSet(sqlCmd);
                if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                {
                    // The refundable count is all batch rows minus nullifyCount. For example, 80
                    // rows with 6 counted gives 74.
                    actionCount = ds2.Tables[0].Rows.Count - nullifyCount;
                    retActioned = string.Format("本次批量作废处理的礼券卡号数量为{0}张（理论退款礼券数量），详细礼券卡号如下：\r\n", ds2.Tables[0].Rows.Count);
                    for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                    {
                        retActioned += ds2.Tables[0].Rows[j]["verify_barcode"].ToString() + "\r\n";
                    }
                }
                PiliangAction pa = new PiliangAction();
                pa.DataText = retNullify2 + retSales + retDel + retActioned + retActionError + string.Format("\r\n统计得出，可以退款的礼券卡号数量为：{0}张", actionCount);
                pa.ShowDialog();
                MessageBox.Show("您好，本次批量作废完成！");
                btnQuery_Click(sender, e);
                txtPiliangReAction.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("请确认您的网络是否畅通，错误详情：" + ex.Message);
            }
        }
        #endregion


      
        /// <summary>
        /// Copies column 5 (batch) of the first selected row into both batch text boxes, so either
        /// batch button can then act on that batch. SelectedItems[0] needs a selected item to
        /// exist.
        /// </summary>
        private void lvLq_Click(object sender, EventArgs e)
        {
            txtPiliangAction.Text = lvLq.SelectedItems[0].SubItems[5].Text.ToString();
            txtPiliangReAction.Text = lvLq.SelectedItems[0].SubItems[5].Text.ToString();
        }
        
    }
}
