/*
 * Builds a finance summary for orders: on load it collects the distinct package types from the
 * sales table, looks up each type's price in zentelix_quan and lists them in lvLq, and a query
 * then lists matching orders in lvDetails. The type-to-price map sdTypePrice is shared state:
 * fillLqType seeds its keys, fillLqList fills its prices, and CalcPrice rebuilds it from what lvLq
 * shows, so a price edited through the context menu reaches every order row. After any change,
 * CalcPrice, CalcTotalPrice and ShowTotalPrice run in that order, each reading the columns the
 * previous one wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace dranevan
{
    //序列号,套餐类型,单价，数量，总价
    public partial class caiwu : Form
    {
        /// <summary>
        /// Column positions in an lvLq row, where 0 holds the sequence number, followed by type,
        /// unit price, order count and package total.
        /// </summary>
        private const int index_PackageType = 1;
        private const int index_PackagePrice = 2;
        private const int index_Count = 3;
        private const int index_Total = 4;
        /// <summary>
        /// Column positions in an lvDetails row for the package type and its price; CalcPrice
        /// overwrites the price column and CalcTotalPrice sums it.
        /// </summary>
        private const int detail_Index_Type = 6;
        private const int detail_Index_Total = 7;

        /// <summary>
        /// Running sequence numbers for lvLq and lvDetails rows, reset to zero before each refill
        /// so numbering restarts at 0001.
        /// </summary>
        private int index;
        private int new_index;

        /// <summary>
        /// Maps package type to price text, which is either a number or the placeholder "点击修改此价格"
        /// that CalcTotalPrice skips.
        /// </summary>
        private  SortedDictionary<string, string> sdTypePrice = new SortedDictionary<string, string>();
        public caiwu()
        {
            InitializeComponent();
        }
        private void fillLv(string lqType, string lqPrice)
        {
            // Pre-increment makes the first row 0001; count and total start as the placeholder
            // that ShowTotalPrice ignores until CalcTotalPrice replaces them.
            string[] sArray = { (++index).ToString("D4"), lqType, lqPrice, "后面动态统计", "后面动态统计" };
            ListViewItem lvi = new ListViewItem(sArray);
            lvLq.Items.Add(lvi);
        }
        private void fillList(string CardNumber, string CardPwd, string ordername, string orderphone, string expressnumber, string lqType,string lqPrice, string address)
        {
            string[] sArray = { (++new_index).ToString("D4"), CardNumber,  CardPwd, ordername, orderphone , expressnumber , lqType,lqPrice, address };
            ListViewItem lvi = new ListViewItem(sArray);
            lvDetails.Items.Add(lvi);
        }
        private void fillLqList()
        {
           

            if (sdTypePrice.Count > 0)
            {


                index = 0;
                SortedDictionary<string, string>.KeyCollection keyset= sdTypePrice.Keys;
                // Keys are copied to an array first so the loop below can write prices into
                // sdTypePrice without enumerating its own key collection at the same time.
                string[] sArray = new string[sdTypePrice.Keys.Count];
                int i = 0;
                foreach (string item in keyset)
                {
                    sArray[i++] = item; 
                }



                

                string sql;
                DataSet ds = null;
                ForAccess access = new ForAccess();
                foreach (string lqType in sArray)
                {
                    // Doubling single quotes keeps a type name that contains a quote inside the
                    // SQL string literal; only the first matching row's quan_price is used.
                    sql = string.Format("select * from zentelix_quan where quan_type='{0}'", lqType.Replace("'", "''"));
                    ds = access.getDataSet(sql);
                    if (null != ds && ds.Tables[0].Rows.Count > 0)
                    {
                        sdTypePrice[lqType] = ds.Tables[0].Rows[0]["quan_price"].ToString();
                    }
                    else
                    {
                        // Types without a stored price get the placeholder, and CalcTotalPrice
                        // leaves their count and total unchanged until a price is entered.
                        sdTypePrice[lqType] = "点击修改此价格";
                    }
                }
                // SortedDictionary enumerates in key order, so lvLq rows come out sorted by type
                // name.
                foreach (KeyValuePair<string, string> kvp in sdTypePrice)
                {
                    fillLv(kvp.Key, kvp.Value);
                }
            }
        }
        private void fillLqType()
        {
            cbLqType.Items.Clear();
            // This entry stays at index 0 and is the value btnQuery treats as no type filter.
            cbLqType.Items.Add("不区分");


            string sql = "select distinct sales_orderinfo_type from sales";
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (null != ds && ds.Tables[0].Rows.Count > 0)
            {
                

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbLqType.Items.Add(ds.Tables[0].Rows[i]["sales_orderinfo_type"].ToString());
                    // Registers each type with an empty price, which fillLqList replaces when
                    // caiwu_Load calls it next.
                    sdTypePrice[ds.Tables[0].Rows[i]["sales_orderinfo_type"].ToString()] = "";
                }
            }
            else {
                MessageBox.Show("没有订单数据，无法统计财务信息！");
            }
            cbLqType.SelectedIndex = 0;
        }
        private void fillJxsName()
        {
        }

        private void caiwu_Load(object sender, EventArgs e)
        {
            // Must run first, because fillLqList only prices the types this call put into
            // sdTypePrice.
            fillLqType();

            fillLqList();

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string sql = "select * from sales where sales_is_copy_to_print=0";
            switch (cbLqType.Text)
            {
                case "不区分":
                    break;
                default:
                    sql += string.Format(" and sales_orderinfo_type='{0}'", cbLqType.Text.Replace("'", "''"));
                    break;
            }
            if (cbUseDate.Checked)
            {
                // A start that is not earlier than the end is rejected before any SQL runs, so
                // lvDetails keeps its previous rows.
                if (dtpFrom.Value >= dtpTo.Value)
                {
                    MessageBox.Show("请选择正确的日期范围，谢谢！");
                    return;
                }

                // ToShortDateString drops the time, so the range compares whole days, up to the
                // start of the day after the end date.
                sql += string.Format(" and sales_orderinfo_date >= #{0}#  and sales_orderinfo_date < #{1}#", dtpFrom.Value.ToShortDateString(), dtpTo.Value.AddDays(1).ToShortDateString());
            }

            lvDetails.Items.Clear();
            ForAccess access = new ForAccess();
            DataSet ds = access.getDataSet(sql);
            if (null != ds && ds.Tables[0].Rows.Count > 0)
            {

                
                new_index = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    fillList(ds.Tables[0].Rows[i]["sales_orderinfo_ewm"].ToString(),
                             ds.Tables[0].Rows[i]["sales_orderinfo_fwm"].ToString(),
                         ds.Tables[0].Rows[i]["sales_oderinfo_user"].ToString(),
                         ds.Tables[0].Rows[i]["sales_orderinfo_phone"].ToString(),
                         ds.Tables[0].Rows[i]["sales_express_number"].ToString(),
                         ds.Tables[0].Rows[i]["sales_orderinfo_type"].ToString(),
                        sdTypePrice[ds.Tables[0].Rows[i]["sales_orderinfo_type"].ToString()],//金额需要后期统计出来
                        ds.Tables[0].Rows[i]["sales_orderinfo_address"].ToString());

                }
                // CalcPrice refreshes the map and order prices, CalcTotalPrice sums them into
                // lvLq, and ShowTotalPrice reads lvLq's totals.
                CalcPrice();
                CalcTotalPrice();
                ShowTotalPrice();
            }

            else
            {
                // With lvDetails empty, CalcTotalPrice sets the priced packages' counts and totals
                // to zero.
                CalcPrice();
                CalcTotalPrice();
                ShowTotalPrice();
                MessageBox.Show("没有对应数据！");
            }
        }

      

        private void cbUseDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = dtpTo.Enabled = cbUseDate.Checked;
          
        }

        private void cmsModifyPrice_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling when no row is selected lets ModifyRd_Click read SelectedItems[0].
            if (lvLq.SelectedItems.Count == 0)
                e.Cancel = true;
           
        }
        private void ShowTotalPrice()
        {
            decimal totalprice = 0;
            for (int i = 0; i < lvLq.Items.Count; i++)
            {
                // Rows still showing the initial placeholder add nothing; for example, totals of
                // 300 and 150 show 总价格：450.
                if (lvLq.Items[i].SubItems[index_Total].Text != "后面动态统计")
                    totalprice = totalprice + decimal.Parse(lvLq.Items[i].SubItems[index_Total].Text);
            }
            lbTotalPrice.Text = string.Format("总价格：{0}", totalprice);

        }
        private void CalcPrice()
        {
            //计算每个订单的金额
            sdTypePrice.Clear();
            for (int i = 0; i < lvLq.Items.Count; i++)
            {
                // Rebuilt from lvLq's displayed prices, so an edited price replaces the value
                // loaded from the database.
                sdTypePrice[lvLq.Items[i].SubItems[index_PackageType].Text] = lvLq.Items[i].SubItems[index_PackagePrice].Text;
            }
            if (lvDetails.Items.Count > 0)
            {
                int Detail_Count = lvDetails.Items.Count;
                for (int i = 0; i < Detail_Count; i++)
                {
                    // Each order's price column is overwritten with its type's current price text,
                    // placeholder included.
                    lvDetails.Items[i].SubItems[detail_Index_Total].Text = sdTypePrice[lvDetails.Items[i].SubItems[detail_Index_Type].Text];
                }
            }
        }
        private void CalcTotalPrice()
        {
            // With no orders listed, every priced package drops to a count and total of zero.
            if (lvLq.Items.Count > 0)
            {

                // Every known type starts at 0, so a priced type with no listed orders ends with a
                // count and total of 0.
                SortedDictionary<string, decimal> sdTotalPrice = new SortedDictionary<string, decimal>();
                SortedDictionary<string, string>.KeyCollection keyset = sdTypePrice.Keys;
                foreach (string item in keyset)
                {
                    sdTotalPrice[item] = 0;
                }



                //先计算每种类型的总额
                for (int i = 0; i < lvDetails.Items.Count; i++)
                {
                    // Orders of an unpriced type are skipped, because the placeholder text cannot
                    // be parsed as a number.
                    if (lvDetails.Items[i].SubItems[detail_Index_Total].Text != "点击修改此价格")
                        sdTotalPrice[lvDetails.Items[i].SubItems[detail_Index_Type].Text] += decimal.Parse(lvDetails.Items[i].SubItems[detail_Index_Total].Text);
                }
                //计算每个套餐的情况
                for (int j = 0; j < lvLq.Items.Count; j++)
                {

                    if (lvLq.Items[j].SubItems[index_PackagePrice].Text != "点击修改此价格")
                    {
                        // The count is derived as summed value over unit price: three orders of a
                        // type priced 100 sum to 300, and 300 / 100 gives 3.
                        lvLq.Items[j].SubItems[index_Count].Text = (sdTotalPrice[lvLq.Items[j].SubItems[index_PackageType].Text] / decimal.Parse(lvLq.Items[j].SubItems[index_PackagePrice].Text)).ToString();
                        lvLq.Items[j].SubItems[index_Total].Text = sdTotalPrice[lvLq.Items[j].SubItems[index_PackageType].Text].ToString();
                    }
                }
            }
        }

        private void ModifyRd_Click(object sender, EventArgs e)
        {
            ModifyPrice fm_p = new ModifyPrice();
            if (fm_p.ShowDialog() == DialogResult.OK)
            {
                // The entered text is stored as is; CalcPrice then copies it into every order of
                // that type before the totals are recomputed.
                lvLq.SelectedItems[0].SubItems[index_PackagePrice].Text = fm_p.txtNewPrice.Text;
                CalcPrice();
                CalcTotalPrice();
                ShowTotalPrice();
            }
        }

      
    }
}
