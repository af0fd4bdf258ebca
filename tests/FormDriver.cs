using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyriVia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the settings program's forms as a user would: clicks go through the forms' own
    /// handlers, and every modal window (message boxes, frmServiceConfigIns) that opens meanwhile
    /// is answered by the given callback and its text recorded.
    /// </summary>
    public static class FormDriver
    {
        public static string ConfigDir => MainMod.getConfigPath("Jalridor_Mvo");
        public static string SettingsFile => Path.Combine(ConfigDir, "JalridorMvo.db");

        /// <summary>The stubs/ folder of this clone, found upwards from the test binaries.</summary>
        public static string Stubs
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return Path.Combine(dir, "stubs");
            }
        }

        /// <summary>A value of stubs/sample.env, the sample company of the stand-ins.</summary>
        public static string Sample(string key)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Stubs, "sample.env")))
            {
                if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
            }
            return null;
        }

        public static void ResetSettings()
        {
            // With its journal: a journal left by a service stopped mid-write would be rolled into the new file.
            foreach (string suffix in new[] { "", "-journal", "-wal", "-shm" }) File.Delete(SettingsFile + suffix);
            File.Delete(Path.Combine(ConfigDir, MainMod.SCMExitFileName));
        }

        /// <summary>Runs the body on its own UI thread and rethrows what it throws.</summary>
        public static void OnUiThread(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Get<T>(object form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public static void Set(object form, string field, string text) => Get<TextBox>(form, field).Text = text;

        public static void Invoke(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Calls the handler; each modal form opened by it is handed to answer, and the texts of the
        /// message boxes shown are returned.
        /// </summary>
        public static List<string> Click(Form form, string handler, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 200 };
            watcher.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    if (open == form || !open.Visible || open.Tag as string == "answered") continue;
                    open.Tag = "answered";
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        shown.Add(MessageText(open));
                    }
                    if (answer != null) answer(open); else open.Close();
                }
            };
            watcher.Start();
            try { Invoke(form, handler); }
            finally { watcher.Stop(); watcher.Dispose(); }
            return shown;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo f in box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (f.FieldType == typeof(string) && f.Name.Contains("msg")) return (string)f.GetValue(box);
            }
            return box.Text;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }
    }
}
