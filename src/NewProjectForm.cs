/*
 * Backs a dialog for setting up a project: a project file path, a source file path, a checkbox, a
 * term-file grid with a per-file score, and a translation-memory file grid. The properties let a
 * caller preload these values before showing the form and read them back afterwards. The grids are
 * read and written by row index, skipping the last row, which is the grid's blank new-row entry.
 * Create stays disabled until both path boxes have text, and only Create sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace Isometry
{
    public partial class NewProjectForm : Form
    {
        private LocalizeClass Localization = new LocalizeClass();

        //-- constructor
        public NewProjectForm()
        {
            InitializeComponent();
            // Both path boxes start empty, so Create starts disabled; the TextChanged handlers
            // enable it once both are filled.
            CreateButton.Enabled = false;
            // Must run after InitializeComponent, because it replaces the designer's texts and
            // file filters on controls that only exist from that point.
            SetTextLocalization();
        }

        //-- getter and setter
        public Boolean TranslationChecked
        {
            get { return TranslationCheckBox.Checked; }
        }

        public String SourceFileName
        {
            set { this.SourceFilePathTextBox.Text = value; }
            get { return this.SourceFilePathTextBox.Text; }
        }

        public String ProjectFileName
        {
            set { this.NewProjectFilePathTextBox.Text = value; }
            get { return this.NewProjectFilePathTextBox.Text; }
        }

        public String[] TermFileNames
        {
            set
            {
                // Fills rows from index 0, reusing existing rows and adding one whenever row i is
                // missing: on an empty grid RowCount is 1, so at i = 0 the test 0 <= 0 adds a row.
                // Copying stops at the first null entry, which matches the getter's padding of
                // unused slots with null.
                String[] stmp = value;

               
                    for (int i = 0; i < stmp.Length && stmp[i] != null; i++)
                    {
                        if ((TermReadDataGridView.RowCount - 1) <= i)
                            TermReadDataGridView.Rows.Add();
                        TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewFileNameColumn"].Value = stmp[i];
                    }

            }
            get
            {
                // Returns a fixed 1000-slot array: one entry per filled row, with an empty cell
                // read as String.Empty, and null in every slot after the last row.
                String[] stmp = new String[1000]; // hard coding !!!

                // settings of TermList
                for (int i = 0; i < TermReadDataGridView.RowCount - 1; i++)
                {
                    if (TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewFileNameColumn"].Value == null)
                    {
                        stmp[i] = String.Empty;
                    }
                    else
                    {
                        stmp[i] = (String)TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewFileNameColumn"].Value;
                    }
                }

                return stmp;
            }
        }

        public int[] TermFileScores
        {
            set
            {
                // Writes only to rows that already exist, so set TermFileNames first; the array
                // must hold at least one value per row.
                int[] itmp = value;

                for (int i = 0; i < TermReadDataGridView.RowCount - 1; i++)
                {
                    TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewScoreColumn"].Value = itmp[i];
                }
            }
            get
            {
                int[] itmp = new int[1000]; // hard coding !!!

                // settings of TermList
                for (int i = 0; i < TermReadDataGridView.RowCount - 1; i++)
                {
                    int tmp;

                    // A missing or non-integer score reads as 0, so "5" gives 5 while "abc" or an
                    // empty cell gives 0; slots past the last row also stay 0.
                    if ((TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewScoreColumn"].Value != null) &&
                        (int.TryParse(TermReadDataGridView.Rows[i].Cells["TermReadDataGridViewScoreColumn"].Value.ToString(), out tmp)))
                    {
                        itmp[i] = tmp;
                    }
                    else
                    {
                        itmp[i] = 0;
                    }
                }

                return itmp;
            }
        }

        // TM file names
        public String[] TMFileNames
        {
            set
            {
                String[] stmp = value;

                // Same row filling as TermFileNames, for the translation-memory grid's single
                // file-name column.
                for (int i = 0; i < stmp.Length && stmp[i] != null; i++)
                {
                    if ((TMReadDataGridView.RowCount - 1) <= i)
                        TMReadDataGridView.Rows.Add();
                    TMReadDataGridView.Rows[i].Cells["TMReadDataGridViewFileNameColumn"].Value = stmp[i];
                }


            }
            get
            {
                // Same layout as the TermFileNames getter: empty cells become String.Empty and
                // unused slots stay null.
                String[] stmp = new String[1000]; // hard coding !!!

                // settings of TMList
                for (int i = 0; i < TMReadDataGridView.RowCount - 1; i++)
                {
                    if (TMReadDataGridView.Rows[i].Cells["TMReadDataGridViewFileNameColumn"].Value == null)
                    {
                        stmp[i] = String.Empty;
                    }
                    else
                    {
                        stmp[i] = (String)TMReadDataGridView.Rows[i].Cells["TMReadDataGridViewFileNameColumn"].Value;
                    }
                }

                return stmp;
            }
        }

        public Boolean CanProjectFileNameChanged
        {
            // The path boxes are read-only, so disabling this button leaves the project path fixed
            // at whatever the caller set.
            set { this.NewProjectFilePathButton.Enabled = value; }
        }

        public Boolean CanSourcetFileNameChanged
        {
            set { this.SourceFilePathButton.Enabled = value; }
        }

        public String CreateButtonName
        {
            set { this.CreateButton.Text = value; }
        }

        // mouse event
        private void AddTermButton_Click(object sender, EventArgs e)
        {
            if (TermOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                String[] filenames = TermOpenFileDialog.FileNames;

                foreach (String file in filenames)
                {
                    // Values go in by column order, so each chosen file gets score 0 in the first
                    // column and its path in the second.
                    TermReadDataGridView.Rows.Add(0, file);
                    
                }
            }

        }

        /// <summary>
        /// Each file picked in the dialog becomes one row holding only its path.
        /// </summary>
        private void AddTMButton_Click(object sender, EventArgs e)
        {
            if (TermOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                String[] filenames = TermOpenFileDialog.FileNames;

                foreach (String file in filenames)
                {
                    TMReadDataGridView.Rows.Add(file);
                }
            }
        }

        private void NewProjectFilePathTextBox_TextChanged(object sender, EventArgs e)
        {
            // Both path handlers use the same test, so Create is enabled exactly when neither box
            // is empty, whichever box changed last.
            if (this.NewProjectFilePathTextBox.TextLength <= 0 || this.SourceFilePathTextBox.TextLength <= 0)
            {
                CreateButton.Enabled = false;
            }
            else
            {
                CreateButton.Enabled = true;
            }
        }

        private void SourceFilePathTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.NewProjectFilePathTextBox.TextLength <= 0 || this.SourceFilePathTextBox.TextLength <= 0)
            {
                CreateButton.Enabled = false;
            }
            else
            {
                CreateButton.Enabled = true;
            }
        }

        private void SourceFilePathButton_Click(object sender, EventArgs e)
        {
            // The box only changes when the user confirms the dialog; cancelling keeps the
            // previous path.
            if (this.SourceOpenFileDialog.ShowDialog() == DialogResult.OK)
                SourceFilePathTextBox.Text = this.SourceOpenFileDialog.FileName;
        }

        private void NewProjectFilePathButton_Click(object sender, EventArgs e)
        {
            if (this.NewProjectSaveFileDialog.ShowDialog() == DialogResult.OK)
                NewProjectFilePathTextBox.Text = this.NewProjectSaveFileDialog.FileName;
        }

        private void CancellingButton_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so a caller using ShowDialog gets Cancel rather than
            // OK.
            this.Close();
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller's ShowDialog returns OK and it can then read the
            // properties.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetTextLocalization()
        {
            // Every visible label, button, column header, filter and the title are replaced here,
            // so texts set in the designer are not what the user sees.
            Localization = new LocalizeClass();
            SourceFilePathButton.Text = Localization.参照;
            NewProjectFilePathButton.Text = Localization.ファイル名;
            AddTermButton.Text = Localization.追加;
            label1.Text = Localization.新規プロジェクト名;
            label2.Text = Localization.原文;
            label3.Text = Localization.用語集;
            label4.Text = Localization.翻訳メモリ;
            AddTMButton.Text = Localization.追加;
            SourceOpenFileDialog.Filter = Localization.Unicodeテキストtxtすべてのファイル;
            TermOpenFileDialog.Filter = Localization.タブ区切りtxttsvすべてのファイル;
            NewProjectSaveFileDialog.Filter = Localization.Isometryプロジェクトファイルixml;
            CreateButton.Text = Localization.作成;
            CancellingButton.Text = Localization.キャンセル;
            TermReadDataGridViewScoreColumn.HeaderText = Localization.重要度スコア;
            TranslationCheckBox.Text = Localization.対訳;
            this.Text = Localization.新規プロジェクトの作成;
            RemoveTermButton.Text = Localization.削除;
            RemoveTMButton.Text = Localization.削除;
        }

        private void RemoveTermButton_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell selectedItem in TermReadDataGridView.SelectedCells)
            {
                // The bounds check skips the grid's blank new-row entry, which the grid does not
                // allow to be removed, and any cell with a negative row index.
                if (selectedItem.RowIndex >= 0 && selectedItem.RowIndex < TermReadDataGridView.RowCount - 1)
                    TermReadDataGridView.Rows.RemoveAt(selectedItem.RowIndex);
            }
        }

        private void RemoveTMButton_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell selectedItem in TMReadDataGridView.SelectedCells)
            {
                // Same check as for the term grid: only filled rows of the translation-memory grid
                // are removed.
                if (selectedItem.RowIndex >= 0 && selectedItem.RowIndex < TMReadDataGridView.RowCount - 1)
                    TMReadDataGridView.Rows.RemoveAt(selectedItem.RowIndex);
            }

        }
    }
}
