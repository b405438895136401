using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lotus.Data;
using Utility;
using ValroLin;
using Xunit;

// The program's state is static (connection, lookups, photo bytes) and its forms are modal:
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValroLin.Tests
{
    /// <summary>
    /// Joins the program to its database as Program.Main does. The test host is not ValroLin.exe,
    /// so Application.StartupPath is the host's folder: the connection section is read from the
    /// WTS.Data.config beside the tests, with the same call Global_Data makes.
    /// </summary>
    internal static class TestSetup
    {
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(TestSetup).Assembly.CodeBase).LocalPath);

        static TestSetup()
        {
            Global_Data.connConfig = Configuration.CreateNameValueCollection(Path.Combine(Folder, "WTS.Data.config"), "connection");
            new DataConnection();
            new DBTask();
            // Mono's GDI+ takes backslashes literally while its file IO maps them (MONO_IOMAP), so
            // the camera's snapshot.bmp gets one name for both.
            string snapshot = Application.StartupPath + "\\snapshot.bmp";
            System.Diagnostics.Process.Start("ln", "-sf \"" + Path.Combine(Application.StartupPath, "snapshot.bmp") + "\" \"" + snapshot + "\"").WaitForExit();
        }

        public static void Init()
        {
        }

        public static DataTable Query(string sql)
        {
            return new DataConnection().GetDataByCommandText(sql);
        }

        public static string ErrorLogText()
        {
            return File.Exists(DataConnection.errorFile) ? File.ReadAllText(DataConnection.errorFile) : "";
        }
    }

    /// <summary>
    /// Answers the modal windows that an action opens: message boxes get the given answers in
    /// turn (the last one repeats) and their texts are returned; any other dialog gets OK.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var ticks = new Dictionary<Form, int>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null && form.Modal && !ticks.ContainsKey(form))
                    {
                        // A file dialog shown again still holds the answer it was last given.
                        form.DialogResult = DialogResult.None;
                        ticks[form] = 0;
                    }
                    if (!form.Modal || form.DialogResult != DialogResult.None)
                    {
                        continue;
                    }
                    if (text == null)
                    {
                        // A file dialog takes the file name it was given through its Open button,
                        // or is cancelled where Cancel is the answer, once it has finished listing
                        // its folder (clicking sooner deadlocks Mono's).
                        ticks[form]++;
                        if (ticks[form] < 10)
                        {
                            continue;
                        }
                        if (answers.Contains(DialogResult.Cancel))
                        {
                            form.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        Button open = Buttons(form).FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                        if (open != null)
                        {
                            open.PerformClick();
                        }
                        else
                        {
                            form.DialogResult = DialogResult.OK;
                        }
                        continue;
                    }
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answers.Length == 0 ? DialogResult.OK : answers[Math.Min(texts.Count - 1, answers.Length - 1)];
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button)
                {
                    yield return (Button)child;
                }
                foreach (Button button in Buttons(child))
                {
                    yield return button;
                }
            }
        }
    }
}
