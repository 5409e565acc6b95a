using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Athena.Tests
{
    // Drives the program's own forms: a Windows Forms timer on the test's thread answers the
    // dialogs that open, one step at a time, through their own controls.
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        public static void OnNewThread(Action action)
        {
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try { action(); } catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("On the UI thread", error);
        }

        public static T Field<T>(object target, string sName)
        {
            return (T)target.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string sName, params object[] args)
        {
            return target.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static bool Click(Form form, string sButton)
        {
            Field<IButtonControl>(form, sButton).PerformClick();
            return true;
        }

        // Each step is tried on the open forms, newest first, until it takes one.
        public static Timer Answer(params Func<Form, bool>[] steps)
        {
            var queue = new Queue<Func<Form, bool>>(steps);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (queue.Count == 0) { timer.Stop(); return; }
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (form.Visible && queue.Peek()(form)) { queue.Dequeue(); break; }
                }
            };
            timer.Start();
            return timer;
        }

        // A message box: its text is recorded and it is closed.
        public static bool MessageBox(Form form)
        {
            if (form.GetType().Name != "MessageBoxForm") return false;
            Messages.Add(Field<string>(form, "msgbox_text"));
            form.Close();
            return true;
        }

        public static void ClearStoredLicense()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Zenvavo Limited"))
                key.DeleteValue("LicenseKey", false);
        }
    }
}
