/*
 * Menu, context-menu and focus handlers on the main form that save translation memory and terms,
 * close the project, merge and split translation lines, replace terms in the target text, tidy the
 * term table and queue hit-count searches. Most handlers first call CopyCurrentLineTextToDataSet
 * so the text being edited reaches IsometryDataSet before the data is changed. Line merges and
 * splits edit the Translation table row by row, reset the stored memory matches of the affected
 * lines through SetTMRTMFinishedFalse, redraw both text boxes, restart the background translation
 * search and empty both undo and redo stacks. New rows take their ID from the shared counter
 * MaxIDTable[0].MaxID, which is read and then incremented.
 */
#region インポート

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Globalization;

#endregion インポート

namespace Isometry
{
    /// <summary>
    /// Mainform
    /// </summary>
    public partial class MainForm : Form
    {

        #region メイン

        // --- ◆翻訳メモリを保存するメソッド ---
        /// <summary>
        /// 翻訳メモリを保存するメソッド
        /// </summary>
        private void SaveTM(string filename)
        {
            // Nothing is written unless the user confirms the save dialog.
            if (TMSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Filter 1 hands each in-memory memory row to WriteTM. Any other filter writes
                // plain "source TAB target" lines ended by "\n".
                if (TMSaveFileDialog.FilterIndex == 1)
                {
                    using (StreamWriter myStreamWriter = new StreamWriter(TMSaveFileDialog.FileName))
                    {
                        // The file name is quoted for the DataTable.Select expression: each single
                        // quote is doubled and a null name is matched as an empty string.
                        foreach (MyDataSet.TMRow myTMRow in IsometryDataSet.TM.Select("FileName = '" + (filename ?? String.Empty).Replace("'", "''") + "'"))
                        {
                            this.WriteTM(myTMRow, TMSaveFileDialog.FilterIndex, myStreamWriter);
                        }
                    }
                }
                else
                {
                    // The output file is created here, before the project's .isxml file is read.
                    // If that read fails, the method returns and leaves the new file empty.
                    using (StreamWriter myStreamWriter = new StreamWriter(TMSaveFileDialog.FileName))
                    {
                        MyDataSet myDataSet = new MyDataSet();
                        #region タグを削除したデータを読み込む
                        try
                        {
                            // The rows to export are taken from a separate data set loaded from
                            // the project path plus ".isxml", not from IsometryDataSet.
                            myDataSet.ReadXml(this.ProjectFilePath + ".isxml");
                        }
                        catch
                        {
                            // The message ends with the path that could not be read.
                            MessageBox.Show(Localization.ファイルを開くことができませんでした + this.ProjectFilePath + ".isxml");
                            return;
                        }
                        #endregion
                        // Each matching row from the .isxml file is looked up by ID in the
                        // in-memory TM table, so the text written comes from the live data
                        // wherever the ID exists there.
                        foreach (MyDataSet.TMRow myTMRow in myDataSet.TM.Select("FileName = '" + (filename ?? String.Empty).Replace("'", "''") + "'"))
                        {
                            #region タグを追加して書き出す
                            bool tmwritten = false;
                            // Every in-memory row with the same ID is written. With duplicate IDs,
                            // one file row can produce several lines.
                            foreach (MyDataSet.TMRow eachrow in IsometryDataSet.TM.Select("ID = " + myTMRow.ID))
                            {
                                myStreamWriter.Write(this.GetTextFromObject(eachrow["Source"]) + "\t" + this.GetTextFromObject(eachrow["Target"]) + "\n");
                                tmwritten = true;
                            }
                            // When no in-memory row has this ID, the file row's own source and
                            // target are written instead, so no row is skipped.
                            if (!tmwritten)
                            {
                                myStreamWriter.Write(this.GetTextFromObject(myTMRow["Source"]) + "\t" + this.GetTextFromObject(myTMRow["Target"]) + "\n");
                            }
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 翻訳メモリファイルを別名で保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveTranslationMemoryFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The text being edited is stored in the data set first, so it is part of what gets
            // saved.
            this.CopyCurrentLineTextToDataSet(null);

            this.OpenSaveTermOrTMForm(true);
        }

        /// <summary>
        /// 使用した用語のみを別名で保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TermUsedSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.SaveUsedTerm();
        }

        /// <summary>
        /// 使用した用語のみを保存する
        /// </summary>
        private void SaveUsedTerm()
        {
            // Each Term row is written in the format chosen by the dialog's filter index.
            if (TermSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (StreamWriter myStreamWriter = new StreamWriter(TermSaveFileDialog.FileName))
                {
                    foreach (MyDataSet.TermRow myTermRow in IsometryDataSet.Term)
                    {
                        // DBNull is checked before the typed Source and Target properties are
                        // read, because typed DataSet accessors throw on null columns. Only terms
                        // that IsThisTermUsed reports as used are written.
                        if (myTermRow["Source"] != DBNull.Value && myTermRow["Target"] != DBNull.Value && this.IsThisTermUsed(myTermRow.Source, myTermRow.Target, false))
                        {
                            this.WriteTerm(myTermRow, TermSaveFileDialog.FilterIndex, myStreamWriter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// プロジェクトを閉じる場合の処理
        /// </summary>
        private void CloseProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.CloseProject(false);
        }

        /// <summary>
        /// プロジェクトを閉じる場合の共通処理
        /// </summary>
        /// <param name="IsFormClosing">MainFormが閉じられる場合にはtrue</param>
        /// <returns>キャンセルすべき場合はtrue</returns>
        private bool CloseProject(bool IsFormClosing)
        {
            // With no project path set, nothing is asked and false is returned, so closing goes
            // ahead.
            if (this.ProjectFilePath != null && this.ProjectFilePath != String.Empty)
            {
                // Yes saves before closing, No closes without saving, and Cancel stops the close.
                DialogResult dr = MessageBox.Show(Localization.プロジェクトを保存しますか, Localization.保存, MessageBoxButtons.YesNoCancel);

                if (dr == DialogResult.Yes)
                {
                    // The running translation search is asked to cancel. Saving is then driven by
                    // one of the two flags together with SaveBeforeMainFormClosedTimer, not done
                    // here.
                    SearchTranslationBackgroundWorker.CancelAsync();

                    // When the form itself is closing, true is returned so the current close is
                    // cancelled while the save is pending.
                    if (IsFormClosing)
                    {
                        AfterSearchTranslationSaveProjectFileAndCloseMainForm = true;
                        SaveBeforeMainFormClosedTimer.Start();
                        return true;
                    }
                    else
                    {
                        // When only the project is closing, the flag is set, the timer is started,
                        // and the code falls through to stop auto-save and return false.
                        AfterSearchTranslationSaveProjectFileAndCloseProject = true;
                        SaveBeforeMainFormClosedTimer.Start();
                    }
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Cancel returns true before the auto-save timer is stopped, so auto-save
                    // keeps running.
                    return true;
                }
                else if (dr == DialogResult.No && !IsFormClosing)
                {
                    // Choosing No while the form stays open resets the form through InitiateAll.
                    // When the form is closing, No simply lets it close.
                    this.InitiateAll();
                }
                // Auto-save stops for both Yes and No.
                this.AutoSaveTimer.Stop();
            }

            return false;
        }

        /// <summary>
        /// 訳文欄に原文欄テキストをコピーする
        /// </summary>
        private void CopySourceToTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RTF is copied rather than plain text, so formatting in the source box comes across
            // too.
            TargetRichTextBox.Rtf = SourceRichTextBox.Rtf;
        }

        /// <summary>
        /// 用語を置換
        /// </summary>
        private void ReplaceWithTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string temp = TargetRichTextBox.Text;

            // ReplacingWithTerms is true only while the replacement loop runs. It is set back to
            // false before the result is written to the target box.
            this.ReplacingWithTerms = true;

            // Each term's CurrentLineIndex is set to the length of its source text. The loop stops
            // one short of Rows.Count, so the grid's last row is never read.
            for (int i = 0; i < TermGridView.Rows.Count - 1; i++)
            {
                ((MyDataSet.TermRow)((DataRowView)TermGridView.Rows[i].DataBoundItem).Row)["CurrentLineIndex"] = this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).Length;
            }

            // Sorting by length descending makes longer terms replace first. For example, "file
            // name" is handled before "file", so the shorter term cannot break up the longer one.
            TermBindingSource.Sort = "CurrentLineIndex DESC, Score DESC";

            for (int i = 0; i < TermGridView.Rows.Count - 1; i++)
            {
                // A term is applied only if its score is at least ReplaceMinimumScore, its source
                // and target are present, and the target text contains the source under a
                // lower-case, culture-aware comparison.
                if (TermGridView["TermScoreDataGridViewTextBoxColumn", i].Value != null && TermGridView["TermScoreDataGridViewTextBoxColumn", i].Value != DBNull.Value && (int)TermGridView["TermScoreDataGridViewTextBoxColumn", i].Value >= MySettings.Default.ReplaceMinimumScore
                    && TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value != null && TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value != null
                    && TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value != DBNull.Value && TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value != DBNull.Value
                    && temp.ToLower(MySettings.Default.SourceCulture).Contains(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture)))
                {
                    // Case is normalized before replacing, because String.Replace is
                    // case-sensitive. Source "Apple" on "APPLE pie, Apple tart" first turns
                    // "APPLE" into "apple".
                    temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToUpper(MySettings.Default.SourceCulture), this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture));
                    if (this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).Length > 1)
                    {
                        // Next, the form with only its first letter upper-case is lowered. "Apple"
                        // becomes "apple", so the text is now "apple pie, apple tart".
                        temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToUpper(MySettings.Default.SourceCulture).Substring(0, 1) + this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture).Substring(1), this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture));
                    }
                    else if (this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).Length == 1)
                    {
                        temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToUpper(MySettings.Default.SourceCulture), this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture));
                    }
                    // Four variants are then replaced with the target: exact, lower-case,
                    // upper-case and word-capitalized. In the example, the lower-case pass turns
                    // both "apple" into the target.
                    temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value), this.GetTextFromObject(TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value));
                    temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToLower(MySettings.Default.SourceCulture), this.GetTextFromObject(TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value));
                    temp = temp.Replace(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value).ToUpper(MySettings.Default.SourceCulture), this.GetTextFromObject(TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value));
                    // The word-capitalized variant covers multi-word terms such as "new york"
                    // appearing as "New York".
                    temp = temp.Replace(this.ToUpperAtFirstLetter(this.GetTextFromObject(TermGridView["TermSourceDataGridViewTextBoxColumn", i].Value), MySettings.Default.SourceCulture), this.GetTextFromObject(TermGridView["TermTargetDataGridViewTextBoxColumn", i].Value));
                }
            }
            // The plain text is written back to the target box, and the term search is run again
            // on the new text.
            this.ReplacingWithTerms = false;
            TargetRichTextBox.Text = temp;
            this.SearchTerm(true);
        }

        /// <summary>
        /// 単語の先頭のみ大文字にする
        /// </summary>
        /// <param name="originalstring"></param>
        /// <param name="originalcultureinfo"></param>
        /// <returns></returns>
        private string ToUpperAtFirstLetter(string originalstring, CultureInfo originalcultureinfo)
        {
            // Capitalizes the first character and every character that follows whitespace or
            // anything outside ASCII a-z and A-Z. For example, "new york-city" becomes "New
            // York-City". An empty input returns an empty string.
            string result = String.Empty;
            bool isstartofword = false;

            foreach (char eachchar in originalstring.ToCharArray())
            {

                // The flag is false for the first character and right after a separator, so that
                // character is upper-cased in the given culture.
                if (!isstartofword)
                {
                    result += eachchar.ToString().ToUpper(originalcultureinfo);
                    isstartofword = true;
                }
                else
                {
                    result += eachchar;
                }

                // Whitespace, digits, punctuation and non-ASCII letters such as "é" all count as
                // word breaks. In "café au", the "a" after "é" is therefore capitalized as well.
                if (eachchar.ToString().Trim() == String.Empty || (eachchar < 'a' || eachchar > 'z') && (eachchar < 'A' || eachchar > 'Z'))
                {
                    isstartofword = false;
                }
            }

            return result;
        }

        /// <summary>
        /// 指定した行に移動する
        /// </summary>
        /// <param name="linenom"></param>
        private void MoveToThisLine(int linenom)
        {
            this.RefreshLine(linenom, false);
        }

        /// <summary>
        /// 指定したメモリ行に移動する
        /// </summary>
        /// <param name="tmlinenom"></param>
        private void MoveToThisLineTM(int tmlinenom)
        {
            // Sets the current memory line, then redraws the memory text boxes for it.
            TMLineNom = tmlinenom;
            RefreshTMStrBox();
        }

        /// <summary>
        /// コンテキストメニューを開いた位置の行に移動する
        /// </summary>
        private void MoveHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current line's text is stored before the cursor position may move to another
            // line.
            this.CopyCurrentLineTextToDataSet(null);

            // The screen position saved before the context menu opened is used, because the menu
            // has since moved the mouse's relevance.
            Point cursorpoint = CursorPointBeforeContextMenuStrip;

            // Both translation grids share the same line numbering, so a hit in either one gives a
            // translation line.
            int linenom = this.GetDisplayedRowIndexAtPoint(BeforeGridView, cursorpoint);
            if (linenom < 0)
            {
                linenom = this.GetDisplayedRowIndexAtPoint(AfterGridView, cursorpoint);
            }
            if (linenom >= 0)
            {
                this.MoveToThisLine(linenom);
                return;
            }

            // The memory grid is tried only when neither translation grid has a row at the cursor.
            int tmlinenom = this.GetDisplayedRowIndexAtPoint(TMDataGridView, cursorpoint);
            if (tmlinenom >= 0)
            {
                this.MoveToThisLineTM(tmlinenom);
            }
        }

        /// <summary>
        /// 画面上の位置にある表示中の行番号を返す。見つからない場合は-1
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="screenpoint"></param>
        /// <returns></returns>
        private int GetDisplayedRowIndexAtPoint(DataGridView grid, Point screenpoint)
        {
            // Only rows on screen are checked, including a partly visible last row. Only the Y
            // coordinate is compared, so the X position is ignored.
            for (int i = 0; i < grid.DisplayedRowCount(true); i++)
            {
                int rowindex = grid.FirstDisplayedScrollingRowIndex + i;
                Rectangle rowrectangle = grid.GetRowDisplayRectangle(rowindex, false);
                // The saved point is in screen coordinates, so it is converted to the grid's
                // client coordinates before comparing.
                int y = grid.PointToClient(screenpoint).Y;
                // Both edges are inclusive. On a boundary shared by two rows, the upper row is
                // returned.
                if (rowrectangle.Top <= y && rowrectangle.Bottom >= y)
                {
                    return rowindex;
                }
            }
            return -1;
        }

        /// <summary>
        /// 訳文欄に記憶欄用テキストをコピーする
        /// </summary>
        private void UseTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The memory text replaces the current selection, or is inserted at the caret when
            // nothing is selected. The line is then refreshed.
            TargetRichTextBox.SelectedText = TMStr2Box.Text;
            RefreshLine(LineNom, false);
        }

        /// <summary>
        /// 行を更新する
        /// </summary>
        private void RefreshLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshLine(LineNom, false);
        }

        /// <summary>
        /// 行を翻訳メモリで更新する
        /// </summary>
        private void RefreshLineWithTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The line's stored memory matches and its finished flag are cleared before the
            // refresh runs with true.
            this.SetTMRTMFinishedFalse(LineNom);
            this.RefreshLine(LineNom, true);
        }
        #endregion メイン

        #region 結合
        /// <summary>
        /// 結合を押した時の処理。結合を行う
        /// </summary>
        private void CombineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.CombineBothWithNextLine();
        }

        /// <summary>
        /// 結合を行う
        /// </summary>
        private void CombineBothWithNextLine()
        {
            // Merging needs a following line. On the last line nothing happens.
            if (LineNom + 1 < IsometryDataSet.Translation.Rows.Count)
            {
                // The current line's Tag is placed between the two texts. Source "Hello." with Tag
                // " " and next source "World." becomes "Hello. World.". The target is joined the
                // same way.
                IsometryDataSet.Translation.Rows[LineNom]["Source"] = IsometryDataSet.Translation.Rows[LineNom]["Source"] + GetTextFromObject(IsometryDataSet.Translation[LineNom]["Tag"]) + GetTextFromObject(IsometryDataSet.Translation.Rows[LineNom + 1]["Source"]);
                IsometryDataSet.Translation.Rows[LineNom]["Target"] = IsometryDataSet.Translation.Rows[LineNom]["Target"] + GetTextFromObject(IsometryDataSet.Translation[LineNom]["Tag"]) + GetTextFromObject(IsometryDataSet.Translation.Rows[LineNom + 1]["Target"]);
                // The merged line takes the next line's Tag, so the text that followed the removed
                // line still follows the merged one.
                IsometryDataSet.Translation.Rows[LineNom]["Tag"] = IsometryDataSet.Translation.Rows[LineNom + 1]["Tag"];
                // Removing the next row shifts every later line's index down by one.
                IsometryDataSet.Translation.Rows.RemoveAt(LineNom + 1);
                SourceRichTextBox_Byoga();
                TargetRichTextBox_Byoga();
                this.SetTMRTMFinishedFalse(LineNom);
                this.RunSearchTranslationBackgroundWorker();
                // Undo and redo history is discarded after every merge and every split.
                this.AllUndoStack.Clear();
                this.AllRedoStack.Clear();
            }
        }

        /// <summary>
        /// 片方結合を押した時の処理。片方結合を行う
        /// </summary>
        private void CombineOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.CombineOneWithNextLine();
        }

        /// <summary>
        /// 片方結合を行う
        /// </summary>
        private void CombineOneWithNextLine()
        {

            // One-sided merge keeps the row count. Only one column moves up, and the other column
            // stays where it is.
            if (LineNom + 1 < IsometryDataSet.Translation.Rows.Count)
            {
                // Both grids are unbound during the row-by-row shifting and bound again after it.
                BeforeGridView.DataSource = null;
                AfterGridView.DataSource = null;

                // Which column is merged follows the control that is active: the source box merges
                // sources, and anything else merges targets.
                if (this.MainFormActiveControlName == ControlName.SourceRichTextBox)
                {
                    IsometryDataSet.Translation.Rows[LineNom]["Source"] = IsometryDataSet.Translation.Rows[LineNom]["Source"] + GetTextFromObject(IsometryDataSet.Translation[LineNom]["Tag"]) + GetTextFromObject(IsometryDataSet.Translation.Rows[LineNom + 1]["Source"]);
                    IsometryDataSet.Translation.Rows[LineNom]["Tag"] = IsometryDataSet.Translation.Rows[LineNom + 1]["Tag"];

                    for (int i = LineNom + 1; i < IsometryDataSet.Translation.Count - 1; i++)
                    {
                        IsometryDataSet.Translation.Rows[i]["Source"] = IsometryDataSet.Translation.Rows[i + 1]["Source"];
                        IsometryDataSet.Translation.Rows[i]["Tag"] = IsometryDataSet.Translation.Rows[i + 1]["Tag"];
                        IsometryDataSet.Translation.Rows[i]["TMRTMFinished"] = IsometryDataSet.Translation.Rows[i + 1]["TMRTMFinished"];
                        IsometryDataSet.Translation.Rows[i]["ID"] = IsometryDataSet.Translation.Rows[i + 1]["ID"];

                    }

                    // The freed last row gets an empty source and tag, and a new ID from the
                    // shared counter.
                    IsometryDataSet.Translation.Rows[IsometryDataSet.Translation.Count - 1]["Source"] = String.Empty;
                    IsometryDataSet.Translation.Rows[IsometryDataSet.Translation.Count - 1]["Tag"] = String.Empty;
                    this.SetTMRTMFinishedFalse(IsometryDataSet.Translation.Count - 1);
                    // The post-increment gives the row the counter's current value and then
                    // advances the counter.
                    IsometryDataSet.Translation.Rows[IsometryDataSet.Translation.Count - 1]["ID"] = IsometryDataSet.MaxIDTable[0].MaxID++;

                    this.SetTMRTMFinishedFalse(LineNom);
                }
                else
                {
                    // Targets are joined without the Tag text between them.
                    IsometryDataSet.Translation.Rows[LineNom]["Target"] = IsometryDataSet.Translation.Rows[LineNom]["Target"] + GetTextFromObject(IsometryDataSet.Translation.Rows[LineNom + 1]["Target"]);
                    for (int i = LineNom + 1; i < IsometryDataSet.Translation.Count - 1; i++)
                    {
                        IsometryDataSet.Translation.Rows[i]["Target"] = IsometryDataSet.Translation.Rows[i + 1]["Target"];
                    }
                    // After the targets shift up, the last row's target is left empty.
                    IsometryDataSet.Translation.Rows[IsometryDataSet.Translation.Count - 1]["Target"] = String.Empty;
                }
                BeforeGridView.DataSource = BeforeTranslationBindingSource;
                AfterGridView.DataSource = AfterTranslationBindingSource;
                SourceRichTextBox_Byoga();
                TargetRichTextBox_Byoga();
                this.RunSearchTranslationBackgroundWorker();
                this.AllUndoStack.Clear();
                this.AllRedoStack.Clear();
            }
        }

        #endregion 結合

        #region 分割

        /// <summary>
        /// 分割を押した時の処理。分割を行う
        /// </summary>
        private void SeparateBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.SeparateBoth();
        }

        /// <summary>
        /// 分割を行う
        /// </summary>
        private void SeparateBoth()
        {
            // The new row takes a fresh ID and is inserted directly after the current line.
            MyDataSet.TranslationRow myTranslationRow = (MyDataSet.TranslationRow)IsometryDataSet.Translation.NewRow();
            myTranslationRow.ID = IsometryDataSet.MaxIDTable[0].MaxID++;
            IsometryDataSet.Translation.Rows.InsertAt(myTranslationRow, LineNom + 1);

            // The text is split at the caret of the active box. The half after the caret moves to
            // the new line. The other column of the new line is not filled.
            if (this.MainFormActiveControlName == ControlName.SourceRichTextBox)
            {
                IsometryDataSet.Translation[LineNom]["Source"] = SourceRichTextBox.Text.Substring(0, SourceRichTextBox.SelectionStart);
                IsometryDataSet.Translation[LineNom + 1]["Source"] = SourceRichTextBox.Text.Substring(SourceRichTextBox.SelectionStart);
            }
            else if (this.MainFormActiveControlName == ControlName.TargetRichTextBox)
            {
                IsometryDataSet.Translation[LineNom]["Target"] = TargetRichTextBox.Text.Substring(0, TargetRichTextBox.SelectionStart);
                IsometryDataSet.Translation[LineNom + 1]["Target"] = TargetRichTextBox.Text.Substring(TargetRichTextBox.SelectionStart);
            }
            // The current Tag moves to the new second half, and the first half gets an empty Tag,
            // because the text that followed the whole line now follows its end.
            IsometryDataSet.Translation[LineNom + 1]["Tag"] = IsometryDataSet.Translation[LineNom]["Tag"];
            IsometryDataSet.Translation[LineNom]["Tag"] = String.Empty;

            // The new row is given another ID here, so each split uses two values of the counter.
            IsometryDataSet.Translation[LineNom + 1].ID = IsometryDataSet.MaxIDTable[0].MaxID++;
            this.SetTMRTMFinishedFalse(LineNom);
            this.SetTMRTMFinishedFalse(LineNom + 1);
            SourceRichTextBox_Byoga();
            TargetRichTextBox_Byoga();
            this.RunSearchTranslationBackgroundWorker();
            this.AllUndoStack.Clear();
            this.AllRedoStack.Clear();
        }

        /// <summary>
        /// 片方分割を押したとき
        /// </summary>
        private void SeparateOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.SeparateOne();
        }

        /// <summary>
        /// 片方分割を行う
        /// </summary>
        private void SeparateOne()
        {
            // One-sided split inserts a row and then shifts the other column back up. Only the
            // split column gains an entry, and the other column ends with an empty last cell.
            BeforeGridView.DataSource = null;
            AfterGridView.DataSource = null;
            int i;
            MyDataSet.TranslationRow myTranslationRow = (MyDataSet.TranslationRow)IsometryDataSet.Translation.NewRow();
            myTranslationRow.ID = IsometryDataSet.MaxIDTable[0].MaxID++;
            IsometryDataSet.Translation.Rows.InsertAt(myTranslationRow, LineNom + 1);

            // Source split example: sources [A,B] and targets [a,b], with A split into A1 and A2,
            // give sources [A1,A2,B] and targets [a,b,""].
            if (this.MainFormActiveControlName == ControlName.SourceRichTextBox)
            {
                IsometryDataSet.Translation[LineNom]["Source"] = SourceRichTextBox.Text.Substring(0, SourceRichTextBox.SelectionStart);
                IsometryDataSet.Translation[LineNom + 1]["Source"] = SourceRichTextBox.Text.Substring(SourceRichTextBox.SelectionStart);

                // Each target below the split moves up one row, undoing the shift caused by the
                // insert.
                for (i = LineNom + 1; i < IsometryDataSet.Translation.Count - 1; i++)
                {
                    IsometryDataSet.Translation[i]["Target"] = GetTextFromObject(IsometryDataSet.Translation[i + 1]["Target"]);
                }
                IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1]["Target"] = String.Empty;

                IsometryDataSet.Translation[LineNom + 1]["Tag"] = IsometryDataSet.Translation[LineNom]["Tag"];
                IsometryDataSet.Translation[LineNom]["Tag"] = String.Empty;

                IsometryDataSet.Translation[LineNom + 1].ID = IsometryDataSet.MaxIDTable[0].MaxID++;
                this.SetTMRTMFinishedFalse(LineNom + 1);
                this.SetTMRTMFinishedFalse(LineNom);
            }
            else if (this.MainFormActiveControlName == ControlName.TargetRichTextBox)
            {
                // Target split example: [A,B]/[a,b], with a split into a1 and a2, gives sources
                // [A,B,""] and targets [a1,a2,b].
                IsometryDataSet.Translation[LineNom]["Target"] = TargetRichTextBox.Text.Substring(0, TargetRichTextBox.SelectionStart);
                IsometryDataSet.Translation[LineNom + 1]["Target"] = TargetRichTextBox.Text.Substring(TargetRichTextBox.SelectionStart);

                // Source, Tag, ID and finished flag move up together, so the source lines and
                // their memory state stay where they were.
                for (i = LineNom + 1; i < IsometryDataSet.Translation.Count - 1; i++)
                {
                    IsometryDataSet.Translation[i]["Source"] = GetTextFromObject(IsometryDataSet.Translation[i + 1]["Source"]);
                    IsometryDataSet.Translation[i]["Tag"] = IsometryDataSet.Translation[i + 1]["Tag"];
                    IsometryDataSet.Translation[i]["ID"] = IsometryDataSet.Translation[i + 1]["ID"];
                    IsometryDataSet.Translation[i]["TMRTMFinished"] = IsometryDataSet.Translation[i + 1]["TMRTMFinished"];
                }

                // The new empty last row gets an empty source and tag, a fresh ID, and a cleared
                // finished flag.
                IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1]["Source"] = String.Empty;
                IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1]["Tag"] = String.Empty;
                IsometryDataSet.Translation[IsometryDataSet.Translation.Count - 1]["ID"] = IsometryDataSet.MaxIDTable[0].MaxID++;
                this.SetTMRTMFinishedFalse(IsometryDataSet.Translation.Count - 1);
            }

            BeforeGridView.DataSource = BeforeTranslationBindingSource;
            AfterGridView.DataSource = AfterTranslationBindingSource;
            SourceRichTextBox_Byoga();
            TargetRichTextBox_Byoga();
            this.RunSearchTranslationBackgroundWorker();
            this.AllUndoStack.Clear();
            this.AllRedoStack.Clear();
        }

        /// <summary>
        /// 翻訳メモリ検索終了フラグをfalseにし、翻訳メモリを破棄する
        /// </summary>
        private void SetTMRTMFinishedFalse(int linenom)
        {
            // When the background memory search is working on this line, its result is marked to
            // be discarded.
            if (this.BackgroundTMSearchLineNom == linenom)
                this.NullifyBackgroundTMSearch = true;

            // Select returns an array, so the matching TMRelation rows can be deleted while the
            // loop runs over them.
            foreach (DataRow eachrow in IsometryDataSet.TMRelation.Select("TranslationID = " + IsometryDataSet.Translation[linenom].ID))
            {
                MyDataSet.TMRelationRow mytmrelationrow = (MyDataSet.TMRelationRow)eachrow;
                mytmrelationrow.Delete();
            }

            // The flag is cleared after the relations are deleted, so the line is marked as not
            // yet searched.
            IsometryDataSet.Translation[linenom]["TMRTMFinished"] = false;
        }

        #endregion　分割

        #region その他のイベントハンドラ

        #region リーブ
        /// <summary>
        /// 原文欄からフォーカスが離れた時の処理。テキストをデータセットにコピーする
        /// </summary>
        private void SourceRichTextBox_Leave(object sender, EventArgs e)
        {
            // The argument is true from the source box, false from the target box, and null from
            // the menu commands.
            this.CopyCurrentLineTextToDataSet(true);
        }

        /// <summary>
        /// 訳文欄からフォーカスが離れた時の処理。テキストをデータセットにコピーする
        /// </summary>
        private void TargetRichTextBox_Leave(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(false);
        }

        /// <summary>
        /// 用語グリッドからフォーカスが離れた時の処理。Currentをnullにして、青枠を消す
        /// </summary>
        private void TermGridView_Leave(object sender, EventArgs e)
        {
            // Clearing CurrentCell removes the current-cell highlight when focus leaves the grid.
            TermGridView.CurrentCell = null;
        }

        /// <summary>
        /// 記憶グリッドからフォーカスが離れた時の処理。Currentをnullにして、青枠を消す
        /// </summary>
        private void TMDataGridView_Leave(object sender, EventArgs e)
        {
            TMDataGridView.CurrentCell = null;
        }
        #endregion リーブ

        #region 隠してある機能 ---テスト機能---
        /// <summary>
        /// TEST
        /// </summary>
        private void テストToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IsometryDataSet.ReadXml(@"C:\Documents and Settings\Owner\My Documents\Visual Studio 2005\Projects\Isometry\Isometry\TermXMLFile.xml");
            BeforeGridView.DataSource = IsometryDataSet.Translation;
            SourceRichTextBox.DataBindings.Add("Text", IsometryDataSet, "Translation.Source");
        }
        #endregion 隠してある機能 ---テスト機能---

        #endregion その他のイベントハンドラ

        #region 用語ツールストリップメニューのメソッド

        /// <summary>
        /// 重複する用語を削除する
        /// </summary>
        private void DeleteSameTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.DeleteSameTerm();
        }

        /// <summary>
        /// 重複する用語を削除する
        /// </summary>
        private void DeleteSameTerm()
        {
            // Compares each pair of rows with i before j. Rows whose source and target text both
            // match are removed. A null value counts the same as its GetTextFromObject text.
            for (int i = 0; i < IsometryDataSet.Term.Rows.Count; i++)
            {
                for (int j = i + 1; j < IsometryDataSet.Term.Rows.Count; j++)
                {
                    if (GetTextFromObject(IsometryDataSet.Term[i]["Source"]) == GetTextFromObject(IsometryDataSet.Term[j]["Source"]) && GetTextFromObject(IsometryDataSet.Term[i]["Target"]) == GetTextFromObject(IsometryDataSet.Term[j]["Target"]))
                    {
                        IsometryDataSet.Term.Rows.RemoveAt(j);
                        // Stepping j back re-checks the row that moved into the removed row's
                        // place.
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// 原文が同じ用語を結合する
        /// </summary>
        private void CombineSameSourceWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.CombineSameSourceWord();
        }

        /// <summary>
        /// 原文が同じ用語を結合する
        /// </summary>
        private void CombineSameSourceWord()
        {
            for (int i = 0; i < IsometryDataSet.Term.Count; i++)
            {
                for (int j = i + 1; j < IsometryDataSet.Term.Count; j++)
                {
                    // Rows are compared by exact, case-sensitive source text.
                    if (GetTextFromObject(IsometryDataSet.Term[i]["Source"]) == GetTextFromObject(IsometryDataSet.Term[j]["Source"]))
                    {
                        // Targets are joined with ";". For example, "x" and "y" under the same
                        // source become "x;y", the form SplitTerm takes apart.
                        IsometryDataSet.Term[i]["Target"] = this.GetTextFromObject(IsometryDataSet.Term[i]["Target"]) + ";" + this.GetTextFromObject(IsometryDataSet.Term[j]["Target"]);
                        IsometryDataSet.Term.Rows.RemoveAt(j);
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// セミコロンで区切られた用語を分割する
        /// </summary>
        private void SplitTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.SplitTerm();
        }

        /// <summary>
        /// セミコロンで区切られた用語を分割する
        /// </summary>
        private void SplitTerm()
        {
            int i, j;
            // termcount counts down the original rows, so rows appended during the loop are not
            // processed again.
            int termcount = IsometryDataSet.Term.Count;
            // i stays 0, so each pass takes the current first row, appends its pieces at the end
            // and removes it. After termcount passes, every original row has been replaced by its
            // split rows.
            for (i = 0; i < termcount; termcount--)
            {
                string[] targets = this.GetTextFromObject(IsometryDataSet.Term[i]["Target"]).Split(';');
                for (j = 0; j < targets.Length; j++)
                {
                    targets[j] = targets[j].Trim();
                    if (targets[j].Length > 0)
                    {
                        // Each non-empty trimmed piece becomes a new row with the same source,
                        // score, file name and note, the value -1, and a fresh ID. For example,
                        // "a; b" becomes two rows, "a" and "b".
                        IsometryDataSet.Term.AddTermRow(this.GetTextFromObject(IsometryDataSet.Term[i]["Source"]), targets[j], this.GetIntFromObject(IsometryDataSet.Term[i]["Score"]), this.GetTextFromObject(IsometryDataSet.Term[i]["FileName"]), this.GetTextFromObject(IsometryDataSet.Term[i]["Note"]), -1, IsometryDataSet.MaxIDTable[0].MaxID++);
                    }
                }
                // The original row is removed even when no pieces were added, so a term whose
                // target is empty or only ";" disappears.
                IsometryDataSet.Term.Rows.RemoveAt(i);
            }
        }

        #endregion 用語ツールストリップメニューのメソッド

        #region ヒット検索ツールストリップメニューのメソッド

        /// <summary>
        /// 選択中のテキストをグリッドに登録して検索する
        /// </summary>
        private void RegisterToHitSeachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyCurrentLineTextToDataSet(null);

            this.RegisterToHitSeach();
        }

        /// <summary>
        /// 選択中のテキストをグリッドに登録して検索する
        /// </summary>
        private void RegisterToHitSeach()
        {
            #region 原文欄と訳文欄に選択行がある場合
            // Each insert goes to row 0 and adds the row with its result already set to
            // "Searching", which makes RowsAdded queue it.
            if (SourceRichTextBox.SelectedText != null && SourceRichTextBox.SelectedText != String.Empty)
            {
                HitCountDataGridView.Rows.Insert(0, SourceRichTextBox.SelectedText, "Searching");
            }
            if (TargetRichTextBox.SelectedText != null && TargetRichTextBox.SelectedText != String.Empty)
            {
                HitCountDataGridView.Rows.Insert(0, TargetRichTextBox.SelectedText, "Searching");
            }
            if (SourceRichTextBox.SelectedText != null && SourceRichTextBox.SelectedText != String.Empty && TargetRichTextBox.SelectedText != null && TargetRichTextBox.SelectedText != String.Empty)
            {
                // When both boxes have a selection, a third query is added, made of the source
                // text, then `" "`, then the target text. Because every insert goes to the top,
                // the order from the top is combined, target, source.
                HitCountDataGridView.Rows.Insert(0, SourceRichTextBox.SelectedText + "\" \"" + TargetRichTextBox.SelectedText, "Searching");
            }
            #endregion
        }

        /// <summary>
        /// セルの内容が変更された時に検索
        /// </summary>
        private void HitCountDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the search column of real rows trigger a search. Setting the result
            // cell below raises this event again, but for the result column, so that change is
            // ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == HitCountDataGridView.Columns["HitCountSearchColumn"].Index)
            {
                HitSearchQueue.Enqueue(e.RowIndex);
                // The result is marked "Searching" before SearchHits runs for the queued row
                // index.
                HitCountDataGridView["HitCountResultColumn", e.RowIndex].Value = "Searching";
                SearchHits();
            }
        }

        /// <summary>
        /// 新しい行が追加された時に検索
        /// </summary>
        private void HitCountDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows are queued only when their result already reads "Searching". A row the user
            // types in is queued later through CellValueChanged.
            for (int i = e.RowIndex; i < (e.RowIndex + e.RowCount); i++)
            {
                // SearchHits is called once for each queued row.
                if (i >= 0 && this.GetTextFromObject(HitCountDataGridView["HitCountResultColumn", i].Value) == "Searching")
                {
                    HitSearchQueue.Enqueue(i);
                    SearchHits();
                }
            }
        }
        #endregion ヒット検索ツールストリップメニューのメソッド
    }
}
