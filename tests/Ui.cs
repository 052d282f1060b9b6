using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cncbox.Tests
{
    /// <summary>
    /// Runs the forms on one UI thread with its own message loop; tests act on it through Run and
    /// poll it with WaitFor, so modal dialogs can open and be answered while a test waits.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control marshal;
        private static readonly ConcurrentQueue<Exception> errors = new ConcurrentQueue<Exception>();
        private static readonly string pristineConfig;
        private static int running;
        public static readonly string DeviceLog = Path.Combine(Environment.GetEnvironmentVariable("STANDINS") ?? "/tmp/cncbox-standins", "device.log");

        static Ui()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath));
            // The build's settings, copied beside the tests untouched (config.db there is the one they change).
            pristineConfig = Path.GetFullPath("config.pristine.db");
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (sender, e) => errors.Enqueue(e.Exception);
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        /// <summary>
        /// Fresh settings, no open windows and an empty device log. The windows are hidden first,
        /// which ends a dialog's modal loop (a disposed one would run on, and Mono makes later
        /// drop-down menus children of its dialog), and disposed once every started action has
        /// returned.
        /// </summary>
        public static void Reset()
        {
            Run(() => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Hide()));
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(() => Idle) && watch.ElapsedMilliseconds < 30000)
            {
                Thread.Sleep(50);
            }
            Run(() => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Dispose()));
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            File.Copy(pristineConfig, "config.db", true);
            File.WriteAllText(DeviceLog, "");
            while (errors.TryDequeue(out Exception _))
            {
            }
        }

        /// <summary>True once every action started with Start has returned.</summary>
        public static bool Idle => running == 0;

        public static T Run<T>(Func<T> function) => (T)marshal.Invoke(function);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>Starts an action that may open a modal dialog, without waiting for it.</summary>
        public static void Start(Action action)
        {
            Interlocked.Increment(ref running);
            marshal.BeginInvoke((Action)(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    Interlocked.Decrement(ref running);
                }
            }));
        }

        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                Assert.True(errors.IsEmpty, "the program failed: " + string.Join("\n", errors));
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        public static T Open<T>() where T : Form
        {
            WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), typeof(T).Name);
            return Run(() => Application.OpenForms.OfType<T>().First());
        }

        public static object Get(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public static object Call(object target, string name, params object[] arguments) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);

        public static void Click(object target, string name) => Call(target, name, new object(), EventArgs.Empty);

        public static string[] DeviceLines() => File.ReadAllLines(DeviceLog);

        public static T Control<T>(object form, string name) where T : Control => Run(() => (T)Get(form, name));

        /// <summary>Waits for a dialog of Mono's own (file, font, message box), fills it and presses a button.</summary>
        public static Form Answer(string title, Action<Form> fill, string button)
        {
            WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == title), "the " + title + " dialog");
            Form dialog = Run(() => Application.OpenForms.Cast<Form>().Last(f => f.Visible && f.Text == title));
            Start(() =>
            {
                fill?.Invoke(dialog);
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
            return dialog;
        }
    }

    /// <summary>The main window as a user drives it.</summary>
    internal static class App
    {
        public static MainForm Start()
        {
            Ui.Reset();
            MainForm form = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
            Ui.WaitFor(() => ((Control)Ui.Get(form, "portComboBox")).Text == "/dev/ttyUSB9", "the machine's port");
            File.WriteAllText(Ui.DeviceLog, "");
            return form;
        }

        public static string[] Log(MainForm form) =>
            Ui.Run(() => ((ListBox)Ui.Get(form, "logListBox")).Items.Cast<object>().Select(i => i.ToString()).ToArray());

        public static cncbox.PublicClass.EasySvg Drawing(MainForm form) => Ui.Run(() => (cncbox.PublicClass.EasySvg)Ui.Get(form, "svgDocument"));

        /// <summary>Clicks a handler that talks to the machine and waits until its job is done.</summary>
        public static void Send(MainForm form, string handler)
        {
            Ui.Run(() => Ui.Click(form, handler));
            Ui.WaitFor(() => !((BackgroundWorker)Ui.Get(form, "engravingWorker")).IsBusy, "the machine job");
        }

        /// <summary>Makes a drawing in the text dialog; a font dialog is answered with OK.</summary>
        public static void MakeText(MainForm form, string mode, string text, bool fontDialog = false)
        {
            File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "DSkin.Desig.dll", true);
            Ui.Start(() => Ui.Click(form, "zeroButton_Click"));
            Text2GcodeForm dialog = Ui.Open<Text2GcodeForm>();
            Ui.Run(() =>
            {
                ((RadioButton)Ui.Get(dialog, mode)).Checked = true;
                ((Control)Ui.Get(dialog, "TextB_Main")).Text = text;
            });
            Ui.Start(() => Ui.Click(dialog, "Bu_CreateG_Click"));
            if (fontDialog)
            {
                Ui.Answer("Font", null, "OK");
            }
            Ui.WaitFor(() => !dialog.Visible, "the text dialog to close");
        }
    }
}
