using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DalvoLio;

namespace DalvoLio.Tests
{
    /// <summary>
    /// Runs test code on one WinForms thread, answers modal forms (Mono's MessageBox is a form
    /// with Yes, No and OK buttons) from a timer, and resets Data.db3, the data files and the
    /// stand-in scales between tests. Tests run from the program's output folder.
    /// </summary>
    public static class Ui
    {
        static Form pump;
        static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static System.Windows.Forms.Timer timer;
        public static readonly List<string> Messages = new List<string>();
        public static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);
        public static readonly string Scales = Path.Combine(Dir, Environment.GetEnvironmentVariable("SCALE_STUB_DIR") ?? "Scales");
        static readonly string[] DataFiles = { "GenelAyar.xml", "DisVeriAyari.xml", "UrunTipleri.xml", "LangTR.xml", "LangEN.xml" };

        public static void Run(Action a)
        {
            if (pump == null || pump.IsDisposed)
            {
                var ready = new ManualResetEvent(false);
                var t = new Thread(() =>
                {
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    pump = new Form { ShowInTaskbar = false };
                    IntPtr h = pump.Handle;
                    timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += Tick;
                    // An error in a window's message handler fails the test instead of opening Mono's error dialog.
                    Application.ThreadException += (s, e) => laterError = laterError ?? e.Exception;
                    ready.Set();
                    Application.Run();
                });
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                ready.WaitOne();
                // Forms left open would be finalized after the display is gone, which Mono's X11 driver does not survive.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
            }
            Exception err = null;
            pump.Invoke((MethodInvoker)(() => { try { a(); } catch (Exception e) { err = e; } }));
            if (err is TargetInvocationException && err.InnerException != null) err = err.InnerException;
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            Done();
        }

        /// <summary>The next modal form that opens is handed to act; answers are used in order.</summary>
        public static void Answer(Func<Form, bool> act) { answers.Enqueue(act); timer.Start(); }
        public static void Answer(params string[] buttons) { foreach (var b in buttons) Answer(f => Click(f, b)); }

        /// <summary>Drops the answers that no modal form took.</summary>
        public static void Forget() { answers.Clear(); timer.Stop(); }

        static void Tick(object s, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || answered.Contains(f) || answers.Count == 0) continue;
                answered.Add(f);
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) Messages.Add(f.Text + ": " + text.GetValue(f));
                answers.Dequeue()(f);
            }
            if (answers.Count == 0) timer.Stop();
        }

        static Exception laterError;

        /// <summary>
        /// Mono's timer does not tick again inside its own Tick, so a form answered there could not
        /// have its own modals answered: the answer runs from the form's message loop instead,
        /// keeps its first failure for Done and always ends with close.
        /// </summary>
        public static Func<Form, bool> Later(Action<Form> act, Action<Form> close)
        {
            return f =>
            {
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    try { act(f); } catch (Exception e) { laterError = laterError ?? e; } finally { close(f); }
                }));
                return true;
            };
        }

        /// <summary>Throws the first failure of a Later answer or a message handler.</summary>
        public static void Done() { var e = laterError; laterError = null; if (e != null) throw new Exception("in an answer", e); }

        public static bool Click(Control root, string text)
        {
            foreach (Control c in All(root))
                if (c is Button && c.Text.Replace("&", "") == text) { ((Button)c).PerformClick(); return true; }
            throw new InvalidOperationException("no button " + text + " on " + root.Text);
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static T Get<T>(object o, string name)
        {
            var f = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)f.GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(o, args);
        }

        /// <summary>Calls a private click handler as the menu does.</summary>
        public static void Handler(object o, string name) { Call(o, name, o, EventArgs.Empty); }

        /// <summary>Empties the tables, puts back the shipped data files and removes the stand-in scales.</summary>
        public static void Reset()
        {
            laterError = null;
            Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != pump).ToList()) f.Close();
                answers.Clear(); answered.Clear(); Messages.Clear(); timer.Stop();
            });
            foreach (var f in DataFiles) File.Copy(Path.Combine(Dir, "..", "src", f), Path.Combine(Dir, f), true);
            if (Directory.Exists(Scales)) Directory.Delete(Scales, true);
            Directory.CreateDirectory(Scales);
            foreach (var t in new[] { "TeraziTbl", "TeraziGrupTbl", "HotkeyTbl", "LogTbl", "PLUTbl" }) Sql("DELETE FROM " + t);
        }

        /// <summary>Runs SQL on Data.db3 with @p0, @p1 ... parameters; returns the first column of each row.</summary>
        public static List<string> Sql(string sql, params object[] p)
        {
            var rows = new List<string>();
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "Data.db3")))
            {
                c.Open();
                var cmd = new SQLiteCommand(sql, c);
                for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i]);
                using (var r = cmd.ExecuteReader()) while (r.Read()) rows.Add(r[0].ToString());
            }
            return rows;
        }

        /// <summary>Adds an active scale row; with a folder it is a stand-in scale that answers.</summary>
        public static void Scale(int id, string ip, string dataFile = "", bool answers = true, string group = "0", string active = "0")
        {
            Sql("INSERT INTO TeraziTbl VALUES(@p0,@p1,@p2,@p3,@p4,@p5)", id, active, "Terazi " + id, ip, group, dataFile);
            if (answers) Directory.CreateDirectory(Path.Combine(Scales, ip));
        }

        public static void Setting(string file, string name, string value)
        {
            var path = Path.Combine(Dir, file);
            var doc = new System.Xml.XmlDocument();
            doc.Load(path);
            doc.GetElementsByTagName(name)[0].InnerText = value;
            doc.Save(path);
        }

        public static frmMain Main()
        {
            frmMain f = null;
            Run(() => { f = new frmMain(); f.Show(); });
            return f;
        }
    }
}
