using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Isometry
{
	/// <summary>
	/// フォーム MainForm の概要の説明です。
	/// </summary>
	public partial class MainForm : Form
	{
		#region フィールド
		/// <summary>
		/// Supplies the localized strings used in status labels and message boxes; InitiateAll
		/// reads it, so it must be set before InitiateAll runs.
		/// </summary>
		private LocalizeClass Localization;
		/// <summary>
		/// Empty while no project is open; AddNewTerm appends ".isxml" to this path to find the
		/// file it reads and writes.
		/// </summary>
		private string ProjectFilePath = string.Empty;
		/// <summary>現在書いている行</summary>
		public int LineNom;
		/// <summary>翻訳メモリのグリッドで表示している行</summary>
		private int TMLineNom;
		public ControlName MainFormActiveControlName = ControlName.TargetRichTextBox;
		/// <summary>
		/// True only for the span of the constructor.
		/// </summary>
		private bool Initializing;
		/// <summary>
		/// Gates both RichTextBox TextChanged handlers; InitiateAll sets it to false.
		/// </summary>
		private bool IsInEditMode;
		public bool IsFindReplaceChanged = true;
		/// <summary>
		/// While true, GetActionName gives every undo entry the same name.
		/// </summary>
		public bool IsReplaceAll;
		/// <summary>
		/// The TextChanged handlers start a search only while their flag is true; both flags are
		/// cleared as soon as a search starts, so later changes are ignored until something sets
		/// them again.
		/// </summary>
		private bool IsSourceRichTextBoxReallyChanged;
		private bool IsTargetRichTextBoxReallyChanged;
		/// <summary>
		/// Start true; each CellValueChanged handler sets its flag to false around its own
		/// write-back of the cell, so that write does not run the handler again.
		/// </summary>
		private bool IsBeforeGridViewReallyChanged = true;
		private bool IsAfterGridViewReallyChanged = true;
		private bool ReplacingWithTerms;
		private bool ProjectSaved;
		private bool ProjectClosed;
		/// <summary>
		/// When either of these is set, the completion handler neither registers results nor starts
		/// another search; InitiateAll clears both.
		/// </summary>
		private bool AfterSearchTranslationSaveProjectFileAndCloseMainForm;
		private bool AfterSearchTranslationSaveProjectFileAndCloseProject;
		// 翻訳メモリの予備検索 (SearchTranslationBackgroundWorker)
		private int BackgroundTMSearchLineNom = -1;
		/// <summary>
		/// Set when a search fails; while true, the completion handler skips RegisterSearchedTM.
		/// </summary>
		private bool NullifyBackgroundTMSearch;
		/// <summary>
		/// Set on failure so that, once the worker reports a cancelled run, the completion handler
		/// starts it once more.
		/// </summary>
		private bool RunSearchTranslationBackgroundWorkerAfterCancellation;
		/// <summary>
		/// Threshold that a candidate's match degree must exceed in SearchTM; it also sets the
		/// shortest fragment length that SearchTMIteration goes down to.
		/// </summary>
		private double MinimumMatchingPercent;
		/// <summary>
		/// Reset to 1 at the start of every SearchTMForAll; the fragment limit in SearchTM never
		/// falls below it.
		/// </summary>
		private int finishcharnom = 1;
		// 翻訳メモリの照合に使った原文 (選択部分の検索では選択範囲)
		private string SearchedText = string.Empty;
		private int SearchedTextSelectionStart;
		private int SearchedTextSelectionLength;
		/// <summary>
		/// While false (a selection search is shown), TMDataGridView_RowsAdded fills in rows even
		/// if the current line has no finished results.
		/// </summary>
		private bool TMDataGridViewIsWhole = true;
		// Undo/Redo (行全体)
		private Stack<UndoRedoStackClass> AllUndoStack = new Stack<UndoRedoStackClass>();
		/// <summary>
		/// Cleared whenever a grid edit pushes a new undo entry.
		/// </summary>
		private Stack<UndoRedoStackClass> AllRedoStack = new Stack<UndoRedoStackClass>();
		/// <summary>
		/// Incremented for each pushed undo entry, giving every entry its own sequence number.
		/// </summary>
		private int ActionNom;
		// 用語で色付けした範囲
		private List<ColoredIndex> Str1ColoredTextIndex = new List<ColoredIndex>();
		/// <summary>
		/// Both lists are cleared at the start of FindTargetAll before the term pass colours the
		/// boxes again.
		/// </summary>
		private List<ColoredIndex> Str2ColoredTextIndex = new List<ColoredIndex>();
		// 選択範囲の移り変わり (用語の再検索と上書きの検出)
		private int SourceRichTextBoxLastSelectionStart, SourceRichTextBoxLastSelectionLength, SourceRichTextBoxNowSelectionStart, SourceRichTextBoxNowSelectionLength;
		/// <summary>
		/// The target pair is updated only while IsTargetRichTextBoxReallyChanged is true and the
		/// selection has really moved; the source pair is updated on every selection change.
		/// </summary>
		private int TargetRichTextBoxLastSelectionStart, TargetRichTextBoxLastSelectionLength, TargetRichTextBoxNowSelectionStart, TargetRichTextBoxNowSelectionLength;
		/// <summary>
		/// Set when the selection just left began at OverwriteSelectionStart, that is, a selection
		/// has been replaced.
		/// </summary>
		private bool IsOverwrite;
		/// <summary>
		/// -1 until a non-empty selection has been made in the target box.
		/// </summary>
		private int OverwriteSelectionStart = -1;
		/// <summary>
		/// Text of the most recent non-empty selection in the target box.
		/// </summary>
		private string OverwriteString = string.Empty;
		/// <summary>Ctrl+Decimal で進める用語グリッドの行 (10行ずつ)</summary>
		private int TermBias;
		private Queue<int> HitSearchQueue = new Queue<int>();
		/// <summary>
		/// True while TermBindingSource_ListChanged rebinds the grid, so the list changes raised by
		/// the rebinding return at once.
		/// </summary>
		private bool TermGridViewRebinding;
		private System.Drawing.Point CursorPointBeforeContextMenuStrip;
		#endregion

		/// <summary>
		/// The row handlers are attached right after the controls exist and before any data is
		/// loaded; InitiateAll runs last because it reads Localization and settings to reset the
		/// window, and Initializing stays true until it returns.
		/// </summary>
		public MainForm()
		{
			Initializing = true;
			InitializeComponent();
			// The same handler serves a single row's deletion and a whole table's clearing, so the
			// grids let go of their current cell in both cases.
			foreach ( System.Data.DataTable table in new System.Data.DataTable[] { IsometryDataSet.Translation, IsometryDataSet.Term, IsometryDataSet.TMRelation } ) {
				table.RowDeleting += IsometryDataSet_RowsLeaving;
				table.TableClearing += IsometryDataSet_RowsLeaving;
			}
			SetTextLocalization();
			SetSettings(true);
			SetShortcutKeys();
			SetSplitContainer();
			SearchTMAutomaticallyToolStripMenuItem.Checked = MySettings.Default.IsSearchTMAutomatically;
			SearchAfterOriginalSourceAlsoToolStripMenuItem.Checked = MySettings.Default.IsSearchAfterOriginalSourceAlso;
			InitiateAll();
			Initializing = false;
		}

		/// <summary>
		/// A null or DBNull value becomes an empty string; any other value that is not a string
		/// makes the cast throw InvalidCastException.
		/// </summary>
		private string GetTextFromObject( object Obj ) {
			if ( Obj == null || Obj == DBNull.Value ) {
				return string.Empty;
			}
			return ( string )Obj;
		}

		/// <summary>
		/// A null or DBNull value reads as false; a value that is not a bool makes the cast throw.
		/// </summary>
		private bool GetBooleanFromObject( object Obj ) {
			if ( Obj == null || Obj == DBNull.Value ) {
				return false;
			}
			return ( bool )Obj;
		}

		/// <summary>
		/// A null or DBNull value reads as 0; Convert.ToInt32 takes numeric types and numeric
		/// strings and throws on values out of the Int32 range.
		/// </summary>
		private int GetIntFromObject( object Obj ) {
			if ( Obj == null || Obj == DBNull.Value ) {
				return 0;
			}
			return Convert.ToInt32( Obj );
		}

		/// <summary>
		/// 見つかった方の位置を返す。両方見つかれば小さい方、どちらも見つからなければ -1。
		/// </summary>
		private int MinimumIndex( int index1, int index2 ) {
			// For example (5, -1) gives 5, (-1, 3) gives 3, (7, 3) gives 3 and (-1, -1) gives -1.
			if ( index1 < 0 ) return index2;
			if ( index2 < 0 ) return index1;
			return Math.Min( index1, index2 );
		}

		/// <summary>
		/// Undo スタックに積む操作の名前。すべて置換の間の変更は一度に戻せるよう同じ名前にする。
		/// </summary>
		private string GetActionName() {
			return IsReplaceAll ? Localization.置換 : Localization.不明;
		}

		/// <summary>
		/// プロジェクトのない状態に戻す
		/// </summary>
		private void InitiateAll() {
			IsInEditMode = false;
			// CancelAsync only asks the worker to stop; the two close flags cleared below keep a
			// late completion from acting for a closed project.
			SearchTranslationBackgroundWorker.CancelAsync();
			AutoSaveTimer.Stop();
			SaveBeforeMainFormClosedTimer.Stop();
			AfterSearchTranslationSaveProjectFileAndCloseMainForm = false;
			AfterSearchTranslationSaveProjectFileAndCloseProject = false;
			IsometryDataSet.Clear();
			ProjectFilePath = string.Empty;
			LineNom = 0;
			TMLineNom = 0;
			AllUndoStack.Clear();
			AllRedoStack.Clear();
			SourceRichTextBox.Clear();
			TargetRichTextBox.Clear();
			TMStr1Box.Clear();
			TMStr2Box.Clear();
			// Disables the same controls and menu items that EnableAll turns back on.
			SetProjectControlsEnabled( false );
			LineNomToolStripStatusLabel.Text = Localization.一致率;
			TMInformationToolStripStatusLabel.Text = Localization.翻訳メモリ;
		}

		/// <summary>
		/// プロジェクトを開いた状態にする
		/// </summary>
		private void EnableAll() {
			SetProjectControlsEnabled( true );
		}

		/// <summary>
		/// InitiateAll and EnableAll both go through this one list, so a control added here is
		/// turned off and on with the project.
		/// </summary>
		private void SetProjectControlsEnabled( bool enabled ) {
			foreach ( Control control in new Control[] { SourceRichTextBox, TargetRichTextBox, TMStr1Box, TMStr2Box, BeforeGridView, AfterGridView, TermGridView, TMDataGridView } ) {
				control.Enabled = enabled;
			}
			foreach ( ToolStripItem item in new ToolStripItem[] { SaveProjectToolStripMenuItem, SaveProjectWithNameToolStripMenuItem, CloseProjectToolStripMenuItem,
				AddSourceFileToolStripMenuItem, SaveSourceFileToolStripMenuItem, SaveTargetFileToolStripMenuItem, SaveTranslationToolStripMenuItem,
				EditToolStripMenuItem, MoveToolStripMenuItem, TermToolStripMenuItem, TMToolStripMenuItem, CombineToolStripMenuItem, CombineOneToolStripMenuItem,
				SeparateBothToolStripMenuItem, SeparateOneToolStripMenuItem, MoveHereToolStripMenuItem } ) {
				item.Enabled = enabled;
			}
		}

		/// <summary>
		/// 翻訳メモリの二つのテキストボックスを、原文と訳文のテキストボックスの真下にそろえる
		/// </summary>
		private void RealignBoxes() {
			// For example, with SplitterDistance 300, SplitterWidth 4 and a panel 800 wide,
			// TMStr1Box spans x 0 to 300 and TMStr2Box starts at 304 with width 496; Math.Max
			// keeps the width at 0 when the panel is narrower than left.
			int left = CurrentLineSplitContainer.SplitterDistance + CurrentLineSplitContainer.SplitterWidth;
			int height = CurrentBeforeTMStrBoxSplitContainer.Panel2.ClientSize.Height;
			TMStr1Box.SetBounds( 0, 0, CurrentLineSplitContainer.SplitterDistance, height );
			TMStr2Box.SetBounds( left, 0, Math.Max( CurrentBeforeTMStrBoxSplitContainer.Panel2.ClientSize.Width - left, 0 ), height );
		}

		private void CurrentLineSplitContainer_SplitterMoved( object sender, EventArgs e ) {
			RealignBoxes();
		}

		/// <summary>
		/// Mono's DataGridView loses step with a bound list whose rows come and go under a filter
		/// while its new-row placeholder is shown: it starts a new row of its own and keeps rows that
		/// are gone. When the rows no longer match the list, the grid is bound again, without its
		/// current cell (which would start a new row again); the list changes that this raises are
		/// not handled again.
		/// </summary>
		private void TermBindingSource_ListChanged( object sender, ListChangedEventArgs e ) {
			// Skipped while a rebind is in progress, when the grid shows another source, and while
			// the grid holds focus, so a row the user is typing is left alone.
			if ( TermGridViewRebinding || TermGridView.DataSource != TermBindingSource || TermGridView.ContainsFocus ) return;
			// The last item of the list is still an uncommitted new row; the Count check keeps the
			// index in range for an empty list.
			bool pending = TermBindingSource.Count > 0 && ( ( System.Data.DataRowView )TermBindingSource[ TermBindingSource.Count - 1 ] ).IsNew;
			// With its new-row placeholder the grid shows one row more than the list: 5 items
			// should give 6 rows, and any other count leads to a rebind.
			if ( pending || TermGridView.Rows.Count != TermBindingSource.Count + 1 ) {
				TermGridViewRebinding = true;
				try {
					TermGridView.CurrentCell = null;
					// Discards the uncommitted new row before binding again; the finally block
					// clears the guard even if the rebind throws.
					if ( pending ) TermBindingSource.CancelEdit();
					TermGridView.DataSource = null;
					TermGridView.DataSource = TermBindingSource;
				} finally { TermGridViewRebinding = false; }
			}
		}

		/// <summary>
		/// Mono's DataGridView keeps its current cell on a row that its list no longer holds and
		/// fails the next time that cell is left, so the grids let go of the current cell before
		/// rows leave the tables they show; the term grid keeps it while the user deletes its rows,
		/// but not when a table is cleared.
		/// </summary>
		private void IsometryDataSet_RowsLeaving( object sender, EventArgs e ) {
			foreach ( DataGridView grid in new DataGridView[] { BeforeGridView, AfterGridView, TermGridView, TMDataGridView } ) {
				// On a clear every grid drops its current cell; on a row deletion the term grid
				// keeps it only while it has focus. The RowIndex check skips a cell that already
				// points past the grid's rows.
				if ( ( e is System.Data.DataTableClearEventArgs || grid != TermGridView || ! grid.ContainsFocus ) && grid.CurrentCell != null && grid.CurrentCell.RowIndex < grid.RowCount ) grid.CurrentCell = null;
			}
		}

		/// <summary>
		/// Mono's DataGridView raises no RowsAdded for the rows it takes from its bound list, so the
		/// memory grid's own columns are filled in after each change of the list.
		/// </summary>
		private void TMRelationBindingSource_ListChanged( object sender, ListChangedEventArgs e ) {
			// LineNom must be a valid Translation index because the RowsAdded handler reads
			// Translation[LineNom]; all grid rows from 0 are passed as added.
			if ( TMDataGridView.DataSource == TMRelationBindingSource && TMDataGridView.RowCount > 0 && LineNom < IsometryDataSet.Translation.Count ) {
				TMDataGridView_RowsAdded( TMDataGridView, new DataGridViewRowsAddedEventArgs( 0, TMDataGridView.RowCount ) );
			}
		}

		/// <summary>
		/// A grid listens to its list again each time it is bound, so the two ListChanged handlers
		/// above are moved behind it, to see the rows after the grid has changed them.
		/// </summary>
		private void GridView_DataSourceChanged( object sender, EventArgs e ) {
			// Removing a handler that is not attached does nothing, so the remove-then-add pair
			// leaves exactly one subscription, placed at the end of the invocation list.
			TermBindingSource.ListChanged -= TermBindingSource_ListChanged;
			TermBindingSource.ListChanged += TermBindingSource_ListChanged;
			TMRelationBindingSource.ListChanged -= TMRelationBindingSource_ListChanged;
			TMRelationBindingSource.ListChanged += TMRelationBindingSource_ListChanged;
		}

		/// <summary>
		/// 前のグリッドを、現在行の直前の行が一番下に見えるようにスクロールする
		/// </summary>
		private void BeforeGridView_AdjustArea() {
			try {
				// For example, with LineNom 20 and 8 rows visible the first shown row is 12, so
				// rows 12 to 19 fill the grid; near the top Math.Max keeps the index at 0. A
				// failure is only written to the console.
				BeforeGridView.FirstDisplayedScrollingRowIndex = Math.Max( LineNom - BeforeGridView.DisplayedRowCount( false ), 0 );
			} catch ( System.ArgumentOutOfRangeException e ) {
				Console.WriteLine( "BeforeGridView.FirstDisplayedScrollingRowIndex cannot be set" + e.ToString() );
			}
		}

		/// <summary>
		/// 登録した用語を用語集 (NewTerms) に加え、.isxml にも書き込む
		/// </summary>
		private void AddNewTerm( string source, string target, bool isCurrentLine ) {
			// The project's .isxml file is read into a fresh dataset; if it cannot be read the
			// method returns before either table is changed.
			MyDataSet temp = new MyDataSet();
			try { temp.ReadXml( ProjectFilePath + ".isxml" ); }
			catch { MessageBox.Show( Localization.ファイルを開くことができませんでした + "\n" + ProjectFilePath + ".isxml" ); return; }
			// The in-memory row and the file row get the same ID from MaxIDTable, and MaxID is
			// raised only after both rows exist. A failed write leaves the in-memory term in
			// place.
			IsometryDataSet.Term.AddTermRow( source, target, 100, "NewTerms", string.Empty, -1, IsometryDataSet.MaxIDTable[ 0 ].MaxID );
			temp.Term.AddTermRow( source, target, 100, "NewTerms", string.Empty, -1, IsometryDataSet.MaxIDTable[ 0 ].MaxID );
			IsometryDataSet.MaxIDTable[ 0 ].MaxID++;
			try { temp.WriteXml( ProjectFilePath + ".isxml" ); }
			catch { MessageBox.Show( Localization.ファイルに書き込むことができませんでした + "\n" + ProjectFilePath + ".isxml" ); }
			ActionNameToolStripStatusLabel.Text = Localization.単語登録 + ": " + source + " - " + target;
			SearchTerm( true );
		}

		/// <summary>
		/// テキストボックスのカーソル位置に文字列を挿入する
		/// </summary>
		private void Insert( RichTextBox richTextBox, string text ) {
			// Replaces the current selection, or inserts at the caret when nothing is selected.
			richTextBox.SelectedText = text;
		}

		/// <summary>
		/// 予備検索で発見した前回の行の対照結果を削除する（その他の行は変更なし）
		/// </summary>
		private void RemoveSelectionSearchedResultFromTMByChangingFilter() {
			// Rows with TranslationID -1 are the ones RegisterSearchedTM adds for a selection
			// search; Select returns an array, so removing rows inside the loop does not disturb
			// it.
			foreach ( System.Data.DataRow dr in this.IsometryDataSet.TMRelation.Select("TranslationID = -1") )
			{
				MyDataSet.TMRelationRow dr2 = ( MyDataSet.TMRelationRow )dr;
				this.IsometryDataSet.TMRelation.RemoveTMRelationRow( dr2 );
			}
		}

		/// <summary>
		/// 予備検索で発見した前回の行の対照結果を削除する（その他の行は変更なし）
		/// </summary>
		/// <param name="nom">前回と今回の行番号、どちらも同じ</param>
		private void RemoveResultFromTMByChangingFilter( int nom ) {
			// Removes every match row of the line with index nom, looked up by its Translation ID;
			// SearchTMForAll calls this before a foreground whole-line search.
			foreach (
				System.Data.DataRow dr in
				this.IsometryDataSet.TMRelation.Select( "TranslationID = " + this.IsometryDataSet.Translation[ nom ].ID.ToString() )
				) {
				MyDataSet.TMRelationRow dr2 = ( MyDataSet.TMRelationRow )dr;
				this.IsometryDataSet.TMRelation.RemoveTMRelationRow( dr2 );
			}
		}

		/// <summary>
		/// 訳語候補を検出して登録する
		/// </summary>
		/// <param name="OriginalSourceNom">検索を開始する原文の行番号</param>
		/// <param name="IsWhole">選択なしすべて検索ならTrue。選択ありならFalse。</param>
		/// <param name="originalSource">検索を開始する原文全体</param>
		/// <param name="IsBackgroundWorker">バックグラウンドワーカーから呼ばれるときTrue。</param>
		/// <param name="SearchTMDataSet">予備検索中IsometryDataSetやMainFormの内容（原文や訳文など）は変わってしまう（Undoスタックなど）のでここに待避</param>
		private void SearchTMAndRegister( int OriginalSourceNom, bool IsWhole, string originalSource, bool IsBackgroundWorker, MyDataSet SearchTMDataSet ) {
			// A null list means the search failed, and then nothing is registered; a background
			// caller registers the list itself in the completion handler.
			List<PairTM> pairtmlist = SearchTMForAll( OriginalSourceNom, IsWhole, originalSource, IsBackgroundWorker, SearchTMDataSet );
			if ( pairtmlist != null ) {
				if ( ! IsBackgroundWorker ) { //Backgroundの場合は RegisterSearchedTM()を呼び出してもらう
					RegisterSearchedTM( OriginalSourceNom, IsWhole, pairtmlist );
				}
			}
		}

		/// <summary>
		/// 訳語候補を登録する
		/// </summary>
		/// <param name="OriginalSourceNom">検索を開始する原文の行番号</param>
		/// <param name="IsWhole">選択なしすべて検索ならTrue。選択ありならFalse。</param>
		/// <param name="pairtmlist">MySettings.Default.MaxSaveTM順に並んでいる検索結果</param>
		private void RegisterSearchedTM( int OriginalSourceNom, bool IsWhole, List<PairTM> pairtmlist ) {
			// A whole-line search sets the flag before any rows are added, so it is true even when
			// the list is empty; an empty result still counts as finished and will not be searched
			// again. A selection search leaves the flag as it is.
			if ( IsWhole ) IsometryDataSet.Translation[ OriginalSourceNom ][ "TMRTMFinished" ] = true; // TMRelationが生成済みであることが分かるようにしておく
			// Each PairTM becomes one TMRelation row holding the ID of the matched TM or
			// Translation row, its score and IsSelf; a whole-line search ties the rows to the
			// line's ID, a selection search to -1.
			for ( int j = 0; j < pairtmlist.Count; j++ ) {
				int id;
				if ( IsWhole ) {
					id = IsometryDataSet.Translation[ OriginalSourceNom ].ID;
				} else {
					id = - 1; // TranslationID = -1
				}
				IsometryDataSet.TMRelation.AddTMRelationRow( id, pairtmlist[ j ].TMSourceNom, pairtmlist[ j ].coefficient, pairtmlist[ j ].IsSelf );
			}
		}

		/// <summary>
		/// すべての訳語候補を抽出する
		/// </summary>
		/// <param name="OriginalSourceNom">検索を開始する原文の行番号</param>
		/// <param name="IsWhole">選択なしすべて検索ならTrue。選択ありならFalse。</param>
		/// <param name="originalSource">検索を開始する原文全体</param>
		/// <param name="IsBackgroundWorker">バックグラウンドワーカーから呼ばれるときTrue。</param>
		/// <param name="SearchTMDataSet">予備検索中IsometryDataSetやMainFormの内容（原文や訳文など）は変わってしまう（Undoスタックなど）のでここに待避</param>
		/// <returns>List&lt;PairTM&gt; すべての訳語候補を抽出したもの MySettings.Default.MaxSaveTM順に並んでいる</returns>
		private List<PairTM> SearchTMForAll( int OriginalSourceNom, bool IsWhole, string originalSource, bool IsBackgroundWorker, MyDataSet SearchTMDataSet ) {
			// Resetting here makes the fragment limit of every SearchTM call in this run start
			// from 1.
			finishcharnom = 1;
			List<PairTM> pairtmlist;
			PairTM pairtm;
			int i;
			try {
				pairtmlist = new List<PairTM>();
				// A whole-line search is skipped when this line already has its results
				// (TMRTMFinished); a selection search always runs. Before a whole-line search in
				// the foreground the old results for the line are removed, so the same pairs are
				// not added twice; the background search leaves the tables of the window alone.
				if ( ! IsWhole || ! GetBooleanFromObject( SearchTMDataSet.Translation[ OriginalSourceNom ][ "TMRTMFinished" ] ) ) {
					if ( IsWhole && ! IsBackgroundWorker ) RemoveResultFromTMByChangingFilter( OriginalSourceNom );
					// Each TM row yields at most one PairTM, the best match SearchTM finds for it.
					for ( i = 0; i < SearchTMDataSet.TM.Count; i++ ) { //TM内のforループ
						pairtm = SearchTM( GetTextFromObject( SearchTMDataSet.TM[ i ][ "Source" ] ), originalSource, IsWhole );
						if ( pairtm != null ) {
							pairtm.TMSourceNom = SearchTMDataSet.TM[ i ].ID;
							pairtm.IsSelf = false;
							pairtmlist.Add( pairtm ); //最優秀候補を登録
						}
					}
				}
				if ( ! IsBackgroundWorker ) { //Translationに対する検索はバックグラウンドで実行しない
					// For example, with LineNom 5 and IsSearchAfterOriginalSourceAlso false, rows
					// 0 to 4 are searched; with the setting true every row is, except LineNom
					// itself.
					for ( i = 0; i < ( MySettings.Default.IsSearchAfterOriginalSourceAlso ? SearchTMDataSet.Translation.Count : LineNom ); i++ ) {
						//IsSearchAfterOriginalSourceAlsoがTrueならすべて、falseなら原文を現在書いている行より前（過去に書いた行）のみ
						if ( i != LineNom ) {//現在書いている行は検索不要かつ弊害あり
							pairtm = SearchTM( GetTextFromObject( SearchTMDataSet.Translation[ i ][ "Source" ] ), originalSource, IsWhole );
							if ( pairtm != null ) {
								pairtm.TMSourceNom = SearchTMDataSet.Translation[ i ].ID;
								pairtm.IsSelf = true;
								pairtmlist.Add( pairtm ); //最優秀候補を登録
							}
						}
					}
				}
				foreach ( PairTM p in pairtmlist ) {
					// Stamps every candidate with the line it was searched for.
					p.OriginalSourceNom = OriginalSourceNom;
				}

				// After CoefficientSortClass has ordered the list, every entry at an index of
				// MaxSaveTMNom or more is removed: 12 results with MaxSaveTMNom 10 lose indexes 11
				// and 10.
				pairtmlist.Sort( new CoefficientSortClass() );
				for ( i = pairtmlist.Count - 1; i >= MySettings.Default.MaxSaveTMNom; i-- ) {
					pairtmlist.RemoveAt( i );
				}
				return pairtmlist;
			}
			catch {
				System.Console.WriteLine( "Error in SearchTMForAll" ); 
				RunSearchTranslationBackgroundWorkerAfterCancellation = true;
				NullifyBackgroundTMSearch = true;
				SearchTranslationBackgroundWorker.CancelAsync();
				return null;
			}
		}

		/// <summary>
		/// tmSource の持つ TM候補最優秀 PairTM オブジェクト1個を探す 
		/// </summary>
		/// <param name="tmSource">比べられる訳語候補</param>
		/// <param name="originalSource">比べる訳語候補のもとになった原文</param>
		/// <param name="IsWhole">選択なしすべて検索ならTrue。選択ありならFalse。。</param>
		/// <returns>訳語候補最優秀 PairTM </returns>
		private PairTM SearchTM( string tmSource, string originalSource, bool IsWhole ) {
			try {
				int i;
				List<PairTM> pairtmlist = new List<PairTM>();
				// The shortest fragment is the larger of (int)(MinimumMatchingPercent * length /
				// 2) and finishcharnom: with MinimumMatchingPercent 0.5 and a 40-character source
				// it is 10, and when that value does not exceed finishcharnom the latter is used.
				// The shared buffer starts as an empty PairTM.
				SearchTMIteration( tmSource, originalSource, 0,
									( int )( this.MinimumMatchingPercent * originalSource.Length / 2 ) > this.finishcharnom
									? ( int )( this.MinimumMatchingPercent * originalSource.Length / 2 )
									: this.finishcharnom, 0, 0, pairtmlist, new PairTM( 0, -1, -1, false ) );
				//まず一致するすべてのパターンを探る
				double maxCoefficient = 0;
				int maxNom = -1;
				// Every candidate pattern is rated by match degree; on a tie the earlier one
				// stays.
				for ( i = 0; i < pairtmlist.Count; i++ ) {
					pairtmlist[ i ].coefficient = CalCoefficient( pairtmlist[ i ].pairTM, tmSource.Length, originalSource.Length, IsWhole, false );
					if ( maxCoefficient < pairtmlist[ i ].coefficient ) {
						maxNom = i;
						maxCoefficient = pairtmlist[ i ].coefficient;
					}
				}
				// The best degree must be strictly above MinimumMatchingPercent.
				if ( maxNom != -1 && maxCoefficient > this.MinimumMatchingPercent ) { //候補があり最低限度を超えているなら
					// The winner is rated again with IsScore true, so the coefficient returned is
					// the score, not the degree compared with the threshold.
					pairtmlist[ maxNom ].coefficient = CalCoefficient( pairtmlist[ maxNom ].pairTM, tmSource.Length, originalSource.Length, IsWhole, true );
					return pairtmlist[ maxNom ];
				} else {
					return null;
				}
			}
			catch {
				System.Console.WriteLine( "Error in SearchTM" );
				RunSearchTranslationBackgroundWorkerAfterCancellation = true;
				NullifyBackgroundTMSearch = true;
				SearchTranslationBackgroundWorker.CancelAsync();
				return null;
			}
		}
		/// <summary>
		/// Splits translationSource into 2*2^d-1 half-overlapping windows of length/2^d: a
		/// 16-character text gives one window of 16 at d=0, windows of 8 at 0, 4 and 8 at d=1, and
		/// windows of 4 at every second position at d=2. The first window found in tmSource is
		/// widened to the longest common run, stored with its positions shifted by biasT (tmSource)
		/// and biasS (translationSource), and the text left and right of it is searched the same
		/// way. Each run found adds one candidate holding the runs on the path from the top call
		/// down to it.
		/// </summary>
		private void SearchTMIteration( string tmSource, string translationSource, int d, int finish, int biasT, int biasS, List<PairTM> pairtmlist, PairTM pairtmbuf )
		{
			try {
				int j, sstart, slength, tstart;
				string dicSourceBuf;
				bool haschildren = false; //子がなければ真
				for ( j = 0; j < 2 * Math.Pow( 2, d ) - 1; j++ ) {
					// A text shorter than 2^d would give a window of 0, so the window is at least
					// 1 character.
					slength = ( int )( translationSource.Length / Math.Pow( 2, d ) ) == 0 ? 1 : ( int )( translationSource.Length / Math.Pow( 2, d ) ); //小数点以下切り捨て
					tstart = ( int )( j * translationSource.Length / Math.Pow( 2, d + 1 ) );
					// Skips a window that would run past the end of the text.
					if ( slength > 0 && tstart + slength <= translationSource.Length ) {
						dicSourceBuf = translationSource.Substring( tstart, slength );
						if ( dicSourceBuf.Length > 0 ) {
							sstart = tmSource.IndexOf( dicSourceBuf );
							if ( sstart >= 0 && sstart < tmSource.Length ) { //見つかったなら
								int dlength2;
								// Counts matching characters leftwards from the found start, the
								// start itself included: with tmSource "xabcd" and
								// translationSource "abcd", window "cd" is found at 3 and 2, the
								// count reaches 3, and the run starts at 1 and 0.
								for ( dlength2 = 0; sstart - dlength2 >= 0 && tstart - dlength2 >= 0 &&
									tmSource[ sstart - dlength2 ] == translationSource[ tstart - dlength2 ]; dlength2++ ) {
								}
								//左方拡張、dlength2 is increment.
								sstart = sstart - dlength2 + 1;//
								tstart = tstart - dlength2 + 1;//
								int dlength = 0;
								// Widens rightwards from the new start; in the example above
								// "abcd" gives 4.
								for ( dlength = 0; sstart + dlength < tmSource.Length && tstart + dlength < translationSource.Length &&
									tmSource[ sstart + dlength ] == translationSource[ tstart + dlength ]; dlength++ ) {
								}
								//右方拡張、dlength is increment.
								if ( dlength != 0 ) {
									haschildren = true;
									PairTMPart ptmp = new PairTMPart( sstart + biasT, tstart + biasS, dlength );
									pairtmbuf.pairTM.Add( ptmp );
									// The left remainder is searched only when both strings have
									// text before the run.
									if ( sstart > 0 && tstart > 0 ) {
										SearchTMIteration( tmSource.Substring( 0, sstart ), translationSource.Substring( 0, tstart ), 1, finish, biasT, biasS, pairtmlist, pairtmbuf );
									}
									// The right remainder is searched only when both strings have
									// more than one character after the run; the new biases make
									// positions found there count from the start of the full
									// strings.
									if ( sstart + dlength < tmSource.Length - 1 && tstart + dlength < translationSource.Length - 1 ) {
										SearchTMIteration( tmSource.Substring( sstart + dlength ), translationSource.Substring( tstart + dlength ), 1, finish, sstart + dlength + biasT, tstart + dlength + biasS, pairtmlist, pairtmbuf );
									}
									// The buffer is shared by all levels, so its parts are copied
									// into a new candidate before this level removes its own part
									// and returns; windows after the first found one are not
									// tried.
									PairTM pairtmbuf2 = new PairTM( pairtmbuf.coefficient, pairtmbuf.TMSourceNom, pairtmbuf.OriginalSourceNom, pairtmbuf.IsSelf );
									foreach ( PairTMPart eachptm in pairtmbuf.pairTM.ToArray() ) {
										pairtmbuf2.pairTM.Add( eachptm );
									}
									pairtmlist.Add( pairtmbuf2 );
									pairtmbuf.pairTM.Remove( ptmp );
									return;
								}
							}
						}
					}
				}
				//見つかった訳語候補が1件もない場合は d を大きくして検索を続ける
				if ( haschildren == false && ( ( translationSource.Length / Math.Pow( 2, d ) ) > finish && d < 4 ) ) {
					SearchTMIteration( tmSource, translationSource, d + 1, finish, biasT, biasS, pairtmlist, pairtmbuf );
				}
			}
			catch {
				// Logs the error and asks the worker to stop and run again after the cancellation.
				System.Console.WriteLine( "Error in SearchTMIteration" );
				RunSearchTranslationBackgroundWorkerAfterCancellation = true;
				SearchTranslationBackgroundWorker.CancelAsync();
			}
		}

		/// <summary>
		/// 一致部分の一覧から一致度または評価値を計算する
		/// </summary>
		/// <param name="ptmplist"></param>
		/// <param name="tmSourceLength"></param>
		/// <param name="originalSourceLength"></param>
		/// <param name="IsWhole">選択なしすべて検索ならTrue。選択ありならFalse。。</param>
		/// <param name="IsScore">訳語評価の合計値:true or 一致度 :false</param>
		/// <returns>IsScoreがTrueなら一致部分の長さの2乗の合計に基づく値を返す。IsScoreがFalseならpairTMの一致度を返す。</returns>
		private double CalCoefficient( List<PairTMPart> ptmplist, int tmSourceLength, int originalSourceLength, bool IsWhole, bool IsScore ) {
			// Match degree is sum of run lengths * (1 + weight) / (tmSourceLength + weight *
			// originalSourceLength); with weight 1, both lengths 10 and runs of 6 and 2, it is 8 *
			// 2 / 20 = 0.8, and a full match of equal texts gives 1. The score sums the squares
			// instead, 36 + 4 = 40 / 20 = 2.0, so one long run outscores several short ones.
			double sum = 0;
			// A whole-line search uses TMWeightNormal and a selection search TMWeightSelected.
			double weight = IsWhole
							? ( double )MySettings.Default.TMWeightNormal
							: ( double )MySettings.Default.TMWeightSelected;
			if ( IsScore ) {
				foreach ( PairTMPart eachPair in ptmplist ) {
					sum += ( double )eachPair.length * ( double )eachPair.length;
				}
				return sum / ( tmSourceLength + weight * originalSourceLength );
			} else {
				foreach ( PairTMPart eachPair in ptmplist ) {
					sum += eachPair.length;
				}
				return sum * ( 1 + weight ) / ( tmSourceLength + weight * originalSourceLength );
			}
		}

		private void SearchTranslationBackgroundWorker_DoWork( object sender, DoWorkEventArgs e ) {
			// Runs on the worker thread, reading the line index and the dataset given in the
			// argument; as a background whole-line search it skips the project's own lines and
			// leaves the window's tables unchanged.
			DataSetAndInt di = e.Argument as DataSetAndInt;
			MyDataSet ds = di.MyDataSetOfMyDataSetAndInt as MyDataSet;
			List<PairTM> pairtmlist = SearchTMForAll( di.IntOfMyDataSetAndInt, true,
				GetTextFromObject( ds.Translation[ di.IntOfMyDataSetAndInt ][ "Source" ] ), true, ds );
			e.Result = pairtmlist;
		}

		private void SearchTranslationBackgroundWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
			// Runs on the UI thread. Reading e.Result throws when the run had an error, so Error
			// is checked before the result is used.
			if ( ! e.Cancelled && e.Error == null && ! AfterSearchTranslationSaveProjectFileAndCloseMainForm && ! AfterSearchTranslationSaveProjectFileAndCloseProject ) {
				if ( ! NullifyBackgroundTMSearch ) {
					// A failed search returns null and also sets NullifyBackgroundTMSearch, which
					// keeps that null away from RegisterSearchedTM.
					RegisterSearchedTM( BackgroundTMSearchLineNom, true, ( List<PairTM> )e.Result );

					// The line number and the finished text are placed in a different order for
					// Japanese and for other languages.
					if ( Localization.IsJapanese ) {
						this.ActionNameToolStripStatusLabel.Text = Localization.翻訳メモリ予備検索 + " " + ( BackgroundTMSearchLineNom + 1 ).ToString() + Localization.行目 + Localization.まで終了;
					} else {
						this.ActionNameToolStripStatusLabel.Text = Localization.翻訳メモリ予備検索 + " " + Localization.まで終了 + " " + ( BackgroundTMSearchLineNom + 1 ).ToString() + " " + Localization.行目;
					}
				}
				// 他の行も検索
				BackgroundTMSearchLineNom = -1;
				RunSearchTranslationBackgroundWorker();
			} else {
				BackgroundTMSearchLineNom = -1;
			}
			// A run cancelled after a failure is started once more, and the flag is cleared first
			// so this happens only once per failure.
			if ( e.Cancelled ) {
				if ( RunSearchTranslationBackgroundWorkerAfterCancellation ) {
					RunSearchTranslationBackgroundWorkerAfterCancellation = false;
					RunSearchTranslationBackgroundWorker(); // 再突入
				}
			}
		}

		/// <summary>
		/// Rows bound from TMRelation carry only IDs; their source and target cells are filled from
		/// the Translation table for the project's own lines (IsSelf) and from the TM table
		/// otherwise.
		/// </summary>
		private void TMDataGridView_RowsAdded( object sender, DataGridViewRowsAddedEventArgs e )
		{
			// The memory grid is filled in only after results exist for the current line or while
			// it shows a selection search; before that the rows are left as they are.
			if ( GetBooleanFromObject( IsometryDataSet.Translation[ LineNom ][ "TMRTMFinished" ] ) || ! TMDataGridViewIsWhole )
			{
				// isself一致 ============================
				for ( int h = e.RowIndex; h < e.RowCount + e.RowIndex; h++ )
				{
					// A project's own line is found by its ID in Translation and drawn in the
					// alternating row style, which tells it apart from TM rows.
					if ( ( bool )TMDataGridView[ "IsSelfColumn", h ].Value )
					{
						foreach ( System.Data.DataRow dr in this.IsometryDataSet.Translation.Select( "ID = " + TMDataGridView[ "TMIndexColumn", h ].Value ) )
						{
							MyDataSet.TranslationRow dr2 = ( MyDataSet.TranslationRow )dr;
							TMDataGridView[ "TMSource", h ].Value = dr2[ "Source" ];
							TMDataGridView[ "TMTarget", h ].Value = dr2[ "Target" ];
						}
						TMDataGridView.Rows[ h ].DefaultCellStyle = this.TMDataGridView.AlternatingRowsDefaultCellStyle;
					}
					else
					{
						// A TM row that is no longer in the TM table leaves the cells as they are
						// but still gets the normal style.
						System.Data.DataRow[] rows = this.IsometryDataSet.TM.Select( "ID = " + TMDataGridView[ "TMIndexColumn", h ].Value.ToString() );
						if ( rows.Length > 0 && rows[ 0 ] != null )
						{
							TMDataGridView[ "TMSource", h ].Value = rows[ 0 ].ItemArray[ this.IsometryDataSet.TM.SourceColumn.Ordinal ];
							TMDataGridView[ "TMTarget", h ].Value = rows[ 0 ].ItemArray[ this.IsometryDataSet.TM.TargetColumn.Ordinal ];
						}
						TMDataGridView.Rows[ h ].DefaultCellStyle = this.TMDataGridView.RowsDefaultCellStyle;
					}
				}
			}
		}

		/// <summary>
		/// A source edit with no selection marks the line's memory results as stale, clears both
		/// change flags so the edit is handled once, and starts a background search.
		/// </summary>
		private void SourceRichTextBox_TextChanged( object sender, EventArgs e ) //※Source, Target 共通
		{
			if ( IsInEditMode ) {
				if ( IsSourceRichTextBoxReallyChanged ) {
					if ( SourceRichTextBox.SelectionLength == 0 ) {
						SetTMRTMFinishedFalse( LineNom );
						IsSourceRichTextBoxReallyChanged = IsTargetRichTextBoxReallyChanged = false;
						RunSearchTranslationBackgroundWorker();
					}
				}
			}
		}
		private void TargetRichTextBox_TextChanged( object sender, EventArgs e ) //※Source, Target 共通
		{
			// Running the selection handler first lets the overwrite tracking see the new caret
			// before the term pass.
			TargetRichTextBox_SelectionChanged( sender, e ); //Overwriteという編集方式が存在するため
			if ( IsInEditMode ) {
				if ( IsTargetRichTextBoxReallyChanged ) {
					if ( TargetRichTextBox.SelectionLength == 0 ) {
						// Runs the term pass for the target box without changing all matches.
						FindTargetAll( false, true );
					}
				}
			}
		}
		/// <summary>
		/// 対訳集から訳文候補を発掘する
		/// </summary>
		private void FindTargetAll( bool IsChangeAll, bool IsTargetTextBoxFocused ) {
			// Clearing both flags first keeps any TextChanged raised during the pass from starting
			// another one.
			IsSourceRichTextBoxReallyChanged = IsTargetRichTextBoxReallyChanged = false;
			Label labeldummy = new Label();
			labeldummy.Focus(); // フォーカスを他へ移す
			// The selections are saved so the caret can be put back after FindTarget has moved
			// them.
			int sstart = SourceRichTextBox.SelectionStart;
			int slength = SourceRichTextBox.SelectionLength;
			int tstart = TargetRichTextBox.SelectionStart;
			int tlength = TargetRichTextBox.SelectionLength;
			Str1ColoredTextIndex.Clear();
			Str2ColoredTextIndex.Clear();
			int i;
			// The last grid row is the new-row placeholder and is skipped, as are terms without a
			// target.
			for ( i = 0; i < TermGridView.Rows.Count - 1; i++ ) {
				if ( TermGridView[ TermTargetDataGridViewTextBoxColumn.Name, i ].Value != null )
					if ( GetTextFromObject( TermGridView[ TermTargetDataGridViewTextBoxColumn.Name, i ].Value ).Length > 0 )
						FindTarget( i , IsChangeAll , IsTargetTextBoxFocused );
			}
			// Each box gets its caret at the end of the old selection with nothing selected: a
			// selection at 4 with length 3 leaves the caret at 7.
			SourceRichTextBox.SelectionStart = sstart + slength;
			SourceRichTextBox.SelectionLength = 0;
			TargetRichTextBox.SelectionStart = tstart + tlength;
			TargetRichTextBox.SelectionLength = 0;
		}
		private void TermGridView_CellValueChanged( object sender, DataGridViewCellEventArgs e )
		{
			// Only edits of the source or target column of a real term row are handled; the
			// placeholder row is excluded.
			if ( e.ColumnIndex == TermSourceDataGridViewTextBoxColumn.Index || e.ColumnIndex == TermTargetDataGridViewTextBoxColumn.Index ) {
				if ( e.RowIndex < TermGridView.Rows.Count - 1 && e.RowIndex >= 0 ) {
					if ( this.TermGridView[ e.ColumnIndex, e.RowIndex ].Value == null || this.TermGridView[ e.ColumnIndex, e.RowIndex ].Value.ToString() == "" )
					{
						try {
							// Emptying either side of a term deletes the term; a failed removal is
							// only written to the console.
							TermGridView.Rows.RemoveAt( e.RowIndex );
						} catch { System.Console.WriteLine( "Cannot RemoveAt " + e.RowIndex + " TermGridView" ); }
					} else {
						// An edited term gets score 100, and a term with a target is searched for
						// again at once.
						this.TermGridView[ TermScoreDataGridViewTextBoxColumn.Name, e.RowIndex ].Value = 100;
						if ( this.TermGridView[ TermTargetDataGridViewTextBoxColumn.Name, e.RowIndex ].Value != null
							&& this.TermGridView[ TermTargetDataGridViewTextBoxColumn.Name, e.RowIndex ].Value != DBNull.Value
							&& ( string )this.TermGridView[ TermTargetDataGridViewTextBoxColumn.Name, e.RowIndex ].Value != string.Empty ) {
							// When the edited column is the sort column, the row may have moved,
							// so the whole term search runs again instead of checking this row
							// alone.
							// Mono names no SortedColumn for a grid sorted through its BindingSource.
							if ( TermGridView.SortedColumn != null && TermGridView.SortedColumn.Index == e.ColumnIndex ) {
								this.SearchTerm( false );
							} else {
								//訳語登録したら訳語を探索に変更
								int lT = SourceRichTextBox.SelectionStart;
								int tT = TargetRichTextBox.SelectionStart;
								this.FindTarget( e.RowIndex, true, false );
								SourceRichTextBox.SelectionStart = lT;
								TargetRichTextBox.SelectionStart = tT;
								SourceRichTextBox.SelectionLength = 0;
								TargetRichTextBox.SelectionLength = 0;
							}
						}
						this.TermGridView[ TermCurrentLineIndexDataGridViewTextBoxColumn.Name, e.RowIndex ].Value = 10000;
					}
					// Row headers are set again after a row has been edited or deleted.
					SetTermGridViewRowHeaderCellText();
				}
			}
		}

		#region "TranslationFallGridView events"
		/// <summary>
		/// Handles only the source and target columns. The value just entered is kept, CancelEdit
		/// ends the pending edit so that the cell reads its earlier value, which is pushed for
		/// undo, and the entered value is written back with the flag off so this handler does not
		/// run again.
		/// </summary>
		public void BeforeGridView_CellValueChanged( object sender, DataGridViewCellEventArgs e )
		{
			if ( ! IsBeforeGridViewReallyChanged ) return; // Undo/Redo operation inhibition
			if ( e.RowIndex >= 0 ) {
				bool? IsSource;
				if ( e.ColumnIndex == this.BeforeGridView.Columns[ "BeforeSourceDataGridViewTextBoxColumn" ].Index ) {
					IsSource = true;
				} else if ( e.ColumnIndex == this.BeforeGridView.Columns[ "BeforeTargetDataGridViewTextBoxColumn" ].Index ) {
					IsSource = false;
				} else {
					IsSource = null;
				}
				if ( IsSource != null ) {
					//変更前の値を記憶しておき Undo/Redo にスタックする
					string OldText = GetTextFromObject( BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value );
					IsBeforeGridViewReallyChanged = false;
					BeforeTranslationBindingSource.CancelEdit();
					this.AllUndoStack.Push( new UndoRedoStackClass( ( bool )IsSource, e.RowIndex, GetActionName(), ActionNom++, GetTextFromObject( BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value ) ) );
					// A new edit discards the redo history.
					this.AllRedoStack.Clear();
					BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value = OldText;
					IsBeforeGridViewReallyChanged = true;

					if ( e.ColumnIndex == this.BeforeGridView.Columns[ "BeforeSourceDataGridViewTextBoxColumn" ].Index ) {
						// 翻訳メモリがらみは以後初期化せねばならない
						SetTMRTMFinishedFalse( e.RowIndex );
					}
					//訳文・原文とtargetRichTextBox.TextをUndoで共用する
					if ( e.RowIndex == LineNom // 書いてる行と同じ行なら特別処理
						&& e.ColumnIndex == this.BeforeGridView.Columns[ "BeforeSourceDataGridViewTextBoxColumn" ].Index ) {
						if ( this.BeforeGridView[ "BeforeSourceDataGridViewTextBoxColumn", e.RowIndex ].Value == DBNull.Value ) {
							if ( this.SourceRichTextBox.Text != string.Empty ) {
								this.SourceRichTextBox.Text = string.Empty;
							}
						} else if ( GetTextFromObject( BeforeGridView[ "BeforeSourceDataGridViewTextBoxColumn", e.RowIndex ].Value ) != this.SourceRichTextBox.Text ) {
							this.SourceRichTextBox.Text = GetTextFromObject( BeforeGridView[ "BeforeSourceDataGridViewTextBoxColumn", e.RowIndex ].Value );
						}
					} else if ( e.RowIndex == LineNom // 書いてる行と同じ行なら特別処理
						&& e.ColumnIndex == this.BeforeGridView.Columns[ "BeforeTargetDataGridViewTextBoxColumn" ].Index ) {
						if ( this.BeforeGridView[ "BeforeTargetDataGridViewTextBoxColumn", e.RowIndex ].Value == DBNull.Value ) {
							if ( this.TargetRichTextBox.Text != string.Empty ) {
								this.TargetRichTextBox.Text = string.Empty;
							}
						} else if ( GetTextFromObject( BeforeGridView[ "BeforeTargetDataGridViewTextBoxColumn", e.RowIndex ].Value ) != this.TargetRichTextBox.Text ) {
							this.TargetRichTextBox.Text = GetTextFromObject( BeforeGridView[ "BeforeTargetDataGridViewTextBoxColumn", e.RowIndex ].Value );
						}
					}
					// A cell left null or DBNull is stored as an empty string.
					if ( BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value == null || BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value == DBNull.Value ) {
						BeforeGridView[ e.ColumnIndex, e.RowIndex ].Value = string.Empty;
					}
					// The change may alter memory results, so the background search is asked to
					// run.
					RunSearchTranslationBackgroundWorker();
				}
			}
		}
		#endregion

		/// <summary>
		/// Works as BeforeGridView_CellValueChanged does, for the grid of lines after the current
		/// one, including the undo entry, the stale-results mark and the update of the current-line
		/// boxes.
		/// </summary>
		public void AfterGridView_CellValueChanged( object sender, DataGridViewCellEventArgs e )
		{
			if ( ! IsAfterGridViewReallyChanged ) return; // Undo/Redo operation inhibition
			if ( e.RowIndex >= 0 ) {
				bool? IsSource;
				if ( e.ColumnIndex == this.AfterGridView.Columns[ "AfterSourceDataGridViewTextBoxColumn" ].Index ) {
					IsSource = true;
				} else if ( e.ColumnIndex == this.AfterGridView.Columns[ "AfterTargetDataGridViewTextBoxColumn" ].Index ) {
					IsSource = false;
				} else {
					IsSource = null;
				}
				if ( IsSource != null ) {
					string OldText = GetTextFromObject( AfterGridView[ e.ColumnIndex, e.RowIndex ].Value );
					IsAfterGridViewReallyChanged = false;
					AfterTranslationBindingSource.CancelEdit();
					this.AllUndoStack.Push( new UndoRedoStackClass( ( bool )IsSource, e.RowIndex, GetActionName(), ActionNom++, GetTextFromObject( AfterGridView[ e.ColumnIndex, e.RowIndex ].Value ) ) );
					this.AllRedoStack.Clear();
					this.AfterGridView[ e.ColumnIndex, e.RowIndex ].Value = OldText;
					IsAfterGridViewReallyChanged = true;

					if ( e.ColumnIndex == this.AfterGridView.Columns[ "AfterSourceDataGridViewTextBoxColumn" ].Index ) {
						// 翻訳メモリがらみは以後初期化せねばならない
						SetTMRTMFinishedFalse( e.RowIndex );
					}
					//訳文・原文とtargetRichTextBox.TextをUndoで共用する
					if ( e.RowIndex == LineNom // 書いてる行と同じ行なら特別処理
						&& e.ColumnIndex == this.AfterGridView.Columns[ "AfterSourceDataGridViewTextBoxColumn" ].Index ) {
						if ( this.AfterGridView[ "AfterSourceDataGridViewTextBoxColumn", e.RowIndex ].Value == DBNull.Value ) {
							if ( this.SourceRichTextBox.Text != string.Empty ) {
								this.SourceRichTextBox.Text = string.Empty;
							}
						} else if ( GetTextFromObject( AfterGridView[ "AfterSourceDataGridViewTextBoxColumn", e.RowIndex ].Value ) != this.SourceRichTextBox.Text ) {
							this.SourceRichTextBox.Text = GetTextFromObject( AfterGridView[ "AfterSourceDataGridViewTextBoxColumn", e.RowIndex ].Value );
						}
					} else if ( e.RowIndex == LineNom // 書いてる行と同じ行なら特別処理
						&& e.ColumnIndex == this.AfterGridView.Columns[ "AfterTargetDataGridViewTextBoxColumn" ].Index ) {
						if ( this.AfterGridView[ "AfterTargetDataGridViewTextBoxColumn", e.RowIndex ].Value == DBNull.Value ) {
							if ( this.TargetRichTextBox.Text != string.Empty ) {
								this.TargetRichTextBox.Text = string.Empty;
							}
						} else if ( GetTextFromObject( AfterGridView[ "AfterTargetDataGridViewTextBoxColumn", e.RowIndex ].Value ) != this.TargetRichTextBox.Text ) {
							this.TargetRichTextBox.Text = GetTextFromObject( AfterGridView[ "AfterTargetDataGridViewTextBoxColumn", e.RowIndex ].Value );
						}
					}
					RunSearchTranslationBackgroundWorker();
				}
			}
		}

		private void TargetRichTextBox_SelectionChanged( object sender, EventArgs e ) //※Source, Target 共通（選択変更後の処理TargetRichTextBox）
		{
			// The Now/Last pairs move only when the position or length really changed. If a
			// selection at 5 is replaced by typing, the caret moves away, Last start becomes 5,
			// equals OverwriteSelectionStart, and IsOverwrite is set.
			if ( this.IsTargetRichTextBoxReallyChanged ) {
				if ( this.TargetRichTextBoxNowSelectionStart != TargetRichTextBox.SelectionStart ||
					this.TargetRichTextBoxNowSelectionLength != TargetRichTextBox.SelectionLength ) {
					this.TargetRichTextBoxLastSelectionStart = this.TargetRichTextBoxNowSelectionStart;
					this.TargetRichTextBoxNowSelectionStart = TargetRichTextBox.SelectionStart;
					this.TargetRichTextBoxLastSelectionLength = this.TargetRichTextBoxNowSelectionLength;
					this.TargetRichTextBoxNowSelectionLength = TargetRichTextBox.SelectionLength;
					if ( this.TargetRichTextBoxLastSelectionStart == this.OverwriteSelectionStart ) {
						this.IsOverwrite = true;
					}
				}
			}
			// With no selection the caret takes the current-line back colour, so typed text gets
			// that colour.
			if ( TargetRichTextBox.SelectionLength == 0 ) {
				if ( TargetRichTextBox.SelectionBackColor != MySettings.Default.CurrentLineBackColor ) {
					TargetRichTextBox.SelectionBackColor = MySettings.Default.CurrentLineBackColor;
				}
			}
			// Each non-empty selection is remembered as the text that may be overwritten next.
			if ( TargetRichTextBox.SelectionLength > 0 ) {
				this.OverwriteSelectionStart = TargetRichTextBox.SelectionStart;
				this.OverwriteString = TargetRichTextBox.SelectedText;
			}
		}
		private void SourceRichTextBox_SelectionChanged( object sender, EventArgs e ) //※Source, Target 共通（選択変更後の処理SourceRichTextBox）
		{
			// Unlike the target box, the source box records every selection change.
			this.SourceRichTextBoxLastSelectionStart = this.SourceRichTextBoxNowSelectionStart;
			this.SourceRichTextBoxNowSelectionStart = this.SourceRichTextBox.SelectionStart;
			this.SourceRichTextBoxLastSelectionLength = this.SourceRichTextBoxNowSelectionLength;
			this.SourceRichTextBoxNowSelectionLength = this.SourceRichTextBox.SelectionLength;
		}

		/// <summary>
		/// 用語を探して位置を返す。見つからなければ-1 を返す。
		/// </summary>
		private int TermIndexOf( string original, string term, int startIndex, out string foundTerm, bool isSource ) {
			// The culture for lowercasing follows the side being searched, source or target.
			CultureInfo ci;
			if ( isSource ) {
				ci = MySettings.Default.SourceCulture;
			} else {
				ci = MySettings.Default.TargetCulture;
			}
			// Null or empty input gives -1 with foundTerm null.
			if ( original == null || original == string.Empty || term == null || term == string.Empty ) {
				foundTerm = null;
				return -1;
			}
			foundTerm = TermContains( original, term, startIndex, isSource );
			if ( foundTerm == null ) return -1;
			// TermContains gives the form to look for; it is searched both in the original text
			// and in its lowercased copy, and the earlier hit wins: for "Apple apple" and "apple"
			// from 0 the first search gives 6, the second 0, so 0 is returned.
			int caseTerm = original.IndexOf( foundTerm, startIndex ),
				matchTerm = original.ToLower( ci ).IndexOf( foundTerm, startIndex );
			return MinimumIndex( caseTerm, matchTerm );
		}
	}//MainFormのクラス終了位置
}//namespaceの終了位置
