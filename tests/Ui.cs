using System;
using System.Diagnostics;
using System.IO;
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
        private static readonly string pristineConfig;
        public static readonly string DeviceLog = Path.Combine(Environment.GetEnvironmentVariable("STANDINS") ?? "/tmp/cncbox-standins", "device.log");

        static Ui()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath));
            pristineConfig = Path.GetFullPath("config.pristine.db");
            File.Copy("config.db", pristineConfig, true);
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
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

        /// <summary>Fresh settings, no open windows and an empty device log.</summary>
        public static void Reset()
        {
            Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Dispose();
                }
            });
            File.Copy(pristineConfig, "config.db", true);
            File.WriteAllText(DeviceLog, "");
        }

        public static T Run<T>(Func<T> function) => (T)marshal.Invoke(function);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>Starts an action that may open a modal dialog, without waiting for it.</summary>
        public static void Start(Action action) => marshal.BeginInvoke(action);

        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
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
    }
}
