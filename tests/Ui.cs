using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RebuildSuperDataSet.Tests
{
    // Drives the program's forms through their own handlers, and answers the dialogs they open
    // from a timer that ticks inside ShowDialog's loop.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // What each MessageBox said, as "caption: text".
        public static List<string> Messages = new List<string>();

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object o, string name) => (T)Field(o, name);

        public static void Call(object o, string handler, object sender = null)
        {
            try { o.GetType().GetMethod(handler, Any).Invoke(o, new[] { sender ?? o, EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // Runs the action and answers, in turn, each modal dialog that it opens.
        public static void Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var answered = new List<Form>();
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                    answered.Add(f);
                    // A dialog that no answer expects is recorded and closed.
                    (queue.Count > 0 ? queue.Dequeue() : Acknowledge)(f);
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            Assert.Empty(queue);
        }

        // Answers a file dialog with the path.
        public static Action<Form> FileName(string path) => f =>
        {
            object dialog = Field(f, "owner");
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        };

        public static readonly Action<Form> Close = f => f.Close();

        public static readonly Action<Form> Acknowledge = f =>
        {
            Messages.Add(f.Text + ": " + (f.GetType().Name == "MessageBoxForm" ? Field(f, "msgbox_text") : "(a dialog)"));
            f.Close();
        };

        public static string Csv(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        // A shown Form1 with the file opened through File > Open file.
        public static Form1 Open(string csv)
        {
            var form = new Form1();
            form.Show();
            Run(() => Call(form, "loadSuperDataSetFile_Click"), FileName(csv));
            return form;
        }
    }
}
