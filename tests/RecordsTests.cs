/*
 * Covers the record-keeping forms. Dealers and voucher types are added on addjxs and then listed
 * by the action form. Sender details are saved on AddCompanyInfo and read by dzxfh. ListInfo
 * queries and deletes orders, and caiwu totals orders by type, with price changes made through
 * ModifyPrice. OpIni.readIni looks up a key within a section. Rows are seeded straight into the
 * database with Sql, and each handler runs through Click so its dialogs can be checked.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class RecordsTests : ProgramTest
    {
        /// <summary>
        /// Inserts a sales row with a fixed password field and an express number made of "SF"
        /// followed by the card number; the date text is stored as given.
        /// </summary>
        private static void Order(string guid, string card, string user, string type, string date)
        {
            Sql(string.Format("insert into sales(sales_guid,sales_orderinfo_ewm,sales_orderinfo_fwm,sales_oderinfo_user,sales_orderinfo_type,sales_orderinfo_date,sales_express_number) values('{0}','{1}','pw','{2}','{3}','{4}','SF{1}')", guid, card, user, type, date));
        }

        /// <summary>
        /// Takes control names and values in pairs, so an odd-length list throws when it reaches
        /// the value for the last name.
        /// </summary>
        private static void Fill(Form form, params string[] fieldsAndValues)
        {
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                Field<TextBox>(form, fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
        }

        [Fact]
        public void AddsDealersAndTypesThatTheOtherFormsList()
        {
            addjxs form = new addjxs();
            Click(form, "addjxs_Load");
            Fill(form, "txtJxsId", "jxs1", "txtJxsPwd", "pw", "txtJxsName", "华东礼品", "txtJxsPhone", "021");
            Assert.Equal(new[] { "添加经销商成功，谢谢！" }, Click(form, "btnAddJxs_Click"));
            // Adding the same id a second time is refused.
            Assert.Equal(new[] { "该经销商ID已经存在，请重新输入！" }, Click(form, "btnAddJxs_Click"));
            Fill(form, "txtJxsId", "jxs-2");
            // An id containing a hyphen fails the letters-and-digits rule.
            Assert.Equal(new[] { "经销商ID只能由字母和数字组成，请重新输入！" }, Click(form, "btnAddJxs_Click"));
            // A phone of a single space counts as missing, so the form asks for complete details.
            Fill(form, "txtJxsPhone", " ");
            Assert.Equal(new[] { "请填写完整的经销商信息，谢谢！" }, Click(form, "btnAddJxs_Click"));
            // Only the first dealer was stored; none of the refused adds changed the list.
            Assert.Equal(new[] { "jxs1" }, Column(Field<ListView>(form, "lvJxs"), 1));

            Fill(form, "txtQuanType", "礼盒A", "txtQuanPrice", "1百");
            // A price with a non-digit character is refused, while 99.5 is accepted and listed as
            // entered.
            Assert.Equal(new[] { "单价必须是数字，请重新输入！" }, Click(form, "btnAddQuan_Click"));
            Fill(form, "txtQuanPrice", "99.5");
            Assert.Equal(new[] { "添加礼券类型成功，谢谢！" }, Click(form, "btnAddQuan_Click"));
            Assert.Equal(new[] { "该礼券类型已经存在，请重新输入！" }, Click(form, "btnAddQuan_Click"));
            Assert.Equal(new[] { "99.5" }, Column(Field<ListView>(form, "lvQuan"), 2));

            action voucher = new action();
            Click(voucher, "action_Load");
            // The dealer list shows the dealer's name rather than its id, after an entry meaning
            // any dealer.
            Assert.Equal(new object[] { "不区分经销商", "华东礼品" }, new System.Collections.ArrayList(Field<ComboBox>(voucher, "cbJxs").Items).ToArray());
            Assert.Equal(new object[] { "不区分产品类型", "礼盒A" }, new System.Collections.ArrayList(Field<ComboBox>(voucher, "cbLqType").Items).ToArray());
        }

        [Fact]
        public void SavesTheSenderThatLabelsPrint()
        {
            AddCompanyInfo form = new AddCompanyInfo();
            Click(form, "AddCompanyInfo_Load");
            Fill(form, "txtName", "瑞信", "txtContact", "张三", "txtAddress", "北京", "txtPhone", "010", "txtCa", "010", "txtAc", "0101");
            Assert.Equal(new[] { "发件人信息保存成功，谢谢！" }, Click(form, "btnSave_Click"));
            Fill(form, "txtContact", "李四");
            // The second save overwrites the first, so a new form loads the changed contact.
            Click(form, "btnSave_Click");

            AddCompanyInfo again = new AddCompanyInfo();
            Click(again, "AddCompanyInfo_Load");
            Assert.Equal("李四", Field<TextBox>(again, "txtContact").Text);
            dzxfh delivery = new dzxfh();
            // With sender details saved, the delivery form loads without the warning, and its
            // static companyinfo_ds holds the latest contact.
            Assert.Empty(Click(delivery, "dzxfh_Load"));
            Assert.Equal("李四", dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_contact"]);
        }

        [Fact]
        public void QueriesOrdersAndKeepsTheDeletedOnes()
        {
            Order("g1", "880001", "王小明", "礼盒A", "2026-12-01 10:00:00");
            Order("g2", "880002", "李红", "礼盒A", "2026-12-05 10:00:00");
            ListInfo form = new ListInfo();
            ListView list = Field<ListView>(form, "lvSales");
            Click(form, "btnQuery_Click");
            Assert.Equal(new[] { "880001", "880002" }, Column(list, 1));
            // A name search on one character matches only the second order.
            Fill(form, "txtQuery", "红");
            Click(form, "btnQuery_Click");
            Assert.Equal(new[] { "880002" }, Column(list, 1));
            Field<RadioButton>(form, "rbLqNumber").Checked = true;
            // A card-number search for "0001", with a range starting after the first order's date,
            // matches nothing; once the text is cleared, the date range alone keeps the second
            // order.
            Fill(form, "txtQuery", "0001");
            Field<CheckBox>(form, "cbUseDate").Checked = true;
            Field<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2026, 12, 2);
            Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(2026, 12, 10);
            Assert.Equal(new[] { "没有对应的订单数据！" }, Click(form, "btnQuery_Click"));
            Fill(form, "txtQuery", "");
            Click(form, "btnQuery_Click");
            Assert.Equal(new[] { "880002" }, Column(list, 1));

            // The row is selected through its window, as Select does, so the delete handler sees
            // it as selected.
            Select(list, 0);
            Assert.Equal(new[] { "您是否要删除选中的订单？", "订单已经删除，谢谢！" }, Click(form, "btnDelete_Click", f => DialogResult.Yes));
            Assert.Empty(list.Items);
            // Deleting removes the row from sales and copies it into delrd.
            Assert.Equal("g1", Rows("select * from sales")[0]["sales_guid"]);
            Assert.Equal(1, Rows("select * from sales").Count);
            Assert.Equal("李红", Rows("select * from delrd")[0]["sales_oderinfo_user"]);
        }

        [Fact]
        public void TotalsOrdersByTypeAndRecountsAChangedPrice()
        {
            // Only one type gets a price; the third order's type has none.
            Sql("insert into zentelix_quan(quan_type,quan_price) values('礼盒A',100)");
            Order("g1", "880001", "王小明", "礼盒A", "2026-12-01 10:00:00");
            Order("g2", "880002", "李红", "礼盒A", "2026-12-05 10:00:00");
            Order("g3", "880003", "王五", "礼盒B", "2026-12-05 10:00:00");
            caiwu form = new caiwu();
            Assert.Empty(Click(form, "caiwu_Load"));
            ListView types = Field<ListView>(form, "lvLq");
            // The type without a price shows a prompt in place of its price.
            Assert.Equal(new[] { "100", "点击修改此价格" }, Column(types, 2));

            Assert.Empty(Click(form, "btnQuery_Click"));
            Assert.Equal(3, Field<ListView>(form, "lvDetails").Items.Count);
            Assert.Equal(new[] { "2", "后面动态统计" }, Column(types, 3));
            // The total of 200 is two orders at 100; the type with no price adds nothing.
            Assert.Equal("总价格：200", Field<Label>(form, "lbTotalPrice").Text);

            ModifyPrice refused = new ModifyPrice();
            refused.txtNewPrice.Text = "五十";
            Assert.Equal(new[] { "请输入正确的单价，谢谢！" }, Click(refused, "btnOK_Click"));
            // A non-numeric price raises a dialog and leaves DialogResult at None, so the dialog
            // would stay open.
            Assert.Equal(DialogResult.None, refused.DialogResult);

            Select(types, 1);
            // ModifyRd_Click opens ModifyPrice for the selected row; the reply enters 50,
            // confirms, and returns the result that the dialog set.
            Assert.Equal(new[] { "ModifyPrice" }, Click(form, "ModifyRd_Click", f =>
            {
                ((ModifyPrice)f).txtNewPrice.Text = "50";
                Call(f, "btnOK_Click", f, EventArgs.Empty);
                return f.DialogResult;
            }));
            Assert.Equal(new[] { "1", "50" }, new[] { types.Items[1].SubItems[3].Text, types.Items[1].SubItems[4].Text });
            // The new total of 250 is 200 plus one order at the new price of 50.
            Assert.Equal("总价格：250", Field<Label>(form, "lbTotalPrice").Text);

            Field<CheckBox>(form, "cbUseDate").Checked = true;
            Field<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2026, 12, 2);
            Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(2026, 12, 5);
            Assert.Empty(Click(form, "btnQuery_Click"));
            // The range keeps only the two later orders, one at 100 and one at 50, for a total of
            // 150.
            Assert.Equal("总价格：150", Field<Label>(form, "lbTotalPrice").Text);
            Field<DateTimePicker>(form, "dtpTo").Value = new DateTime(2026, 12, 4);
            // A range with no orders raises a dialog and resets each count and the total to zero.
            Assert.Equal(new[] { "没有对应数据！" }, Click(form, "btnQuery_Click"));
            Assert.Equal(new[] { "0", "0" }, Column(types, 3));
            Assert.Equal("总价格：0", Field<Label>(form, "lbTotalPrice").Text);
        }

        [Fact]
        public void ReadsAnyKeyOfAnIniSection()
        {
            System.IO.File.WriteAllLines("set.ini", new[] { "[a]", "port=1", "[db]", "host=h", "port=8" });
            string value = "";
            // The key port appears in both sections, and the value from section db is returned,
            // not the one from section a.
            Assert.True(OpIni.readIni("set.ini", "db", "port", ref value));
            Assert.Equal("8", value);
            // A key missing from the section returns false.
            Assert.False(OpIni.readIni("set.ini", "db", "name", ref value));
        }

        [Fact]
        public void FinanceWithoutOrdersSaysSo()
        {
            // With an empty sales table, the form refuses on load to compute totals.
            Assert.Equal(new[] { "没有订单数据，无法统计财务信息！" }, Click(new caiwu(), "caiwu_Load"));
        }
    }
}
