namespace Isometry
{
    partial class ChooseDisplayLanguageForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.LanguageListBox = new System.Windows.Forms.ListBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LanguageListBox
            // 
            this.LanguageListBox.FormattingEnabled = true;
            this.LanguageListBox.Items.AddRange(new object[] {
            "English",
            "日本語"});
            this.LanguageListBox.Location = new System.Drawing.Point(12, 12);
            this.LanguageListBox.Name = "LanguageListBox";
            this.LanguageListBox.Size = new System.Drawing.Size(200, 40);
            this.LanguageListBox.TabIndex = 0;
            this.LanguageListBox.DoubleClick += new System.EventHandler(this.OKButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(137, 60);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ChooseDisplayLanguageForm
            // 
            this.AcceptButton = this.OKButton;
            this.ClientSize = new System.Drawing.Size(224, 95);
            this.Controls.Add(this.LanguageListBox);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseDisplayLanguageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display Language / 表示言語";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox LanguageListBox;
        private System.Windows.Forms.Button OKButton;
    }
}
