/*
 * Tests that drive the WinForms screens for entering, activating, voiding and delivering vouchers
 * against a seeded database. The ProgramTest helpers do the work: Field reaches named controls,
 * Click runs a named handler and returns the text of every dialog it raises, and Sql and Rows
 * write and read tables. A callback passed to Click can inspect each form that is shown and choose
 * its result. The assertions observe verify_action_status as 1 after activation, 2 after voiding
 * and 3 after pickup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class VoucherTests : ProgramTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with exactly one dealer
        /// and one voucher type, which is why the lists are selected at index 0.
        /// </summary>
        public VoucherTests()
        {
            Sql("insert into zentelix_jxs(jxs_id,jxs_pwd,jxs_companyname,jxs_phone) values('jxs1','pw','华东礼品','021')");
            Sql("insert into zentelix_quan(quan_type,quan_price) values('礼盒A',100)");
        }

        /// <summary>
        /// Inserts one voucher for the seeded dealer and type, with a given batch id (pici) and
        /// status; the tests pass 0 for a voucher not yet activated.
        /// </summary>
        private static void Voucher(string barcode, string pici, int status)
        {
            Sql(string.Format("insert into verify(verify_barcode,verify_date,verify_jxs_id,verify_type,verify_pici,verify_action_status) values('{0}','2026-12-01 10:00:00','jxs1','礼盒A','{1}',{2})", barcode, pici, status));
        }

        private static long Status(string barcode)
        {
            // The unboxing cast needs the column to come back as a long, and indexing the first
            // row throws if the barcode has no row.
            return (long)Rows("select verify_action_status from verify where verify_barcode='" + barcode + "'")[0][0];
        }

        private static action Open(string status)
        {
            action form = new action();
            // Load must run first, since it fills the status combo box that the next line selects
            // from.
            Click(form, "action_Load");
            Field<ComboBox>(form, "cb_ActionStatus").SelectedItem = status;
            return form;
        }

        [Fact]
        public void EntersABatchOfVouchersAndRemovesADealerThroughTheService()
        {
            // The service has to be running here; the test that never starts it checks the error
            // path instead.
            StartService();
            verifybarcode form = new verifybarcode();
            Assert.Empty(Click(form, "verifybarcode_Load"));
            Select(Field<ListView>(form, "lvJxs"), 0);
            Click(form, "lvJxs_Click");
            Select(Field<ListView>(form, "lvType"), 0);
            Click(form, "lvType_Click");
            Field<TextBox>(form, "txtScanCount").Text = "2";
            Assert.Equal(new[] { "经销商ID：jxs1\r\n礼券类型：礼盒A\r\n数量：2" }, Click(form, "btnBeginScan_Click"));

            TextBox scan = Field<TextBox>(form, "txtScanNumber");
            scan.Text = "AB1001";
            Assert.Empty(Click(form, "btnScan_Click"));
            // The same number clicked again is rejected as a duplicate, and the count does not
            // advance.
            Assert.Equal(new[] { "录入券号失败，请检查该券号是否重复录入了。" }, Click(form, "btnScan_Click"));
            scan.Text = "AB-1002";
            // The hyphen makes the number fail validation.
            Assert.Equal(new[] { "请输入正确的券号" }, Click(form, "btnScan_Click"));
            scan.Text = "AB1002";
            // This second accepted number reaches the requested count of 2, so entry ends with the
            // completion message.
            Assert.Equal(new[] { "券号录入完成！谢谢！" }, Click(form, "btnScan_Click"));
            Assert.Equal(new[] { "AB1001", "AB1002" }, Column(Field<ListView>(form, "lvFh"), 1));
            // Both entries share one batch id, and that id ends with the dealer id.
            Assert.Equal(1, Rows("select distinct verify_pici from verify where verify_jxs_id='jxs1' and verify_type='礼盒A' and verify_pici like '%_jxs1'").Count);

            Field<TextBox>(form, "txtJxsName").Text = "华东";
            Assert.Single(Field<ListView>(form, "lvJxs").Items);
            Select(Field<ListView>(form, "lvJxs"), 0);
            // Deleting the only dealer empties the list, so the form immediately prompts for a new
            // dealer; removing the type below behaves the same way.
            Assert.Equal(new[] { "删除成功", "请先添加经销商信息，谢谢！" }, Click(form, "removeJxs_Click"));
            Assert.Empty(Rows("select * from zentelix_jxs"));
            Select(Field<ListView>(form, "lvType"), 0);
            Assert.Equal(new[] { "删除成功", "请先添加礼券类型，谢谢！" }, Click(form, "removeTaocan_Click"));
        }

        [Fact]
        public void ActivatesAndVoidsSingleVouchers()
        {
            StartService();
            Voucher("V1", "p1", 0);
            action form = Open("未激活");
            Click(form, "btnQuery_Click");
            Assert.Equal(new[] { "V1" }, Column(Field<ListView>(form, "lvLq"), 1));

            Field<TextBox>(form, "txtSingleLqNumber").Text = "V1";
            // The second dialog appears because the list is refreshed under the 未激活 filter, which
            // the activated voucher no longer matches.
            Assert.Equal(new[] { "单个礼券卡号激活操作结束，谢谢！", "没有对应的记录。谢谢！" }, Click(form, "btn_SingleAction_Click"));
            Assert.Equal(1, Status("V1"));
            Assert.Equal(new[] { "您要激活的礼券卡号，之前已经激活了，不能再次激活" }, Click(form, "btn_SingleAction_Click"));

            Field<TextBox>(form, "txtReActionLqNumber").Text = "V1";
            Assert.Equal(new[] { "单个礼券作废操作成功，谢谢！", "没有对应的记录。谢谢！" }, Click(form, "btn_SingleReAction_Click"));
            Assert.Equal(2, Status("V1"));
            Assert.Equal(new[] { "您要激活的礼券卡号，已经做了作废处理，不能激活了！" }, Click(form, "btn_SingleAction_Click"));
            Field<TextBox>(form, "txtSingleLqNumber").Text = "V9";
            Assert.Equal(new[] { "对不起，您输入的礼券卡号不能激活！该卡号可能尚未录入系统，请先录入！" }, Click(form, "btn_SingleAction_Click"));
        }

        [Fact]
        public void WaitsForNewOrdersAndShowsPickedUpVouchers()
        {
            // The service is seeded with one order line that links V3 to a recipient.
            StartService("ORD1,V3,王小明,礼盒A");
            Voucher("V3", "p1", 0);
            Voucher("V4", "p1", 3);
            action form = Open("全部");
            Field<TextBox>(form, "txtSingleLqNumber").Text = "V3";
            // The pending order blocks any activation until it is downloaded.
            Assert.Equal(new[] { "您好，有1笔新的订单，为了杜绝重复激活，请先处理！" }, Click(form, "btn_SingleAction_Click"));

            dzxfh delivery = new dzxfh();
            List<string> dialogs;
            GenerateExpressNumbers("123456789015", "1", out dialogs);
            // The download marks V3 as picked up (status 3).
            Click(delivery, "btnDownload_Click");
            Assert.Equal(3, Status("V3"));
            string shown = null;
            // Keeps the text of the ShowUsed form and confirms every form with OK.
            Func<Form, DialogResult> read = f =>
            {
                if (f is ShowUsed)
                    shown = ((ShowUsed)f).DataText;
                return DialogResult.OK;
            };
            Assert.Equal(new[] { "您好，您要激活的礼券卡号：V3，已经被提货，不能再次激活！", "ShowUsed" }, Click(form, "btn_SingleAction_Click", read));
            Assert.Contains("收件人：王小明", shown);
            Assert.Contains("快递单号：123456789015", shown);

            // A delrd row for V4 makes voiding report a deleted pickup and show its recipient,
            // while the status stays 3.
            Sql("insert into delrd(sales_guid,sales_orderinfo_ewm,sales_oderinfo_user) values('g4','V4','李红')");
            Field<TextBox>(form, "txtReActionLqNumber").Text = "V4";
            Assert.Equal(new[] { "您好，您要作废的礼券卡号：V4，已经被提货，并且执行了删除操作，不能作废，请联系购买人！", "ShowUsed" }, Click(form, "btn_SingleReAction_Click", read));
            Assert.Contains("收件人：李红", shown);
            Assert.Equal(3, Status("V4"));
        }

        [Fact]
        public void BatchActivationReportsAServiceThatCantBeReached()
        {
            Voucher("P1", "b1", 0);
            action form = Open("全部");
            Click(form, "btnQuery_Click");
            Select(Field<ListView>(form, "lvLq"), 0);
            Click(form, "lvLq_Click");
            // No service was started, so after the confirmation the batch fails with an error
            // message and P1 keeps status 0.
            List<string> dialogs = Click(form, "btn_PiciAction_Click");
            Assert.Equal("是否要批量激活？", dialogs[0]);
            Assert.StartsWith("错误信息：", dialogs[1]);
            Assert.Equal(0, Status("P1"));
        }

        [Fact]
        public void ActivatesAndVoidsABatchWithItsReport()
        {
            StartService();
            Voucher("P1", "b1", 0);
            Voucher("P2", "b1", 0);
            Voucher("P3", "b1", 2);
            action form = Open("全部");
            Click(form, "btnQuery_Click");
            Select(Field<ListView>(form, "lvLq"), 0);
            Click(form, "lvLq_Click");
            // Clicking a row copies its batch id into the batch box that the batch buttons use.
            Assert.Equal("b1", Field<TextBox>(form, "txtPiliangAction").Text);

            string report = null;
            Func<Form, DialogResult> read = f =>
            {
                if (f is PiliangAction)
                    report = ((PiliangAction)f).DataText;
                return DialogResult.OK;
            };
            // Batch b1 holds 3 vouchers, but P3 is already voided (2), so only P1 and P2 become
            // active: 3 in total, 2 activated.
            Assert.Equal(new[] { "是否要批量激活？", "PiliangAction", "您好，本次批量激活完成！" }, Click(form, "btn_PiciAction_Click", read));
            Assert.Contains("本次批量待激活处理的礼券卡号总数量为3张", report);
            Assert.EndsWith("统计得出，本次激活成功的礼券卡号数量为：2张", report);
            Assert.Equal(new long[] { 1, 1, 2 }, new[] { Status("P1"), Status("P2"), Status("P3") });

            // Voiding counts P3 as already voided (1 record) and reports the other 2 as
            // refundable, leaving all three at 2.
            Assert.Equal(new[] { "是否要批量作废？", "PiliangAction", "您好，本次批量作废完成！" }, Click(form, "btn_PiciReAction_Click", read));
            Assert.Contains("本次作废之前，已经做了作废处理的礼券卡号信息，数量1条", report);
            Assert.EndsWith("统计得出，可以退款的礼券卡号数量为：2张", report);
            Assert.Equal(new long[] { 2, 2, 2 }, new[] { Status("P1"), Status("P2"), Status("P3") });
        }

        [Fact]
        public void SavingTheReportOverAnEarlierFileReplacesIt()
        {
            PiliangAction report = new PiliangAction();
            report.DataText = "本次批量激活处理，全部激活成功。";
            string name = null;
            // The callback handles two kinds of form: the save dialog, recognised by its Save
            // button, and any other prompt, such as an overwrite confirmation, which it answers
            // Yes. In the save dialog it pre-writes longer text to the chosen file. It then clicks
            // Save through BeginInvoke after returning None, so the dialog is still running when
            // the click arrives.
            List<string> dialogs = Click(report, "btnSaveFile_Click", f =>
            {
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
                Button save = all(f).OfType<Button>().FirstOrDefault(c => c.Text == "Save");
                if (save == null)
                    return DialogResult.Yes;
                ComboBox file = all(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".txt"));
                file.Text = name = Path.GetFullPath(file.Text);
                File.WriteAllText(name, "上一次保存的、更长的批量处理结果");
                f.BeginInvoke((Action)save.PerformClick);
                return DialogResult.None;
            });
            Assert.Equal("数据保存成功！", dialogs.Last());
            // Read with the system default encoding, the file holds only the report and a newline,
            // so none of the longer earlier text is left at its end.
            Assert.Equal(report.DataText + Environment.NewLine, File.ReadAllText(name, System.Text.Encoding.Default));
        }
    }
}
