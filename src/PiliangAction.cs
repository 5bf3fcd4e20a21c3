/*
 * Shows batch-processing result text in a read-only box and lets the user save it as a text file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace dranevan
{
    public partial class PiliangAction : Form
    {
        public PiliangAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box is read-only to the user, so this setter is how the text gets in.
        /// </summary>
        public string DataText
        {
            set { txtErrorData.Text = value; }
            get { return txtErrorData.Text; }
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // The suggested name starts with the current time, with '-', ':' and '/' removed
            // because ':' and '/' are not allowed in Windows file names; 13:05:09 becomes 130509.
            // Any space in the time text stays.
            String t = System.DateTime.Now.ToString();
            string fileName = t + "批量处理后的结果数据.txt";
            fileName = fileName.Replace("-", "");
            fileName = fileName.Replace(":", "");
            fileName = fileName.Replace("/", "");

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "批量处理后的结果数据|*.txt";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;

            // The button also has DialogResult.OK, so a modally shown form closes after the click
            // even if the save dialog is cancelled.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is overwritten, not appended to, and is written in the system's
                    // default ANSI code page.
                    string _path = saveFileDialog.FileName;

                    //打开文件
                    StreamWriter _textStreamWrite = new StreamWriter(_path, false, Encoding.Default);
                    _textStreamWrite.WriteLine(txtErrorData.Text);
                    _textStreamWrite.Close();
                    MessageBox.Show("数据保存成功！");
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("保存文件错误：\r\n详细错误为：{0}", ex.Message));
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
