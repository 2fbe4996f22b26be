using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Isometry {
    public partial class DetailSettingsForm : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox SettingsListBox;
        private System.Windows.Forms.RadioButton SourceRadioButton;
        private System.Windows.Forms.RadioButton TargetRadioButton;
        private System.Windows.Forms.Button SettingsChangeButton;
        private System.Windows.Forms.Button SwapButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.FontDialog SettingsFontDialog;
        private System.Windows.Forms.TextBox SettingsTextBox;
        private System.Windows.Forms.Button CopySettingsButton;
        private System.Windows.Forms.TabControl DetailSettingsTabControl;
        private System.Windows.Forms.TabPage TranslationTabPage;
        private System.Windows.Forms.TabPage TermTabPage;
        private System.Windows.Forms.Label JapaneseLabel;
        private System.Windows.Forms.ColorDialog SettingsColorDialog;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Button CancellingButton;
        private System.Windows.Forms.TabPage TMTabPage;
        private System.Windows.Forms.NumericUpDown MaxTMNumericUpDown;
        private System.Windows.Forms.Label MaxTMLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown TMWeightNormalNumericUpDown;
        private System.Windows.Forms.Label TMWeightLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown TMWeightSelectedNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown MinMatchingPercentNumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage DisplayTabPage;
        private System.Windows.Forms.CheckBox BeforeGridViewAutoSizeAllCellsCheckBox;
        private System.Windows.Forms.TabPage SeparatorTabPage;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox SeparatorTextBox;
        private System.Windows.Forms.CheckBox PeriodSpecializedCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox HitCountDataGridViewAutoSizeAllCellsCheckBox;
        private System.Windows.Forms.CheckBox TMDataGridViewAutoSizeAllCellsCheckBox;
        private System.Windows.Forms.CheckBox TermDataGridViewAutoSizeAllCellsCheckBox;
        private System.Windows.Forms.CheckBox AfterGridViewAutoSizeAllCellsCheckBox;
        private System.Windows.Forms.TabPage SaveTabPage;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown AutoSaveTimerIntervalNumericUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage HitCountTabPage;
        private System.Windows.Forms.TextBox HitCountWebSiteTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label EnglishLabel;
        private System.Windows.Forms.TabPage CultureTabPage;
        private System.Windows.Forms.Label SourceCultureLabel;
        private System.Windows.Forms.ComboBox TargetCultureComboBox;
        private System.Windows.Forms.ComboBox SourceCultureComboBox;
        private System.Windows.Forms.Label TargetCultureLabel;
        private System.Windows.Forms.CheckBox RootWordEnglishCheckBox;
        private System.Windows.Forms.CheckBox PluralitySIgnoredCheckBox;
        private System.Windows.Forms.CheckBox RootWordJapaneseCheckBox;
        private System.Windows.Forms.CheckBox HiraganaIgnoredCheckBox;
        private System.Windows.Forms.RadioButton AppearOrderRadioButton;
        private System.Windows.Forms.RadioButton AlphabeticOrderRadioButton;
        private System.Windows.Forms.Label TermSortLabel;
        private System.Windows.Forms.CheckBox BackGroundTMSearchCheckBox;
        private System.Windows.Forms.Label ReplaceMinimumScoreLabel;
        private System.Windows.Forms.NumericUpDown ReplaceMinimumScoreNumericUpDown;

        public System.Drawing.Font SourceFont;
        public System.Drawing.Font TargetFont;
        public System.Drawing.Font DataGridViewFont;

        public bool TMRealationNeedInitialize;
        public bool DataGridViewCellsNeedResized;

        public string SeparatorString;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailSettingsForm));
            this.SettingsListBox = new System.Windows.Forms.ListBox();
            this.SourceRadioButton = new System.Windows.Forms.RadioButton();
            this.TargetRadioButton = new System.Windows.Forms.RadioButton();
            this.SettingsChangeButton = new System.Windows.Forms.Button();
            this.SwapButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.SettingsFontDialog = new System.Windows.Forms.FontDialog();
            this.SettingsTextBox = new System.Windows.Forms.TextBox();
            this.CopySettingsButton = new System.Windows.Forms.Button();
            this.DetailSettingsTabControl = new System.Windows.Forms.TabControl();
            this.CultureTabPage = new System.Windows.Forms.TabPage();
            this.TargetCultureComboBox = new System.Windows.Forms.ComboBox();
            this.SourceCultureComboBox = new System.Windows.Forms.ComboBox();
            this.TargetCultureLabel = new System.Windows.Forms.Label();
            this.SourceCultureLabel = new System.Windows.Forms.Label();
            this.TranslationTabPage = new System.Windows.Forms.TabPage();
            this.TermTabPage = new System.Windows.Forms.TabPage();
            this.TermSortLabel = new System.Windows.Forms.Label();
            this.AppearOrderRadioButton = new System.Windows.Forms.RadioButton();
            this.AlphabeticOrderRadioButton = new System.Windows.Forms.RadioButton();
            this.RootWordEnglishCheckBox = new System.Windows.Forms.CheckBox();
            this.PluralitySIgnoredCheckBox = new System.Windows.Forms.CheckBox();
            this.RootWordJapaneseCheckBox = new System.Windows.Forms.CheckBox();
            this.HiraganaIgnoredCheckBox = new System.Windows.Forms.CheckBox();
            this.EnglishLabel = new System.Windows.Forms.Label();
            this.JapaneseLabel = new System.Windows.Forms.Label();
            this.TMTabPage = new System.Windows.Forms.TabPage();
            this.BackGroundTMSearchCheckBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.MinMatchingPercentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TMWeightSelectedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TMWeightNormalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TMWeightLabel = new System.Windows.Forms.Label();
            this.MaxTMNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MaxTMLabel = new System.Windows.Forms.Label();
            this.DisplayTabPage = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox = new System.Windows.Forms.CheckBox();
            this.TMDataGridViewAutoSizeAllCellsCheckBox = new System.Windows.Forms.CheckBox();
            this.TermDataGridViewAutoSizeAllCellsCheckBox = new System.Windows.Forms.CheckBox();
            this.AfterGridViewAutoSizeAllCellsCheckBox = new System.Windows.Forms.CheckBox();
            this.BeforeGridViewAutoSizeAllCellsCheckBox = new System.Windows.Forms.CheckBox();
            this.SeparatorTabPage = new System.Windows.Forms.TabPage();
            this.PeriodSpecializedCheckBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SeparatorTextBox = new System.Windows.Forms.TextBox();
            this.SaveTabPage = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.AutoSaveTimerIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.HitCountTabPage = new System.Windows.Forms.TabPage();
            this.HitCountWebSiteTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.SettingsColorDialog = new System.Windows.Forms.ColorDialog();
            this.CancellingButton = new System.Windows.Forms.Button();
            this.ReplaceMinimumScoreLabel = new System.Windows.Forms.Label();
            this.ReplaceMinimumScoreNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.DetailSettingsTabControl.SuspendLayout();
            this.CultureTabPage.SuspendLayout();
            this.TranslationTabPage.SuspendLayout();
            this.TermTabPage.SuspendLayout();
            this.TMTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinMatchingPercentNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMWeightSelectedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMWeightNormalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTMNumericUpDown)).BeginInit();
            this.DisplayTabPage.SuspendLayout();
            this.SeparatorTabPage.SuspendLayout();
            this.SaveTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoSaveTimerIntervalNumericUpDown)).BeginInit();
            this.HitCountTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceMinimumScoreNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsListBox
            // 
            this.SettingsListBox.FormattingEnabled = true;
            this.SettingsListBox.HorizontalScrollbar = true;
            this.SettingsListBox.ItemHeight = 12;
            this.SettingsListBox.Location = new System.Drawing.Point(6, 53);
            this.SettingsListBox.Name = "SettingsListBox";
            this.SettingsListBox.Size = new System.Drawing.Size(436, 184);
            this.SettingsListBox.TabIndex = 0;
            this.SettingsListBox.SelectedIndexChanged += new System.EventHandler(this.SettingsListBox_SelectedIndexChanged);
            // 
            // SourceRadioButton
            // 
            this.SourceRadioButton.AutoSize = true;
            this.SourceRadioButton.Location = new System.Drawing.Point(6, 6);
            this.SourceRadioButton.Name = "SourceRadioButton";
            this.SourceRadioButton.Size = new System.Drawing.Size(47, 16);
            this.SourceRadioButton.TabIndex = 1;
            this.SourceRadioButton.TabStop = true;
            this.SourceRadioButton.Text = "原文";
            this.SourceRadioButton.UseVisualStyleBackColor = true;
            this.SourceRadioButton.CheckedChanged += new System.EventHandler(this.SourceRadioButton_CheckedChanged);
            // 
            // TargetRadioButton
            // 
            this.TargetRadioButton.AutoSize = true;
            this.TargetRadioButton.Location = new System.Drawing.Point(68, 6);
            this.TargetRadioButton.Name = "TargetRadioButton";
            this.TargetRadioButton.Size = new System.Drawing.Size(47, 16);
            this.TargetRadioButton.TabIndex = 2;
            this.TargetRadioButton.TabStop = true;
            this.TargetRadioButton.Text = "訳文";
            this.TargetRadioButton.UseVisualStyleBackColor = true;
            // 
            // SettingsChangeButton
            // 
            this.SettingsChangeButton.Location = new System.Drawing.Point(448, 53);
            this.SettingsChangeButton.Name = "SettingsChangeButton";
            this.SettingsChangeButton.Size = new System.Drawing.Size(81, 23);
            this.SettingsChangeButton.TabIndex = 3;
            this.SettingsChangeButton.Text = "変更";
            this.SettingsChangeButton.UseVisualStyleBackColor = true;
            this.SettingsChangeButton.Click += new System.EventHandler(this.SettingsChangeButton_Click);
            // 
            // SwapButton
            // 
            this.SwapButton.Location = new System.Drawing.Point(448, 82);
            this.SwapButton.Name = "SwapButton";
            this.SwapButton.Size = new System.Drawing.Size(81, 40);
            this.SwapButton.TabIndex = 4;
            this.SwapButton.Text = "原文と訳文を入れ替える";
            this.SwapButton.UseVisualStyleBackColor = true;
            this.SwapButton.Click += new System.EventHandler(this.SwapButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(383, 293);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(81, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // SettingsTextBox
            // 
            this.SettingsTextBox.Location = new System.Drawing.Point(6, 28);
            this.SettingsTextBox.Name = "SettingsTextBox";
            this.SettingsTextBox.Size = new System.Drawing.Size(436, 19);
            this.SettingsTextBox.TabIndex = 6;
            // 
            // CopySettingsButton
            // 
            this.CopySettingsButton.Location = new System.Drawing.Point(448, 128);
            this.CopySettingsButton.Name = "CopySettingsButton";
            this.CopySettingsButton.Size = new System.Drawing.Size(81, 52);
            this.CopySettingsButton.TabIndex = 7;
            this.CopySettingsButton.Text = "原文の設定を訳文の設定にコピーする";
            this.CopySettingsButton.UseVisualStyleBackColor = true;
            this.CopySettingsButton.Click += new System.EventHandler(this.CopySettingsButton_Click);
            // 
            // DetailSettingsTabControl
            // 
            this.DetailSettingsTabControl.Controls.Add(this.CultureTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.TranslationTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.TermTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.TMTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.DisplayTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.SeparatorTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.SaveTabPage);
            this.DetailSettingsTabControl.Controls.Add(this.HitCountTabPage);
            this.DetailSettingsTabControl.Location = new System.Drawing.Point(12, 12);
            this.DetailSettingsTabControl.Name = "DetailSettingsTabControl";
            this.DetailSettingsTabControl.SelectedIndex = 0;
            this.DetailSettingsTabControl.Size = new System.Drawing.Size(543, 275);
            this.DetailSettingsTabControl.TabIndex = 8;
            // 
            // CultureTabPage
            // 
            this.CultureTabPage.Controls.Add(this.TargetCultureComboBox);
            this.CultureTabPage.Controls.Add(this.SourceCultureComboBox);
            this.CultureTabPage.Controls.Add(this.TargetCultureLabel);
            this.CultureTabPage.Controls.Add(this.SourceCultureLabel);
            this.CultureTabPage.Location = new System.Drawing.Point(4, 21);
            this.CultureTabPage.Name = "CultureTabPage";
            this.CultureTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CultureTabPage.Size = new System.Drawing.Size(535, 250);
            this.CultureTabPage.TabIndex = 7;
            this.CultureTabPage.Text = "言語";
            this.CultureTabPage.UseVisualStyleBackColor = true;
            // 
            // TargetCultureComboBox
            // 
            this.TargetCultureComboBox.FormattingEnabled = true;
            this.TargetCultureComboBox.Location = new System.Drawing.Point(99, 32);
            this.TargetCultureComboBox.Name = "TargetCultureComboBox";
            this.TargetCultureComboBox.Size = new System.Drawing.Size(180, 20);
            this.TargetCultureComboBox.TabIndex = 3;
            // 
            // SourceCultureComboBox
            // 
            this.SourceCultureComboBox.FormattingEnabled = true;
            this.SourceCultureComboBox.Location = new System.Drawing.Point(99, 6);
            this.SourceCultureComboBox.Name = "SourceCultureComboBox";
            this.SourceCultureComboBox.Size = new System.Drawing.Size(180, 20);
            this.SourceCultureComboBox.TabIndex = 2;
            // 
            // TargetCultureLabel
            // 
            this.TargetCultureLabel.AutoSize = true;
            this.TargetCultureLabel.Location = new System.Drawing.Point(6, 35);
            this.TargetCultureLabel.Name = "TargetCultureLabel";
            this.TargetCultureLabel.Size = new System.Drawing.Size(63, 12);
            this.TargetCultureLabel.TabIndex = 1;
            this.TargetCultureLabel.Text = "訳文の言語";
            // 
            // SourceCultureLabel
            // 
            this.SourceCultureLabel.AutoSize = true;
            this.SourceCultureLabel.Location = new System.Drawing.Point(6, 9);
            this.SourceCultureLabel.Name = "SourceCultureLabel";
            this.SourceCultureLabel.Size = new System.Drawing.Size(63, 12);
            this.SourceCultureLabel.TabIndex = 0;
            this.SourceCultureLabel.Text = "原文の言語";
            // 
            // TranslationTabPage
            // 
            this.TranslationTabPage.Controls.Add(this.SettingsListBox);
            this.TranslationTabPage.Controls.Add(this.CopySettingsButton);
            this.TranslationTabPage.Controls.Add(this.SourceRadioButton);
            this.TranslationTabPage.Controls.Add(this.SettingsTextBox);
            this.TranslationTabPage.Controls.Add(this.TargetRadioButton);
            this.TranslationTabPage.Controls.Add(this.SettingsChangeButton);
            this.TranslationTabPage.Controls.Add(this.SwapButton);
            this.TranslationTabPage.Location = new System.Drawing.Point(4, 21);
            this.TranslationTabPage.Name = "TranslationTabPage";
            this.TranslationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TranslationTabPage.Size = new System.Drawing.Size(535, 250);
            this.TranslationTabPage.TabIndex = 0;
            this.TranslationTabPage.Text = "全般";
            this.TranslationTabPage.UseVisualStyleBackColor = true;
            // 
            // TermTabPage
            // 
            this.TermTabPage.Controls.Add(this.ReplaceMinimumScoreNumericUpDown);
            this.TermTabPage.Controls.Add(this.ReplaceMinimumScoreLabel);
            this.TermTabPage.Controls.Add(this.TermSortLabel);
            this.TermTabPage.Controls.Add(this.AppearOrderRadioButton);
            this.TermTabPage.Controls.Add(this.AlphabeticOrderRadioButton);
            this.TermTabPage.Controls.Add(this.RootWordEnglishCheckBox);
            this.TermTabPage.Controls.Add(this.PluralitySIgnoredCheckBox);
            this.TermTabPage.Controls.Add(this.RootWordJapaneseCheckBox);
            this.TermTabPage.Controls.Add(this.HiraganaIgnoredCheckBox);
            this.TermTabPage.Controls.Add(this.EnglishLabel);
            this.TermTabPage.Controls.Add(this.JapaneseLabel);
            this.TermTabPage.Location = new System.Drawing.Point(4, 21);
            this.TermTabPage.Name = "TermTabPage";
            this.TermTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TermTabPage.Size = new System.Drawing.Size(535, 250);
            this.TermTabPage.TabIndex = 1;
            this.TermTabPage.Text = "用語集";
            this.TermTabPage.UseVisualStyleBackColor = true;
            // 
            // TermSortLabel
            // 
            this.TermSortLabel.AutoSize = true;
            this.TermSortLabel.Location = new System.Drawing.Point(20, 162);
            this.TermSortLabel.Name = "TermSortLabel";
            this.TermSortLabel.Size = new System.Drawing.Size(48, 12);
            this.TermSortLabel.TabIndex = 22;
            this.TermSortLabel.Text = "並べ替え";
            // 
            // AppearOrderRadioButton
            // 
            this.AppearOrderRadioButton.AutoSize = true;
            this.AppearOrderRadioButton.Location = new System.Drawing.Point(39, 199);
            this.AppearOrderRadioButton.Name = "AppearOrderRadioButton";
            this.AppearOrderRadioButton.Size = new System.Drawing.Size(116, 16);
            this.AppearOrderRadioButton.TabIndex = 21;
            this.AppearOrderRadioButton.TabStop = true;
            this.AppearOrderRadioButton.Text = "原文に出てくる順番";
            this.AppearOrderRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlphabeticOrderRadioButton
            // 
            this.AlphabeticOrderRadioButton.AutoSize = true;
            this.AlphabeticOrderRadioButton.Location = new System.Drawing.Point(39, 177);
            this.AlphabeticOrderRadioButton.Name = "AlphabeticOrderRadioButton";
            this.AlphabeticOrderRadioButton.Size = new System.Drawing.Size(59, 16);
            this.AlphabeticOrderRadioButton.TabIndex = 20;
            this.AlphabeticOrderRadioButton.TabStop = true;
            this.AlphabeticOrderRadioButton.Text = "辞書順";
            this.AlphabeticOrderRadioButton.UseVisualStyleBackColor = true;
            // 
            // RootWordEnglishCheckBox
            // 
            this.RootWordEnglishCheckBox.AutoSize = true;
            this.RootWordEnglishCheckBox.Location = new System.Drawing.Point(34, 126);
            this.RootWordEnglishCheckBox.Name = "RootWordEnglishCheckBox";
            this.RootWordEnglishCheckBox.Size = new System.Drawing.Size(196, 16);
            this.RootWordEnglishCheckBox.TabIndex = 19;
            this.RootWordEnglishCheckBox.Text = "語尾のs、esを除いた形を原形とする";
            this.RootWordEnglishCheckBox.UseVisualStyleBackColor = true;
            // 
            // PluralitySIgnoredCheckBox
            // 
            this.PluralitySIgnoredCheckBox.AutoSize = true;
            this.PluralitySIgnoredCheckBox.Location = new System.Drawing.Point(34, 104);
            this.PluralitySIgnoredCheckBox.Name = "PluralitySIgnoredCheckBox";
            this.PluralitySIgnoredCheckBox.Size = new System.Drawing.Size(137, 16);
            this.PluralitySIgnoredCheckBox.TabIndex = 18;
            this.PluralitySIgnoredCheckBox.Text = "語尾のs、esは無視する";
            this.PluralitySIgnoredCheckBox.UseVisualStyleBackColor = true;
            // 
            // RootWordJapaneseCheckBox
            // 
            this.RootWordJapaneseCheckBox.AutoSize = true;
            this.RootWordJapaneseCheckBox.Location = new System.Drawing.Point(34, 61);
            this.RootWordJapaneseCheckBox.Name = "RootWordJapaneseCheckBox";
            this.RootWordJapaneseCheckBox.Size = new System.Drawing.Size(212, 16);
            this.RootWordJapaneseCheckBox.TabIndex = 17;
            this.RootWordJapaneseCheckBox.Text = "語末が\"し\"の場合、\"する\"を原形とする";
            this.RootWordJapaneseCheckBox.UseVisualStyleBackColor = true;
            // 
            // HiraganaIgnoredCheckBox
            // 
            this.HiraganaIgnoredCheckBox.AutoSize = true;
            this.HiraganaIgnoredCheckBox.Location = new System.Drawing.Point(34, 39);
            this.HiraganaIgnoredCheckBox.Name = "HiraganaIgnoredCheckBox";
            this.HiraganaIgnoredCheckBox.Size = new System.Drawing.Size(149, 16);
            this.HiraganaIgnoredCheckBox.TabIndex = 16;
            this.HiraganaIgnoredCheckBox.Text = "語尾のひらがなは無視する";
            this.HiraganaIgnoredCheckBox.UseVisualStyleBackColor = true;
            // 
            // EnglishLabel
            // 
            this.EnglishLabel.AutoSize = true;
            this.EnglishLabel.Location = new System.Drawing.Point(20, 89);
            this.EnglishLabel.Name = "EnglishLabel";
            this.EnglishLabel.Size = new System.Drawing.Size(29, 12);
            this.EnglishLabel.TabIndex = 6;
            this.EnglishLabel.Text = "英語";
            // 
            // JapaneseLabel
            // 
            this.JapaneseLabel.AutoSize = true;
            this.JapaneseLabel.Location = new System.Drawing.Point(20, 24);
            this.JapaneseLabel.Name = "JapaneseLabel";
            this.JapaneseLabel.Size = new System.Drawing.Size(41, 12);
            this.JapaneseLabel.TabIndex = 1;
            this.JapaneseLabel.Text = "日本語";
            // 
            // TMTabPage
            // 
            this.TMTabPage.Controls.Add(this.BackGroundTMSearchCheckBox);
            this.TMTabPage.Controls.Add(this.label16);
            this.TMTabPage.Controls.Add(this.label15);
            this.TMTabPage.Controls.Add(this.label14);
            this.TMTabPage.Controls.Add(this.MinMatchingPercentNumericUpDown);
            this.TMTabPage.Controls.Add(this.label9);
            this.TMTabPage.Controls.Add(this.label8);
            this.TMTabPage.Controls.Add(this.label7);
            this.TMTabPage.Controls.Add(this.label6);
            this.TMTabPage.Controls.Add(this.label5);
            this.TMTabPage.Controls.Add(this.label4);
            this.TMTabPage.Controls.Add(this.TMWeightSelectedNumericUpDown);
            this.TMTabPage.Controls.Add(this.label3);
            this.TMTabPage.Controls.Add(this.label2);
            this.TMTabPage.Controls.Add(this.label1);
            this.TMTabPage.Controls.Add(this.TMWeightNormalNumericUpDown);
            this.TMTabPage.Controls.Add(this.TMWeightLabel);
            this.TMTabPage.Controls.Add(this.MaxTMNumericUpDown);
            this.TMTabPage.Controls.Add(this.MaxTMLabel);
            this.TMTabPage.Location = new System.Drawing.Point(4, 21);
            this.TMTabPage.Name = "TMTabPage";
            this.TMTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TMTabPage.Size = new System.Drawing.Size(535, 250);
            this.TMTabPage.TabIndex = 2;
            this.TMTabPage.Text = "翻訳メモリ";
            this.TMTabPage.UseVisualStyleBackColor = true;
            // 
            // BackGroundTMSearchCheckBox
            // 
            this.BackGroundTMSearchCheckBox.AutoSize = true;
            this.BackGroundTMSearchCheckBox.Location = new System.Drawing.Point(8, 228);
            this.BackGroundTMSearchCheckBox.Name = "BackGroundTMSearchCheckBox";
            this.BackGroundTMSearchCheckBox.Size = new System.Drawing.Size(148, 16);
            this.BackGroundTMSearchCheckBox.TabIndex = 18;
            this.BackGroundTMSearchCheckBox.Text = "翻訳メモリ予備検索を行う";
            this.BackGroundTMSearchCheckBox.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 202);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(260, 12);
            this.label16.TabIndex = 17;
            this.label16.Text = "検索結果のソートは一致スコアに基づいて行われます。";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(418, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "一致スコア = ∑(部分一致文字数の2乗) / (翻訳メモリ文字数 + 重み * 検索文字数)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 158);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "一致スコアの計算方法";
            // 
            // MinMatchingPercentNumericUpDown
            // 
            this.MinMatchingPercentNumericUpDown.Location = new System.Drawing.Point(252, 127);
            this.MinMatchingPercentNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MinMatchingPercentNumericUpDown.Name = "MinMatchingPercentNumericUpDown";
            this.MinMatchingPercentNumericUpDown.Size = new System.Drawing.Size(70, 19);
            this.MinMatchingPercentNumericUpDown.TabIndex = 14;
            this.MinMatchingPercentNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "最小一致率(%)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(328, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "(1-10000)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(328, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "(1-10000)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(328, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "(1-1000)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(199, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "重み =";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "重み =";
            // 
            // TMWeightSelectedNumericUpDown
            // 
            this.TMWeightSelectedNumericUpDown.Location = new System.Drawing.Point(252, 100);
            this.TMWeightSelectedNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.TMWeightSelectedNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TMWeightSelectedNumericUpDown.Name = "TMWeightSelectedNumericUpDown";
            this.TMWeightSelectedNumericUpDown.Size = new System.Drawing.Size(70, 19);
            this.TMWeightSelectedNumericUpDown.TabIndex = 7;
            this.TMWeightSelectedNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "選択部分の翻訳メモリ検索";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "通常の翻訳メモリ検索";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(397, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "一致率 = 一致文字数 * (1 + 重み) / (翻訳メモリ文字数 + 重み * 検索文字数)";
            // 
            // TMWeightNormalNumericUpDown
            // 
            this.TMWeightNormalNumericUpDown.Location = new System.Drawing.Point(252, 75);
            this.TMWeightNormalNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.TMWeightNormalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TMWeightNormalNumericUpDown.Name = "TMWeightNormalNumericUpDown";
            this.TMWeightNormalNumericUpDown.Size = new System.Drawing.Size(70, 19);
            this.TMWeightNormalNumericUpDown.TabIndex = 3;
            this.TMWeightNormalNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TMWeightLabel
            // 
            this.TMWeightLabel.AutoSize = true;
            this.TMWeightLabel.Location = new System.Drawing.Point(6, 33);
            this.TMWeightLabel.Name = "TMWeightLabel";
            this.TMWeightLabel.Size = new System.Drawing.Size(99, 12);
            this.TMWeightLabel.TabIndex = 2;
            this.TMWeightLabel.Text = "一致率の計算方法";
            // 
            // MaxTMNumericUpDown
            // 
            this.MaxTMNumericUpDown.Location = new System.Drawing.Point(252, 8);
            this.MaxTMNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxTMNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxTMNumericUpDown.Name = "MaxTMNumericUpDown";
            this.MaxTMNumericUpDown.Size = new System.Drawing.Size(70, 19);
            this.MaxTMNumericUpDown.TabIndex = 1;
            this.MaxTMNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MaxTMLabel
            // 
            this.MaxTMLabel.AutoSize = true;
            this.MaxTMLabel.Location = new System.Drawing.Point(6, 8);
            this.MaxTMLabel.Name = "MaxTMLabel";
            this.MaxTMLabel.Size = new System.Drawing.Size(113, 12);
            this.MaxTMLabel.TabIndex = 0;
            this.MaxTMLabel.Text = "翻訳メモリ最大検索数";
            // 
            // DisplayTabPage
            // 
            this.DisplayTabPage.Controls.Add(this.label11);
            this.DisplayTabPage.Controls.Add(this.HitCountDataGridViewAutoSizeAllCellsCheckBox);
            this.DisplayTabPage.Controls.Add(this.TMDataGridViewAutoSizeAllCellsCheckBox);
            this.DisplayTabPage.Controls.Add(this.TermDataGridViewAutoSizeAllCellsCheckBox);
            this.DisplayTabPage.Controls.Add(this.AfterGridViewAutoSizeAllCellsCheckBox);
            this.DisplayTabPage.Controls.Add(this.BeforeGridViewAutoSizeAllCellsCheckBox);
            this.DisplayTabPage.Location = new System.Drawing.Point(4, 21);
            this.DisplayTabPage.Name = "DisplayTabPage";
            this.DisplayTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DisplayTabPage.Size = new System.Drawing.Size(535, 250);
            this.DisplayTabPage.TabIndex = 3;
            this.DisplayTabPage.Text = "表示";
            this.DisplayTabPage.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(364, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "セルの内容がすべて表示されるようにグリッドのセルの高さを自動的に調整する";
            // 
            // HitCountDataGridViewAutoSizeAllCellsCheckBox
            // 
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.AutoSize = true;
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.Location = new System.Drawing.Point(27, 106);
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.Name = "HitCountDataGridViewAutoSizeAllCellsCheckBox";
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.Size = new System.Drawing.Size(115, 16);
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.TabIndex = 4;
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.Text = "ウェブ検索のグリッド";
            this.HitCountDataGridViewAutoSizeAllCellsCheckBox.UseVisualStyleBackColor = true;
            // 
            // TMDataGridViewAutoSizeAllCellsCheckBox
            // 
            this.TMDataGridViewAutoSizeAllCellsCheckBox.AutoSize = true;
            this.TMDataGridViewAutoSizeAllCellsCheckBox.Location = new System.Drawing.Point(27, 84);
            this.TMDataGridViewAutoSizeAllCellsCheckBox.Name = "TMDataGridViewAutoSizeAllCellsCheckBox";
            this.TMDataGridViewAutoSizeAllCellsCheckBox.Size = new System.Drawing.Size(114, 16);
            this.TMDataGridViewAutoSizeAllCellsCheckBox.TabIndex = 3;
            this.TMDataGridViewAutoSizeAllCellsCheckBox.Text = "翻訳メモリのグリッド";
            this.TMDataGridViewAutoSizeAllCellsCheckBox.UseVisualStyleBackColor = true;
            // 
            // TermDataGridViewAutoSizeAllCellsCheckBox
            // 
            this.TermDataGridViewAutoSizeAllCellsCheckBox.AutoSize = true;
            this.TermDataGridViewAutoSizeAllCellsCheckBox.Location = new System.Drawing.Point(27, 62);
            this.TermDataGridViewAutoSizeAllCellsCheckBox.Name = "TermDataGridViewAutoSizeAllCellsCheckBox";
            this.TermDataGridViewAutoSizeAllCellsCheckBox.Size = new System.Drawing.Size(102, 16);
            this.TermDataGridViewAutoSizeAllCellsCheckBox.TabIndex = 2;
            this.TermDataGridViewAutoSizeAllCellsCheckBox.Text = "用語集のグリッド";
            this.TermDataGridViewAutoSizeAllCellsCheckBox.UseVisualStyleBackColor = true;
            // 
            // AfterGridViewAutoSizeAllCellsCheckBox
            // 
            this.AfterGridViewAutoSizeAllCellsCheckBox.AutoSize = true;
            this.AfterGridViewAutoSizeAllCellsCheckBox.Location = new System.Drawing.Point(27, 40);
            this.AfterGridViewAutoSizeAllCellsCheckBox.Name = "AfterGridViewAutoSizeAllCellsCheckBox";
            this.AfterGridViewAutoSizeAllCellsCheckBox.Size = new System.Drawing.Size(78, 16);
            this.AfterGridViewAutoSizeAllCellsCheckBox.TabIndex = 1;
            this.AfterGridViewAutoSizeAllCellsCheckBox.Text = "後のグリッド";
            this.AfterGridViewAutoSizeAllCellsCheckBox.UseVisualStyleBackColor = true;
            // 
            // BeforeGridViewAutoSizeAllCellsCheckBox
            // 
            this.BeforeGridViewAutoSizeAllCellsCheckBox.AutoSize = true;
            this.BeforeGridViewAutoSizeAllCellsCheckBox.Location = new System.Drawing.Point(27, 18);
            this.BeforeGridViewAutoSizeAllCellsCheckBox.Name = "BeforeGridViewAutoSizeAllCellsCheckBox";
            this.BeforeGridViewAutoSizeAllCellsCheckBox.Size = new System.Drawing.Size(78, 16);
            this.BeforeGridViewAutoSizeAllCellsCheckBox.TabIndex = 0;
            this.BeforeGridViewAutoSizeAllCellsCheckBox.Text = "前のグリッド";
            this.BeforeGridViewAutoSizeAllCellsCheckBox.UseVisualStyleBackColor = true;
            // 
            // SeparatorTabPage
            // 
            this.SeparatorTabPage.Controls.Add(this.PeriodSpecializedCheckBox);
            this.SeparatorTabPage.Controls.Add(this.label10);
            this.SeparatorTabPage.Controls.Add(this.SeparatorTextBox);
            this.SeparatorTabPage.Location = new System.Drawing.Point(4, 21);
            this.SeparatorTabPage.Name = "SeparatorTabPage";
            this.SeparatorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SeparatorTabPage.Size = new System.Drawing.Size(535, 250);
            this.SeparatorTabPage.TabIndex = 4;
            this.SeparatorTabPage.Text = "区切り文字";
            this.SeparatorTabPage.UseVisualStyleBackColor = true;
            // 
            // PeriodSpecializedCheckBox
            // 
            this.PeriodSpecializedCheckBox.AutoSize = true;
            this.PeriodSpecializedCheckBox.Location = new System.Drawing.Point(8, 43);
            this.PeriodSpecializedCheckBox.Name = "PeriodSpecializedCheckBox";
            this.PeriodSpecializedCheckBox.Size = new System.Drawing.Size(417, 16);
            this.PeriodSpecializedCheckBox.TabIndex = 2;
            this.PeriodSpecializedCheckBox.Text = "ピリオドの場合、次の文字が空白で、その次の文字が小文字でない場合のみ区切る";
            this.PeriodSpecializedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(191, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "原文を読み込むとき、区切りとなる文字";
            // 
            // SeparatorTextBox
            // 
            this.SeparatorTextBox.Location = new System.Drawing.Point(26, 18);
            this.SeparatorTextBox.Name = "SeparatorTextBox";
            this.SeparatorTextBox.Size = new System.Drawing.Size(503, 19);
            this.SeparatorTextBox.TabIndex = 0;
            // 
            // SaveTabPage
            // 
            this.SaveTabPage.Controls.Add(this.label13);
            this.SaveTabPage.Controls.Add(this.AutoSaveTimerIntervalNumericUpDown);
            this.SaveTabPage.Controls.Add(this.label12);
            this.SaveTabPage.Location = new System.Drawing.Point(4, 21);
            this.SaveTabPage.Name = "SaveTabPage";
            this.SaveTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SaveTabPage.Size = new System.Drawing.Size(535, 250);
            this.SaveTabPage.TabIndex = 5;
            this.SaveTabPage.Text = "保存";
            this.SaveTabPage.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(145, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "秒";
            // 
            // AutoSaveTimerIntervalNumericUpDown
            // 
            this.AutoSaveTimerIntervalNumericUpDown.Location = new System.Drawing.Point(19, 18);
            this.AutoSaveTimerIntervalNumericUpDown.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.AutoSaveTimerIntervalNumericUpDown.Name = "AutoSaveTimerIntervalNumericUpDown";
            this.AutoSaveTimerIntervalNumericUpDown.Size = new System.Drawing.Size(120, 19);
            this.AutoSaveTimerIntervalNumericUpDown.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(192, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "自動保存の間隔 (0で自動保存しない)";
            // 
            // HitCountTabPage
            // 
            this.HitCountTabPage.Controls.Add(this.HitCountWebSiteTextBox);
            this.HitCountTabPage.Controls.Add(this.label17);
            this.HitCountTabPage.Location = new System.Drawing.Point(4, 21);
            this.HitCountTabPage.Name = "HitCountTabPage";
            this.HitCountTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HitCountTabPage.Size = new System.Drawing.Size(535, 250);
            this.HitCountTabPage.TabIndex = 6;
            this.HitCountTabPage.Text = "ウェブ検索";
            this.HitCountTabPage.UseVisualStyleBackColor = true;
            // 
            // HitCountWebSiteTextBox
            // 
            this.HitCountWebSiteTextBox.Location = new System.Drawing.Point(8, 18);
            this.HitCountWebSiteTextBox.Name = "HitCountWebSiteTextBox";
            this.HitCountWebSiteTextBox.Size = new System.Drawing.Size(521, 19);
            this.HitCountWebSiteTextBox.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "検索に使うアドレス";
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(12, 293);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(185, 23);
            this.ResetButton.TabIndex = 8;
            this.ResetButton.Text = "初期設定に戻す";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // CancellingButton
            // 
            this.CancellingButton.Location = new System.Drawing.Point(470, 293);
            this.CancellingButton.Name = "CancellingButton";
            this.CancellingButton.Size = new System.Drawing.Size(75, 23);
            this.CancellingButton.TabIndex = 9;
            this.CancellingButton.Text = "キャンセル";
            this.CancellingButton.UseVisualStyleBackColor = true;
            // 
            // ReplaceMinimumScoreLabel
            // 
            this.ReplaceMinimumScoreLabel.AutoSize = true;
            this.ReplaceMinimumScoreLabel.Location = new System.Drawing.Point(20, 218);
            this.ReplaceMinimumScoreLabel.Name = "ReplaceMinimumScoreLabel";
            this.ReplaceMinimumScoreLabel.Size = new System.Drawing.Size(107, 12);
            this.ReplaceMinimumScoreLabel.TabIndex = 23;
            this.ReplaceMinimumScoreLabel.Text = "置換を行う最小スコア";
            // 
            // ReplaceMinimumScoreNumericUpDown
            // 
            this.ReplaceMinimumScoreNumericUpDown.Location = new System.Drawing.Point(198, 216);
            this.ReplaceMinimumScoreNumericUpDown.Name = "ReplaceMinimumScoreNumericUpDown";
            this.ReplaceMinimumScoreNumericUpDown.Size = new System.Drawing.Size(65, 19);
            this.ReplaceMinimumScoreNumericUpDown.TabIndex = 24;
            // 
            // DetailSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 322);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.CancellingButton);
            this.Controls.Add(this.DetailSettingsTabControl);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetailSettingsForm";
            this.Text = "詳細設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DetailSettingsForm_FormClosed);
            this.Load += new System.EventHandler(this.DetailSettingsForm_Load);
            this.DetailSettingsTabControl.ResumeLayout(false);
            this.CultureTabPage.ResumeLayout(false);
            this.CultureTabPage.PerformLayout();
            this.TranslationTabPage.ResumeLayout(false);
            this.TranslationTabPage.PerformLayout();
            this.TermTabPage.ResumeLayout(false);
            this.TermTabPage.PerformLayout();
            this.TMTabPage.ResumeLayout(false);
            this.TMTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinMatchingPercentNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMWeightSelectedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMWeightNormalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTMNumericUpDown)).EndInit();
            this.DisplayTabPage.ResumeLayout(false);
            this.DisplayTabPage.PerformLayout();
            this.SeparatorTabPage.ResumeLayout(false);
            this.SeparatorTabPage.PerformLayout();
            this.SaveTabPage.ResumeLayout(false);
            this.SaveTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoSaveTimerIntervalNumericUpDown)).EndInit();
            this.HitCountTabPage.ResumeLayout(false);
            this.HitCountTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceMinimumScoreNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
