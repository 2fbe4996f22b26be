/*
 * Lets the user edit application settings held in MySettings.Default without touching them until
 * OK is pressed. Load copies every setting into the controls, into a color list and into three
 * font fields; edits change only those copies; OKButton_Click writes everything back, raises the
 * public flags TMRealationNeedInitialize and DataGridViewCellsNeedResized for the caller, and
 * closes with DialogResult.OK. The selected index of SettingsListBox decides what the shared
 * change button edits: index 0 is the current-line text box font (source or target, chosen by
 * radio button), index 1 is the grid font, and each later index i is colorlist[i - 2]. RefreshAll
 * runs after every change of selection, radio button or value to keep the text box and buttons in
 * step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Isometry
{
    public partial class DetailSettingsForm : Form
    {
        /// <summary>
        /// Holds the 18 editable colors in the same order as list box entries 2 to 19, so entry i
        /// maps to colorlist[i - 2]; for example entry 4 maps to colorlist[2], AddedTextColor. Load
        /// fills it and OKButton_Click reads it back in that same order, so adding a color means
        /// adding a line in all three places at matching positions.
        /// </summary>
        public List<Color> colorlist = new List<Color>();
        /// <summary>
        /// Every specific culture, sorted by CultureInfoComparer; both culture combo boxes are
        /// filled from it with the same objects.
        /// </summary>
        public List<CultureInfo> CultureList = new List<CultureInfo>();
        private LocalizeClass lc = new LocalizeClass();

        public DetailSettingsForm()
        {
            // Must come before SetTextLocalize, which sets Text on the controls this creates; the
            // other order would use null fields.
            InitializeComponent();

            SetTextLocalize();
        }

        /// <summary>
        /// Copies each setting into its editing control or field; nothing here writes to
        /// MySettings.Default.
        /// </summary>
        private void DetailSettingsForm_Load(object sender, EventArgs e)
        {
            // The fields keep the current Font references; the font dialog later replaces a
            // reference rather than changing the Font it points to.
            SourceFont = MySettings.Default.SourceRichTextBoxFont;
            TargetFont = MySettings.Default.TargetRichTextBoxFont;
            DataGridViewFont = MySettings.Default.DataGridViewFont;

            // The order of these 20 entries fixes the meaning of every index used by
            // SelectedItemFont, SelectedItemColor, RefreshRadioButtons and RefreshButtons: the
            // first two are fonts, the remaining 18 are colors.
            SettingsListBox.Items.Add(lc.現在行のテキストボックスのフォント);
            SettingsListBox.Items.Add(lc.グリッドのフォント);
            SettingsListBox.Items.Add(lc.通常の文字の色);
            SettingsListBox.Items.Add(lc.翻訳メモリとの違っている部分の文字の色);
            SettingsListBox.Items.Add(lc.翻訳メモリとの加えられている部分の文字の色);
            SettingsListBox.Items.Add(lc.翻訳メモリとの削除されている部分の文字の色);
            SettingsListBox.Items.Add(lc.現在行のテキストボックスの背景色);
            SettingsListBox.Items.Add(lc.前後グリッドの背景色);
            SettingsListBox.Items.Add(lc.前後グリッドの交代背景色);
            SettingsListBox.Items.Add(lc.用語集グリッドでの単語が見つかったときの文字の色);
            SettingsListBox.Items.Add(lc.用語集グリッドでの単語が見つからなかったときの文字の色);
            SettingsListBox.Items.Add(lc.用語集グリッドの背景色);
            SettingsListBox.Items.Add(lc.用語集グリッドの交代背景色);
            SettingsListBox.Items.Add(lc.翻訳メモリグリッドの背景色翻訳メモリサーチ);
            SettingsListBox.Items.Add(lc.翻訳メモリグリッドの背景色セルフサーチ);
            SettingsListBox.Items.Add(lc.ウェブ検索グリッドの背景色);
            SettingsListBox.Items.Add(lc.ウェブ検索グリッドの交代背景色);
            SettingsListBox.Items.Add(lc.用語集編集グリッドの背景色);
            SettingsListBox.Items.Add(lc.用語集編集グリッドの交代背景色);
            SettingsListBox.Items.Add(lc.翻訳メモリテキストボックスのまったく翻訳メモリが見つからなかったときの背景色);
            
            // Same order as list entries from index 2 onward.
            colorlist.Add(MySettings.Default.NormalTextColor);
            colorlist.Add(MySettings.Default.DifferentTextColor);
            colorlist.Add(MySettings.Default.AddedTextColor);
            colorlist.Add(MySettings.Default.RemovedTextColor);
            colorlist.Add(MySettings.Default.CurrentLineBackColor);
            colorlist.Add(MySettings.Default.TranslationDataGridViewBackColor);
            colorlist.Add(MySettings.Default.TranslationDataGridViewAlternatingBackColor);
            colorlist.Add(MySettings.Default.TermDataGridViewFoundForeColor);
            colorlist.Add(MySettings.Default.TermDataGridViewNotFoundForeColor);
            colorlist.Add(MySettings.Default.TermDataGridViewBackColor);
            colorlist.Add(MySettings.Default.TermDataGridViewAlternatingBackColor);
            colorlist.Add(MySettings.Default.TMDataGridViewBackColor);
            colorlist.Add(MySettings.Default.TMDataGridViewAlternatingBackColor);
            colorlist.Add(MySettings.Default.HitCountDataGridViewBackColor);
            colorlist.Add(MySettings.Default.HitCountDataGridViewAlternatingBackColor);
            colorlist.Add(MySettings.Default.EditTermDataGridViewBackColor);
            colorlist.Add(MySettings.Default.EditTermDataGridViewAlternatingBackColor);
            colorlist.Add(MySettings.Default.TMRichTextBoxNotFoundBackColor);

            SeparatorTextBox.Text = MySettings.Default.Separator;
            PeriodSpecializedCheckBox.Checked = MySettings.Default.IsSpecializedSeparatorOfPeriod;
            
            // Moving the selection from -1 to 0 raises SelectedIndexChanged, and checking the
            // source radio button can raise CheckedChanged, so RefreshAll may run here before the
            // remaining controls are filled; the call at the end covers the final state.
            SettingsListBox.SelectedIndex = 0;
            SourceRadioButton.Checked = true;

            this.AcceptButton = OKButton;
            this.CancelButton = CancellingButton;

            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // designer's range: 1 to 1000 here, 1 to 10000 for both weights, 10 to 100 for the
            // percent, 0 to 10000000 for the auto-save interval and 0 to 100 for the replace
            // score.
            MaxTMNumericUpDown.Value = MySettings.Default.MaxSaveTMNom;
            TMWeightNormalNumericUpDown.Value = MySettings.Default.TMWeightNormal;
            TMWeightSelectedNumericUpDown.Value = MySettings.Default.TMWeightSelected;
            MinMatchingPercentNumericUpDown.Value = MySettings.Default.MinimumMatchingPercent;

            BeforeGridViewAutoSizeAllCellsCheckBox.Checked = MySettings.Default.IsBeforeGridViewAutoSizeAllCells;
            AfterGridViewAutoSizeAllCellsCheckBox.Checked = MySettings.Default.IsAfterGridViewAutoSizeAllCells;
            TermDataGridViewAutoSizeAllCellsCheckBox.Checked = MySettings.Default.IsTermGridViewAutoSizeAllCells;
            TMDataGridViewAutoSizeAllCellsCheckBox.Checked = MySettings.Default.IsTMDataGridViewAutoSizeAllCells;
            HitCountDataGridViewAutoSizeAllCellsCheckBox.Checked = MySettings.Default.IsHitCountDataGridViewAutoSizeAllCells;

            AutoSaveTimerIntervalNumericUpDown.Value = MySettings.Default.AutoSaveTimerInterval;

            HitCountWebSiteTextBox.Text = MySettings.Default.HitCountWebSite;

            HiraganaIgnoredCheckBox.Checked = MySettings.Default.HiraganaIgnored;
            PluralitySIgnoredCheckBox.Checked = MySettings.Default.PluralitySIgnored;
            RootWordJapaneseCheckBox.Checked = MySettings.Default.RootWordJapaneseUsed;
            RootWordEnglishCheckBox.Checked = MySettings.Default.RootWordEnglishUsed;

            // GetCultures with SpecificCultures returns region-specific cultures only, such as
            // en-US, not neutral ones such as en.
            foreach (CultureInfo info in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                CultureList.Add(info);
            }
            CultureList.Sort(new CultureInfoComparer());

            foreach (CultureInfo info in CultureList)
            {
                SourceCultureComboBox.Items.Add(info);
                TargetCultureComboBox.Items.Add(info);
            }
            // The combo boxes pick the item equal to the stored CultureInfo, comparing by
            // CultureInfo.Equals, because both lists hold objects from GetCultures rather than the
            // stored instances.
            SourceCultureComboBox.SelectedItem = MySettings.Default.SourceCulture;
            TargetCultureComboBox.SelectedItem = MySettings.Default.TargetCulture;

            // A true IsCurrentLineIndexSorted means the appearance-order radio button;
            // OKButton_Click writes AppearOrderRadioButton.Checked back to the same setting.
            if (MySettings.Default.IsCurrentLineIndexSorted)
            {
                AlphabeticOrderRadioButton.Checked = false;
                AppearOrderRadioButton.Checked = true;
            }
            else
            {
                AlphabeticOrderRadioButton.Checked = true;
                AppearOrderRadioButton.Checked = false;
            }

            BackGroundTMSearchCheckBox.Checked = MySettings.Default.BackGroundTMSearchEnabled;

            ReplaceMinimumScoreNumericUpDown.Value = MySettings.Default.ReplaceMinimumScore;

            RefreshAll();
        }

        private void DetailSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Reads or writes the font picked by the list box: index 0 gives SourceFont or TargetFont
        /// depending on the source radio button, index 1 gives DataGridViewFont, and any other
        /// index reads as null.
        /// </summary>
        private Font SelectedItemFont
        {
            get
            { 
                if (SettingsListBox.SelectedIndex == 0)
                {
                    if (SourceRadioButton.Checked)
                    {
                        return SourceFont;
                    }
                    else
                    {
                        return TargetFont;
                    }
                }
                
                if (SettingsListBox.SelectedIndex == 1)
                {
                    return DataGridViewFont;
                }

                return null;
            }
            // Writes to a color index are ignored, matching the getter's null for those indexes.
            set
            {
                if (SettingsListBox.SelectedIndex == 0)
                {
                    if (SourceRadioButton.Checked)
                    {
                        SourceFont = value;
                    }
                    else
                    {
                        TargetFont = value;
                    }
                }
                else if (SettingsListBox.SelectedIndex == 1)
                {
                    DataGridViewFont = value;
                }
            }
        }

        /// <summary>
        /// For index 2 or above returns colorlist[index - 2]; for example index 19, the last entry,
        /// gives colorlist[17], TMRichTextBoxNotFoundBackColor. Lower indexes read as Color.Empty,
        /// and writing to them does nothing.
        /// </summary>
        private Color SelectedItemColor
        {
            get
            {
                if (SettingsListBox.SelectedIndex >= 2)
                {
                    return colorlist[SettingsListBox.SelectedIndex - 2];
                }
                else
                {
                    return Color.Empty;
                }
            }
            set
            {
                if (SettingsListBox.SelectedIndex >= 2)
                {
                    colorlist[SettingsListBox.SelectedIndex - 2] = value;
                }
            }
        }

        private void SettingsChangeButton_Click(object sender, EventArgs e)
        {
            // Indexes 0 and 1 are fonts and open the font dialog; every higher index is a color
            // and opens the color dialog.
            if (SettingsListBox.SelectedIndex <= 1)
            {
                // The dialog opens showing the current value; closing it without OK leaves the
                // stored value unchanged.
                SettingsFontDialog.Font = SelectedItemFont;

                if (SettingsFontDialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedItemFont = SettingsFontDialog.Font;
                    if (SettingsListBox.SelectedIndex == 0)
                    {
                        if (SourceRadioButton.Checked)
                        {
                            SourceFont = SettingsFontDialog.Font;
                        }
                        else
                        {
                            TargetFont = SettingsFontDialog.Font;
                        }
                    }
                    else if (SettingsListBox.SelectedIndex == 1)
                    {
                        DataGridViewFont = SettingsFontDialog.Font;
                    }
                    // Updates the text box so it shows the newly chosen font.
                    RefreshAll();
                }
            }
            else
            {
                SettingsColorDialog.Color = SelectedItemColor;

                if (SettingsColorDialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedItemColor = SettingsColorDialog.Color;

                    RefreshAll();
                }
            }
        }

        /// <summary>
        /// Exchanges the source and target font references; RefreshButtons enables this button only
        /// at list index 0, the one entry that has both sides.
        /// </summary>
        private void SwapButton_Click(object sender, EventArgs e)
        {
            Font font = SourceFont;
            SourceFont = TargetFont;
            TargetFont = font;
            RefreshAll();
        }

        /// <summary>
        /// Copies the font from the checked side to the other, so both fields then point to the
        /// same Font. The text box shows the checked side, whose value doesn't change, so no
        /// refresh follows.
        /// </summary>
        private void CopySettingsButton_Click(object sender, EventArgs e)
        {
            if (SourceRadioButton.Checked)
            {
                TargetFont = SourceFont;
            }
            else
            {
                SourceFont = TargetFont;
            }
        }

        /// <summary>
        /// Writes every edited value to MySettings.Default, then closes. DialogResult is set before
        /// Close so the form closes with OK.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            // Walks colorlist from 0 to 17 in the order Load filled it.
            int index = 0;
            MySettings.Default.NormalTextColor = colorlist[index++];
            MySettings.Default.DifferentTextColor = colorlist[index++];
            MySettings.Default.AddedTextColor = colorlist[index++];
            MySettings.Default.RemovedTextColor = colorlist[index++];
            MySettings.Default.CurrentLineBackColor = colorlist[index++];
            MySettings.Default.TranslationDataGridViewBackColor = colorlist[index++];
            MySettings.Default.TranslationDataGridViewAlternatingBackColor = colorlist[index++];
            MySettings.Default.TermDataGridViewFoundForeColor = colorlist[index++];
            MySettings.Default.TermDataGridViewNotFoundForeColor = colorlist[index++];
            MySettings.Default.TermDataGridViewBackColor = colorlist[index++];
            MySettings.Default.TermDataGridViewAlternatingBackColor = colorlist[index++];
            MySettings.Default.TMDataGridViewBackColor = colorlist[index++];
            MySettings.Default.TMDataGridViewAlternatingBackColor = colorlist[index++];
            MySettings.Default.HitCountDataGridViewBackColor = colorlist[index++];
            MySettings.Default.HitCountDataGridViewAlternatingBackColor = colorlist[index++];
            MySettings.Default.EditTermDataGridViewBackColor = colorlist[index++];
            MySettings.Default.EditTermDataGridViewAlternatingBackColor = colorlist[index++];
            MySettings.Default.TMRichTextBoxNotFoundBackColor = colorlist[index++];

            // Compares against the stored values before they are overwritten below; doing the
            // assignments first would make every comparison equal and the flag would never be
            // raised. The decimal to int cast drops any fraction, and these controls hold whole
            // numbers.
            if (MySettings.Default.TMWeightNormal != (int)TMWeightNormalNumericUpDown.Value ||
                MySettings.Default.TMWeightSelected != (int)TMWeightSelectedNumericUpDown.Value ||
                MySettings.Default.MaxSaveTMNom != (int)MaxTMNumericUpDown.Value ||
                MySettings.Default.MinimumMatchingPercent != (int)MinMatchingPercentNumericUpDown.Value)
            {
                // Any change to the maximum count, either weight or the minimum percent raises
                // this flag.
                TMRealationNeedInitialize = true;
            }
            
            MySettings.Default.TMWeightNormal = (int)TMWeightNormalNumericUpDown.Value;
            MySettings.Default.TMWeightSelected = (int)TMWeightSelectedNumericUpDown.Value;
            MySettings.Default.MaxSaveTMNom = (int)MaxTMNumericUpDown.Value;
            MySettings.Default.MinimumMatchingPercent = (int)MinMatchingPercentNumericUpDown.Value;

            // A change to any of the auto-size boxes raises DataGridViewCellsNeedResized.
            if (MySettings.Default.IsBeforeGridViewAutoSizeAllCells != BeforeGridViewAutoSizeAllCellsCheckBox.Checked ||
                MySettings.Default.IsAfterGridViewAutoSizeAllCells != AfterGridViewAutoSizeAllCellsCheckBox.Checked ||
                MySettings.Default.IsTermGridViewAutoSizeAllCells != TermDataGridViewAutoSizeAllCellsCheckBox.Checked ||
                MySettings.Default.IsTMDataGridViewAutoSizeAllCells != TMDataGridViewAutoSizeAllCellsCheckBox.Checked ||
                MySettings.Default.IsHitCountDataGridViewAutoSizeAllCells != HitCountDataGridViewAutoSizeAllCellsCheckBox.Checked)
            {
                // Tells the caller that at least one grid's row-height auto-sizing was switched on
                // or off.
                DataGridViewCellsNeedResized = true;
            }

            MySettings.Default.IsBeforeGridViewAutoSizeAllCells = BeforeGridViewAutoSizeAllCellsCheckBox.Checked;
            MySettings.Default.IsAfterGridViewAutoSizeAllCells = AfterGridViewAutoSizeAllCellsCheckBox.Checked;
            MySettings.Default.IsTermGridViewAutoSizeAllCells = TermDataGridViewAutoSizeAllCellsCheckBox.Checked;
            MySettings.Default.IsTMDataGridViewAutoSizeAllCells = TMDataGridViewAutoSizeAllCellsCheckBox.Checked;
            MySettings.Default.IsHitCountDataGridViewAutoSizeAllCells = HitCountDataGridViewAutoSizeAllCellsCheckBox.Checked;

            // Trim removes only leading and trailing ASCII spaces, ideographic spaces, tabs and
            // line feeds; characters inside are kept. For example " ., \t" is stored as ".,".
            MySettings.Default.Separator = SeparatorTextBox.Text.Trim(' ', '　', '\t', '\n');
            MySettings.Default.IsSpecializedSeparatorOfPeriod = PeriodSpecializedCheckBox.Checked;

            // The seconds count shown on the save page; its label says 0 turns auto-save off.
            MySettings.Default.AutoSaveTimerInterval = (int)AutoSaveTimerIntervalNumericUpDown.Value;

            MySettings.Default.HitCountWebSite = HitCountWebSiteTextBox.Text;

            MySettings.Default.HiraganaIgnored = HiraganaIgnoredCheckBox.Checked;
            MySettings.Default.PluralitySIgnored = PluralitySIgnoredCheckBox.Checked;
            MySettings.Default.RootWordJapaneseUsed = RootWordJapaneseCheckBox.Checked;
            MySettings.Default.RootWordEnglishUsed = RootWordEnglishCheckBox.Checked;

            MySettings.Default.SourceCulture = (CultureInfo)SourceCultureComboBox.SelectedItem;
            MySettings.Default.TargetCulture = (CultureInfo)TargetCultureComboBox.SelectedItem;

            // Checking appearance order stores true; alphabetical order stores false, the same
            // mapping Load uses.
            MySettings.Default.IsCurrentLineIndexSorted = AppearOrderRadioButton.Checked;

            MySettings.Default.BackGroundTMSearchEnabled = BackGroundTMSearchCheckBox.Checked;

            MySettings.Default.ReplaceMinimumScore = (int)ReplaceMinimumScoreNumericUpDown.Value;

            // The fonts come from the fields, which carry edits made through the dialog, swap and
            // copy buttons.
            MySettings.Default.SourceRichTextBoxFont = this.SourceFont;
            MySettings.Default.TargetRichTextBoxFont = this.TargetFont;
            MySettings.Default.DataGridViewFont = this.DataGridViewFont;

            Close();
        }

        private void SettingsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// Shows Font.ToString for the two font entries and Color.ToString for the rest, for
        /// example "Color [Red]" for a named color.
        /// </summary>
        private void RefreshSettingsTextBox()
        {
            if (SettingsListBox.SelectedIndex <= 1)
            {
                SettingsTextBox.Text = SelectedItemFont.ToString();
            }
            else
            {
                SettingsTextBox.Text = SelectedItemColor.ToString();
            }
        }

        /// <summary>
        /// Only the current-line font at index 0 has separate source and target values, so the
        /// radio buttons are usable only there.
        /// </summary>
        private void RefreshRadioButtons()
        {
            if (SettingsListBox.SelectedIndex == 0)
            {
                SourceRadioButton.Enabled = true;
                TargetRadioButton.Enabled = true;
            }
            else
            {
                SourceRadioButton.Enabled = false;
                TargetRadioButton.Enabled = false;
            }
        }

        /// <summary>
        /// The three refreshes read the selection and radio state but don't change them, so their
        /// order doesn't matter.
        /// </summary>
        private void RefreshAll()
        {
            RefreshRadioButtons();
            RefreshSettingsTextBox();
            RefreshButtons();
        }

        private void RefreshButtons()
        {
            // The label names the copy direction: from the checked side to the other.
            if (SourceRadioButton.Checked)
            {
                CopySettingsButton.Text = lc.原文の設定を訳文の設定にコピーする;
            }
            else
            {
                CopySettingsButton.Text = lc.訳文の設定を原文の設定にコピーする;
            }

            // Copy and swap act only on the source and target fonts, so they are enabled only at
            // index 0.
            if (SettingsListBox.SelectedIndex == 0)
            {
                CopySettingsButton.Enabled = true;
                SwapButton.Enabled = true;
            }
            else
            {
                CopySettingsButton.Enabled = false;
                SwapButton.Enabled = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this button becomes checked and when it becomes
        /// unchecked, so choosing the target radio button also lands here; the target button needs
        /// no handler of its own.
        /// </summary>
        private void SourceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// Restores MySettings.Default to its defaults and closes with OK. Nothing the user changed
        /// in the controls is written. Only TMRealationNeedInitialize is raised here;
        /// DataGridViewCellsNeedResized stays as it was.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            MySettings.Default.Reset();
            TMRealationNeedInitialize = true;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// フォームに表示されている文字列を多言語対応するメソッドです。
        /// </summary>
        private void SetTextLocalize()
        {
            SourceRadioButton.Text = lc.原文;
            TargetRadioButton.Text = lc.訳文;
            SettingsChangeButton.Text = lc.変更;
            SwapButton.Text = lc.原文と訳文を入れ替える;
            // Starts with the source-to-target wording; RefreshButtons switches it when the target
            // radio button is checked.
            CopySettingsButton.Text = lc.原文の設定を訳文の設定にコピーする;

            CultureTabPage.Text = lc.言語;
            TargetCultureLabel.Text = lc.訳文の言語;
            SourceCultureLabel.Text = lc.原文の言語;

            TranslationTabPage.Text = lc.全般;

            TermTabPage.Text = lc.用語集;
            TermSortLabel.Text = lc.並べ替え;
            AppearOrderRadioButton.Text = lc.原文に出てくる順番;
            AlphabeticOrderRadioButton.Text = lc.辞書順;
            RootWordEnglishCheckBox.Text = lc.語尾のsesを除いた形を原形とする;
            PluralitySIgnoredCheckBox.Text = lc.語尾のsesは無視する;
            RootWordJapaneseCheckBox.Text = lc.語末がしの場合するを原形とする;
            HiraganaIgnoredCheckBox.Text = lc.語尾のひらがなは無視する;
            EnglishLabel.Text = lc.英語;
            JapaneseLabel.Text = lc.日本語;

            TMTabPage.Text = lc.翻訳メモリ;

            label16.Text = lc.検索結果のソートは一致スコアに基づいて行われます;
            label15.Text = lc.一致スコア部分一致文字数の2乗;
            label14.Text = lc.一致スコアの計算方法;
            label9.Text = lc.最小一致率;
            // Both weight labels share one localized string.
            label5.Text = lc.重み;
            label4.Text = lc.重み;
            label3.Text = lc.選択部分の翻訳メモリ検索;
            label2.Text = lc.通常の翻訳メモリ検索;
            label1.Text = lc.一致率一致文字数1重み翻訳メモリ文字数重み検索文字数;
            TMWeightLabel.Text = lc.一致率の計算方法;
            MaxTMLabel.Text = lc.翻訳メモリ最大検索数;

            DisplayTabPage.Text = lc.表示;
            label11.Text = lc.セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する;
            HitCountDataGridViewAutoSizeAllCellsCheckBox.Text = lc.ウェブ検索のグリッド;
            TMDataGridViewAutoSizeAllCellsCheckBox.Text = lc.翻訳メモリのグリッド;
            TermDataGridViewAutoSizeAllCellsCheckBox.Text = lc.用語集のグリッド;
            AfterGridViewAutoSizeAllCellsCheckBox.Text = lc.後のグリッド;
            BeforeGridViewAutoSizeAllCellsCheckBox.Text = lc.前のグリッド;

            SeparatorTabPage.Text = lc.区切り文字;
            PeriodSpecializedCheckBox.Text = lc.ピリオドの場合次の文字が空白でその次の文字が小文字でない場合のみ区切る;
            label10.Text = lc.原文を読み込むとき区切りとなる文字;

            SaveTabPage.Text = lc.保存;
            label13.Text = lc.秒;
            label12.Text = lc.自動保存の間隔0で自動保存しない;

            HitCountTabPage.Text = lc.ウェブ検索;
            label17.Text = lc.検索に使うアドレス;

            ResetButton.Text = lc.初期設定に戻す;
            CancellingButton.Text = lc.キャンセル;

            BackGroundTMSearchCheckBox.Text = lc.翻訳メモリ予備検索を行う;

            // Sets the window title.
            this.Text = lc.詳細設定;

            ReplaceMinimumScoreLabel.Text = lc.置換を行う最小スコア;
        }
    }
}
