/*
 * Gets a user name and password, has the remote service check them through mfc.V64, and on success
 * stores them in ForAccess with bFlag set before closing; Load fills the name in from
 * ForAccess.LoginName.
 */
using System;
using System.Windows.Forms;
using dranevan.zentelix;

namespace dranevan
{
    public partial class login : Form
    {
        public login()
        {
            InitializeComponent();
        }

        private void login_Load(object sender, EventArgs e)
        {
            txtLoginName.Text = ForAccess.LoginName;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed, so a password of spaces passes the empty check.
            string name = txtLoginName.Text.Trim();
            string pwd = txtLoginPwd.Text;
            if (name == "" || pwd == "")
            {
                MessageBox.Show("请输入用户名和密码，谢谢！");
                return;
            }
            try
            {
                mfc remote = new mfc();
                Random rd = new Random();
                // The payload starts with 5 to 11 characters of a fresh GUID, since Next excludes
                // its upper bound 12, so the same sign-in gives a different payload each time.
                if (!remote.V64(ForAccess.EncodeString("ENCODE_KEY_PLACEHOLDER", System.Guid.NewGuid().ToString("N").Substring(0, rd.Next(5, 12)) + ForAccess.col_seprater + "alex" + ForAccess.col_seprater + "lin" + ForAccess.col_seprater + name + ForAccess.col_seprater + pwd)))
                {
                    MessageBox.Show("用户名或者密码错误，请重新输入！", "登录失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the SOAP call shows its message and leaves the form open for
                // another try.
                MessageBox.Show("登录时发生错误！请检查您的网络是否畅通\r\n详细错误：" + ex.Message, "错误发生");
                return;
            }
            // These are set only after V64 returned true; Cancel closes without setting bFlag.
            ForAccess.LoginName = name;
            ForAccess.LoginPwd = pwd;
            ForAccess.bFlag = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
