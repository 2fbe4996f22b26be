/*
 * Highlights glossary terms in the source and target rich text boxes, writes edits back into the
 * Translation table with undo entries, saves source, target and tab-separated translation files,
 * reconciles term and translation-memory file lists after the project dialog, and applies display
 * settings. Most menu handlers first call CopyCurrentLineTextToDataSet so unsaved box text reaches
 * the dataset before a file is written or a dialog opens. FindTarget records highlight ranges in
 * Str1ColoredTextIndex and Str2ColoredTextIndex and marks term grid rows with a found style, which
 * its own later calls detect by style equality. Any change to the memory files, or a settings
 * flag, goes through ClearTMRelation, which discards the computed matches and restarts the
 * background search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Isometry
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Colours every occurrence of one term-grid row's source and target terms, then restyles
		/// that row as found or not found. IsChangeAll scans both whole texts and records ranges.
		/// Otherwise only text near the recent caret move in the focused box is checked. A
		/// DataGridViewCellStyle built here is compared by Equals with the row's current style, so
		/// "the row already matches" means an earlier call marked it found with the same colour.
		/// </summary>
		private void FindTarget(int index, bool IsChangeAll, bool IsTargetTextBoxFocused)
		{
			string sourceTerm = this.GetTextFromObject(this.TermGridView["TermSourceDataGridViewTextBoxColumn", index].Value);
			string targetTerm = this.GetTextFromObject(this.TermGridView["TermTargetDataGridViewTextBoxColumn", index].Value);
			// A row with an empty source or target term is left unhighlighted, and its grid style
			// is not touched.
			if (sourceTerm == null || sourceTerm == string.Empty || targetTerm == null || targetTerm == string.Empty)
			{
				return;
			}
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			int hash = sourceTerm.GetHashCode();
			hash = Math.Abs(hash);
			// The colour is derived from the source term's hash so each term keeps a stable tint
			// across calls. Each channel takes a different base-60 digit of the hash, so channels
			// fall in 191..250. Example: hash = 7261 gives R = 250-1 = 249, G = 250-1 = 249, B =
			// 250-2 = 248.
			Color color = Color.FromArgb(255, 250 - hash % 60, 250 - hash / 60 % 60, 250 - hash / 60 / 60 % 60);
			// A tint within 10 of the text box background on every channel would be nearly
			// invisible, so it is moved away from the background below.
			if (color.R >= MySettings.Default.CurrentLineBackColor.R - 10 && color.R <= MySettings.Default.CurrentLineBackColor.R + 10 && color.G >= MySettings.Default.CurrentLineBackColor.G - 10 && color.G <= MySettings.Default.CurrentLineBackColor.G + 10 && color.B >= MySettings.Default.CurrentLineBackColor.B - 10 && color.B <= MySettings.Default.CurrentLineBackColor.B + 10)
			{
				// One in eight hashes moves all three channels to 180 plus the
				// background-minus-tint offset. For example, a background R of 250 and a tint R of
				// 245 give 185. Because the offset is at most 10 either way, moved channels land
				// in 170..190.
				if (hash % 8 == 0)
				{
					color = Color.FromArgb(255, 180 + MySettings.Default.CurrentLineBackColor.R - color.R, 180 + MySettings.Default.CurrentLineBackColor.G - color.G, 180 + MySettings.Default.CurrentLineBackColor.B - color.B);
				}
				else
				{
					// Otherwise bits 0, 1 and 2 of the hash choose which of R, G and B move.
					// Because hash % 8 is not zero, at least one bit is set, so at least one
					// channel moves. For example, hash = 5 (binary 101) moves R and B and keeps G.
					color = Color.FromArgb(255, (hash % 2 == 1) ? (180 + MySettings.Default.CurrentLineBackColor.R - color.R) : color.R, (hash / 2 % 2 == 1) ? (180 + MySettings.Default.CurrentLineBackColor.G - color.G) : color.G, (hash / 2 / 2 % 2 == 1) ? (180 + MySettings.Default.CurrentLineBackColor.B - color.B) : color.B);
				}
			}
			// The found style pairs the term's tint with the found fore colour. SetSettings gives
			// unmatched rows the not-found fore colour instead.
			dataGridViewCellStyle.ForeColor = MySettings.Default.TermDataGridViewFoundForeColor;
			dataGridViewCellStyle.BackColor = color;
			if (IsChangeAll)
			{
				string foundTerm;
				// Highlighting happens only when the target text contains the target term. A term
				// present in the source alone gets no colour in either box.
				if (this.TermContains(this.TargetRichTextBox.Text, targetTerm, 0, false) != null)
				{
					// foundTerm is the text actually matched and can differ in length from
					// targetTerm, so selection lengths and step sizes use it.
					int position = this.TermIndexOf(this.TargetRichTextBox.Text, targetTerm, 0, out foundTerm, false);
					while (position >= 0 && position < this.TargetRichTextBox.TextLength)
					{
						// Ranges are only appended here; this method never removes entries from
						// either list.
						this.Str2ColoredTextIndex.Add(new ColoredIndex(position, foundTerm.Length, index, color));
						this.TargetRichTextBox.Select(position, foundTerm.Length);
						this.TargetRichTextBox.SelectionBackColor = color;
						// Advancing by at least one character keeps a zero-length match from
						// finding the same position forever.
						position = this.TermIndexOf(this.TargetRichTextBox.Text, targetTerm, position + Math.Max(foundTerm.Length, 1), out foundTerm, false);
					}
					// The source scans pass true as the last argument where the target scans pass
					// false.
					position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, 0, out foundTerm, true);
					while (position >= 0 && position < this.SourceRichTextBox.TextLength)
					{
						this.Str1ColoredTextIndex.Add(new ColoredIndex(position, foundTerm.Length, index, color));
						this.SourceRichTextBox.Select(position, foundTerm.Length);
						this.SourceRichTextBox.SelectionBackColor = color;
						position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, position + Math.Max(foundTerm.Length, 1), out foundTerm, true);
					}
				}
			}
			else if (IsTargetTextBoxFocused)
			{
				string targetText = this.TargetRichTextBox.Text;
				// The window starts one term length minus one before the earlier of the previous
				// and current caret positions, clamped to 0..TextLength. For example, last = 10,
				// now = 12 and a term of length 4 give a start of 7.
				int windowStart = Math.Min(Math.Max(Math.Min(this.TargetRichTextBoxLastSelectionStart, this.TargetRichTextBoxNowSelectionStart) - targetTerm.Length + 1, 0), this.TargetRichTextBox.TextLength);
				// The length runs from the start to the current caret plus the term length minus
				// one, capped at the text's end. With the numbers above it is 5 + 3 = 8, covering
				// characters 7..14. Any match that overlaps the typed span therefore fits inside
				// the window.
				string window = targetText.Substring(windowStart, Math.Min(Math.Max(this.TargetRichTextBoxNowSelectionStart - windowStart, 0) + targetTerm.Length - 1, this.TargetRichTextBox.TextLength - windowStart));
				string foundTerm;
				int position = this.TermIndexOf(window, targetTerm, 0, out foundTerm, false);
				if (position >= 0)
				{
					while (position >= 0 && position < this.TargetRichTextBox.TextLength)
					{
						// Positions found in the window are window-relative, so windowStart
						// converts them back to box offsets.
						this.TargetRichTextBox.Select(position + windowStart, foundTerm.Length);
						this.TargetRichTextBox.SelectionBackColor = color;
						position = this.TermIndexOf(window, targetTerm, position + Math.Max(foundTerm.Length, 1), out foundTerm, false);
					}
					// The source occurrences are coloured only when the row is not yet marked
					// found with this style. A term that is already found is not recoloured on
					// every keystroke.
					if (!this.TermGridView.Rows[index].DefaultCellStyle.Equals(dataGridViewCellStyle))
					{
						position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, 0, out foundTerm, true);
						while (position >= 0 && position < this.SourceRichTextBox.TextLength)
						{
							this.SourceRichTextBox.Select(position, foundTerm.Length);
							this.SourceRichTextBox.SelectionBackColor = color;
							position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, position + Math.Max(foundTerm.Length, 1), out foundTerm, true);
						}
					}
				}
			}
			else if (!IsTargetTextBoxFocused && this.SourceRichTextBoxNowSelectionStart - sourceTerm.Length >= 0)
			{
				string foundTerm;
				// The search starts one term length minus one before the previous caret, clamped
				// to the text. Only the first hit is considered.
				int position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, Math.Min(Math.Max(this.SourceRichTextBoxLastSelectionStart - sourceTerm.Length + 1, 0), this.SourceRichTextBox.TextLength), out foundTerm, true);
				// The hit counts only if it starts before the current caret, meaning it touches
				// the text just typed.
				if (position <= this.SourceRichTextBoxNowSelectionStart - 1 && position >= 0 && position < this.SourceRichTextBox.TextLength)
				{
					this.SourceRichTextBox.Select(position, foundTerm.Length);
					this.SourceRichTextBox.SelectionBackColor = color;
					if (!this.TermGridView.Rows[index].DefaultCellStyle.Equals(dataGridViewCellStyle))
					{
						position = this.TermIndexOf(this.TargetRichTextBox.Text, targetTerm, 0, out foundTerm, false);
						while (position >= 0 && position < this.TargetRichTextBox.TextLength)
						{
							this.TargetRichTextBox.Select(position, foundTerm.Length);
							this.TargetRichTextBox.SelectionBackColor = color;
							for (int i = 0; i < foundTerm.Length; i++)
							{
								// A zero-length selection at the match start gets the background
								// colour, so the back colour set at that caret point is the plain
								// line colour rather than the tint.
								this.TargetRichTextBox.Select(position, 0);
								this.TargetRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
							}
							// This loop advances by one character rather than by the match length,
							// so overlapping matches are also visited.
							position = this.TermIndexOf(this.TargetRichTextBox.Text, targetTerm, position + 1, out foundTerm, false);
						}
					}
				}
			}
			// The row takes the found style whenever the target holds the term, whichever branch
			// ran above.
			if (this.TermContains(this.TargetRichTextBox.Text, targetTerm, 0, false) != null)
			{
				this.TermGridView.Rows[index].DefaultCellStyle = dataGridViewCellStyle;
			}
			if (this.TermContains(this.TargetRichTextBox.Text, targetTerm, 0, false) == null)
			{
				// The row was marked found with this exact style but the target no longer holds
				// the term, so its source highlights are painted back to the box background.
				if (this.TermGridView.Rows[index].DefaultCellStyle.Equals(dataGridViewCellStyle))
				{
					string foundTerm;
					int position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, 0, out foundTerm, true);
					while (position >= 0 && position < this.SourceRichTextBox.TextLength)
					{
						this.SourceRichTextBox.Select(position, foundTerm.Length);
						this.SourceRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
						position = this.TermIndexOf(this.SourceRichTextBox.Text, sourceTerm, position + 1, out foundTerm, true);
					}
				}
				// Odd rows return to the alternating default style and even rows to the normal
				// one, matching the grid's banding.
				if (index % 2 == 1)
				{
					this.TermGridView.Rows[index].DefaultCellStyle = this.TermGridView.AlternatingRowsDefaultCellStyle;
					return;
				}
				this.TermGridView.Rows[index].DefaultCellStyle = this.TermGridView.RowsDefaultCellStyle;
			}
		}

		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key press on the form marks the find/replace state as changed.
			this.IsFindReplaceChanged = true;
		}

		/// <summary>
		/// Copies box text into the current Translation row. IsSource true handles the source only,
		/// false the target only, and null both. Each side needs its box enabled, edit mode on and
		/// LineNom inside the table. Unchanged text adds no undo entry.
		/// </summary>
		private void CopyCurrentLineTextToDataSet(bool? IsSource = null)
		{
			if ((IsSource == true || IsSource == null) && this.SourceRichTextBox.Enabled && this.IsInEditMode && this.LineNom < this.IsometryDataSet.Translation.Count)
			{
				string oldSource = this.GetTextFromObject(this.IsometryDataSet.Translation[this.LineNom]["Source"]);
				if (this.SourceRichTextBox.Text != oldSource)
				{
					this.IsometryDataSet.Translation[this.LineNom]["Source"] = this.SourceRichTextBox.Text;
					// A source change invalidates this row's memory matches, so its finished flag
					// is cleared and the background search is run again. Target edits do not
					// trigger this.
					this.SetTMRTMFinishedFalse(this.LineNom);
					this.RunSearchTranslationBackgroundWorker();
					// The entry stores the previous text. ActionNom is read before it is
					// incremented, so each entry gets the next number. A new edit clears the redo
					// stack because older redo steps no longer follow from the current text.
					this.AllUndoStack.Push(new UndoRedoStackClass(true, this.LineNom, this.GetActionName(), this.ActionNom++, oldSource));
					this.AllRedoStack.Clear();
				}
			}
			if ((IsSource == false || IsSource == null) && this.TargetRichTextBox.Enabled && this.IsInEditMode && this.LineNom < this.IsometryDataSet.Translation.Count)
			{
				string oldTarget = this.GetTextFromObject(this.IsometryDataSet.Translation[this.LineNom]["Target"]);
				if (this.TargetRichTextBox.Text != oldTarget)
				{
					this.IsometryDataSet.Translation[this.LineNom]["Target"] = this.TargetRichTextBox.Text;
					this.AllUndoStack.Push(new UndoRedoStackClass(false, this.LineNom, this.GetActionName(), this.ActionNom++, oldTarget));
					this.AllRedoStack.Clear();
				}
			}
		}

		private void SaveSourceFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.SaveSource();
		}

		/// <summary>
		/// Rebuilds the source file by writing the first IndividualData row's Tag0, then each row's
		/// Source followed by its Tag. No separators are added, so line breaks and markup come only
		/// from the stored tags. Cancelling the dialog writes nothing.
		/// </summary>
		private void SaveSource()
		{
			if (this.SourceTranslationSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// StreamWriter with only a path overwrites any existing file.
				using (StreamWriter streamWriter = new StreamWriter(this.SourceTranslationSaveFileDialog.FileName))
				{
					if (this.IsometryDataSet.IndividualData.Count > 0)
					{
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.IndividualData[0]["Tag0"]));
					}
					for (int i = 0; i < this.IsometryDataSet.Translation.Count; i++)
					{
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Source"]));
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Tag"]));
					}
				}
			}
		}

		private void SaveTargetFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.SaveTarget();
		}

		/// <summary>
		/// Writes the same layout as SaveSource but with Target text. The chosen filter changes how
		/// tags are handled.
		/// </summary>
		private void SaveTarget()
		{
			if (this.TargetSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				using (StreamWriter streamWriter = new StreamWriter(this.TargetSaveFileDialog.FileName))
				{
					if (this.IsometryDataSet.IndividualData.Count > 0)
					{
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.IndividualData[0]["Tag0"]));
					}
					for (int i = 0; i < this.IsometryDataSet.Translation.Count; i++)
					{
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Target"]));
						// FilterIndex is 1-based. Filter 2 drops tags that are exactly one space,
						// and filter 3 also drops two-space tags. For example, under filter 2 a
						// row tagged " " runs straight into the next row's text.
						if (this.TargetSaveFileDialog.FilterIndex != 2 || this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Tag"]) != " ")
						{
							if (this.TargetSaveFileDialog.FilterIndex != 3 || (this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Tag"]) != " " && this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Tag"]) != "  "))
							{
								streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Tag"]));
							}
						}
					}
				}
			}
		}

		private void SaveTranslationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.SaveTranslationFile();
		}

		/// <summary>
		/// Writes one line per row: Source, a tab, Target, then "\n". No Tag0 or tags are written,
		/// and the text is written as stored. It shares its dialog with SaveSource.
		/// </summary>
		private void SaveTranslationFile()
		{
			if (this.SourceTranslationSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				using (StreamWriter streamWriter = new StreamWriter(this.SourceTranslationSaveFileDialog.FileName))
				{
					for (int i = 0; i < this.IsometryDataSet.Translation.Count; i++)
					{
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Source"]));
						streamWriter.Write("\t");
						streamWriter.Write(this.GetTextFromObject(this.IsometryDataSet.Translation[i]["Target"]));
						streamWriter.Write("\n");
					}
				}
			}
		}

		private void OpenAnotherTermFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.EditProjectFile();
		}

		/// <summary>
		/// The array always has 1000 slots. Slots past TermFileTable's row count stay null, and
		/// EditProjectFile compares those nulls like names.
		/// </summary>
		private string[] GetTermFileNames()
		{
			string[] fileNames = new string[1000];
			for (int i = 0; i < this.IsometryDataSet.TermFileTable.Count; i++)
			{
				fileNames[i] = this.GetTextFromObject(this.IsometryDataSet.TermFileTable[i]["FileName"]);
			}
			return fileNames;
		}

		private string[] GetTMFileNames()
		{
			string[] fileNames = new string[1000];
			for (int i = 0; i < this.IsometryDataSet.TMFileTable.Count; i++)
			{
				fileNames[i] = this.GetTextFromObject(this.IsometryDataSet.TMFileTable[i]["FileName"]);
			}
			return fileNames;
		}

		/// <summary>
		/// The same layout as GetTermFileNames, with unused slots left at 0.
		/// </summary>
		private int[] GetTermScores()
		{
			int[] scores = new int[1000];
			for (int i = 0; i < this.IsometryDataSet.TermFileTable.Count; i++)
			{
				scores[i] = this.IsometryDataSet.TermFileTable[i].Score;
			}
			return scores;
		}

		/// <summary>
		/// Opens the project dialog with the current term files, their scores and the memory files.
		/// The project and source names are locked, and the dialog's button text comes from
		/// Localization. It needs at least one IndividualData row. After OK, the old and new lists
		/// are compared by linear search, so two 1000-slot arrays can take up to a million
		/// comparisons each way.
		/// </summary>
		private void EditProjectFile()
		{
			NewProjectForm newProjectForm = new NewProjectForm();
			string[] termFileNames = this.GetTermFileNames();
			int[] termScores = this.GetTermScores();
			newProjectForm.TermFileNames = termFileNames;
			newProjectForm.TermFileScores = termScores;
			string[] tmfileNames = this.GetTMFileNames();
			newProjectForm.TMFileNames = tmfileNames;
			newProjectForm.ProjectFileName = this.ProjectFilePath;
			// Index 0 is read without a count check, unlike SaveSource and SaveTarget.
			newProjectForm.SourceFileName = this.IsometryDataSet.IndividualData[0].SourceFileName;
			newProjectForm.CanProjectFileNameChanged = false;
			newProjectForm.CanSourcetFileNameChanged = false;
			newProjectForm.CreateButtonName = Localization.変更;
			if (newProjectForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string[] newTermFileNames = newProjectForm.TermFileNames;
			int[] newTermFileScores = newProjectForm.TermFileScores;
			int match;
			for (int oldIndex = 0; oldIndex < termFileNames.Length; oldIndex++)
			{
				match = 0;
				while (match < newTermFileNames.Length && termFileNames[oldIndex] != newTermFileNames[match])
				{
					match++;
				}
				// The old name is absent from the new list, so that file's terms are removed. A
				// file kept with a new score is only rescored, not reloaded.
				if (match == newTermFileNames.Length)
				{
					this.DeleteTermFile(termFileNames[oldIndex]);
				}
				else if (termScores[oldIndex] != newTermFileScores[match])
				{
					this.SetTermFileScore(termFileNames[oldIndex], newTermFileScores[match]);
				}
			}
			for (int newIndex = 0; newIndex < newTermFileNames.Length; newIndex++)
			{
				match = 0;
				while (match < termFileNames.Length && newTermFileNames[newIndex] != termFileNames[match])
				{
					match++;
				}
				if (match == termFileNames.Length)
				{
					// Each new file is read alone, passed as a two-slot name array whose second
					// slot is null, with its own score.
					this.ReadTermFiles(new string[]
					{
						newTermFileNames[newIndex],
						null
					}, new int[]
					{
						newTermFileScores[newIndex]
					});
				}
			}
			bool tmFilesChanged = false;
			string[] newTMFileNames = newProjectForm.TMFileNames;
			for (int i = 0; i < tmfileNames.Length; i++)
			{
				match = 0;
				while (match < newTMFileNames.Length && tmfileNames[i] != newTMFileNames[match])
				{
					match++;
				}
				if (match == newTMFileNames.Length)
				{
					this.DeleteTMFile(tmfileNames[i]);
					tmFilesChanged = true;
				}
			}
			for (int j = 0; j < newTMFileNames.Length; j++)
			{
				match = 0;
				while (match < tmfileNames.Length && newTMFileNames[j] != tmfileNames[match])
				{
					match++;
				}
				if (match == tmfileNames.Length)
				{
					this.ReadTMFiles(new string[]
					{
						newTMFileNames[j],
						null
					});
					tmFilesChanged = true;
				}
			}
			// Memory matches are recomputed only when at least one memory file was removed or
			// added.
			if (tmFilesChanged)
			{
				this.ClearTMRelation();
			}
		}

		/// <summary>
		/// Sets a new score on every Term row and TermFileTable row from one file. Single quotes
		/// are doubled for the DataTable.Select filter, so it's.txt becomes FileName = 'it''s.txt'.
		/// A null name is treated as an empty string.
		/// </summary>
		private void SetTermFileScore(string filename, int score)
		{
			string escapedFileName = (filename ?? string.Empty).Replace("'", "''");
			DataRow[] rows = this.IsometryDataSet.Term.Select("FileName = '" + escapedFileName + "'");
			for (int i = 0; i < rows.Length; i++)
			{
				MyDataSet.TermRow termRow = (MyDataSet.TermRow)rows[i];
				termRow["Score"] = score;
			}
			rows = this.IsometryDataSet.TermFileTable.Select("FileName = '" + escapedFileName + "'");
			for (int i = 0; i < rows.Length; i++)
			{
				MyDataSet.TermFileTableRow termFileTableRow = (MyDataSet.TermFileTableRow)rows[i];
				termFileTableRow["Score"] = score;
			}
		}

		/// <summary>
		/// CancelAsync only asks the worker to stop. The memory relation table is then emptied and
		/// every row's finished flag cleared, so the restarted search recomputes all rows.
		/// </summary>
		private void ClearTMRelation()
		{
			this.SearchTranslationBackgroundWorker.CancelAsync();
			this.IsometryDataSet.TMRelation.Clear();
			foreach (MyDataSet.TranslationRow translationRow in this.IsometryDataSet.Translation)
			{
				translationRow.TMRTMFinished = false;
			}
			this.RunSearchTranslationBackgroundWorker();
		}

		private void OpenAnotherTranslationMemoryFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.EditProjectFile();
		}

		private void DetailSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			this.SetDetailSettings();
		}

		/// <summary>
		/// Opens the settings dialog. After OK, memory matches are reset when the dialog says they
		/// depend on a changed setting, and then the settings are applied with the dialog's
		/// row-resize flag.
		/// </summary>
		private void SetDetailSettings()
		{
			DetailSettingsForm detailSettingsForm = new DetailSettingsForm();
			if (detailSettingsForm.ShowDialog() == DialogResult.OK)
			{
				if (detailSettingsForm.TMRealationNeedInitialize)
				{
					this.ClearTMRelation();
				}
				this.SetSettings(detailSettingsForm.DataGridViewCellsNeedResized);
			}
		}

		/// <summary>
		/// Shifts each channel by 30, upwards unless that passes 255, in which case it goes
		/// downwards. For example, (240, 100, 226) becomes (210, 130, 196). The result keeps a
		/// selected grid row visibly distinct from its background.
		/// </summary>
		private Color GetLittleBitDifferentColor(Color originalColor)
		{
			int red;
			if (originalColor.R + 30 <= 255)
			{
				red = originalColor.R + 30;
			}
			else
			{
				red = originalColor.R - 30;
			}
			int green;
			if (originalColor.G + 30 <= 255)
			{
				green = originalColor.G + 30;
			}
			else
			{
				green = originalColor.G - 30;
			}
			int blue;
			if (originalColor.B + 30 <= 255)
			{
				blue = originalColor.B + 30;
			}
			else
			{
				blue = originalColor.B - 30;
			}
			return Color.FromArgb(255, red, green, blue);
		}

		/// <summary>
		/// Applies the stored settings to the culture, the text boxes, the five grids, the autosave
		/// timer and the match threshold. Row auto-size modes change only when
		/// dataGridViewRowsModeChanged is true.
		/// </summary>
		private void SetSettings(bool dataGridViewRowsModeChanged)
		{
			// Only the calling thread's culture changes, which affects culture-sensitive
			// formatting and comparison done on it.
			Thread.CurrentThread.CurrentCulture = MySettings.Default.SourceCulture;
			this.SourceRichTextBox.BackColor = MySettings.Default.CurrentLineBackColor;
			this.TargetRichTextBox.BackColor = MySettings.Default.CurrentLineBackColor;
			this.SourceRichTextBox.ForeColor = MySettings.Default.NormalTextColor;
			this.TargetRichTextBox.ForeColor = MySettings.Default.NormalTextColor;
			this.SourceRichTextBox.Font = MySettings.Default.SourceRichTextBoxFont;
			this.TargetRichTextBox.Font = MySettings.Default.TargetRichTextBoxFont;
			// Setting Font alone may not restyle runs that already carry their own formatting, so
			// all text is selected and given the font. The selection is then collapsed, which
			// leaves the caret at the start.
			this.SourceRichTextBox.SelectAll();
			this.TargetRichTextBox.SelectAll();
			this.SourceRichTextBox.SelectionFont = MySettings.Default.SourceRichTextBoxFont;
			this.TargetRichTextBox.SelectionFont = MySettings.Default.TargetRichTextBoxFont;
			this.SourceRichTextBox.SelectionLength = 0;
			this.TargetRichTextBox.SelectionLength = 0;
			this.TMStr1Box.ForeColor = MySettings.Default.NormalTextColor;
			this.TMStr2Box.ForeColor = MySettings.Default.NormalTextColor;
			this.TMStr1Box.Font = MySettings.Default.SourceRichTextBoxFont;
			this.TMStr2Box.Font = MySettings.Default.TargetRichTextBoxFont;
			this.TMStr1Box.SelectAll();
			this.TMStr2Box.SelectAll();
			this.TMStr1Box.SelectionFont = MySettings.Default.SourceRichTextBoxFont;
			this.TMStr2Box.SelectionFont = MySettings.Default.TargetRichTextBoxFont;
			this.TMStr1Box.SelectionLength = 0;
			this.TMStr2Box.SelectionLength = 0;
			this.BeforeGridView.Font = MySettings.Default.DataGridViewFont;
			this.BeforeGridView.ForeColor = MySettings.Default.NormalTextColor;
			this.BeforeGridView.BackgroundColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.BeforeGridView.RowsDefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.BeforeGridView.RowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			// The alternating rows' selection colour is also derived from the primary back colour,
			// so both row bands show the same selection colour.
			this.BeforeGridView.RowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.BeforeGridView.RowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.BeforeGridView.AlternatingRowsDefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewAlternatingBackColor;
			this.BeforeGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.BeforeGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.BeforeGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.BeforeGridView.DefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.BeforeGridView.DefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.AfterGridView.Font = MySettings.Default.DataGridViewFont;
			this.AfterGridView.ForeColor = MySettings.Default.NormalTextColor;
			this.AfterGridView.BackgroundColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.AfterGridView.RowsDefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.AfterGridView.RowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.AfterGridView.RowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.AfterGridView.RowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.AfterGridView.AlternatingRowsDefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewAlternatingBackColor;
			this.AfterGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.AfterGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.AfterGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.AfterGridView.DefaultCellStyle.BackColor = MySettings.Default.TranslationDataGridViewBackColor;
			this.AfterGridView.DefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TranslationDataGridViewBackColor);
			this.TMDataGridView.Font = MySettings.Default.DataGridViewFont;
			this.TMDataGridView.ForeColor = MySettings.Default.NormalTextColor;
			this.TMDataGridView.BackgroundColor = MySettings.Default.TMDataGridViewBackColor;
			this.TMDataGridView.RowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.TMDataGridView.RowsDefaultCellStyle.BackColor = MySettings.Default.TMDataGridViewBackColor;
			this.TMDataGridView.RowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TMDataGridViewBackColor);
			this.TMDataGridView.RowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.TMDataGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.TMDataGridView.AlternatingRowsDefaultCellStyle.BackColor = MySettings.Default.TMDataGridViewAlternatingBackColor;
			this.TMDataGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TMDataGridViewBackColor);
			this.TMDataGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.TMDataGridView.DefaultCellStyle.BackColor = MySettings.Default.TMDataGridViewBackColor;
			this.TMDataGridView.DefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TMDataGridViewBackColor);
			this.TermGridView.Font = MySettings.Default.DataGridViewFont;
			this.TermGridView.ForeColor = MySettings.Default.NormalTextColor;
			this.TermGridView.BackgroundColor = MySettings.Default.TermDataGridViewBackColor;
			// Term rows start with the not-found fore colour. FindTarget switches a row to the
			// found fore colour when its target term appears.
			this.TermGridView.RowsDefaultCellStyle.ForeColor = MySettings.Default.TermDataGridViewNotFoundForeColor;
			this.TermGridView.RowsDefaultCellStyle.BackColor = MySettings.Default.TermDataGridViewBackColor;
			this.TermGridView.RowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TermDataGridViewBackColor);
			this.TermGridView.RowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.TermGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.TermDataGridViewNotFoundForeColor;
			this.TermGridView.AlternatingRowsDefaultCellStyle.BackColor = MySettings.Default.TermDataGridViewAlternatingBackColor;
			this.TermGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TermDataGridViewBackColor);
			this.TermGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.TermGridView.DefaultCellStyle.BackColor = MySettings.Default.TermDataGridViewBackColor;
			this.TermGridView.DefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.TermDataGridViewBackColor);
			this.HitCountDataGridView.Font = MySettings.Default.DataGridViewFont;
			this.HitCountDataGridView.ForeColor = MySettings.Default.NormalTextColor;
			this.HitCountDataGridView.BackgroundColor = MySettings.Default.HitCountDataGridViewBackColor;
			this.HitCountDataGridView.RowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.HitCountDataGridView.RowsDefaultCellStyle.BackColor = MySettings.Default.HitCountDataGridViewBackColor;
			this.HitCountDataGridView.RowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.HitCountDataGridViewBackColor);
			this.HitCountDataGridView.RowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.HitCountDataGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
			this.HitCountDataGridView.AlternatingRowsDefaultCellStyle.BackColor = MySettings.Default.HitCountDataGridViewAlternatingBackColor;
			this.HitCountDataGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.HitCountDataGridViewBackColor);
			this.HitCountDataGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = MySettings.Default.NormalTextColor;
			this.HitCountDataGridView.DefaultCellStyle.BackColor = MySettings.Default.HitCountDataGridViewBackColor;
			this.HitCountDataGridView.DefaultCellStyle.SelectionBackColor = this.GetLittleBitDifferentColor(MySettings.Default.HitCountDataGridViewBackColor);
			// An interval of 0 turns autosave off. Otherwise seconds become milliseconds, for
			// example 60 becomes 60000. Stop before Start restarts the countdown from the new
			// interval.
			if (MySettings.Default.AutoSaveTimerInterval == 0)
			{
				this.AutoSaveTimer.Stop();
			}
			else
			{
				this.AutoSaveTimer.Interval = MySettings.Default.AutoSaveTimerInterval * 1000;
				this.AutoSaveTimer.Stop();
				this.AutoSaveTimer.Start();
			}
			if (dataGridViewRowsModeChanged)
			{
				if (MySettings.Default.IsBeforeGridViewAutoSizeAllCells)
				{
					this.BeforeGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				}
				else
				{
					this.BeforeGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
				}
				if (MySettings.Default.IsAfterGridViewAutoSizeAllCells)
				{
					this.AfterGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				}
				else
				{
					this.AfterGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
				}
				if (MySettings.Default.IsTermGridViewAutoSizeAllCells)
				{
					this.TermGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				}
				else
				{
					this.TermGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				}
				if (MySettings.Default.IsHitCountDataGridViewAutoSizeAllCells)
				{
					this.HitCountDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				}
				else
				{
					this.HitCountDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				}
				if (MySettings.Default.IsTMDataGridViewAutoSizeAllCells)
				{
					this.TMDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				}
				else
				{
					this.TMDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				}
			}
			this.BeforeGridView.Refresh();
			this.AfterGridView.Refresh();
			this.TMDataGridView.Refresh();
			this.TermGridView.Refresh();
			this.HitCountDataGridView.Refresh();
			// The percentage becomes a fraction, for example 70 becomes 0.7. The 100.0 divisor
			// keeps integer division from truncating it to 0.
			this.MinimumMatchingPercent = MySettings.Default.MinimumMatchingPercent / 100.0;
		}

		private void SearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CopyCurrentLineTextToDataSet(null);
			FindReplaceForm findReplaceForm = new FindReplaceForm();
			// The search window is modeless and owned by this form. Init runs after Show, once the
			// window exists.
			findReplaceForm.Show(this);
			findReplaceForm.Init();
		}

		private void NextLineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does nothing on the last row. The refreshed line is the next row index.
			if (this.LineNom < this.IsometryDataSet.Translation.Rows.Count - 1)
			{
				this.RefreshLine(this.LineNom + 1, false);
			}
		}

		private void BeforeLineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does nothing on the first row.
			if (this.LineNom > 0)
			{
				this.RefreshLine(this.LineNom - 1, false);
			}
		}

		/// <summary>
		/// For the target box, consecutive undo entries with the unnamed action are undone, the flag
		/// marking the text as changed, and then the first named one. Other rich text boxes undo
		/// one step.
		/// </summary>
		private void UndoCurrentLineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (sender != this.TargetRichTextBox)
			{
				// Senders that are not rich text boxes, or boxes with nothing to undo, are
				// ignored.
				if (sender is RichTextBox && (sender as RichTextBox).CanUndo)
				{
					(sender as RichTextBox).Undo();
					return;
				}
			}
			else
			{
				while (this.TargetRichTextBox.CanUndo)
				{
					// The loop stops after undoing the first step with a named action, or when the
					// box has nothing left to undo.
					if (this.TargetRichTextBox.UndoActionName != Localization.不明)
					{
						this.TargetRichTextBox.Undo();
						return;
					}
					this.TargetRichTextBox.Undo();
					this.IsTargetRichTextBoxReallyChanged = true;
				}
			}
		}
	}
}
