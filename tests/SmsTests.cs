/*
 * Drives the SMS form SendSms: loading it, building a template by inserting placeholders at the
 * caret, saving the template, querying printed orders by send status, and sending. Sending fails
 * with an error dialog in these tests. The sent flag therefore changes only through the row action
 * on a selected order.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class SmsTests : ProgramTest
    {
        /// <summary>
        /// The printed and sent flags are written into the SQL as 1 or 0, which sets the boolean
        /// columns directly.
        /// </summary>
        private static void Order(string guid, string card, string user, string type, bool printed, bool sent)
        {
            Sql(string.Format("insert into sales(sales_guid,sales_orderinfo_ewm,sales_oderinfo_user,sales_orderinfo_phone,sales_orderinfo_type,sales_express_number,sales_is_print,sales_print_date,sales_is_submit_sms) values('{0}','{1}','{2}','138','{3}','SF{1}',{4},'2026-12-01 10:00:00',{5})", guid, card, user, type, printed ? 1 : 0, sent ? 1 : 0));
        }

        [Fact]
        public void SavesTheTemplateQueriesMarksAndStopsSendingAtTheUnpaidBalance()
        {
            StartService();
            Order("g1", "880001", "王小明", "礼盒A", true, false);
            Order("g2", "880002", "李红", "礼盒B", true, true);
            Order("g3", "880003", "王五", "礼盒A", false, false);
            SendSms form = new SendSms();
            // With no template stored, loading asks for one and then shows the send error.
            Assert.Equal(new[] { "为了便于发送短信，请先添加短信模板，谢谢！", "无法发送短信，错误代码：0x3280！\r\n请联系示例科技有限公司，24小时支持电话：100-0000-0000，谢谢！" }, Click(form, "SendSms_Load"));

            TextBox template = Field<TextBox>(form, "txtSmsTemplate");
            template.Text = "您好，您的礼券已发货，顺丰单号";
            foreach (string[] insert in new[] { new[] { "btnInsertName_Click", "您好" }, new[] { "btnInsertCardnumber_Click", "已发货" }, new[] { "btnInsertExpressid_Click", "" } })
            {
                // Each placeholder goes in at the caret: before 您好, before 已发货, and at the end of
                // the text.
                int at = insert[1] == "" ? template.Text.Length : template.Text.IndexOf(insert[1]);
                template.SelectionStart = at;
                int length = template.Text.Length;
                Click(form, insert[0]);
                // The caret is expected just after the inserted placeholder, with nothing
                // selected; for the first insert at 0, the placeholder {%收件人%} has 7 characters,
                // so the caret lands at 7.
                Assert.Equal(new[] { at + template.Text.Length - length, 0 }, new[] { template.SelectionStart, template.SelectionLength });
            }
            Assert.Equal("{%收件人%}您好，您的礼券{%礼券编号%}已发货，顺丰单号{%快递单号%}", template.Text);
            // The preview replaces each placeholder with a sample value.
            Assert.EndsWith("刘德华您好，您的礼券11112222333344445555已发货，顺丰单号AAABBBCCCDDD", Field<TextBox>(form, "txtPreview").Text);
            Assert.Equal(new[] { "新的短信模板保存成功，谢谢！" }, Click(form, "btnSaveSmsTemplate_Click"));
            Assert.Equal("{%收件人%}您好，您的礼券{%礼券编号%}已发货，顺丰单号{%快递单号%}", Rows("select * from sms_template")[0][0]);

            ListView list = Field<ListView>(form, "lvLq");
            Click(form, "btnStatusQuery_Click");
            // The default query lists only printed orders that have not been sent; the unprinted
            // order never appears.
            Assert.Equal(new[] { "880001" }, Column(list, 1));
            Field<ComboBox>(form, "cb_ActionStatus").SelectedIndex = Field<ComboBox>(form, "cb_ActionStatus").Items.IndexOf("全部");
            Field<ComboBox>(form, "cbLqType").SelectedIndex = 0;
            Click(form, "btnStatusQuery_Click");
            Assert.Equal(new[] { "880001", "880002" }, Column(list, 1));
            Assert.Equal(new[] { "未发送", "已发送" }, Column(list, 3));

            // Changing this text filters the list without a query click, leaving only 880001.
            Field<TextBox>(form, "txtQueryCardNumber").Text = "王";
            Assert.Equal(new[] { "880001" }, Column(list, 1));

            // Batch sending fails, so the sent count stays at one.
            Assert.Equal(new[] { "无法发送短信，错误代码：0x3280！\r\n请联系示例科技有限公司，24小时支持电话：100-0000-0000，谢谢！" }, Click(form, "btn_PiciSendSMS_Click"));
            Assert.Equal(1, Rows("select * from sales where sales_is_submit_sms=True").Count);

            Select(list, 0);
            // The row action marks the selected order as sent in the database and drops it from
            // the list, so two orders now count as sent.
            Click(form, "delRd_Click");
            Assert.Empty(list.Items);
            Assert.Equal(2, Rows("select * from sales where sales_is_submit_sms=True").Count);
        }

        [Fact]
        public void RefusesATemplateLongerThanSeventyCharacters()
        {
            SendSms form = new SendSms();
            // An empty template counts as length zero and is refused.
            Assert.Equal(new[] { "无法保存，预计短信内容长度大于70字符或者长度为零，请修改后保存！" }, Click(form, "btnSaveSmsTemplate_Click"));
            // Setting 71 characters raises the warning on the text change itself, before any save
            // is tried.
            Assert.Equal(new[] { "敬请注意，短信长度可能超过70字符，请修改！" }, Dialogs(() => Field<TextBox>(form, "txtSmsTemplate").Text = new string('好', 71)));
            Assert.Equal(new[] { "无法保存，预计短信内容长度大于70字符或者长度为零，请修改后保存！" }, Click(form, "btnSaveSmsTemplate_Click"));
            Assert.Empty(Rows("select * from sms_template"));
        }
    }
}
