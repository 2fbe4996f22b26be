/*
 * Lets the user edit the application's shortcut keys and the eight Enter-combination choices for
 * word registration, then writes them to ShortcutKeysSettings.Default. On load,
 * ShortcutKeysListBox and NewShortcutKeys are filled in the same order, so list entry i names the
 * action whose key string sits at NewShortcutKeys[i]. SetShortcutKeys later reads that list back
 * in the same order. Selecting an entry shows its key in the read-only text box, and a key pressed
 * there is checked, turned into a string and stored at the selected index. OK saves every edit,
 * Reset saves only the defaults, and Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Isometry
{
    public partial class ShortcutKeysEditorForm : Form
    {
        /// <summary>
        /// Working copy of the 30 shortcut strings, parallel to ShortcutKeysListBox.Items; edits
        /// stay here until OK copies them back into the settings.
        /// </summary>
        public List<string> NewShortcutKeys = new List<string>();

        /// <summary>
        /// 単語登録のEnterキー操作の選択肢
        /// </summary>
        private List<string> EnterItems = new List<string>();

        /// <summary>
        /// 多言語対応の為のクラス
        /// </summary>
        private LocalizeClass Localization;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ShortcutKeysEditorForm()
        {
            this.InitializeComponent();
            // Makes Escape act as a click on CancellingButton; nothing on that path writes
            // settings, so all edits in NewShortcutKeys and the combo boxes are dropped.
            this.CancelButton = this.CancellingButton;

            // Creates Localization, which the Load handler reads, so it has to run here in the
            // constructor before the form is first shown.
            SetTextLocalization();

        }

        /// <summary>
        /// フォームがロードされた時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortcutKeysEditorForm_Load(object sender, EventArgs e)
        {
            // These 30 entries must stay in the same order as the NewShortcutKeys adds below and
            // the assignments in SetShortcutKeys, because all three are matched only by position.
            ShortcutKeysListBox.Items.Add(Localization.プロジェクトの上書き保存);
            ShortcutKeysListBox.Items.Add(Localization.検索と置換);
            ShortcutKeysListBox.Items.Add(Localization.元に戻す全体);
            ShortcutKeysListBox.Items.Add(Localization.やり直し全体);
            ShortcutKeysListBox.Items.Add(Localization.翻訳メモリを流用);
            ShortcutKeysListBox.Items.Add(Localization.原文を訳文にコピー);
            ShortcutKeysListBox.Items.Add(Localization.用語集で訳文を置換);
            ShortcutKeysListBox.Items.Add(Localization.次の行);
            ShortcutKeysListBox.Items.Add(Localization.前の行);
            ShortcutKeysListBox.Items.Add(Localization.用語集をもう一度チェック);
            ShortcutKeysListBox.Items.Add(Localization.用語集の編集);
            ShortcutKeysListBox.Items.Add(Localization.次の翻訳メモリ);
            ShortcutKeysListBox.Items.Add(Localization.前の翻訳メモリ);
            ShortcutKeysListBox.Items.Add(Localization.選択部分を検索);
            ShortcutKeysListBox.Items.Add(Localization.翻訳メモリをもう一度チェック);
            ShortcutKeysListBox.Items.Add(Localization.ウェブ検索検索に登録);
            ShortcutKeysListBox.Items.Add(Localization.次の行と結合両方);
            ShortcutKeysListBox.Items.Add(Localization.次の行と結合片方);
            ShortcutKeysListBox.Items.Add(Localization.ここで分割両方);
            ShortcutKeysListBox.Items.Add(Localization.ここで分割片方);

            ShortcutKeysListBox.Items.Add(Localization.原文のテキストボックスをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.訳文のテキストボックスをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.上のグリッドをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.下のグリッドをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.翻訳メモリ原文のテキストボックスをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.翻訳メモリ訳文のテキストボックスをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.翻訳メモリのグリッドをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.用語集のグリッドをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.ウェブ検索のグリッドをフォーカス);
            ShortcutKeysListBox.Items.Add(Localization.ウェブブラウザをフォーカス);

            // Loads the current keys in list box order, so index 0 is the project save key and
            // index 29 is the browser focus key.
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.SaveProjectFileShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FindReplaceShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.UndoAllShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.RedoAllShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.UseTMShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.CopySourceToTargetShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.ReplaceTargetWithTermsShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.NextLineShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.BeforeLineShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.CheckTermAgainShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.EditTermShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.NextTMShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.BeforeTMShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.SearchSelectedTextShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.CheckTMAgainShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.RegisterToHitCountSearch);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.CombineBothShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.CombineOneShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.SeparateBothShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.SeparateOneShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusSourceTextBoxShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusTargetTextBoxShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusBeforeGridViewShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusAfterGridViewShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusTMStr1BoxShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusTMStr2BoxShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusTMDataGridViewShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusTermGridViewShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusHitCountDataGridViewShortcutKey);
            NewShortcutKeys.Add(ShortcutKeysSettings.Default.FocusHitCountWebBrowserShortcutKey);

            // The nine choices are added in three groups of three. Going by the property names,
            // each group keeps the target handling fixed and varies the source handling, so index
            // = 3 × target group + source position; index 5 falls in the second group at the third
            // place. Saved settings are indexes into this list, so reordering it changes what
            // stored values mean.
            EnterItems.Add(Localization.変更なし原文訳文);
            EnterItems.Add(Localization.小文字原文変更なし訳文);
            EnterItems.Add(Localization.原形原文変更なし訳文);

            EnterItems.Add(Localization.変更なし原文小文字訳文);
            EnterItems.Add(Localization.小文字原文訳文);
            EnterItems.Add(Localization.原形原文小文字訳文);

            EnterItems.Add(Localization.変更なし原文原形訳文);
            EnterItems.Add(Localization.小文字原文原形訳文);
            EnterItems.Add(Localization.原形原文訳文);

            // Each combo box receives its own array holding the same nine strings, so every Enter
            // combination offers the same choices in the same order.
            EnterComboBox.Items.AddRange(EnterItems.ToArray());
            EnterShiftComboBox.Items.AddRange(EnterItems.ToArray());
            EnterCtrlComboBox.Items.AddRange(EnterItems.ToArray());
            EnterAltComboBox.Items.AddRange(EnterItems.ToArray());
            EnterCtrlAltComboBox.Items.AddRange(EnterItems.ToArray());
            EnterCtrlShiftComboBox.Items.AddRange(EnterItems.ToArray());
            EnterAltShiftComboBox.Items.AddRange(EnterItems.ToArray());
            EnterCtrlAltShiftComboBox.Items.AddRange(EnterItems.ToArray());

            // Stored indexes are applied directly. ComboBox accepts -1 (no selection) through 8
            // here and throws for anything outside that range, so a saved value must stay within
            // it.
            EnterComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterItemIndex;
            EnterShiftComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterShiftItemIndex;
            EnterCtrlComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterCtrlItemIndex;
            EnterAltComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterAtlItemIndex;
            EnterCtrlAltComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterCtrlAltItemIndex;
            EnterCtrlShiftComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterCtrlShiftItemIndex;
            EnterAltShiftComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterAltShiftItemIndex;
            EnterCtrlAltShiftComboBox.SelectedIndex = ShortcutKeysSettings.Default.EnterCtrlAltShiftItemIndex;
        }

        /// <summary>
        /// ShortcutKeysListBoxのインデックスが変更された時のメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortcutKeysListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the text box so it shows the key of the newly selected action.
            SetKeyView();


        }

        /// <summary>
        /// 選択された項目のショートカットキーを表示するメソッド
        /// </summary>
        private void SetKeyView()
        {
            // SelectedIndex is -1 when nothing is selected; this guard keeps -1 from being used as
            // a list index, and the text box then keeps whatever it showed before.
            if (ShortcutKeysListBox.SelectedIndex >= 0)
            {
                // Works only because NewShortcutKeys holds its entries in the same positions as
                // the list box items.
                ShortcutKeyTextBox.Text = NewShortcutKeys[ShortcutKeysListBox.SelectedIndex];
            }
        }

        /// <summary>
        /// ShortcutKeyComboBoxのキーを押した時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortcutKeyComboBox_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// ShortcutKeyTextBoxのキーを押した時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortcutKeyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData combines the key code with the modifier flags, so Ctrl+Shift+S arrives as
            // Keys.Control | Keys.Shift | Keys.S. The box is read-only, so nothing is typed into
            // it, but KeyDown still fires.
            ShortcutKeyDown(e.KeyData);


        }

        /// <summary>
        /// OKボタンが押された時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Saves both the shortcut keys and the Enter choices, then closes the form with
            // DialogResult.OK.
            SetShortcutKeys();
        }

        /// <summary>
        /// 作成されたショートカットキーと単語登録の設定を保存するメソッド
        /// </summary>
        private void SetShortcutKeys()
        {
            // Each i++ takes the next entry in load order. An assignment added or removed here
            // without the matching Add in the Load handler shifts every later key onto the wrong
            // action.
            int i = 0;

            ShortcutKeysSettings.Default.SaveProjectFileShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FindReplaceShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.UndoAllShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.RedoAllShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.UseTMShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.CopySourceToTargetShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.ReplaceTargetWithTermsShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.NextLineShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.BeforeLineShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.CheckTermAgainShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.EditTermShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.NextTMShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.BeforeTMShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.SearchSelectedTextShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.CheckTMAgainShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.RegisterToHitCountSearch = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.CombineBothShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.CombineOneShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.SeparateBothShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.SeparateOneShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusSourceTextBoxShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusTargetTextBoxShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusBeforeGridViewShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusAfterGridViewShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusTMStr1BoxShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusTMStr2BoxShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusTMDataGridViewShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusTermGridViewShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusHitCountDataGridViewShortcutKey = this.NewShortcutKeys[i++];
            ShortcutKeysSettings.Default.FocusHitCountWebBrowserShortcutKey = this.NewShortcutKeys[i++];

            // A combo box with no selection gives -1, and that value is stored as it is.
            ShortcutKeysSettings.Default.EnterItemIndex = EnterComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterShiftItemIndex = EnterShiftComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterCtrlItemIndex = EnterCtrlComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterAtlItemIndex = EnterAltComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterCtrlAltItemIndex = EnterCtrlAltComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterCtrlShiftItemIndex = EnterCtrlShiftComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterAltShiftItemIndex = EnterAltShiftComboBox.SelectedIndex;
            ShortcutKeysSettings.Default.EnterCtrlAltShiftItemIndex = EnterCtrlAltShiftComboBox.SelectedIndex;


            // The assignments above change only the in-memory settings object; Save writes them to
            // persistent storage so they are still there at the next start.
            ShortcutKeysSettings.Default.Save();

            // DialogResult.OK tells a caller that used ShowDialog that the settings were changed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 初期値に戻すボタンが押された時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Reset puts every ShortcutKeysSettings property back to its default and Save writes
            // the defaults. Pending edits in NewShortcutKeys and the combo boxes are discarded,
            // not applied, and the dialog still returns OK.
            ShortcutKeysSettings.Default.Reset();
            ShortcutKeysSettings.Default.Save();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// ShortcutKeysListBoxのキーを押した時に呼ばれるメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortcutKeysListBox_KeyDown(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// キーが押された時に呼ばれるメソッド
        /// </summary>
        /// <param name="downedkey"></param>
        private void ShortcutKeyDown(Keys downedkey)
        {
            // Without a selected action there is no slot to store the key in, so the key press is
            // ignored.
            if (ShortcutKeysListBox.SelectedIndex >= 0)
            {

                // KeysConverter turns a Keys value such as Keys.Control | Keys.S into the string
                // form that the settings store and the text box shows.
                KeysConverter Converter = new KeysConverter();

                // The menu item is never shown. Assigning to its ShortcutKeys setter checks
                // whether the pressed combination is a valid menu shortcut, and the setter throws
                // if it is not.
                ToolStripMenuItem menuitem = new ToolStripMenuItem();

                try
                {
                    // This line is the check: a plain letter such as A, or Ctrl pressed alone
                    // (Keys.ControlKey | Keys.Control), throws here. In that case the next line is
                    // skipped and the catch stores "None".
                    menuitem.ShortcutKeys = downedkey;
                    NewShortcutKeys[ShortcutKeysListBox.SelectedIndex] = Converter.ConvertToString(downedkey);
                }
                catch
                {
                    // Any rejected combination clears the action's shortcut by storing "None"
                    // instead of leaving the old key in place.
                    NewShortcutKeys[ShortcutKeysListBox.SelectedIndex] = "None";
                }


                // Shows the stored result at once, whether it is the converted combination or
                // "None".
                SetKeyView();

            }
        }

        /// <summary>
        /// テキストのローカライズを行うメソッド
        /// </summary>
        private void SetTextLocalization()
        {
            //多言語対応の為のクラスを作る
            Localization = new LocalizeClass();

            // Replaces the fixed Japanese texts set in InitializeComponent with the localized
            // strings. It must run after InitializeComponent has created the controls.
            CancellingButton.Text = Localization.キャンセル;
            ResetButton.Text = Localization.初期設定に戻す;
            label1.Text = Localization.右でキーを押す;
            ShortcutKeyMainTabPage.Text = Localization.全般;
            ShortcutKeyRegisterWordTabPage.Text = Localization.単語登録;
            SeeDetailSettingsForWordRootLabel.Text = Localization.原形が何を意味するかは詳細設定で設定します;
            this.Text = Localization.ショートカットのカスタマイズ;

        }
    }
}
