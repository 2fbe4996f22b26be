using System;
using System.Windows.Forms;

namespace Isometry {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// アプリケーションの表示言語に合わせてコントロールのテキストを変更
        /// </summary>
        private void SetTextLocalization() {
            if (global::Isometry.Properties.Settings.Default.DisplayLanguageIndex == -1) {
                ChooseDisplayLanguageForm ChooseDisplayLanguageForm1 = new ChooseDisplayLanguageForm();
                ChooseDisplayLanguageForm1.ShowDialog();
                global::Isometry.Properties.Settings.Default.Save();
            }

            Localization = new LocalizeClass();
            MoveHereToolStripMenuItem.Text = Localization.この行に移動;
            CombineToolStripMenuItem.Text = Localization.次の行と結合両方;
            CombineOneToolStripMenuItem.Text = Localization.次の行と結合片方;
            SeparateBothToolStripMenuItem.Text = Localization.ここで分割両方;
            SeparateOneToolStripMenuItem.Text = Localization.ここで分割片方;
            OpenProjectFileDialog.Filter = Localization.Isometryプロジェクトファイルixml;
            FileToolStripMenuItem.Text = Localization.ファイル;
            NewProjectToolStripMenuItem.Text = Localization.プロジェクトの新規作成;
            OpenProjectToolStripMenuItem.Text = Localization.プロジェクトを開く;
            SaveProjectToolStripMenuItem.Text = Localization.プロジェクトの上書き保存;
            SaveProjectWithNameToolStripMenuItem.Text = Localization.プロジェクトを名前をつけて保存;
            CloseProjectToolStripMenuItem.Text = Localization.プロジェクトを閉じる;
            SaveSourceFileToolStripMenuItem.Text = Localization.原文の保存;
            SaveTargetFileToolStripMenuItem.Text = Localization.訳文の保存;
            SaveTranslationToolStripMenuItem.Text = Localization.対訳の保存;
            EditToolStripMenuItem.Text = Localization.編集;
            SearchToolStripMenuItem.Text = Localization.検索と置換;
            ReplaceToolStripMenuItem.Text = Localization.置換;
            UndoToolStripMenuItem.Text = Localization.元に戻す全体;
            RedoToolStripMenuItem.Text = Localization.やり直し全体;
            UndoCurrentLineToolStripMenuItem.Text = Localization.元に戻す現在行;
            RedoCurrentLineToolStripMenuItem.Text = Localization.やり直し現在行;
            UseTMToolStripMenuItem.Text = Localization.翻訳メモリを流用;
            CopySourceToTargetToolStripMenuItem.Text = Localization.原文を訳文にコピー;
            ReplaceWithTermToolStripMenuItem.Text = Localization.用語集で訳文を置換;
            MoveToolStripMenuItem.Text = Localization.移動;
            NextLineToolStripMenuItem.Text = Localization.次の行;
            BeforeLineToolStripMenuItem.Text = Localization.前の行;
            FocusSourceRichTextBoxToolStripMenuItem.Text = Localization.原文のテキストボックスをフォーカス;
            FocusTargetRichTextBoxToolStripMenuItem.Text = Localization.訳文のテキストボックスをフォーカス;
            FocusBeforeGridViewToolStripMenuItem.Text = Localization.上のグリッドをフォーカス;
            FocusAfterGridViewToolStripMenuItem.Text = Localization.下のグリッドをフォーカス;
            FocusTMStr1BoxToolStripMenuItem.Text = Localization.翻訳メモリ原文のテキストボックスをフォーカス;
            FocusTMStr2BoxToolStripMenuItem.Text = Localization.翻訳メモリ訳文のテキストボックスをフォーカス;
            FocusTMGridViewToolStripMenuItem.Text = Localization.翻訳メモリのグリッドをフォーカス;
            FocusTermGridViewToolStripMenuItem.Text = Localization.用語集のグリッドをフォーカス;
            FocusHitCountDataGridViewToolStripMenuItem.Text = Localization.ウェブ検索のグリッドをフォーカス;
            FocusHitCountWebBrowserToolStripMenuItem.Text = Localization.ウェブブラウザをフォーカス;
            TermToolStripMenuItem.Text = Localization.用語集;
            RegisterInTermToolStripMenuItem.Text = Localization.用語集に登録;
            SaveTermChangingToOriginalFormToolStripMenuItem.Text = Localization.活用形を原形に戻して登録;
            RefreshLineToolStripMenuItem.Text = Localization.用語集をもう一度チェック;
            EditTermToolStripMenuItem.Text = Localization.用語集の編集;
            DeleteSameTermToolStripMenuItem.Text = Localization.同一用語を削除;
            DeleteNotUsedTermToolStripMenuItem.Text = Localization.原文に含まれない用語を削除;
            CombineSameSourceWordToolStripMenuItem.Text = Localization.同一原語の用語を一つにまとめる;
            SplitTermToolStripMenuItem.Text = Localization.一原語一訳語に分割する;
            OpenAnotherTermFileToolStripMenuItem.Text = Localization.用語集の追加と削除;
            SaveTermFileToolStripMenuItem.Text = Localization.用語集をファイル名をつけて保存;
            TermUsedSaveAsToolStripMenuItem.Text = Localization.使用した用語をファイル名をつけて保存;
            TMToolStripMenuItem.Text = Localization.翻訳メモリ;
            NextTMToolStripMenuItem.Text = Localization.次の翻訳メモリ;
            BeforeTMToolStripMenuItem.Text = Localization.前の翻訳メモリ;
            SearchSelectedTextToolStripMenuItem.Text = Localization.選択部分を検索;
            RefreshLineWithTMToolStripMenuItem.Text = Localization.翻訳メモリをもう一度チェック;
            SearchTMAutomaticallyToolStripMenuItem.Text = Localization.自動的に翻訳メモリを検索する;
            SearchAfterOriginalSourceAlsoToolStripMenuItem.Text = Localization.後の文も検索する;
            OpenAnotherTranslationMemoryFileToolStripMenuItem.Text = Localization.翻訳メモリの追加と削除;
            SaveTranslationMemoryFileToolStripMenuItem.Text = Localization.翻訳メモリをファイル名をつけて保存;
            DeleteNotUsedTMToolStripMenuItem.Text = Localization.どの原文にも類似しない翻訳メモリを削除;
            RemoveTMHistoryToolStripMenuItem.Text = Localization.過去の検索結果を消去する;
            ウェブ検索ToolStripMenuItem.Text = Localization.ウェブ検索;
            RegisterToHitSearchToolStripMenuItem.Text = Localization.検索に登録;
            SettingsToolStripMenuItem.Text = Localization.設定;
            DetailSettingsToolStripMenuItem.Text = Localization.詳細設定;
            CustomizeShortCutKeysToolStripMenuItem.Text = Localization.ショートカットのカスタマイズ;
            HelpToolStripMenuItem.Text = Localization.ヘルプ;
            OnlineHelpToolStripMenuItem.Text = Localization.オンラインヘルプ;
            VersionInformationToolStripMenuItem.Text = Localization.バージョン情報;
            ActionNameToolStripStatusLabel.Text = Localization.コマンド;
            TMInformationToolStripStatusLabel.Text = Localization.翻訳メモリ;
            LineNomToolStripStatusLabel.Text = Localization.一致率;
            BeforeGridViewLineNomToolStripStatusLabel.Text = Localization.行目;
            AfterGridViewLineNomToolStripStatusLabel.Text = Localization.行目;
            HitCountSearchColumn.HeaderText = Localization.検索文字列;
            HitCountResultColumn.HeaderText = Localization.ヒット数;
            HitCountWebBrowser.Url = new System.Uri(Localization.ヘルプのサイト, System.UriKind.Absolute);
            TargetSaveFileDialog.Filter = Localization.Unicodeテキスト文の間のスペースを削除しないtxt;
            SaveProjectFileDialog.Filter = Localization.Isometryプロジェクトファイルixml;
            TMSaveFileDialog.Filter = Localization.テキスト削除した翻訳メモリは出力しないtxt;
            SourceTranslationSaveFileDialog.Filter = Localization.Unicodeテキストtxt;
            TermSaveFileDialog.Filter = Localization.テキスト原文と訳文削除した用語は出力しないtxttxtテキスト原文と訳文とNote削除した用語は出力しないtxttxtテキスト原文と訳文とNoteとScore削除した用語は出力しないtxttxtテキスト原文と訳文削除した用語も出力するtxttxtテキスト原文と訳文とNote削除した用語も出力するtxttxtテキスト原文と訳文とNoteとScore削除した用語も出力するtxttxt;
            CopyAllSourceToTargetToolStripMenuItem.Text = Localization.すべての原文を訳文にコピー;
            AddSourceFileToolStripMenuItem.Text = Localization.原文の追加;
            DisplayLanguageToolStripMenuItem.Text = Localization.言語;

        }

