using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Monitor_2005.Tests
{
    /// <summary>
    /// Runs the program's windows on their own STA thread, with the driver stand-in following
    /// a RX file (frames fed to the program) and writing a TX file (frames the program sent).
    /// </summary>
    static class Ui
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "monitor2005-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Rx = Path.Combine(Dir, "rx");
        public static readonly string Tx = Path.Combine(Dir, "tx");
        public static readonly List<string> Messages = new List<string>();
        static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Rx, "");
            File.WriteAllText(Tx, "");
            Environment.SetEnvironmentVariable("CANAPI_RX", Rx);
            Environment.SetEnvironmentVariable("CANAPI_TX", Tx);
            // Under the test host, Application.StartupPath is the host's folder: the files that
            // ship beside the exe are put there for the run and taken away after it.
            foreach (string shipped in new[] { "MIH.ini", "Grupo Automatico.jpg" })
            {
                string there = Path.Combine(Application.StartupPath, shipped);
                if (File.Exists(there)) continue;
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, shipped), there);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(there);
            }
        }

        /// <summary>Runs a test body on a new STA thread, as the program's own Main would.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (System.Windows.Forms.Timer tm in timers) tm.Dispose();
                    timers.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Starts the main window with these arguments; every message box it shows is answered OK.</summary>
        public static FPpal Start(params string[] args)
        {
            Answer(DialogResult.OK);
            FPpal f = new FPpal(args);
            f.Show();
            return f;
        }

        /// <summary>Pumps the message loop until the condition holds (false after the time limit).</summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms) { Until(() => false, ms); }

        /// <summary>Appends frames "ID DLC B0 .. Bn" to the RX file.</summary>
        public static void Feed(params string[] frames) { File.AppendAllLines(Rx, frames); }

        public static int Mark() { return File.ReadAllLines(Tx).Length; }

        /// <summary>Frames sent since the mark.</summary>
        public static string[] Sent(int mark) { return File.ReadAllLines(Tx).Skip(mark).ToArray(); }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Raises a control's event as the user would (OnClick, OnMouseEnter...).</summary>
        public static void Raise(Control c, string on)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>While the thread pumps, answers each message box with this result and keeps its text in Messages.</summary>
        public static void Answer(DialogResult result)
        {
            Messages.Clear();
            if (answering != null) answering.Stop();
            answering = WhenOpen(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                foreach (Button b in (Button[])f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
                    if (b != null && b.Text == result.ToString())
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        b.PerformClick();
                    }
            });
        }

        /// <summary>While the thread pumps (modal dialogs included), acts once on each visible form that matches.</summary>
        static System.Windows.Forms.Timer answering;

        public static System.Windows.Forms.Timer WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            HashSet<Form> done = new HashSet<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            timers.Add(t);
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && match(f) && done.Add(f)) act(f);
            };
            t.Start();
            return t;
        }

        /// <summary>Answers a file dialog of the program with this file name.</summary>
        public static void FileName(FileDialog dialog, string path)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            timers.Add(t);
            t.Tick += (s, e) =>
            {
                ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                if (!name.Visible) return;
                t.Stop();
                // Mono opens the dialog in the folder its ~/.mono/mwf_config last saw, which may be gone
                // (then it refuses to save): the user's first step is to go to the file's own folder.
                object view = typeof(FileDialog).GetField("mwfFileView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
                name.Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            };
            t.Start();
        }
    }
}
