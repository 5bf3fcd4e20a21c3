/*
 * Exercises the express-number form: generating a batch from a first number and a count, querying
 * by status and creation date, and deleting the numbers not yet used. A batch that would repeat a
 * stored number is refused as a whole, with no partial insert.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class ExpressTests : ProgramTest
    {
        [Fact]
        public void GeneratesQueriesAndDeletesUnusedNumbers()
        {
            System.Collections.Generic.List<string> dialogs;
            express form = GenerateExpressNumbers("123456789015", "5", out dialogs);
            Assert.Empty(dialogs);
            // In the expected batch, each number is 9 above the previous one.
            Assert.Equal(new[] { "123456789015", "123456789024", "123456789033", "123456789042", "123456789051" }, Column(Field<ListView>(form, "lvExpress"), 1));

            ListView list = Field<ListView>(form, "lvExpress");
            Click(form, "btnQuery_Click");
            Assert.Equal(5, list.Items.Count);
            Assert.Equal("未使用", list.Items[0].SubItems[4].Text);

            Field<CheckBox>(form, "cbSelDate").Checked = true;
            // The numbers were created today, so a range of today alone keeps all five, while the
            // two days before today match none.
            Field<DateTimePicker>(form, "dtpFrom").Value = DateTime.Today;
            Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today;
            Click(form, "btnQuery_Click");
            Assert.Equal(5, list.Items.Count);
            Field<DateTimePicker>(form, "dtpFrom").Value = DateTime.Today.AddDays(-2);
            Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(-1);
            Assert.Equal(new[] { "没有对应的单号数据，请设定正确的查询条件" }, Click(form, "btnQuery_Click"));

            // One number is marked used so that the delete has something to keep.
            Sql("update local_express set local_express_is_used=True where local_express_number='123456789033'");
            Field<CheckBox>(form, "cbSelDate").Checked = false;
            // After the confirmation is answered Yes and the success message shows, the list is
            // queried again and finds no unused numbers, which raises the no-data message.
            Assert.Equal(new[] { "您是否要删除系统中尚未被分配使用的快递单号", "未被分配使用的快递单号已经成功删除，谢谢！", "没有对应的单号数据，请设定正确的查询条件" },
                Click(form, "btnDelUnUsedExpress_Click", f => DialogResult.Yes));
            Field<RadioButton>(form, "rbUsed").Checked = true;
            Click(form, "btnQuery_Click");
            Assert.Equal(new[] { "123456789033" }, Column(list, 1));
            Assert.Equal("已使用", list.Items[0].SubItems[4].Text);
        }

        [Fact]
        public void RefusesABatchThatRepeatsANumber()
        {
            System.Collections.Generic.List<string> dialogs;
            GenerateExpressNumbers("123456789015", "3", out dialogs);
            // The second batch starts at the first batch's third number, so it is refused and the
            // table still holds three rows.
            GenerateExpressNumbers("123456789033", "3", out dialogs);
            Assert.Equal(new[] { "单号：123456789033，已经存在，本次自动添加单号失败，请核实检查" }, dialogs);
            Assert.Equal(3, Rows("select * from local_express").Count);
            // A five-digit first number fails the length check.
            GenerateExpressNumbers("12345", "3", out dialogs);
            Assert.Equal(new[] { "请输入正确的顺丰快递单号长度" }, dialogs);
        }
    }
}
