namespace Isometry
{
    partial class NewProjectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectForm));
            this.SourceFilePathTextBox = new System.Windows.Forms.TextBox();
            this.SourceFilePathButton = new System.Windows.Forms.Button();
            this.NewProjectFilePathTextBox = new System.Windows.Forms.TextBox();
            this.NewProjectFilePathButton = new System.Windows.Forms.Button();
            this.AddTermButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AddTMButton = new System.Windows.Forms.Button();
            this.SourceOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TermOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TMOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.NewProjectSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.CreateButton = new System.Windows.Forms.Button();
            this.CancellingButton = new System.Windows.Forms.Button();
            this.TMReadDataGridView = new System.Windows.Forms.DataGridView();
            this.TMReadDataGridViewFileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermReadDataGridView = new System.Windows.Forms.DataGridView();
            this.TermReadDataGridViewScoreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermReadDataGridViewFileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TranslationCheckBox = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveTermButton = new System.Windows.Forms.Button();
            this.RemoveTMButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TMReadDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermReadDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // SourceFilePathTextBox
            // 
            this.SourceFilePathTextBox.Location = new System.Drawing.Point(118, 38);
            this.SourceFilePathTextBox.Name = "SourceFilePathTextBox";
            this.SourceFilePathTextBox.ReadOnly = true;
            this.SourceFilePathTextBox.Size = new System.Drawing.Size(397, 19);
            this.SourceFilePathTextBox.TabIndex = 0;
            this.SourceFilePathTextBox.TextChanged += new System.EventHandler(this.SourceFilePathTextBox_TextChanged);
            // 
            // SourceFilePathButton
            // 
            this.SourceFilePathButton.Location = new System.Drawing.Point(521, 36);
            this.SourceFilePathButton.Name = "SourceFilePathButton";
            this.SourceFilePathButton.Size = new System.Drawing.Size(75, 23);
            this.SourceFilePathButton.TabIndex = 1;
            this.SourceFilePathButton.Text = "参照";
            this.SourceFilePathButton.UseVisualStyleBackColor = true;
            this.SourceFilePathButton.Click += new System.EventHandler(this.SourceFilePathButton_Click);
            // 
            // NewProjectFilePathTextBox
            // 
            this.NewProjectFilePathTextBox.Location = new System.Drawing.Point(118, 13);
            this.NewProjectFilePathTextBox.Name = "NewProjectFilePathTextBox";
            this.NewProjectFilePathTextBox.ReadOnly = true;
            this.NewProjectFilePathTextBox.Size = new System.Drawing.Size(397, 19);
            this.NewProjectFilePathTextBox.TabIndex = 2;
            this.NewProjectFilePathTextBox.TextChanged += new System.EventHandler(this.NewProjectFilePathTextBox_TextChanged);
            // 
            // NewProjectFilePathButton
            // 
            this.NewProjectFilePathButton.Location = new System.Drawing.Point(521, 11);
            this.NewProjectFilePathButton.Name = "NewProjectFilePathButton";
            this.NewProjectFilePathButton.Size = new System.Drawing.Size(75, 23);
            this.NewProjectFilePathButton.TabIndex = 3;
            this.NewProjectFilePathButton.Text = "ファイル名";
            this.NewProjectFilePathButton.UseVisualStyleBackColor = true;
            this.NewProjectFilePathButton.Click += new System.EventHandler(this.NewProjectFilePathButton_Click);
            // 
            // AddTermButton
            // 
            this.AddTermButton.Location = new System.Drawing.Point(521, 83);
            this.AddTermButton.Name = "AddTermButton";
            this.AddTermButton.Size = new System.Drawing.Size(75, 23);
            this.AddTermButton.TabIndex = 6;
            this.AddTermButton.Text = "追加";
            this.AddTermButton.UseVisualStyleBackColor = true;
            this.AddTermButton.Click += new System.EventHandler(this.AddTermButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "新規プロジェクト名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "原文";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "用語集";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "翻訳メモリ";
            // 
            // AddTMButton
            // 
            this.AddTMButton.Location = new System.Drawing.Point(521, 253);
            this.AddTMButton.Name = "AddTMButton";
            this.AddTMButton.Size = new System.Drawing.Size(75, 23);
            this.AddTMButton.TabIndex = 12;
            this.AddTMButton.Text = "追加";
            this.AddTMButton.UseVisualStyleBackColor = true;
            this.AddTMButton.Click += new System.EventHandler(this.AddTMButton_Click);
            // 
            // SourceOpenFileDialog
            // 
            this.SourceOpenFileDialog.Filter = "Unicodeテキスト(*.txt)|*.txt|すべてのファイル|*.*";
            // 
            // TermOpenFileDialog
            // 
            this.TermOpenFileDialog.Filter = "タブ区切り(*.txt; *.tsv)|*.txt; *.tsv|すべてのファイル|*.*";
            this.TermOpenFileDialog.Multiselect = true;
            // 
            // TMOpenFileDialog
            // 
            this.TMOpenFileDialog.Multiselect = true;
            // 
            // NewProjectSaveFileDialog
            // 
            this.NewProjectSaveFileDialog.Filter = "Isometryプロジェクトファイル|*.ixml";
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(440, 454);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(75, 23);
            this.CreateButton.TabIndex = 16;
            this.CreateButton.Text = "作成";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // CancellingButton
            // 
            this.CancellingButton.Location = new System.Drawing.Point(521, 454);
            this.CancellingButton.Name = "CancellingButton";
            this.CancellingButton.Size = new System.Drawing.Size(75, 23);
            this.CancellingButton.TabIndex = 17;
            this.CancellingButton.Text = "キャンセル";
            this.CancellingButton.UseVisualStyleBackColor = true;
            this.CancellingButton.Click += new System.EventHandler(this.CancellingButton_Click);
            // 
            // TMReadDataGridView
            // 
            this.TMReadDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.TMReadDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.TMReadDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TMReadDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TMReadDataGridViewFileNameColumn});
            this.TMReadDataGridView.Location = new System.Drawing.Point(118, 254);
            this.TMReadDataGridView.Name = "TMReadDataGridView";
            this.TMReadDataGridView.RowTemplate.Height = 21;
            this.TMReadDataGridView.Size = new System.Drawing.Size(397, 194);
            this.TMReadDataGridView.TabIndex = 18;
            // 
            // TMReadDataGridViewFileNameColumn
            // 
            this.TMReadDataGridViewFileNameColumn.HeaderText = "FileName";
            this.TMReadDataGridViewFileNameColumn.Name = "TMReadDataGridViewFileNameColumn";
            this.TMReadDataGridViewFileNameColumn.ReadOnly = true;
            this.TMReadDataGridViewFileNameColumn.Width = 78;
            // 
            // TermReadDataGridView
            // 
            this.TermReadDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.TermReadDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TermReadDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TermReadDataGridViewScoreColumn,
            this.TermReadDataGridViewFileNameColumn});
            this.TermReadDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.TermReadDataGridView.Location = new System.Drawing.Point(118, 83);
            this.TermReadDataGridView.Name = "TermReadDataGridView";
            this.TermReadDataGridView.RowTemplate.Height = 21;
            this.TermReadDataGridView.Size = new System.Drawing.Size(397, 165);
            this.TermReadDataGridView.TabIndex = 19;
            // 
            // TermReadDataGridViewScoreColumn
            // 
            this.TermReadDataGridViewScoreColumn.HeaderText = "Score";
            this.TermReadDataGridViewScoreColumn.Name = "TermReadDataGridViewScoreColumn";
            this.TermReadDataGridViewScoreColumn.Width = 59;
            // 
            // TermReadDataGridViewFileNameColumn
            // 
            this.TermReadDataGridViewFileNameColumn.HeaderText = "FileName";
            this.TermReadDataGridViewFileNameColumn.Name = "TermReadDataGridViewFileNameColumn";
            this.TermReadDataGridViewFileNameColumn.ReadOnly = true;
            this.TermReadDataGridViewFileNameColumn.Width = 78;
            // 
            // TranslationCheckBox
            // 
            this.TranslationCheckBox.AutoSize = true;
            this.TranslationCheckBox.Location = new System.Drawing.Point(14, 56);
            this.TranslationCheckBox.Name = "TranslationCheckBox";
            this.TranslationCheckBox.Size = new System.Drawing.Size(48, 16);
            this.TranslationCheckBox.TabIndex = 20;
            this.TranslationCheckBox.Text = "対訳";
            this.TranslationCheckBox.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "FileName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "重要度(スコア)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "FileName";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // RemoveTermButton
            // 
            this.RemoveTermButton.Location = new System.Drawing.Point(521, 112);
            this.RemoveTermButton.Name = "RemoveTermButton";
            this.RemoveTermButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveTermButton.TabIndex = 21;
            this.RemoveTermButton.Text = "削除";
            this.RemoveTermButton.UseVisualStyleBackColor = true;
            this.RemoveTermButton.Click += new System.EventHandler(this.RemoveTermButton_Click);
            // 
            // RemoveTMButton
            // 
            this.RemoveTMButton.Location = new System.Drawing.Point(521, 282);
            this.RemoveTMButton.Name = "RemoveTMButton";
            this.RemoveTMButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveTMButton.TabIndex = 22;
            this.RemoveTMButton.Text = "削除";
            this.RemoveTMButton.UseVisualStyleBackColor = true;
            this.RemoveTMButton.Click += new System.EventHandler(this.RemoveTMButton_Click);
            // 
            // NewProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 484);
            this.Controls.Add(this.RemoveTMButton);
            this.Controls.Add(this.RemoveTermButton);
            this.Controls.Add(this.TranslationCheckBox);
            this.Controls.Add(this.TermReadDataGridView);
            this.Controls.Add(this.TMReadDataGridView);
            this.Controls.Add(this.CancellingButton);
            this.Controls.Add(this.CreateButton);
            this.Controls.Add(this.AddTMButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AddTermButton);
            this.Controls.Add(this.NewProjectFilePathButton);
            this.Controls.Add(this.NewProjectFilePathTextBox);
            this.Controls.Add(this.SourceFilePathButton);
            this.Controls.Add(this.SourceFilePathTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewProjectForm";
            this.Text = "新規プロジェクトの作成";
            ((System.ComponentModel.ISupportInitialize)(this.TMReadDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermReadDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox SourceFilePathTextBox;
        private System.Windows.Forms.Button SourceFilePathButton;
        private System.Windows.Forms.TextBox NewProjectFilePathTextBox;
        private System.Windows.Forms.Button NewProjectFilePathButton;
        private System.Windows.Forms.Button AddTermButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AddTMButton;
        private System.Windows.Forms.OpenFileDialog SourceOpenFileDialog;
        private System.Windows.Forms.OpenFileDialog TermOpenFileDialog;
        private System.Windows.Forms.OpenFileDialog TMOpenFileDialog;
        private System.Windows.Forms.SaveFileDialog NewProjectSaveFileDialog;
        private System.Windows.Forms.Button CreateButton;
        private System.Windows.Forms.Button CancellingButton;
        private System.Windows.Forms.DataGridView TMReadDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView TermReadDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.CheckBox TranslationCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn TMReadDataGridViewFileNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermReadDataGridViewScoreColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermReadDataGridViewFileNameColumn;
        private System.Windows.Forms.Button RemoveTermButton;
        private System.Windows.Forms.Button RemoveTMButton;
    }
}
