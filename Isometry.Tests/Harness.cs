/*
 * Drives the real main window from tests: it builds a MainForm with fixed settings, calls its
 * non-public handlers and reads or writes its fields by reflection, and answers the modal dialogs
 * those handlers open. Each answer is queued before the command runs. A Windows Forms timer then
 * polls the open forms while the dialog's modal loop pumps messages, and it hands the first
 * matching visible form to a callback. WaitFor pumps messages until a named background worker
 * finishes, and NewProject and ReplaceAll combine these pieces into whole menu commands. Input
 * files go to one temporary folder shared by all tests of a run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Isometry.Tests
{
    /// <summary>
    /// Starts a real MainForm, reaches its private members by reflection and answers the modal
    /// dialogs that a command opens.
    /// </summary>
    static class Harness
    {
        /// <summary>
        /// The GUID makes the folder unique per run. It is created only when WriteFile first runs,
        /// and files written under the same name by different tests overwrite each other.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "isometry-tests-" + Guid.NewGuid().ToString("N"));

        public static string WriteFile(string name, string text)
        {
            // CreateDirectory does nothing when the folder already exists, so every call may make
            // it.
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        public static MainForm Start()
        {
            // Settings are fixed before the form is built. Index 0 gives English texts, as
            // LocalizeTests shows, while -1 makes the constructor ask for a language, as
            // WindowTests shows.
            Properties.Settings.Default.DisplayLanguageIndex = 0;
            // Background memory search stays off so that tests start it themselves, and the
            // hit-count site is moved to the local machine.
            MySettings.Default.BackGroundTMSearchEnabled = false;
            MySettings.Default.IsSearchTMAutomatically = true;
            MySettings.Default.AutoSaveTimerInterval = 0;
            MySettings.Default.HitCountWebSite = "http://127.0.0.1:9/search?q=";
            var form = new MainForm();
            // Show and one DoEvents let the handle be created and the queued startup messages run
            // before a test touches the form.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // This searches the public and non-public instance methods of the runtime type.
                // The name must pick out a single method, and args must fit its parameters in
                // count and type.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // This rethrows the handler's own exception with its stack trace, so a failing
                // test reports that exception rather than the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Get<T>(object target, string field)
        {
            // These flags find only fields declared on the runtime type. The cast fails if the
            // field holds a value of another type.
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Runs answer on the first form of type TForm that opens, while a modal loop runs.</summary>
        public static void WhenOpened<TForm>(Action<TForm> answer) where TForm : Form
        {
            WhenOpened<TForm>(null, answer);
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void AnswerMessageBox(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes that value the result of
            // its ShowDialog.
            WhenOpened<Form>("MessageBoxForm", box => box.DialogResult = result);
        }

        /// <summary>Answers the next file dialog with a path and a filter index (from 1).</summary>
        public static void AnswerFileDialog(string path, int filterIndex = 1)
        {
            WhenOpened<Form>("DialogForm", dialog =>
            {
                // The first pass fills the dialog. An exact ComboBox in drop-down-list style is
                // the filter list, so filterIndex 2 selects item 1; any other exact ComboBox gets
                // the path.
                foreach (Control control in Controls(dialog))
                {
                    var box = control as ComboBox;
                    if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDownList) box.SelectedIndex = filterIndex - 1;
                    else if (box != null && box.GetType() == typeof(ComboBox)) box.Text = path;
                }
                // The Save or Open button is clicked only after both values are set, so the dialog
                // closes with the chosen path and filter.
                foreach (Control control in Controls(dialog))
                {
                    if (control is Button && (control.Text == "Save" || control.Text == "Open")) ((Button)control).PerformClick();
                }
            });
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Controls are visited depth first, each one before its own children.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child)) yield return grandchild;
            }
        }

        /// <summary>Waits while a background worker of the window runs.</summary>
        public static void WaitFor(MainForm form, string worker)
        {
            var w = Get<System.ComponentModel.BackgroundWorker>(form, worker);
            // This waits at most 500 rounds of 10 ms, about five seconds, and on timeout it
            // returns without failing. The last DoEvents lets completion messages posted to the UI
            // thread run.
            for (int i = 0; i < 500 && w.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
        }

        static void WhenOpened<TForm>(string typeName, Action<TForm> answer) where TForm : Form
        {
            // This timer ticks only while a message loop pumps, which a modal dialog's loop does.
            // So the answer must be set up before the command that opens the dialog, and it keeps
            // polling every 50 ms until a form matches.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is TForm && open.Visible && (typeName == null || open.GetType().Name == typeName))
                    {
                        // Stopping and disposing the timer before the callback makes each answer
                        // run once, even when the callback opens another modal loop.
                        timer.Stop();
                        timer.Dispose();
                        answer((TForm)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Runs Replace all of the window's find/replace form and gives back the sources.</summary>
        public static string[] ReplaceAll(MainForm form, string find, string replace, Action<FindReplaceForm> setUp = null)
        {
            Call(form, "SearchToolStripMenuItem_Click", form, EventArgs.Empty);
            // The find dialog is taken as the first form that the window owns.
            var dialog = (FindReplaceForm)form.OwnedForms[0];
            // setUp runs before the find and replace texts are typed, so it can set options such
            // as a range.
            if (setUp != null) setUp(dialog);
            Get<ComboBox>(dialog, "FindComboBox").Text = find;
            Get<ComboBox>(dialog, "ReplaceComboBox").Text = replace;
            // The answer is queued before the click, so a message box shown during Replace all
            // closes with OK.
            AnswerMessageBox(DialogResult.OK);
            Call(dialog, "ReplaceAll_Click", dialog, EventArgs.Empty);
            // EndEdit commits a pending grid edit so that the table holds the replaced text.
            form.BeforeGridView.EndEdit();
            dialog.Close();
            var sources = new System.Collections.Generic.List<string>();
            // Sources are read in table order, one per row.
            foreach (MyDataSet.TranslationRow row in form.IsometryDataSet.Translation) sources.Add((string)row["Source"]);
            return sources.ToArray();
        }

        /// <summary>Closes the window without the question whether to save the project.</summary>
        public static void Close(MainForm form)
        {
            // Marking the project as saved lets Close run without the save question.
            Set(form, "ProjectSaved", true);
            form.Close();
            form.Dispose();
        }

        /// <summary>Creates a project through File, New project with the given files.</summary>
        public static MainForm NewProject(string source, string terms = null, string tm = null, bool translation = false)
        {
            MainForm form = Start();
            // A random six-character name keeps the projects of different tests apart in the
            // shared folder.
            string project = Path.Combine(Folder, "p" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".ixml");
            WhenOpened<NewProjectForm>(dialog =>
            {
                dialog.ProjectFileName = project;
                dialog.SourceFileName = WriteFile("source.txt", source);
                if (translation) Get<CheckBox>(dialog, "TranslationCheckBox").Checked = true;
                // The name arrays end in a null entry, and TermFileScores holds one score per
                // named file, here 80.
                if (terms != null) { dialog.TermFileNames = new[] { WriteFile("terms.txt", terms), null }; dialog.TermFileScores = new[] { 80 }; }
                if (tm != null) dialog.TMFileNames = new[] { WriteFile("tm.txt", tm), null };
                dialog.DialogResult = DialogResult.OK;
            });
            // The dialog answer is queued above, so the modal dialog this handler opens is filled
            // in and closed with OK.
            Call(form, "NewProjectToolStripMenuItem_Click", form, EventArgs.Empty);
            Application.DoEvents();
            return form;
        }
    }
}
