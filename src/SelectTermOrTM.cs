/*
 * Dialog listing FileNames for one to be picked for saving: the caller must set FileNames before
 * showing it, Load adds each non-null entry to the list, and OK copies the selection into
 * SelectedFileName.
 */
using System;
using System.Windows.Forms;

namespace Isometry
{
    /// <summary>
    /// 保存する用語集または翻訳メモリのファイルを一つ選ぶ。FileNames は末尾に null が続いてもよい。
    /// </summary>
    public partial class SelectTermOrTM : Form
    {
        private LocalizeClass Localization = new LocalizeClass();
        public string[] FileNames;
        public string SelectedFileName;

        public SelectTermOrTM()
        {
            InitializeComponent();
            this.Text = Localization.ファイルの選択;
            OKButton.Text = Localization.保存;
            CloseButton.Text = Localization.閉じる;
        }

        private void SelectTermOrTM_Load(object sender, EventArgs e)
        {
            foreach (string filename in FileNames)
            {
                if (filename != null) { FileNameListBox.Items.Add(filename); }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // With nothing selected SelectedItem is null, so SelectedFileName stays null while the
            // button still closes the form with DialogResult OK.
            SelectedFileName = (string)FileNameListBox.SelectedItem;
        }
    }
}
