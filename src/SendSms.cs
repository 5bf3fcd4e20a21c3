/*
 * Runs a form that edits one stored SMS template, finds printed sales records and sends each a
 * personalised text in batches. On load, the template fills the editor and a preview built with
 * sample values, the coupon-type list is read from zentelix_quan, and the account's remaining
 * message count is fetched through mfc.V96. The three query paths share fillLv and the row counter
 * index, and all load the same eight list columns, whose positions the sending and delete code
 * read back by index. Sending builds one record per listed row into global_list on the UI thread.
 * RunSubmitSms then submits the records in groups of ten on a worker thread and marks each group's
 * sales rows as sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using dranevan.zentelix;


namespace dranevan
{
    public partial class SendSms : Form
    {
        #region 短信模板编辑用到的变量
        /// <summary>
        /// 预览发送短信的时候的收件人姓名
        /// </summary>
        string prename = "刘德华";
        /// <summary>
        /// 预览发送短信的时候的快递单号
        /// </summary>
        string preexpressid = "AAABBBCCCDDD";
        /// <summary>
        /// 预览发送短信的时候的礼券编号
        /// </summary>
        string precardnumber = "11112222333344445555";
        #endregion

        #region 批量发送短信用到的临时变量
        /// <summary>
        /// Row counter for fillLv; each query resets it to zero before refilling lvLq, so numbering
        /// restarts at 0001.
        /// </summary>
        private int index;
        /// <summary>
        /// Template text with the sample values substituted; txtSmsTemplate_TextChanged keeps it
        /// current, and btnSaveSmsTemplate_Click uses it for its length check.
        /// </summary>
        private string presms = "";
        /// <summary>
        /// Template with its placeholders intact, used for real sending. It stays null until a
        /// template is loaded or saved, which btn_PiciSendSMS_Click checks. Edits in the text box
        /// that are not saved never reach it.
        /// </summary>
        private string realsendsmsTemplate;

        Dictionary<string, string> global_dic = new Dictionary<string, string>();
        /// <summary>
        /// Filled on the UI thread in btn_PiciSendSMS_Click before the worker starts, then only
        /// read by RunSubmitSms; each entry holds a row's sales_guid and its encoded message
        /// record.
        /// </summary>
        List<SmsRd> global_list = new List<SmsRd>();
        Thread SubmitSmsThread;
        #endregion

        /// <summary>
        /// 剩余可发送数量信息
        /// </summary>
        int LeftCount;
        
        
        public SendSms()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Appends to the combo box as it stands, and is called once, from SendSms_Load.
        /// </summary>
        private void FillLqType()
        {
            //填充礼券类型下拉菜单

            //执行查询方法，获得数据
            string sqlquery = string.Format("select * from zentelix_quan");
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlquery);
            // "不区分" always comes first and is selected by default, followed by one entry per
            // zentelix_quan row.
            cbLqType.Items.Add("不区分");
            // A null DataSet or an empty table leaves only the default entry.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each entry is the quan_type text, which btnStatusQuery_Click later matches
                    // against sales_orderinfo_type.
                    cbLqType.Items.Add(ds.Tables[0].Rows[i]["quan_type"].ToString());
                }
            }

            cbLqType.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the first sms_template row into both the editor and realsendsmsTemplate, then
        /// builds the preview from it.
        /// </summary>
        private void FillSmsTemplateInfo()
        {
            //填充短信模板信息
            //执行查询方法，获得数据
            string sqlquery = string.Format("select * from sms_template");
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlquery);
            // With no template, realsendsmsTemplate stays unset and the preview stays empty.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("为了便于发送短信，请先添加短信模板，谢谢！", "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // presms becomes the preview with sample values. realsendsmsTemplate keeps the
                // placeholders for sending.
                presms = ds.Tables[0].Rows[0]["sms_template_info"].ToString();
                realsendsmsTemplate = ds.Tables[0].Rows[0]["sms_template_info"].ToString();
                // Setting Text raises txtSmsTemplate_TextChanged, which already rebuilds presms
                // and the preview and may show the over-70 warning; the lines below then rebuild
                // the same preview.
                txtSmsTemplate.Text = presms;

                presms = presms.Replace("{%收件人%}", prename);
                presms = presms.Replace("{%礼券编号%}", precardnumber);
                presms = presms.Replace("{%快递单号%}", preexpressid);

                // The {3} slot shows presms.Length, the length after sample substitution. Example:
                // 10 fixed characters plus {%快递单号%} preview as 10 + 12 = 22, since preexpressid
                // has 12 characters.
                string fmt = "假设收件人：{0}，快递单号：{1},礼券编号:{2}  \r\n预览(目前短信字符预计{3}字，短信长度若超70个字，只发送前70个字)：\r\n\r\n";
                string header = string.Format(fmt, prename, preexpressid, precardnumber, presms.Length);
                txtPreview.Text = header + presms;
            }
        }

        /// <summary>
        /// Fills the template and type list from the local database first; index 0 of
        /// cb_ActionStatus selects 未发送. The balance query comes last, and its failures only change
        /// the label and show a message.
        /// </summary>
        private void SendSms_Load(object sender, EventArgs e)
        {
            //读取短信模板信息
            FillSmsTemplateInfo();
            //填充礼券类型下拉菜单
            FillLqType();
            cb_ActionStatus.SelectedIndex = 0;

            try
            {
                Random r = new Random();
                byte[] retbyte = null;
                mfc remote = new mfc();
                // The request is a random-length prefix (6 to 14 characters) of a new GUID's 32
                // hex characters, joined by col_seprater with two fixed strings and
                // ForAccess.LoginName, then encoded with EncodeString; the reply arrives in
                // retbyte.
                bool bret = remote.V96(ForAccess.EncodeString("<ENCODE_KEY>", System.Guid.NewGuid().ToString("N").Substring(0, r.Next(6, 15)) + ForAccess.col_seprater + "alex" +
                    ForAccess.col_seprater + "lin" + ForAccess.col_seprater + ForAccess.LoginName), out retbyte);
                // A false result leaves the label at the designer's no-count text.
                if (!bret)
                {
                    MessageBox.Show("无法发送短信，错误代码：0x3280！\r\n请联系示例科技有限公司，24小时支持电话：100-0000-0000，谢谢！");
                    return;
                }

                string ret = ForAccess.DecodeByte("<DECODE_KEY>", retbyte);
                string[] arrret = ret.Split(new string[] { ForAccess.col_seprater }, StringSplitOptions.None);
                // Only the first field of the decoded reply is used; DecodeDESCSmsCount turns it
                // into the count shown. btn_PiciSendSMS_Click repeats the same sequence.
                int desc_sms_count = ForAccess.DecodeDESCSmsCount(arrret[0]);
                lbCanSendCount.Text = string.Format("当前账户可发送短信数量：{0}", desc_sms_count);
            }
            catch (Exception exx)
            {
                string ttt = exx.Message;
                // Any exception from the remote call or the decoding ends here; the form stays
                // open and the label says the count could not be read.
                lbCanSendCount.Text = "无法获取账户短信数量，请检查网络是否畅通！";
                MessageBox.Show("可能无法发送短信，请检查您的网络是否畅通！");
            }
        }

        /// <summary>
        /// Runs on every change, including the programmatic ones from the insert buttons and
        /// FillSmsTemplateInfo, so presms and the preview follow the text box.
        /// </summary>
        private void txtSmsTemplate_TextChanged(object sender, EventArgs e)
        {
            presms = txtSmsTemplate.Text;

            //尝试预览短信
            presms = presms.Replace("{%收件人%}", prename);
            presms = presms.Replace("{%礼券编号%}", precardnumber);
            presms = presms.Replace("{%快递单号%}", preexpressid);

            string fmt = "假设收件人：{0}，快递单号：{1},礼券编号:{2}  \r\n预览(目前短信字符预计{3}字，短信长度若超70个字，只发送前70个字)：\r\n\r\n";

            string header = string.Format(fmt, prename, preexpressid, precardnumber, presms.Length);
            // The warning fires on each change while the expanded text exceeds 70 characters.
            // Length counts UTF-16 units, so each Chinese character counts as one.
            if (presms.Length > 70)
            {
                MessageBox.Show("敬请注意，短信长度可能超过70字符，请修改！");
            }
            txtPreview.Text = header + presms;
        }

        /// <summary>
        /// Inserts the recipient placeholder at the caret. Example: text 'ab' with the caret at 1
        /// becomes 'a{%收件人%}b', and the caret moves to 1 + 7 = 8, just past the seven-character
        /// token.
        /// </summary>
        private void btnInsertName_Click(object sender, EventArgs e)
        {
            int start = txtSmsTemplate.SelectionStart;
            string text = txtSmsTemplate.Text;
            string before = text.Substring(0, start);
            string newinsert = "{%收件人%}";
            string after;
            // With the caret at 0 the whole text follows the token, which is the same result
            // Substring(0) would give.
            if (before == "")
            {
                after = text;
            }
            else
            {
                after = text.Substring(start);
            }
            // Replacing Text raises txtSmsTemplate_TextChanged, so the preview updates; the caret
            // is then placed after the inserted token.
            txtSmsTemplate.Text = before + newinsert + after;
            txtSmsTemplate.SelectionStart = start + newinsert.Length;

        }

        /// <summary>
        /// Same insertion as btnInsertName_Click, using the eight-character express-number token.
        /// </summary>
        private void btnInsertExpressid_Click(object sender, EventArgs e)
        {
            int start = txtSmsTemplate.SelectionStart;
            string text = txtSmsTemplate.Text;
            string before = text.Substring(0, start);
            string newinsert = "{%快递单号%}";
            string after;
            if (before == "")
            {
                after = text;
            }
            else
            {
                after = text.Substring(start);
            }
            txtSmsTemplate.Text = before + newinsert + after;
            txtSmsTemplate.SelectionStart = start + newinsert.Length;
        }

        /// <summary>
        /// Same insertion as btnInsertName_Click, using the eight-character coupon-number token.
        /// </summary>
        private void btnInsertCardnumber_Click(object sender, EventArgs e)
        {
            int start = txtSmsTemplate.SelectionStart;
            string text = txtSmsTemplate.Text;
            string before = text.Substring(0, start);
            string newinsert = "{%礼券编号%}";
            string after;
            if (before == "")
            {
                after = text;
            }
            else
            {
                after = text.Substring(start);
            }
            txtSmsTemplate.Text = before + newinsert + after;
            txtSmsTemplate.SelectionStart = start + newinsert.Length;
        }

        /// <summary>
        /// The length check uses presms, the sample-expanded text, not the raw template. An empty
        /// template, or one whose preview exceeds 70 characters, is refused.
        /// </summary>
        private void btnSaveSmsTemplate_Click(object sender, EventArgs e)
        {
            if (presms.Length <= 0 || presms.Length > 70)
            {
                MessageBox.Show("无法保存，预计短信内容长度大于70字符或者长度为零，请修改后保存！");
                return;
            }
            string errmsg = "";
            //执行删除旧的短信模板的操作，再保存新的短信模板
            string sqlAdd = string.Format("delete from sms_template");
            ForAccess access = new ForAccess();
            if (access.insertData(sqlAdd, ref errmsg))
            {
                // Single quotes are doubled so the text fits inside the SQL string literal.
                sqlAdd = string.Format("insert into sms_template(sms_template_info) values('{0}')", txtSmsTemplate.Text.Replace("'", "''"));
                if (access.insertData(sqlAdd, ref errmsg))
                {
                    // From here on, sends use the saved text.
                    realsendsmsTemplate = txtSmsTemplate.Text;
                    MessageBox.Show("新的短信模板保存成功，谢谢！");
                }
                else
                {
                    MessageBox.Show("新的短信模板保存失败。");
                }
            }
            else
            {
                MessageBox.Show("删除老的短信模板失败，请检查是否人为破坏了数据库。");
            }
        }

        #region 查询相关的方法和事件
        /// <summary>
        /// Flips both pickers: CanSelect is false while a picker is disabled, so each toggle
        /// inverts its Enabled state. btnStatusQuery_Click reads dtpFrom.CanSelect to decide
        /// whether to add the date range.
        /// </summary>
        private void cbUseDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = !dtpFrom.CanSelect;
            dtpTo.Enabled = !dtpTo.CanSelect;
        }

        private void fillLv(string cardid, string expressid, string sms_status, string man, string phone, string address,string guid)
        {
            // index is incremented before formatting, so the first row is '0001'; values past 9999
            // just grow wider. This column order fixes the SubItems indexes used elsewhere: 1
            // coupon number, 2 express number, 3 status text, 4 recipient, 5 phone, 7 sales_guid.
            ListViewItem lvi = new ListViewItem(new string[] { (++index).ToString("D4"), cardid, expressid, sms_status, man, phone, address,guid });
            lvLq.Items.Add(lvi);
        }
        /// <summary>
        /// Builds one query from up to three filters, always limited to printed sales.
        /// </summary>
        private void btnStatusQuery_Click(object sender, EventArgs e)
        {
            string sqlquery = string.Format("select * from sales where sales_is_print=True");
            // '全部' matches neither case, so no send-status condition is added.
            switch (cb_ActionStatus.Text)
            {
                case "未发送":
                    sqlquery = sqlquery + " and sales_is_submit_sms=False";
                    break;
                case "已发送":
                    sqlquery = sqlquery + " and sales_is_submit_sms=True";
                    break;
            }
            if (cbLqType.Text != "不区分")
            {
                sqlquery = sqlquery + string.Format(" and sales_orderinfo_type='{0}'", cbLqType.Text.Replace("'", "''"));
            }
            if (dtpFrom.CanSelect)
            {
                // A From value that is not strictly earlier than To stops the query before the
                // list is cleared, so the previous results stay.
                if (dtpFrom.Value >= dtpTo.Value)
                {
                    MessageBox.Show("请选择正确的日期范围，谢谢！");
                    return;
                }
                // Only the date part goes into the Access #...# literals, and the time of day is
                // dropped; the range ends at the start of the day after the end date.
                sqlquery = sqlquery + string.Format(" and sales_print_date >= #{0}#  and sales_print_date < #{1}#", dtpFrom.Value.ToShortDateString(), dtpTo.Value.AddDays(1).ToShortDateString());
            }
            lvLq.Items.Clear();
            index = 0;

            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlquery);
            // The status column shows 已发送 only when the field's text is exactly 'True'; anything
            // else, including a null field, shows 未发送.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    fillLv(ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString(),
                        ds.Tables[0].Rows[i]["sales_express_number"].ToString(), ds.Tables[0].Rows[i]["sales_is_submit_sms"].ToString() == "True" ? "已发送" : "未发送",
                        ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString(), ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString(),
                        ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString(), ds.Tables[0].Rows[i]["sales_guid"].ToString());
                }
            }
            else
            {
                MessageBox.Show("没有记录！");
            }

        }

        /// <summary>
        /// Searches live on each change: the list is cleared first, so blank input leaves it empty
        /// without a message, unlike btnQuery_Click.
        /// </summary>
        private void txtQueryCardNumber_TextChanged(object sender, EventArgs e)
        {
            index = 0;
            lvLq.Items.Clear();

            string sqlquery = "";

            if (txtQueryCardNumber.Text.Trim() == "")
            {
                return;
            }

            // rbPeople matches the recipient name and rbLqNumber the coupon number, both as
            // substrings through LIKE '%...%'; the input is trimmed and its quotes doubled.
            if (rbPeople.Checked)
            {
                sqlquery = string.Format("select * from sales where sales_is_print=True and sales_oderinfo_user like '%{0}%'", txtQueryCardNumber.Text.Trim().Replace("'", "''"));
            }
            else if (rbLqNumber.Checked)
            {
                sqlquery = string.Format("select * from sales where sales_is_print=True and sales_orderinfo_ewm like '%{0}%'", txtQueryCardNumber.Text.Trim().Replace("'", "''"));
            }
            else
            {
                return;
            }

            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlquery);
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    fillLv(ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString(),
                        ds.Tables[0].Rows[i]["sales_express_number"].ToString(), ds.Tables[0].Rows[i]["sales_is_submit_sms"].ToString() == "True" ? "已发送" : "未发送",
                        ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString(), ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString(),
                        ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString(), ds.Tables[0].Rows[i]["sales_guid"].ToString());
                }
            }
        }

        /// <summary>
        /// Runs the same search as txtQueryCardNumber_TextChanged but reports blank input; with no
        /// match it stays silent and the list is left empty.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            index = 0;
            lvLq.Items.Clear();

            string sqlquery = "";
            if (txtQueryCardNumber.Text.Trim() == "")
            {
                MessageBox.Show("查询条件为空，请输入查询条件");
                return;
            }
            if (rbPeople.Checked)
            {
                sqlquery = string.Format("select * from sales where sales_is_print=True and sales_oderinfo_user like '%{0}%'", txtQueryCardNumber.Text.Trim().Replace("'", "''"));
            }
            else if (rbLqNumber.Checked)
            {
                sqlquery = string.Format("select * from sales where sales_is_print=True and sales_orderinfo_ewm like '%{0}%'", txtQueryCardNumber.Text.Trim().Replace("'", "''"));
            }
            else
            {
                return;
            }

            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sqlquery);
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    fillLv(ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString(),
                        ds.Tables[0].Rows[i]["sales_express_number"].ToString(), ds.Tables[0].Rows[i]["sales_is_submit_sms"].ToString() == "True" ? "已发送" : "未发送",
                        ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString(), ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString(),
                        ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString(), ds.Tables[0].Rows[i]["sales_guid"].ToString());
                }
            }
        }
        #endregion

        #region 短信发送相关的方法
        /// <summary>
        /// Sends to the first num rows of lvLq in displayed order, where num is the row count
        /// capped by the remote balance.
        /// </summary>
        private void btn_PiciSendSMS_Click(object sender, EventArgs e)
        {
            if (lvLq.Items.Count <= 0)
            {
                MessageBox.Show("您好，请先查找出需要发送短信的订单记录");
                return;
            }
            if (realsendsmsTemplate == null)
            {
                MessageBox.Show("为了便于发送短信，请先添加短信模板，谢谢！", "友情提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //检测是否有已经发送过短信的记录，如果有需要，弹出提示
            int num = lvLq.Items.Count;
            // Scans every row. At the first already-sent row the user chooses once: Yes skips
            // further checks, No cancels the whole send.
            for (int i=0;i<num;i++)
            {
                if(lvLq.Items[i].SubItems[3].Text=="已发送")
                {
                    DialogResult ret = MessageBox.Show("您好，待发送短信中包含已经发送过短信通知的礼券卡号\r\n若需再次发送，请点击“是”\r\n否则请重新选择查询条件后来发送短信，谢谢！", "重要信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    if (ret == DialogResult.Yes)
                    {
                        break;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            try
            {
                Random r = new Random();
                byte[] retbyte = null;
                mfc remote = new mfc();
                // Same balance request as in SendSms_Load, except the prefix length ranges from 5
                // to 14.
                bool bret = remote.V96(ForAccess.EncodeString("<ENCODE_KEY>", System.Guid.NewGuid().ToString("N").Substring(0, r.Next(5, 15)) + ForAccess.col_seprater + "alex" + ForAccess.col_seprater +
                    "lin" + ForAccess.col_seprater + ForAccess.LoginName), out retbyte);
                if (!bret)
                {
                    MessageBox.Show("无法发送短信，错误代码：0x3280！\r\n请联系示例科技有限公司，24小时支持电话：100-0000-0000，谢谢！");
                    return;
                }

                string ret = ForAccess.DecodeByte("<DECODE_KEY>", retbyte);
                string[] arrret = ret.Split(new string[] { ForAccess.col_seprater }, StringSplitOptions.None);
                int desc_sms_count = ForAccess.DecodeDESCSmsCount(arrret[0]);
                // A zero or negative balance stops here. Example: with 7 left and 12 rows listed,
                // a Yes reply cuts num to 7 and only the first seven rows are sent.
                if (desc_sms_count <= 0)
                {
                    MessageBox.Show("对不起，您当前账号的剩余短信条数为零\r\n为了不影响您的正常使用，请及时联系瑞信续费，电话：100-0000-0000，谢谢", "余额不足", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (desc_sms_count < num)
                {
                    if (MessageBox.Show(string.Format("您的账号当前只能发送{0}条短信\r\n本次需要发送的短信数量为{1}条\r\n若选择“是”则只能发送前{2}条短信，选择“否”则不发送短信\r\n为了不影响您的正常使用，请及时联系瑞信续费，电话：100-0000-0000，谢谢！", desc_sms_count, num, desc_sms_count),
                        "重要信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        num = desc_sms_count;
                    }
                }
                if (MessageBox.Show(string.Format("本次需要发送短信{0}条\r\n当前账号账号能发送短信{1}条\r\n本次短信发送后，剩余短信条数{2}\r\n发送选“是”，不发送选“否”", num, desc_sms_count, desc_sms_count - num), "确定发送短信吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    // LeftCount is the predicted balance after this run; RunSubmitSms shows it on
                    // success without fetching the balance again.
                    LeftCount = desc_sms_count - num;
                }

                string outstr = "";
                global_list.Clear();
                // Each record is the filled template, sms_col_seprater, the phone from column 5
                // and sms_rd_seprater, so records can be joined end to end into one batch string.
                for (int i = 0; i < num; i++)
                {
                    outstr = "";
                    string sendsms = realsendsmsTemplate;

                    sendsms = sendsms.Replace("{%收件人%}", lvLq.Items[i].SubItems[4].Text);
                    sendsms = sendsms.Replace("{%礼券编号%}", lvLq.Items[i].SubItems[1].Text);
                    sendsms = sendsms.Replace("{%快递单号%}", lvLq.Items[i].SubItems[2].Text);
                    outstr = outstr + sendsms + ForAccess.sms_col_seprater;//短信内容
                    outstr = outstr + lvLq.Items[i].SubItems[5].Text + ForAccess.sms_rd_seprater;//手机号

                    SmsRd sm_it = new SmsRd();
                    // Column 7 holds sales_guid, which RunSubmitSms uses to mark the row as sent.
                    sm_it.guid = lvLq.Items[i].SubItems[7].Text;
                    sm_it.sms = outstr;
                    global_list.Add(sm_it);
                }
                // The progress bar counts records, matching the CurrentCount values the worker
                // reports.
                pbSendSms.Maximum = num;

                // The click handler returns at once; the worker reads global_list, and lvLq keeps
                // its rows until a successful run clears it.
                SubmitSmsThread = new Thread(RunSubmitSms);
                SubmitSmsThread.Start();
            }
            catch (Exception exx)
            {
                string ttt = exx.Message;
                lbCanSendCount.Text = "无法获取账户短信数量，请检查网络是否畅通！";
                MessageBox.Show("请检查您的网络是否畅通！");
            }
        }

        /// <summary>
        /// Submits global_list in batches and marks each batch's sales rows only after that batch
        /// is accepted.
        /// </summary>
        private void RunSubmitSms()
        {
            try
            {
                // Disabled for the whole run. The finally block re-enables it on every exit,
                // including the failure returns. RunSubmitSms runs on a worker thread, so every
                // control is touched through Invoke on the form's own thread.
                Invoke((MethodInvoker)delegate { btn_PiciSendSMS.Enabled = false; });

                mfc remote = new mfc();
                string outstrr = "";
                // Batch size. Example: 23 records go out as 10, 10 and 3, with the else branch
                // taking the final 3.
                int perCount = 10;//每次取10条
                int TotalCount = global_list.Count;
                int CurrentCount = 0;
                List<string> updatelist = new List<string>();

                do
                {
                    updatelist.Clear();
                    outstrr = "";
                    // With exactly 10 records left this test fails, and the else branch takes all
                    // 10.
                    if (TotalCount - CurrentCount > perCount)
                    {
                        for (int i = 0; i < perCount; i++)
                        {
                            updatelist.Add(global_list[CurrentCount].guid);
                            outstrr = outstrr + global_list[CurrentCount].sms;
                            CurrentCount += 1;
                        }
                    }
                    else
                    {
                        int cha = TotalCount - CurrentCount;
                        for (int i = 0; i < cha; i++)
                        {
                            updatelist.Add(global_list[CurrentCount].guid);
                            outstrr = outstrr + global_list[CurrentCount].sms;
                            CurrentCount += 1;
                        }
                    }

                    Random r = new Random();

                    // The batch string follows the login name after col_seprater, preceded by a
                    // random GUID prefix of 6 to 11 characters and the same fixed strings as the
                    // balance request; the whole is encoded and passed to V72.
                    if (!remote.V72(ForAccess.EncodeString("<SUBMIT_KEY>", System.Guid.NewGuid().ToString("N").Substring(0, r.Next(6, 12)) + ForAccess.col_seprater + "alex" + ForAccess.col_seprater +
                        "lin" + ForAccess.col_seprater + ForAccess.LoginName + ForAccess.col_seprater + outstrr)))
                    {
                        // A rejected batch stops the run. Earlier batches stay submitted and
                        // marked; this batch and later ones stay unsent and unmarked.
                        Invoke((MethodInvoker)delegate { System.Windows.Forms.MessageBox.Show(this, "短信提交失败，请稍后尝试重新上传，谢谢！"); });
                        return;
                    }
                    else
                    {
                        string errmsg = "";
                        ForAccess access = new ForAccess();
                        for (int i = 0; i < updatelist.Count; i++)
                        {
                            // Each guid gets its own UPDATE, stamped with the current time as
                            // text.
                            string updatestr = string.Format("update sales set sales_is_submit_sms=1,sales_submit_sms_date='{0}' where sales_guid='{1}'", DateTime.Now.ToString(), updatelist[i]);
                            if (!access.insertData(updatestr, ref errmsg))
                            {
                                // A failed update stops the run after this batch was already
                                // submitted; the failing row and those after it in this batch stay
                                // unmarked.
                                Invoke((MethodInvoker)delegate { System.Windows.Forms.MessageBox.Show(this, "严重错误：0x1120。请把错误详情告知瑞信，错误详情：" + errmsg); }); return;
                            }
                        }
                    }

                    // Progress is set to the number of records handled so far.
                    Invoke((MethodInvoker)delegate { pbSendSms.Value = CurrentCount; });

                } while (TotalCount - CurrentCount > 0);

                // Success clears the list, so a new query is needed before another send.
                Invoke((MethodInvoker)delegate
                {
                    lvLq.Items.Clear();
                    lbCanSendCount.Text = string.Format("当前账户可发送短信数量：{0}", LeftCount);
                    System.Windows.Forms.MessageBox.Show(this, "您好，短信提交成功！");
                    pbSendSms.Value = 0;
                    btn_PiciSendSMS.Enabled = true;
                });
            }
            catch (Exception exx)
            {
                string ttt = exx.Message;
                Invoke((MethodInvoker)delegate
                {
                    lbCanSendCount.Text = "无法获取账户短信数量，请检查网络是否畅通！";
                    System.Windows.Forms.MessageBox.Show(this, "请检查您的网络是否畅通");
                });
            }
            finally
            {
                Invoke((MethodInvoker)delegate { btn_PiciSendSMS.Enabled = true; });
            }
        }
        #endregion


        /// <summary>
        /// cmsDel is the form's context menu, so it opens anywhere on the form. Cancelling it when
        /// no row is selected ensures delRd_Click finds SelectedItems[0].
        /// </summary>
        private void cmsDel_Opening(object sender, CancelEventArgs e)
        {
            if(lvLq.SelectedItems.Count==0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Takes the first selected row off the send list. If that row is 未发送, its sales row is
        /// marked as submitted with the current time without any message being sent, and the
        /// update's result is not checked.
        /// </summary>
        private void delRd_Click(object sender, EventArgs e)
        {
            string rdtoupdate = lvLq.SelectedItems[0].SubItems[7].Text.ToString();
            string statustoupdate = lvLq.SelectedItems[0].SubItems[3].Text.ToString();
            //修改短信发送状态
            if (statustoupdate == "未发送")
            {
                string updatestr = string.Format("update sales set sales_is_submit_sms=True,sales_submit_sms_date='{0}' where sales_guid='{1}'", DateTime.Now.ToString(), rdtoupdate);
                string errmsg = "";
                ForAccess access = new ForAccess();
                access.insertData(updatestr, ref errmsg);
            }
            //同时将列表中的这个项目删除
            foreach (ListViewItem item in lvLq.SelectedItems)
            {
                // Removes every selected row from the list, while only the first one's status is
                // written above.
                lvLq.Items.Remove(item);
            }
        }
    }
}
