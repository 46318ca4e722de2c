using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;

// The tests share one database and the windows of one process, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ALTENEX.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: reads their controls, clicks their buttons,
    /// answers the message boxes and file dialogs they open, and gives each test a database
    /// loaded afresh from the shipped schema.
    /// </summary>
    public static class Ui
    {
        public static void ResetDatabase()
        {
            // The schema the program ships, five folders above the tests' output (bin/Debug/net48).
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "src", "DAL", "almero.sql"));
            var builder = new MySqlConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["almero"].ConnectionString);
            string database = builder.Database;
            builder.Database = "";
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS `" + database + "`; CREATE DATABASE `" + database + "` CHARACTER SET utf8mb4; USE `" + database + "`; " + schema, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a screen from the main menu, as a logged-in user does, and returns it.
        /// </summary>
        public static T Open<T>(string menuButton) where T : Form
        {
            var menu = new Mainmenu();
            menu.Show();
            Click(menu, menuButton);
            return Top<T>();
        }

        /// <summary>
        /// The newest open window of type T.
        /// </summary>
        public static T Top<T>() where T : Form
        {
            T found = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && !form.IsDisposed)
                {
                    found = (T)form;
                }
            }
            return found;
        }

        public static void CloseAll()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The grid's visible column headers in display order, and its rows' values of one column.
        /// </summary>
        public static string Headers(DataGridView grid)
        {
            var headers = new SortedList<int, string>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    headers.Add(column.DisplayIndex, column.HeaderText);
                }
            }
            return string.Join("|", headers.Values);
        }

        public static List<string> Column(DataGridView grid, string name)
        {
            var values = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                values.Add(Convert.ToString(row.Cells[name].Value));
            }
            return values;
        }

        /// <summary>
        /// Selects the grid row whose column holds value.
        /// </summary>
        public static void Select(DataGridView grid, string name, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Selected = Convert.ToString(row.Cells[name].Value) == value;
            }
        }

        public static T Get<T>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static void Type(object form, string name, string text)
        {
            var box = Get<Control>(form, name);
            box.Text = text;
            box.Focus();
        }

        /// <summary>
        /// Ticks or clears a check box as a click does, focus first.
        /// </summary>
        public static void Check(object form, string name, bool value)
        {
            var box = Get<CheckBox>(form, name);
            box.Focus();
            box.Checked = value;
        }

        public static void Click(object form, string name)
        {
            // A click takes the focus first, so the field left behind hands its text to its binding.
            var button = Get<Button>(form, name);
            button.Focus();
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action while a timer answers each message box it opens with the next answer (OK
        /// when none is left) and each file dialog with the next file; returns the messages.
        /// </summary>
        public static List<string> Answering(Action action, params object[] answers)
        {
            var messages = new List<string>();
            var queue = new Queue<object>(answers);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                    {
                        messages.Add(Get<string>(open, "msgbox_text"));
                        open.DialogResult = queue.Count > 0 ? (DialogResult)queue.Dequeue() : DialogResult.OK;
                    }
                    else if (open.Modal && FindButton(open, "Open", "Save") != null)
                    {
                        FindFileBox(open).Text = (string)queue.Dequeue();
                        FindButton(open, "Open", "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }

        private static Button FindButton(Control parent, params string[] texts)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && Array.IndexOf(texts, c.Text.Replace("&", "")) >= 0)
                {
                    return (Button)c;
                }
                var inner = FindButton(c, texts);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        private static ComboBox FindFileBox(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox"))
                {
                    return (ComboBox)c;
                }
                var inner = FindFileBox(c);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }
    }
}
