using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Isometry
{
    public class FindReplaceForm : Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public OpenFileDialog OpenTargetFileDialog;
        public OpenFileDialog openTermFileDialog;
        public OpenFileDialog openTMDialog;
        public System.ComponentModel.BackgroundWorker SearchTranslationBackgroundWorker;
        private Button ReplaceAllRemainedButton;
        private Button ReplaceAll;
        private Label label1;
        private Button SearchNext;
        private CheckBox RegularExpressionCheckBox;
        private Label label2;
        private CheckBox BeforeCheckBox;
        private CheckBox CurrentLineCheckBox;
        private CheckBox AfterCheckBox;
        private CheckBox SourceCheckBox;
        private CheckBox TargetCheckBox;
        private ComboBox FindComboBox;
        private ComboBox ReplaceComboBox;
        private Button Replace;
        private CheckBox CaseCheckBox;
        private CheckBox ReverseCheckBox;
        private CheckBox WholeWordCheckBox;
        private CheckBox UntilEndCheckBox;
        private CheckBox SetRangeCheckBox;
        private NumericUpDown RangeStartNumericUpDown;
        private NumericUpDown RangeEndNumericUpDown;
        private Label RangeStartLabel;
        private Label RangeEndLabel;
        private Button CloseButton;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindReplaceForm));
            this.ReplaceAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchNext = new System.Windows.Forms.Button();
            this.RegularExpressionCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BeforeCheckBox = new System.Windows.Forms.CheckBox();
            this.CurrentLineCheckBox = new System.Windows.Forms.CheckBox();
            this.AfterCheckBox = new System.Windows.Forms.CheckBox();
            this.SourceCheckBox = new System.Windows.Forms.CheckBox();
            this.TargetCheckBox = new System.Windows.Forms.CheckBox();
            this.FindComboBox = new System.Windows.Forms.ComboBox();
            this.ReplaceComboBox = new System.Windows.Forms.ComboBox();
            this.Replace = new System.Windows.Forms.Button();
            this.CaseCheckBox = new System.Windows.Forms.CheckBox();
            this.ReverseCheckBox = new System.Windows.Forms.CheckBox();
            this.WholeWordCheckBox = new System.Windows.Forms.CheckBox();
            this.ReplaceAllRemainedButton = new System.Windows.Forms.Button();
            this.UntilEndCheckBox = new System.Windows.Forms.CheckBox();
            this.SetRangeCheckBox = new System.Windows.Forms.CheckBox();
            this.RangeStartNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RangeEndNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RangeStartLabel = new System.Windows.Forms.Label();
            this.RangeEndLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RangeStartNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEndNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ReplaceAll
            // 
            this.ReplaceAll.Location = new System.Drawing.Point(90, 183);
            this.ReplaceAll.Name = "ReplaceAll";
            this.ReplaceAll.Size = new System.Drawing.Size(75, 23);
            this.ReplaceAll.TabIndex = 0;
            this.ReplaceAll.Text = "全置換";
            this.ReplaceAll.UseVisualStyleBackColor = true;
            this.ReplaceAll.Click += new System.EventHandler(this.ReplaceAll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "検索する文字列";
            // 
            // SearchNext
            // 
            this.SearchNext.Location = new System.Drawing.Point(9, 159);
            this.SearchNext.Name = "SearchNext";
            this.SearchNext.Size = new System.Drawing.Size(75, 23);
            this.SearchNext.TabIndex = 2;
            this.SearchNext.Text = "次を検索";
            this.SearchNext.UseVisualStyleBackColor = true;
            this.SearchNext.Click += new System.EventHandler(this.SearchNext_Click);
            // 
            // RegularExpressionCheckBox
            // 
            this.RegularExpressionCheckBox.AutoSize = true;
            this.RegularExpressionCheckBox.Location = new System.Drawing.Point(147, 6);
            this.RegularExpressionCheckBox.Name = "RegularExpressionCheckBox";
            this.RegularExpressionCheckBox.Size = new System.Drawing.Size(72, 16);
            this.RegularExpressionCheckBox.TabIndex = 3;
            this.RegularExpressionCheckBox.Text = "正規表現";
            this.RegularExpressionCheckBox.UseVisualStyleBackColor = true;
            this.RegularExpressionCheckBox.CheckedChanged += new System.EventHandler(this.RegularExpressionCheckBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "置換後の文字列";
            // 
            // BeforeCheckBox
            // 
            this.BeforeCheckBox.AutoSize = true;
            this.BeforeCheckBox.Location = new System.Drawing.Point(9, 91);
            this.BeforeCheckBox.Name = "BeforeCheckBox";
            this.BeforeCheckBox.Size = new System.Drawing.Size(111, 16);
            this.BeforeCheckBox.TabIndex = 7;
            this.BeforeCheckBox.Text = "現在行より前の行";
            this.BeforeCheckBox.UseVisualStyleBackColor = true;
            this.BeforeCheckBox.CheckedChanged += new System.EventHandler(this.BeforeCheckBox_CheckedChanged);
            // 
            // CurrentLineCheckBox
            // 
            this.CurrentLineCheckBox.AutoSize = true;
            this.CurrentLineCheckBox.Location = new System.Drawing.Point(9, 113);
            this.CurrentLineCheckBox.Name = "CurrentLineCheckBox";
            this.CurrentLineCheckBox.Size = new System.Drawing.Size(60, 16);
            this.CurrentLineCheckBox.TabIndex = 8;
            this.CurrentLineCheckBox.Text = "現在行";
            this.CurrentLineCheckBox.UseVisualStyleBackColor = true;
            this.CurrentLineCheckBox.CheckedChanged += new System.EventHandler(this.CurrentLineCheckBox_CheckedChanged);
            // 
            // AfterCheckBox
            // 
            this.AfterCheckBox.AutoSize = true;
            this.AfterCheckBox.Location = new System.Drawing.Point(9, 135);
            this.AfterCheckBox.Name = "AfterCheckBox";
            this.AfterCheckBox.Size = new System.Drawing.Size(111, 16);
            this.AfterCheckBox.TabIndex = 9;
            this.AfterCheckBox.Text = "現在行より後の行";
            this.AfterCheckBox.UseVisualStyleBackColor = true;
            this.AfterCheckBox.CheckedChanged += new System.EventHandler(this.AfterCheckBox_CheckedChanged);
            // 
            // SourceCheckBox
            // 
            this.SourceCheckBox.AutoSize = true;
            this.SourceCheckBox.Location = new System.Drawing.Point(171, 100);
            this.SourceCheckBox.Name = "SourceCheckBox";
            this.SourceCheckBox.Size = new System.Drawing.Size(48, 16);
            this.SourceCheckBox.TabIndex = 10;
            this.SourceCheckBox.Text = "原文";
            this.SourceCheckBox.UseVisualStyleBackColor = true;
            this.SourceCheckBox.CheckedChanged += new System.EventHandler(this.SourceCheckBox_CheckedChanged);
            // 
            // TargetCheckBox
            // 
            this.TargetCheckBox.AutoSize = true;
            this.TargetCheckBox.Location = new System.Drawing.Point(171, 122);
            this.TargetCheckBox.Name = "TargetCheckBox";
            this.TargetCheckBox.Size = new System.Drawing.Size(48, 16);
            this.TargetCheckBox.TabIndex = 11;
            this.TargetCheckBox.Text = "訳文";
            this.TargetCheckBox.UseVisualStyleBackColor = true;
            this.TargetCheckBox.CheckedChanged += new System.EventHandler(this.TargetCheckBox_CheckedChanged);
            // 
            // FindComboBox
            // 
            this.FindComboBox.FormattingEnabled = true;
            this.FindComboBox.Location = new System.Drawing.Point(14, 21);
            this.FindComboBox.Name = "FindComboBox";
            this.FindComboBox.Size = new System.Drawing.Size(121, 20);
            this.FindComboBox.TabIndex = 12;
            this.FindComboBox.TextChanged += new System.EventHandler(this.FindComboBox_TextChanged);
            // 
            // ReplaceComboBox
            // 
            this.ReplaceComboBox.FormattingEnabled = true;
            this.ReplaceComboBox.Location = new System.Drawing.Point(14, 62);
            this.ReplaceComboBox.Name = "ReplaceComboBox";
            this.ReplaceComboBox.Size = new System.Drawing.Size(121, 20);
            this.ReplaceComboBox.TabIndex = 13;
            this.ReplaceComboBox.TextChanged += new System.EventHandler(this.ReplaceComboBox_TextChanged);
            // 
            // Replace
            // 
            this.Replace.Location = new System.Drawing.Point(90, 159);
            this.Replace.Name = "Replace";
            this.Replace.Size = new System.Drawing.Size(75, 23);
            this.Replace.TabIndex = 14;
            this.Replace.Text = "置換";
            this.Replace.UseVisualStyleBackColor = true;
            this.Replace.Click += new System.EventHandler(this.Replace_Click);
            // 
            // CaseCheckBox
            // 
            this.CaseCheckBox.AutoSize = true;
            this.CaseCheckBox.Location = new System.Drawing.Point(147, 28);
            this.CaseCheckBox.Name = "CaseCheckBox";
            this.CaseCheckBox.Size = new System.Drawing.Size(137, 16);
            this.CaseCheckBox.TabIndex = 16;
            this.CaseCheckBox.Text = "大文字と小文字を区別";
            this.CaseCheckBox.UseVisualStyleBackColor = true;
            this.CaseCheckBox.CheckedChanged += new System.EventHandler(this.CaseCheckBox_CheckedChanged);
            // 
            // ReverseCheckBox
            // 
            this.ReverseCheckBox.AutoSize = true;
            this.ReverseCheckBox.Location = new System.Drawing.Point(147, 50);
            this.ReverseCheckBox.Name = "ReverseCheckBox";
            this.ReverseCheckBox.Size = new System.Drawing.Size(70, 16);
            this.ReverseCheckBox.TabIndex = 17;
            this.ReverseCheckBox.Text = "上へ検索";
            this.ReverseCheckBox.UseVisualStyleBackColor = true;
            this.ReverseCheckBox.CheckedChanged += new System.EventHandler(this.ReverseCheckBox_CheckedChanged);
            // 
            // WholeWordCheckBox
            // 
            this.WholeWordCheckBox.AutoSize = true;
            this.WholeWordCheckBox.Location = new System.Drawing.Point(147, 72);
            this.WholeWordCheckBox.Name = "WholeWordCheckBox";
            this.WholeWordCheckBox.Size = new System.Drawing.Size(72, 16);
            this.WholeWordCheckBox.TabIndex = 18;
            this.WholeWordCheckBox.Text = "単語単位";
            this.WholeWordCheckBox.UseVisualStyleBackColor = true;
            this.WholeWordCheckBox.CheckedChanged += new System.EventHandler(this.WholeWordCheckBox_CheckedChanged);
            // 
            // ReplaceAllRemainedButton
            // 
            this.ReplaceAllRemainedButton.Location = new System.Drawing.Point(9, 190);
            this.ReplaceAllRemainedButton.Name = "ReplaceAllRemainedButton";
            this.ReplaceAllRemainedButton.Size = new System.Drawing.Size(75, 39);
            this.ReplaceAllRemainedButton.TabIndex = 19;
            this.ReplaceAllRemainedButton.Text = "残りを全置換";
            this.ReplaceAllRemainedButton.UseVisualStyleBackColor = true;
            this.ReplaceAllRemainedButton.Click += new System.EventHandler(this.ReplaceAllRemainedButton_Click);
            // 
            // UntilEndCheckBox
            // 
            this.UntilEndCheckBox.AutoSize = true;
            this.UntilEndCheckBox.Location = new System.Drawing.Point(171, 144);
            this.UntilEndCheckBox.Name = "UntilEndCheckBox";
            this.UntilEndCheckBox.Size = new System.Drawing.Size(67, 16);
            this.UntilEndCheckBox.TabIndex = 20;
            this.UntilEndCheckBox.Text = "終端まで";
            this.UntilEndCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetRangeCheckBox
            // 
            this.SetRangeCheckBox.AutoSize = true;
            this.SetRangeCheckBox.Location = new System.Drawing.Point(171, 166);
            this.SetRangeCheckBox.Name = "SetRangeCheckBox";
            this.SetRangeCheckBox.Size = new System.Drawing.Size(72, 16);
            this.SetRangeCheckBox.TabIndex = 21;
            this.SetRangeCheckBox.Text = "範囲指定";
            this.SetRangeCheckBox.UseVisualStyleBackColor = true;
            this.SetRangeCheckBox.CheckedChanged += new System.EventHandler(this.SetRangeCheckBox_CheckedChanged);
            // 
            // RangeStartNumericUpDown
            // 
            this.RangeStartNumericUpDown.Location = new System.Drawing.Point(212, 188);
            this.RangeStartNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.RangeStartNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RangeStartNumericUpDown.Name = "RangeStartNumericUpDown";
            this.RangeStartNumericUpDown.Size = new System.Drawing.Size(42, 19);
            this.RangeStartNumericUpDown.TabIndex = 22;
            this.RangeStartNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RangeStartNumericUpDown.ValueChanged += new System.EventHandler(this.RangeStartNumericUpDown_ValueChanged);
            // 
            // RangeEndNumericUpDown
            // 
            this.RangeEndNumericUpDown.Location = new System.Drawing.Point(212, 210);
            this.RangeEndNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.RangeEndNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RangeEndNumericUpDown.Name = "RangeEndNumericUpDown";
            this.RangeEndNumericUpDown.Size = new System.Drawing.Size(42, 19);
            this.RangeEndNumericUpDown.TabIndex = 23;
            this.RangeEndNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RangeEndNumericUpDown.ValueChanged += new System.EventHandler(this.RangeEndNumericUpDown_ValueChanged);
            // 
            // RangeStartLabel
            // 
            this.RangeStartLabel.AutoSize = true;
            this.RangeStartLabel.Location = new System.Drawing.Point(260, 190);
            this.RangeStartLabel.Name = "RangeStartLabel";
            this.RangeStartLabel.Size = new System.Drawing.Size(35, 12);
            this.RangeStartLabel.TabIndex = 24;
            this.RangeStartLabel.Text = "行から";
            // 
            // RangeEndLabel
            // 
            this.RangeEndLabel.AutoSize = true;
            this.RangeEndLabel.Location = new System.Drawing.Point(260, 212);
            this.RangeEndLabel.Name = "RangeEndLabel";
            this.RangeEndLabel.Size = new System.Drawing.Size(36, 12);
            this.RangeEndLabel.TabIndex = 25;
            this.RangeEndLabel.Text = "行まで";
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(90, 207);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 26;
            this.CloseButton.Text = "閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // FindReplaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 236);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.RangeEndLabel);
            this.Controls.Add(this.RangeStartLabel);
            this.Controls.Add(this.RangeEndNumericUpDown);
            this.Controls.Add(this.RangeStartNumericUpDown);
            this.Controls.Add(this.SetRangeCheckBox);
            this.Controls.Add(this.UntilEndCheckBox);
            this.Controls.Add(this.ReplaceAllRemainedButton);
            this.Controls.Add(this.WholeWordCheckBox);
            this.Controls.Add(this.ReverseCheckBox);
            this.Controls.Add(this.CaseCheckBox);
            this.Controls.Add(this.SearchNext);
            this.Controls.Add(this.FindComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Replace);
            this.Controls.Add(this.ReplaceComboBox);
            this.Controls.Add(this.TargetCheckBox);
            this.Controls.Add(this.SourceCheckBox);
            this.Controls.Add(this.AfterCheckBox);
            this.Controls.Add(this.CurrentLineCheckBox);
            this.Controls.Add(this.BeforeCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RegularExpressionCheckBox);
            this.Controls.Add(this.ReplaceAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FindReplaceForm";
            this.Text = "検索･置換";
            this.Shown += new System.EventHandler(this.FindReplaceForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindReplaceForm_FormClosing);
            this.Leave += new System.EventHandler(this.FindReplaceForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.RangeStartNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEndNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// Data-bound cells can hold DBNull, which is read as an empty string.
        /// </summary>
        private string GetTextFromObject(object Obj)
        {
            if (Obj == null || Obj == DBNull.Value)
            {
                return string.Empty;
            }
            return (string)Obj;
        }

        private bool GetBooleanFromObject(object Obj)
        {
            if (Obj == null || Obj == DBNull.Value)
            {
                return false;
            }
            return (bool)Obj;
        }

        /// <summary>
        /// Null means the find string was rejected; Search and Replaces then do nothing.
        /// </summary>
        System.Text.RegularExpressions.Regex myRegex = new System.Text.RegularExpressions.Regex("");
        Control MainFormActiveControlName = new Control();
        /// <summary>
        /// One entry per searched cell, plus one for the part of the start cell after the caret.
        /// </summary>
        List<FindReplaceIndex> IndexList = new List<FindReplaceIndex>();
        bool IsSource;
        bool FirstIsSource;
        int FirstIndex;
        /// <summary>
        /// 選択しているレコード
        /// </summary>
        public int Index;
        /// <summary>
        /// 検出するレコードのインデックス
        /// </summary>
        public int LineNomberIndex;
        /// <summary>
        /// 検索を開始するフォーム上のコントロールのインデックス
        /// </summary>
        public ControlName BeforeCurrentAfterControlName;
        /// <summary>
        /// 検索を開始するコントロールのレコードのインデックス
        /// </summary>
        public int StartIndex;
        /// <summary>
        /// 検索を開始する時に、フォーム上でフォーカスを持っていたコントロール
        /// </summary>
        public object Form1FocusedControlObject;
        public bool IsFound;
        public int FirstLineNomberIndex;
        public ControlName FirstBeforeCurrentAfterControlName;
        public bool IsReplaceAll;
        public int ReplacedNum;
        private LocalizeClass Localization = new LocalizeClass();

        string FindReplaceText;
        Form SearchForm;
        DataGridView SearchDataGridView;
        DataGridViewColumn SearchSourceColumn;
        DataGridViewColumn SearchTargetColumn;
        ControlName SearchControlName;
        int SearchLineNom;
        int SearchTextBoxSelectionStart;
        int SearchTextBoxSelectionLength;
        System.Text.RegularExpressions.MatchCollection FindReplaceMatchCollection;
        /// <summary>
        /// The next match to use; it moves down when searching upward.
        /// </summary>
        int FindReplaceMatchCollectionIndex;
        System.Text.RegularExpressions.Match FoundMatch;

        #region FindReplaceForm

        public FindReplaceForm()
        {
            InitializeComponent();
            this.Index = -1;
            this.LineNomberIndex = 0;
            this.BeforeCurrentAfterControlName = ControlName.BeforeGridView;
            this.StartIndex = 0;
            this.IsSource = true;
            this.BeforeCheckBox.Checked = true;
            this.AfterCheckBox.Checked = true;
            this.CurrentLineCheckBox.Checked = true;
            this.SourceCheckBox.Checked = true;
            this.FirstLineNomberIndex = 0;
            this.FirstBeforeCurrentAfterControlName = ControlName.BeforeGridView;
            // These stay disabled until the find text is non-empty.
            SearchNext.Enabled = false;
            ReplaceAll.Enabled = false;
            Replace.Enabled = false;
            ReplaceAllRemainedButton.Enabled = false;
            // This makes the first search build the snapshot.
            NeedInitialize = true;
            CurrentLineCheckBox.Enabled = true;
            BeforeCheckBox.Enabled = true;
            AfterCheckBox.Enabled = true;
            UntilEndCheckBox.Enabled = true;
            RangeStartNumericUpDown.Enabled = false;
            RangeEndNumericUpDown.Enabled = false;
            // Enter runs "find next".
            this.AcceptButton = SearchNext;
            FindComboBox.Focus();
            SetTextLocalization();
        }

        private void FindReplaceForm_Shown(object sender, EventArgs e)
        {
            // With this owner the row-range options are disabled, but their checked state from the
            // constructor still applies.
            if (this.Owner is EditTermForm)
            {
                EditTermForm Owner1 = (EditTermForm)this.Owner;
                this.BeforeCheckBox.Enabled = false;
                this.AfterCheckBox.Enabled = false;
                this.CurrentLineCheckBox.Enabled = false;
                this.SetRangeCheckBox.Enabled = false;
            }
        }

        public void Init()
        {
            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                if (Owner1 != null)
                {
                    for (int i = 0; i < Owner1.FindComboBox.Items.Count; i++)
                    {
                        FindComboBox.Items.Add(Owner1.FindComboBox.Items[i]);
                    }
                    for (int i = 0; i < Owner1.ReplaceComboBox.Items.Count; i++)
                    {
                        ReplaceComboBox.Items.Add(Owner1.ReplaceComboBox.Items[i]);
                    }
                    if (( Owner1.MainFormActiveControlName == ControlName.BeforeGridView))
                    {
                        // A selection of several cells decides the searched columns. Each box is
                        // turned back on only if some selected cell lies in its column.
                        if (Owner1.BeforeGridView.SelectedCells != null)
                        {
                            if (Owner1.BeforeGridView.SelectedCells.Count > 1)
                            {
                                SourceCheckBox.Checked = false;
                                TargetCheckBox.Checked = false;
                                // These hold the lowest and highest selected row.
                                int startRowIndex = 100000;
                                int endRowIndex = -1;
                                foreach (DataGridViewCell cell in Owner1.BeforeGridView.SelectedCells)
                                {
                                    if (cell.ColumnIndex == Owner1.BeforeGridView.Columns["BeforeSourceDataGridViewTextBoxColumn"].Index)
                                    {
                                        SourceCheckBox.Checked = true;
                                    }
                                    if (cell.ColumnIndex == Owner1.BeforeGridView.Columns["BeforeTargetDataGridViewTextBoxColumn"].Index)
                                    {
                                        TargetCheckBox.Checked = true;
                                    }
                                    if (startRowIndex > cell.RowIndex)
                                    {
                                        startRowIndex = cell.RowIndex;
                                    }
                                    if (endRowIndex < cell.RowIndex)
                                    {
                                        endRowIndex = cell.RowIndex;
                                    }
                                }
                                // The 0-based grid rows become the 1-based values of the range
                                // controls, so rows 4..9 become 5..10. A selection within one row
                                // sets no range.
                                if (startRowIndex != endRowIndex)
                                {
                                    SetRange(startRowIndex + 1, endRowIndex + 1);
                                }
                            }
                        }
                    }
                    else if (Owner1.MainFormActiveControlName == ControlName.AfterGridView)
                    {
                        if (Owner1.AfterGridView.SelectedCells != null)
                        {
                            if (Owner1.AfterGridView.SelectedCells.Count > 1)
                            {
                                SourceCheckBox.Checked = false;
                                TargetCheckBox.Checked = false;
                                int startRowIndex = 100000;
                                int endRowIndex = -1;
                                foreach (DataGridViewCell cell in Owner1.AfterGridView.SelectedCells)
                                {
                                    if (cell.ColumnIndex == Owner1.AfterGridView.Columns["AfterSourceDataGridViewTextBoxColumn"].Index)
                                    {
                                        SourceCheckBox.Checked = true;
                                    }
                                    if (cell.ColumnIndex == Owner1.AfterGridView.Columns["AfterTargetDataGridViewTextBoxColumn"].Index)
                                    {
                                        TargetCheckBox.Checked = true;
                                    }
                                    if (startRowIndex > cell.RowIndex)
                                    {
                                        startRowIndex = cell.RowIndex;
                                    }
                                    if (endRowIndex < cell.RowIndex)
                                    {
                                        endRowIndex = cell.RowIndex;
                                    }
                                }
                                if (startRowIndex != endRowIndex)
                                {
                                    SetRange(startRowIndex + 1, endRowIndex + 1);
                                }
                            }
                        }
                    }
                }
                FindComboBox.Focus();
            }
        }

        private void SetRange(int startRowIndex, int endRowIndex)
        {
            SetRangeCheckBox.Checked = true;
            RangeStartNumericUpDown.Value = startRowIndex;
            RangeEndNumericUpDown.Value = endRowIndex;
        }

        private void InitializeFirst()
        {
            int i, index;
            string temp = FindComboBox.Text;
            // Moves the current text to the top of the history without leaving a duplicate.
            if ((index = FindComboBox.Items.IndexOf(FindComboBox.Text)) >= 0)
            {
                FindComboBox.Items.RemoveAt(index);
            }
            FindComboBox.Items.Insert(0, temp);
            FindComboBox.Text = temp;
            // Mono raises TextChanged with an empty text when the selected item is removed, and not
            // always again when the text is set back, so the buttons follow the text here.
            SearchNext.Enabled = ReplaceAll.Enabled = Replace.Enabled = temp.Length > 0;
            string temp1 = ReplaceComboBox.Text;
            if ((index = ReplaceComboBox.Items.IndexOf(ReplaceComboBox.Text)) >= 0)
            {
                ReplaceComboBox.Items.RemoveAt(index);
            }
            ReplaceComboBox.Items.Insert(0, temp1);
            ReplaceComboBox.Text = temp1;
            ReplaceAllRemainedButton.Enabled = false;

            SearchForm = this.Owner;
            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                SearchDataGridView = Owner1.BeforeGridView;
                SearchSourceColumn = Owner1.BeforeGridView.Columns["BeforeSourceDataGridViewTextBoxColumn"];
                SearchTargetColumn = Owner1.BeforeGridView.Columns["BeforeTargetDataGridViewTextBoxColumn"];
                SearchControlName = ControlName.BeforeGridView;
                SearchLineNom = Owner1.LineNom;
                BeforeCurrentAfterControlName = Owner1.MainFormActiveControlName;
                if (Owner1.MainFormActiveControlName == ControlName.SourceRichTextBox)
                {
                    SearchTextBoxSelectionStart = Owner1.SourceRichTextBox.SelectionStart;
                    SearchTextBoxSelectionLength = Owner1.SourceRichTextBox.SelectionLength;
                }
                else if (Owner1.MainFormActiveControlName == ControlName.TargetRichTextBox)
                {
                    SearchTextBoxSelectionStart = Owner1.TargetRichTextBox.SelectionStart;
                    SearchTextBoxSelectionLength = Owner1.TargetRichTextBox.SelectionLength;
                }
                else if (Owner1.MainFormActiveControlName == ControlName.BeforeGridView || Owner1.MainFormActiveControlName == ControlName.AfterGridView)
                {
                    if (SearchDataGridView.EditingControl is TextBox)
                    {
                        SearchTextBoxSelectionStart = ((TextBox)SearchDataGridView.EditingControl).SelectionStart;
                        SearchTextBoxSelectionLength = ((TextBox)SearchDataGridView.EditingControl).SelectionLength;
                    }
                }
                // Cleared here; Search rebuilds the snapshot whenever the owner sets it again.
                Owner1.IsFindReplaceChanged = false;
            }
            else if (this.Owner is EditTermForm)
            {
                EditTermForm Owner1 = (EditTermForm)this.Owner;
                SearchDataGridView = Owner1.TermGridView;
                SearchSourceColumn = Owner1.TermGridView.Columns["SourceDataGridViewColumn"];
                SearchTargetColumn = Owner1.TermGridView.Columns["TargetDataGridViewColumn"];
                SearchControlName = ControlName.EditTermGridView;
                // Before, current and after stay checked but disabled for this owner. Starting at
                // row 0 therefore takes row 0 and every later row, which is the whole grid.
                SearchLineNom = 0;
                BeforeCurrentAfterControlName = ControlName.EditTermGridView;
                Owner1.IsFindReplaceChanged = false;

            }
            else { return; }

            FindReplaceText = string.Empty;
            IndexList.Clear();

            // Builds one text from the chosen cells: all source cells (before, current, after),
            // then all target cells, each followed by "\n". IndexList records where each cell
            // starts and how long it is, so a match position can be mapped back to a row, a column
            // and a position in the cell.
            int FindReplaceRichTextBoxIndex = 0;
            string temp2;
            string temp3 = string.Empty;
            if (SourceChecked)
            {
                if (!SetRangeCheckBox.Checked)
                {
                    if (BeforeChecked)
                    {
                        for (i = 0; i < SearchLineNom; i++)
                        {
                            // The current row may lie past the last grid row, so the loop stops at
                            // the row count.
                            if (i >= SearchDataGridView.Rows.Count) { break; }
                            temp2 = GetTextFromObject(SearchDataGridView[SearchSourceColumn.Index, i].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, true, i, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                    if (CurrentLineChecked)
                    {
                        if (SearchLineNom < SearchDataGridView.Rows.Count)
                        {
                            temp2 = GetTextFromObject(SearchDataGridView[SearchSourceColumn.Index, SearchLineNom].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, true, SearchLineNom, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                    if (AfterChecked)
                    {
                        for (i = SearchLineNom + 1; i < SearchDataGridView.Rows.Count; i++)
                        {
                            temp2 = GetTextFromObject(SearchDataGridView[SearchSourceColumn.Index, i].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, true, i, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                }
                else
                {
                    // The range controls count rows from 1 and the grid from 0. An empty range
                    // (start > end) adds nothing, and rows past the grid's end are cut off.
                    for (i = (int)RangeStartNumericUpDown.Value - 1; i <= (int)RangeEndNumericUpDown.Value - 1; i++)
                    {
                        if (i >= SearchDataGridView.Rows.Count) { break; }
                        temp2 = GetTextFromObject(SearchDataGridView[SearchSourceColumn.Index, i].Value);
                        IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, true, i, temp2.Length));
                        temp3 = temp3 + temp2 + "\n";
                        FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                    }
                }
            }
            if (TargetChecked)
            {
                if (!SetRangeCheckBox.Checked)
                {
                    if (BeforeChecked)
                    {
                        for (i = 0; i < SearchLineNom; i++)
                        {
                            if (i >= SearchDataGridView.Rows.Count) { break; }
                            temp2 = GetTextFromObject(SearchDataGridView[SearchTargetColumn.Index, i].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, false, i, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                    if (CurrentLineChecked)
                    {
                        if (SearchLineNom < SearchDataGridView.Rows.Count)
                        {
                            temp2 = GetTextFromObject(SearchDataGridView[SearchTargetColumn.Index, SearchLineNom].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, false, SearchLineNom, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                    if (AfterChecked)
                    {
                        for (i = SearchLineNom + 1; i < SearchDataGridView.Rows.Count; i++)
                        {
                            temp2 = GetTextFromObject(SearchDataGridView[SearchTargetColumn.Index, i].Value);
                            IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, false, i, temp2.Length));
                            temp3 = temp3 + temp2 + "\n";
                            FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                        }
                    }
                }
                else
                {
                    for (i = (int)RangeStartNumericUpDown.Value - 1; i <= (int)RangeEndNumericUpDown.Value - 1; i++)
                    {
                        if (i >= SearchDataGridView.Rows.Count) { break; }
                        temp2 = GetTextFromObject(SearchDataGridView[SearchTargetColumn.Index, i].Value);
                        IndexList.Add(new FindReplaceIndex(FindReplaceRichTextBoxIndex, SearchControlName, false, i, temp2.Length));
                        temp3 = temp3 + temp2 + "\n";
                        FindReplaceRichTextBoxIndex = FindReplaceRichTextBoxIndex + temp2.Length + 1;
                    }
                }
            }
            FindReplaceText = temp3;

            if (SearchControlName == ControlName.BeforeGridView || SearchControlName == ControlName.AfterGridView || SearchControlName == ControlName.EditTermGridView)
            {
                if (SearchDataGridView.EditingControl is TextBox)
                {
                    TextBox temp4 = (TextBox)SearchDataGridView.EditingControl;
                    // SelectionStart - 1 is the character before the caret, so the first match can
                    // begin right at the caret. -1 means the start of the cell.
                    Index = temp4.SelectionStart - 1;
                }
                else
                {
                    Index = -1;
                }
                if (SearchDataGridView.CurrentCell == null)
                {
                    LineNomberIndex = 0;
                    IsSource = true;
                }
                else
                {
                    LineNomberIndex = SearchDataGridView.CurrentCell.RowIndex;
                    if (SearchDataGridView.CurrentCell.ColumnIndex == SearchTargetColumn.Index)
                    {
                        IsSource = false;
                    }
                    else
                    {
                        IsSource = true;
                    }
                }
            }
            else if (SearchControlName == ControlName.SourceRichTextBox)
            {
                Index = SearchTextBoxSelectionStart - 1;
                LineNomberIndex = 0;
                IsSource = true;
            }
            else if (SearchControlName == ControlName.TargetRichTextBox)
            {
                Index = SearchTextBoxSelectionStart - 1;
                LineNomberIndex = 0;
                IsSource = false;
            }
            else
            {
                LineNomberIndex = 0;
                IsSource = true;
                Index = -1;
            }

            FirstBeforeCurrentAfterControlName = BeforeCurrentAfterControlName;
            FirstLineNomberIndex = LineNomberIndex;
            FirstIsSource = IsSource;
            FirstIndex = Index;
            FirstFindReplaceRichTextBoxIndex = -1;
            // With a row range the search always starts at the first row of the range, and the
            // caret is ignored.
            if (!SetRangeCheckBox.Checked)
            {
                bool Found=false;
                for (i = 0; i < IndexList.Count; i++)
                {
                    // The caret is a starting point only when focus was in a grid. Otherwise
                    // FirstFindReplaceRichTextBoxIndex stays -1 and the search starts at the first
                    // cell.
                    if (FirstBeforeCurrentAfterControlName == SearchControlName || FirstBeforeCurrentAfterControlName == ControlName.AfterGridView)
                    {
                        if (IndexList[i].IsSource == IsSource)
                        {
                            if (IndexList[i].FindReplaceControlName == SearchControlName || IndexList[i].FindReplaceControlName == ControlName.AfterGridView)
                            {
                                if (IndexList[i].DataGridViewIndex == FirstLineNomberIndex)
                                {
                                    // This is the position in the searched text of the character
                                    // just before the caret, because Index is SelectionStart - 1.
                                    FirstFindReplaceRichTextBoxIndex = IndexList[i].FindReplaceRichTextBoxIndex + FirstIndex;
                                    // This extra entry covers the rest of the current cell after
                                    // the caret, which the rotation moves to the start of the
                                    // searched text. Its offset is -SelectionStart, so a match at
                                    // rotated position p maps to cell position p + SelectionStart.
                                    // For example, with "ab\ncd\n" and the caret after "c" in row
                                    // 1, the text becomes "d\nab\nc" and this entry has offset -1,
                                    // so "d" at 0 maps to position 1 of "cd".
                                    IndexList.Add(new FindReplaceIndex(IndexList[i].FindReplaceRichTextBoxIndex - FirstFindReplaceRichTextBoxIndex - 1, IndexList[i].FindReplaceControlName, IndexList[i].IsSource, IndexList[i].DataGridViewIndex, IndexList[i].Length));
                                    Found = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // The loop skips the entry just added, because its offset is already relative to
                // the caret. The other offsets are shifted and wrapped by the text length: in the
                // example above, row 0 moves from 0 to 2 and row 1 from 3 to 5, where the part of
                // "cd" before the caret now sits. When no start cell was found,
                // FirstFindReplaceRichTextBoxIndex is -1 and every offset stays as it was. Each
                // entry adds at least one "\n", so the length is never zero inside this loop.
                for (i = 0; i < IndexList.Count-(Found?1:0); i++)
                {
                    IndexList[i].FindReplaceRichTextBoxIndex = (IndexList[i].FindReplaceRichTextBoxIndex - FirstFindReplaceRichTextBoxIndex - 1 + FindReplaceText.Length) % FindReplaceText.Length;
                }
                if (!UntilEndCheckBox.Checked)
                {
                    // Rotates the text so it starts just after the caret and wraps around to the
                    // caret. A forward search therefore runs from the caret through every other
                    // cell and ends with the part of the start cell before the caret. With
                    // FirstFindReplaceRichTextBoxIndex at -1, the text is unchanged.
                    FindReplaceText = FindReplaceText.Substring(FirstFindReplaceRichTextBoxIndex + 1) + FindReplaceText.Substring(0, FirstFindReplaceRichTextBoxIndex + 1);
                }
                else
                {
                    // Drops the wrapped part, so the search stops at the end of the searched cells
                    // instead of coming back to the caret. Entries whose offsets now lie past the
                    // end are never reached.
                    FindReplaceText = FindReplaceText.Substring(FirstFindReplaceRichTextBoxIndex + 1);
                }
            }
            myRegex = CheckValidnessOfFindString();
            if (myRegex == null)
            {
                return;
            }
            // Matches are taken once from this snapshot. Later edits to the grid are not searched
            // again until the next rebuild.
            FindReplaceMatchCollection = myRegex.Matches(FindReplaceText);
            FoundMatch = null;
            if (ReverseCheckBox.Checked)
            {
                // In the rotated text the last match is the nearest one before the caret, so
                // walking backward searches upward from there.
                FindReplaceMatchCollectionIndex = FindReplaceMatchCollection.Count - 1;
            }
            else
            {
                FindReplaceMatchCollectionIndex = 0;
            }
        }

        private string EscapeAllLetters(string original)
        {
            string result = string.Empty;
            foreach (char c in original.ToCharArray())
            {
                result = result + @"\" + c;
            }
            return result;
        }

        /// <summary>
        /// Makes the next search rebuild from the caret. Clearing the current cell leaves the cell
        /// that held the match.
        /// </summary>
        public void BackToInitiateState()
        {
            NeedInitialize = true;
            FoundMatch = null;
            FindReplaceMatchCollection = null;
            myRegex = null;
            SearchDataGridView.CurrentCell = null;

            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                Owner1.TargetRichTextBox.Focus();
            }
            else if (this.Owner is EditTermForm)
            {
                EditTermForm Owner1 = this.Owner as EditTermForm;
            }
        }

        /// <summary>
        /// Writes the history, including the order set by InitializeFirst, back to the owner's
        /// lists, which Init copied from.
        /// </summary>
        private void FindReplaceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                Owner1.FindComboBox.Items.Clear();
                Owner1.ReplaceComboBox.Items.Clear();
                for (int i = 0; i < FindComboBox.Items.Count; i++)
                {
                    Owner1.FindComboBox.Items.Add(FindComboBox.Items[i]);
                }
                for (int i = 0; i < ReplaceComboBox.Items.Count; i++)
                {
                    Owner1.ReplaceComboBox.Items.Add(ReplaceComboBox.Items[i]);
                }
            }
        }
        #endregion

        #region FindReplaceFormCommon



        /// <summary>
        /// These read the controls live, so they give the options at call time, not those the
        /// current snapshot was built with.
        /// </summary>
        public bool SourceChecked
        {
            get { return SourceCheckBox.Checked; }
        }

        public bool TargetChecked
        {
            get { return TargetCheckBox.Checked; }
        }

        public bool BeforeChecked
        {
            get { return BeforeCheckBox.Checked; }
        }

        public bool AfterChecked
        {
            get { return AfterCheckBox.Checked; }
        }

        public bool CurrentLineChecked
        {
            get { return CurrentLineCheckBox.Checked; }
        }

        public bool RegularExpressionChecked
        {
            get { return RegularExpressionCheckBox.Checked; }
        }

        public bool CaseChecked
        {
            get { return CaseCheckBox.Checked; }
        }

        public bool ReverseChecked
        {
            get { return ReverseCheckBox.Checked; }
        }

        public bool WholeWordChecked
        {
            get { return WholeWordCheckBox.Checked; }
        }

        public string FindString
        {
            get { return FindComboBox.Text; }
        }


        public string ReplaceString
        {
            get { return ReplaceComboBox.Text; }
        }
        #endregion

        /// <summary>
        /// Returns the first entry whose range [offset, offset + Length) holds Index. A negative
        /// Index, or a position on a "\n" separator, belongs to no cell and gives null.
        /// </summary>
        private FindReplaceIndex GetLineNom()
        {
            if (Index < 0)
            {
                return null;
            }
            FindReplaceIndex ReturnValue = null;
            for (int i = 0; i < IndexList.Count; i++)
            {
                if (Index >= IndexList[i].FindReplaceRichTextBoxIndex && Index < IndexList[i].FindReplaceRichTextBoxIndex + IndexList[i].Length)
                {
                    ReturnValue = IndexList[i];
                    break;
                }
            }
            return ReturnValue;
        }

        private void BiasIndex(int biaslength)
        {
            foreach (FindReplaceIndex clasIndex in IndexList)
            {
                if (clasIndex.FindReplaceRichTextBoxIndex > Index)
                {
                    clasIndex.FindReplaceRichTextBoxIndex = clasIndex.FindReplaceRichTextBoxIndex + biaslength;
                }
            }
        }

        /// <summary>
        /// 次へ検索
        /// </summary>
        /// <returns>検索した後、カーソル位置が置かれたFindReplaceIndexクラス</returns>
        private FindReplaceIndex MySearchNext()
        {
            // The walk ends when the index runs past either end of the match list. Index -1 then
            // makes GetLineNom return null, which Search reads as "no more matches".
            if (FindReplaceMatchCollectionIndex >= 0 && FindReplaceMatchCollectionIndex < FindReplaceMatchCollection.Count)
            {
                FoundMatch = FindReplaceMatchCollection[FindReplaceMatchCollectionIndex];
                Index = FoundMatch.Index;
                if (GetLineNom() != null)
                {
                    IsFound = true;
                }
                else
                {
                    IsFound = false;
                }
            }
            else
            {
                Index = -1;
                IsFound = false;
                return GetLineNom();
            }
            if (!ReverseCheckBox.Checked)
            {
                FindReplaceMatchCollectionIndex++;
            }
            else
            {
                FindReplaceMatchCollectionIndex--;
            }
            return GetLineNom();
        }

        /// <summary>
        /// Returns null and shows a message for an empty string or an invalid pattern. Callers stop
        /// on null.
        /// </summary>
        private System.Text.RegularExpressions.Regex CheckValidnessOfFindString()
        {
            string FindText = FindComboBox.Text;
            if (FindText == null || FindText.Length == 0)
            {
                MessageBox.Show(Localization.検索する文字を入力してください);
                return null;
            }
            System.Text.RegularExpressions.Regex returnMyRegex = new System.Text.RegularExpressions.Regex(string.Empty);
            if (!RegularExpressionCheckBox.Checked)
            {
                // Without the regular-expression option, the text is matched literally.
                FindText = System.Text.RegularExpressions.Regex.Escape(FindText);
            }
            if (WholeWordCheckBox.Checked)
            {
                // \b needs a word character on one side. A search string that begins or ends with
                // punctuation therefore matches there only where a word character adjoins it.
                FindText = @"\b" + FindText + "\\b";
            }
            // Each cell ends with "\n" in the searched text, so ^ and $ also anchor at cell starts
            // and ends.
            System.Text.RegularExpressions.RegexOptions myRegexOptions = System.Text.RegularExpressions.RegexOptions.Multiline;
            if (!CaseChecked)
            {
                myRegexOptions = myRegexOptions | System.Text.RegularExpressions.RegexOptions.IgnoreCase;
            }
            try
            {
                returnMyRegex = new System.Text.RegularExpressions.Regex(FindText, myRegexOptions);
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(Localization.正しくない正規表現です + "\n" + ae.Message.Substring(4));
                return null;
            }
            return returnMyRegex;
        }

        bool NeedInitialize;

        /// <summary>
        /// The position in the searched text of the character before the caret, or -1 when the text
        /// is not rotated.
        /// </summary>
        int FirstFindReplaceRichTextBoxIndex;


        private bool Search()
        {
            // The snapshot is rebuilt on the first search after an option change, or whenever the
            // owner has flagged an edit since the last rebuild.
            if (NeedInitialize)
            {
                InitializeFirst();
                NeedInitialize = false;
            }
            else
            {
                if (this.Owner is MainForm)
                {
                    MainForm Owner1 = (MainForm)this.Owner;
                    if (Owner1.IsFindReplaceChanged)
                    {
                        InitializeFirst();
                    }
                }
                else if (this.Owner is EditTermForm)
                {
                    EditTermForm Owner1 = (EditTermForm)this.Owner;
                    if (Owner1.IsFindReplaceChanged)
                    {
                        InitializeFirst();
                    }
                }
            }
            if (myRegex == null)
            {
                return false;
            }

            IsFound = false;
            // Once a search has run on the current snapshot, "replace remaining" can continue it.
            // Every option change disables the button again, because the remaining matches belong
            // to the old snapshot.
            ReplaceAllRemainedButton.Enabled = true;
            FindReplaceIndex FindPoint = MySearchNext();
            if (FindPoint == null)
            {
                // During replace-all, reaching the end is silent; the caller reports the count.
                if (!IsFound && !IsReplaceAll)
                {
                    MessageBox.Show(Localization.最後まで検索しました);
                    BackToInitiateState();
                }
                return false;
            }
            int CellSelectionStart;
            int CellSelectionLength;
            DataGridViewCell CellToBeSelected;
            if (FindPoint.IsSource)
            {
                CellToBeSelected = SearchDataGridView[SearchSourceColumn.Index, FindPoint.DataGridViewIndex];
            }
            else
            {
                CellToBeSelected = SearchDataGridView[SearchTargetColumn.Index, FindPoint.DataGridViewIndex];
            }
            // Converts the match position in the searched text to a position inside the cell.
            CellSelectionStart = Index - FindPoint.FindReplaceRichTextBoxIndex;
            CellSelectionLength = FoundMatch.Length;
            SelectFoundText(CellSelectionStart, CellSelectionLength, CellToBeSelected, SearchDataGridView);
            return true;
        }

        private void SelectFoundText(int CellSelectionStart, int CellSelectionLength, DataGridViewCell SelectCell, DataGridView FocusedDataGridView)
        {
            // The current cell is set before BeginEdit so that the edit box belongs to that cell.
            // Replaces later reads the selection from this same edit box.
            FocusedDataGridView.CurrentCell = SelectCell;
            FocusedDataGridView.BeginEdit(false);
            TextBox EditingTextBox = (TextBox)FocusedDataGridView.EditingControl;
            EditingTextBox.Select(CellSelectionStart, CellSelectionLength);
            EditingTextBox.Focus();
        }

        private void SearchNext_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Replace_Click(object sender, EventArgs e)
        {
            Replaces();
            Search();
        }

        private bool Replaces()
        {
            if (NeedInitialize)
            {
                InitializeFirst();
                NeedInitialize = false;
            }
            if (myRegex == null)
            {
                return false;
            }
            FindReplaceIndex LineNom = null;
            TextBox Tbx = (TextBox)SearchDataGridView.EditingControl;
            if (Tbx == null)
            {
                return false;
            }
            // Replaces only when the edit box still selects exactly the text of the last match. If
            // the user moved the selection after searching, nothing is replaced.
            if (FoundMatch != null && FoundMatch.Value == Tbx.SelectedText)
            {
                // Only a regular expression expands substitutions such as $1; plain text goes in as it is.
                string ReplaceText = RegularExpressionCheckBox.Checked ? FoundMatch.Result(ReplaceString) : ReplaceString;
                // The matches were found once in the unchanged searched text, so a forward walk
                // must keep this cell's later matches in step with the edited cell. Moving the
                // offset back by the length change gives the new cell positions, and growing
                // Length keeps the cell's end in the same place. For example, "aXbX" at 10 with X
                // → YY moves to 9 with length 5, so the second X at 13 maps to position 4. A
                // reverse walk only reaches earlier positions, which the edit does not move.
                if (!ReverseChecked)
                {
                    LineNom = GetLineNom();
                    if (LineNom != null)
                    {
                        LineNom.FindReplaceRichTextBoxIndex = LineNom.FindReplaceRichTextBoxIndex
                         - (ReplaceText.Length - Tbx.SelectedText.Length);
                        LineNom.Length = LineNom.Length + (ReplaceText.Length - Tbx.SelectedText.Length);
                        Index = Index + FoundMatch.Value.Length - 1;
                    }
                }
                Tbx.SelectedText = ReplaceText;
                // An empty selection no longer equals a non-empty match, so a second call without
                // a new search replaces nothing.
                Tbx.SelectionLength = 0;
                return true;
            }
            return false;
        }

        private void ReplaceAll_Click(object sender, EventArgs e)
        {
            ReplaceAllOrRemained(false);
        }

        private void ReplaceAllRemainedButton_Click(object sender, EventArgs e)
        {
            ReplaceAllOrRemained(true);
        }

        private void ReplaceAllOrRemained(bool IsReplaceAllRemained)
        {
            // A full replace-all rebuilds the snapshot from the caret. The remaining variant goes
            // on from where the current walk stopped.
            if (!IsReplaceAllRemained)
            {
                InitializeFirst();
            }
            if (myRegex == null)
            {
                return;
            }
            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                Owner1.IsReplaceAll = true;
            }
            else if (this.Owner is EditTermForm)
            {
                EditTermForm Owner1 = (EditTermForm)this.Owner;
                Owner1.IsReplaceAll = true;
            }
            IsReplaceAll = true;
            ReplacedNum = 0;

            // This replaces a match left selected by an earlier search. After a rebuild FoundMatch
            // is null, so this call replaces nothing.
            if (Replaces())
            {
                ReplacedNum++;
            }
            while (Search())
            {
                Replaces();
                ReplacedNum++;
            }
            if (ReplacedNum == 0)
            {
                MessageBox.Show(Localization.見つかりませんでした);
                BackToInitiateState();
            }
            else
            {
                MessageBox.Show(ReplacedNum + Localization.個置換しました);
                BackToInitiateState();
            }
            IsReplaceAll = false;
            if (this.Owner is MainForm)
            {
                MainForm Owner1 = (MainForm)this.Owner;
                Owner1.IsReplaceAll = false;
            }
            else if (this.Owner is EditTermForm)
            {
                EditTermForm Owner1 = (EditTermForm)this.Owner;
                Owner1.IsReplaceAll = false;
            }
        }

        private void FindReplaceForm_Leave(object sender, EventArgs e)
        {
            // Replace comes back only with a change of the find text or the next rebuild.
            Replace.Enabled = false;
        }

        private void FindComboBox_TextChanged(object sender, EventArgs e)
        {
            if (FindComboBox.Text.Length == 0)
            {
                SearchNext.Enabled = false;
                ReplaceAll.Enabled = false;
                Replace.Enabled = false;
            }
            else
            {
                SearchNext.Enabled = true;
                ReplaceAll.Enabled = true;
                Replace.Enabled = true;
            }
            NeedInitialize = true;
        }

        /// <summary>
        /// Any option change makes the next search rebuild the snapshot and its match list.
        /// </summary>
        private void RegularExpressionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void SourceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void ReplaceComboBox_TextChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void BeforeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void CurrentLineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void AfterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void CaseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void ReverseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void WholeWordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void TargetCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void SetRangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
            if (SetRangeCheckBox.Checked)
            {
                CurrentLineCheckBox.Enabled = false;
                BeforeCheckBox.Enabled = false;
                AfterCheckBox.Enabled = false;
                UntilEndCheckBox.Enabled = false;
                RangeStartNumericUpDown.Enabled = true;
                RangeEndNumericUpDown.Enabled = true;
            }
            else
            {
                CurrentLineCheckBox.Enabled = true;
                BeforeCheckBox.Enabled = true;
                AfterCheckBox.Enabled = true;
                UntilEndCheckBox.Enabled = true;
                RangeStartNumericUpDown.Enabled = false;
                RangeEndNumericUpDown.Enabled = false;
            }

        }

        private void RangeStartNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void RangeEndNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NeedInitialize = true;
            ReplaceAllRemainedButton.Enabled = false;
        }

        private void SetTextLocalization()
        {
            Localization = new LocalizeClass();
            ReplaceAll.Text = Localization.全置換;
            label1.Text = Localization.検索する文字列;
            SearchNext.Text = Localization.次を検索;
            RegularExpressionCheckBox.Text = Localization.正規表現;
            label2.Text = Localization.置換後の文字列;
            BeforeCheckBox.Text = Localization.現在行より前の行;
            CurrentLineCheckBox.Text = Localization.現在行;
            AfterCheckBox.Text = Localization.現在行より後の行;
            SourceCheckBox.Text = Localization.原文;
            TargetCheckBox.Text = Localization.訳文;
            Replace.Text = Localization.置換;
            CaseCheckBox.Text = Localization.大文字と小文字を区別;
            ReverseCheckBox.Text = Localization.上へ検索;
            WholeWordCheckBox.Text = Localization.単語単位;
            ReplaceAllRemainedButton.Text = Localization.残りを全置換;
            UntilEndCheckBox.Text = Localization.終端まで;
            SetRangeCheckBox.Text = Localization.範囲指定;
            RangeStartLabel.Text = Localization.行から;
            RangeEndLabel.Text = Localization.行まで;
            this.Text = Localization.c;
            CloseButton.Text = Localization.閉じる;
            // For English, the labels move to the check box's X (171), and the up-down controls
            // move 20 px left of the labels' old X (260 - 20 = 240). The number then appears after
            // the label text.
            if (Properties.Settings.Default.DisplayLanguageIndex == 0)
            {
                int NumericUpDownX = RangeStartLabel.Location.X - 20;
                RangeStartLabel.Location = new Point(SetRangeCheckBox.Location.X, RangeStartLabel.Location.Y);
                RangeEndLabel.Location = new Point(SetRangeCheckBox.Location.X, RangeEndLabel.Location.Y);
                RangeStartNumericUpDown.Location = new Point(NumericUpDownX, RangeStartNumericUpDown.Location.Y);
                RangeEndNumericUpDown.Location = new Point(NumericUpDownX, RangeEndNumericUpDown.Location.Y);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
