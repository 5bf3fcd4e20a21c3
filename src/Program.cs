/*
 * Starts the main window, allowing only one copy to run at a time by means of a system-wide named
 * mutex.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace dranevan
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool createNew;
            // The mutex is requested as owned. createNew is false if another process already holds
            // the name, and this copy then shows a message and exits.
            Mutex ins = new Mutex(true, "{86BFD0C3-2B2B-42fc-B554-EDEB3DA6C979}", out createNew);

            if (!createNew)
            {
                MessageBox.Show("您好，瑞信礼券提货系统正在运行，无须重复打开，谢谢！", "提示");
                Environment.Exit(0);
                return;
            }
            Application.Run(new Form1());
            // The mutex is released only after the main window closes, so the name stays taken for
            // the whole run.
            ins.ReleaseMutex();
        }
    }
}
