/*
 * Prints a batch of courier labels for consecutive express numbers. print checks the count, and
 * New_CheckIsAllCanPrint looks up each number in the sales table and collects the rows. print then
 * shows the print and page setup dialogs and starts a PrintDocument. PrintDocument raises
 * printSF_PrintPage once per page; each call draws the label for the row at SF_CurrentPage, using
 * sender details from dzxfh.companyinfo_ds and recipient details from that row, and then flags the
 * sales row as printed. The page index and page count are static, so they are shared by every
 * instance of this form, and print resets them before each job.
 */
namespace dranevan
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    internal class forsfexpress : Form
    {
        /// <summary>
        /// Holds one row per label, in print order, filled by New_CheckIsAllCanPrint. The page
        /// handler reads it by the index SF_CurrentPage.
        /// </summary>
        private System.Data.DataTable SF_dt;
        /// <summary>
        /// Number of labels in the current job, taken from the row count of SF_dt in print. The
        /// page handler compares against it to decide HasMorePages.
        /// </summary>
        private static int SF_PageCount;
        /// <summary>
        /// Index of the SF_dt row for the next page. It is reset to 0 in print and advanced only
        /// after a page has been drawn and its database update has succeeded.
        /// </summary>
        private static int SF_CurrentPage;
        private PrintDocument SFpd;

        public forsfexpress()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Draws one label per call for the row at SF_CurrentPage. The sender lines come from the
        /// first row of the first table in dzxfh.companyinfo_ds, so they are the same on every
        /// label.
        /// </summary>
        private void printSF_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Positions are in the PrintPageEventArgs graphics units, and the layout is fixed.
            Font font = new Font("宋体", 9f, FontStyle.Regular);
            Font boldFont = new Font("宋体", 13f, FontStyle.Bold);
            Font largeFont = new Font("宋体", 13f, FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);
            Point point = new Point(10, 10);
            try
            {
                // Replaces the starting point; each field sets its own fixed position before it is
                // drawn.
                point = new Point(170, 30);
                string s = "快递单号:" + this.SF_dt.Rows[SF_CurrentPage]["sales_express_number"].ToString();
                ev.Graphics.DrawString(s, font, brush, point);
                point = new Point(95, 120);
                s = dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_ca"].ToString() + "\t打印日期：" + DateTime.Now.ToString();
                ev.Graphics.DrawString(s, font, brush, point);
                point = new Point(95, 145);
                s = dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_name"].ToString() + "\t" + dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_contact"].ToString();
                ev.Graphics.DrawString(s, font, brush, point);
                point = new Point(80, 180);
                s = dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_address"].ToString();
                // Only one break is inserted, at character 20, so a 30-character sender address
                // prints as lines of 20 and 10, and a 45-character one as lines of 20 and 25.
                if (s.Length > 20)
                {
                    s = s.Substring(0, 20) + "\r\n" + s.Substring(20);
                }
                ev.Graphics.DrawString(s, font, brush, point);
                point = new Point(80, 235);
                s = dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_ac"].ToString() + "\t\t" + dzxfh.companyinfo_ds.Tables[0].Rows[0]["companyinfo_phone"].ToString() + "\t\t是";
                ev.Graphics.DrawString(s, font, brush, point);
                point = new Point(100, 305);
                s = this.SF_dt.Rows[SF_CurrentPage]["sales_oderinfo_user"].ToString();
                ev.Graphics.DrawString(s, boldFont, brush, point);
                point = new Point(95, 330);
                s = this.SF_dt.Rows[SF_CurrentPage]["sales_orderinfo_address"].ToString();
                // The recipient prints in the larger font, so the split falls at 12 characters. A
                // 25-character recipient address prints as lines of 12 and 13.
                if (s.Length > 12)
                {
                    s = s.Substring(0, 12) + "\r\n" + s.Substring(12);
                }
                ev.Graphics.DrawString(s, boldFont, brush, point);
                point = new Point(140, 380);
                s = this.SF_dt.Rows[SF_CurrentPage]["sales_orderinfo_phone"].ToString();
                ev.Graphics.DrawString(s, boldFont, brush, point);
                point = new Point(90, 450);
                s = this.SF_dt.Rows[SF_CurrentPage]["sales_orderinfo_type"].ToString() + "\t数量：1";
                ev.Graphics.DrawString(s, largeFont, brush, point);
                // insertData fills errMsg when it reports failure; the message is passed on in the
                // exception below.
                string errMsg = "";
                ForAccess access = new ForAccess();
                // The row is marked printed while the page is being drawn, before the print job is
                // known to reach the printer. A cancelled or failed job still leaves earlier
                // labels flagged with sales_is_print=1. A failed update is reported by the catch
                // below and stops printing at this label.
                string sql = string.Format("update sales set sales_is_print=1,sales_print_date='{0}' where sales_express_number='{1}'", EscapeSql(DateTime.Now.ToString()), EscapeSql(this.SF_dt.Rows[SF_CurrentPage]["sales_express_number"].ToString()));
                if (!access.insertData(sql, ref errMsg))
                    throw new Exception(errMsg);
            }
            catch (Exception exception)
            {
                // Returning here skips the index increment, and HasMorePages keeps its default of
                // false, so the job ends on the page that failed.
                MessageBox.Show("必要时请记录以下错误信息，打印时发生错误\r\n详细错误：" + exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                // The fonts and brush are created anew for each page, so they are released on
                // every path, including the error return.
                font.Dispose();
                boldFont.Dispose();
                largeFont.Dispose();
                brush.Dispose();
            }
            // Reached only when drawing and the update both succeeded, and after the finally block
            // has disposed the drawing objects.
            SF_CurrentPage++;
            // With 3 rows: after the first page the index is 1, and 1 < 3 requests another page.
            // After the third page the index is 3, which is not less than 3, so the job ends.
            if (SF_CurrentPage < SF_PageCount)
            {
                ev.HasMorePages = true;
            }
            else
            {
                ev.HasMorePages = false;
            }
        }
        /// <summary>
        /// Runs a whole job: it rejects a count that is zero or negative, gathers the rows, wires
        /// the page handler and prints only if the user confirms both dialogs.
        /// </summary>
        public void print(string FirstExpressNumber, int ExpressCount)
        {
            try
            {
                if (ExpressCount <= 0)
                {
                    MessageBox.Show("请输入正确的打印数量，谢谢！");
                    return;
                }
                this.SF_dt = this.New_CheckIsAllCanPrint(FirstExpressNumber, ExpressCount);
                // A null table means some number was not found. New_CheckIsAllCanPrint has already
                // shown the message, so nothing is printed.
                if (this.SF_dt != null)
                {
                    SF_PageCount = this.SF_dt.Rows.Count;
                    SF_CurrentPage = 0;
                    // A new PrintDocument is created on each call, so the handler is attached once
                    // per document.
                    this.SFpd = new PrintDocument();
                    this.SFpd.DocumentName = "顺丰发货快递打印";

                    this.SFpd.PrintPage += new PrintPageEventHandler(this.printSF_PrintPage);
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = this.SFpd;
                    // Cancelling either dialog skips Print, so no page handler runs and no sales
                    // row is flagged.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        PageSetupDialog setupDialog = new PageSetupDialog();
                        setupDialog.Document = this.SFpd;
                        if (setupDialog.ShowDialog() == DialogResult.OK)
                        {
                            this.SFpd.Print();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the lookup or from number generation end up here, for example a
                // failure in getDataSet or in Gen_Next_Sf_ExpressNumber.
                MessageBox.Show("请检查您输入的单号及数量是否有误\r\n详细错误：" + exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Builds an in-memory table of ten non-null string columns that default to empty. It then
        /// fills the table with one row per express number, starting at FirstExpressNumber. The
        /// page handler reads five of these columns.
        /// </summary>
        protected System.Data.DataTable New_CheckIsAllCanPrint(string FirstExpressNumber, int ExpressCount)
        {
            string sql;
            System.Data.DataTable table = new System.Data.DataTable();
            DataColumn column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_express_number";
            column.ColumnName = "sales_express_number";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_oderinfo_user";
            column.ColumnName = "sales_oderinfo_user";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_address";
            column.ColumnName = "sales_orderinfo_address";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_phone";
            column.ColumnName = "sales_orderinfo_phone";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_type";
            column.ColumnName = "sales_orderinfo_type";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_ipaddress";
            column.ColumnName = "sales_orderinfo_ipaddress";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_ewm";
            column.ColumnName = "sales_orderinfo_ewm";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_fwm";
            column.ColumnName = "sales_orderinfo_fwm";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_orderinfo_date";
            column.ColumnName = "sales_orderinfo_date";
            column.DefaultValue = "";
            table.Columns.Add(column);
            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.AllowDBNull = false;
            column.Caption = "sales_send_sms";
            column.ColumnName = "sales_send_sms";
            column.DefaultValue = "";
            table.Columns.Add(column);
            string express_number = FirstExpressNumber;
            // Runs ExpressCount times, and each number is derived from the previous one. With a
            // count of 3 it queries first, next(first) and next(next(first)).
            for (int i = 0; i < ExpressCount; i++)
            {
                sql = string.Format("select * from sales where sales_express_number='{0}'", EscapeSql(express_number));
                ForAccess access = new ForAccess();
                DataSet ds = access.getDataSet(sql);
                // Only the first matching row is copied; any further rows with the same express
                // number are ignored.
                if ((ds != null) && (ds.Tables[0].Rows.Count != 0))
                {
                    DataRow row = table.NewRow();
                    row["sales_express_number"] = ds.Tables[0].Rows[0]["sales_express_number"].ToString();
                    row["sales_oderinfo_user"] = ds.Tables[0].Rows[0]["sales_oderinfo_user"].ToString();
                    row["sales_orderinfo_address"] = ds.Tables[0].Rows[0]["sales_orderinfo_address"].ToString();
                    row["sales_orderinfo_phone"] = ds.Tables[0].Rows[0]["sales_orderinfo_phone"].ToString();
                    row["sales_orderinfo_type"] = ds.Tables[0].Rows[0]["sales_orderinfo_type"].ToString();
                    row["sales_orderinfo_ipaddress"] = ds.Tables[0].Rows[0]["sales_orderinfo_ipaddress"].ToString();
                    row["sales_orderinfo_ewm"] = ds.Tables[0].Rows[0]["sales_orderinfo_ewm"].ToString();
                    row["sales_orderinfo_fwm"] = ds.Tables[0].Rows[0]["sales_orderinfo_fwm"].ToString();
                    row["sales_orderinfo_date"] = ds.Tables[0].Rows[0]["sales_orderinfo_date"].ToString();
                    row["sales_send_sms"] = ds.Tables[0].Rows[0]["sales_send_sms"].ToString();
                    table.Rows.Add(row);
                }
                else
                {
                    // A single missing number aborts the whole batch. The rows gathered so far are
                    // discarded, and the null tells print to stop.
                    MessageBox.Show(string.Format("快递单号：{0}不能打印，请确认是否存在该单号。", express_number));
                    return null;
                }
                // The number generated on the last pass is never queried or used.
                express_number = sf_express.Gen_Next_Sf_ExpressNumber(express_number);
            }
            return table;
        }
    }
}
