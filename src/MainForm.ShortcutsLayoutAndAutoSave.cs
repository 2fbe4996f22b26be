/*
 * Applies user-configured keyboard shortcuts to the main menu, shows the selected row range of the
 * two grids in the status bar, saves and restores the window layout through application settings,
 * and runs background saves of the project data. Shortcuts are read from ShortcutKeysSettings as
 * text. That text is parsed into Keys values and is also shown beside each menu item. Layout
 * values move both ways between the form's controls and Settings.Default, and both directions end
 * with RealignBoxes. Auto-save and the save-retry timer pass a copy of IsometryDataSet to a
 * BackgroundWorker, and each timer checks IsBusy before starting its worker, because a
 * BackgroundWorker cannot run twice at once. The close-time timer waits for the search worker to
 * go idle, saves, and then either closes the form or resets the project.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Isometry.Properties;

namespace Isometry
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 指定されたショートカットをメニューから見て設定する
        /// （画面に表示する）
        /// </summary>
        private void SetShortcutKeys()
        {

            // キーコードのコンバータ
            KeysConverter cConv = new KeysConverter();

            // ショートカットを設定
            try
            {
                // Each setting holds the text form of a key combination.
                // KeysConverter.ConvertFromString parses it into a boxed Keys value, which the
                // cast unboxes; for example, a string such as "Ctrl+S" becomes Keys.Control |
                // Keys.S. All assignments share one try block, so the first setting that fails to
                // parse stops the rest, and menu items after it keep whatever shortcut they had
                // before this call.
                SaveProjectToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.SaveProjectFileShortcutKey);
                SearchToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FindReplaceShortcutKey);
                UndoToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.UndoAllShortcutKey);
                RedoToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.RedoAllShortcutKey);
                UseTMToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.UseTMShortcutKey);
                CopySourceToTargetToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.CopySourceToTargetShortcutKey);
                ReplaceWithTermToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.ReplaceTargetWithTermsShortcutKey);
                NextLineToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.NextLineShortcutKey);
                BeforeLineToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.BeforeLineShortcutKey);
                RefreshLineToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.CheckTermAgainShortcutKey);
                EditTermToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.EditTermShortcutKey);
                NextTMToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.NextTMShortcutKey);
                BeforeTMToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.BeforeTMShortcutKey);
                SearchSelectedTextToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.SearchSelectedTextShortcutKey);
                RefreshLineWithTMToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.CheckTMAgainShortcutKey);
                RegisterToHitSearchToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.RegisterToHitCountSearch);
                CombineToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.CombineBothShortcutKey);
                CombineOneToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.CombineOneShortcutKey);
                SeparateBothToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.SeparateBothShortcutKey);
                SeparateOneToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.SeparateOneShortcutKey);
                FocusSourceRichTextBoxToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusSourceTextBoxShortcutKey);
                FocusTargetRichTextBoxToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusTargetTextBoxShortcutKey);
                FocusBeforeGridViewToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusBeforeGridViewShortcutKey);
                FocusAfterGridViewToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusAfterGridViewShortcutKey);
                FocusTMStr1BoxToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusTMStr1BoxShortcutKey);
                FocusTMStr2BoxToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusTMStr2BoxShortcutKey);
                FocusTMGridViewToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusTMDataGridViewShortcutKey);
                FocusTermGridViewToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusTermGridViewShortcutKey);
                FocusHitCountDataGridViewToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusHitCountDataGridViewShortcutKey);
                FocusHitCountWebBrowserToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)cConv.ConvertFromString(ShortcutKeysSettings.Default.FocusHitCountWebBrowserShortcutKey);
            }
            catch
            {
                // One message covers every failure and does not name the invalid setting. The
                // display strings below are still set afterwards from the raw setting text.
                MessageBox.Show(Localization.無効なショートカットがあります);
            }

            // 表示用のショートカット文字列を決める
            SaveProjectToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.SaveProjectFileShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.SaveProjectFileShortcutKey;
            // The display text is the setting string itself, not the converted Keys value, so it
            // appears exactly as stored. "None" is mapped to an empty string so items without a
            // shortcut show no text. These assignments run even after a parse failure above, so an
            // item can show text for a shortcut that was never assigned to it.
            SearchToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FindReplaceShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FindReplaceShortcutKey;
            UndoToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.UndoAllShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.UndoAllShortcutKey;
            RedoToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.RedoAllShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.RedoAllShortcutKey;
            UseTMToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.UseTMShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.UseTMShortcutKey;
            CopySourceToTargetToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.CopySourceToTargetShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.CopySourceToTargetShortcutKey;
            ReplaceWithTermToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.ReplaceTargetWithTermsShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.ReplaceTargetWithTermsShortcutKey;
            NextLineToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.NextLineShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.NextLineShortcutKey;
            BeforeLineToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.BeforeLineShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.BeforeLineShortcutKey;
            RefreshLineToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.CheckTermAgainShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.CheckTermAgainShortcutKey;
            EditTermToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.EditTermShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.EditTermShortcutKey;
            NextTMToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.NextTMShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.NextTMShortcutKey;
            BeforeTMToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.BeforeTMShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.BeforeTMShortcutKey;
            SearchSelectedTextToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.SearchSelectedTextShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.SearchSelectedTextShortcutKey;
            RefreshLineWithTMToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.CheckTMAgainShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.CheckTMAgainShortcutKey;
            RegisterToHitSearchToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.RegisterToHitCountSearch == "None" ? String.Empty : ShortcutKeysSettings.Default.RegisterToHitCountSearch;
            CombineToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.CombineBothShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.CombineBothShortcutKey;
            CombineOneToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.CombineOneShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.CombineOneShortcutKey;
            SeparateBothToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.SeparateBothShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.SeparateBothShortcutKey;
            SeparateOneToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.SeparateOneShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.SeparateOneShortcutKey;
            FocusSourceRichTextBoxToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusSourceTextBoxShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusSourceTextBoxShortcutKey;
            FocusTargetRichTextBoxToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusTargetTextBoxShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusTargetTextBoxShortcutKey;
            FocusBeforeGridViewToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusBeforeGridViewShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusBeforeGridViewShortcutKey;
            FocusAfterGridViewToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusAfterGridViewShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusAfterGridViewShortcutKey;
            FocusTMStr1BoxToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusTMStr1BoxShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusTMStr1BoxShortcutKey;
            FocusTMStr2BoxToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusTMStr2BoxShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusTMStr2BoxShortcutKey;
            FocusTMGridViewToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusTMDataGridViewShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusTMDataGridViewShortcutKey;
            FocusTermGridViewToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusTermGridViewShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusTermGridViewShortcutKey;
            FocusHitCountDataGridViewToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FocusHitCountDataGridViewShortcutKey == "None" ? String.Empty : ShortcutKeysSettings.Default.FocusHitCountDataGridViewShortcutKey;
        }

        /// <summary>
        /// 置き換え前グリッドの行を選択したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeforeGridView_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected cells the handler does nothing, so the status label keeps its
            // previous text.
            if (BeforeGridView.SelectedCells != null && BeforeGridView.SelectedCells.Count > 0)
            {
                // start and end are the running minimum and maximum row indexes. The first cell
                // replaces both starting values as long as its row index is below 100000 and not
                // negative.
                int start = 100000, end = -1;
                // Cells are scanned, not rows, so gaps are not noticed: cells in rows 2 and 7 give
                // start 2 and end 7, and the label shows the span 3～8 even if rows 3 to 6 are not
                // selected.
                foreach (DataGridViewCell cell in BeforeGridView.SelectedCells)
                {
                    if (start > cell.RowIndex)
                    {
                        start = cell.RowIndex;
                    }
                    // Both checks run for every cell, so a single selected cell sets start and end
                    // to the same row.
                    if (end < cell.RowIndex)
                    {
                        end = cell.RowIndex;
                    }
                }
                // start equals end only when every selected cell lies on one row; otherwise the
                // range form of the label is built.
                if (start != end)
                {
                    // 行の選択が複数行あるとき
                    if (Localization.IsJapanese)
                    {
                        // Row indexes are zero-based, so one is added for display. In Japanese the
                        // row counter text follows the numbers: indexes 4 and 9 show as 5～10
                        // followed by the 行目 text.
                        BeforeGridViewLineNomToolStripStatusLabel.Text = Localization.前のグリッド + " " + (start + 1) + "～" + (end + 1) + Localization.行目;
                    }
                    else
                    {
                        // In other languages the row word comes before the numbers instead of
                        // after them.
                        BeforeGridViewLineNomToolStripStatusLabel.Text = Localization.前のグリッド + " " + Localization.行 + " " + (start + 1) + "～" + (end + 1);
                    }
                }
                else
                {
                    // 行の選択が1行だけのとき
                    if (Localization.IsJapanese)
                    {
                        // Single-row case: index 0 is displayed as row 1, with the counter text
                        // after the number.
                        BeforeGridViewLineNomToolStripStatusLabel.Text = Localization.前のグリッド + " " + (start + 1) + Localization.行目;
                    }
                    else
                    {
                        // Non-Japanese text puts the row word before the number, so index 3 shows
                        // as the word followed by 4.
                        BeforeGridViewLineNomToolStripStatusLabel.Text = Localization.前のグリッド + " " + Localization.行目 + " " + (start + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 置き換え後グリッドの行を選択したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AfterGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Uses the same minimum and maximum scan as the before-grid handler, applied to
            // AfterGridView and writing to its own status label.
            if (AfterGridView.SelectedCells != null && AfterGridView.SelectedCells.Count > 0)
            {
                int start = 100000, end = -1;
                foreach (DataGridViewCell cell in AfterGridView.SelectedCells)
                {
                    if (start > cell.RowIndex)
                    {
                        start = cell.RowIndex;
                    }
                    if (end < cell.RowIndex)
                    {
                        end = cell.RowIndex;
                    }
                }
                // Equal start and end means a single row; a range such as indexes 0 and 2 shows as
                // 1～3.
                if (start != end)
                {
                    // 行の選択が複数行あるとき
                    if (Localization.IsJapanese)
                    {
                        // Zero-based indexes are shown one-based, with the counter text after the
                        // range, as in the before-grid label.
                        AfterGridViewLineNomToolStripStatusLabel.Text = Localization.後のグリッド + " " + (start + 1) + "～" + (end + 1) + Localization.行目;
                    }
                    else
                    {
                        AfterGridViewLineNomToolStripStatusLabel.Text = Localization.後のグリッド + " " + Localization.行 + " " + (start + 1) + "～" + (end + 1);
                    }
                }
                else
                {
                    // 行の選択が1行だけのとき
                    if (Localization.IsJapanese)
                    {
                        AfterGridViewLineNomToolStripStatusLabel.Text = Localization.後のグリッド + " " + (start + 1) + Localization.行目;
                    }
                    else
                    {
                        // Outside Japanese the row word precedes the one-based row number.
                        AfterGridViewLineNomToolStripStatusLabel.Text = Localization.後のグリッド + " " + Localization.行目 + " " + (start + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 各SplitContainerの位置を記憶する
        /// </summary>
        private void SaveSplitContainer()
        {
            // コンストラクタを実行中は値を保存しない（フォームの大きさを設定できなくなる）
            if (Initializing == false)
            {
                // フォームの大きさを保存
                Settings.Default.MainFormSize = this.Size;
                // 各SplitContainerの画面分割比率を保存
                Settings.Default.EntireSplitContainerSplitterDistance = EntireSplitContainer.SplitterDistance;
                // Each splitter distance is stored as a pixel offset and read back by
                // SetSplitContainer, which restores the same set of containers. A new container
                // needs its own setting and a line in both methods.
                Settings.Default.LeftSplitContainerSplitterDistance = LeftSplitContainer.SplitterDistance;
                Settings.Default.CurrentBeforeTMStrBoxSplitContainerSplitterDistance = CurrentBeforeTMStrBoxSplitContainer.SplitterDistance;
                Settings.Default.CurrentBeforeSplitContainerSplitterDistance = CurrentBeforeSplitContainer.SplitterDistance;
                Settings.Default.AfterTMDataGridViewSplitContainerSplitterDistance = AfterTMDataGridViewSplitContainer.SplitterDistance;
                Settings.Default.RightSplitContainerSplitterDistance = RightSplitContainer.SplitterDistance;
                Settings.Default.HitCountSplitContainerSplitterDistance = HitCountSplitContainer.SplitterDistance;
                Settings.Default.CurrentLineSplitContainerSplitterDistance = CurrentLineSplitContainer.SplitterDistance;
                // テキストボックスと用語グリッドの列の幅を保存
                Settings.Default.SourceRichTextBoxWidth = SourceRichTextBox.Width;
                // The widths of the two text boxes and the four term-grid columns are saved
                // together with the splitters, so the whole layout is restored as one set.
                Settings.Default.TargetRichTextBoxWidth = TargetRichTextBox.Width;
                Settings.Default.TermGridViewSourceColumnWidth = TermSourceDataGridViewTextBoxColumn.Width;
                Settings.Default.TermGridViewTargetColumnWidth = TermTargetDataGridViewTextBoxColumn.Width;
                Settings.Default.TermGridViewScoreColumnWidth = TermScoreDataGridViewTextBoxColumn.Width;
                Settings.Default.TermGridViewNoteColumnWidth = TermNoteDataGridViewTextBoxColumn.Width;
                // フォームの位置を保存
                Settings.Default.MainFormPoint = this.Location;

                // Every value is read from the controls before RealignBoxes runs.
                // Settings.Default.Save then writes all the collected values to the user settings
                // store in one call.
                RealignBoxes();

                // 保存
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// 各SplitContainerの位置設定を読み込んで適用する
        /// </summary>
        private void SetSplitContainer()
        {
            // フォームの大きさ
            this.Size = Settings.Default.MainFormSize;
            // フォームの場所
            this.Location = Settings.Default.MainFormPoint;
            // 各グループの画面分割位置
            EntireSplitContainer.SplitterDistance = Settings.Default.EntireSplitContainerSplitterDistance;
            // Size and Location are set first, so the container heights read by the clamps below
            // are taken after the window has its restored size.
            LeftSplitContainer.SplitterDistance = Settings.Default.LeftSplitContainerSplitterDistance;
            CurrentBeforeTMStrBoxSplitContainer.SplitterDistance = Settings.Default.CurrentBeforeTMStrBoxSplitContainerSplitterDistance;
            CurrentBeforeSplitContainer.SplitterDistance = Settings.Default.CurrentBeforeSplitContainerSplitterDistance;
            AfterTMDataGridViewSplitContainer.SplitterDistance = Settings.Default.AfterTMDataGridViewSplitContainerSplitterDistance;
            // The saved distance is capped so that at least 200 pixels stay below the splitter,
            // and the cap never drops below zero. With a height of 600 and a saved 500, the result
            // is 400. With a height of 150 the cap is 0, so the distance becomes 0. The other
            // splitters are applied without a cap.
            RightSplitContainer.SplitterDistance = Math.Min(Settings.Default.RightSplitContainerSplitterDistance, Math.Max(RightSplitContainer.Height - 200, 0));
            // Applies the same cap to the hit-count container, computed from its own height.
            HitCountSplitContainer.SplitterDistance = Math.Min(Settings.Default.HitCountSplitContainerSplitterDistance, Math.Max(HitCountSplitContainer.Height - 200, 0));
            CurrentLineSplitContainer.SplitterDistance = Settings.Default.CurrentLineSplitContainerSplitterDistance;
            // テキストボックスと用語グリッドの列の幅
            SourceRichTextBox.Width = Settings.Default.SourceRichTextBoxWidth;
            // Control widths are restored after the splitters, and the term-grid column widths are
            // set directly from the saved values.
            TargetRichTextBox.Width = Settings.Default.TargetRichTextBoxWidth;
            TermSourceDataGridViewTextBoxColumn.Width = Settings.Default.TermGridViewSourceColumnWidth;
            TermTargetDataGridViewTextBoxColumn.Width = Settings.Default.TermGridViewTargetColumnWidth;
            TermScoreDataGridViewTextBoxColumn.Width = Settings.Default.TermGridViewScoreColumnWidth;
            TermNoteDataGridViewTextBoxColumn.Width = Settings.Default.TermGridViewNoteColumnWidth;

            // RealignBoxes is the last step, as in SaveSplitContainer, and runs after every size
            // and width has been restored.
            RealignBoxes();
        }

        #region 自動保存

        /// <summary>
        /// プロジェクトファイルが開いている間、定期的にファイルを自動保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoSaveTimer_Tick(object sender, EventArgs e)
        {
            // A project path must be set, and both null and empty skip the save. The worker must
            // also be idle, because RunWorkerAsync throws InvalidOperationException when called on
            // a busy worker. A tick that arrives during a slow save is therefore skipped, and a
            // later tick tries again.
            if (ProjectFilePath != null && ProjectFilePath != String.Empty && AutoSaveBackgroundWorker.IsBusy == false)
            {
                // The worker thread gets a copy of the data set, so the UI can keep editing it.
                AutoSaveBackgroundWorker.RunWorkerAsync(IsometryDataSet.Copy());
            }
        }

        /// <summary>
        /// プロジェクトファイルを自動保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoSaveBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the copy made in AutoSaveTimer_Tick, cast back to MyDataSet. This
            // method writes only that copy, not the live data set.
            MyDataSet myDataSet = (MyDataSet)e.Argument;
            // Any exception from WriteXml is handled by the catch blocks below, so it does not
            // surface as e.Error in RunWorkerCompleted.
            try {
                // The output file name is the full project path with ".autosave.ixml" appended, so
                // a project saved as a.ixml is auto-saved beside it as a.ixml.autosave.ixml.
                myDataSet.WriteXml(ProjectFilePath + ".autosave.ixml");
            } catch (InvalidOperationException ex) {
                // Every exception is caught and written to the console; the run is then marked
                // cancelled, so RunWorkerCompleted does not report it as saved.
                System.Console.WriteLine("Cannot AutoSave." + ex.ToString());
                e.Cancel = true;
            } catch (RowNotInTableException ex) {
                // RowNotInTableException gets the same handling as the exception above: the full
                // text is logged and the run is marked cancelled.
                System.Console.WriteLine("Cannot AutoSave." + ex.ToString());
                e.Cancel = true;
            } catch {
                // The bare catch handles any other exception. It logs a fixed message without
                // details because the exception object is not captured.
                System.Console.WriteLine("Cannot AutoSave. Unknown Reasons.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 自動保存が終わったあとの動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoSaveBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The status text is updated only when the worker reports no error and no failure.
            if (e.Error == null && !e.Cancelled)
            {
                // RunWorkerCompleted is raised on the thread that called RunWorkerAsync, here the
                // UI thread running the timer, so the status label can be set directly.
                ActionNameToolStripStatusLabel.Text = Localization.自動保存しました;
            }
        }

        #endregion

        /// <summary>
        /// 置き換え前グリッドのセルの編集を始めるときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeforeGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 編集を始めるとき選択色を失わないようにする
            e.CellStyle.BackColor = BeforeGridView.RowsDefaultCellStyle.SelectionBackColor;
        }

        /// <summary>
        /// 置き換え後グリッドのセルの編集を始めるときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AfterGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 編集を始めるとき選択色を失わないようにする
            e.CellStyle.BackColor = AfterGridView.RowsDefaultCellStyle.SelectionBackColor;
        }

        /// <summary>
        /// TMDataGridViewのセルの値が編集されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TMDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 置換・用語検索後、MainFormを終了する前にプロジェクトを保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveBeforeMainFormClosedTimer_Tick(object sender, EventArgs e)
        {
            // Each tick polls the search worker. While it is busy nothing happens, and the timer
            // fires again later.
            if (SearchTranslationBackgroundWorker.IsBusy == false)
            {
                // The save happens on the first tick that finds the search worker idle, before
                // either follow-up flag is checked.
                SaveProject(ProjectFilePath, true);

                // Two flags choose the follow-up step. If both are set, closing the form takes
                // precedence over closing only the project.
                if (AfterSearchTranslationSaveProjectFileAndCloseMainForm)
                {
                    // MainFormを閉じる
                    SaveBeforeMainFormClosedTimer.Stop();
                    // ProjectSaved is already true when Close is called, so the closing events see
                    // it set.
                    ProjectSaved = true;
                    this.Close();
                }
                else if (AfterSearchTranslationSaveProjectFileAndCloseProject)
                {
                    // プロジェクトを閉じる
                    SaveBeforeMainFormClosedTimer.Stop();
                    // The timer is stopped before InitiateAll so the save above is not repeated on
                    // a later tick.
                    InitiateAll();
                }
            }
        }

        // 保存失敗したときもう一度保存しようとするタイマー
        private void SaveAgainTimer_Tick(object sender, EventArgs e)
        {
            // The retry waits until the save worker is idle, because starting a busy
            // BackgroundWorker throws.
            if (SaveProjectFileBackgroundWorker.IsBusy == false)
            {
                // As with auto-save, the worker receives a copy of IsometryDataSet, so editing can
                // continue during the write.
                SaveProjectFileBackgroundWorker.RunWorkerAsync(IsometryDataSet.Copy());
                // The timer stops only after a save has been started, so each start of the timer
                // produces at most one retry.
                SaveAgainTimer.Stop();
            }
        }
    }
}
