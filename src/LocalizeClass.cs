/*
 * Builds the user-interface text for one display language, chosen from the saved
 * DisplayLanguageIndex setting when a LocalizeClass is constructed. The constructor fills the
 * public string fields from one of two branches, English for index 0 and Japanese for index 1. It
 * also switches the culture of the application and the current thread to match. Callers read the
 * fields directly, so the object must be constructed before any text is used, and a changed
 * setting takes effect only in a new instance. After either branch, a throwaway RichTextBox
 * supplies the value of 不明 from the control's own undo-name reporting.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace Isometry {
	/// <summary>
	/// Holds one public field per piece of display text rather than a lookup table, so each caller
	/// names the exact field it needs. The constructor is the only code here that writes them,
	/// though they stay public and writable afterwards.
	/// </summary>
	class LocalizeClass {
		/// <summary>
		/// True only when the Japanese branch ran. It keeps its default false both for index 0 and
		/// for any index the constructor does not handle, so on its own it cannot tell English
		/// apart from an unhandled setting.
		/// </summary>
		public bool IsJapanese;
		public string ヘルプのサイト;
		/// <summary>
		/// This field, and the others whose values contain '|', hold FileDialog filter strings:
		/// description and pattern parts alternate, separated by '|'. The part count must stay
		/// even, or the dialog throws ArgumentException when the filter is assigned.
		/// </summary>
		public string Isometryプロジェクトファイルixml;
		public string Unicodeテキストtxt;
		public string Unicodeテキスト文の間のスペースを削除しないtxt;
		public string ウェブブラウザをフォーカス;
		public string ウェブ検索;
		public string ウェブ検索のグリッド;
		public string ウェブ検索のグリッドをフォーカス;
		public string オンラインヘルプ;
		public string キャンセル;
		public string ここで分割片方;
		public string ここで分割両方;
		public string この行に移動;
		public string コマンド;
		public string ショートカットのカスタマイズ;
		public string スコア;
		public string セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する;
		public string テキスト削除した翻訳メモリは出力しないtxt;
		public string どの原文にも類似しない翻訳メモリを削除;
		public string バージョン情報;
		public string ヒット数;
		public string ピリオドの場合次の文字が空白でその次の文字が小文字でない場合のみ区切る;
		public string ファイル;
		public string ファイル名;
		public string プロジェクトの上書き保存;
		public string プロジェクトの新規作成;
		public string プロジェクトを開く;
		public string プロジェクトを閉じる;
		public string プロジェクトを名前をつけて保存;
		public string ヘルプ;
		public string やり直し現在行;
		public string やり直し全体;
		public string 移動;
		public string 一原語一訳語に分割する;
		public string 一致スコア部分一致文字数の2乗;
		public string 一致スコアの計算方法;
		public string 一致率一致文字数1重み翻訳メモリ文字数重み検索文字数;
		public string 一致率;
		public string 一致率の計算方法;
		public string 英語;
		public string 下のグリッドをフォーカス;
		public string 過去の検索結果を消去する;
		public string 活用形を原形に戻して登録;
		public string 区切り文字;
		public string 検索;
		public string c;
		public string 検索する文字列;
		public string 検索と置換;
		public string 検索に使うアドレス;
		public string 検索に登録;
		public string 検索結果のソートは一致スコアに基づいて行われます;
		public string 検索文字列;
		public string 元に戻す現在行;
		public string 元に戻す全体;
		public string 原語;
		public string 原文;
		public string 原文と訳文を入れ替える;
		public string 原文に含まれない用語を削除;
		public string 原文に出てくる順番;
		public string 原文のテキストボックスをフォーカス;
		public string 原文の言語;
		public string 原文の設定を訳文の設定にコピーする;
		public string 原文の保存;
		public string 原文を読み込むとき区切りとなる文字;
		public string 原文を訳文にコピー;
		public string 現在行;
		public string 現在行より後の行;
		public string 現在行より前の行;
		public string 言語;
		public string 後のグリッド行目;
		public string 後のグリッド;
		public string 後の文も検索する;
		public string 語尾のsesは無視する;
		public string 語尾のsesを除いた形を原形とする;
		public string 語尾のひらがなは無視する;
		public string 語末がしの場合するを原形とする;
		public string 行;
		public string 行から;
		public string 行まで;
		public string 行目;
		public string まで終了;
		public string 最小一致率;
		public string 残りを全置換;
		public string 使われなかった翻訳メモリを削除できます;
		public string 使用した用語をファイル名をつけて保存;
		public string 次の行;
		public string 次の行と結合片方;
		public string 次の行と結合両方;
		public string 次の翻訳メモリ;
		public string 次を検索;
		public string 自動的に翻訳メモリを検索する;
		public string 自動保存しました;
		public string 自動保存の間隔0で自動保存しない;
		public string 辞書順;
		public string 終端まで;
		public string 重み;
		public string 初期設定に戻す;
		public string 詳細設定;
		public string 上のグリッドをフォーカス;
		public string 上へ検索;
		public string 正規表現;
		public string 設定;
		public string 選択部分の翻訳メモリ検索;
		public string 選択部分を検索;
		public string 前のグリッド行目;
		public string 前のグリッド;
		public string 前の行;
		public string 前の翻訳メモリ;
		public string 全置換;
		public string 全般;
		public string 対訳の保存;
		public string 大文字と小文字を区別;
		public string 単語単位;
		public string 置換;
		public string 置換後の文字列;
		public string 通常の翻訳メモリ検索;
		public string 同一原語の用語を一つにまとめる;
		public string 同一用語を削除;
		public string 日本語;
		public string 範囲指定;
		public string 表示;
		public string 秒;
		public string 並べ替え;
		public string 変更;
		public string 編集;
		public string 保存;
		public string 保存しました;
		public string 保存します;
		public string 翻訳メモリ一致率;
		public string 翻訳メモリ;
		public string 翻訳メモリ原文のテキストボックスをフォーカス;
		public string 翻訳メモリ訳文のテキストボックスをフォーカス;
		public string 翻訳メモリのグリッド;
		public string 翻訳メモリのグリッドをフォーカス;
		public string 翻訳メモリの追加と削除;
		public string 翻訳メモリの予備検索が終了しました;
		public string 翻訳メモリの類似文;
		public string 翻訳メモリをファイル名をつけて保存;
		public string 翻訳メモリをもう一度チェック;
		public string 翻訳メモリを流用;
		public string 翻訳メモリ最大検索数;
		public string 翻訳メモリ予備検索;
		public string 翻訳メモリ予備検索を行う;
		public string 訳語;
		public string 訳文;
		public string 訳文のテキストボックスをフォーカス;
		public string 訳文の言語;
		public string 訳文の設定を原文の設定にコピーする;
		public string 訳文の保存;
		public string 用語集;
		public string 用語集で訳文を置換;
		public string 用語集に登録;
		public string 用語集のグリッド;
		public string 用語集のグリッドをフォーカス;
		public string 用語集の追加と削除;
		public string 用語集の編集;
		public string 用語集をファイル名をつけて保存;
		public string 用語集をもう一度チェック;
		public string セルフサーチ;
		public string ファイルに書き込むことができませんでした;
		public string ファイルを開くことができませんでした;
		public string これは自動保存されたファイルです元のファイルと置き換えますか;
		public string 自動保存ファイル;
		public string ファイルをコピーできませんでした;
		public string 原文がまったくありませんそのためファイルを読み込むことができません;
		public string ファイルを選択してください;
		public string プロジェクトを保存しますか;
		public string このソフトウェアは使用できません詳細はhttpでお確かめください;
		public string まだすべて検索し終わっていませんすべて検索するには時間を要しますよろしいですか;
		public string 時間がかかります;
		public string プロジェクトファイルの作成に失敗しました;
		public string VersionInformation;
		public string 無効なショートカットがあります;
		public string 検索する文字を入力してください;
		public string 正しくない正規表現です;
		public string 最後まで検索しました;
		public string 見つかりませんでした;
		public string 個置換しました;
		public string ウェブ検索検索に登録;
		public string 現在行のテキストボックスのフォント;
		public string グリッドのフォント;
		public string 通常の文字の色;
		public string 翻訳メモリとの違っている部分の文字の色;
		public string 翻訳メモリとの加えられている部分の文字の色;
		public string 翻訳メモリとの削除されている部分の文字の色;
		public string 現在行のテキストボックスの背景色;
		public string 前後グリッドの背景色;
		public string 前後グリッドの交代背景色;
		public string 用語集グリッドでの単語が見つかったときの文字の色;
		public string 用語集グリッドでの単語が見つからなかったときの文字の色;
		public string 用語集グリッドの背景色;
		public string 用語集グリッドの交代背景色;
		public string 翻訳メモリグリッドの背景色翻訳メモリサーチ;
		public string 翻訳メモリグリッドの背景色セルフサーチ;
		public string ウェブ検索グリッドの背景色;
		public string ウェブ検索グリッドの交代背景色;
		public string 用語集編集グリッドの背景色;
		public string 用語集編集グリッドの交代背景色;
		public string 翻訳メモリテキストボックスのまったく翻訳メモリが見つからなかったときの背景色;
		public string 参照;
		public string 追加;
		public string 新規プロジェクト名;
		public string Unicodeテキストtxtすべてのファイル;
		public string タブ区切りtxttsvすべてのファイル;
		public string 作成;
		public string 重要度スコア;
		public string 対訳;
		public string 新規プロジェクトの作成;
		public string 閉じる;
		public string ファイルの選択;
		public string 変更なし原文訳文;
		public string 小文字原文変更なし訳文;
		public string 原形原文変更なし訳文;
		public string 変更なし原文小文字訳文;
		public string 小文字原文訳文;
		public string 原形原文小文字訳文;
		public string 変更なし原文原形訳文;
		public string 小文字原文原形訳文;
		public string 原形原文訳文;
		public string 右でキーを押す;
		public string 単語登録;
		public string 原形が何を意味するかは詳細設定で設定します;
		/// <summary>
		/// The six description/pattern pairs in this filter come in the same order in both language
		/// branches. Because FileDialog.FilterIndex is a 1-based position, a given index picks the
		/// same export layout whichever language is active.
		/// </summary>
		public string テキスト原文と訳文削除した用語は出力しないtxttxtテキスト原文と訳文とNote削除した用語は出力しないtxttxtテキスト原文と訳文とNoteとScore削除した用語は出力しないtxttxtテキスト原文と訳文削除した用語も出力するtxttxtテキスト原文と訳文とNote削除した用語も出力するtxttxtテキスト原文と訳文とNoteとScore削除した用語も出力するtxttxt;
		/// <summary>
		/// Holds a phrase fragment that is empty in English and a particle in Japanese; に置換 carries
		/// the rest of the phrase in each language.
		/// </summary>
		public string を;
		public string に置換;
		/// <summary>
		/// Not assigned in either language branch. The constructor fills it at the end from a
		/// temporary RichTextBox, so it gets a value whatever the display language index is.
		/// </summary>
		public string 不明;
		public string 現在の訳文のデータは失われますよろしいですか;
		public string 確認;
		public string すべての原文を訳文にコピー;
		public string 置換を行う最小スコア;
		public string 削除;
		public string 原文Unicodeテキストtxttxt原文すべてのファイル対訳Unicodeテキストtxttxt対訳すべてのファイル;
		public string 原文の追加;
		/// <summary>
		/// Reads DisplayLanguageIndex once, and the branch it picks fixes all text for the life of
		/// this instance. An index other than 0 or 1 runs neither branch: IsJapanese stays false,
		/// the culture is unchanged and the text fields stay null, while 不明 is still set.
		/// </summary>
		public LocalizeClass () {
			if (Properties.Settings.Default.DisplayLanguageIndex == 0) {
				IsJapanese = false;
				// Setting Application.CurrentCulture and the current thread's culture changes
				// number and date formatting and culture-sensitive comparisons on the thread
				// running this constructor. CurrentUICulture is left untouched, so resource
				// lookups keyed on the UI culture are not switched by this code.
				Application.CurrentCulture = new CultureInfo ("en-US");
				Thread.CurrentThread.CurrentCulture = new CultureInfo ("en-US");

				ヘルプのサイト = "http://help.example/isometry/help_en.html";
				// A single description/pattern pair, so the dialog lists only .ixml files and has
				// no All Files choice.
				Isometryプロジェクトファイルixml = "Isometry Project FIle (*.ixml)|*.ixml";
				Unicodeテキストtxt = "Unicode Text(*.txt)|*.txt";
				// Three pairs for the three ways of handling blanks between segments, kept in the
				// same order in the Japanese branch, so a selected filter index means the same
				// choice in both languages.
				Unicodeテキスト文の間のスペースを削除しないtxt = "Unicode Text (Not Delete Blanks Between Segments)(*.txt)|*.txt|Unicode Text (Delete Single Blank Between Segments)(*.txt)|*.txt|Unicode Text (Delete Single and Double Blanks Between Segments)(*.txt)|*.txt";
				ウェブブラウザをフォーカス = "Focus Web Browser";
				ウェブ検索 = "Web Search";
				ウェブ検索のグリッド = "Web Search Grid";
				ウェブ検索のグリッドをフォーカス = "Focus Web Search Grid";
				オンラインヘルプ = "Online Help";
				キャンセル = "Cancel";
				ここで分割片方 = "Separate Here (One)";
				ここで分割両方 = "Separate Here (Both)";
				この行に移動 = "Move to This Segment";
				コマンド = "Command";
				ショートカットのカスタマイズ = "Customize Shortcut Keys";
				スコア = "Score";
				セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する = "Heights of Grid Cells are Automatically Adjusted for All the Contents to be Displayed.";
				// Two pairs: the first describes output without deleted TM, the second output that
				// includes it. The Japanese branch keeps this order.
				テキスト削除した翻訳メモリは出力しないtxt = "Text(Not Output Deleted TM)(*.txt)|*.txt|Text(Output Deleted TM Also)(*.txt)|*.txt";
				どの原文にも類似しない翻訳メモリを削除 = "Delete TM that is Not Similar to any Source Translation";
				バージョン情報 = "Version Information";
				ヒット数 = "Hit Count";
				ピリオドの場合次の文字が空白でその次の文字が小文字でない場合のみ区切る = "When Period, Separates Only If Next is Blank and Next Next is Not Lowercase.";
				ファイル = "File";
				ファイル名 = "File Name";
				プロジェクトの上書き保存 = "Save Project";
				プロジェクトの新規作成 = "New Project";
				プロジェクトを開く = "Open Project";
				プロジェクトを閉じる = "Close Project";
				プロジェクトを名前をつけて保存 = "Save Project As";
				ヘルプ = "Help";
				やり直し現在行 = "Redo (Current Segment)";
				やり直し全体 = "Redo (Whole)";
				移動 = "Move";
				一原語一訳語に分割する = "Split to One Source Term One Target Term";
				// The \n breaks the English formula text into two lines; the Japanese version of
				// the same formula has no break.
				一致スコア部分一致文字数の2乗 = "Matching Score = ∑(Number of Partial Matching Letters Squared) \n       / (Number of TM Letters + Weight * Search Letters)";
				一致スコアの計算方法 = "How to Calculate the Matching Score";
				// Worked through the stated formula: 8 matching letters, weight 1, 10 TM letters
				// and 10 search letters give 8 × 2 / (10 + 1 × 10) = 16 / 20 = 0.8. With weight 0
				// the same counts give 8 / 10, so the weight changes how much the search length
				// counts in the denominator.
				一致率一致文字数1重み翻訳メモリ文字数重み検索文字数 = "Matching Percentage = ∑(Number of Matching Letters) * (1 + Weight) \n      / (Number of TM Letters + Weight * Search Letters)";
				一致率 = "Matching Percentage";
				一致率の計算方法 = "How to Calculate the Matching Percentage";
				英語 = "English";
				下のグリッドをフォーカス = "Focus Lower Grid";
				過去の検索結果を消去する = "Delete Search History";
				活用形を原形に戻して登録 = "Register Original Word";
				区切り文字 = "Separators";
				検索 = "Search";
				c = "Find and Replace";
				検索する文字列 = "Search Text";
				検索と置換 = "Find/Replace";
				検索に使うアドレス = "Web Address for Search";
				検索に登録 = "Register to Web Search";
				検索結果のソートは一致スコアに基づいて行われます = "Search Results are Sorted by Matching Score.";
				検索文字列 = "Search Text";
				元に戻す現在行 = "Undo (Current Segment)";
				元に戻す全体 = "Undo (Whole)";
				原語 = "Source Term";
				原文 = "Source";
				原文と訳文を入れ替える = "Swap Source Settings with Target Settings";
				原文に含まれない用語を削除 = "Delete Terms Not Contained in Any Source Segment";
				原文に出てくる順番 = "Occurrence Order in Source";
				原文のテキストボックスをフォーカス = "Focus Source Text Box";
				原文の言語 = "Source Language";
				原文の設定を訳文の設定にコピーする = "Copy Source Settings to Target Settings";
				原文の保存 = "Save Source";
				原文を読み込むとき区切りとなる文字 = "Separators when Source is Read.";
				原文を訳文にコピー = "Copy Source to Target";
				現在行 = "Current Segment";
				現在行より後の行 = "After Current Segment";
				現在行より前の行 = "Before Current Segment";
				言語 = "Language";
				後のグリッド行目 = "Lower Grid  Segment";
				後のグリッド = "Lower Grid";
				後の文も検索する = "Search After Segments Also";
				語尾のsesは無視する = "Ignore \"s\", \"es\" Endings";
				語尾のsesを除いた形を原形とする = "Original Word is a Word without \"s\", \"es\" Endings";
				語尾のひらがなは無視する = "Ignore Hiragana Endings";
				語末がしの場合するを原形とする = "When a Word Ends with \"し\", the Original Word Ends with \"する\".";
				行 = "Segments";
				行から = "From Seg.";
				行まで = "To Seg.";
				行目 = "Segment";
				まで終了 = "Finised until";
				最小一致率 = "Minimum Matching Percentage";
				// An ampersand marks the next letter as the keyboard access key in WinForms
				// buttons and menus. The Japanese branch shows the same letter in parentheses as
				// (&M), so the access key is M in both languages.
				残りを全置換 = "Replace All Re&mained";
				使われなかった翻訳メモリを削除できます = "You can Delete TM that is Not Used.";
				使用した用語をファイル名をつけて保存 = "Save Used Terms As";
				次の行 = "Next Segment";
				次の行と結合片方 = "Combine with the Next Segment (One)";
				次の行と結合両方 = "Combine with the Next Segment (Both)";
				次の翻訳メモリ = "Next TM";
				// The access letters here and in 全置換, 置換 and 残りを全置換 are F, A, R and M, and each
				// branch uses the same letter for the same command.
				次を検索 = "&Find Next";
				自動的に翻訳メモリを検索する = "Search TM Automatically";
				自動保存しました = "Auto Saved.";
				// The text tells the user that 0 means no autosave; the label itself carries no
				// unit, and 秒 holds the unit text.
				自動保存の間隔0で自動保存しない = "Interval for Autosave (0 for Not Autosave)";
				辞書順 = "Alphabetical Order";
				終端まで = "Until the End";
				重み = "Weight =";
				初期設定に戻す = "Reset Settings";
				詳細設定 = "Detail Settings";
				上のグリッドをフォーカス = "Focus Upper Grid";
				上へ検索 = "Reverse";
				正規表現 = "Regular Expression";
				設定 = "Settings";
				選択部分の翻訳メモリ検索 = "TM Search for Selected Text ";
				選択部分を検索 = "Search for Selected Text ";
				前のグリッド行目 = "Upper Grid  Segment";
				前のグリッド = "Upper Grid";
				前の行 = "Previous Segment";
				前の翻訳メモリ = "Previous TM";
				全置換 = "Replace &All";
				全般 = "General";
				対訳の保存 = "Save Translation";
				大文字と小文字を区別 = "Match Case";
				単語単位 = "Whole Word";
				置換 = "&Replace";
				置換後の文字列 = "Replace Text";
				通常の翻訳メモリ検索 = "Normal TM Search";
				同一原語の用語を一つにまとめる = "Consolidate Terms with Same Source Term";
				同一用語を削除 = "Delete Same Terms";
				日本語 = "Japanese";
				範囲指定 = "Set the Range";
				表示 = "Display";
				秒 = "Seconds";
				並べ替え = "Sort";
				変更 = "OK";
				編集 = "Edit";
				保存 = "Save";
				保存しました = "Saved.";
				保存します = "Saving.";
				翻訳メモリ一致率 = "TM Matching Percentage";
				翻訳メモリ = "TM";
				翻訳メモリ原文のテキストボックスをフォーカス = "Focus TM Source Text Box";
				翻訳メモリ訳文のテキストボックスをフォーカス = "Focus TM Target Text Box";
				翻訳メモリのグリッド = "TM Grid";
				翻訳メモリのグリッドをフォーカス = "Focus TM Grid";
				翻訳メモリの追加と削除 = "Add/Remove TM";
				翻訳メモリの予備検索が終了しました = "Preliminary Search of TM has Finished.";
				翻訳メモリの類似文 = "Similar TM";
				翻訳メモリをファイル名をつけて保存 = "Save TM As";
				翻訳メモリをもう一度チェック = "Check TM Again";
				翻訳メモリを流用 = "Copy TM to Target";
				翻訳メモリ最大検索数 = "Maximum Number of TM Search Results";
				翻訳メモリ予備検索 = "Preliminary Search of TM";
				翻訳メモリ予備検索を行う = "Perform Preliminary Search of TM";
				訳語 = "Target Term";
				訳文 = "Target";
				訳文のテキストボックスをフォーカス = "Focus Target Text Box";
				訳文の言語 = "Target Language";
				訳文の設定を原文の設定にコピーする = "Copy Target Settings to Source Settings";
				訳文の保存 = "Save Target";
				用語集 = "Terminology";
				用語集で訳文を置換 = "Replace Target with Terms";
				用語集に登録 = "Register to Terminology";
				用語集のグリッド = "Term Grid";
				用語集のグリッドをフォーカス = "Focus Term Grid";
				用語集の追加と削除 = "Add/Remove Terminology";
				用語集の編集 = "Edit Terminology";
				用語集をファイル名をつけて保存 = "Save Terminology As";
				用語集をもう一度チェック = "Check Terminology Again";
				セルフサーチ = "Self Search";
				ファイルに書き込むことができませんでした = "Cannot Write File.";
				ファイルを開くことができませんでした = "Cannot Open File.";
				これは自動保存されたファイルです元のファイルと置き換えますか = "This is Autosaved File. Would you like to Replace Original File?";
				自動保存ファイル = "Autosaved File";
				ファイルをコピーできませんでした = "Cannot Copy File.";
				原文がまったくありませんそのためファイルを読み込むことができません = "There is No Source. Thus, Cannot Read File.";
				ファイルを選択してください = "Select File";
				プロジェクトを保存しますか = "Save Project?";
				このソフトウェアは使用できません詳細はhttpでお確かめください = "This Software Cannot be Used. For Detail, See Homepage of Isometry.";
				// The \n splits the message into a statement line and a question line; the
				// Japanese version breaks at the matching point.
				まだすべて検索し終わっていませんすべて検索するには時間を要しますよろしいですか = "Not All Searches have Finished.\nIt Takes Time to Finish. Is it OK?";
				時間がかかります = "Takes Time";
				プロジェクトファイルの作成に失敗しました = "Failed in Creating Project File.";
				VersionInformation = "Isometry 1.0.6\nCopyright (c) Hanako Sample 見本花子 All Rights Reserved";
				無効なショートカットがあります = "There is a invalid shortcut key.";
				検索する文字を入力してください = "Input Search Text.";
				正しくない正規表現です = "Invalid Regulat Expresstion.";
				最後まで検索しました = "Searched to the Finish.";
				見つかりませんでした = "Nothing Found.";
				// The leading space keeps this text apart from whatever is joined in front of it;
				// the Japanese counterpart has no leading space, since Japanese text is written
				// without one.
				個置換しました = " Replaced.";
				ウェブ検索検索に登録 = "Register to Web Search";
				現在行のテキストボックスのフォント = "Font of Current Segment Text Box";
				グリッドのフォント = "Font of Grid";
				通常の文字の色 = "Normal Fore Color";
				翻訳メモリとの違っている部分の文字の色 = "Color of Different Letters Compared with TM";
				翻訳メモリとの加えられている部分の文字の色 = "Color of Added Letters Compared with TM";
				翻訳メモリとの削除されている部分の文字の色 = "Color of Deleted Letters Compared with TM";
				現在行のテキストボックスの背景色 = "Background Color of Current Segment Text Box";
				前後グリッドの背景色 = "Background Color of Upper and Lower Grids";
				前後グリッドの交代背景色 = "Alternating Background Color of Upper and Lower Grids";
				用語集グリッドでの単語が見つかったときの文字の色 = "Fore Color of Found Term in Term Grid";
				用語集グリッドでの単語が見つからなかったときの文字の色 = "Fore Color of Not Found Term in Term Grid";
				用語集グリッドの背景色 = "Background Color of Term Grid";
				用語集グリッドの交代背景色 = "Alternating Background Color of Term Grid";
				翻訳メモリグリッドの背景色翻訳メモリサーチ = "Background Color of TM Grid (TM Search)";
				翻訳メモリグリッドの背景色セルフサーチ = "Background Color of TM Grid (Self Search)";
				ウェブ検索グリッドの背景色 = "Background Color of Web Search Grid";
				ウェブ検索グリッドの交代背景色 = "Alternating Background Color of Web Search Grid";
				用語集編集グリッドの背景色 = "Background Color of Term Edit Grid";
				用語集編集グリッドの交代背景色 = "Alternating Background Color of Term Edit Grid";
				翻訳メモリテキストボックスのまったく翻訳メモリが見つからなかったときの背景色 = "Background Color of TM Text Box when Nothing Found";
				参照 = "Browse";
				追加 = "Add";
				新規プロジェクト名 = "New Project Name";
				// Ends with an All Files pair using *.*, which gives the dialog a second choice
				// that shows files of any extension.
				Unicodeテキストtxtすべてのファイル = "Unicode Text(*.txt)|*.txt|All Files|*.*";
				// A single pattern part may list several wildcards separated by semicolons, so
				// this one filter entry matches both .txt and .tsv files.
				タブ区切りtxttsvすべてのファイル = "Text with Tab Separator(*.txt; *.tsv)|*.txt; *.tsv|All Files|*.*";
				作成 = "Create";
				重要度スコア = "Importance (Score)";
				対訳 = "Translation";
				新規プロジェクトの作成 = "Create New Project";
				閉じる = "Close";
				ファイルの選択 = "Select File";
				変更なし原文訳文 = "No Change(Source, Target)";
				小文字原文変更なし訳文 = "To Lower(Source), No Change(Target)";
				原形原文変更なし訳文 = "To Origianl(Source), No Change(Target)";
				変更なし原文小文字訳文 = "No Change(Source),To Lower(Target)";
				小文字原文訳文 = "To Lower(Source, Target)";
				原形原文小文字訳文 = "To Origianl(Source), To Lower(Target)";
				変更なし原文原形訳文 = "No Change(Source), To Origianl(Target)";
				小文字原文原形訳文 = "To Lower(Source), To Origianl(Target)";
				原形原文訳文 = "To Origianl(Source, Target)";
				右でキーを押す = "Push Key at Right";
				単語登録 = "Term Registration";
				原形が何を意味するかは詳細設定で設定します = "What Original Means is Set at Detail Settings.";
				テキスト原文と訳文削除した用語は出力しないtxttxtテキスト原文と訳文とNote削除した用語は出力しないtxttxtテキスト原文と訳文とNoteとScore削除した用語は出力しないtxttxtテキスト原文と訳文削除した用語も出力するtxttxtテキスト原文と訳文とNote削除した用語も出力するtxttxtテキスト原文と訳文とNoteとScore削除した用語も出力するtxttxt = "Text(S,T)(Not Output Deleted Terms)(*.txt)|*.txt|Text(S,T,Note)(Not Output Deleted Terms)(*.txt)|*.txt|Text(S,T,Note,Score)(Not Output Deleted Terms)(*.txt)|*.txt|Text(S,T)(Output Deleted Terms Also)(*.txt)|*.txt|Text(S,T,Note)(Output Deleted Terms Also)(*.txt)|*.txt|Text(S,T,Note,Score)(Output Deleted Terms Also)(*.txt)|*.txt";
				// Empty in English, so any text built around it gets nothing in this slot; the
				// Japanese branch puts the particle here.
				を = "";
				に置換 = "is Replaced with";
				現在の訳文のデータは失われますよろしいですか = "Current Target Texts will be Lost. Do you Want to Continue?";
				確認 = "Confirmation";
				すべての原文を訳文にコピー = "Copy All Source to Target";
				置換を行う最小スコア = "Minimum Score for Replacing";
				削除 = "Remove";
				// Four pairs, two source choices followed by two translation choices: FilterIndex
				// 1 and 2 select source, and 3 and 4 select translation, in both language
				// branches.
				原文Unicodeテキストtxttxt原文すべてのファイル対訳Unicodeテキストtxttxt対訳すべてのファイル = "Source Unicode Text(*.txt)|*.txt|Source All Files|*.*|Translation Unicode Text(*.txt)|*.txt|Translation All Files|*.*";
				原文の追加 = "Add Source";
			} else if (Properties.Settings.Default.DisplayLanguageIndex == 1) {
				IsJapanese = true;
				// The ja-JP culture affects the same application and thread formatting as the
				// en-US pair in the English branch.
				Application.CurrentCulture = new CultureInfo ("ja-JP");
				Thread.CurrentThread.CurrentCulture = new CultureInfo ("ja-JP");
				ヘルプのサイト = "http://help.example/isometry/help.html";
				Isometryプロジェクトファイルixml = "Isometryプロジェクトファイル(*.ixml)|*.ixml";
				Unicodeテキストtxt = "Unicodeテキスト(*.txt)|*.txt";
				// Same three pairs in the same order as the English filter, so each index keeps
				// its blank-handling meaning.
				Unicodeテキスト文の間のスペースを削除しないtxt = "Unicodeテキスト(文の間のスペースを削除しない)(*.txt)|*.txt|Unicodeテキスト(文の間のシングルスペースを削除する)(*.txt)|*.txt|Unicodeテキスト(文の間のシングルスペースとダブルスペースを削除する)(*.txt)|*.txt";
				ウェブブラウザをフォーカス = "ウェブブラウザをフォーカス";
				ウェブ検索 = "ウェブ検索";
				ウェブ検索のグリッド = "ウェブ検索のグリッド";
				ウェブ検索のグリッドをフォーカス = "ウェブ検索のグリッドをフォーカス";
				オンラインヘルプ = "オンラインヘルプ";
				キャンセル = "キャンセル";
				ここで分割片方 = "ここで分割(片方)";
				ここで分割両方 = "ここで分割(両方)";
				この行に移動 = "この行に移動";
				コマンド = "コマンド";
				ショートカットのカスタマイズ = "ショートカットのカスタマイズ";
				スコア = "スコア";
				セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する = "セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する";
				テキスト削除した翻訳メモリは出力しないtxt = "テキスト(削除した翻訳メモリは出力しない)(*.txt)|*.txt|テキスト(削除した翻訳メモリも出力する)(*.txt)|*.txt";
				どの原文にも類似しない翻訳メモリを削除 = "どの原文にも類似しない翻訳メモリを削除";
				バージョン情報 = "バージョン情報";
				ヒット数 = "ヒット数";
				ピリオドの場合次の文字が空白でその次の文字が小文字でない場合のみ区切る = "ピリオドの場合、次の文字が空白で、その次の文字が小文字でない場合のみ区切る";
				ファイル = "ファイル";
				ファイル名 = "ファイル名";
				プロジェクトの上書き保存 = "プロジェクトの上書き保存";
				プロジェクトの新規作成 = "プロジェクトの新規作成";
				プロジェクトを開く = "プロジェクトを開く";
				プロジェクトを閉じる = "プロジェクトを閉じる";
				プロジェクトを名前をつけて保存 = "プロジェクトを名前をつけて保存";
				ヘルプ = "ヘルプ";
				やり直し現在行 = "やり直し(現在行)";
				やり直し全体 = "やり直し(全体)";
				移動 = "移動";
				一原語一訳語に分割する = "一原語一訳語に分割する";
				// The formula stays on one line here, while the English text has an embedded \n.
				一致スコア部分一致文字数の2乗 = "一致スコア = ∑(部分一致文字数の2乗) / (翻訳メモリ文字数 + 重み * 検索文字数)";
				一致スコアの計算方法 = "一致スコアの計算方法";
				一致率一致文字数1重み翻訳メモリ文字数重み検索文字数 = "一致率 = 一致文字数 * (1 + 重み) / (翻訳メモリ文字数 + 重み * 検索文字数)";
				一致率 = "一致率";
				一致率の計算方法 = "一致率の計算方法";
				英語 = "英語";
				下のグリッドをフォーカス = "下のグリッドをフォーカス";
				過去の検索結果を消去する = "過去の検索結果を消去する";
				活用形を原形に戻して登録 = "活用形を原形に戻して登録";
				区切り文字 = "区切り文字";
				検索 = "検索";
				c = "検索･置換";
				検索する文字列 = "検索する文字列";
				検索と置換 = "検索と置換";
				検索に使うアドレス = "検索に使うアドレス";
				検索に登録 = "検索に登録";
				検索結果のソートは一致スコアに基づいて行われます = "検索結果のソートは一致スコアに基づいて行われます。";
				検索文字列 = "検索文字列";
				元に戻す現在行 = "元に戻す(現在行)";
				元に戻す全体 = "元に戻す(全体)";
				原語 = "原語";
				原文 = "原文";
				原文と訳文を入れ替える = "原文と訳文を入れ替える";
				原文に含まれない用語を削除 = "原文に含まれない用語を削除";
				原文に出てくる順番 = "原文に出てくる順番";
				原文のテキストボックスをフォーカス = "原文のテキストボックスをフォーカス";
				原文の言語 = "原文の言語";
				原文の設定を訳文の設定にコピーする = "原文の設定を訳文の設定にコピーする";
				原文の保存 = "原文の保存";
				原文を読み込むとき区切りとなる文字 = "原文を読み込むとき、区切りとなる文字";
				原文を訳文にコピー = "原文を訳文にコピー";
				現在行 = "現在行";
				現在行より後の行 = "現在行より後の行";
				現在行より前の行 = "現在行より前の行";
				言語 = "言語";
				後のグリッド行目 = "後のグリッド　行目";
				後のグリッド = "後のグリッド";
				後の文も検索する = "後の文も検索する";
				語尾のsesは無視する = "語尾のs、esは無視する";
				語尾のsesを除いた形を原形とする = "語尾のs、esを除いた形を原形とする";
				語尾のひらがなは無視する = "語尾のひらがなは無視する";
				語末がしの場合するを原形とする = "語末が\"し\"の場合、\"する\"を原形とする";
				行 = "行";
				行から = "行から";
				行まで = "行まで";
				行目 = "行目";
				まで終了 = "まで終了";
				最小一致率 = "最小一致率(%)";
				// (&M) is the Japanese way of showing the access key, matching Re&mained in the
				// English branch.
				残りを全置換 = "残りを全置換(&M)";
				使われなかった翻訳メモリを削除できます = "使われなかった翻訳メモリを削除できます。";
				使用した用語をファイル名をつけて保存 = "使用した用語をファイル名をつけて保存";
				次の行 = "次の行";
				次の行と結合片方 = "次の行と結合(片方)";
				次の行と結合両方 = "次の行と結合(両方)";
				次の翻訳メモリ = "次の翻訳メモリ";
				次を検索 = "次を検索(&F)";
				自動的に翻訳メモリを検索する = "自動的に翻訳メモリを検索する";
				自動保存しました = "自動保存しました";
				自動保存の間隔0で自動保存しない = "自動保存の間隔 (0で自動保存しない)";
				辞書順 = "辞書順";
				終端まで = "終端まで";
				重み = "重み =";
				初期設定に戻す = "初期設定に戻す";
				詳細設定 = "詳細設定";
				上のグリッドをフォーカス = "上のグリッドをフォーカス";
				上へ検索 = "上へ検索";
				正規表現 = "正規表現";
				設定 = "設定";
				選択部分の翻訳メモリ検索 = "選択部分の翻訳メモリ検索";
				選択部分を検索 = "選択部分を検索";
				前のグリッド行目 = "前のグリッド　行目";
				前のグリッド = "前のグリッド";
				前の行 = "前の行";
				前の翻訳メモリ = "前の翻訳メモリ";
				全置換 = "全置換(&A)";
				全般 = "全般";
				対訳の保存 = "対訳の保存";
				大文字と小文字を区別 = "大文字と小文字を区別";
				単語単位 = "単語単位";
				置換 = "置換(&R)";
				置換後の文字列 = "置換後の文字列";
				通常の翻訳メモリ検索 = "通常の翻訳メモリ検索";
				同一原語の用語を一つにまとめる = "同一原語の用語を一つにまとめる";
				同一用語を削除 = "同一用語を削除";
				日本語 = "日本語";
				範囲指定 = "範囲指定";
				表示 = "表示";
				秒 = "秒";
				並べ替え = "並べ替え";
				変更 = "変更";
				編集 = "編集";
				保存 = "保存";
				保存しました = "保存しました。";
				保存します = "保存します。";
				翻訳メモリ一致率 = "翻訳メモリ 一致率";
				翻訳メモリ = "翻訳メモリ";
				翻訳メモリ原文のテキストボックスをフォーカス = "翻訳メモリ(原文)のテキストボックスをフォーカス";
				翻訳メモリ訳文のテキストボックスをフォーカス = "翻訳メモリ(訳文)のテキストボックスをフォーカス";
				翻訳メモリのグリッド = "翻訳メモリのグリッド";
				翻訳メモリのグリッドをフォーカス = "翻訳メモリのグリッドをフォーカス";
				翻訳メモリの追加と削除 = "翻訳メモリの追加と削除";
				翻訳メモリの予備検索が終了しました = "翻訳メモリの予備検索が終了しました。";
				翻訳メモリの類似文 = "翻訳メモリの類似文";
				翻訳メモリをファイル名をつけて保存 = "翻訳メモリをファイル名をつけて保存";
				翻訳メモリをもう一度チェック = "翻訳メモリをもう一度チェック";
				翻訳メモリを流用 = "翻訳メモリを流用";
				翻訳メモリ最大検索数 = "翻訳メモリ最大検索数";
				翻訳メモリ予備検索 = "翻訳メモリ予備検索";
				翻訳メモリ予備検索を行う = "翻訳メモリ予備検索を行う";
				訳語 = "訳語";
				訳文 = "訳文";
				訳文のテキストボックスをフォーカス = "訳文のテキストボックスをフォーカス";
				訳文の言語 = "訳文の言語";
				訳文の設定を原文の設定にコピーする = "訳文の設定を原文の設定にコピーする";
				訳文の保存 = "訳文の保存";
				用語集 = "用語集";
				用語集で訳文を置換 = "用語集で訳文を置換";
				用語集に登録 = "用語集に登録";
				用語集のグリッド = "用語集のグリッド";
				用語集のグリッドをフォーカス = "用語集のグリッドをフォーカス";
				用語集の追加と削除 = "用語集の追加と削除";
				用語集の編集 = "用語集の編集";
				用語集をファイル名をつけて保存 = "用語集をファイル名をつけて保存";
				用語集をもう一度チェック = "用語集をもう一度チェック";
				セルフサーチ = "セルフサーチ";
				ファイルに書き込むことができませんでした = "ファイルに書き込むことができませんでした。";
				ファイルを開くことができませんでした = "ファイルを開くことができませんでした。";
				// \n puts the question on its own line after the statement.
				これは自動保存されたファイルです元のファイルと置き換えますか = "これは自動保存されたファイルです。\n元のファイルと置き換えますか";
				自動保存ファイル = "自動保存ファイル";
				ファイルをコピーできませんでした = "ファイルをコピーできませんでした。";
				原文がまったくありませんそのためファイルを読み込むことができません = "原文がまったくありません。\nそのためファイルを読み込むことができません。";
				ファイルを選択してください = "ファイルを選択してください";
				プロジェクトを保存しますか = "プロジェクトを保存しますか？";
				このソフトウェアは使用できません詳細はhttpでお確かめください = "このソフトウェアは使用できません。詳細はIsometryのホームページででお確かめください";
				まだすべて検索し終わっていませんすべて検索するには時間を要しますよろしいですか = "まだすべて検索し終わっていません。\nすべて検索するには時間を要しますよろしいですか";
				時間がかかります = "時間がかかります";
				プロジェクトファイルの作成に失敗しました = "プロジェクトファイルの作成に失敗しました。";
				VersionInformation = "Isometry 1.0.6\nCopyright (c) 見本花子 All Rights Reserved";
				無効なショートカットがあります = "無効なショートカットがあります。" ;
				検索する文字を入力してください = "検索する文字を入力してください。";
				正しくない正規表現です = "正しくない正規表現です。";
				最後まで検索しました = "最後まで検索しました。";
				見つかりませんでした = "見つかりませんでした。";
				// No leading space here, unlike the English version, because Japanese text is
				// joined without spaces.
				個置換しました = "個置換しました。";
				ウェブ検索検索に登録 = "ウェブ検索-検索に登録";
				現在行のテキストボックスのフォント = "現在行のテキストボックスのフォント";
				グリッドのフォント = "グリッドのフォント";
				通常の文字の色 = "通常の文字の色";
				翻訳メモリとの違っている部分の文字の色 = "翻訳メモリとの違っている部分の文字の色";
				翻訳メモリとの加えられている部分の文字の色 = "翻訳メモリとの加えられている部分の文字の色";
				翻訳メモリとの削除されている部分の文字の色 = "翻訳メモリとの削除されている部分の文字の色";
				現在行のテキストボックスの背景色 = "現在行のテキストボックスの背景色";
				前後グリッドの背景色 = "前後グリッドの背景色";
				前後グリッドの交代背景色 = "前後グリッドの交代背景色";
				用語集グリッドでの単語が見つかったときの文字の色 = "用語集グリッドでの単語が見つかったときの文字の色";
				用語集グリッドでの単語が見つからなかったときの文字の色 = "用語集グリッドでの単語が見つからなかったときの文字の色";
				用語集グリッドの背景色 = "用語集グリッドの背景色";
				用語集グリッドの交代背景色 = "用語集グリッドの交代背景色";
				翻訳メモリグリッドの背景色翻訳メモリサーチ = "翻訳メモリグリッドの背景色(翻訳メモリサーチ)";
				翻訳メモリグリッドの背景色セルフサーチ = "翻訳メモリグリッドの背景色(セルフサーチ)";
				ウェブ検索グリッドの背景色 = "ウェブ検索グリッドの背景色";
				ウェブ検索グリッドの交代背景色 = "ウェブ検索グリッドの交代背景色";
				用語集編集グリッドの背景色 = "用語集編集グリッドの背景色";
				用語集編集グリッドの交代背景色 = "用語集編集グリッドの交代背景色";
				翻訳メモリテキストボックスのまったく翻訳メモリが見つからなかったときの背景色 = "翻訳メモリテキストボックスの、まったく翻訳メモリが見つからなかったときの背景色";
				参照 = "参照";
				追加 = "追加";
				新規プロジェクト名 = "新規プロジェクト名";
				Unicodeテキストtxtすべてのファイル = "Unicodeテキスト(*.txt)|*.txt|すべてのファイル|*.*";
				タブ区切りtxttsvすべてのファイル = "タブ区切り(*.txt; *.tsv)|*.txt; *.tsv|すべてのファイル|*.*";
				作成 = "作成";
				重要度スコア = "重要度(スコア)";
				対訳 = "対訳";
				新規プロジェクトの作成 = "新規プロジェクトの作成";
				閉じる = "閉じる";
				ファイルの選択 = "ファイルの選択";
				変更なし原文訳文 = "変更なし(原文,訳文)";
				小文字原文変更なし訳文 = "小文字(原文),変更なし(訳文)";
				原形原文変更なし訳文 = "原形(原文),変更なし(訳文)";
				変更なし原文小文字訳文 = "変更なし(原文),小文字(訳文)";
				小文字原文訳文 = "小文字(原文,訳文)";
				原形原文小文字訳文 = "原形(原文),小文字(訳文)";
				変更なし原文原形訳文 = "変更なし(原文),原形(訳文)";
				小文字原文原形訳文 = "小文字(原文),原形(訳文)";
				原形原文訳文 = "原形(原文,訳文)";
				右でキーを押す = "右でキーを押す";
				単語登録 = "単語登録";
				原形が何を意味するかは詳細設定で設定します = "原形が何を意味するかは詳細設定で設定します";
				テキスト原文と訳文削除した用語は出力しないtxttxtテキスト原文と訳文とNote削除した用語は出力しないtxttxtテキスト原文と訳文とNoteとScore削除した用語は出力しないtxttxtテキスト原文と訳文削除した用語も出力するtxttxtテキスト原文と訳文とNote削除した用語も出力するtxttxtテキスト原文と訳文とNoteとScore削除した用語も出力するtxttxt = "テキスト(原文と訳文)(削除した用語は出力しない)(*.txt)|*.txt|テキスト(原文と訳文とNote)(削除した用語は出力しない)(*.txt)|*.txt|テキスト(原文と訳文とNoteとScore)(削除した用語は出力しない)(*.txt)|*.txt|テキスト(原文と訳文)(削除した用語も出力する)(*.txt)|*.txt|テキスト(原文と訳文とNote)(削除した用語も出力する)(*.txt)|*.txt|テキスト(原文と訳文とNoteとScore)(削除した用語も出力する)(*.txt)|*.txt";
				// The Japanese particle for the slot that is empty in the English branch.
				を = "を";
				に置換 = "に置換";
				現在の訳文のデータは失われますよろしいですか = "現在の訳文のデータは失われます。よろしいですか。";
				確認 = "確認";
				すべての原文を訳文にコピー = "すべての原文を訳文にコピー";
				置換を行う最小スコア = "置換を行う最小スコア";
				削除 = "削除";
				// Keeps the English four-pair order, so filter index 1 and 2 still mean source and
				// 3 and 4 translation.
				原文Unicodeテキストtxttxt原文すべてのファイル対訳Unicodeテキストtxttxt対訳すべてのファイル = "原文 Unicodeテキスト(*.txt)|*.txt|原文 すべてのファイル|*.*|対訳 Unicodeテキスト(*.txt)|*.txt|対訳 すべてのファイル|*.*";
				原文の追加 = "原文の追加";
			}

			// A temporary RichTextBox that is never added to any form. It is used only to read how
			// the control names a formatting action in its undo history.
			RichTextBox richTextBox = new RichTextBox ();
			// A one-character text gives SelectAll a non-empty selection for the color change to
			// apply to.
			richTextBox.Text = "a";
			richTextBox.SelectAll ();
			// Changing the color of the selected text makes a formatting step the control can
			// undo. The particular color does not matter, only that a change is made.
			richTextBox.SelectionColor = Color.AliceBlue;
			// UndoActionName reports the name of the action that Undo would reverse, here the
			// color change. The field therefore holds the name the control gives such a step as
			// reported at run time, not a fixed literal.
			不明 = richTextBox.UndoActionName;
			// Disposing releases the control's resources right away, since no form owns it and
			// none would dispose it.
			richTextBox.Dispose ();
		}
	}
}
