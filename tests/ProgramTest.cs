using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace dranevan.Tests
{
    /// <summary>
    /// Each test runs in a folder of its own, where the program creates a new database, and
    /// signed in as the program's user; the service stand-in runs only for the tests that start it.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        private Process service;

        protected ProgramTest()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dranevan-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            ForAccess.bFlag = false;
        }

        public void Dispose()
        {
            if (service != null)
            {
                Process.GetProcessById(service.Id).Kill();
                service.WaitForExit();
                service = null;
            }
        }

        /// <summary>
        /// Starts the service stand-in with these pending orders: guid, card number, recipient, type.
        /// </summary>
        protected void StartService(params string[] orders)
        {
            File.WriteAllLines("orders.txt", orders.Select(order =>
            {
                string[] f = order.Split(',');
                return string.Join("\t", f[0], f[1], "pw" + f[1], f[2], f[2] + "的地址", "1380000" + f[1], f[3], "2026-12-01 10:00:00", "127.0.0.1");
            }));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mfcservice.exe") + "\" orders.txt");
            start.UseShellExecute = false;
            service = Process.Start(start);
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 18087).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Runs action; each modal window that it opens is recorded (a message box by its text,
        /// another window by its class) and closed with reply's answer (OK by default).
        /// </summary>
        protected static List<string> Dialogs(Action action, Func<Form, DialogResult> reply = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                    try
                    {
                        form.DialogResult = reply != null ? reply(form) : DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        seen.Add(ex.ToString());
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Calls a handler or method of the program's, as its control or form does.
        /// </summary>
        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static List<string> Click(object form, string handler, Func<Form, DialogResult> reply = null)
        {
            return Dialogs(() => Call(form, handler, form, EventArgs.Empty), reply);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// 添加新快递单号: generates count numbers from the first.
        /// </summary>
        protected static express GenerateExpressNumbers(string first, string count, out List<string> dialogs)
        {
            express form = new express();
            Field<TextBox>(form, "txtFirstExpressNumber").Text = first;
            Field<TextBox>(form, "txtAutoCount").Text = count;
            dialogs = Click(form, "btnGenExpressNumber_Click");
            return form;
        }

        protected static DataRowCollection Rows(string sql)
        {
            return new ForAccess().getDataSet(sql).Tables[0].Rows;
        }

        protected static void Sql(string sql)
        {
            string err = "";
            Xunit.Assert.True(new ForAccess().insertData(sql, ref err), err);
        }

        /// <summary>
        /// Selects a row as a click does; the list needs its window for that.
        /// </summary>
        protected static void Select(ListView list, int index)
        {
            list.CreateControl();
            Xunit.Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[index].Selected = true;
        }

        protected static string[] Column(ListView list, int index)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[index].Text).ToArray();
        }
    }
}
