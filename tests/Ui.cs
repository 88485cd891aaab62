using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DatabaseTools.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, answers each modal window that opens as a user would, and
    /// reaches the forms' private handlers and controls.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Control Invoker;
        private static readonly HashSet<Form> Seen = new HashSet<Form>();
        private static Queue<Action<Form>> current;

        static Ui()
        {
            Control invoker = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            Invoker = invoker;
        }

        // Runs the action on the UI thread; the modal windows that open meanwhile get the answers in
        // turn. A Run inside another answers the windows that open while it runs.
        public static void Run(Action action, params Action<Form>[] answers)
        {
            Exception error = null;
            Invoker.Invoke(new Action(() =>
            {
                var pending = new Queue<Action<Form>>(answers);
                var outer = current;
                current = pending;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !Seen.Contains(f));
                    if (modal == null || current != pending) return;
                    Seen.Add(modal);
                    var answer = pending.Count > 0 ? pending.Dequeue() : f => { error = error ?? new Exception("Unexpected window: " + f.Text); f.Close(); };
                    modal.BeginInvoke(new Action(() =>
                    {
                        try { answer(modal); }
                        catch (Exception ex) { error = error ?? ex; modal.Close(); }
                    }));
                };
                timer.Start();
                try { action(); }
                catch (TargetInvocationException ex) { error = error ?? ex.InnerException; }
                catch (Exception ex) { error = error ?? ex; }
                finally
                {
                    timer.Dispose();
                    current = outer;
                }
                if (error == null && pending.Count > 0) error = new Exception(pending.Count + " expected window(s) did not open");
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // QueryPad as Program starts it: constructed, then shown, which runs its Load handler.
        public static QueryPad Pad()
        {
            var pad = new QueryPad();
            pad.Show();
            return pad;
        }

        public static ScintillaNET.Scintilla Editor(QueryPad pad) => Get<ScintillaNET.Scintilla>(pad, "ScintillaPad");

        public static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            while (type.GetMethod(method, Any) == null) type = type.BaseType;
            try { return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        // Calls an event handler that takes (sender, EventArgs).
        public static void Click(object target, string handler) => Call(target, handler, target, EventArgs.Empty);

        public static T Get<T>(object target, string field)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, Any);
                if (info != null) return (T)info.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        public static void Key(Control control, Keys keys) => Call(control, "OnKeyDown", new KeyEventArgs(keys));

        // Types the text as a user would: Enter at key down, other chars as key presses.
        public static void Type(Control control, string text)
        {
            foreach (var c in text)
            {
                if (c == '\n') Key(control, Keys.Enter);
                else Call(control, "OnKeyPress", new KeyPressEventArgs(c));
            }
        }

        // Lets the message loop run (timers, layout) for the given time.
        public static void Wait(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Answers a file dialog with a path.
        public static Action<Form> Pick(string path) => form =>
        {
            var box = All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            box.Text = path;
            ((IButtonControl)form.AcceptButton ?? All(form).OfType<Button>().First()).PerformClick();
        };

        // Answers a message box with one of its buttons.
        public static Action<Form> Press(string button) => form =>
            All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();

        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public static string LastLog => Log.LogHistory.Last().Value;

        public static string TempPath(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "querypad-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        // A database file with a table people(id, name) of three rows.
        public static string Database()
        {
            var path = TempPath("test.sqlite3");
            using (var conn = new SQLiteConnection($"Data Source='{path}';Version=3;"))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("CREATE TABLE people(id integer, name text); INSERT INTO people VALUES (1,'Ann'),(2,'Bob'),(3,'O''Neil');", conn))
                    cmd.ExecuteNonQuery();
            }
            return path;
        }

        public static long Count(string db, string table)
        {
            using (var conn = new SQLiteConnection($"Data Source='{db}';Version=3;"))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand($"SELECT count(*) FROM {table}", conn))
                    return (long)cmd.ExecuteScalar();
            }
        }

        // A QueryPad connected to the database through its own Connect label and file dialog.
        public static QueryPad Connected(string db)
        {
            var pad = Pad();
            Run(() => Click(pad, "LblConnectToDb_Click"), Pick(db));
            return pad;
        }
    }
}
