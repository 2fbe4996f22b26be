/*
 * A window that shows and edits the Term table of the owning MainForm's IsometryDataSet in a grid.
 * When the form is first shown it rebinds the grid to that data, applies the font, colors and find
 * shortcut from settings, and its menu opens a find/replace window owned by this form. The form
 * must be shown with a MainForm as its Owner, because the Shown handler casts Owner.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;


namespace Isometry
{
    public partial class EditTermForm : Form
    {
        public EditTermForm()
        {
            // Starts true, and every cell click or key press in the grid sets it true again;
            // nothing in this form sets it back to false.
            IsFindReplaceChanged = true;
            InitializeComponent();
            SetTextLocalization();
        }
        public bool IsFindReplaceChanged;
        MyDataSet myDataSet;
        public bool IsReplaceAll;
        private LocalizeClass Localization;

        /// <summary>
        /// Rebinding here replaces the designer's empty MyDataSet with the owner's live data, so
        /// edits go straight into the MainForm's table.
        /// </summary>
        private void EditTermForm_Shown(object sender, EventArgs e)
        {
            MainForm MF = (MainForm)this.Owner;
            termBindingSource.DataSource = MF.IsometryDataSet;
            termBindingSource.DataMember = "Term";
            TermGridView.Font = MySettings.Default.DataGridViewFont;
            TermGridView.DefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
            TermGridView.DefaultCellStyle.BackColor  = MySettings.Default.EditTermDataGridViewBackColor;
            TermGridView.AlternatingRowsDefaultCellStyle.ForeColor = MySettings.Default.NormalTextColor;
            TermGridView.AlternatingRowsDefaultCellStyle.BackColor  = MySettings.Default.EditTermDataGridViewAlternatingBackColor;

            KeysConverter kc = new KeysConverter();
            // KeysConverter parses a setting such as "Ctrl+F" into Keys; the text "None" gives no
            // shortcut and, on the next line, an empty display string.
            FindToolStripMenuItem.ShortcutKeys = (Keys)kc.ConvertFromString(ShortcutKeysSettings.Default.FindReplaceShortcutKey);
            FindToolStripMenuItem.ShortcutKeyDisplayString = ShortcutKeysSettings.Default.FindReplaceShortcutKey == "None" ? string.Empty : ShortcutKeysSettings.Default.FindReplaceShortcutKey;

        }

        private void TermGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            IsFindReplaceChanged = true;
        }

        private void EditTermForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void TermGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void FindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new FindReplaceForm is made each time, and Show(this) makes this form its owner.
            FindReplaceForm FRF = new FindReplaceForm();
            FRF.Show(this);
        }

        private void TermGridView_KeyDown(object sender, KeyEventArgs e)
        {
            IsFindReplaceChanged = true;
        }

        /// <summary>
        /// Replaces the designer's menu caption with the text from LocalizeClass.
        /// </summary>
        private void SetTextLocalization()
        {
            Localization = new LocalizeClass();
            this.EditToolStripMenuItem.Text = Localization.編集;
        }

    }
}
