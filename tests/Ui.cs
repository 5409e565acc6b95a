using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Athena_Desktop_Cralwer;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Athena.Tests
{
    // Drives the program's own forms: a Windows Forms timer on the test's thread answers the
    // dialogs that open, one step at a time, through their own controls.
    static class Ui
    {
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

        // Mono's settings provider reads the config of the program that was started, which under the
        // test host is not the test's: the web-service addresses are taken from the test's config.
        public static void UseTestConfig()
        {
            SetFromTestConfig(typeof(Athena_Desktop_Cralwer.formMain).Assembly, "Athena_Desktop_Cralwer.Properties.Settings");
            SetFromTestConfig(typeof(Zenvavo.Applications.Aegis.Components.LicenseManager.License).Assembly, "Zenvavo.Applications.Aegis.Components.LicenseManager.Properties.Settings");
        }

        static void SetFromTestConfig(Assembly assembly, string sSettings)
        {
            var settings = (SettingsBase)assembly.GetType(sSettings).GetProperty("Default").GetValue(null);
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + sSettings);
            foreach (SettingElement element in section.Settings) settings[element.Name] = element.Value.ValueXml.InnerText;
        }

        static FieldInfo FieldInfo(Type type, string sName)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return field;
            }
            throw new MissingFieldException(sName);
        }

        public static T Field<T>(object target, string sName)
        {
            return (T)FieldInfo(target.GetType(), sName).GetValue(target);
        }

        public static object Call(object target, string sName, params object[] args)
        {
            return target.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        // The main window behind the licence check: what its constructor does once the check has
        // passed (../shared/NOTES.md), done in test code only.
        public static formMain MainWindow()
        {
            var form = (formMain)FormatterServices.GetUninitializedObject(typeof(formMain));
            typeof(Form).GetConstructor(System.Type.EmptyTypes).Invoke(form, null);
            Call(form, "InitializeComponent");
            Call(form, "NewProject");
            form.Show();
            return form;
        }

        // A button, toolbar button or menu item of the form, clicked at once.
        public static bool Press(Form form, string sName)
        {
            object control = Field<object>(form, sName);
            if (control is ToolStripItem item) item.PerformClick();
            else ((IButtonControl)control).PerformClick();
            return true;
        }

        // Posted, so a dialog that the click opens runs its own loop while the timer goes on.
        public static bool Click(Form form, string sName)
        {
            form.BeginInvoke((Action)(() => Press(form, sName)));
            return true;
        }

        public static void PumpUntil(Func<bool> done)
        {
            var started = DateTime.Now;
            while (!done() && DateTime.Now - started < TimeSpan.FromSeconds(60)) Application.DoEvents();
        }

        public static void Pump(double dSeconds)
        {
            var started = DateTime.Now;
            PumpUntil(() => DateTime.Now - started > TimeSpan.FromSeconds(dSeconds));
        }

        public static bool Type(Form form, string sControl, string sText)
        {
            Field<Control>(form, sControl).Text = sText;
            return true;
        }

        // Each step is tried on the open forms, newest first, until one takes it. After 60 s every
        // open form is closed.
        public static Timer Answer(params Func<Form, bool>[] steps)
        {
            int iNext = 0, iTicks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (++iTicks > 600)
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                }
                if (iNext >= steps.Length) return;
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (form.Visible && steps[iNext](form)) { iNext++; break; }
                }
            };
            timer.Start();
            return timer;
        }

        // A message box: its text is kept in sText and it is closed.
        public static Func<Form, bool> MessageBox(Action<string> text)
        {
            return form =>
            {
                if (form.GetType().Name != "MessageBoxForm") return false;
                text(Field<string>(form, "msgbox_text"));
                form.Close();
                return true;
            };
        }

        // The file dialog's own window: the path is typed into it and its Open/Save button pressed.
        public static Func<Form, bool> ChooseFile(FileDialog dialog, string sPath)
        {
            return form =>
            {
                if (form != Field<Form>(dialog, "form")) return false;
                Field<ComboBox>(dialog, "fileNameComboBox").Text = sPath;
                Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            };
        }

        public static string StoredLicense()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Zenvavo Limited"))
                return (string)key.GetValue("LicenseKey");
        }

        public static void ClearStoredLicense()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Zenvavo Limited"))
                key.DeleteValue("LicenseKey", false);
        }
    }
}
