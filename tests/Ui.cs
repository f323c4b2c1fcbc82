using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DalreLor.Tests
{
    /// <summary>
    /// Runs window code on one message-loop thread, as the program does, and reaches a form's
    /// designer fields by name.
    /// </summary>
    static class Ui
    {
        static readonly Control marshal = Start();

        static Control Start()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> action)
        {
            return (T)marshal.Invoke(action);
        }

        public static void Run(Action action)
        {
            marshal.Invoke(action);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Types the user name and password into Form1's login panel and presses Login.
        /// </summary>
        public static void LogIn(Form1 form, string userName, string password)
        {
            Run(() =>
            {
                Field<TextBox>(form, "tbUserName").Text = userName;
                Field<TextBox>(form, "tbPassword").Text = password;
                Field<Label>(form, "label1").Text = "";
                Field<Button>(form, "btLogin").PerformClick();
            });
        }

        /// <summary>
        /// Calls one of Form1's event handlers, as its control would.
        /// </summary>
        public static void Handle(Form1 form, string handler, EventArgs e)
        {
            Run(() => typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e }));
        }

        /// <summary>
        /// Waits on the window thread until the condition holds, failing after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met in " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Starts Form1 as Program.Main does. Its start-up state is static, so it is set back first;
        /// firstInstall removes the marker that lets only the first start copy the database.
        /// </summary>
        public static Form1 StartForm1(bool firstInstall)
        {
            string marker = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "1.dbdel");
            if (firstInstall)
                File.Delete(marker);
            else
                File.WriteAllText(marker, "");
            Form1.IS_INITIAL_EXECUTION = true;
            Form1.initialsync = new BackgroundWorker();
            Form1.mansync = new BackgroundWorker();
            Form1.BWValidatingImage = new BackgroundWorker();
            Form1.BWShowAbout = new BackgroundWorker();
            Form1.BWNotificationCloser = new BackgroundWorker();
            return Run(() =>
            {
                Form1 form = new Form1();
                form.Show();
                return form;
            });
        }
    }
}
