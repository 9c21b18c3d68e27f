using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Define;
using Devart.Data.Oracle;
using GarbeLio;
using WELVIVIK;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// What the tests share: a private application-data folder (the setup files go under it), a
    /// SCOTT session opened through OracleSessionManager the way the login does it, a UI thread
    /// under Xvfb, and an answerer for the program's modal dialogs.
    /// </summary>
    internal static class Fixture
    {
        static Fixture()
        {
            StartUi();
            NewHome();
            // A session a failed test left open is closed before the run ends, so its connection
            // is not first closed by a finalizer.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                foreach (OracleSession session in opened)
                {
                    try { if (session.Connection != null) session.Connection.Close(); }
                    catch (Exception) { }
                }
            };
        }

        private static readonly System.Collections.Generic.List<OracleSession> opened = new System.Collections.Generic.List<OracleSession>();

        /// <summary>Points the user's application data at a new empty folder and reloads both setup files.</summary>
        public static string NewHome()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wv-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            DbCommon.SetupFile.Load();
            SQLEdit.SetupFile.Load();
            return dir;
        }

        /// <summary>A unique upper-case name for a table or file a test writes.</summary>
        public static string Unique(string prefix)
        {
            return (prefix + Guid.NewGuid().ToString("N").Substring(0, 8)).ToUpperInvariant();
        }

        /// <summary>Opens a SCOTT session as the login dialog's DbConnected does (Direct connection).</summary>
        public static OracleSession Open(OracleSessionManager manager)
        {
            int code = manager.NewConnection(manager.ParentForm, "TEST", "WVTEST", "WVTEST", ConnectionType.Direct, "SCOTT",
                "localhost", 3306, string.Empty, ConnectionProtocol.TCP, "SCOTT", "tiger", DBUserConnectionType.Normal, 10, 0);
            if (code != 0) throw new InvalidOperationException("login failed: " + code);
            opened.Add(manager.Session);
            return manager.Session;
        }

        /// <summary>A session of a manager whose messages belong to a form of their own.</summary>
        public static OracleSession Open()
        {
            OracleSessionManager manager = new OracleSessionManager();
            manager.ParentForm = (DevExpress.XtraEditors.XtraForm)ui.Invoke((Func<DevExpress.XtraEditors.XtraForm>)(() => new DevExpress.XtraEditors.XtraForm()));
            return Open(manager);
        }

        /// <summary>Runs one statement on the connection (DDL and test data).</summary>
        public static object Exec(OracleConnection con, string sql)
        {
            using (OracleCommand cmd = new OracleCommand(sql, con))
                return sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }

        /// <summary>A separate autocommit connection as SCOTT, for DDL and for checking what others see.</summary>
        public static OracleConnection Scott()
        {
            OracleConnection con = new OracleConnection("User Id=SCOTT;Password=tiger;Server=localhost;Port=3306;Direct=true;Sid=SCOTT;Pooling=false");
            con.Open();
            return con;
        }

        private static Form ui;

        /// <summary>
        /// Starts the UI thread before anything of WinForms is touched elsewhere. The thread
        /// touches no static of this class, which is still being initialised meanwhile.
        /// </summary>
        private static void StartUi()
        {
            Form form = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                form = new Form();
                IntPtr handle = form.Handle;
                ready.Set();
                // The main window ends the application when it closes; the loop starts again.
                while (true) Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            ui = form;
        }

        private static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> timers = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        /// <summary>
        /// Runs the action on the one UI thread of the test run (STA, with a message loop) and
        /// rethrows its failure. Mono marshals every BackgroundWorker completion to the thread
        /// that first used WinForms, so all forms of the run live on that thread. The answering
        /// timers a test started end with it.
        /// </summary>
        public static void Sta(Action action)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Seen = string.Empty;
            ui.BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (System.Windows.Forms.Timer timer in timers) timer.Dispose();
                    timers.Clear();
                    done.Set();
                }
            }));
            if (!done.WaitOne(90000)) throw new TimeoutException("UI thread hung: " + Seen);
            if (error != null) throw new TargetInvocationException(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds; false on time-out.</summary>
        public static bool Pump(Func<bool> until, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers every modal dialog that opens on this thread with the given result (clicking the
        /// button that gives it, if any), and keeps the texts of the labels it saw in Seen.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(DialogResult result)
        {
            return Answer(result, false);
        }

        /// <summary>As Answer, but only message boxes when messagesOnly is set.</summary>
        public static System.Windows.Forms.Timer Answer(DialogResult result, bool messagesOnly)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timers.Add(timer);
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || (messagesOnly && !f.GetType().FullName.Contains("MessageBox"))) continue;
                    Seen += f.Text + ": " + Texts(f) + "\n";
                    Button b = Find(f, result);
                    if (b != null) b.PerformClick();
                    else f.DialogResult = result;
                    break;
                }
            };
            timer.Start();
            return timer;
        }

        public static string Seen;

        private static Button Find(Control c, DialogResult result)
        {
            foreach (Control child in c.Controls)
            {
                Button b = child as Button;
                if (b != null && b.DialogResult == result && b.Visible) return b;
                b = Find(child, result);
                if (b != null) return b;
            }
            return null;
        }

        private static string Texts(Control c)
        {
            string s = string.Empty;
            foreach (Control child in c.Controls)
                s += (child is Label ? child.Text + " " : string.Empty) + Texts(child);
            return s;
        }

        /// <summary>Calls a member the program wires to a menu or event (private handlers included).</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            for (; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                    {
                        try { return m.Invoke(target is Type ? null : target, args); }
                        catch (TargetInvocationException ex) { throw ex.InnerException; }
                    }
                }
            }
            throw new MissingMethodException(target.ToString(), name);
        }

        /// <summary>Reads a field of a form or control (the designer's controls are private fields).</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Starts the main window as Program.Main does; with login, a SCOTT session is opened
        /// first, so the first activation skips the login dialog.
        /// </summary>
        public static XtraFormMain StartMain(bool login)
        {
            DBSessionManager.OracleSessionManager = new OracleSessionManager();
            XtraFormMain main = new XtraFormMain();
            // As if the user had answered the one-time "include schema" question with Yes.
            SQLEdit.SetupFile.Setup.IsAskAllowSchema = true;
            if (login) Open(DBSessionManager.OracleSessionManager);
            main.Show();
            Pump(() => false, 300);
            return main;
        }

        /// <summary>Clicks a menu or toolbar item of a form.</summary>
        public static void Click(object form, string item)
        {
            Get<DevExpress.XtraBars.BarItem>(form, item).PerformClick();
        }

        /// <summary>A new SQL window of the main window holding the text, its caret at the start.</summary>
        public static XtraFormSQL Sql(XtraFormMain main, string text)
        {
            XtraFormSQL sql = main.OpenCherrySQL();
            sql.SQLText = text;
            sql.Editor.Caret.Offset = 0;
            sql.Activate();
            return sql;
        }

        /// <summary>Waits until the SQL window's background work has ended.</summary>
        public static void Wait(XtraFormSQL sql)
        {
            Pump(() => false, 200);
            if (!Pump(() => !sql.IsWorking, 30000)) throw new TimeoutException("statement still running");
            Pump(() => false, 200);
        }

        /// <summary>The rows of the SQL window's current result grid.</summary>
        public static System.Data.DataTable Result(XtraFormSQL sql)
        {
            return sql.CurrentOracleSQLResult.ExecuteSQL.DataSet.Tables[0];
        }

        /// <summary>The SQL editor control holding the text, as the SQL window's editor.</summary>
        public static SQLEdit.XtraUserControlCherryEdit Editor(string text)
        {
            SQLEdit.XtraUserControlCherryEdit editor = new SQLEdit.XtraUserControlCherryEdit();
            editor.Text = text;
            return editor;
        }

        /// <summary>The statement at the offset, parsed as the SQL window does before running it.</summary>
        public static OracleSQLCommand Command(string sql, int offset = 0)
        {
            return new OracleSQLCommand(Editor(sql), offset, false);
        }

        /// <summary>Runs a statement in the session as the SQL window's worker does, then frees the session as its completion does.</summary>
        public static OracleExecuteSQL Run(OracleSession session, string sql)
        {
            OracleExecuteSQL run = new OracleExecuteSQL(session, false);
            run.ExecuteSQL(0, Command(sql));
            session.ConnectionState = System.Data.ConnectionState.Open;
            return run;
        }

        /// <summary>
        /// Drops a scratch table; a session a failed test left open must not hang the run, so the
        /// drop waits a few seconds at most.
        /// </summary>
        public static void Drop(OracleConnection scott, string table)
        {
            try
            {
                Exec(scott, "SET SESSION lock_wait_timeout = 5");
                Exec(scott, "DROP TABLE " + table);
            }
            catch (OracleException) { }
            scott.Dispose();
        }

        /// <summary>Acts on the first dialog of type T that opens on this thread, as the user would.</summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timers.Add(timer);
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        act((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Exits the main window as the user does, leaving unsaved editors unsaved ("no to all")
        /// and agreeing to roll back pending changes.
        /// </summary>
        public static void Close(XtraFormMain main)
        {
            I4EditLib.Ask.SkipSaveQuestion = true;
            Answer(DialogResult.Yes, true);
            main.Close();
            Pump(() => false, 200);
            I4EditLib.Ask.SkipSaveQuestion = false;
        }
    }
}
