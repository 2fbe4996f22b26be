/*
 * Keeps undo and redo history for the source and target cells of BeforeGridView, and creates,
 * opens, saves and exports translation projects. Undo and redo move UndoRedoStackClass entries
 * between AllUndoStack and AllRedoStack, swapping each entry's text with the cell text so the same
 * entry can be replayed the other way. A project lives in IsometryDataSet, which is written to the
 * project file and also mirrored in a companion file with ".isxml" appended. Term and TM loaders
 * read that companion, add rows to both copies under shared IDs, and write it back, so it must
 * exist before they run. New IDs come from the counter in MaxIDTable[0].MaxID, which CreateMaxID
 * has to set up first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;

namespace Isometry
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reloads the source or target edit box from row LineNom of BeforeGridView. Undo and redo
        /// call it only when the changed row is the current line, so the edit boxes match the
        /// restored cell.
        /// </summary>
        private void CopyCurrentLineDataGridViewToRichTextBox(bool isSource)
        {
            if (isSource)
            {
                SourceRichTextBox.Text = GetTextFromObject(BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", LineNom].Value);
            }
            else
            {
                TargetRichTextBox.Text = GetTextFromObject(BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", LineNom].Value);
            }
        }
        //この項目がクリックされたとき
        private void RedoCurrentLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves both edit boxes; the sender decides which box is redone. Only the
            // target box gets the repeat loop below.
            if (TargetRichTextBox.Equals(sender))
            {
                // Redoes one step, then repeats Redo while the next redo step carries the
                // Localization.不明 name, so several unnamed steps are redone in one click.
                if (TargetRichTextBox.CanRedo) { TargetRichTextBox.Redo(); }
                while (TargetRichTextBox.CanRedo == true && TargetRichTextBox.RedoActionName == Localization.不明)
                { TargetRichTextBox.Redo(); }
            }
            else if (SourceRichTextBox.Equals(sender) && SourceRichTextBox.CanRedo)
            { SourceRichTextBox.Redo(); }
        }
        //この項目がクリックされたとき
        private void UndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the entry about to be undone belongs to another row, CopyCurrentLineTextToDataSet
            // runs first so the current line is handed over before the grid is changed.
            if (AllUndoStack.Count > 0 && AllUndoStack.Peek().LineNom != LineNom)
            { CopyCurrentLineTextToDataSet(); }
            UndoAll();
        }
        /// <summary>
        /// Undoes one group of entries. The first pop is unconditional; after that, popping
        /// continues while the top entry has the same ActionName and that name is not
        /// Localization.不明. For example, a stack with "Replace", "Replace", "Paste" on top undoes
        /// both Replace entries and stops at Paste. A top of 不明, 不明 undoes only one entry per call.
        /// </summary>
        private void UndoAll()
        {
            bool IsFirstTime = false;
            if (AllUndoStack.Count > 0)
            {
                string ActionName = AllUndoStack.Peek().ActionName;
                while (
                    AllUndoStack.Count > 0 &&
                    AllUndoStack.Peek().ActionName == ActionName &&
                    (IsFirstTime == false || 
                    (IsFirstTime == true && AllUndoStack.Peek().ActionName != Localization.不明))
                    )
                {
                    // Marks that the first entry has been taken, which switches the loop test to
                    // the stricter Localization.不明 check.
                    IsFirstTime = true;
                    UndoRedoStackClass q = AllUndoStack.Pop();

                    // Both flags stay false only while this pass writes the cell, and are set back
                    // to true at the end of each pass.
                    IsBeforeGridViewReallyChanged = false;
                    IsAfterGridViewReallyChanged = false;

                    string temporary;
                    if (q.IsSource)
                    {
                        // EditedFormattedValue is read before the cell is overwritten, so it holds
                        // the text currently shown, including any pending edit. That text becomes
                        // the redo text for this entry.
                        temporary = GetTextFromObject(BeforeGridView["BeforeSourceDataGridViewTextBoxColumn",q.LineNom].EditedFormattedValue);

                        BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom].Value = q.Text;
                        // Moving the current cell to the other column and then back leaves the
                        // changed cell current on row q.LineNom. Because of the detour, the second
                        // assignment is always a real change of current cell.
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom];
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom];
                        // Only a restored source cell calls SetTMRTMFinishedFalse for its row. A
                        // target undo does not.
                        SetTMRTMFinishedFalse(q.LineNom);
                    }
                    else
                    {
                        temporary = GetTextFromObject(BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom].EditedFormattedValue);
                        BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom].Value = q.Text;
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom];
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom];
                    }

                    if (q.LineNom == LineNom)
                    { CopyCurrentLineDataGridViewToRichTextBox(q.IsSource); }
                    // The entry now holds the text that was replaced, so pushing it onto
                    // AllRedoStack lets RedoAll put that text back.
                    q.Text = temporary;
                    AllRedoStack.Push(q);

                    IsBeforeGridViewReallyChanged = true;
                    IsAfterGridViewReallyChanged = true;
                }
            }
        }
        //この項目がクリックされたとき
        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the undo handler: if the redo entry is for another row, the current line is
            // passed to CopyCurrentLineTextToDataSet first.
            if (AllRedoStack.Count > 0 && AllRedoStack.Peek().LineNom != LineNom)
            { CopyCurrentLineTextToDataSet(); }
            RedoAll();
        }
        /// <summary>
        /// The exact mirror of UndoAll with the stacks swapped. It pops a group that shares the top
        /// ActionName, where 不明 entries go one at a time. Each entry writes its text into the cell,
        /// takes the cell's previous text and goes back onto AllUndoStack.
        /// </summary>
        private void RedoAll()
        {
            bool IsFirstTime = false;
            if (AllRedoStack.Count > 0)
            {
                string ActionName = AllRedoStack.Peek().ActionName;
                while (
                    AllRedoStack.Count > 0 &&
                    AllRedoStack.Peek().ActionName == ActionName &&
                    (IsFirstTime == false || 
                    (IsFirstTime == true && AllRedoStack.Peek().ActionName != Localization.不明))
                    )
                {
                    IsFirstTime = true;
                    UndoRedoStackClass q = AllRedoStack.Pop();

                    IsBeforeGridViewReallyChanged = false;
                    IsAfterGridViewReallyChanged = false;

                    string temporary;
                    if (q.IsSource)
                    {
                        temporary = GetTextFromObject(BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom].EditedFormattedValue);
                        BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom].Value = q.Text;
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom];
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom];
                        SetTMRTMFinishedFalse(q.LineNom);
                    }
                    else
                    {
                        temporary = GetTextFromObject(BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom].EditedFormattedValue);
                        BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom].Value = q.Text;
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeSourceDataGridViewTextBoxColumn", q.LineNom];
                        BeforeGridView.CurrentCell = BeforeGridView["BeforeTargetDataGridViewTextBoxColumn", q.LineNom];
                    }

                    if (q.LineNom == LineNom)
                    { CopyCurrentLineDataGridViewToRichTextBox(q.IsSource); }
                    q.Text = temporary;
                    AllUndoStack.Push(q);

                    IsBeforeGridViewReallyChanged = true;
                    IsAfterGridViewReallyChanged = true;
                }
            }
        }
        //この項目がクリックされたとき
        private void EditTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the current line to the data set before the term editor opens. The editor is
            // shown modeless, with this form as owner.
            CopyCurrentLineTextToDataSet();
            EditTermForm F = new EditTermForm();
            F.Show(this);
        }
        private void BeforeGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region プロジェクトファイル関連
        //この項目がクリックされたとき
        private void NewProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared with other callers of NewProject.
            NewProject();
        }
        private void NewProject()
        {
            // Nothing changes unless the dialog returns OK. After that the order matters: the
            // companion file is written before ReadTermFiles and ReadTMFiles, because both read it
            // back and rewrite it.
            NewProjectForm F = new NewProjectForm();
            if (F.ShowDialog() == DialogResult.OK)
            {
                // The data set is cleared before CreateMaxID, so the ID counter is started fresh
                // for the new project.
                IsometryDataSet.Clear();
                ProjectFilePath = F.ProjectFileName;
                CreateMaxID();

                ReadSourceFileFromText(F.SourceFileName, F.TranslationChecked);
                // Adds the "NewTerms" term file with score 100. DeleteTermFile never removes this
                // entry from TermFileTable.
                IsometryDataSet.TermFileTable.AddTermFileTableRow("NewTerms", 100);
                try { IsometryDataSet.WriteXml(ProjectFilePath + ".isxml"); }
                catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFilePath + ".isxml"); }

                ReadTermFiles(F.TermFileNames, F.TermFileScores);
                ReadTMFiles(F.TMFileNames);
                // A forced, synchronous save writes the project file. Reopening it then rebinds
                // the grids and loads the first line.
                SaveProject(ProjectFilePath, true);
                OpenProjectWithFileName(ProjectFilePath);
            }
        }
        /// <summary>
        /// Makes sure MaxIDTable has a row and a usable MaxID. An empty table gets a row starting
        /// at 1000. An existing row whose MaxID is DBNull gets one more than the largest non-null
        /// ID in TM and Translation; for example, TM IDs 5 and 12 with Translation ID 7 give 13.
        /// Term IDs are not scanned.
        /// </summary>
        private void CreateMaxID()
        {
            if (IsometryDataSet.MaxIDTable.Count == 0)
            { IsometryDataSet.MaxIDTable.AddMaxIDTableRow(1000); }
            if (IsometryDataSet.MaxIDTable[0]["MaxID"] == System.DBNull.Value)
            {
                int MAXID = 0;
                for (int i = 0; i < IsometryDataSet.TM.Count; i++)
                { if (IsometryDataSet.TM[i]["ID"] != System.DBNull.Value && IsometryDataSet.TM[i].ID > MAXID)
                    { MAXID = IsometryDataSet.TM[i].ID; } }
                for (int i = 0; i < IsometryDataSet.Translation.Count; i++)
                { if (IsometryDataSet.Translation[i]["ID"] != System.DBNull.Value && IsometryDataSet.Translation[i].ID > MAXID)
                    { MAXID = IsometryDataSet.Translation[i].ID; } }
                IsometryDataSet.MaxIDTable[0].MaxID = MAXID + 1;
            }
        }
        /// <summary>
        /// Builds Translation rows from a text file. With translationChecked false, each line is
        /// cut into sentences at the separator characters from the settings. With it true, each
        /// line is a tab-separated source and target pair. Whitespace around sentences is kept in
        /// Tag fields so the layout can be rebuilt, and every file line ends with a row whose Tag
        /// ends in "\n". IDs are taken from MaxIDTable[0], so CreateMaxID must have run.
        /// </summary>
        private bool ReadSourceFileFromText(string path, bool translationChecked)
        {
            //タグ用ファイル追加
            IsometryDataSet.IndividualData.AddIndividualDataRow(string.Empty, path);

            int i;
            string onestr;
            //区切り文字取得
            char[] SEPARATOR = MySettings.Default.Separator.ToCharArray();
            string[] strArray;
            // On a read error the method shows a message and returns false. The IndividualData row
            // added above stays.
            try { strArray = System.IO.File.ReadAllLines(path); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + path); return false; }

            if (translationChecked == false)
            {
                for (i = 0; i < strArray.Length; i++)
                {
                    int tempindex = 0;
                    int restore = 0;
                    // tempindex marks the start of the sentence being built. restore is where the
                    // next separator search starts, so a separator that is skipped does not end
                    // the sentence.
                    int q = strArray[i].IndexOfAny(SEPARATOR);
                    while (q >= 0)
                    {
                        // A separator splits the line when it is not the last character and is not
                        // '.'. A '.' splits only when IsSpecializedSeparatorOfPeriod is on and it
                        // is followed by a space and then a character outside 'a' to 'z'. With "."
                        // as the separator, "Hello. World." splits after "Hello." because 'W' is
                        // not lowercase. "e.g. x" does not split, and the final '.' is left to the
                        // end-of-line code.
                        if ((strArray[i].Length > q + 1 && strArray[i][q] != '.') ||
                            (MySettings.Default.IsSpecializedSeparatorOfPeriod == true && strArray[i].Length > q + 2 && strArray[i][q] == '.' && strArray[i][q+1] == ' ' && (strArray[i][q+2] < 'a' || strArray[i][q+2] > 'z')))
                        {//。が文字列の途中で入った場合は区切り文字にしない

                            // The sentence includes the separator itself, hence the length q -
                            // tempindex + 1.
                            onestr = strArray[i].Substring(tempindex, (q - tempindex + 1));
                            if (IsometryDataSet.Translation.Count > 0)
                            {
                                // Leading whitespace of the new sentence is appended to the
                                // previous row's Tag. Before any row exists, it goes to
                                // IndividualData[0].Tag0 instead.
                                IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1].Tag += onestr.Substring(0, onestr.Length - onestr.TrimStart().Length);
                            }
                            else
                            {
                                if (IsometryDataSet.IndividualData.Count == 0)
                                { IsometryDataSet.IndividualData.AddIndividualDataRow(string.Empty, string.Empty); }
                                IsometryDataSet.IndividualData[0].Tag0 = onestr.Substring(0, onestr.Length - onestr.TrimStart().Length);
                            }

                            // The row holds the trimmed text, an empty target and the trailing
                            // whitespace as its Tag, and takes the current MaxID before the
                            // counter is incremented.
                            IsometryDataSet.Translation.AddTranslationRow(onestr.Trim(), string.Empty, false, onestr.Substring(onestr.TrimEnd().Length), IsometryDataSet.MaxIDTable[0].MaxID++);
                            tempindex = restore = q + 1;
                        }
                        else
                        {
                            // Skipping this separator only moves the search start, so the sentence
                            // grows up to the next accepted separator.
                            restore = q + 1;
                        }
                        q = strArray[i].IndexOfAny(SEPARATOR, restore);
                    }
                    // Whatever follows the last accepted split becomes the line's final row. In
                    // the example above, " World." puts its leading space on the "Hello." row's
                    // Tag and becomes the row "World." with Tag "\n".
                    onestr = strArray[i].Substring(tempindex);
                    if (IsometryDataSet.Translation.Count > 0)
                    {
                        IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1].Tag += onestr.Substring(0, onestr.Length - onestr.TrimStart().Length);
                    }
                    else
                    {
                        if (IsometryDataSet.IndividualData.Count == 0)
                        { IsometryDataSet.IndividualData.AddIndividualDataRow(string.Empty, string.Empty); }
                        IsometryDataSet.IndividualData[0].Tag0 = onestr.Substring(0, onestr.Length - onestr.TrimStart().Length);
                    }

                    //一行の最後にまだ 。 があるんじゃないかな

                    if (onestr.TrimEnd().Length == 0)//もし文字数が0だったら
                    { IsometryDataSet.Translation.AddTranslationRow(string.Empty, string.Empty, false, "\n", IsometryDataSet.MaxIDTable[0].MaxID++); }//新規に改行のみ入れる
                    else
                    { IsometryDataSet.Translation.AddTranslationRow(onestr.Trim(), string.Empty, false, onestr.Substring(onestr.TrimEnd().Length) + "\n", IsometryDataSet.MaxIDTable[0].MaxID++); }//文の最後に改行をくっつける
                }
            }
            else//Tabで区切り、直接訳文をセットする
            {
                for (i = 0; i < strArray.Length; i++)
                {
                    // Lines without two non-empty tab fields are skipped. The fields are stored
                    // untrimmed, and any fields after the second are ignored.
                    string[] str = strArray[i].Split('\t');
                    if (str != null && str.Length >= 2 && str[0] != null && str[0] != string.Empty && str[1] != null && str[1] != string.Empty)
                    {
                        IsometryDataSet.Translation.AddTranslationRow(str[0], str[1], false, "\n", IsometryDataSet.MaxIDTable[0].MaxID++);
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Loads tab-separated term files. The fields are source, target, an optional note and an
        /// optional score. A missing, unparsable or zero score falls back to scores[i]; for
        /// example, "cat\tneko\tnoun\t7" gives note "noun" and score 7, while "cat\tneko" takes
        /// scores[i]. Each term is added to both the live data set and the companion copy with the
        /// same ID. The loop stops at the first null name, and scores needs an entry for each file
        /// read.
        /// </summary>
        private bool ReadTermFiles(string[] filenames, int[] scores)
        {
            int i, j;
            MyDataSet temp = new MyDataSet();
            // The companion file must already exist here. Any read or write failure shows a
            // message and returns false straight away.
            try { temp.ReadXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + ProjectFilePath + ".isxml"); return false; }
            for (i = 0; i < filenames.Length && filenames[i] != null; i++)
            {
                string[] strArray;
                try { strArray = System.IO.File.ReadAllLines(filenames[i]); }
                catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + filenames[i]); return false; }
                for (j = 0; j < strArray.Length; j++)
                {
                    string[] str = strArray[j].Split('\t');
                    if (str != null && str.Length >= 2 && str[0] != null && str[0] != string.Empty && str[1] != null && str[1] != string.Empty)
                    {
                        str[0] = str[0].Trim();
                        str[1] = str[1].Trim();
                        string option = string.Empty;
                        int opint = 0;
                        if (str.Length >= 3 && str[2] != null && str[2] != string.Empty)
                        { option = str[2].Trim(); }
                        if (str.Length >= 4 && str[3] != null && str[3] != string.Empty)
                        { int.TryParse(str[3], out opint); }
                        if (opint == 0)
                        { opint = scores[i]; }
                        // Both copies get the same ID value, and the counter advances once
                        // afterwards, so the live and companion rows stay matched by ID.
                        IsometryDataSet.Term.AddTermRow(str[0], str[1], opint, filenames[i], option, -1, IsometryDataSet.MaxIDTable[0].MaxID);
                        temp.Term.AddTermRow(str[0], str[1], opint, filenames[i], option, -1, IsometryDataSet.MaxIDTable[0].MaxID);
                        IsometryDataSet.MaxIDTable[0].MaxID++;
                    }
                }
                //用語ファイルの追加
                IsometryDataSet.TermFileTable.AddTermFileTableRow(filenames[i], scores[i]);
            }
            try { temp.WriteXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFilePath + ".isxml"); return false; }
            return true;
        }
        /// <summary>
        /// Loads tab-separated TM files into both the live data set and the companion copy under
        /// shared IDs, in the same way as ReadTermFiles. Pairs whose trimmed source and target are
        /// equal are dropped, and so are pairs where either side is only whitespace.
        /// </summary>
        private bool ReadTMFiles(string[] filenames)
        {
            int i, j;
            MyDataSet temp = new MyDataSet();
            try { temp.ReadXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + ProjectFilePath + ".isxml"); return false; }
            for (i = 0; i < filenames.Length && filenames[i] != null; i++)
            {
                string[] strArray;
                try { strArray = System.IO.File.ReadAllLines(filenames[i]); }
                catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + filenames[i]); return false; }
                for (j = 0; j < strArray.Length; j++)
                {
                    string filename = filenames[i];
                    string[] str2 = strArray[j].Split('\t');
                    if (str2 != null && str2.Length >= 2 && str2[0] != null && str2[0] != string.Empty && str2[1] != null && str2[1] != string.Empty)
                    {
                        str2[0] = str2[0].Trim();
                        str2[1] = str2[1].Trim();
                        //なし、同じはやめてほしいな
                        if (str2[0].Length > 0 && str2[1].Length > 0 && str2[0] != str2[1])
                        {
                            IsometryDataSet.TM.AddTMRow(str2[0], str2[1], filename, IsometryDataSet.MaxIDTable[0].MaxID);
                            temp.TM.AddTMRow(str2[0], str2[1], filename, IsometryDataSet.MaxIDTable[0].MaxID);
                            IsometryDataSet.MaxIDTable[0].MaxID++;
                        }
                    }
                }
                //TMファイルの追加
                IsometryDataSet.TMFileTable.AddTMFileTableRow(filenames[i]);
            }
            try { temp.WriteXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFilePath + ".isxml"); return false; }
            return true;
        }
        /// <summary>
        /// Removes one term file's terms from the live table and from the companion file, then
        /// drops the file from TermFileTable. "NewTerms" is never removed from TermFileTable. If
        /// the companion cannot be read or written, the method returns before touching
        /// TermFileTable.
        /// </summary>
        private void DeleteTermFile(string filename)
        {
            int i;
            //用語801ファイルの削除
            for (i = 0; i < IsometryDataSet.Term.Count; i++)
            {
                if (GetTextFromObject(IsometryDataSet.Term[i]["FileName"]) == filename)
                {
                    IsometryDataSet.Term.RemoveTermRow(IsometryDataSet.Term[i]);
                    // Removing a row shifts the next one into index i, so i is stepped back to
                    // check that row too.
                    i--;
                }
            }

            MyDataSet temp = new MyDataSet();
            try { temp.ReadXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + ProjectFilePath + ".isxml"); return; }
            // Single quotes are doubled for the DataTable filter syntax, and a null name is
            // matched as an empty string.
            foreach (DataRow f in temp.Term.Select("FileName = '" + (filename ?? string.Empty).Replace("'", "''") + "'"))
            {
                MyDataSet.TermRow q = (MyDataSet.TermRow)f;
                // Delete only marks the row. Rows marked this way are left out when WriteXml
                // writes the current data.
                q.Delete();
            }
            try { temp.WriteXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + ProjectFilePath + ".isxml"); return; }

            if (filename != "NewTerms")
            {
                //用語ファイルの削除
                for (i = 0; i < IsometryDataSet.TermFileTable.Count; i++)
                {
                    if (GetTextFromObject(IsometryDataSet.TermFileTable[i]["FileName"]) == filename)
                    {
                        IsometryDataSet.TermFileTable.RemoveTermFileTableRow(IsometryDataSet.TermFileTable[i]);
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// Works like DeleteTermFile for TM rows, except that TMFileTable entries are removed
        /// before the companion file is read, so they are gone even if that read fails.
        /// </summary>
        private void DeleteTMFile(string filename)
        {
            int i;
            //TM601ファイルの削除
            for (i = 0; i < IsometryDataSet.TM.Count; i++)
            {
                if (GetTextFromObject(IsometryDataSet.TM[i]["FileName"]) == filename)
                {
                    IsometryDataSet.TM.RemoveTMRow(IsometryDataSet.TM[i]);
                    i--;
                }
            }
            //TMファイルの削除
            for (i = 0; i < IsometryDataSet.TMFileTable.Count; i++)
            {
                if (GetTextFromObject(IsometryDataSet.TMFileTable[i]["FileName"]) == filename)
                {
                    IsometryDataSet.TMFileTable.RemoveTMFileTableRow(IsometryDataSet.TMFileTable[i]);
                    i--;
                }
            }

            MyDataSet temp = new MyDataSet();
            try { temp.ReadXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + ProjectFilePath + ".isxml"); return; }
            foreach (DataRow f in temp.TM.Select("FileName = '" + (filename ?? string.Empty).Replace("'", "''") + "'"))
            {
                MyDataSet.TMRow q = (MyDataSet.TMRow)f;
                q.Delete();
            }
            try { temp.WriteXml(ProjectFilePath + ".isxml"); }
            catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFilePath + ".isxml"); }
        }

        //この項目がクリックされたとき
        private void OpenProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenProjectWithDialog();
        }
        private void OpenProjectWithDialog()
        {
            DialogResult result = OpenProjectFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            { OpenProjectWithFileName(OpenProjectFileDialog.FileName); }
        }
        //IDの無い＜TranslationData＞、＜TM＞、＜Term＞がないかチェックする
        private void CheckIDExist()
        {
            CreateMaxID();
            foreach (MyDataSet.TranslationRow q in IsometryDataSet.Translation)
            { if (q["ID"] == System.DBNull.Value) { q["ID"] = IsometryDataSet.MaxIDTable[0].MaxID++; } }
            foreach (MyDataSet.TMRow t in IsometryDataSet.TM)
            { if (t["ID"] == System.DBNull.Value) { t["ID"] = IsometryDataSet.MaxIDTable[0].MaxID++; } }
            foreach (MyDataSet.TermRow r in IsometryDataSet.Term)
            { if (r["ID"] == System.DBNull.Value) { r["ID"] = IsometryDataSet.MaxIDTable[0].MaxID++; } }
        }
        /// <summary>
        /// Opens a project file and rebinds the grids to it. The grids are unbound first, so
        /// clearing and reloading the data set does not drive them. If a Translation row is found,
        /// the file takes the conversion branch: it is rewritten under another namespace, copied to
        /// the companion file, loaded, given missing IDs and written again. Otherwise the file is
        /// loaded as it is, after an optional autosave swap. An empty project is cleared again,
        /// with a message.
        /// </summary>
        private void OpenProjectWithFileName(string filename)
        
        {
            //グリッドのバインディングを切っておく
            TMDataGridView.DataSource = null;
            TMDataGridView.DataMember = null;
            TermGridView.DataSource = null;
            TermGridView.DataMember = null;
            BeforeGridView.DataSource = null;
            BeforeGridView.DataMember = null;
            AfterGridView.DataSource = null;
            AfterGridView.DataMember = null;

            #region プロジェクトの読み込み処理
            IsometryDataSet.Clear();
            MyDataSet temp = new MyDataSet();
            // temp reads the file under this namespace. Whether it finds any Translation row
            // decides which branch runs.
            temp.Namespace = "http://www.translator-tool.example/MyDataSet.xsd";
            try { temp.ReadXml(filename); }
            catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + filename); }

            if (temp.Translation.Count > 0)//上書き保存された従来のISXMLだったら
            {
                temp.Namespace = "http://web.translator-tool.example/MyDataSet.xsd";
                try { temp.WriteXml(filename); }
                catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + filename); }
                try { temp.WriteXml(filename + ".isxml"); }
                catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + filename + ".isxml"); }
                try { IsometryDataSet.ReadXml(filename); }
                catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + filename); }
                CheckIDExist();
                try { IsometryDataSet.WriteXml(filename); }
                catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + filename); }
            }
            else//SaveProject()によって作られたISXMLだったら
            {
                // The name must end in ".autosave.ixml", and its first occurrence must be at the
                // end; for example "a.ixml.autosave.ixml" maps back to "a.ixml". On OK the
                // autosave file is copied over that base file, with overwrite, and the base file
                // is opened.
                if (filename.Contains(".autosave.ixml") && filename.IndexOf(".autosave.ixml") == filename.Length - ".autosave.ixml".Length)
                {
                    if (MessageBox.Show(Localization.これは自動保存されたファイルです元のファイルと置き換えますか, Localization.自動保存ファイル, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        string tempstr = filename;
                        filename = filename.Substring(0, filename.Length - ".autosave.ixml".Length);
                        try { File.Copy(tempstr, filename, true); }
                        catch { MessageBox.Show(Localization.ファイルをコピーできませんでした); }
                    }
                    else { return; }
                }
                try { IsometryDataSet.ReadXml(filename); }
                catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + "\n" + filename); }
            }

            // A missing companion file is created from the loaded data, because the term and TM
            // loaders and deleters read it.
            if (File.Exists(filename + ".isxml") == false)
            {
                try { IsometryDataSet.WriteXml(filename + ".isxml"); }
                catch { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + filename); }
            }

            #endregion


            BeforeGridView.DataSource = BeforeTranslationBindingSource;
            AfterGridView.DataSource = AfterTranslationBindingSource;

            // Term rows show only when CurrentLineIndex is not negative. TM rows start filtered to
            // TranslationID = -1.
            TermBindingSource.Filter = "CurrentLineIndex >= 0";
            TermGridView.DataSource = TermBindingSource;
            TMRelationBindingSource.Filter = "TranslationID = -1";
            TMDataGridView.DataSource = TMRelationBindingSource;

            // Set after the autosave branch, so later saves go to the base file and not to the
            // autosave file.
            ProjectFilePath = filename;

            if (IsometryDataSet.Translation.Count > 0)//原文が一個でもあれば
            {
                EnableAll();
                SourceRichTextBox.Text = GetTextFromObject(IsometryDataSet.Translation[0]["Source"]);
                TargetRichTextBox.Text = GetTextFromObject(IsometryDataSet.Translation[0]["Target"]);
                // The edit boxes are filled from row 0, then RefreshLine and the search worker
                // start. The autosave timer runs only when its interval setting is above zero.
                RefreshLine(0, false);
                RunSearchTranslationBackgroundWorker();//前回のバックグラウンド処理を中止して訳文検索開始
                if (MySettings.Default.AutoSaveTimerInterval > 0) { AutoSaveTimer.Start(); }
            }
            else
            {
                IsometryDataSet.Clear();
                MessageBox.Show(Localization.原文がまったくありませんそのためファイルを読み込むことができません);
            }
        }
        //この項目がクリックされたとき
        private void SaveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyCurrentLineTextToDataSet();
            SaveProject(ProjectFilePath, false);
        }
        /// <summary>
        /// Does nothing for a null or empty name. A forced save writes synchronously on this
        /// thread. Otherwise a copy of the data set goes to the background worker, and if that
        /// worker is still busy this save request is skipped. Either way the status label goes back
        /// to コマンド at once, ProjectFilePath takes the given name, and the settings are saved.
        /// </summary>
        private void SaveProject(string ProjectFileName, bool IsForcedNow)
        {
            if (ProjectFileName != null && ProjectFileName != string.Empty)
            {
                ActionNameToolStripStatusLabel.Text = Localization.保存します;
                if (IsForcedNow == true)
                {
                    try 
                    { IsometryDataSet.WriteXml(ProjectFileName); }
                    catch 
                    { MessageBox.Show(Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFileName); }
                }
                else
                {
                    //バックグラウンド処理が終わっているか調べる
                    if (SaveProjectFileBackgroundWorker.IsBusy == false)
                    {//バックグラウンド開始
                        // The worker writes a copy, so the UI can keep editing the live data set.
                        SaveProjectFileBackgroundWorker.RunWorkerAsync((MyDataSet)IsometryDataSet.Copy());
                    }
                }
                ProjectFilePath = ProjectFileName;
                ActionNameToolStripStatusLabel.Text = Localization.コマンド;
                MySettings.Default.Save();
            }
        }
        #endregion

        //この項目がクリックされたとき
        private void NextTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps TMLineNom between 0 and the TM grid's last row index before refreshing the TM
            // text box.
            if (TMDataGridView.RowCount - 1 > TMLineNom)
            { TMLineNom++; RefreshTMStrBox(); }
        }
        //この項目がクリックされたとき
        private void BeforeTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (0 < TMLineNom)
            { TMLineNom--; RefreshTMStrBox(); }
        }
        //この項目がクリックされたとき
        private void SaveTermFileToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CopyCurrentLineTextToDataSet();
            OpenSaveTermOrTMForm(false);
        }
        /// <summary>
        /// Lets the user pick one of the project's term or TM files. Nothing is saved on Cancel,
        /// and an OK with no file chosen gives a message.
        /// </summary>
        private void OpenSaveTermOrTMForm(bool IsTM)
        {
            SelectTermOrTM F = new SelectTermOrTM();
            if (IsTM == false) { F.FileNames = GetTermFileNames(); }
            else { F.FileNames = GetTMFileNames(); }
            if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (F.SelectedFileName == null || F.SelectedFileName == string.Empty)
                { MessageBox.Show(Localization.ファイルを選択してください); return; }
                if (IsTM == true)
                { SaveTM(F.SelectedFileName); }
                else
                { SaveTerm(F.SelectedFileName); }
            }
        }
        /// <summary>
        /// Writes one term as a tab-separated line ending in "\n", and skips rows with no source or
        /// target. The columns follow TermSaveFileDialog.FilterIndex: 1 and 4 give source and
        /// target, 2 and 5 add the note, 3 and 6 add the note and the score. A note or score that
        /// is DBNull is left out.
        /// </summary>
        private void WriteTerm(MyDataSet.TermRow termrow, int TermSaveFileDialogFilterIndex, StreamWriter streamwriter)
        {
            if ((termrow["Source"] != System.DBNull.Value && termrow["Target"] != System.DBNull.Value))
            {
                streamwriter.Write(termrow.Source + "\t" + termrow.Target);
                if (TermSaveFileDialog.FilterIndex == 2 || TermSaveFileDialog.FilterIndex == 3 || TermSaveFileDialog.FilterIndex == 5 || TermSaveFileDialog.FilterIndex == 6)
                {
                    if (termrow["Note"] != System.DBNull.Value) { streamwriter.Write("\t" + GetTextFromObject(termrow["Note"])); }
                }
                if (TermSaveFileDialog.FilterIndex == 3 || TermSaveFileDialog.FilterIndex == 6)
                {
                    if (termrow["Score"] != System.DBNull.Value) { streamwriter.Write("\t" + termrow.Score.ToString()); }
                }
                streamwriter.Write("\n");
            }
        }
        /// <summary>
        /// Writes one TM pair as source, a tab, target and "\n", skipping rows where either side is
        /// DBNull.
        /// </summary>
        private void WriteTM(MyDataSet.TMRow tmrow, int TMSaveFileDialogFilterIndex, StreamWriter streamwriter)
        {
            if ((tmrow["Source"] != System.DBNull.Value && tmrow["Target"] != System.DBNull.Value))
            {
                streamwriter.Write(tmrow.Source + "\t" + tmrow.Target);
                streamwriter.Write("\n");
            }
        }
        /// <summary>
        /// Exports the live terms whose FileName matches the chosen file, to a path picked in
        /// TermSaveFileDialog. For filter indexes 4 to 6, the companion file's terms whose ID is
        /// not in the live table are also written, whatever their file name.
        /// </summary>
        private void SaveTerm(string filename)
        {
            if (TermSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter streamwriter = new StreamWriter(TermSaveFileDialog.FileName))
                {
                    foreach (DataRow q in IsometryDataSet.Term.Select("FileName = '" + (filename ?? string.Empty).Replace("'", "''") + "'"))
                    {
                        MyDataSet.TermRow termrow = (MyDataSet.TermRow)q;
                        WriteTerm(termrow, TermSaveFileDialog.FilterIndex, streamwriter);
                    }
                    //すべて 折り返しあり、切り捨てありバージョン
                    if (TermSaveFileDialog.FilterIndex >= 4 && TermSaveFileDialog.FilterIndex <= 6)
                    {
                        //定訳非pendingのみ表示で見えないタームをセーブするため
                        MyDataSet temp = new MyDataSet();
                        // If the companion cannot be read, the method returns. The using block
                        // still closes the writer, so the file keeps the first pass.
                        try { temp.ReadXml(ProjectFilePath + ".isxml"); }
                        catch { MessageBox.Show(Localization.ファイルを開くことができませんでした + ProjectFilePath + ".isxml"); return; }
                        foreach (MyDataSet.TermRow term in temp.Term)
                        {
                            bool f = false;
                            // The loop only tests whether a live row with this ID exists. Rows
                            // found there were already written in the first pass.
                            foreach (DataRow q in IsometryDataSet.Term.Select("ID = " + term.ID.ToString()))
                            { MyDataSet.TermRow termrow = (MyDataSet.TermRow)q; f = true; }
                            if (f == false)
                            { WriteTerm(term, TermSaveFileDialog.FilterIndex, streamwriter); }
                        }
                    }
                }
            }
        }
    }
}
