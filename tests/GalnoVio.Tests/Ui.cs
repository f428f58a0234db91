using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorraLix;

namespace GalnoVio.Tests
{
    // Runs every WinForms call of the tests on one UI thread, as the program does.
    public static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public static readonly string Scratch = Path.Combine(Path.GetTempPath(), "galnovio-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        static Ui()
        {
            Directory.CreateDirectory(Scratch);
            foreach (string dir in new[] { ".mono", ".local", ".config" })
                if (Directory.Exists(Path.Combine(Environment.GetEnvironmentVariable("HOME"), dir)))
                    Directory.Delete(Path.Combine(Environment.GetEnvironmentVariable("HOME"), dir), true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Scratch, "registry"));
            MainForm.strComplianceFolder = Path.Combine(Scratch, "compliance") + "/";
            Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() => { try { result = f(); } catch (Exception e) { error = e; } done.Set(); });
            done.WaitOne();
            if (error != null) throw new Exception("on the UI thread", error);
            return result;
        }

        public static void Run(Action a) { Run(() => { a(); return 0; }); }

        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static object Setting(string name)
        {
            object settings = typeof(MainForm).Assembly.GetType("GalnoVio.Properties.Settings").GetProperty("Default").GetValue(null);
            return settings.GetType().GetProperty(name).GetValue(settings);
        }

        public static void SetSetting(string name, object value)
        {
            object settings = typeof(MainForm).Assembly.GetType("GalnoVio.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty(name).SetValue(settings, value);
        }

        // A shown MainForm, as Program.Main starts it.
        public static MainForm StartForm()
        {
            return Run(() => { MainForm form = new MainForm(); form.Show(); Pump(); return form; });
        }
    }
}
