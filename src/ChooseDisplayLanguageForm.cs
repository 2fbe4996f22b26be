using System;
using System.Windows.Forms;

namespace Isometry
{
    /// <summary>
    /// 表示言語 (0 英語、1 日本語) を選び Properties.Settings.Default.DisplayLanguageIndex に記憶する。
    /// 言語が決まる前にも開くので、選択肢はそれぞれの言語で書く。
    /// </summary>
    public partial class ChooseDisplayLanguageForm : Form
    {
        public ChooseDisplayLanguageForm()
        {
            InitializeComponent();
            // Before the first choice (-1) English is offered.
            LanguageListBox.SelectedIndex = Math.Max(Properties.Settings.Default.DisplayLanguageIndex, 0);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DisplayLanguageIndex = LanguageListBox.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
