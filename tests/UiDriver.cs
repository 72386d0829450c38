using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValmeNix;

namespace Torretor.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: shows the main window, lets the message queue run,
    /// and answers the modal windows that open, in order, one script step per window.
    /// </summary>
    internal static class UiDriver
    {
        public static FormMain ShowMain(string file = null)
        {
            TestEnvironment.StartAsProgram();
            FormMain form = file == null ? new FormMain("Wersja zarejestrowana") : new FormMain("Wersja zarejestrowana", file);
            form.Show();
            Pump();
            return form;
        }

        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Runs action while each modal window that opens is handed to the next step of the script.</summary>
        public static void WithDialogs(Action action, params Action<Form>[] steps)
        {
            Queue<Action<Form>> script = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null || script.Count == 0)
                    return;
                seen.Add(dialog);
                script.Dequeue()(dialog);
            };
            timer.Start();
            try
            {
                action();
                Pump();
            }
            finally
            {
                timer.Dispose();
            }
            if (script.Count > 0)
                throw new InvalidOperationException(script.Count + " expected window(s) did not open");
        }

        /// <summary>Clicks the button of a window that shows this text.</summary>
        public static void Click(Form dialog, string text)
        {
            Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            return owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == arguments.Length).Invoke(owner, arguments);
        }
    }
}
