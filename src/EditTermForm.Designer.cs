namespace Isometry
{
    partial class EditTermForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView TermGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FindToolStripMenuItem;
        public System.Windows.Forms.BindingSource termBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScoreDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermNoteDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermFileNameDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTermForm));
            this.TermGridView = new System.Windows.Forms.DataGridView();
            this.SourceDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScoreDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermNoteDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TermFileNameDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.termBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.myDataSet = new Isometry.MyDataSet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TermGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataSet)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TermGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.TermGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.TermGridView.AutoGenerateColumns = false;
            this.TermGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SourceDataGridViewColumn,
            this.TargetDataGridViewColumn,
            this.ScoreDataGridViewColumn,
            this.TermNoteDataGridViewColumn,
            this.TermFileNameDataGridViewColumn});
            this.TermGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.TermGridView.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::Isometry.MySettings.Default, "DataGridViewFont", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TermGridView.DataSource = this.termBindingSource;
            this.TermGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TermGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TermGridView.Font = global::Isometry.MySettings.Default.DataGridViewFont;
            this.TermGridView.Location = new System.Drawing.Point(0, 24);
            this.TermGridView.Name = "TermGridView";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.MintCream;
            this.TermGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.TermGridView.RowTemplate.Height = 21;
            this.TermGridView.Size = new System.Drawing.Size(470, 339);
            this.TermGridView.TabIndex = 0;
            this.TermGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TermGridView_KeyDown);
            this.TermGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TermGridView_CellClick);
            this.TermGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TermGridView_CellValueChanged);
            // 
            // SourceDataGridViewColumn
            // 
            this.SourceDataGridViewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SourceDataGridViewColumn.DataPropertyName = "Source";
            this.SourceDataGridViewColumn.FillWeight = 50F;
            this.SourceDataGridViewColumn.HeaderText = "Source";
            this.SourceDataGridViewColumn.Name = "SourceDataGridViewColumn";
            this.SourceDataGridViewColumn.Width = 65;
            // 
            // TargetDataGridViewColumn
            // 
            this.TargetDataGridViewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TargetDataGridViewColumn.DataPropertyName = "Target";
            this.TargetDataGridViewColumn.FillWeight = 50F;
            this.TargetDataGridViewColumn.HeaderText = "Target";
            this.TargetDataGridViewColumn.Name = "TargetDataGridViewColumn";
            this.TargetDataGridViewColumn.Width = 63;
            // 
            // ScoreDataGridViewColumn
            // 
            this.ScoreDataGridViewColumn.DataPropertyName = "Score";
            this.ScoreDataGridViewColumn.HeaderText = "Score";
            this.ScoreDataGridViewColumn.Name = "ScoreDataGridViewColumn";
            this.ScoreDataGridViewColumn.Width = 40;
            // 
            // TermNoteDataGridViewColumn
            // 
            this.TermNoteDataGridViewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TermNoteDataGridViewColumn.DataPropertyName = "Note";
            this.TermNoteDataGridViewColumn.HeaderText = "Note";
            this.TermNoteDataGridViewColumn.Name = "TermNoteDataGridViewColumn";
            this.TermNoteDataGridViewColumn.Width = 54;
            // 
            // TermFileNameDataGridViewColumn
            // 
            this.TermFileNameDataGridViewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TermFileNameDataGridViewColumn.DataPropertyName = "FileName";
            this.TermFileNameDataGridViewColumn.HeaderText = "FileName";
            this.TermFileNameDataGridViewColumn.Name = "TermFileNameDataGridViewColumn";
            this.TermFileNameDataGridViewColumn.ReadOnly = true;
            this.TermFileNameDataGridViewColumn.Width = 78;
            // 
            // termBindingSource
            // 
            this.termBindingSource.DataMember = "Term";
            this.termBindingSource.DataSource = this.myDataSet;
            // 
            // myDataSet
            // 
            this.myDataSet.DataSetName = "MyDataSet";
            this.myDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(470, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FindToolStripMenuItem});
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            this.EditToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+F";
            this.EditToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.EditToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.EditToolStripMenuItem.Text = "編集";
            // 
            // FindToolStripMenuItem
            // 
            this.FindToolStripMenuItem.Name = "FindToolStripMenuItem";
            this.FindToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.FindToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.FindToolStripMenuItem.Text = "検索";
            this.FindToolStripMenuItem.Click += new System.EventHandler(this.FindToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Source";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "原語";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Target";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "訳語";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Score";
            this.dataGridViewTextBoxColumn3.HeaderText = "スコア";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 40;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Note";
            this.dataGridViewTextBoxColumn4.HeaderText = "Note";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "FileName";
            this.dataGridViewTextBoxColumn5.HeaderText = "FileName";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // EditTermForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 363);
            this.Controls.Add(this.TermGridView);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "EditTermForm";
            this.Text = "EditTermForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditTermForm_FormClosed);
            this.Shown += new System.EventHandler(this.EditTermForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TermGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataSet)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
