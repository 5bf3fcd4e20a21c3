/*
 * Dialog for entering a new unit price. OK closes it only when the text parses as a decimal.
 * txtNewPrice is public, so the opener can read the entered text.
 */
using System;
using System.Windows.Forms;

namespace dranevan
{
    public partial class ModifyPrice : Form
    {
        public ModifyPrice()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // caiwu 用 decimal.Parse 计算新的单价
            decimal price;
            if (!decimal.TryParse(txtNewPrice.Text.Trim(), out price))
            {
                MessageBox.Show("请输入正确的单价，谢谢！");
                return;
            }
            // Invalid input returns above, so the dialog stays open until the price parses.
            this.DialogResult = DialogResult.OK;
        }
    }
}
