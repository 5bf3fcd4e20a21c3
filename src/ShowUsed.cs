/*
 * Shows text that the caller sets through DataText in txtData, lets the caller read it back
 * through the same property, and closes on the button.
 */
using System;
using System.Windows.Forms;

namespace dranevan
{
    public partial class ShowUsed : Form
    {
        public ShowUsed()
        {
            InitializeComponent();
        }

        public string DataText
        {
            set { txtData.Text = value; }
            get { return txtData.Text; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
