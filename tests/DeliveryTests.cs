/*
 * Drives the delivery form dzxfh through reflection against a fresh database. Express numbers are
 * generated first. Orders from the local order service started by StartService are then downloaded
 * and matched onto unused numbers. Finally, labels are printed through the page handler of
 * forsfexpress. Each handler runs through Click, so the dialogs it raises can be compared with the
 * expected message text. The second and third tests cover running out of numbers and a service
 * that was never started.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class DeliveryTests : ProgramTest
    {
        /// <summary>
        /// Runs the load handler through Click so any dialog it raises, such as the missing-sender
        /// warning, is appended to the caller's list.
        /// </summary>
        private static dzxfh Open(List<string> dialogs)
        {
            dzxfh form = new dzxfh();
            dialogs.AddRange(Click(form, "dzxfh_Load"));
            return form;
        }

        [Fact]
        public void DownloadsNewOrdersOntoUnusedNumbersAndPrintsTheirLabels()
        {
            StartService("ORD1,880001,王小明,礼盒A", "ORD2,880002,李红,礼盒B");
            List<string> dialogs;
            // Three numbers are generated so that after the two orders arrive exactly one stays
            // unused, which the unused-count check below expects.
            GenerateExpressNumbers("123456789015", "3", out dialogs);
            // The verify row for card 880001 starts at status 1, and downloading the matching
            // order is expected to move it to 3.
            Sql("insert into verify(verify_barcode,verify_jxs_id,verify_type,verify_pici,verify_action_status) values('880001','jxs1','礼盒A','p1',1)");
            // Sender details are stored first so that loading the form raises no dialog.
            Sql("insert into companyinfo(companyinfo_name,companyinfo_contact,companyinfo_address,companyinfo_phone,companyinfo_ca,companyinfo_ac) values('瑞信','张三','北京','010','010','0101')");
            DateTime before = DateTime.Now;

            dialogs = new List<string>();
            dzxfh form = Open(dialogs);
            Assert.Empty(dialogs);
            Assert.Equal(new[] { "本次下载新订单2笔，谢谢！" }, Click(form, "btnDownload_Click"));
            ListView orders = Field<ListView>(form, "lvOrders");
            // Each order is expected to take the next unused number in turn: 123456789015 and then
            // 123456789024, the first two of the generated batch.
            Assert.Equal(new[] { "123456789015", "123456789024" }, Column(orders, 1));
            Assert.Equal(new[] { "880001", "880002" }, Column(orders, 2));
            Assert.Equal("123456789015", Field<TextBox>(form, "txtFirstExpressNumber").Text);
            Assert.Equal("2", Field<TextBox>(form, "txtPrintCount").Text);
            Assert.True(ForAccess.last_download_dt >= before);

            DataRowCollection sales = Rows("select * from sales order by sales_express_number");
            Assert.Equal("王小明", sales[0]["sales_oderinfo_user"]);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), sales[1]["sales_orderinfo_date"]);
            Assert.Equal(1, Rows("select * from local_express where local_express_is_used=False").Count);
            Assert.Equal(3L, Rows("select verify_action_status from verify")[0][0]);
            // A second download finds both orders already stored, so it reports 0 new ones.
            Assert.Equal(new[] { "本次下载新订单0笔，谢谢！" }, Click(form, "btnDownload_Click"));

            forsfexpress printer = new forsfexpress();
            // SF_dt is filled the way the print path fills it: the rows for two labels starting
            // from the first number.
            typeof(forsfexpress).GetField("SF_dt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(printer, Call(printer, "New_CheckIsAllCanPrint", "123456789015", 2));
            typeof(forsfexpress).GetField("SF_PageCount", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 2);
            // With two pages and the counter at zero, the first page call reports more pages and
            // the second does not.
            typeof(forsfexpress).GetField("SF_CurrentPage", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            using (Bitmap page = new Bitmap(600, 800))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                PrintPageEventArgs label = new PrintPageEventArgs(graphics, Rectangle.Empty, Rectangle.Empty, null);
                Assert.Empty(Dialogs(() => Call(printer, "printSF_PrintPage", printer, label)));
                Assert.True(label.HasMorePages);
                label = new PrintPageEventArgs(graphics, Rectangle.Empty, Rectangle.Empty, null);
                Call(printer, "printSF_PrintPage", printer, label);
                Assert.False(label.HasMorePages);
            }
            // Both labels were printed, so both sales rows carry the printed flag.
            Assert.Equal(2, Rows("select * from sales where sales_is_print=True").Count);
            // Asking for three labels reaches 123456789033, which has no order, so the check shows
            // this dialog and returns null.
            Assert.Equal(new[] { "快递单号：123456789033不能打印，请确认是否存在该单号。" }, Dialogs(() => Assert.Null(Call(printer, "New_CheckIsAllCanPrint", "123456789015", 3))));
        }

        [Fact]
        public void DownloadStopsWhenNoUnusedNumberIsLeft()
        {
            StartService("ORD1,880001,王小明,礼盒A", "ORD2,880002,李红,礼盒B");
            List<string> dialogs;
            GenerateExpressNumbers("123456789015", "1", out dialogs);
            // The timestamp is preset so the check at the end can prove a stopped download leaves
            // it unchanged.
            DateTime before = ForAccess.last_download_dt = new DateTime(2026, 1, 1);

            dialogs = new List<string>();
            dzxfh form = Open(dialogs);
            // No sender details are stored, so loading warns first.
            Assert.Equal(new[] { "打印快递单需要发件人信息，请先设置发件人信息，谢谢！" }, dialogs);
            Assert.Equal(new[] { "没有未使用的快递单号了，请先添加新快递单号！" }, Click(form, "btnDownload_Click"));
            // One order takes the single number before the download stops, and the timestamp is
            // not advanced.
            Assert.Equal(1, Rows("select * from sales").Count);
            Assert.Equal(before, ForAccess.last_download_dt);
        }

        [Fact]
        public void DownloadReportsAServiceThatCantBeReached()
        {
            dzxfh form = Open(new List<string>());
            // No service is running, so the download reports an error whose text starts with this
            // prefix.
            Assert.StartsWith("下载新订单时发生错误！", Assert.Single(Click(form, "btnDownload_Click")));
            // Printing with an empty count is refused with its own message.
            Assert.Equal(new[] { "请输入正确的打印数量，谢谢！" }, Click(form, "btnPrint_Click"));
        }
    }
}
