/*
 * Runs each menu command of the main window as a user would, through Harness. Projects are built
 * from small texts, handlers are called by name, and modal dialogs are answered by callbacks
 * queued just before the call that opens them. Assertions read the Translation, Term, TM and
 * TMRelation tables and the window's boxes and grids. Every test closes its window through
 * Harness.Close, except the one that checks saving on exit.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Isometry.Tests
{
    /// <summary>Each command of the main window, used as a user uses it.</summary>
    public class WindowTests
    {
        static readonly EventArgs None = EventArgs.Empty;

        /// <summary>
        /// Source casts and fails on a value that is not a string. Target uses as, so a cell that
        /// holds no string comes back as null.
        /// </summary>
        static string Source(MainForm form, int line) { return (string)form.IsometryDataSet.Translation[line]["Source"]; }
        static string Target(MainForm form, int line) { return form.IsometryDataSet.Translation[line]["Target"] as string; }

        [Fact]
        public void StartAsksForTheDisplayLanguageFirst()
        {
            // Index -1 makes the constructor open the language chooser, so the answer is queued
            // before new MainForm. Picking item 1 stores index 1 and gives Japanese menus.
            Properties.Settings.Default.DisplayLanguageIndex = -1;
            Harness.WhenOpened<ChooseDisplayLanguageForm>(dialog =>
            {
                Harness.Get<ListBox>(dialog, "LanguageListBox").SelectedIndex = 1;
                Harness.Get<Button>(dialog, "OKButton").PerformClick();
            });
            var form = new MainForm();
            Assert.Equal(1, Properties.Settings.Default.DisplayLanguageIndex);
            Assert.Equal("ファイル", Harness.Get<ToolStripMenuItem>(form, "FileToolStripMenuItem").Text);
            Harness.Close(form);
        }

        [Fact]
        public void NewProjectSplitsTheSourceAndOpensOnLineOne()
        {
            MainForm form = Harness.NewProject("This is a pen. That is a book.\nI like apples!\n", "pen\tペン\nbook\t本\n", "This is a red pen.\tこれは赤いペンです。\n");
            Assert.Equal(new[] { "This is a pen.", "That is a book.", "I like apples!" }, new[] { Source(form, 0), Source(form, 1), Source(form, 2) });
            Assert.Equal("This is a pen.", form.SourceRichTextBox.Text);
            Assert.Equal(0, form.LineNom);
            Assert.Equal("pen", form.TermGridView[0, 0].Value);
            Assert.Equal("これは赤いペンです。", Harness.Get<RichTextBox>(form, "TMStr2Box").Text);
            string project = Harness.Get<string>(form, "ProjectFilePath");
            // A project leaves two files: the project path itself and the same path with .isxml
            // added.
            Assert.True(File.Exists(project) && File.Exists(project + ".isxml"));
            Harness.Close(form);
        }

        [Fact]
        public void NewProjectReplacesTheOneThatIsOpen()
        {
            MainForm form = Harness.NewProject("One. Two. Three.\n");
            // The old project's current cell is put on its third row, which lies beyond the one
            // row of the project that replaces it.
            form.BeforeGridView.Focus();
            form.BeforeGridView.CurrentCell = form.BeforeGridView[1, 2];
            string project = Path.Combine(Harness.Folder, "second.ixml");
            Harness.WhenOpened<NewProjectForm>(dialog =>
            {
                dialog.ProjectFileName = project;
                dialog.SourceFileName = Harness.WriteFile("second.txt", "Only.\n");
                dialog.DialogResult = DialogResult.OK;
            });
            Harness.Call(form, "NewProjectToolStripMenuItem_Click", form, None);
            Assert.Equal(1, form.IsometryDataSet.Translation.Count);
            Assert.Equal("Only.", form.SourceRichTextBox.Text);
            Harness.Close(form);
        }

        [Fact]
        public void ProjectIsSavedClosedOpenedAndSavedOnExit()
        {
            MainForm form = Harness.NewProject("One. Two.\n");
            string project = Harness.Get<string>(form, "ProjectFilePath");
            form.TargetRichTextBox.Text = "一。";
            // Each save runs on a background worker, so the test waits for the worker before
            // checking or going on.
            Harness.Call(form, "SaveProjectToolStripMenuItem_Click", form, None);
            Harness.WaitFor(form, "SaveProjectFileBackgroundWorker");
            // Calling the tick directly writes the autosave copy next to the project, named with
            // .autosave.ixml added.
            Harness.Call(form, "AutoSaveTimer_Tick", form, None);
            Harness.WaitFor(form, "AutoSaveBackgroundWorker");
            Assert.Contains("一。", File.ReadAllText(project + ".autosave.ixml"));

            // No answers the message box that the close opens. After reopening, the target 一。
            // comes back because the save above wrote it.
            Harness.AnswerMessageBox(DialogResult.No);
            Harness.Call(form, "CloseProjectToolStripMenuItem_Click", form, None);
            Assert.False(form.SourceRichTextBox.Enabled);
            Harness.AnswerFileDialog(project);
            Harness.Call(form, "OpenProjectToolStripMenuItem_Click", form, None);
            Assert.Equal("一。", form.TargetRichTextBox.Text);

            form.IsometryDataSet.Translation[1]["Target"] = "二。";
            // Yes answers the message box that closing with a pending change opens.
            Harness.AnswerMessageBox(DialogResult.Yes);
            form.Close();
            // The loop pumps messages for up to about three seconds until the form is disposed;
            // after that the project file must hold the change.
            for (int i = 0; i < 300 && !form.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True(form.IsDisposed);
            Assert.Contains("二。", File.ReadAllText(project));
        }

        [Fact]
        public void LinesAreTranslatedOneByOneAndUndone()
        {
            MainForm form = Harness.NewProject("One. Two.\n");
            form.TargetRichTextBox.Text = "一。";
            // Moving to the next line stores the box's text as row 0's target and loads row 1.
            Harness.Call(form, "NextLineToolStripMenuItem_Click", form, None);
            Assert.Equal("一。", Target(form, 0));
            Assert.Equal("Two.", form.SourceRichTextBox.Text);
            Harness.Call(form, "CopySourceToTargetToolStripMenuItem_Click", form, None);
            // TrimEnd allows for a trailing line break left in the box.
            Assert.Equal("Two.", form.TargetRichTextBox.Text.TrimEnd('\n'));

            // Two undos reverse the copy and the stored target, newest first. The redo that
            // follows restores the last step undone, row 0's target.
            Harness.Call(form, "UndoToolStripMenuItem_Click", form, None);
            Harness.Call(form, "UndoToolStripMenuItem_Click", form, None);
            Assert.Equal("", Target(form, 0));
            Assert.Equal("", Target(form, 1));
            Harness.Call(form, "RedoToolStripMenuItem_Click", form, None);
            Assert.Equal("一。", Target(form, 0));
            Harness.Close(form);
        }

        [Fact]
        public void MovingBackALineShowsItsTerms()
        {
            // Term lines can carry further tab-separated fields; for dog the fourth field, 3,
            // shows up in the grid's third column.
            MainForm form = Harness.NewProject("The cat sleeps on the warm mat. The dog runs in the green park! Ice covers the lake? My sister reads a long book.\n",
                "cat\t猫\tanimal\t5\ndog\t犬\t\t3\nice\t氷\nbook\t本\n", "The cat sleeps on the mat.\t猫はマットの上で眠る。\nThe dog runs in the park.\t犬は公園を走る。\n");
            Harness.Call(form, "NextLineToolStripMenuItem_Click", form, None);
            Harness.Call(form, "NextLineToolStripMenuItem_Click", form, None);
            Assert.Equal("ice", form.TermGridView[0, 0].Value);
            Harness.Call(form, "BeforeLineToolStripMenuItem_Click", form, None);
            Assert.Equal("The dog runs in the green park!", form.SourceRichTextBox.Text);
            Assert.Equal(new object[] { "dog", "犬", 3 }, new[] { form.TermGridView[0, 0].Value, form.TermGridView[1, 0].Value, form.TermGridView[2, 0].Value });
            Harness.Close(form);
        }

        [Fact]
        public void TypingInTheCurrentLineIsUndoneAndRedoneFromTheEditMenu()
        {
            MainForm form = Harness.NewProject("The cat sleeps.\n");
            form.TargetRichTextBox.Focus();
            // Each character goes straight into RichTextBox.WndProc as a character message with
            // the character as its parameter. So it is handled as typed input rather than set
            // through Text.
            var wndProc = typeof(RichTextBox).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (char c in "Le chat") wndProc.Invoke(form.TargetRichTextBox, new object[] { Message.Create(form.TargetRichTextBox.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
            // Undo of the current line empties the box, and redo brings Le chat back.
            Harness.Get<ToolStripMenuItem>(form, "UndoCurrentLineToolStripMenuItem").PerformClick();
            Assert.Equal("", form.TargetRichTextBox.Text);
            Harness.Get<ToolStripMenuItem>(form, "RedoCurrentLineToolStripMenuItem").PerformClick();
            Assert.Equal("Le chat", form.TargetRichTextBox.Text);
            // With focus moved away, the redo item is clicked once more; the test passes as long
            // as this throws nothing.
            Harness.Get<RichTextBox>(form, "TMStr1Box").Focus();
            Harness.Get<ToolStripMenuItem>(form, "RedoCurrentLineToolStripMenuItem").PerformClick();
            Harness.Close(form);
        }

        [Fact]
        public void LinesAreCombinedAndSplitAtTheCaret()
        {
            MainForm form = Harness.NewProject("One. Two.\n");
            // Combining joins row 0 with row 1 and keeps the blank between them in the source.
            Harness.Call(form, "CombineToolStripMenuItem_Click", form, None);
            Assert.Equal(1, form.IsometryDataSet.Translation.Count);
            Assert.Equal("One. Two.", form.SourceRichTextBox.Text);

            // The split commands act on the control named here. Caret 4 falls just after One., so
            // the blank goes with the second part.
            form.MainFormActiveControlName = ControlName.SourceRichTextBox;
            form.SourceRichTextBox.SelectionStart = 4;
            Harness.Call(form, "SeparateBothToolStripMenuItem_Click", form, None);
            Assert.Equal(new[] { "One.", " Two." }, new[] { Source(form, 0), Source(form, 1) });

            // The context menu puts the caret where it was opened, wherever the window stands.
            form.Location = new System.Drawing.Point(300, 100);
            form.TargetRichTextBox.Text = "Un. Deux.";
            form.MainFormActiveControlName = ControlName.TargetRichTextBox;
            // This is the point of character 3, the blank after Un.; the cursor is put one pixel
            // right of it and four down, in screen coordinates.
            System.Drawing.Point at = form.TargetRichTextBox.GetPositionFromCharIndex(3);
            Cursor.Position = form.TargetRichTextBox.PointToScreen(new System.Drawing.Point(at.X + 1, at.Y + 4));
            // Opening the context menu sets the caret from the cursor, and the split then cuts at
            // 3 into Un. and Deux. with its leading blank.
            Harness.Call(form, "CurrentLineContextMenuStrip_Opening", form, new System.ComponentModel.CancelEventArgs());
            Harness.Call(form, "SeparateOneToolStripMenuItem_Click", form, None);
            Assert.Equal(new[] { "Un.", " Deux." }, new[] { Target(form, 0), Target(form, 1) });
            Harness.Close(form);
        }

        [Fact]
        public void MemoryMatchesAreFoundInTheBackgroundAndUsed()
        {
            MainForm form = Harness.NewProject("This is a pen.\nThe book is red.\n", null, "This is a red pen.\tこれは赤いペンです。\nThe book is blue.\tその本は青い。\n");
            // A selection search on a line not yet searched leaves the line to the whole-line search.
            MySettings.Default.IsSearchTMAutomatically = false;
            Harness.Call(form, "NextLineToolStripMenuItem_Click", form, None);
            form.SourceRichTextBox.Select(4, 4);
            Harness.Call(form, "SearchSelectedTextToolStripMenuItem_Click", form, None);
            Assert.Equal("The book is blue.", Harness.Get<RichTextBox>(form, "TMStr1Box").Text);
            MySettings.Default.IsSearchTMAutomatically = true;
            Harness.Call(form, "BeforeLineToolStripMenuItem_Click", form, None);
            MySettings.Default.BackGroundTMSearchEnabled = true;
            // The background search is started by hand and waited for in up to 20 rounds, while
            // GetNotSearchedLineNom still returns a line.
            Harness.Call(form, "RunSearchTranslationBackgroundWorker");
            for (int i = 0; i < 20 && (int)Harness.Call(form, "GetNotSearchedLineNom") >= 0; i++) Harness.WaitFor(form, "SearchTranslationBackgroundWorker");
            MySettings.Default.BackGroundTMSearchEnabled = false;
            Assert.NotEmpty(form.IsometryDataSet.TMRelation.Select("TranslationID = " + form.IsometryDataSet.Translation[1].ID));

            // Using the memory match puts its target into the current line.
            Harness.Call(form, "UseTMToolStripMenuItem_Click", form, None);
            Assert.Equal("これは赤いペンです。", form.TargetRichTextBox.Text);

            // Characters 10 to 12 of This is a pen. are pen. The selection search lists one match
            // and records it as a relation with IsSelf false for row 0.
            form.SourceRichTextBox.Select(10, 3);
            Harness.Call(form, "SearchSelectedTextToolStripMenuItem_Click", form, None);
            Assert.Equal(1, Harness.Get<DataGridView>(form, "TMDataGridView").RowCount);
            Assert.Equal("This is a red pen.", Harness.Get<RichTextBox>(form, "TMStr1Box").Text);
            Assert.NotEmpty(form.IsometryDataSet.TMRelation.Select("IsSelf = false AND TranslationID = " + form.IsometryDataSet.Translation[0].ID));
            Harness.Close(form);
        }

        [Fact]
        public void TermsAreRegisteredInsertedAndReplaced()
        {
            MainForm form = Harness.NewProject("I like Apples!\n");
            // Characters 7 to 12 are Apples, and the target selection 0 to 4 is RINGO. Enter in
            // the source box registers the pair, both lower-cased, under NewTerms and writes it to
            // the .isxml file.
            form.SourceRichTextBox.Select(7, 6);
            form.TargetRichTextBox.Text = "RINGO ga suki";
            form.TargetRichTextBox.Select(0, 5);
            Harness.Call(form, "CurrentLineRichTextBox_KeyDown", form.SourceRichTextBox, new KeyEventArgs(Keys.Enter));
            MyDataSet.TermRow term = form.IsometryDataSet.Term[0];
            Assert.Equal(new[] { "apples", "ringo", "NewTerms" }, new[] { term.Source, term.Target, (string)term["FileName"] });
            Assert.Contains("ringo", File.ReadAllText(Harness.Get<string>(form, "ProjectFilePath") + ".isxml"));

            form.TargetRichTextBox.Text = "";
            // Ctrl+NumPad1 with an empty target inserts the target of term 1, ringo.
            Harness.Call(form, "CurrentLineRichTextBox_KeyDown", form.TargetRichTextBox, new KeyEventArgs(Keys.Control | Keys.NumPad1));
            Assert.Equal("ringo", form.TargetRichTextBox.Text);

            form.TargetRichTextBox.Text = "I like apples";
            // Replacing with terms swaps apples in the target for its term target.
            Harness.Call(form, "ReplaceWithTermToolStripMenuItem_Click", form, None);
            Assert.Equal("I like ringo", form.TargetRichTextBox.Text);
            Harness.Close(form);
        }

        [Fact]
        public void TermsAreRegisteredFromTheTerminologyMenu()
        {
            MainForm form = Harness.NewProject("The server stores every file in a folder.\n");
            // Both selections cover characters 11 to 16: stores in the source and stocke in the
            // target.
            form.SourceRichTextBox.Select(11, 6);
            form.TargetRichTextBox.Text = "Le serveur stocke";
            form.TargetRichTextBox.Select(11, 6);
            Harness.Get<ToolStripMenuItem>(form, "RegisterInTermToolStripMenuItem").PerformClick();
            // The selections are set again so the second command works on the same pair. It stores
            // the base form store as a second term.
            form.SourceRichTextBox.Select(11, 6);
            form.TargetRichTextBox.Select(11, 6);
            Harness.Get<ToolStripMenuItem>(form, "SaveTermChangingToOriginalFormToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "stores", "store" }, new[] { form.IsometryDataSet.Term[0].Source, form.IsometryDataSet.Term[1].Source });
            Assert.Equal("stocke", form.IsometryDataSet.Term[1].Target);
            Harness.Close(form);
        }

        [Fact]
        public void GlossaryIsEditedAndCleanedUp()
        {
            // The glossary has pen twice with ペン, pen with 筆, and cat, each read with score 80.
            MainForm form = Harness.NewProject("A pen.\n", "pen\tペン\npen\tペン\npen\t筆\ncat\t猫\n");
            Harness.Call(form, "EditTermToolStripMenuItem_Click", form, None);
            var editor = (EditTermForm)form.OwnedForms[0];
            Application.DoEvents();
            // The editor's own find dialog, limited to the target column, replaces 筆 with ふで. The
            // message-box answer is queued before Replace all, and EndEdit commits the grid.
            Harness.Call(editor, "FindToolStripMenuItem_Click", editor, None);
            var find = (FindReplaceForm)editor.OwnedForms[0];
            Harness.Get<ComboBox>(find, "FindComboBox").Text = "筆";
            Harness.Get<ComboBox>(find, "ReplaceComboBox").Text = "ふで";
            Harness.Get<CheckBox>(find, "TargetCheckBox").Checked = true;
            Harness.AnswerMessageBox(DialogResult.OK);
            Harness.Call(find, "ReplaceAll_Click", find, None);
            editor.TermGridView.EndEdit();
            find.Close();
            editor.Close();

            // Editing a target in the window's term grid leaves that row with score 100 instead of
            // the 80 it was read with.
            form.TermGridView[1, 0].Value = "ぺん";
            Assert.Equal(100, form.IsometryDataSet.Term[0].Score);
            // The target is set back to ペン so that rows 0 and 1 are duplicates again. Removing
            // duplicates leaves 3 rows, and removing terms not found in A pen. drops cat, leaving
            // 2.
            form.IsometryDataSet.Term[0]["Target"] = "ペン";
            Harness.Call(form, "DeleteSameTermToolStripMenuItem_Click", form, None);
            Assert.Equal(3, form.IsometryDataSet.Term.Count);
            Harness.Call(form, "DeleteNotUsedTermToolStripMenuItem_Click", form, None);
            Assert.Equal(2, form.IsometryDataSet.Term.Count);
            // The two pen rows merge into one target joined by a semicolon, and splitting makes
            // two rows again.
            Harness.Call(form, "CombineSameSourceWordToolStripMenuItem_Click", form, None);
            Assert.Equal("ペン;ふで", form.IsometryDataSet.Term[0].Target);
            Harness.Call(form, "SplitTermToolStripMenuItem_Click", form, None);
            Assert.Equal(new[] { "ペン", "ふで" }, new[] { form.IsometryDataSet.Term[0].Target, form.IsometryDataSet.Term[1].Target });
            Harness.Close(form);
        }

        [Fact]
        public void TermAndMemoryFilesAreChangedAndSaved()
        {
            MainForm form = Harness.NewProject("A pen.\n", null, "A red pen.\t赤いペン。\n");
            string terms = Harness.WriteFile("more-terms.txt", "pen\tペン\tnote\n");
            // The answer replaces the term list with NewTerms and the new file, scored 100 and 70,
            // and empties the memory list and its grid. So no TM rows remain, and the pen term
            // from the file has score 70.
            Harness.WhenOpened<NewProjectForm>(dialog =>
            {
                dialog.TermFileNames = new[] { "NewTerms", terms, null };
                dialog.TermFileScores = new[] { 100, 70 };
                dialog.TMFileNames = new string[] { null };
                Harness.Get<DataGridView>(dialog, "TMReadDataGridView").Rows.Clear();
                dialog.DialogResult = DialogResult.OK;
            });
            Harness.Call(form, "OpenAnotherTermFileToolStripMenuItem_Click", form, None);
            Assert.Equal(0, form.IsometryDataSet.TM.Count);
            Assert.Equal(70, form.IsometryDataSet.Term[0].Score);

            string saved = Path.Combine(Harness.Folder, "saved-terms.txt");
            // The file-dialog answer is queued inside this callback because the save dialog opens
            // only after OK. Filter 2 writes the term file so that its text equals the line it was
            // read from.
            Harness.WhenOpened<SelectTermOrTM>(dialog =>
            {
                Harness.Get<ListBox>(dialog, "FileNameListBox").SelectedItem = terms;
                Harness.AnswerFileDialog(saved, 2);
                Harness.Get<Button>(dialog, "OKButton").PerformClick();
            });
            Harness.Call(form, "SaveTermFileToolStripMenuItem_Click_1", form, None);
            Assert.Equal("pen\tペン\tnote\n", File.ReadAllText(saved));
            Harness.Close(form);
        }

        [Fact]
        public void FindAndReplaceAllChangesTheLines()
        {
            MainForm form = Harness.NewProject("A pen. Two pens.\nNo ink.\n");
            // Replace all also changes the match inside pens, giving pencils.
            Assert.Equal(new[] { "A pencil.", "Two pencils.", "No ink." }, Harness.ReplaceAll(form, "pen", "pencil"));
            Harness.Close(form);
        }

        [Fact]
        public void TargetTextIsExportedWithTheChosenSpacing()
        {
            MainForm form = Harness.NewProject("One. Two.\nThree.\n");
            form.TargetRichTextBox.Text = "一。";
            form.IsometryDataSet.Translation[1]["Target"] = "二。";
            form.IsometryDataSet.Translation[2]["Target"] = "三。";
            string path = Path.Combine(Harness.Folder, "target.txt");
            // Filter 2 joins the sentences of one source line without the blank and keeps each
            // line break.
            Harness.AnswerFileDialog(path, 2);
            Harness.Call(form, "SaveTargetFileToolStripMenuItem_Click", form, None);
            Assert.Equal("一。二。\n三。\n", File.ReadAllText(path));
            Harness.Close(form);
        }

        [Fact]
        public void DetailSettingsAreAppliedToTheWindow()
        {
            MainForm form = Harness.Start();
            int saved = MySettings.Default.MinimumMatchingPercent;
            Harness.WhenOpened<DetailSettingsForm>(dialog =>
            {
                // The value 90 in the dialog becomes 0.9 in the window's field, the percent
                // divided by 100.
                Harness.Get<NumericUpDown>(dialog, "MinMatchingPercentNumericUpDown").Value = 90;
                Harness.Call(dialog, "OKButton_Click", dialog, None);
            });
            Harness.Call(form, "DetailSettingsToolStripMenuItem_Click", form, None);
            Assert.Equal(0.9, Harness.Get<double>(form, "MinimumMatchingPercent"), 3);
            MySettings.Default.MinimumMatchingPercent = saved;
            Harness.Close(form);
        }

        [Fact]
        public void CustomShortcutKeysAreAppliedToTheMenus()
        {
            MainForm form = Harness.Start();
            string shown = null;
            Harness.WhenOpened<ShortcutKeysEditorForm>(dialog =>
            {
                // Item 7 of the list shows Ctrl+N and, as the assertion below shows, belongs to
                // the next-line command; Ctrl+J is typed into it.
                Harness.Get<ListBox>(dialog, "ShortcutKeysListBox").SelectedIndex = 7;
                shown = Harness.Get<TextBox>(dialog, "ShortcutKeyTextBox").Text;
                Harness.Call(dialog, "ShortcutKeyTextBox_KeyDown", dialog, new KeyEventArgs(Keys.Control | Keys.J));
                Harness.Call(dialog, "OKButton_Click", dialog, None);
            });
            Harness.Call(form, "CustomizeShortCutKeysToolStripMenuItem_Click", form, None);
            Assert.Equal("Ctrl+N", shown);
            Assert.Equal(Keys.Control | Keys.J, Harness.Get<ToolStripMenuItem>(form, "NextLineToolStripMenuItem").ShortcutKeys);
            // Reset puts the shortcut settings back to their defaults for later tests.
            ShortcutKeysSettings.Default.Reset();
            Harness.Close(form);
        }

        [Fact]
        public void DisplayLanguageIsChangedFromTheSettingsMenu()
        {
            MainForm form = Harness.Start();
            Harness.WhenOpened<ChooseDisplayLanguageForm>(dialog =>
            {
                // Item 1 switches the menus to Japanese at once, and index 0 is restored
                // afterwards.
                Harness.Get<ListBox>(dialog, "LanguageListBox").SelectedIndex = 1;
                Harness.Get<Button>(dialog, "OKButton").PerformClick();
            });
            Harness.Call(form, "DisplayLanguageToolStripMenuItem_Click", form, None);
            Assert.Equal("用語集", Harness.Get<ToolStripMenuItem>(form, "TermToolStripMenuItem").Text);
            Properties.Settings.Default.DisplayLanguageIndex = 0;
            Harness.Close(form);
        }

        [Fact]
        public void SelectedTextIsQueuedForTheWebHitCount()
        {
            MainForm form = Harness.NewProject("A red pen.\n");
            // Characters 2 to 4 are red. Registering them queues one search and shows the word
            // with the status Searching.
            form.SourceRichTextBox.Select(2, 3);
            Harness.Call(form, "RegisterToHitSeachToolStripMenuItem_Click", form, None);
            DataGridView hits = Harness.Get<DataGridView>(form, "HitCountDataGridView");
            Assert.Equal(new object[] { "red", "Searching" }, new[] { hits[0, 0].Value, hits[1, 0].Value });
            Assert.Single(Harness.Get<System.Collections.Generic.Queue<int>>(form, "HitSearchQueue"));
            Harness.Close(form);
        }
    }
}
