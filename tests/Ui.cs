using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Weighted_Coach.Tests
{
    /// <summary>
    /// Drives the forms as a user would: calls their own click handlers and answers
    /// each modal dialog they open (file dialog, message box) with its accept button
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// A fresh folder per run keeps files from other runs apart.
        /// </summary>
        public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wcoach-tests-" + Guid.NewGuid().ToString("N"))).FullName;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        public static string File(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Runs a click handler, pressing the accept button of every modal form it shows;
        /// returns the texts of the message boxes shown
        /// </summary>
        public static List<string> Click(Form form, string handler)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop, so ticks still arrive while the handler is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open.Modal && open.AcceptButton != null)
                    {
                        // Only forms with a msgbox_text field add to the result; other modal forms
                        // are accepted without a record.
                        FieldInfo text = open.GetType().GetField("msgbox_text", Members);
                        if (text != null) messages.Add((string)text.GetValue(open));
                        open.AcceptButton.PerformClick();
                        // Only one dialog is answered per tick; a dialog opened by the click it
                        // answers is handled 100 ms later.
                        break;
                    }
            };
            timer.Start();
            try
            {
                // Handlers take (object, EventArgs), so the sender is passed as null; an exception
                // thrown by the handler surfaces as a TargetInvocationException.
                form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // Disposing in finally stops further clicks once the handler returns or throws.
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Runs what opens a window of type T; returns the title of that window once shown, and closes it
        /// </summary>
        public static string Shown<T>(Action open) where T : Form
        {
            string title = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is T && form.Visible)
                    {
                        // Stopped before Close so a later tick cannot catch the same window again.
                        timer.Stop();
                        title = form.Text;
                        form.Close();
                        break;
                    }
            };
            timer.Start();
            open();
            timer.Dispose();
            return title;
        }

        /// <summary>
        /// Imports a weighted network into a new main window
        /// </summary>
        public static Form_main Imported(string network)
        {
            Form_main main = new Form_main();
            main.Show();
            // The dialog opens on this file, so accepting it imports the written network.
            Get<OpenFileDialog>(main, "openFileDialog1").FileName = File("net.txt", network);
            Click(main, "button_Import_Click");
            return main;
        }

        /// <summary>
        /// Imports a weighted network and runs Start Analysis with the given parameters
        /// </summary>
        public static Form_main Analysed(string network, string NA_Thresh, string min_size)
        {
            Form_main main = Imported(network);
            Get<TextBox>(main, "textBox_NA_Thresh").Text = NA_Thresh;
            Get<TextBox>(main, "textBox_min_size").Text = min_size;
            Click(main, "button_Analysis_Click");
            return main;
        }
    }
}
