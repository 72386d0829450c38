using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValmeNix;
using ValmeNix.Views.AuxiliaryForms;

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
            string unexpected = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f) && !(f is FormProgress));
                if (dialog == null)
                    return;
                seen.Add(dialog);
                if (script.Count == 0)
                {
                    unexpected = dialog.Text;
                    dialog.Close();
                    return;
                }
                timer.Stop();
                script.Dequeue()(dialog);
                timer.Start();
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
            if (unexpected != null)
                throw new InvalidOperationException("An unexpected window opened: " + unexpected);
        }

        /// <summary>Double-clicks an item of a list as a user does.</summary>
        public static void DoubleClick(ListBox list, int index)
        {
            list.SelectedIndex = index;
            Rectangle item = list.GetItemRectangle(index);
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, item.X + 2, item.Y + 2, 0) });
        }

        /// <summary>Types a file name into an open or save dialog and confirms it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Controls(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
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

        /// <summary>A field or property of a window, as the window itself holds it.</summary>
        public static T Field<T>(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public;
            FieldInfo field = owner.GetType().GetField(name, flags);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, flags).GetValue(owner, null));
        }

        /// <summary>The text a grid shows in a cell of one of its lines (filtering row, summaries, rows).</summary>
        public static string Shown(Telerik.WinControls.UI.RadGridView grid, int line, string column)
        {
            DataGridView display = (DataGridView)grid.Controls[0];
            return Convert.ToString(display.Rows[line].Cells[grid.Columns[column].Index].FormattedValue);
        }

        /// <summary>Clicks a cell of a grid that shows its rows from the first line on.</summary>
        public static void ClickCell(Telerik.WinControls.UI.RadGridView grid, int row, string column)
        {
            DataGridView display = (DataGridView)grid.Controls[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(display, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
            Pump();
        }

        /// <summary>Picks an item of the drop-down list that the grid's editor shows.</summary>
        public static void Pick(Telerik.WinControls.UI.RadGridView grid, string item)
        {
            ComboBox list = ((Control)grid.Controls[0]).Controls.OfType<ComboBox>().Single();
            list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(item);
            Pump();
        }

        /// <summary>Ticks or clears a check box cell of a grid whose rows start at its first line.</summary>
        public static void Tick(Telerik.WinControls.UI.RadGridView grid, int row, string column, bool value)
        {
            DataGridView display = (DataGridView)grid.Controls[0];
            display.CurrentCell = display[grid.Columns[column].Index, row];
            display.BeginEdit(false);
            ((DataGridViewCheckBoxCell)display.CurrentCell).EditingCellFormattedValue = value;
            display.NotifyCurrentCellDirty(true);
            display.EndEdit();
            Pump();
        }

        /// <summary>Types a value into a cell of the grid's filtering row.</summary>
        public static void TypeFilter(Telerik.WinControls.UI.RadGridView grid, string column, string text)
        {
            DataGridView display = (DataGridView)grid.Controls[0];
            display.CurrentCell = display[grid.Columns[column].Index, 0];
            display.BeginEdit(true);
            display.EditingControl.Text = text;
            display.EndEdit();
            Pump();
        }

        /// <summary>Edits a cell of the grid the way a user does: selects it, opens its editor, types and confirms.</summary>
        public static void TypeCell(Telerik.WinControls.UI.RadGridView grid, int row, string column, string text)
        {
            grid.CurrentRow = grid.Rows[row];
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
            grid.ActiveEditor.EditorElement.GetType().GetProperty("Text").SetValue(grid.ActiveEditor.EditorElement, text, null);
            grid.EndEdit();
            Pump();
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            return owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == arguments.Length).Invoke(owner, arguments);
        }
    }
}
