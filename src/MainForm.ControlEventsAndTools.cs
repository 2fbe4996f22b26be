/*
 * Handles the main form's events and tool commands. A queue of grid row indices drives the
 * embedded browser one hit-count query at a time: SearchHits starts the query for the head row,
 * and the DocumentCompleted handler writes that row's result and then calls SearchHits again. The
 * same browser shows help pages, which are swapped for built-in resources and take nothing off the
 * queue. Focus, key and click handlers record the active control and set IsFindReplaceChanged, and
 * context-menu and cell-enter handlers place the caret under the mouse. Tool commands remove terms
 * and TM entries that no translation uses, and the closing and background-save handlers persist
 * settings and the project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace Isometry {
	public partial class MainForm : Form {

		/// <summary>
		/// Starts at most one query. The row at the head of the queue is peeked, not dequeued,
		/// because the completion handler dequeues it once the page arrives. While the browser is
		/// busy nothing happens, and the completion handler calls this again to move on. The search
		/// text gets a leading double quote and is escaped with Uri.EscapeDataString before being
		/// appended to the configured site address; for example, abc becomes %22abc.
		/// </summary>
		private void SearchHits() {
			if (HitSearchQueue.Count > 0 && !HitCountWebBrowser.IsBusy) {
				string source = GetTextFromObject(HitCountDataGridView["HitCountSearchColumn", HitSearchQueue.Peek()].Value);
				HitCountWebBrowser.Navigate(MySettings.Default.HitCountWebSite + Uri.EscapeDataString("\"" + source));
			}
		}

		/// <summary>
		/// Runs for every page the browser finishes, whether help or a hit-count result, so the
		/// help checks come first. Built-in pages are reached as about:blank followed by a file
		/// name, and each such address is mapped to the matching help resource.
		/// </summary>
		private void HitCountWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {

			// When the help site itself loads, its text decides what happens. A fixed marker
			// string shows a message and closes the form. A page without the text Isometry Online
			// Help is replaced by built-in help in the display language: index 0 or -1 gives the
			// English resource, 1 the other one, and any other index leaves the page as it is.
			if (HitCountWebBrowser.Url.AbsoluteUri == Localization.ヘルプのサイト) {	//フィルタリングされた際は各リソースのhelp.htmlに置き換える
				if (HitCountWebBrowser.DocumentText.IndexOf("jdfoa;noi;vdsjna,faiop@vm,4;lmvjlmv5io4vjlwmjvk;lamnb82mn5btu") >= 0) {
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
					MessageBox.Show(Localization.このソフトウェアは使用できません詳細はhttpでお確かめください);
#pragma warning restore CS0618 // 型またはメンバーが旧型式です
					// After Close the handler still runs on, reaches the help-page check below and
					// returns there.
					this.Close();
				} else if (HitCountWebBrowser.DocumentText.IndexOf("Isometry Online Help") == -1)	//Isometryフォルダ外で使用した時
                {
					if (Properties.Settings.Default.DisplayLanguageIndex == 0 || Properties.Settings.Default.DisplayLanguageIndex == -1)
						HitCountWebBrowser.DocumentText = Properties.Resources.help_en;
					else if(Properties.Settings.Default.DisplayLanguageIndex == 1)
						HitCountWebBrowser.DocumentText = Properties.Resources.help;
				}
			} else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp2.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help2;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp3.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help3;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp4.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help4;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp5.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help5;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp6.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help6;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp7.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help7;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp8.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help8;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp2_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help2_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp3_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help3_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp4_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help4_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp5_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help5_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp6_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help6_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp7_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help7_en;
			else if (HitCountWebBrowser.Url.AbsoluteUri == "about:blankhelp8_en.html")
				HitCountWebBrowser.DocumentText = Properties.Resources.help8_en;

			// A help page (the help site, or a built-in page, which loads as "about:...") takes
			// nothing off the queue; it only lets a waiting query start.
			if (HitCountWebBrowser.Url.AbsoluteUri == Localization.ヘルプのサイト || HitCountWebBrowser.Url.AbsoluteUri.StartsWith("about:")) {
				// A query queued while a help page was loading found the browser busy and was not
				// started, so it is started here.
				SearchHits();
				return;
			}
			int s, t;
			// A completed hit-count query takes its row index off the queue. The result below is
			// written to that row.
			int queueTop = HitSearchQueue.Dequeue();
			// The count is the page text between this marker and the next </b>, with commas
			// removed; for example, </b> of about <b>1,230</b> gives 1230.
			string text2check = "</b> of about <b>";
			s = HitCountWebBrowser.DocumentText.IndexOf(text2check);
			if (s > 0) {
				t = HitCountWebBrowser.DocumentText.IndexOf("</b>", s + text2check.Length);
				// TryParse leaves result at 0 when the text is not a whole number, so such a page
				// records 0.
				int.TryParse(HitCountWebBrowser.DocumentText.Substring(s + text2check.Length, t - (s + text2check.Length)).Replace(",", ""), out int result);
				HitCountDataGridView["HitCountResultColumn", queueTop].Value = result;
			} else if (HitCountWebBrowser.DocumentText.IndexOf("Results <b>1</b> - <b>1</b> of <b>1</b>") > 0) {	//検索語を含むページが1件のみの場合の処理
				// A page with exactly one result lacks the about marker, so this exact results
				// line is matched to record 1.
				HitCountDataGridView["HitCountResultColumn", queueTop].Value = "1";
			} else {
				// Any other page, including one with no results, records 0.
				HitCountDataGridView["HitCountResultColumn", queueTop].Value = "0";
			}
			// The browser has finished with this row, so the next queued row can start.
			SearchHits();
		}

		/// <summary>
		/// Checks six controls in this fixed order and returns the first that has the focus itself,
		/// or null when none does. It reads live focus rather than MainFormActiveControlName, and
		/// neither TM text box is among the six.
		/// </summary>
		public Control SearchActiveControl() {
			if(BeforeGridView.Focused) {
				return BeforeGridView;
			} else if(AfterGridView.Focused) {
				return AfterGridView;
			} else if(TermGridView.Focused) {
				return TermGridView;
			} else if(TMDataGridView.Focused) {
				return TMDataGridView;
			} else if(SourceRichTextBox.Focused) {
				return SourceRichTextBox;
			} else if(TargetRichTextBox.Focused) {
				return TargetRichTextBox;
			}
			return null;
		}

		#region 各コントロールのGotFocusハンドラ

		/// <summary>
		/// The Enter handlers store which control last received focus in MainFormActiveControlName;
		/// the value stays set when focus moves to a control without such a handler.
		/// </summary>
		private void SourceRichTextBox_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.SourceRichTextBox;
		}

		private void TargetRichTextBox_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.TargetRichTextBox;
		}

		private void BeforeGridView_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.BeforeGridView;
		}

		private void AfterGridView_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.AfterGridView;
		}

		private void TMStr1Box_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.TMStr1Box;
		}

		private void TMStr2Box_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.TMStr2Box;
		}

		private void TMDataGridView_Enter(object sender, EventArgs e) {
			MainFormActiveControlName = ControlName.TMDataGridView;
		}

		#endregion

		#region 各コントロールのKeyDownハンドラ

		/// <summary>
		/// A key press in a grid sets IsFindReplaceChanged and sets the active name again, because
		/// keys in an already focused grid arrive without a new Enter.
		/// </summary>
		private void BeforeGridView_KeyDown(object sender, KeyEventArgs e) {
			MainFormActiveControlName = ControlName.BeforeGridView;
			IsFindReplaceChanged = true;
		}

		private void AfterGridView_KeyDown(object sender, KeyEventArgs e) {
			MainFormActiveControlName = ControlName.AfterGridView;
			IsFindReplaceChanged = true;
		}

		#endregion

		#region 各コントロールのMouseClickハンドラ

		/// <summary>
		/// The rich text boxes only set the flag on a click; their active name comes from their
		/// Enter handlers.
		/// </summary>
		private void SourceRichTextBox_MouseClick(object sender, MouseEventArgs e) {
			IsFindReplaceChanged = true;
		}

		private void TargetRichTextBox_MouseClick(object sender, MouseEventArgs e) {
			IsFindReplaceChanged = true;
		}

		private void BeforeGridView_MouseClick(object sender, MouseEventArgs e) {
			MainFormActiveControlName = ControlName.BeforeGridView;
			IsFindReplaceChanged = true;
		}

		private void AfterGridView_MouseClick(object sender, MouseEventArgs e) {
			MainFormActiveControlName = ControlName.AfterGridView;
			IsFindReplaceChanged = true;
		}

		private void TMStr1Box_MouseClick(object sender, MouseEventArgs e) {
			IsFindReplaceChanged = true;
		}

		private void TMStr2Box_MouseClick(object sender, MouseEventArgs e) {
			IsFindReplaceChanged = true;
		}

		private void TMDataGridView_MouseClick(object sender, MouseEventArgs e) {
			MainFormActiveControlName = ControlName.TMDataGridView;
			IsFindReplaceChanged = true;
		}

		#endregion

		#region 各コントロールのReadOnlyのRichTextBoxのKeyDownハンドラ

		/// <summary>
		/// Both TM text boxes route their keys to the shared TMRichTextBox_KeyDown, so their key
		/// behaviour stays identical.
		/// </summary>
		private void TMStr1Box_KeyDown(object sender, KeyEventArgs e) {
			TMRichTextBox_KeyDown(sender, e);
		}

		private void TMStr2Box_KeyDown(object sender, KeyEventArgs e) {
			TMRichTextBox_KeyDown(sender, e);
		}

		private void TMDataGridView_KeyDown(object sender, KeyEventArgs e) {
			MainFormActiveControlName = ControlName.TMDataGridView;
			IsFindReplaceChanged = true;
		}

		#endregion

		#region コンテキストメニューストリップ関連

		/// <summary>
		/// 単語登録開始時、現在行のフォーカス可能テキストボックス内にてカーソル位置が存在する場合選択状態にする
		/// </summary>
		private void CurrentLineContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			// The two boxes sit side by side. The first box whose right edge is at or past the
			// cursor X, both taken in the box's parent, is the one that gets the caret.
			if (SourceRichTextBox.Parent.PointToClient(Cursor.Position).X <= SourceRichTextBox.Right) {
				// The cursor is mapped into the box's own coordinates, and the caret goes to the
				// character nearest that point.
				Point localPoint = SourceRichTextBox.PointToClient(Cursor.Position);
				SourceRichTextBox.SelectionStart = SourceRichTextBox.GetCharIndexFromPosition(localPoint);
				Point localPosPoint = SourceRichTextBox.GetPositionFromCharIndex(SourceRichTextBox.SelectionStart);
				// GetCharIndexFromPosition gives the last character for a point past the end of
				// the text. So when that last character is hit and the cursor lies more than 3
				// pixels right of its left edge, the caret moves after it; for example, with
				// length 5, index 4 at x 40 and the cursor at x 50, SelectionStart becomes 5.
				if (SourceRichTextBox.SelectionStart == SourceRichTextBox.TextLength - 1 && localPoint.X > localPosPoint.X + 3)
					SourceRichTextBox.SelectionStart = SourceRichTextBox.TextLength;
			} else if (TargetRichTextBox.Parent.PointToClient(Cursor.Position).X <= TargetRichTextBox.Right) {
				Point localPoint = TargetRichTextBox.PointToClient(Cursor.Position);
				TargetRichTextBox.SelectionStart = TargetRichTextBox.GetCharIndexFromPosition(localPoint);
				Point localPosPoint = TargetRichTextBox.GetPositionFromCharIndex(TargetRichTextBox.SelectionStart);
				if (TargetRichTextBox.SelectionStart == TargetRichTextBox.TextLength - 1 && localPoint.X > localPosPoint.X + 3)
					TargetRichTextBox.SelectionStart = TargetRichTextBox.TextLength;
			}
		}

		/// <summary>
		/// The cursor position is stored when the menu opens, because the menu's commands are
		/// clicked only after the cursor has moved onto a menu item.
		/// </summary>
		private void BeforeAfterContextMenuStrip_Opening(object sender, CancelEventArgs e) {
			CursorPointBeforeContextMenuStrip = Cursor.Position;
		}

		/// <summary>
		/// セルを編集モードにした時に、新規で生成された編集コントロールのカーソル位置を調節する
		/// </summary>
		private void BeforeGridView_CellEnter(object sender, DataGridViewCellEventArgs e) {
			// Only while the grid has the focus: Mono's BeginEdit takes the focus from the text
			// boxes when the program moves the current cell, as undo and redo do.
			// Edit mode starts only when no editing control exists yet, so an edit already in
			// progress keeps its caret.
			if (BeforeGridView.EditingControl == null && BeforeGridView.ContainsFocus) {	//カーソル移動の間に編集モードの解除が行われた時に備えて
				// BeginEdit(false) starts editing without selecting all of the text, so the caret
				// placed below is what the user sees.
				BeforeGridView.BeginEdit(false);
				if (BeforeGridView.EditingControl is DataGridViewTextBoxEditingControl) {
					// The editing control is placed at 2,3 inside the cell before the mouse
					// position is mapped into it, so the mapping uses its final position.
					BeforeGridView.EditingControl.Left = 2;
					BeforeGridView.EditingControl.Top = 3;
					DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)BeforeGridView.EditingControl;
					Point localPoint = tb.PointToClient(Cursor.Position);
					// When the cursor is above or below the current cell, as when the cell is
					// entered by keyboard or by the program, the caret goes to the start with
					// nothing selected.
					if (localPoint.Y < 0 || localPoint.Y > BeforeGridView.CurrentCell.Size.Height) {
						tb.SelectionLength = 0;
						tb.SelectionStart = 0;
						return;
					}
					// The same end-of-text rule as the context menu applies: a cursor more than 3
					// pixels past the left edge of the last character puts the caret after it.
					tb.SelectionStart = tb.GetCharIndexFromPosition(localPoint);
					Point localPosPoint = tb.GetPositionFromCharIndex(tb.SelectionStart);
					if (tb.SelectionStart == tb.TextLength - 1 && localPoint.X > localPosPoint.X + 3)
						tb.SelectionStart = tb.TextLength;
				}
			}
		}

		/// <summary>
		/// Mirrors BeforeGridView_CellEnter for the other grid, with the same focus check,
		/// editing-control placement and caret rules, so a change to one belongs in both.
		/// </summary>
		private void AfterGridView_CellEnter(object sender, DataGridViewCellEventArgs e) {
			if (AfterGridView.EditingControl == null && AfterGridView.ContainsFocus) {
				AfterGridView.BeginEdit(false);
				if (AfterGridView.EditingControl is DataGridViewTextBoxEditingControl) {
					AfterGridView.EditingControl.Left = 2;
					AfterGridView.EditingControl.Top = 3;
					DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)AfterGridView.EditingControl;
					Point localPoint = tb.PointToClient(Cursor.Position);
					if (localPoint.Y < 0 || localPoint.Y > AfterGridView.CurrentCell.Size.Height) {
						tb.SelectionLength = 0;
						tb.SelectionStart = 0;
						return;
					}
					tb.SelectionStart = tb.GetCharIndexFromPosition(localPoint);
					Point localPosPoint = tb.GetPositionFromCharIndex(tb.SelectionStart);
					if (tb.SelectionStart == tb.TextLength - 1 && localPoint.X > localPosPoint.X + 3)
						tb.SelectionStart = tb.TextLength;
				}
			}
		}
		#endregion

		#region (ワーク)原文/訳文/訳文
		/// <summary>
		/// These commands move the keyboard focus; Focus raises the target's Enter event, so the
		/// active control name follows for controls that handle it.
		/// </summary>
		private void FocusSourceRichTextBoxToolStripMenuItem_Click(object sender, EventArgs e) {
			SourceRichTextBox.Focus();
		}

		private void FocusTargetRichTextBoxToolStripMenuItem_Click(object sender, EventArgs e) {
			TargetRichTextBox.Focus();
		}

		private void FocusBeforeGridViewToolStripMenuItem_Click(object sender, EventArgs e) {
			BeforeGridView.Focus();
		}

		private void FocusAfterGridViewToolStripMenuItem_Click(object sender, EventArgs e) {
			AfterGridView.Focus();
		}

		private void FocusTMStr2BoxToolStripMenuItem_Click(object sender, EventArgs e) {
			TMStr2Box.Focus();
		}

		private void FocusTMGridViewToolStripMenuItem_Click(object sender, EventArgs e) {
			TMDataGridView.Focus();
		}

		private void FocusTermGridViewToolStripMenuItem_Click(object sender, EventArgs e) {
			TermGridView.Focus();
		}

		private void FocusHitCountDataGridViewToolStripMenuItem_Click(object sender, EventArgs e) {
			HitCountDataGridView.Focus();
		}

		private void FocusHitCountWebBrowserToolStripMenuItem_Click(object sender, EventArgs e) {
			HitCountWebBrowser.Focus();
		}
		#endregion

		#region OpenFileDialog

		private void OpenSourceFileDialog_FileOk(object sender, CancelEventArgs e) {
		}

		private void OpenTargetFileDialog_FileOk(object sender, CancelEventArgs e) {
		}
		#endregion

		#region ツール
		/// <summary>
		/// Both commands call RegisterTerm with a made-up key event, Enter alone or Ctrl+Enter, so
		/// the menu takes the same path as that key press.
		/// </summary>
		private void RegisterInTermToolStripMenuItem_Click(object sender, EventArgs e) {
			RegisterTerm(new KeyEventArgs(Keys.Enter), true);
		}

		private void SaveTermChangingToOriginalFormToolStripMenuItem_Click(object sender, EventArgs e) {
			RegisterTerm(new KeyEventArgs(Keys.Control | Keys.Enter), true);
		}

		/// <summary>
		/// The current line is copied into the data set first, so the usage check sees edits that
		/// are not yet stored.
		/// </summary>
		private void DeleteNotUsedTermToolStripMenuItem_Click(object sender, EventArgs e) {
			CopyCurrentLineTextToDataSet();
			DeleteNotUsedTerm();
		}

		/// <summary>
		/// Removes each term row whose Source is not DBNull and appears in no translation Source. A
		/// term with an empty source counts as unused and is removed, because IsThisTermUsed
		/// returns false for it. After a removal i steps back, because the next row shifts into the
		/// removed index.
		/// </summary>
		private void DeleteNotUsedTerm() {
			for (int i = 0; i < IsometryDataSet.Term.Count; i++) {
				if (IsometryDataSet.Term[i]["Source"] != System.DBNull.Value
					&& !IsThisTermUsed(IsometryDataSet.Term[i].Source, "", true)) {
					IsometryDataSet.Term.RemoveTermRow(IsometryDataSet.Term[i]);
					i--;
				}
			}
		}

		/// <summary>
		/// Scans every translation row and returns true at the first match. With isonlysource, the
		/// source term must appear in Source; otherwise the source term must be in Source and the
		/// target term in Target of the same row. An empty source term, or an empty target term
		/// when it is needed, counts as not used.
		/// </summary>
		private bool IsThisTermUsed(string sourceterm, string targetterm, bool isonlysource) {
			if (sourceterm == "")
				return false;
			if (targetterm == "" && !isonlysource)
				return false;
			for (int i = 0; i < IsometryDataSet.Translation.Count; i++) {
				if (!isonlysource) {
					if (TermContains(GetTextFromObject(IsometryDataSet.Translation[i]["Source"]), sourceterm, 0, true) != null
						&& TermContains(GetTextFromObject(IsometryDataSet.Translation[i]["Target"]), targetterm, 0, false) != null)
						return true;
				} else {
					if (TermContains(GetTextFromObject(IsometryDataSet.Translation[i]["Source"]), sourceterm, 0, true) != null)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// termが、指定された文字列original内に存在する場合、termを返す
		/// </summary>
		/// <param name="original"></param>
		/// <param name="term"></param>
		/// <returns></returns>
		private string TermContains(string original, string term, int startIndex, bool isSource) {
			// Tries matches from strictest to loosest and returns the form that matched: the term
			// as given, then its lower-case form in that side's culture, then, if enabled for
			// Japanese, trimmed hiragana forms, then, if enabled for English, plural or singular
			// variants. Null means no form occurs from startIndex onward.
			CultureInfo currentCI = isSource ? MySettings.Default.SourceCulture : MySettings.Default.TargetCulture;
			string checkingText = original.Substring(startIndex);
			if (checkingText.Contains(term)) {
				return term;
			} else if (checkingText.ToLower(currentCI).Contains(term.ToLower(currentCI))) {
				// The lower-cased term is returned, not the casing found in the text; for example,
				// Apple in apple pie returns apple.
				return term.ToLower(currentCI);
			}

			// Trimmed hiragana forms are matched case-sensitively against the text as it is.
			if (MySettings.Default.HiraganaIgnored && currentCI.TwoLetterISOLanguageName == "ja") {
				foreach (string trimmed in TrimHiragana(term)) {
					if (checkingText.Contains(trimmed)) {
						return trimmed;
					}
				}
			}
			if (MySettings.Default.PluralitySIgnored && currentCI.TwoLetterISOLanguageName == "en") {
				// Variants are built from the lower-cased term and matched against lower-cased
				// text.
				foreach (string hendaed in TrimPluralityS(term.ToLower(currentCI))) {
					if (checkingText.ToLower(currentCI).Contains(hendaed)) {
						return hendaed;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 語尾のひらがな除去を行った結果の文字列のListをstring配列化し返します。
		/// </summary>
		/// <param name="original"></param>
		/// <returns></returns>
		private string[] TrimHiragana(string original) {
			// Returns ever shorter prefixes, each with one more trailing hiragana removed. A term
			// made only of hiragana gives an empty array. Removal stops at the first character
			// from the end that is not hiragana, and it runs only while two or more characters
			// remain, so at least one is always left. For example, 走らせる gives 走らせ, 走ら and 走.
			List<string> ret = new List<string>();
			StringBuilder trimed = new StringBuilder(original);
			bool hasOtherThanHiragana = false;
			foreach (char c in trimed.ToString().ToCharArray()) {
				if (c < '\u3041' || '\u3093' < c)	//ぁ～んはHexで3041～3093
				{
					hasOtherThanHiragana = true;
					break;
				}
			}
			if (hasOtherThanHiragana) {
				while (trimed.Length >= 2 && trimed[trimed.Length - 1] >= '\u3041' && trimed[trimed.Length - 1] <= '\u3093') {
					trimed.Remove(trimed.Length - 1, 1);
					ret.Add(trimed.ToString());
				}
			}
			return ret.ToArray();
		}

		/// <summary>
		/// originalの語尾の英単語が複数形である可能性のある文字列のListをstring配列化し返します。
		/// </summary>
		/// <param name="original"></param>
		/// <returns></returns>
		private string[] TrimPluralityS(string original) {
			// Builds candidates in a fixed order: singular forms from an ies, es or s ending, then
			// one plural made by common English rules. For example, cities gives city, citie and
			// citieses; box gives boxes; boxes gives box, boxe and boxeses.
			List<string> ret = new List<string>();
			// LastIndexOf finds the last occurrence, so comparing it with Length minus the suffix
			// length tests that the word ends with that suffix. Length > 3 skips the bare word
			// ies.
			if (original.Length > 3 && original.LastIndexOf("ies") == original.Length - 3) {
				ret.Add(original.Substring(0, original.Length - 3) + "y");
			} else if (original.Length > 4) {
				// For these endings only the final es is cut, as with churches to church or buses
				// to bus.
				if (original.LastIndexOf("xes") == original.Length - 3 || original.LastIndexOf("oes") == original.Length - 3 || original.LastIndexOf("shes") == original.Length - 4 || original.LastIndexOf("ches") == original.Length - 4 || original.LastIndexOf("ses") == original.Length - 3) {
					ret.Add(original.Substring(0, original.Length - 2));
				}
			}

			// A single trailing s is dropped, but not a double s, so glass yields no singular here
			// and only glasses below.
			if (original.Length > 2 && original[original.Length - 1] == 's' && original[original.Length - 2] != 's') {
				ret.Add(original.Substring(0, original.Length - 1));
			}

			if (original.Length > 1 && original[original.Length - 1] == 'y') {
				ret.Add(original.Substring(0, original.Length - 1) + "ies");
			} else if (original.Length >= 2 && (original[original.Length - 1] == 'x' || original[original.Length - 1] == 'o' || original[original.Length - 1] == 's' || (original[original.Length - 2] == 's' && original[original.Length - 1] == 'h') || (original[original.Length - 2] == 'c' && original[original.Length - 1] == 'h'))) {
				ret.Add(original + "es");
			} else {
				ret.Add(original + "s");
			}

			return ret.ToArray();
		}

		/// <summary>
		/// The current line is copied into the data set first, for the same reason as for terms.
		/// </summary>
		private void DeleteNotUsedTMToolStripMenuItem_Click(object sender, EventArgs e) {
			CopyCurrentLineTextToDataSet();
			DeleteNotUsedTM();
		}

		/// <summary>
		/// A TM entry counts as used while any TMRelation row refers to its ID, so the relations
		/// must be complete first. If any translation row lacks TMRTMFinished, the user is asked:
		/// Yes runs SearchTMAndRegister for each unfinished row, while No or Cancel return without
		/// removing anything.
		/// </summary>
		private void DeleteNotUsedTM() {
			int i = 0;
			for (i = 0; i < IsometryDataSet.Translation.Count; i++) {
				if (!GetBooleanFromObject(IsometryDataSet.Translation[i]["TMRTMFinished"]))
					break;
			}
			// The loop above stops at the first unfinished row, so i equal to the count means
			// every row is finished.
			if (i != IsometryDataSet.Translation.Count) {
				if (MessageBox.Show(Localization.まだすべて検索し終わっていませんすべて検索するには時間を要しますよろしいですか, Localization.時間がかかります, MessageBoxButtons.YesNoCancel) == DialogResult.Yes) {
					for (i = 0; i < IsometryDataSet.Translation.Count; i++) {
						if (!GetBooleanFromObject(IsometryDataSet.Translation[i]["TMRTMFinished"])) {
							SearchTMAndRegister(i, true, GetTextFromObject(IsometryDataSet.Translation[i]["Source"]), false, IsometryDataSet);
						}
					}
				} else
					return;
			}

			for (i = 0; i < IsometryDataSet.TM.Count; i++) {
				bool isUsed = false;
				// Any row returned by this ID filter marks the entry as used.
				foreach (DataRow drow in IsometryDataSet.TMRelation.Select("TMID = "+ IsometryDataSet.TM[i]["ID"].ToString())) {
					#pragma warning disable 219
					MyDataSet.TMRelationRow ldrow = (MyDataSet.TMRelationRow)drow;
					#pragma warning restore 219
					isUsed = true;
				}
				if (!isUsed) {
					IsometryDataSet.TM.RemoveTMRow(IsometryDataSet.TM[i]);
					// i steps back because the removal shifts the next row into this index.
					i--;
				}
			}
		}

		/// <summary>
		/// Copies the menu item's check state into the setting, which is saved when the form
		/// closes.
		/// </summary>
		private void SearchAfterOriginalSourceAlsoToolStripMenuItem_Click(object sender, EventArgs e) {
			MySettings.Default.IsSearchAfterOriginalSourceAlso = SearchAfterOriginalSourceAlsoToolStripMenuItem.Checked;
		}

		private void SearchTMAutomaticallyToolStripMenuItem_Click(object sender, EventArgs e) {
			MySettings.Default.IsSearchTMAutomatically = SearchTMAutomaticallyToolStripMenuItem.Checked;
		}

		private void RemoveTMHistoryToolStripMenuItem_Click(object sender, EventArgs e) {
			ClearTMRelation();
		}

		private void SaveProjectWithNameToolStripMenuItem_Click(object sender, EventArgs e) {
			CopyCurrentLineTextToDataSet();
			SaveProjectAs();
		}

		private void SaveProjectAs() {
			// Cancelling the dialog does nothing.
			if (SaveProjectFileDialog.ShowDialog() == DialogResult.OK) {
				string original = ProjectFilePath;
				// srcpath and original are taken before SaveProject runs, so they still name the
				// previous project, whose .isxml file is copied beside the new one.
				string srcpath = ProjectFilePath + ".isxml";
				SaveProject(SaveProjectFileDialog.FileName, true);
				try {
					File.Copy(srcpath, SaveProjectFileDialog.FileName + ".isxml");
				} catch {
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
					// File.Copy does not overwrite, so an existing target .isxml also lands here;
					// ProjectFilePath is then set back to its earlier value.
					MessageBox.Show(Localization.プロジェクトファイルの作成に失敗しました);
#pragma warning restore CS0618 // 型またはメンバーが旧型式です
					ProjectFilePath = original;
				}
			}
		}
		#endregion

		#region ヘルプ

		private void VersionInformationToolStripMenuItem_Click(object sender, EventArgs e) {
			CopyCurrentLineTextToDataSet();
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
			MessageBox.Show(Localization.VersionInformation);
#pragma warning restore CS0618 // 型またはメンバーが旧型式です
		}

		private void OnlineHelpToolStripMenuItem_Click(object sender, EventArgs e) {
			CopyCurrentLineTextToDataSet();
			// The completion handler checks this page and may replace it with built-in help.
			HitCountWebBrowser.Navigate(Localization.ヘルプのサイト);
		}
		#endregion

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
			// All three settings stores are saved before the project check, so they are kept even
			// when closing is cancelled.
			SaveSplitContainer();
			MySettings.Default.Save();
			ShortcutKeysSettings.Default.Save();
			Properties.Settings.Default.Save();
			// Closing is cancelled only when the project is unsaved and CloseProject(true) returns
			// true.
			if (!this.ProjectSaved && CloseProject(true)) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Row numbers are rewritten after a sort, and the term search runs again unless
		/// ReplacingWithTerms is set.
		/// </summary>
		private void TermGridView_Sorted(object sender, EventArgs e) {
			SetTermGridViewRowHeaderCellText();
			if (!ReplacingWithTerms) {
				SearchTerm(false);
			}
		}

		private void TermGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
			SetTermGridViewRowHeaderCellText();
		}

		/// <summary>
		/// 専門用語のヘッダ行の文字列を1～Nになるように設定
		/// </summary>
		private void SetTermGridViewRowHeaderCellText() {
			// The loop stops before the last row, which gets no number; row i shows i+1.
			for (int i = 0; i < TermGridView.RowCount - 1; i++) {
				TermGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
			}
		}

		/// <summary>
		/// Runs on a worker thread and writes the data set passed as the argument to
		/// ProjectFilePath. Any exception is written to the console and turned into Cancel, so the
		/// completed handler sees Cancelled rather than Error.
		/// </summary>
		private void SaveProjectFileBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
			MyDataSet daset = (MyDataSet)e.Argument;
			try {
				daset.WriteXml(ProjectFilePath);
			} catch (InvalidOperationException ex) {
				Console.WriteLine("Cannot Save Project File." + ex.ToString());
				e.Cancel = true;
			} catch (Exception ex) {
				Console.WriteLine("Cannot Save Project File." + ex.ToString());
				e.Cancel = true;
			}
		}

		private void SaveProjectFileBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// A failed or cancelled save starts SaveAgainTimer. A successful one updates the
			// status label and calls InitiateAll when ProjectClosed is set.
			if (!e.Cancelled && e.Error == null) {
				ActionNameToolStripStatusLabel.Text = Localization.保存しました;
				if (this.ProjectClosed)
					InitiateAll();
			} else {
				SaveAgainTimer.Start();
			}
		}

		private void CustomizeShortCutKeysToolStripMenuItem_Click(object sender, EventArgs e) {
			ShortcutKeysEditorForm form = new ShortcutKeysEditorForm();
			// Shortcut keys are applied again only when the editor dialog returns OK.
			if (form.ShowDialog() == DialogResult.OK)
				SetShortcutKeys();
		}

		private void FocusTMStr1BoxToolStripMenuItem_Click(object sender, EventArgs e) {
			TMStr1Box.Focus();
		}
	}
}
