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

        }

        private void DisplayLanguageToolStripMenuItem_Click(object sender, EventArgs e) {
            ChooseDisplayLanguageForm ChooseDisplayLanguageForm1 = new ChooseDisplayLanguageForm();
            ChooseDisplayLanguageForm1.ShowDialog();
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
    }
}