        private void DisplayLanguageToolStripMenuItem_Click(object sender, EventArgs e) {
            ChooseDisplayLanguageForm ChooseDisplayLanguageForm1 = new ChooseDisplayLanguageForm();
            ChooseDisplayLanguageForm1.ShowDialog();
            ChooseDisplayLanguageForm1.Dispose();
            global::Isometry.Properties.Settings.Default.Save();
            SetTextLocalization();
        }
        #region すべての原文を訳文にコピーする
        private void CopyAllSourceToTargetToolStripMenuItem_Click(object sender, EventArgs e) {
            if (System.Windows.Forms.MessageBox.Show(Localization.現在の訳文のデータは失われますよろしいですか, Localization.確認, MessageBoxButtons.YesNoCancel) == DialogResult.Yes) {
                foreach (MyDataSet.TranslationRow i in IsometryDataSet.Translation) {
                    i["Target"] = i["Source"];
                }
                TargetRichTextBox.Text = this.GetTextFromObject(IsometryDataSet.Translation[LineNom]["Target"]);
            }
        }
        #endregion
        #region 原文以外の原文ファイル
        private void AddSourceFileToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Windows.Forms.OpenFileDialog OpenOriginalSourceFileDialog = new System.Windows.Forms.OpenFileDialog();
            OpenOriginalSourceFileDialog.Filter = Localization.原文Unicodeテキストtxttxt原文すべてのファイル対訳Unicodeテキストtxttxt対訳すべてのファイル;
            if (OpenOriginalSourceFileDialog.ShowDialog() == DialogResult.OK) {
                if (OpenOriginalSourceFileDialog.FilterIndex == 1 || OpenOriginalSourceFileDialog.FilterIndex == 2) {
                    ReadSourceFileFromText(OpenOriginalSourceFileDialog.FileName, false);
                }
                else {
                    ReadSourceFileFromText(OpenOriginalSourceFileDialog.FileName, true);
                }
                RunSearchTranslationBackgroundWorker();
            }
            OpenOriginalSourceFileDialog.Dispose();
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.CurrentLineContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BeforeAfterContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.ActionNameToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.LineNomToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TMInformationToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.BeforeGridViewLineNomToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.AfterGridViewLineNomToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.EntireSplitContainer = new System.Windows.Forms.SplitContainer();
            this.LeftSplitContainer = new System.Windows.Forms.SplitContainer();
            this.CurrentBeforeTMStrBoxSplitContainer = new System.Windows.Forms.SplitContainer();
            this.CurrentBeforeSplitContainer = new System.Windows.Forms.SplitContainer();
            this.CurrentLineSplitContainer = new System.Windows.Forms.SplitContainer();
            this.AfterTMDataGridViewSplitContainer = new System.Windows.Forms.SplitContainer();
            this.RightSplitContainer = new System.Windows.Forms.SplitContainer();
            this.HitCountSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SourceRichTextBox = new System.Windows.Forms.RichTextBox();
            this.TargetRichTextBox = new System.Windows.Forms.RichTextBox();
            this.TMStr1Box = new System.Windows.Forms.RichTextBox();
            this.TMStr2Box = new System.Windows.Forms.RichTextBox();
            this.BeforeGridView = new System.Windows.Forms.DataGridView();
            this.AfterGridView = new System.Windows.Forms.DataGridView();
            this.TermGridView = new System.Windows.Forms.DataGridView();
            this.TMDataGridView = new System.Windows.Forms.DataGridView();
            this.HitCountDataGridView = new System.Windows.Forms.DataGridView();
            this.HitCountWebBrowser = new System.Windows.Forms.WebBrowser();
            this.BeforeSourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeTargetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AfterSourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AfterTargetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermSourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermTargetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermCurrentLineIndexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TMIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelfColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TMSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TMTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HitCountSearchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HitCountResultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsometryDataSet = new Isometry.MyDataSet();
            this.BeforeTranslationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AfterTranslationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TermBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TMRelationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OpenProjectFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveProjectFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.TargetSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.TMSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SourceTranslationSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.TermSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SearchTranslationBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SaveProjectFileBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.AutoSaveBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.AutoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.SaveAgainTimer = new System.Windows.Forms.Timer(this.components);
            this.SaveBeforeMainFormClosedTimer = new System.Windows.Forms.Timer(this.components);
            this.FindComboBox = new System.Windows.Forms.ComboBox();
            this.ReplaceComboBox = new System.Windows.Forms.ComboBox();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ウェブ検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveProjectWithNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddSourceFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSourceFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveTargetFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UndoCurrentLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RedoCurrentLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UseTMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySourceToTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyAllSourceToTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReplaceWithTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NextLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BeforeLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusSourceRichTextBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusTargetRichTextBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusBeforeGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusAfterGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusTMStr1BoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusTMStr2BoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusTMGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusTermGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusHitCountDataGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FocusHitCountWebBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterInTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveTermChangingToOriginalFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteSameTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteNotUsedTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CombineSameSourceWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenAnotherTermFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveTermFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TermUsedSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NextTMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BeforeTMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchSelectedTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshLineWithTMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchTMAutomaticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchAfterOriginalSourceAlsoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenAnotherTranslationMemoryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveTranslationMemoryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteNotUsedTMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveTMHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterToHitSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DetailSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomizeShortCutKeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OnlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CombineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CombineOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SeparateBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SeparateOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.EntireSplitContainer)).BeginInit();
            this.EntireSplitContainer.Panel1.SuspendLayout();
            this.EntireSplitContainer.Panel2.SuspendLayout();
            this.EntireSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitContainer)).BeginInit();
            this.LeftSplitContainer.Panel1.SuspendLayout();
            this.LeftSplitContainer.Panel2.SuspendLayout();
            this.LeftSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBeforeTMStrBoxSplitContainer)).BeginInit();
            this.CurrentBeforeTMStrBoxSplitContainer.Panel1.SuspendLayout();
            this.CurrentBeforeTMStrBoxSplitContainer.Panel2.SuspendLayout();
            this.CurrentBeforeTMStrBoxSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBeforeSplitContainer)).BeginInit();
            this.CurrentBeforeSplitContainer.Panel1.SuspendLayout();
            this.CurrentBeforeSplitContainer.Panel2.SuspendLayout();
            this.CurrentBeforeSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentLineSplitContainer)).BeginInit();
            this.CurrentLineSplitContainer.Panel1.SuspendLayout();
            this.CurrentLineSplitContainer.Panel2.SuspendLayout();
            this.CurrentLineSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AfterTMDataGridViewSplitContainer)).BeginInit();
            this.AfterTMDataGridViewSplitContainer.Panel1.SuspendLayout();
            this.AfterTMDataGridViewSplitContainer.Panel2.SuspendLayout();
            this.AfterTMDataGridViewSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitContainer)).BeginInit();
            this.RightSplitContainer.Panel1.SuspendLayout();
            this.RightSplitContainer.Panel2.SuspendLayout();
            this.RightSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HitCountSplitContainer)).BeginInit();
            this.HitCountSplitContainer.Panel1.SuspendLayout();
            this.HitCountSplitContainer.Panel2.SuspendLayout();
            this.HitCountSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BeforeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfterGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HitCountDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsometryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeforeTranslationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfterTranslationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMRelationBindingSource)).BeginInit();
            this.MainMenuStrip1.SuspendLayout();
            this.CurrentLineContextMenuStrip.SuspendLayout();
            this.BeforeAfterContextMenuStrip.SuspendLayout();
            this.MainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenuStrip1
            // 
            this.MainMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.MoveToolStripMenuItem,
            this.TermToolStripMenuItem,
            this.TMToolStripMenuItem,
            this.ウェブ検索ToolStripMenuItem,
            this.SettingsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MainMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip1.Name = "MainMenuStrip1";
            this.MainMenuStrip1.TabIndex = 0;
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProjectToolStripMenuItem,
            this.OpenProjectToolStripMenuItem,
            this.SaveProjectToolStripMenuItem,
            this.SaveProjectWithNameToolStripMenuItem,
            this.CloseProjectToolStripMenuItem,
            this.toolStripSeparator1,
            this.AddSourceFileToolStripMenuItem,
            this.toolStripSeparator2,
            this.SaveSourceFileToolStripMenuItem,
            this.SaveTargetFileToolStripMenuItem,
            this.SaveTranslationToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchToolStripMenuItem,
            this.ReplaceToolStripMenuItem,
            this.toolStripSeparator3,
            this.UndoToolStripMenuItem,
            this.RedoToolStripMenuItem,
            this.UndoCurrentLineToolStripMenuItem,
            this.RedoCurrentLineToolStripMenuItem,
            this.toolStripSeparator4,
            this.UseTMToolStripMenuItem,
            this.CopySourceToTargetToolStripMenuItem,
            this.CopyAllSourceToTargetToolStripMenuItem,
            this.ReplaceWithTermToolStripMenuItem});
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            // 
            // MoveToolStripMenuItem
            // 
            this.MoveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NextLineToolStripMenuItem,
            this.BeforeLineToolStripMenuItem,
            this.toolStripSeparator5,
            this.FocusSourceRichTextBoxToolStripMenuItem,
            this.FocusTargetRichTextBoxToolStripMenuItem,
            this.FocusBeforeGridViewToolStripMenuItem,
            this.FocusAfterGridViewToolStripMenuItem,
            this.FocusTMStr1BoxToolStripMenuItem,
            this.FocusTMStr2BoxToolStripMenuItem,
            this.FocusTMGridViewToolStripMenuItem,
            this.FocusTermGridViewToolStripMenuItem,
            this.FocusHitCountDataGridViewToolStripMenuItem,
            this.FocusHitCountWebBrowserToolStripMenuItem});
            this.MoveToolStripMenuItem.Name = "MoveToolStripMenuItem";
            // 
            // TermToolStripMenuItem
            // 
            this.TermToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegisterInTermToolStripMenuItem,
            this.SaveTermChangingToOriginalFormToolStripMenuItem,
            this.RefreshLineToolStripMenuItem,
            this.toolStripSeparator6,
            this.EditTermToolStripMenuItem,
            this.DeleteSameTermToolStripMenuItem,
            this.DeleteNotUsedTermToolStripMenuItem,
            this.CombineSameSourceWordToolStripMenuItem,
            this.SplitTermToolStripMenuItem,
            this.toolStripSeparator7,
            this.OpenAnotherTermFileToolStripMenuItem,
            this.SaveTermFileToolStripMenuItem,
            this.TermUsedSaveAsToolStripMenuItem});
            this.TermToolStripMenuItem.Name = "TermToolStripMenuItem";
            // 
            // TMToolStripMenuItem
            // 
            this.TMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NextTMToolStripMenuItem,
            this.BeforeTMToolStripMenuItem,
            this.SearchSelectedTextToolStripMenuItem,
            this.RefreshLineWithTMToolStripMenuItem,
            this.toolStripSeparator8,
            this.SearchTMAutomaticallyToolStripMenuItem,
            this.SearchAfterOriginalSourceAlsoToolStripMenuItem,
            this.toolStripSeparator9,
            this.OpenAnotherTranslationMemoryFileToolStripMenuItem,
            this.SaveTranslationMemoryFileToolStripMenuItem,
            this.DeleteNotUsedTMToolStripMenuItem,
            this.RemoveTMHistoryToolStripMenuItem});
            this.TMToolStripMenuItem.Name = "TMToolStripMenuItem";
            // 
            // ウェブ検索ToolStripMenuItem
            // 
            this.ウェブ検索ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegisterToHitSearchToolStripMenuItem});
            this.ウェブ検索ToolStripMenuItem.Name = "ウェブ検索ToolStripMenuItem";
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DetailSettingsToolStripMenuItem,
            this.CustomizeShortCutKeysToolStripMenuItem,
            this.DisplayLanguageToolStripMenuItem});
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OnlineHelpToolStripMenuItem,
            this.VersionInformationToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            // 
            // CurrentLineContextMenuStrip
            // 
            this.CurrentLineContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CombineToolStripMenuItem,
            this.CombineOneToolStripMenuItem,
            this.SeparateBothToolStripMenuItem,
            this.SeparateOneToolStripMenuItem});
            this.CurrentLineContextMenuStrip.Name = "CurrentLineContextMenuStrip";
            this.CurrentLineContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.CurrentLineContextMenuStrip_Opening);
            // 
            // BeforeAfterContextMenuStrip
            // 
            this.BeforeAfterContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MoveHereToolStripMenuItem});
            this.BeforeAfterContextMenuStrip.Name = "BeforeAfterContextMenuStrip";
            this.BeforeAfterContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.BeforeAfterContextMenuStrip_Opening);
            // 
            // NewProjectToolStripMenuItem
            // 
            this.NewProjectToolStripMenuItem.Name = "NewProjectToolStripMenuItem";
            this.NewProjectToolStripMenuItem.Click += new System.EventHandler(this.NewProjectToolStripMenuItem_Click);
            // 
            // OpenProjectToolStripMenuItem
            // 
            this.OpenProjectToolStripMenuItem.Name = "OpenProjectToolStripMenuItem";
            this.OpenProjectToolStripMenuItem.Click += new System.EventHandler(this.OpenProjectToolStripMenuItem_Click);
            // 
            // SaveProjectToolStripMenuItem
            // 
            this.SaveProjectToolStripMenuItem.Name = "SaveProjectToolStripMenuItem";
            this.SaveProjectToolStripMenuItem.Click += new System.EventHandler(this.SaveProjectToolStripMenuItem_Click);
            // 
            // SaveProjectWithNameToolStripMenuItem
            // 
            this.SaveProjectWithNameToolStripMenuItem.Name = "SaveProjectWithNameToolStripMenuItem";
            this.SaveProjectWithNameToolStripMenuItem.Click += new System.EventHandler(this.SaveProjectWithNameToolStripMenuItem_Click);
            // 
            // CloseProjectToolStripMenuItem
            // 
            this.CloseProjectToolStripMenuItem.Name = "CloseProjectToolStripMenuItem";
            this.CloseProjectToolStripMenuItem.Click += new System.EventHandler(this.CloseProjectToolStripMenuItem_Click);
            // 
            // AddSourceFileToolStripMenuItem
            // 
            this.AddSourceFileToolStripMenuItem.Name = "AddSourceFileToolStripMenuItem";
            this.AddSourceFileToolStripMenuItem.Click += new System.EventHandler(this.AddSourceFileToolStripMenuItem_Click);
            // 
            // SaveSourceFileToolStripMenuItem
            // 
            this.SaveSourceFileToolStripMenuItem.Name = "SaveSourceFileToolStripMenuItem";
            this.SaveSourceFileToolStripMenuItem.Click += new System.EventHandler(this.SaveSourceFileToolStripMenuItem_Click);
            // 
            // SaveTargetFileToolStripMenuItem
            // 
            this.SaveTargetFileToolStripMenuItem.Name = "SaveTargetFileToolStripMenuItem";
            this.SaveTargetFileToolStripMenuItem.Click += new System.EventHandler(this.SaveTargetFileToolStripMenuItem_Click);
            // 
            // SaveTranslationToolStripMenuItem
            // 
            this.SaveTranslationToolStripMenuItem.Name = "SaveTranslationToolStripMenuItem";
            this.SaveTranslationToolStripMenuItem.Click += new System.EventHandler(this.SaveTranslationToolStripMenuItem_Click);
            // 
            // SearchToolStripMenuItem
            // 
            this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
            this.SearchToolStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItem_Click);
            // 
            // ReplaceToolStripMenuItem
            // 
            this.ReplaceToolStripMenuItem.Name = "ReplaceToolStripMenuItem";
            this.ReplaceToolStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItem_Click);
            // 
            // UndoToolStripMenuItem
            // 
            this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
            this.UndoToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripMenuItem_Click);
            // 
            // RedoToolStripMenuItem
            // 
            this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
            this.RedoToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
            // 
            // UndoCurrentLineToolStripMenuItem
            // 
            this.UndoCurrentLineToolStripMenuItem.Name = "UndoCurrentLineToolStripMenuItem";
            this.UndoCurrentLineToolStripMenuItem.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.UndoCurrentLineToolStripMenuItem_Click(this.SearchActiveControl(), e); });
            // 
            // RedoCurrentLineToolStripMenuItem
            // 
            this.RedoCurrentLineToolStripMenuItem.Name = "RedoCurrentLineToolStripMenuItem";
            this.RedoCurrentLineToolStripMenuItem.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this.RedoCurrentLineToolStripMenuItem_Click(this.SearchActiveControl(), e); });
            // 
            // UseTMToolStripMenuItem
            // 
            this.UseTMToolStripMenuItem.Name = "UseTMToolStripMenuItem";
            this.UseTMToolStripMenuItem.Click += new System.EventHandler(this.UseTMToolStripMenuItem_Click);
            // 
            // CopySourceToTargetToolStripMenuItem
            // 
            this.CopySourceToTargetToolStripMenuItem.Name = "CopySourceToTargetToolStripMenuItem";
            this.CopySourceToTargetToolStripMenuItem.Click += new System.EventHandler(this.CopySourceToTargetToolStripMenuItem_Click);
            // 
            // CopyAllSourceToTargetToolStripMenuItem
            // 
            this.CopyAllSourceToTargetToolStripMenuItem.Name = "CopyAllSourceToTargetToolStripMenuItem";
            this.CopyAllSourceToTargetToolStripMenuItem.Click += new System.EventHandler(this.CopyAllSourceToTargetToolStripMenuItem_Click);
            // 
            // ReplaceWithTermToolStripMenuItem
            // 
            this.ReplaceWithTermToolStripMenuItem.Name = "ReplaceWithTermToolStripMenuItem";
            this.ReplaceWithTermToolStripMenuItem.Click += new System.EventHandler(this.ReplaceWithTermToolStripMenuItem_Click);
            // 
            // NextLineToolStripMenuItem
            // 
            this.NextLineToolStripMenuItem.Name = "NextLineToolStripMenuItem";
            this.NextLineToolStripMenuItem.Click += new System.EventHandler(this.NextLineToolStripMenuItem_Click);
            // 
            // BeforeLineToolStripMenuItem
            // 
            this.BeforeLineToolStripMenuItem.Name = "BeforeLineToolStripMenuItem";
            this.BeforeLineToolStripMenuItem.Click += new System.EventHandler(this.BeforeLineToolStripMenuItem_Click);
            // 
            // FocusSourceRichTextBoxToolStripMenuItem
            // 
            this.FocusSourceRichTextBoxToolStripMenuItem.Name = "FocusSourceRichTextBoxToolStripMenuItem";
            this.FocusSourceRichTextBoxToolStripMenuItem.Click += new System.EventHandler(this.FocusSourceRichTextBoxToolStripMenuItem_Click);
            // 
            // FocusTargetRichTextBoxToolStripMenuItem
            // 
            this.FocusTargetRichTextBoxToolStripMenuItem.Name = "FocusTargetRichTextBoxToolStripMenuItem";
            this.FocusTargetRichTextBoxToolStripMenuItem.Click += new System.EventHandler(this.FocusTargetRichTextBoxToolStripMenuItem_Click);
            // 
            // FocusBeforeGridViewToolStripMenuItem
            // 
            this.FocusBeforeGridViewToolStripMenuItem.Name = "FocusBeforeGridViewToolStripMenuItem";
            this.FocusBeforeGridViewToolStripMenuItem.Click += new System.EventHandler(this.FocusBeforeGridViewToolStripMenuItem_Click);
            // 
            // FocusAfterGridViewToolStripMenuItem
            // 
            this.FocusAfterGridViewToolStripMenuItem.Name = "FocusAfterGridViewToolStripMenuItem";
            this.FocusAfterGridViewToolStripMenuItem.Click += new System.EventHandler(this.FocusAfterGridViewToolStripMenuItem_Click);
            // 
            // FocusTMStr1BoxToolStripMenuItem
            // 
            this.FocusTMStr1BoxToolStripMenuItem.Name = "FocusTMStr1BoxToolStripMenuItem";
            this.FocusTMStr1BoxToolStripMenuItem.Click += new System.EventHandler(this.FocusTMStr1BoxToolStripMenuItem_Click);
            // 
            // FocusTMStr2BoxToolStripMenuItem
            // 
            this.FocusTMStr2BoxToolStripMenuItem.Name = "FocusTMStr2BoxToolStripMenuItem";
            this.FocusTMStr2BoxToolStripMenuItem.Click += new System.EventHandler(this.FocusTMStr2BoxToolStripMenuItem_Click);
            // 
            // FocusTMGridViewToolStripMenuItem
            // 
            this.FocusTMGridViewToolStripMenuItem.Name = "FocusTMGridViewToolStripMenuItem";
            this.FocusTMGridViewToolStripMenuItem.Click += new System.EventHandler(this.FocusTMGridViewToolStripMenuItem_Click);
            // 
            // FocusTermGridViewToolStripMenuItem
            // 
            this.FocusTermGridViewToolStripMenuItem.Name = "FocusTermGridViewToolStripMenuItem";
            this.FocusTermGridViewToolStripMenuItem.Click += new System.EventHandler(this.FocusTermGridViewToolStripMenuItem_Click);
            // 
            // FocusHitCountDataGridViewToolStripMenuItem
            // 
            this.FocusHitCountDataGridViewToolStripMenuItem.Name = "FocusHitCountDataGridViewToolStripMenuItem";
            this.FocusHitCountDataGridViewToolStripMenuItem.Click += new System.EventHandler(this.FocusHitCountDataGridViewToolStripMenuItem_Click);
            // 
            // FocusHitCountWebBrowserToolStripMenuItem
            // 
            this.FocusHitCountWebBrowserToolStripMenuItem.Name = "FocusHitCountWebBrowserToolStripMenuItem";
            this.FocusHitCountWebBrowserToolStripMenuItem.Click += new System.EventHandler(this.FocusHitCountWebBrowserToolStripMenuItem_Click);
            // 
            // RegisterInTermToolStripMenuItem
            // 
            this.RegisterInTermToolStripMenuItem.Name = "RegisterInTermToolStripMenuItem";
            this.RegisterInTermToolStripMenuItem.Click += new System.EventHandler(this.RegisterInTermToolStripMenuItem_Click);
            // 
            // SaveTermChangingToOriginalFormToolStripMenuItem
            // 
            this.SaveTermChangingToOriginalFormToolStripMenuItem.Name = "SaveTermChangingToOriginalFormToolStripMenuItem";
            this.SaveTermChangingToOriginalFormToolStripMenuItem.Click += new System.EventHandler(this.SaveTermChangingToOriginalFormToolStripMenuItem_Click);
            // 
            // RefreshLineToolStripMenuItem
            // 
            this.RefreshLineToolStripMenuItem.Name = "RefreshLineToolStripMenuItem";
            this.RefreshLineToolStripMenuItem.Click += new System.EventHandler(this.RefreshLineToolStripMenuItem_Click);
            // 
            // EditTermToolStripMenuItem
            // 
            this.EditTermToolStripMenuItem.Name = "EditTermToolStripMenuItem";
            this.EditTermToolStripMenuItem.Click += new System.EventHandler(this.EditTermToolStripMenuItem_Click);
            // 
            // DeleteSameTermToolStripMenuItem
            // 
            this.DeleteSameTermToolStripMenuItem.Name = "DeleteSameTermToolStripMenuItem";
            this.DeleteSameTermToolStripMenuItem.Click += new System.EventHandler(this.DeleteSameTermToolStripMenuItem_Click);
            // 
            // DeleteNotUsedTermToolStripMenuItem
            // 
            this.DeleteNotUsedTermToolStripMenuItem.Name = "DeleteNotUsedTermToolStripMenuItem";
            this.DeleteNotUsedTermToolStripMenuItem.Click += new System.EventHandler(this.DeleteNotUsedTermToolStripMenuItem_Click);
            // 
            // CombineSameSourceWordToolStripMenuItem
            // 
            this.CombineSameSourceWordToolStripMenuItem.Name = "CombineSameSourceWordToolStripMenuItem";
            this.CombineSameSourceWordToolStripMenuItem.Click += new System.EventHandler(this.CombineSameSourceWordToolStripMenuItem_Click);
            // 
            // SplitTermToolStripMenuItem
            // 
            this.SplitTermToolStripMenuItem.Name = "SplitTermToolStripMenuItem";
            this.SplitTermToolStripMenuItem.Click += new System.EventHandler(this.SplitTermToolStripMenuItem_Click);
            // 
            // OpenAnotherTermFileToolStripMenuItem
            // 
            this.OpenAnotherTermFileToolStripMenuItem.Name = "OpenAnotherTermFileToolStripMenuItem";
            this.OpenAnotherTermFileToolStripMenuItem.Click += new System.EventHandler(this.OpenAnotherTermFileToolStripMenuItem_Click);
            // 
            // SaveTermFileToolStripMenuItem
            // 
            this.SaveTermFileToolStripMenuItem.Name = "SaveTermFileToolStripMenuItem";
            this.SaveTermFileToolStripMenuItem.Click += new System.EventHandler(this.SaveTermFileToolStripMenuItem_Click_1);
            // 
            // TermUsedSaveAsToolStripMenuItem
            // 
            this.TermUsedSaveAsToolStripMenuItem.Name = "TermUsedSaveAsToolStripMenuItem";
            this.TermUsedSaveAsToolStripMenuItem.Click += new System.EventHandler(this.TermUsedSaveAsToolStripMenuItem_Click);
            // 
            // NextTMToolStripMenuItem
            // 
            this.NextTMToolStripMenuItem.Name = "NextTMToolStripMenuItem";
            this.NextTMToolStripMenuItem.Click += new System.EventHandler(this.NextTMToolStripMenuItem_Click);
            // 
            // BeforeTMToolStripMenuItem
            // 
            this.BeforeTMToolStripMenuItem.Name = "BeforeTMToolStripMenuItem";
            this.BeforeTMToolStripMenuItem.Click += new System.EventHandler(this.BeforeTMToolStripMenuItem_Click);
            // 
            // SearchSelectedTextToolStripMenuItem
            // 
            this.SearchSelectedTextToolStripMenuItem.Name = "SearchSelectedTextToolStripMenuItem";
            this.SearchSelectedTextToolStripMenuItem.Click += new System.EventHandler(this.SearchSelectedTextToolStripMenuItem_Click);
            // 
            // RefreshLineWithTMToolStripMenuItem
            // 
            this.RefreshLineWithTMToolStripMenuItem.Name = "RefreshLineWithTMToolStripMenuItem";
            this.RefreshLineWithTMToolStripMenuItem.Click += new System.EventHandler(this.RefreshLineWithTMToolStripMenuItem_Click);
            // 
            // SearchTMAutomaticallyToolStripMenuItem
            // 
            this.SearchTMAutomaticallyToolStripMenuItem.Name = "SearchTMAutomaticallyToolStripMenuItem";
            this.SearchTMAutomaticallyToolStripMenuItem.CheckOnClick = true;
            this.SearchTMAutomaticallyToolStripMenuItem.Click += new System.EventHandler(this.SearchTMAutomaticallyToolStripMenuItem_Click);
            // 
            // SearchAfterOriginalSourceAlsoToolStripMenuItem
            // 
            this.SearchAfterOriginalSourceAlsoToolStripMenuItem.Name = "SearchAfterOriginalSourceAlsoToolStripMenuItem";
            this.SearchAfterOriginalSourceAlsoToolStripMenuItem.CheckOnClick = true;
            this.SearchAfterOriginalSourceAlsoToolStripMenuItem.Click += new System.EventHandler(this.SearchAfterOriginalSourceAlsoToolStripMenuItem_Click);
            // 
            // OpenAnotherTranslationMemoryFileToolStripMenuItem
            // 
            this.OpenAnotherTranslationMemoryFileToolStripMenuItem.Name = "OpenAnotherTranslationMemoryFileToolStripMenuItem";
            this.OpenAnotherTranslationMemoryFileToolStripMenuItem.Click += new System.EventHandler(this.OpenAnotherTranslationMemoryFileToolStripMenuItem_Click);
            // 
            // SaveTranslationMemoryFileToolStripMenuItem
            // 
            this.SaveTranslationMemoryFileToolStripMenuItem.Name = "SaveTranslationMemoryFileToolStripMenuItem";
            this.SaveTranslationMemoryFileToolStripMenuItem.Click += new System.EventHandler(this.SaveTranslationMemoryFileToolStripMenuItem_Click);
            // 
            // DeleteNotUsedTMToolStripMenuItem
            // 
            this.DeleteNotUsedTMToolStripMenuItem.Name = "DeleteNotUsedTMToolStripMenuItem";
            this.DeleteNotUsedTMToolStripMenuItem.Click += new System.EventHandler(this.DeleteNotUsedTMToolStripMenuItem_Click);
            // 
            // RemoveTMHistoryToolStripMenuItem
            // 
            this.RemoveTMHistoryToolStripMenuItem.Name = "RemoveTMHistoryToolStripMenuItem";
            this.RemoveTMHistoryToolStripMenuItem.Click += new System.EventHandler(this.RemoveTMHistoryToolStripMenuItem_Click);
            // 
            // RegisterToHitSearchToolStripMenuItem
            // 
            this.RegisterToHitSearchToolStripMenuItem.Name = "RegisterToHitSearchToolStripMenuItem";
            this.RegisterToHitSearchToolStripMenuItem.Click += new System.EventHandler(this.RegisterToHitSeachToolStripMenuItem_Click);
            // 
            // DetailSettingsToolStripMenuItem
            // 
            this.DetailSettingsToolStripMenuItem.Name = "DetailSettingsToolStripMenuItem";
            this.DetailSettingsToolStripMenuItem.Click += new System.EventHandler(this.DetailSettingsToolStripMenuItem_Click);
            // 
            // CustomizeShortCutKeysToolStripMenuItem
            // 
            this.CustomizeShortCutKeysToolStripMenuItem.Name = "CustomizeShortCutKeysToolStripMenuItem";
            this.CustomizeShortCutKeysToolStripMenuItem.Click += new System.EventHandler(this.CustomizeShortCutKeysToolStripMenuItem_Click);
            // 
            // DisplayLanguageToolStripMenuItem
            // 
            this.DisplayLanguageToolStripMenuItem.Name = "DisplayLanguageToolStripMenuItem";
            this.DisplayLanguageToolStripMenuItem.Click += new System.EventHandler(this.DisplayLanguageToolStripMenuItem_Click);
            // 
            // OnlineHelpToolStripMenuItem
            // 
            this.OnlineHelpToolStripMenuItem.Name = "OnlineHelpToolStripMenuItem";
            this.OnlineHelpToolStripMenuItem.Click += new System.EventHandler(this.OnlineHelpToolStripMenuItem_Click);
            // 
            // VersionInformationToolStripMenuItem
            // 
            this.VersionInformationToolStripMenuItem.Name = "VersionInformationToolStripMenuItem";
            this.VersionInformationToolStripMenuItem.Click += new System.EventHandler(this.VersionInformationToolStripMenuItem_Click);
            // 
            // CombineToolStripMenuItem
            // 
            this.CombineToolStripMenuItem.Name = "CombineToolStripMenuItem";
            this.CombineToolStripMenuItem.Click += new System.EventHandler(this.CombineToolStripMenuItem_Click);
            // 
            // CombineOneToolStripMenuItem
            // 
            this.CombineOneToolStripMenuItem.Name = "CombineOneToolStripMenuItem";
            this.CombineOneToolStripMenuItem.Click += new System.EventHandler(this.CombineOneToolStripMenuItem_Click);
            // 
            // SeparateBothToolStripMenuItem
            // 
            this.SeparateBothToolStripMenuItem.Name = "SeparateBothToolStripMenuItem";
            this.SeparateBothToolStripMenuItem.Click += new System.EventHandler(this.SeparateBothToolStripMenuItem_Click);
            // 
            // SeparateOneToolStripMenuItem
            // 
            this.SeparateOneToolStripMenuItem.Name = "SeparateOneToolStripMenuItem";
            this.SeparateOneToolStripMenuItem.Click += new System.EventHandler(this.SeparateOneToolStripMenuItem_Click);
            // 
            // MoveHereToolStripMenuItem
            // 
            this.MoveHereToolStripMenuItem.Name = "MoveHereToolStripMenuItem";
            this.MoveHereToolStripMenuItem.Click += new System.EventHandler(this.MoveHereToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActionNameToolStripStatusLabel,
            this.LineNomToolStripStatusLabel,
            this.TMInformationToolStripStatusLabel,
            this.BeforeGridViewLineNomToolStripStatusLabel,
            this.AfterGridViewLineNomToolStripStatusLabel});
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.TabIndex = 2;
            // 
            // ActionNameToolStripStatusLabel
            // 
            this.ActionNameToolStripStatusLabel.Name = "ActionNameToolStripStatusLabel";
            this.ActionNameToolStripStatusLabel.Spring = true;
            this.ActionNameToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LineNomToolStripStatusLabel
            // 
            this.LineNomToolStripStatusLabel.Name = "LineNomToolStripStatusLabel";
            // 
            // TMInformationToolStripStatusLabel
            // 
            this.TMInformationToolStripStatusLabel.Name = "TMInformationToolStripStatusLabel";
            // 
            // BeforeGridViewLineNomToolStripStatusLabel
            // 
            this.BeforeGridViewLineNomToolStripStatusLabel.Name = "BeforeGridViewLineNomToolStripStatusLabel";
            // 
            // AfterGridViewLineNomToolStripStatusLabel
            // 
            this.AfterGridViewLineNomToolStripStatusLabel.Name = "AfterGridViewLineNomToolStripStatusLabel";
            // 
            // EntireSplitContainer
            // 
            this.EntireSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntireSplitContainer.Name = "EntireSplitContainer";
            this.EntireSplitContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.EntireSplitContainer.Panel1.Controls.Add(this.LeftSplitContainer);
            this.EntireSplitContainer.Panel2.Controls.Add(this.RightSplitContainer);
            // 
            // LeftSplitContainer
            // 
            this.LeftSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftSplitContainer.Name = "LeftSplitContainer";
            this.LeftSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftSplitContainer.Panel1.Controls.Add(this.CurrentBeforeTMStrBoxSplitContainer);
            this.LeftSplitContainer.Panel2.Controls.Add(this.AfterTMDataGridViewSplitContainer);
            // 
            // CurrentBeforeTMStrBoxSplitContainer
            // 
            this.CurrentBeforeTMStrBoxSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentBeforeTMStrBoxSplitContainer.Name = "CurrentBeforeTMStrBoxSplitContainer";
            this.CurrentBeforeTMStrBoxSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.CurrentBeforeTMStrBoxSplitContainer.Panel1.Controls.Add(this.CurrentBeforeSplitContainer);
            this.CurrentBeforeTMStrBoxSplitContainer.Panel2.Controls.Add(this.TMStr1Box);
            this.CurrentBeforeTMStrBoxSplitContainer.Panel2.Controls.Add(this.TMStr2Box);
            // 
            // CurrentBeforeSplitContainer
            // 
            this.CurrentBeforeSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentBeforeSplitContainer.Name = "CurrentBeforeSplitContainer";
            this.CurrentBeforeSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.CurrentBeforeSplitContainer.Panel1.Controls.Add(this.BeforeGridView);
            this.CurrentBeforeSplitContainer.Panel2.Controls.Add(this.CurrentLineSplitContainer);
            // 
            // CurrentLineSplitContainer
            // 
            this.CurrentLineSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentLineSplitContainer.Name = "CurrentLineSplitContainer";
            this.CurrentLineSplitContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.CurrentLineSplitContainer.Panel1.Controls.Add(this.SourceRichTextBox);
            this.CurrentLineSplitContainer.Panel2.Controls.Add(this.TargetRichTextBox);
            this.CurrentLineSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.CurrentLineSplitContainer_SplitterMoved);
            this.CurrentLineSplitContainer.SizeChanged += new System.EventHandler(this.CurrentLineSplitContainer_SplitterMoved);
            // 
            // AfterTMDataGridViewSplitContainer
            // 
            this.AfterTMDataGridViewSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AfterTMDataGridViewSplitContainer.Name = "AfterTMDataGridViewSplitContainer";
            this.AfterTMDataGridViewSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.AfterTMDataGridViewSplitContainer.Panel1.Controls.Add(this.AfterGridView);
            this.AfterTMDataGridViewSplitContainer.Panel2.Controls.Add(this.TMDataGridView);
            // 
            // RightSplitContainer
            // 
            this.RightSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightSplitContainer.Name = "RightSplitContainer";
            this.RightSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightSplitContainer.Panel1.Controls.Add(this.TermGridView);
            this.RightSplitContainer.Panel2.Controls.Add(this.HitCountSplitContainer);
            // 
            // HitCountSplitContainer
            // 
            this.HitCountSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HitCountSplitContainer.Name = "HitCountSplitContainer";
            this.HitCountSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.HitCountSplitContainer.Panel1.Controls.Add(this.HitCountDataGridView);
            this.HitCountSplitContainer.Panel2.Controls.Add(this.HitCountWebBrowser);
            // 
            // SourceRichTextBox
            // 
            this.SourceRichTextBox.ContextMenuStrip = this.CurrentLineContextMenuStrip;
            this.SourceRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceRichTextBox.HideSelection = false;
            this.SourceRichTextBox.Name = "SourceRichTextBox";
            this.SourceRichTextBox.TextChanged += new System.EventHandler(this.SourceRichTextBox_TextChanged);
            this.SourceRichTextBox.SelectionChanged += new System.EventHandler(this.SourceRichTextBox_SelectionChanged);
            this.SourceRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurrentLineRichTextBox_KeyDown);
            this.SourceRichTextBox.Enter += new System.EventHandler(this.SourceRichTextBox_Enter);
            this.SourceRichTextBox.Leave += new System.EventHandler(this.SourceRichTextBox_Leave);
            this.SourceRichTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SourceRichTextBox_MouseClick);
            // 
            // TargetRichTextBox
            // 
            this.TargetRichTextBox.ContextMenuStrip = this.CurrentLineContextMenuStrip;
            this.TargetRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TargetRichTextBox.HideSelection = false;
            this.TargetRichTextBox.Name = "TargetRichTextBox";
            this.TargetRichTextBox.TextChanged += new System.EventHandler(this.TargetRichTextBox_TextChanged);
            this.TargetRichTextBox.SelectionChanged += new System.EventHandler(this.TargetRichTextBox_SelectionChanged);
            this.TargetRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurrentLineRichTextBox_KeyDown);
            this.TargetRichTextBox.Enter += new System.EventHandler(this.TargetRichTextBox_Enter);
            this.TargetRichTextBox.Leave += new System.EventHandler(this.TargetRichTextBox_Leave);
            this.TargetRichTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TargetRichTextBox_MouseClick);
            // 
            // TMStr1Box
            // 
            this.TMStr1Box.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TMStr1Box.HideSelection = false;
            this.TMStr1Box.Name = "TMStr1Box";
            this.TMStr1Box.ReadOnly = true;
            this.TMStr1Box.Enter += new System.EventHandler(this.TMStr1Box_Enter);
            this.TMStr1Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TMStr1Box_KeyDown);
            this.TMStr1Box.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TMStr1Box_MouseClick);
            // 
            // TMStr2Box
            // 
            this.TMStr2Box.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TMStr2Box.HideSelection = false;
            this.TMStr2Box.Name = "TMStr2Box";
            this.TMStr2Box.ReadOnly = true;
            this.TMStr2Box.Enter += new System.EventHandler(this.TMStr2Box_Enter);
            this.TMStr2Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TMStr2Box_KeyDown);
            this.TMStr2Box.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TMStr2Box_MouseClick);
            // 
            // BeforeGridView
            // 
            this.BeforeGridView.AutoGenerateColumns = false;
            this.BeforeGridView.AllowUserToAddRows = false;
            this.BeforeGridView.AllowUserToDeleteRows = false;
            this.BeforeGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BeforeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BeforeSourceDataGridViewTextBoxColumn,
            this.BeforeTargetDataGridViewTextBoxColumn});
            this.BeforeGridView.ContextMenuStrip = this.BeforeAfterContextMenuStrip;
            this.BeforeGridView.DataSource = this.BeforeTranslationBindingSource;
            this.BeforeGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BeforeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforeGridView.Name = "BeforeGridView";
            this.BeforeGridView.RowHeadersVisible = false;
            this.BeforeGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.BeforeGridView_CellValueChanged);
            this.BeforeGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.BeforeGridView_CellEnter);
            this.BeforeGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BeforeGridView_CellClick);
            this.BeforeGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.BeforeGridView_EditingControlShowing);
            this.BeforeGridView.Enter += new System.EventHandler(this.BeforeGridView_Enter);
            this.BeforeGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BeforeGridView_KeyDown);
            this.BeforeGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BeforeGridView_MouseClick);
            this.BeforeGridView.SelectionChanged += new System.EventHandler(this.BeforeGridView_SelectionChanged);
            // 
            // BeforeSourceDataGridViewTextBoxColumn
            // 
            this.BeforeSourceDataGridViewTextBoxColumn.DataPropertyName = "Source";
            this.BeforeSourceDataGridViewTextBoxColumn.Name = "BeforeSourceDataGridViewTextBoxColumn";
            this.BeforeSourceDataGridViewTextBoxColumn.HeaderText = "Source";
            // 
            // BeforeTargetDataGridViewTextBoxColumn
            // 
            this.BeforeTargetDataGridViewTextBoxColumn.DataPropertyName = "Target";
            this.BeforeTargetDataGridViewTextBoxColumn.Name = "BeforeTargetDataGridViewTextBoxColumn";
            this.BeforeTargetDataGridViewTextBoxColumn.HeaderText = "Target";
            // 
            // AfterGridView
            // 
            this.AfterGridView.AutoGenerateColumns = false;
            this.AfterGridView.AllowUserToAddRows = false;
            this.AfterGridView.AllowUserToDeleteRows = false;
            this.AfterGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AfterGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AfterSourceDataGridViewTextBoxColumn,
            this.AfterTargetDataGridViewTextBoxColumn});
            this.AfterGridView.ContextMenuStrip = this.BeforeAfterContextMenuStrip;
            this.AfterGridView.DataSource = this.AfterTranslationBindingSource;
            this.AfterGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AfterGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AfterGridView.Name = "AfterGridView";
            this.AfterGridView.RowHeadersVisible = false;
            this.AfterGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.AfterGridView_CellValueChanged);
            this.AfterGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.AfterGridView_CellEnter);
            this.AfterGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AfterGridView_EditingControlShowing);
            this.AfterGridView.Enter += new System.EventHandler(this.AfterGridView_Enter);
            this.AfterGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AfterGridView_KeyDown);
            this.AfterGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AfterGridView_MouseClick);
            this.AfterGridView.SelectionChanged += new System.EventHandler(this.AfterGridView_SelectionChanged);
            // 
            // AfterSourceDataGridViewTextBoxColumn
            // 
            this.AfterSourceDataGridViewTextBoxColumn.DataPropertyName = "Source";
            this.AfterSourceDataGridViewTextBoxColumn.Name = "AfterSourceDataGridViewTextBoxColumn";
            this.AfterSourceDataGridViewTextBoxColumn.HeaderText = "Source";
            // 
            // AfterTargetDataGridViewTextBoxColumn
            // 
            this.AfterTargetDataGridViewTextBoxColumn.DataPropertyName = "Target";
            this.AfterTargetDataGridViewTextBoxColumn.Name = "AfterTargetDataGridViewTextBoxColumn";
            this.AfterTargetDataGridViewTextBoxColumn.HeaderText = "Target";
            // 
            // TermGridView
            // 
            this.TermGridView.AutoGenerateColumns = false;
            this.TermGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.TermGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TermSourceDataGridViewTextBoxColumn,
            this.TermTargetDataGridViewTextBoxColumn,
            this.TermScoreDataGridViewTextBoxColumn,
            this.TermNoteDataGridViewTextBoxColumn,
            this.TermCurrentLineIndexDataGridViewTextBoxColumn});
            this.TermGridView.DataSource = this.TermBindingSource;
            this.TermGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TermGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TermGridView.Name = "TermGridView";
            this.TermGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TermGridView_CellValueChanged);
            this.TermGridView.Leave += new System.EventHandler(this.TermGridView_Leave);
            this.TermGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.TermGridView_RowsRemoved);
            this.TermGridView.Sorted += new System.EventHandler(this.TermGridView_Sorted);
            this.TermGridView.DataSourceChanged += new System.EventHandler(this.GridView_DataSourceChanged);
            // 
            // TermSourceDataGridViewTextBoxColumn
            // 
            this.TermSourceDataGridViewTextBoxColumn.DataPropertyName = "Source";
            this.TermSourceDataGridViewTextBoxColumn.Name = "TermSourceDataGridViewTextBoxColumn";
            this.TermSourceDataGridViewTextBoxColumn.HeaderText = "Source";
            // 
            // TermTargetDataGridViewTextBoxColumn
            // 
            this.TermTargetDataGridViewTextBoxColumn.DataPropertyName = "Target";
            this.TermTargetDataGridViewTextBoxColumn.Name = "TermTargetDataGridViewTextBoxColumn";
            this.TermTargetDataGridViewTextBoxColumn.HeaderText = "Target";
            // 
            // TermScoreDataGridViewTextBoxColumn
            // 
            this.TermScoreDataGridViewTextBoxColumn.DataPropertyName = "Score";
            this.TermScoreDataGridViewTextBoxColumn.ValueType = typeof(int);
            this.TermScoreDataGridViewTextBoxColumn.Name = "TermScoreDataGridViewTextBoxColumn";
            this.TermScoreDataGridViewTextBoxColumn.HeaderText = "Score";
            // 
            // TermNoteDataGridViewTextBoxColumn
            // 
            this.TermNoteDataGridViewTextBoxColumn.DataPropertyName = "Note";
            this.TermNoteDataGridViewTextBoxColumn.Name = "TermNoteDataGridViewTextBoxColumn";
            this.TermNoteDataGridViewTextBoxColumn.HeaderText = "Note";
            // 
            // TermCurrentLineIndexDataGridViewTextBoxColumn
            // 
            this.TermCurrentLineIndexDataGridViewTextBoxColumn.DataPropertyName = "CurrentLineIndex";
            this.TermCurrentLineIndexDataGridViewTextBoxColumn.Visible = false;
            this.TermCurrentLineIndexDataGridViewTextBoxColumn.Name = "TermCurrentLineIndexDataGridViewTextBoxColumn";
            this.TermCurrentLineIndexDataGridViewTextBoxColumn.HeaderText = "CurrentLineIndex";
            // 
            // TMDataGridView
            // 
            this.TMDataGridView.AutoGenerateColumns = false;
            this.TMDataGridView.AllowUserToAddRows = false;
            this.TMDataGridView.AllowUserToDeleteRows = false;
            this.TMDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TMDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TMIndexColumn,
            this.IsSelfColumn,
            this.TMSource,
            this.TMTarget});
            this.TMDataGridView.ContextMenuStrip = this.BeforeAfterContextMenuStrip;
            this.TMDataGridView.DataSource = this.TMRelationBindingSource;
            this.TMDataGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TMDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TMDataGridView.Name = "TMDataGridView";
            this.TMDataGridView.ReadOnly = true;
            this.TMDataGridView.RowHeadersVisible = false;
            this.TMDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TMDataGridView_CellValueChanged);
            this.TMDataGridView.Enter += new System.EventHandler(this.TMDataGridView_Enter);
            this.TMDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TMDataGridView_KeyDown);
            this.TMDataGridView.Leave += new System.EventHandler(this.TMDataGridView_Leave);
            this.TMDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TMDataGridView_MouseClick);
            this.TMDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.TMDataGridView_RowsAdded);
            this.TMDataGridView.DataSourceChanged += new System.EventHandler(this.GridView_DataSourceChanged);
            // 
            // TMIndexColumn
            // 
            this.TMIndexColumn.DataPropertyName = "TMID";
            this.TMIndexColumn.Visible = false;
            this.TMIndexColumn.Name = "TMIndexColumn";
            // 
            // IsSelfColumn
            // 
            this.IsSelfColumn.DataPropertyName = "IsSelf";
            this.IsSelfColumn.Visible = false;
            this.IsSelfColumn.Name = "IsSelfColumn";
            // 
            // TMSource
            // 
            this.TMSource.Name = "TMSource";
            this.TMSource.HeaderText = "Source";
            // 
            // TMTarget
            // 
            this.TMTarget.Name = "TMTarget";
            this.TMTarget.HeaderText = "Target";
            // 
            // HitCountDataGridView
            // 
            this.HitCountDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HitCountDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HitCountSearchColumn,
            this.HitCountResultColumn});
            this.HitCountDataGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HitCountDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HitCountDataGridView.Name = "HitCountDataGridView";
            this.HitCountDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.HitCountDataGridView_CellValueChanged);
            this.HitCountDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.HitCountDataGridView_RowsAdded);
            // 
            // HitCountSearchColumn
            // 
            this.HitCountSearchColumn.Name = "HitCountSearchColumn";
            // 
            // HitCountResultColumn
            // 
            this.HitCountResultColumn.Name = "HitCountResultColumn";
            // 
            // HitCountWebBrowser
            // 
            this.HitCountWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HitCountWebBrowser.Name = "HitCountWebBrowser";
            this.HitCountWebBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.HitCountWebBrowser_DocumentCompleted);
            // 
            // IsometryDataSet
            // 
            this.IsometryDataSet.DataSetName = "MyDataSet";
            // 
            // BeforeTranslationBindingSource
            // 
            this.BeforeTranslationBindingSource.DataMember = "Translation";
            this.BeforeTranslationBindingSource.DataSource = this.IsometryDataSet;
            // 
            // AfterTranslationBindingSource
            // 
            this.AfterTranslationBindingSource.DataMember = "Translation";
            this.AfterTranslationBindingSource.DataSource = this.IsometryDataSet;
            // 
            // TermBindingSource
            // 
            this.TermBindingSource.DataMember = "Term";
            this.TermBindingSource.DataSource = this.IsometryDataSet;
            // 
            // TMRelationBindingSource
            // 
            this.TMRelationBindingSource.DataMember = "TMRelation";
            this.TMRelationBindingSource.DataSource = this.IsometryDataSet;
            // 
            // OpenProjectFileDialog
            // 
            // 
            // SaveProjectFileDialog
            // 
            this.SaveProjectFileDialog.DefaultExt = "ixml";
            // 
            // SearchTranslationBackgroundWorker
            // 
            this.SearchTranslationBackgroundWorker.WorkerSupportsCancellation = true;
            this.SearchTranslationBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SearchTranslationBackgroundWorker_DoWork);
            this.SearchTranslationBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SearchTranslationBackgroundWorker_RunWorkerCompleted);
            this.SaveProjectFileBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveProjectFileBackgroundWorker_DoWork);
            this.SaveProjectFileBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SaveProjectFileBackgroundWorker_RunWorkerCompleted);
            this.AutoSaveBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.AutoSaveBackgroundWorker_DoWork);
            this.AutoSaveBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.AutoSaveBackgroundWorker_RunWorkerCompleted);
            // 
            // AutoSaveTimer
            // 
            this.AutoSaveTimer.Tick += new System.EventHandler(this.AutoSaveTimer_Tick);
            // 
            // SaveAgainTimer
            // 
            this.SaveAgainTimer.Interval = 1000;
            this.SaveAgainTimer.Tick += new System.EventHandler(this.SaveAgainTimer_Tick);
            // 
            // SaveBeforeMainFormClosedTimer
            // 
            this.SaveBeforeMainFormClosedTimer.Interval = 100;
            this.SaveBeforeMainFormClosedTimer.Tick += new System.EventHandler(this.SaveBeforeMainFormClosedTimer_Tick);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1016, 706);
            this.Controls.Add(this.EntireSplitContainer);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainMenuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenuStrip1;
            this.Name = "MainForm";
            this.Text = "Isometry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TMRelationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfterTranslationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeforeTranslationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsometryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HitCountDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfterGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeforeGridView)).EndInit();
            this.HitCountSplitContainer.Panel1.ResumeLayout(false);
            this.HitCountSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HitCountSplitContainer)).EndInit();
            this.HitCountSplitContainer.ResumeLayout(false);
            this.RightSplitContainer.Panel1.ResumeLayout(false);
            this.RightSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitContainer)).EndInit();
            this.RightSplitContainer.ResumeLayout(false);
            this.AfterTMDataGridViewSplitContainer.Panel1.ResumeLayout(false);
            this.AfterTMDataGridViewSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AfterTMDataGridViewSplitContainer)).EndInit();
            this.AfterTMDataGridViewSplitContainer.ResumeLayout(false);
            this.CurrentLineSplitContainer.Panel1.ResumeLayout(false);
            this.CurrentLineSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentLineSplitContainer)).EndInit();
            this.CurrentLineSplitContainer.ResumeLayout(false);
            this.CurrentBeforeSplitContainer.Panel1.ResumeLayout(false);
            this.CurrentBeforeSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBeforeSplitContainer)).EndInit();
            this.CurrentBeforeSplitContainer.ResumeLayout(false);
            this.CurrentBeforeTMStrBoxSplitContainer.Panel1.ResumeLayout(false);
            this.CurrentBeforeTMStrBoxSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentBeforeTMStrBoxSplitContainer)).EndInit();
            this.CurrentBeforeTMStrBoxSplitContainer.ResumeLayout(false);
            this.LeftSplitContainer.Panel1.ResumeLayout(false);
            this.LeftSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitContainer)).EndInit();
            this.LeftSplitContainer.ResumeLayout(false);
            this.EntireSplitContainer.Panel1.ResumeLayout(false);
            this.EntireSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EntireSplitContainer)).EndInit();
            this.EntireSplitContainer.ResumeLayout(false);
            this.MainMenuStrip1.ResumeLayout(false);
            this.MainMenuStrip1.PerformLayout();
            this.CurrentLineContextMenuStrip.ResumeLayout(false);
            this.BeforeAfterContextMenuStrip.ResumeLayout(false);
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip CurrentLineContextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip BeforeAfterContextMenuStrip;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel ActionNameToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel LineNomToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel TMInformationToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel BeforeGridViewLineNomToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel AfterGridViewLineNomToolStripStatusLabel;
        private System.Windows.Forms.SplitContainer EntireSplitContainer;
        private System.Windows.Forms.SplitContainer LeftSplitContainer;
        private System.Windows.Forms.SplitContainer CurrentBeforeTMStrBoxSplitContainer;
        private System.Windows.Forms.SplitContainer CurrentBeforeSplitContainer;
        private System.Windows.Forms.SplitContainer CurrentLineSplitContainer;
        private System.Windows.Forms.SplitContainer AfterTMDataGridViewSplitContainer;
        private System.Windows.Forms.SplitContainer RightSplitContainer;
        private System.Windows.Forms.SplitContainer HitCountSplitContainer;
        public System.Windows.Forms.RichTextBox SourceRichTextBox;
        public System.Windows.Forms.RichTextBox TargetRichTextBox;
        private System.Windows.Forms.RichTextBox TMStr1Box;
        private System.Windows.Forms.RichTextBox TMStr2Box;
        public System.Windows.Forms.DataGridView BeforeGridView;
        public System.Windows.Forms.DataGridView AfterGridView;
        public System.Windows.Forms.DataGridView TermGridView;
        private System.Windows.Forms.DataGridView TMDataGridView;
        private System.Windows.Forms.DataGridView HitCountDataGridView;
        private System.Windows.Forms.WebBrowser HitCountWebBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeSourceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeTargetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AfterSourceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AfterTargetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermSourceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermTargetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermCurrentLineIndexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TMIndexColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelfColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TMSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn TMTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn HitCountSearchColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HitCountResultColumn;
        public Isometry.MyDataSet IsometryDataSet;
        private System.Windows.Forms.BindingSource BeforeTranslationBindingSource;
        private System.Windows.Forms.BindingSource AfterTranslationBindingSource;
        private System.Windows.Forms.BindingSource TermBindingSource;
        private System.Windows.Forms.BindingSource TMRelationBindingSource;
        private System.Windows.Forms.OpenFileDialog OpenProjectFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveProjectFileDialog;
        private System.Windows.Forms.SaveFileDialog TargetSaveFileDialog;
        private System.Windows.Forms.SaveFileDialog TMSaveFileDialog;
        private System.Windows.Forms.SaveFileDialog SourceTranslationSaveFileDialog;
        private System.Windows.Forms.SaveFileDialog TermSaveFileDialog;
        private System.ComponentModel.BackgroundWorker SearchTranslationBackgroundWorker;
        private System.ComponentModel.BackgroundWorker SaveProjectFileBackgroundWorker;
        private System.ComponentModel.BackgroundWorker AutoSaveBackgroundWorker;
        private System.Windows.Forms.Timer AutoSaveTimer;
        private System.Windows.Forms.Timer SaveAgainTimer;
        private System.Windows.Forms.Timer SaveBeforeMainFormClosedTimer;
        public System.Windows.Forms.ComboBox FindComboBox;
        public System.Windows.Forms.ComboBox ReplaceComboBox;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MoveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TermToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem TMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem ウェブ検索ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveProjectWithNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddSourceFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSourceFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveTargetFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReplaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UndoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UndoCurrentLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RedoCurrentLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UseTMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopySourceToTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyAllSourceToTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReplaceWithTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NextLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BeforeLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusSourceRichTextBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusTargetRichTextBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusBeforeGridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusAfterGridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusTMStr1BoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusTMStr2BoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusTMGridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusTermGridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusHitCountDataGridViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FocusHitCountWebBrowserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegisterInTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveTermChangingToOriginalFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RefreshLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteSameTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteNotUsedTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CombineSameSourceWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SplitTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenAnotherTermFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveTermFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TermUsedSaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NextTMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BeforeTMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchSelectedTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RefreshLineWithTMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchTMAutomaticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchAfterOriginalSourceAlsoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenAnotherTranslationMemoryFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveTranslationMemoryFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteNotUsedTMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveTMHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegisterToHitSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DetailSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CustomizeShortCutKeysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisplayLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OnlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CombineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CombineOneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SeparateBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SeparateOneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveHereToolStripMenuItem;
    }
}
