/*
 * Handles the editor's keyboard shortcuts, moves between translation lines, and draws the current
 * line's best translation-memory match with its differences marked. Enter in either pair of rich
 * text boxes goes through RegisterTerm to ChangeTermToRegister, which reshapes each side of the
 * new term according to the modifier keys and then calls AddNewTerm. RefreshLine saves the old
 * line and reloads the editors. It also recolours both grids, reruns the term search and
 * optionally the TM search, and then RefreshTMStrBox shows the TMLineNom-th TM row compared
 * against SearchedText. The methods share LineNom, TMLineNom, TermBias, SearchedText with its
 * selection start and length, and TMDataGridViewIsWhole.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Isometry {
	public partial class MainForm : Form {

		/// <summary>
		/// The setting from GetEnterItemIndex holds two base-3 digits. The low digit picks the
		/// source form and the next digit picks the target form: 0 keeps the text, 1 lowercases it
		/// in the culture, and 2 lowercases it and reduces it to a base form. For example, index 5
		/// gives 5 % 3 = 2 (source in base form) and 5 / 3 % 3 = 1 (target lowercased).
		/// </summary>
		private void ChangeTermToRegister(KeyEventArgs e, String sourceTerm, String targetTerm, bool isCurrentLine) {
			String source1 = sourceTerm;
			String target1 = targetTerm;

			int EnterItemIndex1 = GetEnterItemIndex(e);

			if (EnterItemIndex1 % 3 == 0) {
				source1 = sourceTerm;
			} else if (EnterItemIndex1 % 3 == 1) {
				source1 = sourceTerm.ToLower(MySettings.Default.SourceCulture);
			} else {
				//WordBaseExpression
				if (MySettings.Default.SourceCulture.TwoLetterISOLanguageName == "en" && MySettings.Default.RootWordEnglishUsed) {
					source1 = WordBaseExpressionEnglish(sourceTerm.ToLower(MySettings.Default.SourceCulture));
				}
				// The source1 == sourceTerm test lets the Japanese rule run only if the English
				// rule left the term alone. If the culture is neither English nor Japanese, or the
				// matching setting is off, mode 2 keeps the term exactly as typed, not lowercased.
				if (MySettings.Default.SourceCulture.TwoLetterISOLanguageName == "ja" && MySettings.Default.RootWordJapaneseUsed && source1 == sourceTerm) {
					source1 = WordBaseExpressionJapanese(sourceTerm.ToLower(MySettings.Default.SourceCulture));
				}
			}

			if (EnterItemIndex1 / 3 % 3 == 0) {
				target1 = targetTerm;
			} else if (EnterItemIndex1 / 3 % 3 == 1) {
				target1 = targetTerm.ToLower(MySettings.Default.TargetCulture);
			} else {
				//WordBaseExpression
				if (MySettings.Default.TargetCulture.TwoLetterISOLanguageName == "en" && MySettings.Default.RootWordEnglishUsed) {
					target1 = WordBaseExpressionEnglish(targetTerm.ToLower(MySettings.Default.TargetCulture));
				}
				// Same guard as on the source side: the Japanese rule runs only when target1 is
				// still the unchanged input.
				if (MySettings.Default.TargetCulture.TwoLetterISOLanguageName == "ja" && MySettings.Default.RootWordJapaneseUsed && target1 == targetTerm) {
					target1 = WordBaseExpressionJapanese(targetTerm.ToLower(MySettings.Default.TargetCulture));
				}
			}

			AddNewTerm(source1, target1, isCurrentLine);

		}

		/// <summary>
		/// Roughly reduces an English plural to its singular using suffix rules only. For example,
		/// "cities" becomes "city", "boxes" becomes "box", "dishes" becomes "dish" and "cats"
		/// becomes "cat". A word ending in "ss" such as "class" is kept.
		/// </summary>
		private String WordBaseExpressionEnglish(String original) {
			String word = original;

			if (original.Length > 3 && original.LastIndexOf("ies") == original.Length - 3) {
				word = original.Substring(0, original.Length - 3) + "y";
			} else {
				// The -es rules need more than four characters. A four-letter word such as "axes"
				// skips them and only loses its final 's', giving "axe".
				if (original.Length > 4 && ((original.LastIndexOf("xes") == original.Length - 3)
				                            || (original.LastIndexOf("oes") == original.Length - 3)
				                            || (original.LastIndexOf("shes") == original.Length - 4)
				                            || (original.LastIndexOf("ches") == original.Length - 4)
				                            || (original.LastIndexOf("ses") == original.Length - 3))) {
					word = original.Substring(0, original.Length - 2);
					// This return is needed: without it the check below would run again on
					// original and replace word with original minus only its final 's'.
					return word;
				}
				// The second-to-last character check keeps words ending in a double s unchanged.
				if (original.Length > 2 && original[original.Length - 1] == 's' && original[original.Length - 2] != 's') {
					word = original.Substring(0, original.Length - 1);
				}
			}
			return word;
		}

		/// <summary>
		/// Null and empty input are returned unchanged; the empty check has to come before reading
		/// the last character. For example, "確認し" becomes "確認する".
		/// </summary>
		private String WordBaseExpressionJapanese(String original) {
			if (original != null && original != String.Empty && original[original.Length - 1] == 'し') {
				return original.Substring(0, original.Length - 1) + "する";
			}
			return original;
		}

		/// <summary>
		/// Picks the stored item index for the exact modifier combination, compared by equality.
		/// Ctrl+Alt+Shift, and any combination not listed, fall to the last branch.
		/// </summary>
		private int GetEnterItemIndex(KeyEventArgs e) {
			if (e.Modifiers == Keys.None) {
				return ShortcutKeysSettings.Default.EnterItemIndex;
			} else if (e.Modifiers == Keys.Control) {
				return ShortcutKeysSettings.Default.EnterCtrlItemIndex;
			} else if (e.Modifiers == Keys.Alt) {
				return ShortcutKeysSettings.Default.EnterAtlItemIndex;
			} else if (e.Modifiers == Keys.Shift) {
				return ShortcutKeysSettings.Default.EnterShiftItemIndex;
			} else if (e.Modifiers == (Keys.Shift | Keys.Control)) {
				return ShortcutKeysSettings.Default.EnterCtrlShiftItemIndex;
			} else if (e.Modifiers == (Keys.Shift | Keys.Alt)) {
				return ShortcutKeysSettings.Default.EnterAltShiftItemIndex;
			} else if (e.Modifiers == (Keys.Control | Keys.Alt)) {
				return ShortcutKeysSettings.Default.EnterCtrlAltItemIndex;
			} else {
				return ShortcutKeysSettings.Default.EnterCtrlAltShiftItemIndex;
			}
		}

		/// <summary>
		/// isCurrentLine chooses between the current-line editors and the TM boxes. A term is
		/// registered when both boxes have a non-blank selection. It is also registered in
		/// overwrite mode with no selection: the source is OverwriteString, and the target is the
		/// text typed in the second box from OverwriteSelectionStart up to the caret.
		/// </summary>
		private void RegisterTerm(KeyEventArgs e, bool isCurrentLine) {
			RichTextBox firstRich, secondRich;

			if (isCurrentLine) {
				firstRich = SourceRichTextBox;
				secondRich = TargetRichTextBox;
			} else {
				firstRich = TMStr1Box;
				secondRich = TMStr2Box;
			}

			if (firstRich.SelectionLength > 0 && secondRich.SelectionLength > 0) {
				if (firstRich.SelectedText.Trim().Length > 0 && secondRich.SelectedText.Trim().Length > 0) {
					ChangeTermToRegister(e, firstRich.SelectedText.Trim(), secondRich.SelectedText.Trim(), isCurrentLine);
				}
			} else if (IsOverwrite && firstRich.SelectionLength == 0 && secondRich.SelectionLength == 0
			           && secondRich.SelectionStart > OverwriteSelectionStart) {
				String[] terms = new String[2];
				terms[0] = OverwriteString.Trim();
				terms[1] = secondRich.Text.Substring(OverwriteSelectionStart, secondRich.SelectionStart - OverwriteSelectionStart).Trim();
				if (terms[0].Length > 0 && terms[1].Length > 0) {
					ChangeTermToRegister(e, terms[0], terms[1], isCurrentLine);
				}
			}
		}

		private void CurrentLineRichTextBox_KeyDown(object sender, KeyEventArgs e) {
			IsFindReplaceChanged = true;

			// Ctrl+NumPad1..9 inserts the target of a row in the term grid. Plain Ctrl picks rows
			// 0-8, Ctrl+Shift adds 10, Ctrl+Alt adds 20 and Ctrl+Shift+Alt adds 30. For example,
			// Ctrl+Shift+NumPad3 picks row 2 + 10 = 12.
			if (e.Control && e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad9) {
				int index = -1;
				// Each test compares against Rows.Count - 1, so the grid's last row is never
				// picked. If no branch matches, index stays -1.
				if (!e.Shift && !e.Alt && TermGridView.Rows.Count - 1 > (int)e.KeyCode - (int)Keys.NumPad1) {
					index = (int)e.KeyCode - (int)Keys.NumPad1;
				} else if (e.Shift && !e.Alt && TermGridView.Rows.Count - 1 > 10 + (int)e.KeyCode - (int)Keys.NumPad1) {
					index = (int)e.KeyCode - (int)Keys.NumPad1 + 10;
				} else if (!e.Shift && e.Alt && TermGridView.Rows.Count - 1 > 20 + (int)e.KeyCode - (int)Keys.NumPad1) {
					index = (int)e.KeyCode - (int)Keys.NumPad1 + 20;
				} else if (e.Shift && e.Alt && TermGridView.Rows.Count - 1 > 30 + (int)e.KeyCode - (int)Keys.NumPad1) {
					index = (int)e.KeyCode - (int)Keys.NumPad1 + 30;
				}
				// TermBias adds 10 for each Ctrl+Decimal pressed beforehand. For example,
				// Ctrl+Decimal and then Ctrl+NumPad2 gives 1 + 10 = 11. The bias is cleared after
				// every lookup, whether or not a row was inserted.
				index += TermBias;

				if (index >= 0 && index < TermGridView.RowCount - 1 && index >= 0) {
					IsTargetRichTextBoxReallyChanged = true;
					Insert(TargetRichTextBox, GetTextFromObject(TermGridView["TermTargetDataGridViewTextBoxColumn", index].Value));
					// Suppressing the key stops the numpad key from also reaching the text box.
					e.SuppressKeyPress = true;
				}
				TermBias = 0;
			} else if (e.Control && e.KeyValue == 0x5a) {
				if (MainFormActiveControlName == ControlName.SourceRichTextBox) {
					// The source box is flagged as changed only when the pending undo step has a
					// name other than Localization.不明.
					if (SourceRichTextBox.CanUndo && SourceRichTextBox.UndoActionName != Localization.不明) {
						IsSourceRichTextBoxReallyChanged = true;
					}
				} else if (MainFormActiveControlName == ControlName.TargetRichTextBox) {
					// In the target box, consecutive undo steps named Localization.不明 are undone
					// here first.
					while (TargetRichTextBox.CanUndo && TargetRichTextBox.UndoActionName == Localization.不明) {
						TargetRichTextBox.Undo();
					}
				}
			} else if (e.Control && e.KeyValue == 0x59) {
				if (MainFormActiveControlName == ControlName.SourceRichTextBox) {
					IsSourceRichTextBoxReallyChanged = true;
				} else if (MainFormActiveControlName == ControlName.TargetRichTextBox) {
					// The target box redoes one step, remembers the caret, then redoes every
					// following step named Localization.不明. It puts the caret back with an empty
					// selection and suppresses the key so the box does not redo again.
					if (TargetRichTextBox.CanRedo) {
						TargetRichTextBox.Redo();
					}
					int selectionStart1 = TargetRichTextBox.SelectionStart;
					while (TargetRichTextBox.CanRedo && TargetRichTextBox.RedoActionName == Localization.不明) {
						TargetRichTextBox.Redo();
					}
					TargetRichTextBox.SelectionStart = selectionStart1;
					TargetRichTextBox.SelectionLength = 0;
					e.SuppressKeyPress = true;
				}
			} else if (e.KeyCode == Keys.Enter) {
				e.SuppressKeyPress = true;
				RegisterTerm(e, true);
			} else if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.X)) {
				if (MainFormActiveControlName == ControlName.SourceRichTextBox) {
					IsSourceRichTextBoxReallyChanged = true;
				} else if (MainFormActiveControlName == ControlName.TargetRichTextBox) {
					IsTargetRichTextBoxReallyChanged = true;
				}
			} else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
			           || e.KeyCode == Keys.Left || e.KeyCode == Keys.Home || e.KeyCode == Keys.End
			           || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp
			           || e.KeyCode == Keys.Crsel || e.KeyCode == Keys.LButton || e.KeyCode == Keys.RButton) {

				if (MainFormActiveControlName == ControlName.SourceRichTextBox) {
					if (SourceRichTextBox.SelectionLength == 0) {
						SourceRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
					}
				} else if (MainFormActiveControlName == ControlName.TargetRichTextBox) {
					if (TargetRichTextBox.SelectionLength == 0) {
						TargetRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
					}
				}
			} else if (e.Control && e.KeyCode == Keys.Decimal) {
				TermBias += 10;
			} else if ((!e.Control) && (!e.Alt)) {
				TermBias = 0;
				if (sender == SourceRichTextBox) {
					IsSourceRichTextBoxReallyChanged = true;
				} else if (sender == TargetRichTextBox) {
					IsTargetRichTextBoxReallyChanged = true;
				}
			}
		}

		/// <summary>
		/// TM boxes react only to Enter, which registers a term from the TM pair instead of the
		/// editors.
		/// </summary>
		private void TMRichTextBox_KeyDown(object sender, KeyEventArgs e) {
			IsFindReplaceChanged = true;

			if (e.KeyCode == Keys.Enter) {
				e.SuppressKeyPress = true;
				RegisterTerm(e, false);
			}
		}

		/// <summary>
		/// Alternates row styles by group rather than by row: the style flips after each row whose
		/// Tag contains a newline. For example, with tags null, "a\n", null, "b\n", null, rows 0-1
		/// get the normal style, rows 2-3 the alternating style and row 4 the normal style again.
		/// Both grids need at least Translation.Count rows.
		/// </summary>
		private void RefreshTranslationDataGridViewBackColor() {
			bool alternativeRowOrder = false;

			for (int i = 0; i < IsometryDataSet.Translation.Count; i++) {
				if (alternativeRowOrder) {
					AfterGridView.Rows[i].DefaultCellStyle = AfterGridView.AlternatingRowsDefaultCellStyle;
					BeforeGridView.Rows[i].DefaultCellStyle = BeforeGridView.AlternatingRowsDefaultCellStyle;
				} else {
					AfterGridView.Rows[i].DefaultCellStyle = AfterGridView.RowsDefaultCellStyle;
					BeforeGridView.Rows[i].DefaultCellStyle = BeforeGridView.RowsDefaultCellStyle;
				}
				if (IsometryDataSet.Translation[i]["Tag"] != DBNull.Value
				    && GetTextFromObject(IsometryDataSet.Translation[i]["Tag"]).Contains("\n")) {
					alternativeRowOrder = !alternativeRowOrder;
				}
			}
		}

		private void RefreshLine(int linenom, bool isTMSearchForced) {
			// The edited text is saved before LineNom changes, so it is written to the line being
			// left.
			CopyCurrentLineTextToDataSet();
			// IsInEditMode stays false while the editors are rebuilt and is set to true again at
			// the end.
			IsInEditMode = false;

			LineNom = linenom;

			if (Localization.IsJapanese) {
				LineNomToolStripStatusLabel.Text = Localization.現在行 + " " + (LineNom + 1).ToString() + Localization.行目 + "/" + IsometryDataSet.Translation.Count.ToString() + Localization.行 ;
			} else {
				LineNomToolStripStatusLabel.Text = Localization.現在行 + " " + (LineNom + 1).ToString() + "/" + IsometryDataSet.Translation.Count.ToString() + Localization.行 ;
			}

			SourceRichTextBox.Clear();
			SourceRichTextBox.SelectAll();
			SourceRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
			SourceRichTextBox.SelectionFont = MySettings.Default.SourceRichTextBoxFont;

			TargetRichTextBox.Clear();
			TargetRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
			TargetRichTextBox.SelectionFont = MySettings.Default.TargetRichTextBoxFont;

			// Scrolls so the row after LineNom is the first one shown. On the last line, or when
			// LineNom is out of range, it scrolls to the last row. Out-of-range errors from the
			// grid are logged and ignored.
			if (IsometryDataSet.Translation.Count - 1 > LineNom && LineNom >= 0) {
				try {
					AfterGridView.FirstDisplayedScrollingRowIndex = LineNom + 1;
				} catch (System.ArgumentOutOfRangeException e) {
					Console.WriteLine("AfterGridView.FirstDisplayedScrollingRowIndex cannot be set" + e.ToString());
				}
			} else if (IsometryDataSet.Translation.Count - 1 >= 0) {
				try {
					AfterGridView.FirstDisplayedScrollingRowIndex = IsometryDataSet.Translation.Rows.Count - 1;
				} catch (System.ArgumentOutOfRangeException e) {
					Console.WriteLine("AfterGridView.FirstDisplayedScrollingRowIndex cannot be set" + e.ToString());
				}
			}

			// Recolouring has to come before the current-row highlight, because it reassigns every
			// row's style.
			RefreshTranslationDataGridViewBackColor();
			// The style is copied because rows share the grid's default and alternating style
			// objects. Changing ForeColor on the shared object would colour every row that uses
			// it.
			DataGridViewCellStyle currentRowCellStyle = new DataGridViewCellStyle(AfterGridView.Rows[LineNom].DefaultCellStyle);
			currentRowCellStyle.ForeColor = MySettings.Default.CurrentLineBackColorInDataGridView;
			AfterGridView.Rows[LineNom].DefaultCellStyle = currentRowCellStyle;
			BeforeGridView.Rows[LineNom].DefaultCellStyle = currentRowCellStyle;

			BeforeGridView_AdjustArea();

			// TM display starts again at the first (best) match for the new line.
			TMLineNom = 0;
			SourceRichTextBox_Byoga();
			TargetRichTextBox_Byoga();
			SearchTerm(true);

			// SearchedText is set only after SourceRichTextBox_Byoga loads the line, so
			// RefreshTMStrBox compares the TM against the whole line starting at offset 0.
			SearchedText = SourceRichTextBox.Text;
			SearchedTextSelectionStart = 0;
			SearchedTextSelectionLength = SourceRichTextBox.TextLength;
			// Self-search relations from an earlier search are dropped before a new TM search can
			// add its own.
			ClearSelfSearchResults(LineNom);

			if (MySettings.Default.IsSearchTMAutomatically || isTMSearchForced) {
				SearchTMAndRegister(LineNom, true, SourceRichTextBox.Text, false, IsometryDataSet);
			}

			// Runs after the optional TM search so the filtered grid already holds any newly found
			// relations.
			TMStrBox_Byoga();
			TargetRichTextBox.Focus();
			IsInEditMode = true;
		}

		/// <summary>
		/// Removes every TMRelation row whose IsSelf is true, across all lines. Select returns an
		/// array, so removing rows during the loop does not disturb the enumeration.
		/// </summary>
		private void ClearSelfSearchResults(int linenom) {
			foreach (System.Data.DataRow row1 in IsometryDataSet.TMRelation.Select("IsSelf = true")) {
				MyDataSet.TMRelationRow selfTMRelationRow = (MyDataSet.TMRelationRow)row1;
				IsometryDataSet.TMRelation.RemoveTMRelationRow(selfTMRelationRow);
			}
		}

		/// <summary>
		/// Starts the background TM search on the first line not yet searched. The worker gets a
		/// copy of the dataset and the line number, not the bound dataset. If the worker is busy,
		/// it only records in RunSearchTranslationBackgroundWorkerAfterCancellation that another
		/// run is wanted. The menu item stays disabled while any line remains unsearched.
		/// </summary>
		private void RunSearchTranslationBackgroundWorker() {
			if (!MySettings.Default.BackGroundTMSearchEnabled) {
				return;
			}

			int backgroundTMSearchLinenom;
			if ((backgroundTMSearchLinenom = GetNotSearchedLineNom()) >= 0) {
				DeleteNotUsedTMToolStripMenuItem.Enabled = false;
				if (!SearchTranslationBackgroundWorker.IsBusy) {
					NullifyBackgroundTMSearch = false;
					BackgroundTMSearchLineNom = backgroundTMSearchLinenom;
					SearchTranslationBackgroundWorker.RunWorkerAsync(new DataSetAndInt(IsometryDataSet.Copy(), backgroundTMSearchLinenom));
				} else {
					RunSearchTranslationBackgroundWorkerAfterCancellation = true;
				}

			} else {
				DeleteNotUsedTMToolStripMenuItem.Enabled = true;
				ActionNameToolStripStatusLabel.Text = Localization.翻訳メモリの予備検索が終了しました;
			}
		}

		/// <summary>
		/// Returns the index of the first line whose TMRTMFinished value is false, or -1 when every
		/// line is finished.
		/// </summary>
		private int GetNotSearchedLineNom() {
			for (int i = 0; i < IsometryDataSet.Translation.Count; i++) {
				if (!GetBooleanFromObject(IsometryDataSet.Translation[i]["TMRTMFinished"])) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Clears the box, sets font and back colour on the empty box, then loads the Source text
		/// of row LineNom.
		/// </summary>
		private void SourceRichTextBox_Byoga() {
			SourceRichTextBox.Clear();
			SourceRichTextBox.SelectAll();
			SourceRichTextBox.SelectionFont = MySettings.Default.SourceRichTextBoxFont;
			SourceRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
			SourceRichTextBox.Text = GetTextFromObject(IsometryDataSet.Translation[LineNom]["Source"]);
		}

		private void TargetRichTextBox_Byoga() {
			TargetRichTextBox.Clear();
			TargetRichTextBox.SelectAll();
			TargetRichTextBox.SelectionFont = MySettings.Default.TargetRichTextBoxFont;
			TargetRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
			TargetRichTextBox.Text = GetTextFromObject(IsometryDataSet.Translation[LineNom]["Target"]);
		}

		/// <summary>
		/// Limits the TM grid to relations of the current line and shows its best match.
		/// TMDataGridViewIsWhole = true means the whole line is being compared.
		/// </summary>
		private void TMStrBox_Byoga() {
			TMRelationBindingSource.Filter = "TranslationID = " + IsometryDataSet.Translation[LineNom].ID.ToString();
			TMDataGridViewIsWhole = true;
			TMLineNom = 0;
			RefreshTMStrBox();
		}

		/// <summary>
		/// Returns the part after the last backslash. For example, "C:\tm\a.txt" becomes "a.txt". A
		/// name with no backslash is returned unchanged.
		/// </summary>
		private String GetFileLastName(String filename) {
			String item = filename;
			char[] separator = {
				'\\'
			};

			var Items = item.Split(separator);
			if (Items.Length > 0) {
				return Items[Items.Length - 1];
			}
			return String.Empty;
		}

		private void RefreshTMStrBox() {
			// Draws only when the line's TM search has finished or a selection search is active
			// (TMDataGridViewIsWhole false).
			if (GetBooleanFromObject(IsometryDataSet.Translation[LineNom]["TMRTMFinished"]) || !TMDataGridViewIsWhole) {

				if (TMDataGridView.RowCount > TMLineNom) {
					TMRelationBindingSource.Sort = "MatchingPercent DESC, IsSelf DESC";
					// Rows from the end down to MaxSaveTMNom are removed. For example, with 12
					// rows and a limit of 10, rows 11 and 10 go. A failed removal is logged and
					// skipped.
					for (int i = TMDataGridView.RowCount - 1; i >= MySettings.Default.MaxSaveTMNom; i--) {
						try {
							TMDataGridView.Rows.RemoveAt(i);
						} catch {
							Console.WriteLine("Cannot RemoveAt " + i + " from TMDataGridView");
						}
					}

					SourceRichTextBox.SelectAll();
					SourceRichTextBox.SelectionFont = MySettings.Default.SourceRichTextBoxFont;
					SourceRichTextBox.SelectionColor = MySettings.Default.NormalTextColor;

					TMStr1Box.Clear();
					TMStr1Box.SelectAll();
					TMStr1Box.SelectionFont = MySettings.Default.SourceRichTextBoxFont;
					TMStr1Box.ForeColor = MySettings.Default.NormalTextColor;

					TMStr2Box.Clear();
					TMStr2Box.SelectAll();
					TMStr2Box.SelectionFont = MySettings.Default.TargetRichTextBoxFont;
					TMStr2Box.ForeColor = MySettings.Default.NormalTextColor;

					TMStr1Box.Text = GetTextFromObject(TMDataGridView["TMSource", TMLineNom].Value);
					TMStr2Box.Text = GetTextFromObject(TMDataGridView["TMTarget", TMLineNom].Value);

					// The TM row's ID leads to its TM entry; the file name shown in the status bar
					// is the last part of that entry's FileName.
					int TMID = (int)TMDataGridView["TMIndexColumn", TMLineNom].Value;
					DataRow[] rows1 = IsometryDataSet.TM.Select("ID = " + TMID.ToString());
					String fileName1 = String.Empty;
					if (rows1.Length > 0) {
						MyDataSet.TMRow row1 = (MyDataSet.TMRow)rows1[0];
						fileName1 = GetFileLastName(GetTextFromObject(row1["FileName"]));
					}

					// Self-search matches use the grid's alternating back colour in both boxes,
					// and other matches use the default colour. The loop below applies the same
					// rule to the grid rows.
					if ((bool)TMDataGridView["IsSelfColumn", TMLineNom].Value) {
						TMStr1Box.BackColor = TMDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
						TMStr2Box.BackColor = TMDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
					} else {
						TMStr1Box.BackColor = TMDataGridView.RowsDefaultCellStyle.BackColor;
						TMStr2Box.BackColor = TMDataGridView.RowsDefaultCellStyle.BackColor;
					}

					for (int i = 0; i < TMDataGridView.RowCount; i++) {
						if ((bool)TMDataGridView["IsSelfColumn", i].Value) {
							TMDataGridView.Rows[i].DefaultCellStyle = TMDataGridView.AlternatingRowsDefaultCellStyle;
						} else {
							TMDataGridView.Rows[i].DefaultCellStyle = TMDataGridView.RowsDefaultCellStyle;
						}
					}

					if (GetBooleanFromObject(TMDataGridView["IsSelfColumn", TMLineNom].Value)) {
						MyDataSet.TranslationRow selfTranslationRow = null;
						foreach (System.Data.DataRow row1 in IsometryDataSet.Translation.Select("ID = " + TMDataGridView["TMIndexColumn", TMLineNom].Value)) {
							MyDataSet.TranslationRow row2 = (MyDataSet.TranslationRow)row1;
							selfTranslationRow = row2;
						}

						if (selfTranslationRow != null) {
							int DisplayedRowCountBefore = AfterGridView.DisplayedRowCount(false);
							int selfTranslationLinenom = IsometryDataSet.Translation.Rows.IndexOf(selfTranslationRow);
							if (Localization.IsJapanese) {
								fileName1 = Localization.セルフサーチ + " " + (selfTranslationLinenom + 1).ToString() + Localization.行目;
							} else {
								fileName1 = Localization.セルフサーチ + " " + Localization.行目 + (selfTranslationLinenom + 1).ToString();
							}
							AfterGridView.Rows[selfTranslationLinenom].DefaultCellStyle = TMDataGridView.AlternatingRowsDefaultCellStyle;
							try {
								AfterGridView.FirstDisplayedScrollingRowIndex = Math.Max(selfTranslationLinenom - DisplayedRowCountBefore / 2, 0);
							} catch (System.ArgumentOutOfRangeException e) {
								Console.WriteLine("AfterGridView.FirstDisplayedScrollingRowIndex cannot be set" + e.ToString());
							}
						}
					}

					// Copied for the same reason as in RefreshLine: the row's current style is a
					// shared object.
					DataGridViewCellStyle currentRowCellStyle = new DataGridViewCellStyle(TMDataGridView.Rows[TMLineNom].DefaultCellStyle);
					currentRowCellStyle.ForeColor = MySettings.Default.CurrentLineBackColorInDataGridView;
					TMDataGridView.Rows[TMLineNom].DefaultCellStyle = currentRowCellStyle;

					TMDataGridView.CurrentCell = TMDataGridView["TMTarget", TMLineNom];

					TMDataGridView.BeginEdit(false);

					if (TMDataGridView.RowCount - 1 > TMLineNom) {
						TMDataGridView.FirstDisplayedScrollingRowIndex = TMLineNom + 1;
					}

					// Two cursors mark where the last matched block ended: one in
					// SourceRichTextBox (starting at SearchedTextSelectionStart) and one in the TM
					// source text (starting at 0).
					int indexOriginalSourceWithAdditionSourceLast = SearchedTextSelectionStart;
					int indexTMSourceWithAdditionTargetLast = 0;
					PairTM sourceAndTarget = new PairTM(0, -1, -1, false);

					sourceAndTarget = SearchTM(TMStr1Box.Text, SearchedText, TMDataGridViewIsWhole);
					// With no result, the method returns early. TM text is left unmarked, and the
					// caret reset and focus change at the end are skipped.
					if(sourceAndTarget == null) {
						return;
					}

					String tmText = TMStr1Box.Text;

					// Each block is widened to the longest run of equal characters around it. For
					// example, a block at TM offset 5 and source offset 8, with equal characters
					// at 4/7 and 3/6 but not at 2/5, ends the left loop at -3. The ++ turns that
					// into -2, so the start moves to 3/6.
					sourceAndTarget.pairTM.Sort(new indexOriginalSourceSortClass());
					for (int i = 0; i < sourceAndTarget.pairTM.Count; i++) {
						var slide = sourceAndTarget.pairTM[i];
						int leftShift = -1;
						while (slide.indexTMSource + leftShift >= 0 && slide.indexTMSource + leftShift < tmText.Length &&
						       slide.indexOriginalSource + leftShift >= 0 && slide.indexOriginalSource + leftShift < SearchedText.Length &&
						       tmText[slide.indexTMSource + leftShift] == SearchedText[slide.indexOriginalSource + leftShift]) {
							leftShift--;
						}
						leftShift++;

						// rightShift counts equal characters from the old start. If offsets 0-3
						// match, rightShift is 4 and the length becomes 4 - (-2) = 6.
						int rightShift = 0;
						while (slide.indexTMSource + rightShift >= 0 && slide.indexTMSource + rightShift < tmText.Length &&
						       slide.indexOriginalSource + rightShift >= 0 && slide.indexOriginalSource + rightShift < SearchedText.Length &&
						       tmText[slide.indexTMSource + rightShift] == SearchedText[slide.indexOriginalSource + rightShift]) {
							rightShift++;
						}

						slide.indexOriginalSource += leftShift;
						slide.indexTMSource += leftShift;
						slide.length = (rightShift - leftShift);

						// After widening, a block that starts where the previous one starts is
						// dropped, and i-- checks the same index again. A previous block that runs
						// past the current start is cut to end there.
						if (i > 0 && sourceAndTarget.pairTM[i].indexOriginalSource == sourceAndTarget.pairTM[i - 1].indexOriginalSource) {
							// delete second
							sourceAndTarget.pairTM.RemoveAt(i);
							i--;
						} else if (i > 0 && sourceAndTarget.pairTM[i - 1].indexOriginalSource + sourceAndTarget.pairTM[i - 1].length > sourceAndTarget.pairTM[i].indexOriginalSource) {
							sourceAndTarget.pairTM[i - 1].length = sourceAndTarget.pairTM[i].indexOriginalSource - sourceAndTarget.pairTM[i - 1].indexOriginalSource;
						}
					}

					foreach (PairTMPart slide in sourceAndTarget.pairTM) {
						slide.indexOriginalSource += SearchedTextSelectionStart;
						if (slide.indexOriginalSource == indexOriginalSourceWithAdditionSourceLast) {
							if (slide.indexTMSource != indexTMSourceWithAdditionTargetLast) {
								TMStr1Box.Select(indexTMSourceWithAdditionTargetLast, slide.indexTMSource - indexTMSourceWithAdditionTargetLast);
								TMStr1Box.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Strikeout);
								TMStr1Box.SelectionColor = MySettings.Default.RemovedTextColor;
							}
						} else if (slide.indexTMSource == indexTMSourceWithAdditionTargetLast) {
							SourceRichTextBox.Select(indexOriginalSourceWithAdditionSourceLast, slide.indexOriginalSource - indexOriginalSourceWithAdditionSourceLast);
							SourceRichTextBox.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Underline);
							SourceRichTextBox.SelectionColor = MySettings.Default.AddedTextColor;
						} else {
							SourceRichTextBox.Select(indexOriginalSourceWithAdditionSourceLast, slide.indexOriginalSource - indexOriginalSourceWithAdditionSourceLast);
							SourceRichTextBox.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Bold);
							TMStr1Box.Select(indexTMSourceWithAdditionTargetLast, slide.indexTMSource - indexTMSourceWithAdditionTargetLast);
							TMStr1Box.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Bold);
							TMStr1Box.SelectionColor = MySettings.Default.DifferentTextColor;
							SourceRichTextBox.SelectionColor = MySettings.Default.DifferentTextColor;
						}
						indexOriginalSourceWithAdditionSourceLast = slide.indexOriginalSource + slide.length;
						indexTMSourceWithAdditionTargetLast = slide.indexTMSource + slide.length;
					}

					{
						// The gap after the last block is classed the same way, using the end of
						// the searched range and the end of the TM text.
						int indexOriginalSourceLast = SearchedTextSelectionStart + SearchedTextSelectionLength;
						if (indexOriginalSourceWithAdditionSourceLast != indexOriginalSourceLast && indexTMSourceWithAdditionTargetLast != TMStr1Box.TextLength) {
							SourceRichTextBox.Select(indexOriginalSourceWithAdditionSourceLast, indexOriginalSourceLast - indexOriginalSourceWithAdditionSourceLast);
							SourceRichTextBox.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Bold);
							TMStr1Box.Select(indexTMSourceWithAdditionTargetLast, TMStr1Box.TextLength - indexTMSourceWithAdditionTargetLast);
							TMStr1Box.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Bold);
							TMStr1Box.SelectionColor = MySettings.Default.DifferentTextColor;
							SourceRichTextBox.SelectionColor = MySettings.Default.DifferentTextColor;
						} else if (indexOriginalSourceWithAdditionSourceLast != indexOriginalSourceLast) {
							SourceRichTextBox.Select(indexOriginalSourceWithAdditionSourceLast, indexOriginalSourceLast - indexOriginalSourceWithAdditionSourceLast);
							SourceRichTextBox.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Underline);
							SourceRichTextBox.SelectionColor = MySettings.Default.AddedTextColor;
						} else if (indexTMSourceWithAdditionTargetLast != TMStr1Box.TextLength) {
							TMStr1Box.Select(indexTMSourceWithAdditionTargetLast, TMStr1Box.TextLength - indexTMSourceWithAdditionTargetLast);
							TMStr1Box.SelectionFont = new System.Drawing.Font(MySettings.Default.SourceRichTextBoxFont, System.Drawing.FontStyle.Strikeout);
							TMStr1Box.SelectionColor = MySettings.Default.RemovedTextColor;
						}
					}

					// The coefficient is scaled to a percentage and truncated by the int cast. For
					// example, 0.876 becomes 87.
					int matchingPs1 = (int)(100 * CalCoefficient(sourceAndTarget.pairTM, TMStr1Box.TextLength, SearchedTextSelectionLength, TMDataGridViewIsWhole, false));
					TMInformationToolStripStatusLabel.Text = Localization.翻訳メモリ一致率 + " " + matchingPs1.ToString() + " %  " + Localization.ファイル名 + ":" + fileName1;

					SourceRichTextBox.Select(0, 0);
				} else {
					// With no TM row at TMLineNom, both boxes are emptied and given the not-found
					// colour.
					TMStr1Box.Text = "";
					TMStr2Box.Text = "";
					TMStr1Box.BackColor = MySettings.Default.TMRichTextBoxNotFoundBackColor;
					TMStr2Box.BackColor = MySettings.Default.TMRichTextBoxNotFoundBackColor;
				}

				TMStr1Box.SelectionLength = 0;
				TMStr1Box.SelectionStart = 0;
				TMStr2Box.SelectionLength = 0;
				TMStr2Box.SelectionStart = 0;
				TargetRichTextBox.Focus();
			}
		}

		/// <summary>
		/// Stores each term's position in the current line, as given by TermIndexOf, in its
		/// CurrentLineIndex column. The grid can then sort terms by where they occur. Focus goes
		/// back to the previously active control if it was a rich text box.
		/// </summary>
		public void SearchTerm(bool NeedSortInitiated) {
			Object prevActiveControl = SearchActiveControl();

			for (int i = 0; i < IsometryDataSet.Term.Rows.Count; i++) {
				String BuffString;
				int index1 = TermIndexOf(SourceRichTextBox.Text, GetTextFromObject(IsometryDataSet.Term[i]["Source"]), 0, out BuffString, true);
				IsometryDataSet.Term.Rows[i]["CurrentLineIndex"] = index1;
			}

			// The sort is reset only when asked. The setting chooses alphabetical order or order
			// of appearance in the line, with Score as the tie-breaker.
			if (NeedSortInitiated) {
				if (!MySettings.Default.IsCurrentLineIndexSorted) {
					TermBindingSource.Sort = "Source ASC, Score DESC";
				} else {
					TermBindingSource.Sort = "CurrentLineIndex ASC, Score DESC, Source DESC";
				}
			}

			SetTermGridViewRowHeaderCellText();
			FindTargetAll(true, false);

			{
				if (prevActiveControl is RichTextBox) {
					(prevActiveControl as RichTextBox).Focus();
				}
			}
		}

		private void SearchSelectedTextToolStripMenuItem_Click(object sender, EventArgs e) {
			SearchSelectedText();
		}

		/// <summary>
		/// Searches the TM with only the text selected in the source editor. The selection's start
		/// and length are kept so RefreshTMStrBox marks differences inside that range only. With an
		/// empty selection no search runs, but the grid is still refiltered and redrawn.
		/// </summary>
		private void SearchSelectedText() {
			RemoveSelectionSearchedResultFromTMByChangingFilter();
			SearchedText = SourceRichTextBox.SelectedText;
			SearchedTextSelectionStart = SourceRichTextBox.SelectionStart;
			SearchedTextSelectionLength = SourceRichTextBox.SelectionLength;

			if (SearchedText != null && SearchedText != String.Empty) {
				SearchTMAndRegister(LineNom, false, SearchedText, false, IsometryDataSet);
			}

			// A false value lets RefreshTMStrBox draw even if the line's full TM search has not
			// finished. It also makes SearchTM compare against the selection instead of the whole
			// line.
			TMDataGridViewIsWhole = false;

			TMLineNom = 0;

			// The filter switches the grid from this line's ID to relations stored under
			// TranslationID -1.
			TMRelationBindingSource.Filter = "TranslationID = -1";
			RefreshTMStrBox();
		}
	}
}
