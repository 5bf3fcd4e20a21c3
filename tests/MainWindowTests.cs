/*
 * Covers the login dialog and the main window Form1. Showing Form1 opens the login dialog modally,
 * and a login that succeeds against the local service sets ForAccess.bFlag and ForAccess.LoginPwd,
 * which these tests read back. Form1 also runs a timer-driven check for new orders, which fills a
 * TaskbarNotifier popup. When the user closes Form1, it hides to the tray instead.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dranevan.Tests
{
    public class MainWindowTests : ProgramTest
    {
        /// <summary>
        /// The login dialog is answered inside the reply callback: the password is typed and the
        /// login handler called before OK is returned, and Dialogs records the dialog by its class
        /// name.
        /// </summary>
        private static Form1 SignedIn()
        {
            Form1 main = new Form1();
            Assert.Equal(new[] { "login" }, Dialogs(() => main.Show(), form =>
            {
                Field<TextBox>(form, "txtLoginPwd").Text = "secret";
                Call(form, "btnLogin_Click", form, EventArgs.Empty);
                return DialogResult.OK;
            }));
            return main;
        }

        [Fact]
        public void SignInRefusesAnEmptyPasswordThenOpensTheMainWindow()
        {
            StartService();
            login dlg = new login();
            Call(dlg, "login_Load", dlg, EventArgs.Empty);
            Assert.Equal("zenvoro", Field<TextBox>(dlg, "txtLoginName").Text);
            // An empty password is refused with a dialog.
            Assert.Equal(new[] { "请输入用户名和密码，谢谢！" }, Click(dlg, "btnLogin_Click"));
            Click(dlg, "btnCancel_Click");
            // Cancelling leaves the signed-in flag false.
            Assert.False(ForAccess.bFlag);

            Form1 main = SignedIn();
            Assert.True(ForAccess.bFlag);
            Assert.Equal("secret", ForAccess.LoginPwd);
            Assert.Equal("瑞信礼券自动提货系统V8.23", Field<Label>(main, "lbSoftwareName").Text);
            Assert.True(Field<Timer>(main, "timer_func").Enabled);
            main.Dispose();
        }

        [Fact]
        public void SignInWithoutTheServiceStaysSignedOut()
        {
            login dlg = new login();
            Call(dlg, "login_Load", dlg, EventArgs.Empty);
            Field<TextBox>(dlg, "txtLoginPwd").Text = "secret";
            // With no service running, login shows an error with this prefix and the flag stays
            // false.
            Assert.StartsWith("登录时发生错误！", Assert.Single(Click(dlg, "btnLogin_Click")));
            Assert.False(ForAccess.bFlag);
        }

        [Fact]
        public void NewOrderReminderPopsUpTheCount()
        {
            StartService("ORD1,880001,王小明,礼盒A", "ORD2,880002,李红,礼盒B");
            Form1 main = SignedIn();
            // The reminder raises no modal dialog; the count of pending orders goes into the popup
            // text instead.
            Assert.Empty(Click(main, "CheckIsHaveNewOrder"));
            TaskbarNotifier popup = Field<TaskbarNotifier>(main, "taskbarNotifier");
            Assert.True(popup.Visible);
            Assert.Equal("您好有2笔新的订单，请及时处理！", Field<string>(popup, "contentText"));
            Assert.True(Field<Timer>(main, "timer_func").Enabled);
            main.Dispose();
        }

        [Fact]
        public void NewOrderReminderReportsAServiceThatCantBeReached()
        {
            StartService();
            Form1 main = SignedIn();
            // Killing the service here makes the next check fail to connect.
            Dispose();
            Assert.Equal(new[] { "检查是否有新订单时，发生错误！请检查您的网络是否畅通" }, Click(main, "CheckIsHaveNewOrder"));
            Assert.False(Field<TaskbarNotifier>(main, "taskbarNotifier").Visible);
            // The timer stays enabled after both the successful and the failed check, so checking
            // goes on.
            Assert.True(Field<Timer>(main, "timer_func").Enabled);
            main.Dispose();
        }

        [Fact]
        public void CloseHidesToTheTrayAndTheTrayRestores()
        {
            StartService();
            Form1 main = SignedIn();
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // A user close is cancelled and turned into hiding the window while the tray icon is
            // shown.
            Call(main, "Form1_FormClosing", main, closing);
            Assert.True(closing.Cancel);
            Assert.False(main.Visible);
            Assert.True(Field<NotifyIcon>(main, "niBtn").Visible);

            // A right click leaves the window hidden; the left click restores it and hides the
            // icon again.
            Call(main, "niBtn_MouseClick", main, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.False(main.Visible);
            Call(main, "niBtn_MouseClick", main, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(main.Visible);
            Assert.False(Field<NotifyIcon>(main, "niBtn").Visible);
            main.Dispose();
        }
    }
}
