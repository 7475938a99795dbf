using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace BrivoVio.Tests
{
    /// <summary>The stand-in's database of the tests: a fresh copy of the sample, and direct reads.</summary>
    static class Db
    {
        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["TelretoDb"]); }
        }

        /// <summary>Drops the database; the service recreates it from the sample script at its next call.</summary>
        public static void Fresh()
        {
            if (File.Exists(FilePath)) File.Delete(FilePath);
            new it.telreto.www.WSTelreto().LoginUser("", "");
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var con = new SqliteConnection("Data Source=" + FilePath))
            using (var cmd = Command(con, sql, args))
                return cmd.ExecuteScalar();
        }

        public static int Exec(string sql, params object[] args)
        {
            using (var con = new SqliteConnection("Data Source=" + FilePath))
            using (var cmd = Command(con, sql, args))
                return cmd.ExecuteNonQuery();
        }

        static SqliteCommand Command(SqliteConnection con, string sql, object[] args)
        {
            con.Open();
            var cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }
    }

    /// <summary>The program's windows as the login opens them.</summary>
    static class App
    {
        public static it.telreto.www.wsLogin User(string name = "farmacia") { return new it.telreto.www.WSTelreto().LoginUser(name, name)[0]; }

        /// <summary>The main window as the login opens it, over a fresh sample.</summary>
        public static ASKFORM Main(string user = "farmacia")
        {
            Db.Fresh();
            var f = new ASKFORM(User(user));
            f.Show();
            return f;
        }

        public static void Search(ASKFORM f, string text)
        {
            Ui.Field<DevExpress.XtraEditors.TextEdit>(f, "TB_PTN").Text = text;
            Ui.Call(f, "BT_OK_Click");
        }

        /// <summary>Clicks then double-clicks the focused plan, answering what opens.</summary>
        public static List<string> Pick(ASKFORM f, params Action<Form>[] answers)
        {
            Ui.Field<Control>(f, "GV_PT").Controls[0].Focus();   // the click takes the focus off TB_PTN
            Ui.Call(f, "GV_PT_Click");
            return Ui.Answer(() => Ui.Call(f, "GV_PT_DoubleClick"), answers);
        }
    }

    /// <summary>
    /// Runs test bodies on one UI thread, and answers the modal windows (message boxes, dialogs,
    /// report previews) that the program opens meanwhile.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var t = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>Runs body on the UI thread and gives back its exception, if any.</summary>
        public static void Do(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try { body(); } catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Runs act while answering, in order, the windows it opens: each answer gets the window.
        /// A window beyond the answers given is refused (No, Cancel, or closed). Returns the text of
        /// each message box, or the class name of each other window, in the order they opened.
        /// </summary>
        public static List<string> Answer(Action act, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || handled.Contains(f)) continue;
                    handled.Add(f);
                    seen.Add(Describe(f));
                    if (next < answers.Length) answers[next++](f); else Refuse(f);
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static string Describe(Form f)
        {
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(f) : f.GetType().Name;
        }

        public static void Yes(Form f) { Press(f, "Yes"); }
        public static void No(Form f) { Press(f, "No"); }
        public static void Ok(Form f) { Press(f, "OK"); }

        public static void Refuse(Form f)
        {
            var b = Buttons(f).FirstOrDefault(x => x.Text == "No" || x.Text == "Cancel");
            if (b != null) b.PerformClick(); else f.Close();
        }

        static void Press(Form f, string text)
        {
            var b = Buttons(f).FirstOrDefault(x => x.Text == text);
            if (b == null) throw new InvalidOperationException("No button " + text + " in " + Describe(f));
            b.PerformClick();
        }

        static IEnumerable<Button> Buttons(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is Button) yield return (Button)x;
                foreach (var y in Buttons(x)) yield return y;
            }
        }

        /// <summary>A private or public field of a form (controls are fields).</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a handler of a form the way its designer wiring would.</summary>
        public static void Call(object o, string handler)
        {
            var m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { m.Invoke(o, new object[] { null, EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
