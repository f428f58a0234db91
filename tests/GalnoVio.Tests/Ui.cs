using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GalnoVio;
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
            // The test host's base folder lacks the trailing '/' that the program's own has under Mono.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            foreach (string dir in new[] { Environment.GetEnvironmentVariable("HOME"), Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") })
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop"));
            ResetDatabase();
            MainForm.strComplianceFolder = Scratch + "\\compliance\\"; // written as the program writes its own
            Thread thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => fault = e.Exception; // instead of Mono's closing of every form
                System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 100 };
                dialogs.Tick += delegate { AnswerDialogs(); };
                dialogs.Start();
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        // The texts of the message boxes shown so far; each is answered with Answer (Yes, No or OK; OK where it has no such button;
        // a MessageBox.Show box with OK).
        public static readonly List<string> Dialogs = new List<string>();
        public static string Answer = "Yes";

        static void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is ObneriaMessageBox)
                {
                    Dialogs.Add(open.Controls["messageLabel"].Text);
                    Control[] button = open.Controls.Find(Answer + "Button", true);
                    ((Button)(button.Length > 0 ? button[0] : open.Controls.Find("OKButton", true)[0])).PerformClick();
                    return;
                }
                if (open.GetType().Name == "MessageBoxForm") // MessageBox.Show: closed with OK
                {
                    Dialogs.Add((string)open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(open));
                    open.DialogResult = DialogResult.OK;
                    return;
                }
            }
        }

        static Exception fault; // an exception that the program let through to WinForms fails the test

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() => { try { result = f(); } catch (Exception e) { error = e; } done.Set(); });
            done.WaitOne();
            if (error == null) { error = fault; fault = null; }
            if (error != null) throw new Exception("on the UI thread", error);
            return result;
        }

        public static void Run(Action a) { Run(() => { a(); return 0; }); }

        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }

        public static void ResetDatabase()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pristine.sdf"), DBWrapper.DBLocation(), true);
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
            return Run(() =>
            {
                MainForm form = new MainForm();
                // The program has one form, the tests many: each one's folder watcher (an inotify instance, 128 at most) goes with it.
                form.Disposed += delegate { ((IDisposable)typeof(MainForm).GetField("complianceFileWatcher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Dispose(); };
                form.Show();
                Pump();
                return form;
            });
        }
    }

    // Answers the folder and file dialogs the code shows (FolderBrowserDialog, OpenFileDialog: Mono shows each as its own
    // form) with Path and OK, or with Cancel when Path is null. Call Answer on the UI thread before the code shows one.
    public static class PathDialog
    {
        public static string Path;
        static System.Windows.Forms.Timer timer;

        public static void Answer(string path)
        {
            Path = path;
            if (timer != null) return;
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate { AnswerOpen(); };
            timer.Start();
        }

        static void AnswerOpen()
        {
            foreach (Form open in Application.OpenForms)
            {
                System.Reflection.FieldInfo owner = open.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                CommonDialog dialog = owner == null ? null : owner.GetValue(open) as CommonDialog;
                if (dialog == null || !open.Visible) continue;
                if (Path != null && dialog is FolderBrowserDialog) ((FolderBrowserDialog)dialog).SelectedPath = Path;
                if (Path != null && dialog is FileDialog) ((ComboBox)Field(dialog, "fileNameComboBox")).Text = Path;
                ((Button)Field(dialog, Path == null ? "cancelButton" : dialog is FileDialog ? "openSaveButton" : "okButton")).PerformClick();
                return;
            }
        }

        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }
    }
}
